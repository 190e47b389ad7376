/*
 * Holds a list of awards; Add appends without checking for duplicates or null.
 */
using System.Collections.Generic;

namespace Torrarex.Win10.Awards
{
	public class AwardGroup
	{
		public List<IAward> Awards { get; }

		public AwardGroup()
		{
			Awards = new List<IAward>();
		}

		public void Add(IAward award)
		{
			Awards.Add(award);
		}
	}
}
