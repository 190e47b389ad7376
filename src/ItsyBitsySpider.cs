/*
 * Spider award met after ten wins in the mode found as "Spider". GetProgress and Check read the
 * same GamesWon count: progress is capped at Goal while Check compares against it, so progress
 * reaches 10 exactly when the award is met.
 */
using Torrarex.Solitaire.GameEnvironmentService.Statistics;
using Torrarex.Solitaire.GameEnvironmentService.Statistics.StatisticType.GamePlay;
using System;
using System.Collections.Generic;

namespace Torrarex.Win10.Awards
{
    public class ItsyBitsySpider : SpiderAwardsBase, IAward
    {
        private readonly IStatistics _statistics;

        public ItsyBitsySpider(IStatistics statistics) : base()
        {
            Goal = 10;
            _statistics = statistics;
        }
        /// <summary>
        /// Fetched from the presenter on each access, never stored.
        /// </summary>
        private SpiderStatistic Statistic => _statistics.StatisticPresenter.GetStatisticByMode("Spider") as SpiderStatistic;

        public string Id => "itsy_bitsy_spider";
        public string Image { get; } = "ms-appx:///Torrarex.Win10.Awards/Assets/spider/itsy_bitsy_spider.png";
        public uint AchievementId { get; } = 25;
        public Dictionary<string, string> Data { get; }
        public string TitleKey { get; } = "Medals_ItsyBitsySpider";
        public string AwardedDescriptionKey { get; } = "Medals_ItsyBitsySpiderWon";
        public string UnAwardedDescriptionKey { get; } = "Medals_ItsyBitsySpiderWin";

        public double GetProgress()
        {
            // Example: 6 wins reports 6, and 15 wins reports 10.
            return Math.Min(Goal, Statistic.GamesWon.Value);
        }

        public override bool Check()
        {
            return Statistic.GamesWon.Value >= Goal; 
        }
    }
}
