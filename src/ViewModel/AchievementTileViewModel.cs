/*
 * Holds the display state of one achievement tile: icon paths, title and descriptions, progress
 * and goal, award date, and the visibility of each element. AchievementControlViewModel fills it
 * through an object initializer. Every setter except ColorBackground raises PropertyChanged, so
 * bound controls follow later changes. Setting Progress also sends a notice for
 * ProgressVisibility.
 */
using Torrarex.Solitaire.GamePlayApi;
using System;
using System.Globalization;
using Windows.UI.Xaml;
using Torrarex.Solitaire.Localization;
using Torrarex.Win10.Core.Localization;
using Torrarex.Win10.Awards.Awards;
using Torrarex.Win10.Core.Mvvm;

namespace Torrarex.Win10.Awards.ViewModel
{
    public class AchievementTileViewModel : ViewModelBase
    {
        private Visibility _progressVisibility;
        private Visibility _titleVisibility;
        private Visibility _lockedItemVisibility;
        private Visibility _unlockedItemVisibility;
        /// <summary>
        /// Stored as a double; AchievementControlViewModel assigns the award's int Goal, or 0 when
        /// the award is unlocked.
        /// </summary>
        private double _goal;
        private Visibility _dateAwardedVisibility;
        /// <summary>
        /// Stays DateTime.MinValue until assigned, and GetDateAwarded treats that value as "no
        /// date".
        /// </summary>
        private DateTime _dateAwarded;
        private double _progress;
        /// <summary>
        /// This default ARGB string lasts only until ColorBackground is assigned.
        /// AchievementControlViewModel always assigns award.Color, which replaces the default even
        /// when that value is null.
        /// </summary>
        private string _colorBackground = "#FF1AA9E3";
        private object _content;
        /// <summary>
        /// Set only for tiles built without an online record; otherwise it stays null.
        /// </summary>
        private string _updateText ;
        private string _description;
        private string _id;
        private string _title;
        private string _iconSourceLocked;
        private string _iconSourceUnlocked;
        private string _dateAwardedText;

        public string IconSourceLocked
        {
            get { return _iconSourceLocked; }
            set
            {
                _iconSourceLocked = value;
                RaisePropertyChanged(nameof(IconSourceLocked));
            }
        }
        public string IconSourceUnlocked
        {
            get { return _iconSourceUnlocked; }
            set
            {
                _iconSourceUnlocked = value;
                RaisePropertyChanged(nameof(IconSourceUnlocked));
            }
        }

        public Visibility ProgressVisibility
        {
            get { return _progressVisibility; }
            set
            {
                _progressVisibility = value;
                RaisePropertyChanged(nameof(ProgressVisibility));
            }
        }

        public Visibility LockedIconVisibility
        {
            get { return _lockedItemVisibility; }
            set
            {
                _lockedItemVisibility = value;
                RaisePropertyChanged(nameof(LockedIconVisibility));
            }
        }

        public Visibility UnlockedIconVisibility
        {
            get { return _unlockedItemVisibility; }
            set
            {
                _unlockedItemVisibility = value;
                RaisePropertyChanged(nameof(UnlockedIconVisibility));
            }
        }

        public string Title
        {
            get { return _title; }
            set
            {
                _title = value;
                RaisePropertyChanged(nameof(Title));
            }
        }
        public Visibility TitleVisibility
        {
            get { return _titleVisibility; }
            set
            {
                _titleVisibility = value;
                RaisePropertyChanged(nameof(TitleVisibility));
            }
        }

        public double Goal
        {
            get { return _goal; }
            set
            {
                _goal = value;
                RaisePropertyChanged(nameof(Goal));
            }
        }

        public Visibility DateAwardedVisibility
        {
            get { return _dateAwardedVisibility; }
            set
            {
                _dateAwardedVisibility = value;
                RaisePropertyChanged(nameof(DateAwardedVisibility));
            }
        }

        public DateTime DateAwarded
        {
            get { return _dateAwarded; }
            set
            {
                _dateAwarded = value;
                RaisePropertyChanged(nameof(DateAwarded));
            }
        }
        public string DateAwardedText
        {
            get { return _dateAwardedText; }
            set
            {
                _dateAwardedText = value;
                RaisePropertyChanged(nameof(DateAwardedText));
            }
        }

        /// <summary>
        /// Formats the date as two-digit year, month and day with hyphens, using the invariant
        /// culture; the unset MinValue gives an empty string. As a computed property, it raises no
        /// notice when DateAwarded changes.
        /// </summary>
        public string GetDateAwarded => _dateAwarded == DateTime.MinValue ? string.Empty : _dateAwarded.ToString("yy-MM-dd", CultureInfo.InvariantCulture);

        public double Progress
        {
            get { return _progress; }
            set
            {
                _progress = value;
                RaisePropertyChanged(nameof(Progress));
                // Sends a change notice for ProgressVisibility as well, even though its value is
                // not changed here, so views re-read it whenever progress changes.
                RaisePropertyChangedExplicit(nameof(ProgressVisibility));
            }
        }

        /// <summary>
        /// An untyped payload; AchievementControlViewModel never sets it.
        /// </summary>
        public object Content
        {
            get { return _content; }
            set
            {
                _content = value;
                RaisePropertyChanged(nameof(Content));
            }
        }

        /// <summary>
        /// Unlike every other setter, this one raises no PropertyChanged, so a color changed after
        /// binding is not shown.
        /// </summary>
        public string ColorBackground { get { return _colorBackground; } set { _colorBackground = value; } }
        public string UpdateText
        {
            // Setting this raises PropertyChanged, like the other text properties.
            get { return _updateText; } set
            {
                _updateText = value;
                RaisePropertyChanged(nameof(UpdateText));
            }

        }
        public string Description
        {
            get { return _description; }
            set
            {
                _description = value;
                RaisePropertyChanged(nameof(Description));
            }
        }
        /// <summary>
        /// Holds the award's string Id, such as "mining_for_gold", copied in by
        /// AchievementControlViewModel.
        /// </summary>
        public string Id
        {
            get { return _id; }
            set
            {
                _id = value;
                RaisePropertyChanged(nameof(Id));
            }
        }

    }
}
