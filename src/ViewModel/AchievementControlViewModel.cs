/*
 * Builds the achievement tiles for one award group from the awards service. For each award whose
 * GroupId matches, the constructor first looks for an online achievement record. If one exists,
 * its progress state decides locked or unlocked, is written back into the award's State, and its
 * name and descriptions fill the tile. If none exists, the tile uses the award's current State and
 * its localized resource keys. A progress bar shows only for locked awards with a non-zero Goal,
 * and See All forwards to an action the caller supplies.
 */
using System;
using System.Collections.Generic;
using Windows.UI.Xaml;
using Torrarex.Solitaire.Localization;
using Torrarex.Win10.Core.Localization;
using Torrarex.Win10.Awards.Awards;
using Torrarex.Win10.Core.Mvvm;
using Torrarex.Win10.Core.Mvvm.Commands;
using Torrarex.Win10.Core.Navigation;
using Torrarex.Win10.Core.Xbox;

namespace Torrarex.Win10.Awards.ViewModel
{
    public class AchievementControlViewModel : ViewModelBase
    {
        private INavigationManager _navigationManager;


        private Visibility _subHeaderVisibility;
        private string _header;
        private RelayCommand _seeAllBadgesCommand;
        /// <summary>
        /// Starts empty, so a group with no matching awards produces an empty tile list.
        /// </summary>
        private IList<AchievementTileViewModel> _achievements = new List<AchievementTileViewModel>();

        public AchievementControlViewModel(IAwardsService awardService, AwardGroupId groupId)
        {
            foreach (var award in awardService.Achievements)
            {
                // This is a string comparison, so an award's GroupId must equal the enum member
                // name exactly, such as "KlondikeGroup", or the award is skipped.
                if (award.GroupId == groupId.ToString())
                {
                    // The numeric id becomes a decimal string, for example 22 becomes "22". A null
                    // result sends the award to the local branch below.
                    var xboxAchievement = awardService.GetAchievementById(award.AchievementId.ToString());
                    if (xboxAchievement != null)
                    {
                        // Only the Achieved state counts as unlocked; any other progress state
                        // leaves the tile locked.
                        var isUnlocked = xboxAchievement.ProgressState == AchievementProgressState.Achieved;
                        // The award's State is overwritten here, so later readers of State see the
                        // online result.
                        award.State = isUnlocked ? AwardState.Completed : AwardState.InProgress;
                        // Example: Goal 100 and locked shows the progress bar. Goal 0, or any
                        // unlocked award, hides the bar and shows the completed text instead.
                        var showProgress = (award.Goal != 0 && !isUnlocked);
                        // Title and Description come from the online record. UpdateText is never
                        // set on this path. Unlocked tiles get Progress and Goal of 0.
                        _achievements.Add(new AchievementTileViewModel()
                        {
                            Id = award.Id,
                            ColorBackground = award.Color,
                            Title = xboxAchievement.Name,
                            Description = isUnlocked ? xboxAchievement.UnlockedDescription : xboxAchievement.LockedDescription,
                            LockedIconVisibility = isUnlocked ? Visibility.Collapsed : Visibility.Visible,
                            UnlockedIconVisibility = isUnlocked ? Visibility.Visible : Visibility.Collapsed,
                            TitleVisibility = Visibility.Visible,
                            Progress = isUnlocked ? 0 : award.GetProgress(),
                            Goal = isUnlocked ? 0 : award.Goal,
                            ProgressVisibility = showProgress ? Visibility.Visible : Visibility.Collapsed,
                            DateAwardedVisibility = showProgress ? Visibility.Collapsed : Visibility.Visible,
                            DateAwardedText = isUnlocked ? "Completed" : "Incompleted",
                            IconSourceLocked = award.Image,
                            IconSourceUnlocked = award.Image,
                        });  
                    }
                    else
                    {
                        // Without an online record the tile shows the State that AwardsService
                        // keeps. Title, description and update text then come from the award's
                        // local resource keys.
                        var isUnlocked = award.State == AwardState.Completed;
                        // Same rule as the online branch: State InProgress with Goal 10 shows the
                        // bar, and State Completed shows "Completed".
                        var showProgress = (award.Goal != 0 && !isUnlocked);
                        // UpdateText is looked up from the same key as Description, so both hold
                        // the same text.
                        _achievements.Add(new AchievementTileViewModel()
                        {
                            Id = award.Id,
                            ColorBackground = award.Color,
                            Description = LocalizationManager.Instance.GetLocalizedString(isUnlocked ? award.AwardedDescriptionKey : award.UnAwardedDescriptionKey),
                            TitleVisibility = Visibility.Visible,
                            Title = LocalizationManager.Instance.GetLocalizedString(award.TitleKey),
                            UpdateText = LocalizationManager.Instance.GetLocalizedString(isUnlocked ? award.AwardedDescriptionKey : award.UnAwardedDescriptionKey),
                            LockedIconVisibility = isUnlocked ? Visibility.Collapsed : Visibility.Visible,
                            UnlockedIconVisibility = isUnlocked ? Visibility.Visible : Visibility.Collapsed,
                            Progress = isUnlocked ? 0 : award.GetProgress(),
                            Goal = isUnlocked ? 0 : award.Goal,
                            ProgressVisibility = showProgress ? Visibility.Visible : Visibility.Collapsed,
                            DateAwardedVisibility = showProgress ? Visibility.Collapsed : Visibility.Visible,
                            DateAwardedText = isUnlocked ? "Completed" : "Incompleted",
                            IconSourceLocked = award.Image,
                            IconSourceUnlocked = award.Image,
                        });
                    }
                }
            }
        }
        /// <summary>
        /// The constructor fills the backing list directly, so no change notice is raised while
        /// tiles are built; only the private setter raises one.
        /// </summary>
        public IList<AchievementTileViewModel> Achievements
        {
            get { return _achievements; }
            private set
            {
                _achievements = value;
                RaisePropertyChanged(nameof(Achievements));
            }
        }

        public Visibility SubHeaderVisibility
        {
            get { return _subHeaderVisibility; }
            // This setter raises no PropertyChanged, so a change made after binding is not
            // announced to the view.
            set
            {
                _subHeaderVisibility = value;
            }
        }
        public string Header
        {
            get { return _header; }
            // Like SubHeaderVisibility, assigning this raises no change notice.
            set
            {
                _header = value;
            }
        }

        /// <summary>
        /// The text is looked up again from the core localization resources on every read.
        /// </summary>
        public string SeeAllText => CoreLocalizationManager.Instance.GetLocalizedString("See_All");

        public RelayCommand SeeAllCommand
        {
            get
            {
                // The command is created lazily on first read and then reused until a value is
                // assigned through the setter.
                if (_seeAllBadgesCommand == null)
                {
                    _seeAllBadgesCommand = new RelayCommand(OnSeeAllAction);
                }

                return _seeAllBadgesCommand;
            }
            set { _seeAllBadgesCommand = value; }
        }

        /// <summary>
        /// If this is left null, running SeeAllCommand does nothing.
        /// </summary>
        public Action SeeAllAction { get; set; }
        private void OnSeeAllAction()
        {
            SeeAllAction?.Invoke();
        }
    }
}
