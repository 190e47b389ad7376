/*
 * FreeCell award with fixed localized title and description keys and its own image path. Check
 * returns false whatever the game state is, and the Goal of 7 set in the constructor enters
 * neither Check nor GetProgress, so the inherited goal has no effect on either result.
 */
using System.Collections.Generic;
using Torrarex.Solitaire.GamePlayApi;

namespace Torrarex.Win10.Awards
{
	public class GuardDuty : FreeCellAwardsBase, IAward
	{
		public string Image { get; } = "ms-appx:///Torrarex.Win10.Awards/Assets/freecell/guard_duty.png";
		public string TitleKey { get; } = "Medals_GuardDuty";
		public string AwardedDescriptionKey { get; } = "Medals_GuardDutyWon";
		public string UnAwardedDescriptionKey { get; } = "Medals_GuardDutyWin";
		private readonly ISolitaireGamePlayFacade _gamePlay;

		public GuardDuty(ISolitaireGamePlayFacade gamePlay)
		{
			Goal = 7;
			_gamePlay = gamePlay;
		}

		public string Id => "guard_duty";
		public uint AchievementId => 32;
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
