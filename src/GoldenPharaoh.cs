/*
 * Pyramid award met at 100 boards. It counts the boards cleared in the stored Pyramid statistic
 * plus the facade's BoardsCompleted, which arrives as a string and is parsed on every call. Check
 * and GetProgress compute the same sum, so the met condition and the reported progress agree.
 */
using Torrarex.Solitaire.GameEnvironmentService.Statistics.StatisticType.GamePlay;
using Torrarex.Solitaire.GamePlayApi;
using Torrarex.Solitaire.GameEnvironmentService.Statistics;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Torrarex.Win10.Awards
{
    public class GoldenPharaoh : PyramidAwardsBase, IAward
    {
        private readonly ISolitaireGamePlayFacade _gamePlay;
        private readonly IStatistics _statistics;

        public GoldenPharaoh(IStatistics statistics, ISolitaireGamePlayFacade gamePlay) : base()
        {
            Goal = 100;
            _gamePlay = gamePlay;
            _statistics = statistics;
        }

        public string Id => "golden_pharaoh";
        public string Image { get; } = "ms-appx:///Torrarex.Win10.Awards/Assets/pyramid/golden_pharaoh.png";
        public uint AchievementId { get; } = 38;
        public Dictionary<string, string> Data { get; } = new Dictionary<string, string>();
        public string TitleKey { get; } = "Medals_GoldenPharaoh";
        public string AwardedDescriptionKey { get; } = "Medals_GoldenPharaohWon";
        public string UnAwardedDescriptionKey { get; } = "Medals_GoldenPharaohWin";

        PyramidStatistic Statistic => _statistics.StatisticPresenter.GetStatisticByMode("Pyramid") as PyramidStatistic;

        public override bool Check()
        {
            // int.Parse throws if BoardsCompleted is null or not an integer, so Check then throws
            // instead of returning false. Example: 95 stored plus "7" gives 102, which meets the
            // goal.
            return Statistic.BoardsCleared.Value + int.Parse(_gamePlay.BoardsCompleted) >= Goal;
        }

        public double GetProgress()
        {
            // Gives the same sum capped at Goal, so 95 plus "3" reports 98.
            return Math.Min(Goal, Statistic.BoardsCleared.Value + int.Parse(_gamePlay.BoardsCompleted));
        }
    }
}
