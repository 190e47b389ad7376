/*
 * Spider award that reads a separate statistic, "SpiderTwoSuits", rather than the "Spider" one
 * used by ItsyBitsySpider and WebSurfing. Because Goal is 1, Check turns true on any positive win
 * count, and GetProgress goes straight from 0 to 1.
 */
using Torrarex.Solitaire.GameEnvironmentService.Statistics;
using Torrarex.Solitaire.GameEnvironmentService.Statistics.StatisticType.GamePlay;
using System;
using System.Collections.Generic;

namespace Torrarex.Win10.Awards
{
    /// <summary>
    /// Met after the first win in the SpiderTwoSuits mode.
    /// </summary>
    public class TwoPieceSilkSuit : SpiderAwardsBase, IAward
    {
        private readonly IStatistics _statistics;

        public TwoPieceSilkSuit(IStatistics statistics) : base()
        {
            Goal = 1;
            _statistics = statistics;
        }
        /// <summary>
        /// Resolved on each access, and the "SpiderTwoSuits" mode name keeps these wins apart from
        /// the plain Spider counts.
        /// </summary>
        private SpiderStatistic Statistic => _statistics.StatisticPresenter.GetStatisticByMode("SpiderTwoSuits") as SpiderStatistic;

        public string Id => "two_piece_silk_suit";
        public string Image { get; } = "ms-appx:///Torrarex.Win10.Awards/Assets/spider/two_piece_silk_suit.png";
        public uint AchievementId { get; } = 27;
        public Dictionary<string, string> Data { get; }
        public string TitleKey { get; } = "Medals_2PieceSilkSuit";
        public string AwardedDescriptionKey { get; } = "Medals_2PieceSilkSuitWon";
        public string UnAwardedDescriptionKey { get; } = "Medals_2PieceSilkSuitWin";

        /// <summary>
        /// Progress is capped at the goal, so 3 wins reports 1.
        /// </summary>
        public double GetProgress()
        {
            return Math.Min(Goal, Statistic.GamesWon.Value);
        }

        public override bool Check()
        {
            // 0 wins gives false, and 1 or more gives true.
            return Statistic.GamesWon.Value >= Goal; 
        }
    }
}
