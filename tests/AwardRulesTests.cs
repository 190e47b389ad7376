/*
 * Checks each award's rule by driving one input to just below its goal and then exactly to it,
 * raising the event that the service rechecks on. Statistics.Calculate serves for saved statistics
 * and for the daily challenge and Star Club counts; RunAction serves for live-play values. Besides
 * state, the tests pin down how progress is reported: capped at the goal, summed across modes,
 * taken as a maximum, or held at 0 below the goal. The last tests check that each award is
 * registered once with unique ids and carries its own description keys.
 */
using System;
using System.Linq;
using Torrarex.Win10.Awards.Awards;
using Torrarex.Win10.DailyChallenges.Statistic;
using Xunit;

namespace Torrarex.Win10.Awards.Tests
{
    public class AwardRulesTests
    {
        /// <summary>
        /// One below the goal the award stays in progress and reports progressBelow; at the goal
        /// it completes.
        /// </summary>
        private static void AssertMetAtGoal(int goal, double progressBelow, IAward award, Action<int> setValue, Action recheck)
        {
            // The value below the goal comes first because a completed award never returns to
            // InProgress. recheck must raise the event that the award is checked on, since State
            // does not follow the inputs by itself.
            setValue(goal - 1);
            recheck();
            Assert.Equal(AwardState.InProgress, award.State);
            Assert.Equal(progressBelow, award.GetProgress());

            setValue(goal);
            recheck();
            Assert.Equal(AwardState.Completed, award.State);
        }

        [Fact]
        public void KlondikeMedals()
        {
            var game = new Game();
            var snowfall = game.Award<SnowfallSuccess>();
            AssertMetAtGoal(10, 9, snowfall, wins => game.Statistics.Klondike.GamesWon.Value = wins, game.Statistics.Calculate);
            // 14 wins, set with no recalculation, still report 10, because progress is capped at
            // the goal.
            game.Statistics.Klondike.GamesWon.Value = 14;
            Assert.Equal(10, snowfall.GetProgress());

            // Below its goal of 5 waste cards this medal reports 0, not the 4 cards reached.
            AssertMetAtGoal(5, 0, game.Award<MiningForGold>(), cards => game.GamePlay.KlondikeGamePlay.MaxCardUsedFromWase = cards, game.GamePlay.RunAction);
        }

        [Fact]
        public void SpiderMedals()
        {
            var game = new Game();
            var spider = game.Award<ItsyBitsySpider>();
            AssertMetAtGoal(10, 9, spider, wins => game.Statistics.Spider.GamesWon.Value = wins, game.Statistics.Calculate);
            game.Statistics.Spider.GamesWon.Value = 25;
            Assert.Equal(10, spider.GetProgress());
        }

        [Fact]
        public void FreeCellMedals()
        {
            var game = new Game();
            var jail = game.Award<GetOutOfJailFree>();
            AssertMetAtGoal(10, 9, jail, wins => game.Statistics.FreeCell.GamesWon.Value = wins, game.Statistics.Calculate);
            game.Statistics.FreeCell.GamesWon.Value = 12;
            Assert.Equal(10, jail.GetProgress());
        }

        [Fact]
        public void PyramidMedals()
        {
            var game = new Game();
            var mummy = game.Award<MummysBoy>();
            AssertMetAtGoal(10, 9, mummy, boards => game.Statistics.Pyramid.BoardsCleared.Value = boards, game.Statistics.Calculate);
            game.Statistics.Pyramid.BoardsCleared.Value = 14;
            Assert.Equal(10, mummy.GetProgress());

            // Both Pyramid live-play medals need 3 cards and report 0 below that.
            AssertMetAtGoal(3, 0, game.Award<TreasureChamber>(), cards => game.GamePlay.PyramidGamePlay.MaxWasteCardsUsed = cards, game.GamePlay.RunAction);
            AssertMetAtGoal(3, 0, game.Award<CarefulExcavation>(), cards => game.GamePlay.PyramidGamePlay.MaxConsecutiveCardsClearedWithStock = cards, game.GamePlay.RunAction);
        }

