/*
 * Spider award that reads GamesWon from the "Spider" statistic on every call and compares it with
 * a goal of 100. Check and GetProgress share the Statistic property, so both reflect the same
 * stored count.
 */
using Torrarex.Solitaire.GameEnvironmentService.Statistics;
using Torrarex.Solitaire.GameEnvironmentService.Statistics.StatisticType.GamePlay;
using System;
using System.Collections.Generic;

namespace Torrarex.Win10.Awards
{
    /// <summary>
    /// Met after 100 wins in the Spider mode, counting the same statistic as ItsyBitsySpider but
    /// with a higher goal.
    /// </summary>
    public class WebSurfing : SpiderAwardsBase, IAward
    {
        private readonly IStatistics _statistics;

        public WebSurfing(IStatistics statistics) : base()
        {
            Goal = 100;
            _statistics = statistics;
        }

        /// <summary>
        /// Fetched from the presenter each time and never cached in a field.
        /// </summary>
        private SpiderStatistic Statistic => _statistics.StatisticPresenter.GetStatisticByMode("Spider") as SpiderStatistic;

        public string Id => "web_surfing";
        public string Image { get; } = "ms-appx:///Torrarex.Win10.Awards/Assets/spider/web_surfing.png";
        public uint AchievementId { get; } = 26;
        public Dictionary<string, string> Data { get; }
        public string TitleKey { get; } = "Medals_WebSurfing";
        public string AwardedDescriptionKey { get; } = "Medals_WebSurfingWon";
        public string UnAwardedDescriptionKey { get; } = "Medals_WebSurfingWin";

        public double GetProgress()
        {
            // Capped at Goal: 64 wins reports 64, and 130 reports 100.
            return Math.Min(Goal, Statistic.GamesWon.Value);
        }

        public override bool Check()
        {
            // Exactly 100 wins meets the goal.
            return Statistic.GamesWon.Value >= Goal; 
        }
    }
}
