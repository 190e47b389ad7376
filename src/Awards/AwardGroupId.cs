/*
 * Names the award groups; AchievementControlViewModel matches each award's GroupId string against
 * one member's ToString().
 */
namespace Torrarex.Win10.Awards.Awards
{
    public enum AwardGroupId
    {
        KlondikeGroup,
        SpiderGroup,
        FreeCellGroup,
        PyramidGroup,
        TriPeaksGroup,
        ChallengesGroup,
        GeneralGroup
    }
}
