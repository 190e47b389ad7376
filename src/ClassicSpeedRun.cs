/*
 * General award met when the best times recorded for Klondike, FreeCell and Spider add up to at
 * most GoalTime. Its limit is the constant here rather than the inherited Goal, which the
 * constructor leaves unset, and its progress is always 0.
 */
using System.Collections.Generic;
using Torrarex.Solitaire.GameEnvironmentService.Statistics;
using Torrarex.Solitaire.GameEnvironmentService.Statistics.StatisticType.GamePlay;

namespace Torrarex.Win10.Awards
{
	public class ClassicSpeedRun : GeneralAwardsBase, IAward
	{
		public string Image { get; } = "ms-appx:///Torrarex.Win10.Awards/Assets/achievement12.png";
		private IStatistics _statistics;
		private const int GoalTime = 600;

		public ClassicSpeedRun(IStatistics statistics)
		{
			_statistics = statistics;
		}

		public string Id => "classicspeedrun";
		public uint AchievementId => 12;
		public Dictionary<string, string> Data { get; }
		public string TitleKey { get; }
		public string AwardedDescriptionKey { get; }
		public string UnAwardedDescriptionKey { get; }

		public override bool Check()
		{
			IStatisticPresenter statisticPresenter = _statistics.StatisticPresenter;
			int klondikeBestTime = ((KlondikeStatistic) statisticPresenter.GetStatisticByMode("Klondike")).BestTime.Value;
			int freeCellBestTime = ((FreeCellStatistic) statisticPresenter.GetStatisticByMode("FreeCell")).BestTime.Value;
			int spiderBestTime = ((SpiderStatistic) statisticPresenter.GetStatisticByMode("Spider")).BestTime.Value;

			int totalTime = klondikeBestTime + freeCellBestTime + spiderBestTime;
			// A negative total fails here, before the limit test, because a negative value would
			// otherwise pass totalTime <= 600.
			if (totalTime < 0)
			{
				return false;
			}
			// Example: 200 + 150 + 240 = 590 passes, while 200 + 170 + 240 = 610 fails.
			return totalTime <= GoalTime;
		}

		public double GetProgress()
		{
			return 0;
		}
	}
}
