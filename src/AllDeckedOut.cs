/*
 * Declares a general award whose check always returns false and whose progress is always 0. It
 * sets no Goal and takes no dependencies.
 */
using System.Collections.Generic;

namespace Torrarex.Win10.Awards
{
	public class AllDeckedOut : GeneralAwardsBase, IAward
	{
		public string Id => "alldeckedout";
		public uint AchievementId => 9;
		public Dictionary<string, string> Data { get; }
		public string TitleKey { get; }
		public string AwardedDescriptionKey { get; }
		public string UnAwardedDescriptionKey { get; }
		public string Image { get; } = "ms-appx:///Torrarex.Win10.Awards/Assets/achievement9.png";

		public override bool Check()
		{
			return false;
		}

		public double GetProgress()
		{
			return 0;
		}
	}
}
