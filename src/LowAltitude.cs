/*
 * TriPeaks award met after ten boards cleared. It reads the same BoardsCleared statistic as
 * ExtremeAltitude but uses a goal of 10 instead of 100. Check and GetProgress each look the
 * statistic up by the mode name "TriPeaks" through the Statistic property.
 */
using Torrarex.Solitaire.GameEnvironmentService.Statistics.StatisticType.GamePlay;
using Torrarex.Solitaire.GameEnvironmentService.Statistics;
using Torrarex.Solitaire.GamePlayApi;
using System;
using System.Collections.Generic;

namespace Torrarex.Win10.Awards
{
    public class LowAltitude : TriPeaksAwardsBase, IAward
    {
        private IStatistics _statistics;
        private ISolitaireGamePlayFacade _gamePlay;

        public LowAltitude(IStatistics statistics, ISolitaireGamePlayFacade gamePlay) : base()
        {
            Goal = 10;
            _statistics = statistics;
            _gamePlay = gamePlay;
        }

        public string Id => "low_altitude";
        public string Image { get; } = "ms-appx:///Torrarex.Win10.Awards/Assets/tripeaks/low_altitude.png";
        public uint AchievementId { get; } = 33;
        public Dictionary<string, string> Data { get; } = new Dictionary<string, string>();
        public string TitleKey { get; } = "Medals_LowAltitude";
        public string AwardedDescriptionKey { get; } = "Medals_LowAltitudeWon";
        public string UnAwardedDescriptionKey { get; } = "Medals_LowAltitudeWin";

        /// <summary>
        /// Resolved on every access, so a new count is seen without recreating the award.
        /// </summary>
        TriPeakStatistic Statistic => _statistics.StatisticPresenter.GetStatisticByMode("TriPeaks") as TriPeakStatistic;

        public override bool Check()
        {
            return Statistic.BoardsCleared.Value >= Goal;
        }

        public double GetProgress()
        {
            // Capped at Goal: 3 boards reports 3, and 40 reports 10.
            return Math.Min(Goal, Statistic.BoardsCleared.Value); 
        }
    }
}
