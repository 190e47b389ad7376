/*
 * Challenge award met when the daily challenge Bronze count reaches 11. Progress is the raw count
 * with no cap, so 9 reports 9 and fails, while 14 reports 14 and passes. Both values come straight
 * from the shared DcStatistic.
 */
using System.Collections.Generic;
using Torrarex.Win10.DailyChallenges.Statistic;

namespace Torrarex.Win10.Awards
{
	public class GoForBronze : ChallengeAwardBase, IAward
	{
		public string Image { get; } = "ms-appx:///Torrarex.Win10.Awards/Assets/achievement14.png";
		private DcStatistic _dcStatistic;

		public GoForBronze(DcStatistic dcStatistic)
		{
			Goal = 11;
			_dcStatistic = dcStatistic;
		}

		public string Id => "goforbronze";
		public uint AchievementId => 14;
		public Dictionary<string, string> Data { get; }
		public string TitleKey { get; }
		public string AwardedDescriptionKey { get; }
		public string UnAwardedDescriptionKey { get; }

		public override bool Check()
		{
			return _dcStatistic.Bronze >= Goal;
		}

		public double GetProgress()
		{
			return _dcStatistic.Bronze;
		}
	}
}
