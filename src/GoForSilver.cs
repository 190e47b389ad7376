/*
 * Challenge award met when the daily challenge Silver count reaches 10. Progress is the raw count
 * with no cap, so 7 reports 7 and fails, while exactly 10 passes. Both values are read live from
 * the shared DcStatistic.
 */
using System.Collections.Generic;
using Torrarex.Win10.DailyChallenges.Statistic;

namespace Torrarex.Win10.Awards
{
	public class GoForSilver : ChallengeAwardBase, IAward
	{
		public string Image { get; } = "ms-appx:///Torrarex.Win10.Awards/Assets/achievement15.png";
		private readonly DcStatistic _dcStatistic;

		public GoForSilver(DcStatistic dcStatistic)
		{
			Goal = 10;
			_dcStatistic = dcStatistic;
		}

		public string Id => "goforsilver";
		public uint AchievementId => 15;
		public Dictionary<string, string> Data { get; }
		public string TitleKey { get; set; }
		public string AwardedDescriptionKey { get; }
		public string UnAwardedDescriptionKey { get; }

		public override bool Check()
		{
			return _dcStatistic.Silver >= Goal;
		}

		public double GetProgress()
		{
			return _dcStatistic.Silver;
		}
	}
}
