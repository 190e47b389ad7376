/*
 * A Klondike award earned once 100 games are won. It reads the Klondike statistic from the
 * injected IStatistics service on every GetProgress or Check call, so both follow the current
 * GamesWon count with no state kept here. The constructor must set Goal before either call.
 */
using System;
using System.Collections.Generic;
using Torrarex.Solitaire.GameEnvironmentService.Statistics.StatisticType;
using Torrarex.Solitaire.GameEnvironmentService.Statistics;
using Torrarex.Solitaire.GameEnvironmentService.Statistics.StatisticType.GamePlay;

namespace Torrarex.Win10.Awards.Awards
{
    public class BlizzardOfBliss : KlondikeAwardsBase, IAward
    {
        private readonly IStatistics _statistics;

        public string Image { get; } = "ms-appx:///Torrarex.Win10.Awards/Assets/klondike/blizzard_of_bliss.png";
        public string TitleKey { get; } = @"Medals_BlizzardofBliss";
        public string AwardedDescriptionKey { get; } = @"Medals_BlizzardofBlissWon";
        public string UnAwardedDescriptionKey { get; } = @"Medals_BlizzardofBlissWin";


        public BlizzardOfBliss(IStatistics statistics)
        {
            Goal = 100;
            _statistics = statistics;
        }

        private KlondikeStatistic KlondikeStatistic
        {
            // The cast requires the "Klondike" mode to return a KlondikeStatistic; any other type
            // throws InvalidCastException.
            get { return (KlondikeStatistic)_statistics.StatisticPresenter.GetStatisticByMode("Klondike"); }
        }

        #region IAward implementation
        public string Id
        {
            get { return "blizzard_of_bliss"; }
        }

        public uint AchievementId
        {
            // AchievementControlViewModel turns this number into the string "22" to look up the
            // online record.
            get { return 22; }

        }

        public Dictionary<string, string> Data { get; }

        public double GetProgress()
        {
            // Math.Min caps progress at Goal: 40 wins gives 40, and 130 wins gives 100.
            return Math.Min(Goal, KlondikeStatistic.GamesWon.Value);
        }

        public override bool Check()
        {
            // Passes at exactly Goal, so 100 wins passes and 99 does not.
            return KlondikeStatistic.GamesWon.Value >= Goal;
        }

        #endregion
    }
}
