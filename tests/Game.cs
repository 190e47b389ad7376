/*
 * Wires fresh statistics, gameplay, daily-challenge and star-club objects into one AwardsService,
 * and exposes each so tests can drive them and look up one award by type.
 */
using System.Linq;
using Torrarex.Solitaire.GameEnvironmentService.Statistics;
using Torrarex.Solitaire.GamePlayApi;
using Torrarex.Win10.Core.Xbox;
using Torrarex.Win10.DailyChallenges.Statistic;
using Torrarex.Win10.StarClub.Logic;

namespace Torrarex.Win10.Awards.Tests
{
    /// <summary>
    /// Does the game's part, as the example does: the stand-ins and an AwardsService built on them.
    /// </summary>
    internal sealed class Game
    {
        public Statistics Statistics { get; } = new Statistics();
        public SolitaireGamePlayFacade GamePlay { get; } = new SolitaireGamePlayFacade();
        public DcStatistic DcStatistic { get; } = new DcStatistic();
        public StarClubManager StarClub { get; } = new StarClubManager();
        public AwardsService Service { get; }

        public Game(params Achievement[] onlineRecords)
        {
            // The params records seed AchievementsService, and calling with no arguments passes an
            // empty array.
            Service = new AwardsService(Statistics, GamePlay, DcStatistic, StarClub, new AchievementsService(onlineRecords));
        }

        public T Award<T>() where T : IAward
        {
            // Single throws unless exactly one award of type T exists, so a missing or duplicated
            // award fails the test.
            return Service.Achievements.OfType<T>().Single();
        }
    }
}
