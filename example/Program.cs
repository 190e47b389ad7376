/*
 * Connects the game's statistics, live play, daily challenge, Star Club and online achievement
 * records to one AwardsService, then sets values and raises the two events that the service
 * rechecks on. It prints each award's state and progress, then each group's achievement tiles.
 * Last, it runs the See All command of the first group's tile view model and disposes the service.
 */
using System;
using Torrarex.Solitaire.GameEnvironmentService.Statistics;
using Torrarex.Solitaire.GamePlayApi;
using Torrarex.Win10.Awards.Awards;
using Torrarex.Win10.Awards.ViewModel;
using Torrarex.Win10.Core.Xbox;
using Torrarex.Win10.DailyChallenges.Statistic;
using Torrarex.Win10.StarClub.Logic;
using Windows.UI.Xaml;

namespace Torrarex.Win10.Awards.Example
{
    /// <summary>
    /// Does the game's part: builds the stand-ins, starts the awards service, plays some results
    /// into it and prints the medals and the achievement tiles.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            var statistics = new Statistics();
            var gamePlay = new SolitaireGamePlayFacade();
            var dcStatistic = new DcStatistic();
            var starClub = new StarClubManager();
            // Records are matched to awards by the decimal text of AchievementId. Per the tests,
            // "21" is SnowfallSuccess and "22" is BlizzardOfBliss, and an Achieved record
            // completes its award by itself.
            var achievements = new AchievementsService(
                new Achievement { Id = "21", Name = "Snowfall Success", UnlockedDescription = "Won 10 Klondike games", LockedDescription = "Win 10 Klondike games", ProgressState = AchievementProgressState.Achieved },
                new Achievement { Id = "22", Name = "Blizzard of Bliss", UnlockedDescription = "Won 100 Klondike games", LockedDescription = "Win 100 Klondike games", ProgressState = AchievementProgressState.InProgress });

            var awardsService = new AwardsService(statistics, gamePlay, dcStatistic, starClub, achievements);

            // These values count only once an event is raised below. Per the tests, 12 Klondike
            // wins complete SnowfallSuccess, but its progress prints as 10 because progress is
            // capped at the goal. 10 Pyramid boards meet MummysBoy, and one pack meets
            // BecomeAStar.
            statistics.Klondike.GamesWon.Value = 12;
            statistics.Spider.GamesWon.Value = 4;
            statistics.Pyramid.BoardsCleared.Value = 10;
            statistics.Global.CardsFlipped = 250;
            dcStatistic.Bronze = 3;
            starClub.UserProgressService.ComplitedPacksCount = 1;
            // Raises StatisticCalculated, which rechecks the awards fed by saved statistics and by
            // the daily challenge and Star Club counts.
            statistics.Calculate();

            gamePlay.KlondikeGamePlay.CompletedIceCastle = true;
            gamePlay.IsChallenge = true;
            gamePlay.RunAction();

            Console.WriteLine("Awards:");
            foreach (IAward award in awardsService.Achievements)
            {
                Console.WriteLine($"  {award.GroupId,-16} {award.Id,-22} {award.State,-11} {award.GetProgress()}/{award.Goal}");
            }

            AchievementControlViewModel klondikeTiles = null;
            foreach (AwardGroupId groupId in Enum.GetValues<AwardGroupId>())
            {
                var tiles = new AchievementControlViewModel(awardsService, groupId);
                // ??= keeps the first view model built; later groups leave it as it is.
                klondikeTiles ??= tiles;
                Console.WriteLine();
                Console.WriteLine($"{groupId} tiles:");
                foreach (AchievementTileViewModel tile in tiles.Achievements)
                {
                    var locked = tile.UnlockedIconVisibility == Visibility.Visible ? "unlocked" : "locked";
                    Console.WriteLine($"  {tile.Title} - {tile.Description} - {tile.Progress}/{tile.Goal} - {locked}");
                }
            }

            Console.WriteLine();
            // The action must be set before Execute, because executing the command calls whatever
            // action is set at that moment.
            klondikeTiles.SeeAllAction = () => Console.WriteLine($"{klondikeTiles.SeeAllText}: the Klondike group's See All command ran");
            klondikeTiles.SeeAllCommand.Execute(null);
            // Per the tests, neither event changes an award's state after Dispose.
            awardsService.Dispose();
        }
    }
}
