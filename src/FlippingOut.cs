/*
 * General award that tracks the global cards-flipped counter against a goal of 10000, reading the
 * counter again in each method. Check and progress agree at the boundary: exactly 10000 flips
 * completes the award and reports 10000.
 */
using System.Collections.Generic;
using Torrarex.Solitaire.GameEnvironmentService.Statistics;

namespace Torrarex.Win10.Awards
{
	public class FlippingOut : GeneralAwardsBase, IAward
	{
		public string Image { get; } = "ms-appx:///Torrarex.Win10.Awards/Assets/achievement4.png";
		private IStatistics _statistics;

		public FlippingOut(IStatistics statistics)
		{
			Goal = 10000;
			_statistics = statistics;
		}

		public string Id => "flippingout";
		public uint AchievementId => 4;
		public Dictionary<string, string> Data { get; }
		public string TitleKey { get; }
		public string AwardedDescriptionKey { get; }
		public string UnAwardedDescriptionKey { get; }

		public override bool Check()
		{
			int count = _statistics.StatisticPresenter.GetGlobalStatistic().GetCardsFlipped();
			return count >= Goal;
		}

		public double GetProgress()
		{
			int count = _statistics.StatisticPresenter.GetGlobalStatistic().GetCardsFlipped();
			// Caps progress at Goal: 350 flips reports 350, and 12000 flips reports 10000.
			return count < Goal ? count : Goal;
		}
	}
}
