/*
 * Challenge award that is met when the current game is a challenge and the daily challenge
 * manager's IsWinBadge flag is set. Because the AND short-circuits, the challenge manager is not
 * read outside challenge games. Progress is always 0.
 */
using System.Collections.Generic;
using Torrarex.Solitaire.GamePlayApi;
using Torrarex.Win10.DailyChallenges.Statistic;

namespace Torrarex.Win10.Awards
{
	public class CameToWin : ChallengeAwardBase, IAward
	{
		public string Image { get; } = "ms-appx:///Torrarex.Win10.Awards/Assets/achievement6.png";
		private ISolitaireGamePlayFacade _gamePlay;
		private DcStatistic _dcStatistic;

		public CameToWin(ISolitaireGamePlayFacade gamePlay, DcStatistic dcStatistic)
		{
			_gamePlay = gamePlay;
			_dcStatistic = dcStatistic;
		}

		public string Id => "cametowin";
		public uint AchievementId => 6;
		public Dictionary<string, string> Data { get; }
		public string TitleKey { get; }
		public string AwardedDescriptionKey { get; }
		public string UnAwardedDescriptionKey { get; }

		public override bool Check()
		{
			return _gamePlay.IsChallenge && _dcStatistic.ChallengeManager.IsWinBadge;
		}

		public double GetProgress()
		{
			return 0;
		}
	}
}
