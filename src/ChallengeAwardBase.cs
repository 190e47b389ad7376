/*
 * Base for challenge awards; GroupId is the enum member name ChallengesGroup.
 */
using Torrarex.Win10.Awards.Awards;

namespace Torrarex.Win10.Awards
{
	public class ChallengeAwardBase : SimpleAwardBase
	{
		public string Color { get; } = "#FFFFFF";
		public string GroupId { get; } = AwardGroupId.ChallengesGroup.ToString();
	}
}
