/*
 * A Klondike award earned after 10 won games. The Klondike statistic is fetched from the injected
 * IStatistics service each time Statistic is read, so GetProgress and Check always use the current
 * GamesWon value. The constructor sets Goal, which both methods compare against.
 */
using System;
using System.Collections.Generic;
using Torrarex.Solitaire.GameEnvironmentService.Statistics.StatisticType;
using Torrarex.Solitaire.GameEnvironmentService.Statistics;
using Torrarex.Solitaire.GameEnvironmentService.Statistics.StatisticType.GamePlay;

namespace Torrarex.Win10.Awards.Awards
{
    public class SnowfallSuccess : KlondikeAwardsBase, IAward
    {
        private readonly IStatistics _statistics;
        /// <summary>
        /// This expression-bodied property repeats the lookup on every access. The cast throws
        /// InvalidCastException if the mode returns another statistic type.
        /// </summary>
        private KlondikeStatistic Statistic => (KlondikeStatistic) _statistics.StatisticPresenter.GetStatisticByMode("Klondike");

        #region IAward implementation
        public string Id
        {
            get { return "snowfall_success"; }
        }
        public uint AchievementId
        {
            // Used as the string "21" to find the online achievement record.
            get { return 21; }
        }

		public Dictionary<string, string> Data
		{
			get;
		}

		public double GetProgress()
        {
            // Caps progress at Goal: 4 wins gives 4, and 25 wins gives 10.
            return Math.Min(Goal, Statistic.GamesWon.Value);
        }

        public override bool Check()
        {
            // Passes at exactly Goal, so 10 wins passes and 9 does not.
            return Statistic.GamesWon.Value >= Goal;
        }

        public string Image { get; } = "ms-appx:///Torrarex.Win10.Awards/Assets/klondike/snowfall_success.png";
        public string TitleKey { get; } = @"Medals_SnowfallSuccess";
        public string AwardedDescriptionKey { get; } = @"Medals_SnowfallSuccessWon";
        public string UnAwardedDescriptionKey { get; } = @"Medals_SnowfallSuccessWin";
        #endregion

        public SnowfallSuccess(IStatistics statistics)
        {
            // Goal must be 10 before Check or GetProgress runs, because both compare against it.
            Goal = 10;
            _statistics = statistics;
        }
    }
}
