/*
 * Daily-challenge award whose condition compares the first value returned by the challenge
 * statistic's CountDaysInRow with the number of days in the current month. It reports no progress.
 */
using System;
using System.Collections.Generic;

namespace Torrarex.Win10.Awards
{
    public class Marathon : ChallengeAwardBase, IAward
    {
        private DailyChallenges.Statistic.DcStatistic _dcStatistic;

        public Marathon(DailyChallenges.Statistic.DcStatistic dcStatistic) : base()
        {
            _dcStatistic = dcStatistic;
        }
       

        public string Id => "marathon";
        public string Image { get;  } = "ms-appx:///Torrarex.Win10.Awards/Assets/achievement8.png";
        public uint AchievementId { get; } = 8;
        public Dictionary<string, string> Data { get; }
        public string TitleKey { get; }
        public string AwardedDescriptionKey { get; }
        public string UnAwardedDescriptionKey { get; }

        public override bool Check()
        {
            DateTime myDate = DateTime.Today;
            // Taken from today's local date, so the target changes with the month: 28 or 29 in
            // February and 31 in January.
            var daysInMonth = DateTime.DaysInMonth(myDate.Year, myDate.Month);
            var wins = _dcStatistic.CountDaysInRow();
            // This tests equality, not at least: in a 30-day month only a value of exactly 30
            // matches.
            if (wins[0] == daysInMonth)
            {
                return true;
            }
            return false;
        }

        public double GetProgress()
        {
            return 0;
        }
    }
}
