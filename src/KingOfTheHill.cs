/*
 * General award met when any one of FreeCell, Klondike or Spider reaches 100 games won; the counts
 * are not added together. Check tests the modes in that order and stops at the first one that
 * reaches Goal. GetProgress reports Goal in that case and otherwise the largest single count. The
 * statistics object comes in through the constructor and is kept in the field declared at the
 * bottom of the class.
 */
using Torrarex.Solitaire.GameEnvironmentService.Statistics.StatisticType.GamePlay;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Torrarex.Win10.Awards
{
    public class KingOfTheHill : GeneralAwardsBase, IAward
    {
        public KingOfTheHill(Solitaire.GameEnvironmentService.Statistics.IStatistics statistics) : base()
        {
            Goal = 100;
            _statistics = statistics;
        }

        public string Id => "kingofthehill";
        public string Image { get;} = "ms-appx:///Torrarex.Win10.Awards/Assets/achievement10.png";
        public uint AchievementId { get; } = 10;
        public Dictionary<string, string> Data { get; }
        public string TitleKey { get; }
        public string AwardedDescriptionKey { get; }
        public string UnAwardedDescriptionKey { get; }

        /// <summary>
        /// The order only changes how many lookups run: with FreeCell at 100, the Klondike and
        /// Spider statistics are never fetched.
        /// </summary>
        public override bool Check()
        {
            var statisticPresenter = _statistics.StatisticPresenter;
            if ((statisticPresenter.GetStatisticByMode("FreeCell") as FreeCellStatistic).GamesWon.Value >= Goal)
                return true;
            if ((statisticPresenter.GetStatisticByMode("Klondike") as KlondikeStatistic).GamesWon.Value >= Goal)
                return true;
            if ((statisticPresenter.GetStatisticByMode("Spider") as SpiderStatistic).GamesWon.Value >= Goal)
                return true;
            return false;
        }

        public double GetProgress()
        {
            var statisticPresenter = _statistics.StatisticPresenter;
            var freecell = (statisticPresenter.GetStatisticByMode("FreeCell") as FreeCellStatistic).GamesWon.Value;
            // These early returns mirror Check, so progress equals Goal exactly when Check is
            // true.
            if (freecell >= Goal)
                return Goal;
            var klondike = (statisticPresenter.GetStatisticByMode("Klondike") as KlondikeStatistic).GamesWon.Value;
            if (klondike >= Goal)
                return Goal;
            var spider = (statisticPresenter.GetStatisticByMode("Spider") as SpiderStatistic).GamesWon.Value;
            if (spider >= Goal)
                return Goal;
            // Below the goal, progress reports the largest of the three win counts. With FreeCell
            // 40, Klondike 70 and Spider 5, progress is 70.
            return Math.Max(Math.Max(freecell , klondike) , spider );
        }

        /// <summary>
        /// Set once in the constructor, and both Check and GetProgress read through its
        /// StatisticPresenter.
        /// </summary>
        private Solitaire.GameEnvironmentService.Statistics.IStatistics _statistics;
    }
}
