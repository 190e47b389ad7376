/*
 * Challenge award completed once the daily challenge statistic holds at least one Diamond.
 * Progress returns the raw Diamond count with no cap, so 3 diamonds reports 3, and both values are
 * read live from the shared statistic.
 */
using System.Collections.Generic;
using Torrarex.Win10.DailyChallenges.Statistic;

namespace Torrarex.Win10.Awards
{
	public class DiamondsAreForever : ChallengeAwardBase, IAward
	{
		public string Image { get; } = "ms-appx:///Torrarex.Win10.Awards/Assets/achievement17.png";
		private DcStatistic _dcStatistic;

		public DiamondsAreForever(DcStatistic dcStatistic)
		{
			_dcStatistic = dcStatistic;
		}

		public string Id => "diamondsareforever";
		public uint AchievementId => 17;
		public Dictionary<string, string> Data { get; }
		public string TitleKey { get; }
		public string AwardedDescriptionKey { get; }
		public string UnAwardedDescriptionKey { get; }

		public override bool Check()
		{
			return _dcStatistic.Diamond >= 1;
		}

		public double GetProgress()
		{
			return _dcStatistic.Diamond;
		}
	}
}
