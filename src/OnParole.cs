/*
 * FreeCell award with fixed localized title and description keys and its own image path. Check
 * returns false whatever the game state is, and the Goal of 2 set in the constructor enters
 * neither Check nor GetProgress, so the inherited goal has no effect on either result.
 */
using System.Collections.Generic;
using Torrarex.Solitaire.GamePlayApi;

namespace Torrarex.Win10.Awards
{
	public class OnParole : FreeCellAwardsBase, IAward
	{
		public string Image { get; } = "ms-appx:///Torrarex.Win10.Awards/Assets/freecell/on_parole.png";
		public string TitleKey { get; } = "Medals_OnParole";
		public string AwardedDescriptionKey { get; } = "Medals_OnParoleWon";
		public string UnAwardedDescriptionKey { get; } = "Medals_OnParoleWin";
		private readonly ISolitaireGamePlayFacade _gamePlay;

		public OnParole(ISolitaireGamePlayFacade gamePlay)
		{
			Goal = 2;
			_gamePlay = gamePlay;
		}

		public string Id => "on_parole";
		public uint AchievementId => 31;
		public Dictionary<string, string> Data { get; }

		public double GetProgress()
		{
			// achievement always has 0 progress
			return 0;
		}

		public override bool Check()
		{
			return false;
		}
	}
}
