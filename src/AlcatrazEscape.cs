/*
 * Defines a FreeCell award that counts games won against a goal of 100. Both the completion check
 * and the progress value read the FreeCell statistic again from the shared statistics service on
 * every call, so they always reflect its latest state.
 */
using System;
using System.Collections.Generic;
using Torrarex.Solitaire.GameEnvironmentService.Statistics;
using Torrarex.Solitaire.GameEnvironmentService.Statistics.StatisticType.GamePlay;

namespace Torrarex.Win10.Awards
{
	public class AlcatrazEscape : FreeCellAwardsBase, IAward
	{
	 	private readonly IStatistics _statistics;

		public AlcatrazEscape(IStatistics statistic)
		{
			Goal = 100;
			_statistics = statistic;
		}

        public string Id => "alcatraz_escape";
		public uint AchievementId => 30;
		public Dictionary<string, string> Data { get; }
		private FreeCellStatistic Statistic =>
		    (FreeCellStatistic)_statistics.StatisticPresenter.GetStatisticByMode("FreeCell");

        public string TitleKey { get; } = "Medals_AlcatrazEscape";
		public string AwardedDescriptionKey { get; } = "Medals_AlcatrazEscapeWon";
		public string UnAwardedDescriptionKey { get; } = "Medals_AlcatrazEscapeWin";
		public string Image { get; } = "ms-appx:///Torrarex.Win10.Awards/Assets/freecell/alcatraz_escape.png";

	    public override bool Check()
		{
			return Statistic.GamesWon.Value >= Goal;
		}

		public double GetProgress()
		{
			// Progress is capped at Goal: 42 wins reports 42, and 150 wins reports 100.
			return Math.Min(Goal, Statistic.GamesWon.Value);
		}
	}
}
