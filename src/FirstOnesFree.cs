/*
 * General award met as soon as the global cards-flipped count reaches 1, read from the statistics
 * presenter on each check. Progress is always 0 even though the same counter is available, so the
 * award shows no partial progress before it completes.
 */
using System.Collections.Generic;
using Torrarex.Solitaire.GameEnvironmentService.Statistics;

namespace Torrarex.Win10.Awards
{
	public class FirstOnesFree : GeneralAwardsBase, IAward
	{
		public string Image { get; } = "ms-appx:///Torrarex.Win10.Awards/Assets/achievement1.png";
		private IStatistics _statistics;

		public FirstOnesFree(IStatistics statistics)
		{
			_statistics = statistics;
		}

		public string Id => "firstonesfree";
		public uint AchievementId => 1;
		public Dictionary<string, string> Data { get; }
		public string TitleKey { get; }
		public string AwardedDescriptionKey { get; }
		public string UnAwardedDescriptionKey { get; }

		public override bool Check()
		{
			int count = _statistics.StatisticPresenter.GetGlobalStatistic().GetCardsFlipped();
			return count >= 1;
		}

		public double GetProgress()
		{
			return 0;
		}
	}
}
