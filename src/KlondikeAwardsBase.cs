/*
 * Shared base for Klondike awards that supplies their display color and group identifier.
 */
namespace Torrarex.Win10.Awards
{
    public class KlondikeAwardsBase : SimpleAwardBase
    {
        public string Color { get; } = "#30B2E6";
        public string GroupId { get; } = Awards.AwardGroupId.KlondikeGroup.ToString();
    }
}