        [Fact]
        public void TriPeaksMedals()
        {
            var game = new Game();
            var low = game.Award<LowAltitude>();
            AssertMetAtGoal(10, 9, low, boards => game.Statistics.TriPeaks.BoardsCleared.Value = boards, game.Statistics.Calculate);
            game.Statistics.TriPeaks.BoardsCleared.Value = 12;
            Assert.Equal(10, low.GetProgress());

            // ExpeditionLeader needs 14 cards removed without using the stock, and it reports 0
            // below that.
            AssertMetAtGoal(14, 0, game.Award<ExpeditionLeader>(), cards => game.GamePlay.TriPeaksGamePlay.MaxCardsRemovedWithoutUsingStock = cards, game.GamePlay.RunAction);
        }

        [Fact]
        public void DailyChallengeMedalsCountTheirOwnMedalsWithoutCap()
        {
            var game = new Game();
            var bronze = game.Award<GoForBronze>();
            // Daily challenge medals are rechecked on StatisticCalculated and are not capped: 15
            // bronze medals report 15 against a goal of 11.
            AssertMetAtGoal(11, 10, bronze, count => game.DcStatistic.Bronze = count, game.Statistics.Calculate);
            game.DcStatistic.Bronze = 15;
            Assert.Equal(15, bronze.GetProgress());

            AssertMetAtGoal(10, 9, game.Award<GoForSilver>(), count => game.DcStatistic.Silver = count, game.Statistics.Calculate);
            AssertMetAtGoal(16, 15, game.Award<GoForGold>(), count => game.DcStatistic.Gold = count, game.Statistics.Calculate);
        }

        [Fact]
        public void StarClubMedals()
        {
            var game = new Game();
            // One completed pack is enough for BecomeAStar.
            AssertMetAtGoal(1, 0, game.Award<BecomeAStar>(), packs => game.StarClub.UserProgressService.ComplitedPacksCount = packs, game.Statistics.Calculate);
        }

        [Fact]
        public void GeneralMedals()
        {
            var game = new Game();
            var flipping = game.Award<FlippingOut>();
            // FlippingOut needs 10000 flipped cards; 12000 flips still report 10000.
            AssertMetAtGoal(10000, 9999, flipping, flips => game.Statistics.Global.CardsFlipped = flips, game.Statistics.Calculate);
            game.Statistics.Global.CardsFlipped = 12000;
            Assert.Equal(10000, flipping.GetProgress());
            // FirstOnesFree is expected to be completed here, although the test sets no value for
            // it.
            Assert.Equal(AwardState.Completed, game.Award<FirstOnesFree>().State);

            // BoardYet counts TriPeaks and Pyramid boards together and does not cap its progress.
            var boardYet = game.Award<BoardYet>();
            // BoardYet adds TriPeaks and Pyramid boards toward 100. With 60 TriPeaks boards, 39
            // Pyramid boards give 99 and stay in progress, and 40 give 100 and complete. A later
            // 60 gives 120 with no recalculation, so progress reads the current counts and is not
            // capped.
            game.Statistics.TriPeaks.BoardsCleared.Value = 60;
            AssertMetAtGoal(40, 99, boardYet, boards => game.Statistics.Pyramid.BoardsCleared.Value = boards, game.Statistics.Calculate);
            game.Statistics.Pyramid.BoardsCleared.Value = 60;
            Assert.Equal(120, boardYet.GetProgress());
        }

        [Fact]
        public void ClassicSpeedRunNeedsRecordedBestTimesSummingToAtMost600()
        {
            var game = new Game();
            var speedRun = game.Award<ClassicSpeedRun>();
            // With nothing recorded, each BestTime is -1, so the sum is negative, yet the award
            // stays in progress: unrecorded times must not count as fast ones.
            game.Statistics.Calculate();
            Assert.Equal(AwardState.InProgress, speedRun.State);

            // 200 + 150 + 251 = 601 exceeds the limit of 600 by one. At 250 the sum is exactly
            // 600, and the award completes.
            game.Statistics.Klondike.BestTime.Value = 200;
            game.Statistics.FreeCell.BestTime.Value = 150;
            game.Statistics.Spider.BestTime.Value = 251;
            game.Statistics.Calculate();
            Assert.Equal(AwardState.InProgress, speedRun.State);

            game.Statistics.Spider.BestTime.Value = 250;
            game.Statistics.Calculate();
            Assert.Equal(AwardState.Completed, speedRun.State);
        }

