/*
 * General award that needs at least one game played in each of five modes: FreeCell, Klondike,
 * Pyramid, Spider and TriPeaks. Check reads GamesPlayed through the common statistic type, so no
 * cast is needed, and it stops at the first mode with a zero count. Progress stays 0.
 */
using System.Collections.Generic;
using Torrarex.Solitaire.GameEnvironmentService.Statistics;

namespace Torrarex.Win10.Awards
{
	public class JackOfAllTrades : GeneralAwardsBase, IAward
	{
		public string Image { get; } = "ms-appx:///Torrarex.Win10.Awards/Assets/achievement3.png";

		private readonly IStatistics _statistics;

		public JackOfAllTrades(IStatistics statistics)
		{
			_statistics = statistics;
		}

		public uint AchievementId { get; } = 3;
		public Dictionary<string, string> Data { get; }
		public string TitleKey { get; }
		public string AwardedDescriptionKey { get; }
		public string UnAwardedDescriptionKey { get; }
		public string Id => "jackofalltrades";

		public override bool Check()
		{
			IStatisticPresenter statisticPresenter = _statistics.StatisticPresenter;

			// The order of these mode checks changes only how many statistics are read, not the
			// result; any mode with zero games fails the award.
			if (statisticPresenter.GetStatisticByMode("FreeCell").GamesPlayed.Value == 0)
			{
				return false;
			}

			if (statisticPresenter.GetStatisticByMode("Klondike").GamesPlayed.Value == 0)
			{
				return false;
			}

			if (statisticPresenter.GetStatisticByMode("Pyramid").GamesPlayed.Value == 0)
			{
				return false;
			}

			if (statisticPresenter.GetStatisticByMode("Spider").GamesPlayed.Value == 0)
			{
				return false;
			}

			if (statisticPresenter.GetStatisticByMode("TriPeaks").GamesPlayed.Value == 0)
			{
				return false;
			}

			return true;
		}

		public double GetProgress()
		{
			return 0;
		}
	}
}
