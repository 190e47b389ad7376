/*
 * Base for general awards; GroupId is the enum member name GeneralGroup.
 */
using Torrarex.Win10.Awards.Awards;

namespace Torrarex.Win10.Awards
{
	public class GeneralAwardsBase : SimpleAwardBase
	{
		public string Color { get; } = "#111111";
		public string GroupId { get; } = AwardGroupId.GeneralGroup.ToString();
	}
}