        [Fact]
        public void GoldenPharaohAddsTheLiveBoardsToTheSavedOnes()
        {
            var game = new Game();
            var pharaoh = game.Award<GoldenPharaoh>();
            // GoldenPharaoh adds the live BoardsCompleted text to the saved Pyramid boards toward
            // 100. 95 + 4 = 99 stays in progress, and 95 + 5 completes. 95 + 8 = 103 reports 100,
            // because progress is capped.
            game.Statistics.Pyramid.BoardsCleared.Value = 95;
            AssertMetAtGoal(5, 99, pharaoh, boards => game.GamePlay.BoardsCompleted = boards.ToString(), game.GamePlay.RunAction);
            game.GamePlay.BoardsCompleted = "8";
            Assert.Equal(100, pharaoh.GetProgress());
        }

        [Fact]
        public void KingOfTheHillIsMetByOneModeAloneAndReportsTheLargestCountBelowIt()
        {
            var game = new Game();
            var king = game.Award<KingOfTheHill>();
            // Wins are not summed across modes: 40 + 70 + 5 = 115 still leaves the award in
            // progress, and progress shows the largest single count, 70. 100 Spider wins complete
            // it alone.
            game.Statistics.FreeCell.GamesWon.Value = 40;
            game.Statistics.Klondike.GamesWon.Value = 70;
            game.Statistics.Spider.GamesWon.Value = 5;
            game.Statistics.Calculate();
            Assert.Equal(AwardState.InProgress, king.State);
            Assert.Equal(70, king.GetProgress());

            game.Statistics.Spider.GamesWon.Value = 100;
            game.Statistics.Calculate();
            Assert.Equal(AwardState.Completed, king.State);
            Assert.Equal(100, king.GetProgress());
        }

        [Fact]
        public void JackOfAllTradesNeedsAllFiveModes()
        {
            var game = new Game();
            var jack = game.Award<JackOfAllTrades>();
            // Four modes with one game each are not enough. TriPeaks at 0 keeps the award in
            // progress with progress 0, and one TriPeaks game completes it.
            game.Statistics.FreeCell.GamesPlayed.Value = 1;
            game.Statistics.Klondike.GamesPlayed.Value = 1;
            game.Statistics.Pyramid.GamesPlayed.Value = 1;
            game.Statistics.Spider.GamesPlayed.Value = 1;
            AssertMetAtGoal(1, 0, jack, games => game.Statistics.TriPeaks.GamesPlayed.Value = games, game.Statistics.Calculate);
        }

        [Fact]
        public void GoodToBeKingNeedsAKingWinInPyramidAndTriPeaks()
        {
            var game = new Game();
            // A king win in Pyramid alone is not enough; one king win in TriPeaks completes the
            // award.
            game.Statistics.Pyramid.WonWithKing.Value = 1;
            AssertMetAtGoal(1, 0, game.Award<GoodToBeKing>(), wins => game.Statistics.TriPeaks.WonWithKing.Value = wins, game.Statistics.Calculate);
        }

        [Fact]
        public void GimmeFiveNeedsAStreakOfMoreThanFour()
        {
            var game = new Game();
            // A streak of 4 reports progress 4 and stays in progress; a streak of 5 completes the
            // award.
            AssertMetAtGoal(5, 4, game.Award<GimmeFive>(), days => game.DcStatistic.DaysInRowStreak = days, game.Statistics.Calculate);
        }

        [Fact]
        public void MarathonNeedsEveryDayOfTheCurrentMonth()
        {
            var game = new Game();
            // The goal follows the current month. In a 30-day month, 29 days in a row stay in
            // progress with progress 0, and 30 days complete the award.
            int daysInMonth = DateTime.DaysInMonth(DateTime.Today.Year, DateTime.Today.Month);
            AssertMetAtGoal(daysInMonth, 0, game.Award<Marathon>(), days => game.DcStatistic.DaysInRowThisMonth = days, game.Statistics.Calculate);
        }

