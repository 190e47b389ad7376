/*
 * General award that needs a WonWithKing count above zero in both Pyramid and TriPeaks, each read
 * from its own mode statistic. Both statistics are fetched on every Check, and the award reports
 * no numeric progress.
 */
using Torrarex.Solitaire.GameEnvironmentService.Statistics;
using Torrarex.Solitaire.GameEnvironmentService.Statistics.StatisticType.GamePlay;
using Torrarex.Solitaire.GamePlayApi;
using System.Collections.Generic;

namespace Torrarex.Win10.Awards
{
    public class GoodToBeKing : GeneralAwardsBase, IAward
    {
        private IStatistics _statistics;

        public GoodToBeKing(IStatistics statistics) : base()
        {
            _statistics = statistics;
        }

        public string Id => "goodtobeking";
        public string Image { get; } = "ms-appx:///Torrarex.Win10.Awards/Assets/achievement11.png";
        public uint AchievementId { get; } = 11;
        public Dictionary<string, string> Data { get; }
        public string TitleKey { get; }
        public string AwardedDescriptionKey { get; }
        public string UnAwardedDescriptionKey { get; }

        public override bool Check()
        {
            var statisticPresenter = _statistics.StatisticPresenter;
            // Both counts are read before the test, so each lookup runs even when the Pyramid
            // count is already 0.
            var pyramidWonWithKing = (statisticPresenter.GetStatisticByMode("Pyramid") as PyramidStatistic).WonWithKing.Value;
            var triPeaksWonWithKing = (statisticPresenter.GetStatisticByMode("TriPeaks") as TriPeakStatistic).WonWithKing.Value;
            // Pyramid 3 with TriPeaks 0 gives false; any pair of positive counts gives true.
            return pyramidWonWithKing > 0 && triPeaksWonWithKing > 0;
        }

        public double GetProgress()
        {
            return 0;
        }
    }
}
