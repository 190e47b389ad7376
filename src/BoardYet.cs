/*
 * General award that totals the boards cleared in TriPeaks and Pyramid against a goal of 100. Both
 * methods fetch the two mode statistics, cast them to their concrete types and add the counts, so
 * a mode that returns another type throws InvalidCastException.
 */
using System.Collections.Generic;
using Torrarex.Solitaire.GameEnvironmentService.Statistics;
using Torrarex.Solitaire.GameEnvironmentService.Statistics.StatisticType.GamePlay;

namespace Torrarex.Win10.Awards
{
	public class BoardYet : GeneralAwardsBase, IAward
	{
		public string Image { get; } = "ms-appx:///Torrarex.Win10.Awards/Assets/achievement13.png";
		private IStatistics _statistics;

		public BoardYet(IStatistics statistics)
		{
			Goal = 100;
			_statistics = statistics;
		}

		public string Id => "boardyet";
		public uint AchievementId => 13;
		public Dictionary<string, string> Data { get; }
		public string TitleKey { get; }
		public string AwardedDescriptionKey { get; }
		public string UnAwardedDescriptionKey { get; }

		public override bool Check()
		{
			IStatisticPresenter statisticPresenter = _statistics.StatisticPresenter;
			int triPeaksClearedBoards = ((TriPeakStatistic) statisticPresenter.GetStatisticByMode("TriPeaks")).BoardsCleared.Value;
			int pyramidClearedBoards = ((PyramidStatistic) statisticPresenter.GetStatisticByMode("Pyramid")).BoardsCleared.Value;

			// Example: 60 TriPeaks boards plus 45 Pyramid boards gives 105, which meets the goal
			// of 100.
			return triPeaksClearedBoards + pyramidClearedBoards >= Goal;
		}

		public double GetProgress()
		{
			IStatisticPresenter statisticPresenter = _statistics.StatisticPresenter;
			int triPeaksClearedBoards = ((TriPeakStatistic) statisticPresenter.GetStatisticByMode("TriPeaks")).BoardsCleared.Value;
			int pyramidClearedBoards = ((PyramidStatistic) statisticPresenter.GetStatisticByMode("Pyramid")).BoardsCleared.Value;

			// Unlike AlcatrazEscape and FlippingOut, this sum is not capped at Goal, so 105
			// cleared boards reports 105.
			return triPeaksClearedBoards + pyramidClearedBoards;
		}
	}
}
