/*
 * Works like the pack-based Star Club award but reads the completed worlds count. Both the check
 * and the progress query the progress service again each time, and progress is not capped, so 3
 * worlds reports 3 while Check already passed at 1.
 */
using System.Collections.Generic;
using Torrarex.Win10.StarClub.Logic;

namespace Torrarex.Win10.Awards
{
	/// <summary>
	/// Awarded once at least one Star Club world is completed; progress is the completed world count.
	/// </summary>
	public class BecomeASuperStar : ChallengeAwardBase, IAward
	{
		public string Image { get; } = "ms-appx:///Torrarex.Win10.Awards/Assets/achievement20.png";
		private IStarClubManager _starClubManager;

		public BecomeASuperStar(IStarClubManager starClubManager)
		{
			_starClubManager = starClubManager;
		}

		public string Id => "becomeasuperstar";
		public uint AchievementId => 20;
		public Dictionary<string, string> Data { get; }
		public string TitleKey { get; }
		public string AwardedDescriptionKey { get; }
		public string UnAwardedDescriptionKey { get; }

		public override bool Check()
		{
			return _starClubManager.UserProgressService.GetComplitedWorldsCount() >= 1;
		}

		public double GetProgress()
		{
			return _starClubManager.UserProgressService.GetComplitedWorldsCount();
		}
	}
}
