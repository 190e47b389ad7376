/*
 * Shared base for Spider awards that supplies their display color and group identifier.
 */
namespace Torrarex.Win10.Awards
{
    public class SpiderAwardsBase : SimpleAwardBase
    {
        public string Color { get; } = "#68A20F";
        public string GroupId { get; } = Awards.AwardGroupId.SpiderGroup.ToString();
    }
}
