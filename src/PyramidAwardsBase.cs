/*
 * Shared base for Pyramid awards that supplies their display color and group identifier.
 */
namespace Torrarex.Win10.Awards
{
    public class PyramidAwardsBase : SimpleAwardBase
    {
        public string Color { get; } = "#FB8B01";
        public string GroupId { get; } = Awards.AwardGroupId.PyramidGroup.ToString();
    }
}
