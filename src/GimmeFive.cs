/*
 * Challenge award that compares the element at index 1 of CountDaysInRow's result with a goal of
 * 5, calling the method again in both Check and GetProgress. Progress is not capped: a value of 3
 * reports 3 and fails, and 7 reports 7 and passes.
 */
using System.Collections.Generic;
using Torrarex.Win10.DailyChallenges.Statistic;

namespace Torrarex.Win10.Awards
{
	public class GimmeFive : ChallengeAwardBase, IAward
	{
		public string Image { get; } = "ms-appx:///Torrarex.Win10.Awards/Assets/achievement7.png";
		private DcStatistic _dcStatistic;

		public GimmeFive(DcStatistic dcStatistic)
		{
			Goal = 5;
			_dcStatistic = dcStatistic;
		}

		public string Id => "gimmefive";
		public uint AchievementId => 7;
		public Dictionary<string, string> Data { get; }
		public string TitleKey { get; }
		public string AwardedDescriptionKey { get; }
		public string UnAwardedDescriptionKey { get; }

		public override bool Check()
		{
			return _dcStatistic.CountDaysInRow()[1] >= Goal;
		}

		public double GetProgress()
		{
			return _dcStatistic.CountDaysInRow()[1];
		}
	}
}
