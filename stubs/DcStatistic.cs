// Stand-in for the game's daily challenge statistics: medal counts, completed days and streaks,
// which the game sets.
namespace Torrarex.Win10.DailyChallenges.Statistic
{
    public class UserMonthProgress
    {
        public bool IsAllChallengesComplite { get; set; }
    }

    public class ChallengeManager
    {
        public bool IsWinBadge { get; set; }

        /// <summary>
        /// Null while the user has no progress record for the current month.
        /// </summary>
        public UserMonthProgress UserMonthProgress { get; set; }
    }

    public class DcStatistic
    {
        public ChallengeManager ChallengeManager { get; } = new ChallengeManager();
        public int Bronze { get; set; }
        public int Silver { get; set; }
        public int Gold { get; set; }
        public int Diamond { get; set; }
        public int DaysComplete { get; set; }
        public int DaysInRowThisMonth { get; set; }
        public int DaysInRowStreak { get; set; }

        /// <summary>
        /// [0] the days in a row this month, [1] the current streak.
        /// </summary>
        public int[] CountDaysInRow()
        {
            return new[] { DaysInRowThisMonth, DaysInRowStreak };
        }
    }
}
