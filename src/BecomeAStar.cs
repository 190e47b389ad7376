/*
 * Challenge award that completes once the Star Club progress service reports at least one
 * completed pack. Progress is the raw pack count with no cap, so 4 completed packs reports 4 even
 * though one was enough.
 */
using System.Collections.Generic;
using Torrarex.Win10.StarClub.Logic;

namespace Torrarex.Win10.Awards
{
	public class BecomeAStar : ChallengeAwardBase, IAward
	{
		public string Image { get; } = "ms-appx:///Torrarex.Win10.Awards/Assets/achievement19.png";
		private IStarClubManager _starClubManager;

		public BecomeAStar(IStarClubManager starClubManager)
		{
			_starClubManager = starClubManager;
		}

		public string Id => "becomeastar";
		public uint AchievementId => 19;
		public Dictionary<string, string> Data { get; }
		public string TitleKey { get; }
		public string AwardedDescriptionKey { get; }
		public string UnAwardedDescriptionKey { get; }

		public override bool Check()
		{
			return _starClubManager.UserProgressService.GetComplitedPacksCount() >= 1;
		}

		public double GetProgress()
		{
			return _starClubManager.UserProgressService.GetComplitedPacksCount();
		}
	}
}
