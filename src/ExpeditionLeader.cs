/*
 * TriPeaks award met when the facade's MaxCardsRemovedWithoutUsingStock value for TriPeaks reaches
 * the goal of 14. GetProgress reports 0 rather than partial progress toward that goal.
 */
using Torrarex.Solitaire.GamePlayApi;
using System.Collections.Generic;

namespace Torrarex.Win10.Awards
{
    public class ExpeditionLeader : TriPeaksAwardsBase, IAward
    {
        private readonly ISolitaireGamePlayFacade _gamePlay;

        public ExpeditionLeader(ISolitaireGamePlayFacade gamePlay) : base()
        {
            Goal = 14;
            _gamePlay = gamePlay;
        }

        public string Id => "expedition_leader";
        public string Image { get; } = "ms-appx:///Torrarex.Win10.Awards/Assets/tripeaks/expedition_leader.png";
        public uint AchievementId { get; } = 35;
        public Dictionary<string, string> Data { get; }
        public string TitleKey { get; } = "Medals_ExpeditionLeader";
        public string AwardedDescriptionKey { get; } = "Medals_ExpeditionLeaderWon";
        public string UnAwardedDescriptionKey { get; } = "Medals_ExpeditionLeaderWin";

        public double GetProgress()
        {
            return 0;
        }

        public override bool Check()
        {
            // A value of 13 gives false, and 14 or more gives true.
            return _gamePlay.TriPeaksGamePlay.MaxCardsRemovedWithoutUsingStock >= Goal;
        }
    }
}
