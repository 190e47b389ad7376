using Torrarex.Solitaire.GameEnvironmentService.Statistics;
using Torrarex.Solitaire.GameEnvironmentService.Statistics.StatisticType.GamePlay;
using System;
using System.Collections.Generic;

namespace Torrarex.Win10.Awards
{
    /// <summary>
    /// Reads wins from the SpiderTwoSuits mode. Goal is never set here, so it keeps the int default
    /// of zero.
    /// </summary>
    public class TwoPieceSilkSuit : SpiderAwardsBase, IAward
    {
        private readonly IStatistics _statistics;

        public TwoPieceSilkSuit(IStatistics statistics) : base()
        {
            _statistics = statistics;
        }
        private SpiderStatistic Statistic => _statistics.StatisticPresenter.GetStatisticByMode("SpiderTwoSuits") as SpiderStatistic;

        public string Id => "two_piece_silk_suit";
        public string Image { get; } = "ms-appx:///Torrarex.Win10.Awards/Assets/spider/two_piece_silk_suit.png";
        public uint AchievementId { get; } = 27;
        public Dictionary<string, string> Data { get; }
        public string TitleKey { get; } = "Medals_2PieceSilkSuit";
        public string AwardedDescriptionKey { get; } = "Medals_2PieceSilkSuitWon";
        public string UnAwardedDescriptionKey { get; } = "Medals_2PieceSilkSuitWin";

        /// <summary>
        /// With a goal of zero, Math.Min caps progress at zero.
        /// </summary>
        public double GetProgress()
        {
            return Math.Min(Goal, Statistic.GamesWon.Value);
        }

        /// <summary>
        /// With a goal of zero, any win count of zero or more meets it.
        /// </summary>
        public override bool Check()
        {
            return Statistic.GamesWon.Value >= Goal; 
        }
    }
}
