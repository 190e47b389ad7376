/*
 * FreeCell award met after ten games won, read from the statistic found under the mode name
 * "FreeCell". Check compares the win count with Goal, and GetProgress reports the same count
 * capped at Goal, so the two always agree.
 */
using Torrarex.Solitaire.GameEnvironmentService.Statistics;
using Torrarex.Solitaire.GameEnvironmentService.Statistics.StatisticType.GamePlay;
using System;

namespace Torrarex.Win10.Awards
{
    public class GetOutOfJailFree :  FreeCellAwardsBase, IAward
    {
        private IStatistics _statistics;

        public GetOutOfJailFree(IStatistics statistics) : base()
        {
            Goal = 10;

            _statistics = statistics;
        }

        private FreeCellStatistic Statistic => _statistics.StatisticPresenter.GetStatisticByMode("FreeCell") as FreeCellStatistic;

        public string Id => "get_out_of_jail_free";
        public string Image { get; } = "ms-appx:///Torrarex.Win10.Awards/Assets/freecell/get_out_of_jail_free.png";
        public uint AchievementId { get; } = 29;
        /// <summary>
        /// Data returns the one dictionary created with the object, so entries a caller adds stay
        /// on this award.
        /// </summary>
        public System.Collections.Generic.Dictionary<string, string> Data { get => _data; }
        System.Collections.Generic.Dictionary<string, string> _data = new System.Collections.Generic.Dictionary<string, string>();
        public string TitleKey { get; } = "Medals_Get OutOfJail";
        public string AwardedDescriptionKey { get; } = "Medals_Get OutOfJailWon";
        public string UnAwardedDescriptionKey { get; } = "Medals_Get OutOfJailWin";

        public override bool Check()
        {
            return Statistic.GamesWon.Value >= Goal; 
        }

        public double GetProgress()
        {
            // With 4 wins progress is 4; with 12 wins it is 10.
            return Math.Min(Goal, Statistic.GamesWon.Value);
        }
    }
}
