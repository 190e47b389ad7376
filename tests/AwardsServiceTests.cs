/*
 * Checks how AwardsService reacts to its inputs. StatisticCalculated rechecks awards fed by saved
 * statistics, and ActionRun rechecks live-play awards. A completed award stays completed when
 * values drop, and Dispose stops both reactions. GetAchievementById finds online records by the
 * decimal text of an award's AchievementId.
 */
using Torrarex.Win10.Awards.Awards;
using Torrarex.Win10.Core.Xbox;
using Xunit;

namespace Torrarex.Win10.Awards.Tests
{
    public class AwardsServiceTests
    {
        [Fact]
        public void StatisticCalculatedCompletesAStatisticsMedalAndLeavesAHigherGoalInProgress()
        {
            var game = new Game();
            // 10 wins meet SnowfallSuccess's goal of 10 but not BlizzardOfBliss's goal of 100.
            game.Statistics.Klondike.GamesWon.Value = 10;

            game.Statistics.Calculate();

            Assert.Equal(AwardState.Completed, game.Award<SnowfallSuccess>().State);
            Assert.Equal(AwardState.InProgress, game.Award<BlizzardOfBliss>().State);
        }

        [Fact]
        public void ActionRunCompletesALivePlayMedal()
        {
            var game = new Game();
            game.GamePlay.KlondikeGamePlay.CompletedIceCastle = true;

            game.GamePlay.RunAction();

            Assert.Equal(AwardState.Completed, game.Award<IceCastle>().State);
        }

        [Fact]
        public void ACompletedMedalStaysCompletedWhenTheValuesDrop()
        {
            var game = new Game();
            game.GamePlay.KlondikeGamePlay.CompletedIceCastle = true;
            game.GamePlay.RunAction();

            // Clearing the flag and raising ActionRun again must not undo the completion.
            game.GamePlay.KlondikeGamePlay.CompletedIceCastle = false;
            game.GamePlay.RunAction();

            Assert.Equal(AwardState.Completed, game.Award<IceCastle>().State);
        }

        [Fact]
        public void AfterDisposeNeitherEventChangesAState()
        {
            var game = new Game();
            // Dispose runs first, so both events fire afterwards, and both awards must still stay
            // in progress.
            game.Service.Dispose();
            game.Statistics.Klondike.GamesWon.Value = 10;
            game.GamePlay.KlondikeGamePlay.CompletedIceCastle = true;

            game.Statistics.Calculate();
            game.GamePlay.RunAction();

            Assert.Equal(AwardState.InProgress, game.Award<SnowfallSuccess>().State);
            Assert.Equal(AwardState.InProgress, game.Award<IceCastle>().State);
        }

        [Fact]
        public void GetAchievementByIdFindsTheRecordByTheDecimalTextOfItsId()
        {
            var record = new Achievement { Id = "22", Name = "Blizzard of Bliss" };
            var game = new Game(record);

            // BlizzardOfBliss's AchievementId prints as "22", the record's Id, so the very same
            // object comes back. An id with no matching record gives null.
            Assert.Same(record, game.Service.GetAchievementById(game.Award<BlizzardOfBliss>().AchievementId.ToString()));
            Assert.Null(game.Service.GetAchievementById("99"));
        }
    }
}
