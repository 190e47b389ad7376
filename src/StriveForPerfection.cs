/*
 * Daily-challenge award met when the challenge manager's progress for the user's month reports all
 * challenges complete. Its progress is the challenge statistic's DaysComplete value.
 */
using System.Collections.Generic;

namespace Torrarex.Win10.Awards
{
    public class StriveForPerfection : ChallengeAwardBase, IAward
    {
        private DailyChallenges.Statistic.DcStatistic _dcStatistic;

        public StriveForPerfection(DailyChallenges.Statistic.DcStatistic dcStatistic) : base()
        {
            _dcStatistic = dcStatistic;
        }

        public string Id => "striveforperfection";
        public string Image { get; } = "ms-appx:///Torrarex.Win10.Awards/Assets/achievement18.png";
        public uint AchievementId { get; } = 18;
        public Dictionary<string, string> Data { get; }
        public string TitleKey { get; }
        public string AwardedDescriptionKey { get; }
        public string UnAwardedDescriptionKey { get; }

        public override bool Check()
        {
            // When there is no month progress, the award is simply not met, and Check returns
            // false without reading the flag.
            if (_dcStatistic.ChallengeManager.UserMonthProgress != null)
            {
                if (_dcStatistic.ChallengeManager.UserMonthProgress.IsAllChallengesComplite == true)
                {
                    return true;
                }
            }
            return false;
        }

        public double GetProgress()
        {
            // Returned as is, with no cap, unlike the count-based awards.
            return _dcStatistic.DaysComplete;
        }
    }
}
