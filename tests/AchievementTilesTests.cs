/*
 * Builds the tile view model for one award group from a game's AwardsService and checks what each
 * tile shows. A tile takes its title and description from an online record when one matches, and
 * otherwise from the resource strings and the award's own state. The tests also cover icon and
 * progress visibility and the progress and goal values. Further tests cover the group filter, the
 * See All command, a tile's change notices and its date text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Torrarex.Win10.Awards.Awards;
using Torrarex.Win10.Awards.ViewModel;
using Torrarex.Win10.Core.Xbox;
using Windows.UI.Xaml;
using Xunit;

namespace Torrarex.Win10.Awards.Tests
{
    public class AchievementTilesTests
    {
        /// <summary>
        /// A new view model is built on each call, so it reflects the awards' state at that moment.
        /// Single fails the test if the group holds no tile with that id, or more than one.
        /// </summary>
        private static AchievementTileViewModel Tile(Game game, AwardGroupId groupId, string awardId)
        {
            return new AchievementControlViewModel(game.Service, groupId).Achievements.Single(tile => tile.Id == awardId);
        }

        [Fact]
        public void AnAchievedOnlineRecordCompletesTheAwardAndShowsNoProgress()
        {
            // Record "21" matches SnowfallSuccess. Because it is Achieved, it completes the award
            // with no wins set, and the tile takes the record's Name and UnlockedDescription.
            var game = new Game(new Achievement { Id = "21", Name = "Snowfall Success", UnlockedDescription = "Won 10", ProgressState = AchievementProgressState.Achieved });

            var tile = Tile(game, AwardGroupId.KlondikeGroup, "snowfall_success");

            Assert.Equal(AwardState.Completed, game.Award<SnowfallSuccess>().State);
            Assert.Equal(("Snowfall Success", "Won 10"), (tile.Title, tile.Description));
            Assert.Equal(Visibility.Visible, tile.UnlockedIconVisibility);
            Assert.Equal(Visibility.Collapsed, tile.ProgressVisibility);
            // An achieved tile hides its progress and reports 0 for both progress and goal.
            Assert.Equal((0d, 0d), (tile.Progress, tile.Goal));
        }

        [Fact]
        public void ALockedOnlineRecordShowsProgressAndGoal()
        {
            // An InProgress record supplies the LockedDescription, while progress comes from the
            // statistics: 12 Klondike wins against a goal of 100.
            var game = new Game(new Achievement { Id = "22", Name = "Blizzard of Bliss", LockedDescription = "Win 100", ProgressState = AchievementProgressState.InProgress });
            game.Statistics.Klondike.GamesWon.Value = 12;

            var tile = Tile(game, AwardGroupId.KlondikeGroup, "blizzard_of_bliss");

            Assert.Equal("Win 100", tile.Description);
            Assert.Equal(Visibility.Visible, tile.LockedIconVisibility);
            Assert.Equal(Visibility.Visible, tile.ProgressVisibility);
            Assert.Equal((12d, 100d), (tile.Progress, tile.Goal));
        }

        [Fact]
        public void ATileWithoutAnOnlineRecordTakesItsTextsFromTheResourcesAndTheAwardsState()
        {
            // With no online records, the texts come from the resource strings and are chosen by
            // the award's state. Ice Castle completes on ActionRun and shows its won text. Mining
            // for Gold, with 0 waste cards used, stays locked and shows its win-to text.
            var game = new Game();
            game.GamePlay.KlondikeGamePlay.CompletedIceCastle = true;
            game.GamePlay.RunAction();

            var locked = Tile(game, AwardGroupId.KlondikeGroup, "mining_for_gold");
            var unlocked = Tile(game, AwardGroupId.KlondikeGroup, "ice_castle");

            Assert.Equal(("Mining for Gold", "Use 5 cards from the waste in a Klondike game"), (locked.Title, locked.Description));
            Assert.Equal(Visibility.Visible, locked.LockedIconVisibility);
            Assert.Equal(("Ice Castle", "Completed the ice castle in Klondike"), (unlocked.Title, unlocked.Description));
            Assert.Equal(Visibility.Visible, unlocked.UnlockedIconVisibility);
        }

        [Fact]
        public void AGroupHoldsOnlyItsOwnAwards()
        {
            var viewModel = new AchievementControlViewModel(new Game().Service, AwardGroupId.SpiderGroup);

            // Assert.Equal compares sequences in order, so the group's tiles must also come in
            // this order.
            Assert.Equal(new[] { "entangled", "itsy_bitsy_spider", "two_piece_silk_suit", "web_surfing" }, viewModel.Achievements.Select(tile => tile.Id));
        }

        [Fact]
        public void SeeAllCommandRunsSeeAllAction()
        {
            var viewModel = new AchievementControlViewModel(new Game().Service, AwardGroupId.GeneralGroup);
            var ran = false;
            viewModel.SeeAllAction = () => ran = true;

            viewModel.SeeAllCommand.Execute(null);

            Assert.True(ran);
            Assert.Equal("See all", viewModel.SeeAllText);
        }

        [Fact]
        public void SettingProgressAlsoNotifiesProgressVisibility()
        {
            var tile = new AchievementTileViewModel();
            var changed = new List<string>();
            tile.PropertyChanged += (sender, e) => changed.Add(e.PropertyName);

            // Setting Progress must raise exactly two notices, Progress and then
            // ProgressVisibility, and no others.
            tile.Progress = 3;

            Assert.Equal(new[] { "Progress", "ProgressVisibility" }, changed);
        }

        [Fact]
        public void GetDateAwardedIsEmptyWhenUnsetAndShortOtherwise()
        {
            var tile = new AchievementTileViewModel();
            // An unset DateAwarded gives an empty string. A set one gives a two-digit year, month
            // and day joined by hyphens.
            Assert.Equal("", tile.GetDateAwarded);

            tile.DateAwarded = new DateTime(2024, 3, 5);
            Assert.Equal("24-03-05", tile.GetDateAwarded);
        }
    }
}
