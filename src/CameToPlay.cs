/*
 * Challenge award whose check only asks whether the current game is a challenge at the moment it
 * runs, with no counter behind it. Progress stays 0 both before and after completion.
 */
using System.Collections.Generic;
using Torrarex.Solitaire.GamePlayApi;

namespace Torrarex.Win10.Awards
{
	public class CameToPlay : ChallengeAwardBase, IAward
	{
		public string Image { get; } = "ms-appx:///Torrarex.Win10.Awards/Assets/achievement5.png";
		private ISolitaireGamePlayFacade _gamePlay;

		public CameToPlay(ISolitaireGamePlayFacade gamePlay)
		{
			_gamePlay = gamePlay;
		}

		public uint AchievementId => 5;
		public Dictionary<string, string> Data { get; }
		public string TitleKey { get; }
		public string AwardedDescriptionKey { get; }
		public string UnAwardedDescriptionKey { get; }
		public string Id => "cametoplay";

		public override bool Check()
		{
			return _gamePlay.IsChallenge;
		}

		public double GetProgress()
		{
			return 0.0;
		}
	}
}
