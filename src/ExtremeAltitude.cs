/*
 * TriPeaks award that counts boards cleared from the stored TriPeaks statistic and is met at 100.
 * Check and GetProgress both go through the Statistic property, which looks the statistic up by
 * the mode name "TriPeaks" on every access instead of caching it.
 */
using Torrarex.Solitaire.GameEnvironmentService.Statistics.StatisticType.GamePlay;
using Torrarex.Solitaire.GameEnvironmentService.Statistics;
using Torrarex.Solitaire.GamePlayApi;
using System;
using System.Collections.Generic;

namespace Torrarex.Win10.Awards
{
    public class ExtremeAltitude : TriPeaksAwardsBase, IAward
    {
        private readonly ISolitaireGamePlayFacade _gamePlay;
        private readonly IStatistics _statistics;

        public ExtremeAltitude(IStatistics statistics , ISolitaireGamePlayFacade gamePlay) : base()
        {
            Goal = 100;
            _gamePlay = gamePlay;
            _statistics = statistics;
        }

        public string Id => "extreme_altitude";
        public string Image { get; } = "ms-appx:///Torrarex.Win10.Awards/Assets/tripeaks/extreme_altitude.png";
        public uint AchievementId { get; } = 34;
        public Dictionary<string, string> Data { get; } = new Dictionary<string, string>();
        public string TitleKey { get; } = "Medals_ExtremeAltitude";
        public string AwardedDescriptionKey { get; } = "Medals_ExtremeAltitudeWon";
        public string UnAwardedDescriptionKey { get; } = "Medals_ExtremeAltitudeWin";

        /// <summary>
        /// Resolved fresh on each access, so Check and GetProgress always see the current count.
        /// </summary>
        TriPeakStatistic Statistic => _statistics.StatisticPresenter.GetStatisticByMode("TriPeaks") as TriPeakStatistic;

        public override bool Check()
        {
            return Statistic.BoardsCleared.Value  >= Goal;
        }

        public double GetProgress()
        {
            // Progress is capped at Goal: 37 boards reports 37, and 250 reports 100.
            return Math.Min(Goal, Statistic.BoardsCleared.Value);
        }
    }
}
