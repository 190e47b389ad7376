/*
 * Shared base for TriPeaks awards that supplies their display color and group identifier.
 */
namespace Torrarex.Win10.Awards
{
    public class TriPeaksAwardsBase : SimpleAwardBase
    {
        public string Color { get; } = "#A265E7";
        public string GroupId { get; } = Awards.AwardGroupId.TriPeaksGroup.ToString();
    }
}
