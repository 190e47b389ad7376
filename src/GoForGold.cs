/*
 * Challenge award met when the daily challenge Gold count reaches 16. Progress is the raw count
 * with no cap, so 12 reports 12 and fails, while 20 reports 20 and passes. Both values are read
 * live from DcStatistic.
 */
using System.Collections.Generic;
using Torrarex.Win10.DailyChallenges.Statistic;

namespace Torrarex.Win10.Awards
{
	public class GoForGold : ChallengeAwardBase, IAward
	{
		public string Image { get; } = "ms-appx:///Torrarex.Win10.Awards/Assets/achievement16.png";
		private DcStatistic _dcStatistic;

		public GoForGold(DcStatistic dcStatistic)
		{
			Goal = 16;
			_dcStatistic = dcStatistic;
		}

		public string Id => "goforgold";
		public uint AchievementId => 16;

		public Dictionary<string, string> Data { get; }
		public string TitleKey { get; }
		public string AwardedDescriptionKey { get; }
		public string UnAwardedDescriptionKey { get; }

		public override bool Check()
		{
			return _dcStatistic.Gold >= Goal;
		}

		public double GetProgress()
		{
			return _dcStatistic.Gold;
		}
	}
}
