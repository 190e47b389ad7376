/*
 * Pyramid award met after ten boards cleared, read from the stored Pyramid statistic only. Unlike
 * GoldenPharaoh, it does not add the facade's BoardsCompleted. Check and GetProgress both resolve
 * the statistic through the Statistic property on each call.
 */
using Torrarex.Solitaire.GameEnvironmentService.Statistics.StatisticType.GamePlay;
using Torrarex.Solitaire.GameEnvironmentService.Statistics;
using Torrarex.Solitaire.GamePlayApi;
using System;
using System.Collections.Generic;

namespace Torrarex.Win10.Awards
{
    public class MummysBoy : PyramidAwardsBase, IAward
    {
        private IStatistics _statistics;
        private ISolitaireGamePlayFacade _gamePlay;

        public MummysBoy(IStatistics statistics, ISolitaireGamePlayFacade gamePlay) : base()
        {
            Goal = 10;
            _gamePlay = gamePlay;
            _statistics = statistics;
        }

        public string Id => "mummys_boy";
        public string Image { get; } = "ms-appx:///Torrarex.Win10.Awards/Assets/pyramid/mummys_boy.png";
        public uint AchievementId { get; } = 37;
        public Dictionary<string, string> Data { get; } = new Dictionary<string, string>();
        public string TitleKey { get; } = "Medals_MummysBoy";
        public string AwardedDescriptionKey { get; } = "Medals_MummysBoyWon";
        public string UnAwardedDescriptionKey { get; } = "Medals_MummysBoyWin";

        /// <summary>
        /// Looked up by the mode name "Pyramid" each time it is read.
        /// </summary>
        PyramidStatistic Statistic => _statistics.StatisticPresenter.GetStatisticByMode("Pyramid") as PyramidStatistic;

        public override bool Check()
        {
            return Statistic.BoardsCleared.Value >= Goal;
        }

        public double GetProgress()
        {
            // Capped at Goal: 7 boards reports 7, and 12 reports 10.
            return Math.Min(Goal, Statistic.BoardsCleared.Value);
        }
    }
}
