/*
 * Base for FreeCell awards; GroupId is the enum member name FreeCellGroup.
 */
using Torrarex.Win10.Awards.Awards;

namespace Torrarex.Win10.Awards
{
	public class FreeCellAwardsBase : SimpleAwardBase
	{
		public string Color { get; } = "#CC3E3C";
		public string GroupId { get; } = AwardGroupId.FreeCellGroup.ToString();
	}
}
