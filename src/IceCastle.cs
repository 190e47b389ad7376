/*
 * Klondike award whose condition is the CompletedIceCastle flag from the Klondike game-play state,
 * read through the facade on each Check. No goal is set and progress is always 0. When
 * UpdateStatus runs while the flag is true, the award moves straight from in progress to
 * completed.
 */
using Torrarex.Solitaire.GamePlayApi;
using System.Collections.Generic;

namespace Torrarex.Win10.Awards
{
    public class IceCastle : KlondikeAwardsBase, IAward
    {
        private ISolitaireGamePlayFacade _gamePlay;

        public IceCastle(ISolitaireGamePlayFacade gamePlay) : base()
        {
            _gamePlay = gamePlay;
        }

        public string Id => "ice_castle";
        public string Image { get; } = "ms-appx:///Torrarex.Win10.Awards/Assets/klondike/ice_castle.png";
        public uint AchievementId { get; } = 24;
        public Dictionary<string, string> Data { get; }
        public string TitleKey { get; } = "Medals_IceCastle";
        public string AwardedDescriptionKey { get; } = "Medals_IceCastleWon";
        public string UnAwardedDescriptionKey { get; } = "Medals_IceCastleWin";

        public double GetProgress()
        {
            return 0;
        }

        public override bool Check()
        {
            return _gamePlay.KlondikeGamePlay.CompletedIceCastle;
        }
    }
}