        [Fact]
        public void StriveForPerfectionWithNoMonthProgressStaysInProgress()
        {
            var game = new Game();
            var perfection = game.Award<StriveForPerfection>();
            // UserMonthProgress is still null here, and the award must simply stay in progress.
            game.Statistics.Calculate();
            Assert.Equal(AwardState.InProgress, perfection.State);

            game.DcStatistic.ChallengeManager.UserMonthProgress = new UserMonthProgress { IsAllChallengesComplite = true };
            game.Statistics.Calculate();
            Assert.Equal(AwardState.Completed, perfection.State);
        }

        [Fact]
        public void CameToWinNeedsAChallengeInPlay()
        {
            var game = new Game();
            var cameToWin = game.Award<CameToWin>();
            // IsWinBadge alone, with no challenge in play, leaves CameToWin in progress.
            // IsChallenge must also be true when ActionRun is raised.
            game.DcStatistic.ChallengeManager.IsWinBadge = true;
            game.GamePlay.RunAction();
            Assert.Equal(AwardState.InProgress, cameToWin.State);

            game.GamePlay.IsChallenge = true;
            game.GamePlay.RunAction();
            Assert.Equal(AwardState.Completed, cameToWin.State);
        }

        [Fact]
        public void EveryAwardIsRegisteredOnceWithItsOwnIds()
        {
            var awards = new Game().Service.Achievements;

            // GroupId holds the enum member's name as text. Id and AchievementId must each be
            // unique across all awards, since online records are looked up by AchievementId.
            Assert.Equal(AwardGroupId.GeneralGroup.ToString(), awards.OfType<AllDeckedOut>().Single().GroupId);
            Assert.Equal(awards.Count, awards.Select(award => award.Id).Distinct().Count());
            Assert.Equal(awards.Count, awards.Select(award => award.AchievementId).Distinct().Count());
            var gold = awards.OfType<GoForGold>().Single();
            // AchievementId is a uint, hence 16u.
            Assert.Equal(("goforgold", 16u), (gold.Id, gold.AchievementId));
            Assert.Equal("becomeasuperstar", awards.OfType<BecomeASuperStar>().Single().Id);
        }

        [Fact]
        public void BecomeASuperStarCountsWorlds()
        {
            var game = new Game();
            // Three completed packs give BecomeASuperStar no progress, because it counts worlds
            // and not packs. One world completes it.
            game.StarClub.UserProgressService.ComplitedPacksCount = 3;
            AssertMetAtGoal(1, 0, game.Award<BecomeASuperStar>(), worlds => game.StarClub.UserProgressService.ComplitedWorldsCount = worlds, game.Statistics.Calculate);
            Assert.Equal(1, game.Award<BecomeASuperStar>().GetProgress());
        }

        [Fact]
        public void DiamondsAreForeverCountsDiamonds()
        {
            var game = new Game();
            // Five gold medals give DiamondsAreForever no progress; only diamond medals count
            // toward it.
            game.DcStatistic.Gold = 5;
            AssertMetAtGoal(1, 0, game.Award<DiamondsAreForever>(), diamonds => game.DcStatistic.Diamond = diamonds, game.Statistics.Calculate);
            Assert.Equal(1, game.Award<DiamondsAreForever>().GetProgress());
        }

        [Fact]
        public void TwoPieceSilkSuitNeedsATwoSuitWin()
        {
            var game = new Game();
            var silk = game.Award<TwoPieceSilkSuit>();
            AssertMetAtGoal(1, 0, silk, wins => game.Statistics.SpiderTwoSuits.GamesWon.Value = wins, game.Statistics.Calculate);
            // Unlike the bronze medal, three two-suit wins report progress 1, because progress is
            // capped at the goal.
            game.Statistics.SpiderTwoSuits.GamesWon.Value = 3;
            Assert.Equal(1, silk.GetProgress());
        }

        [Fact]
        public void ExpeditionLeaderHasItsOwnDescriptions()
        {
            var leader = new Game().Award<ExpeditionLeader>();

            // The award carries its own resource keys for the texts shown when won and when not
            // yet won.
            Assert.Equal("Medals_ExpeditionLeaderWon", leader.AwardedDescriptionKey);
            Assert.Equal("Medals_ExpeditionLeaderWin", leader.UnAwardedDescriptionKey);
        }
    }
}
