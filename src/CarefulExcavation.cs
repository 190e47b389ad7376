/*
 * Pyramid award met once the game-play facade reports a best run of at least three consecutive
 * cards cleared with the stock. It reports no numeric progress, so GetProgress always returns 0
 * whether or not the award is met.
 */
using Torrarex.Solitaire.GamePlayApi;
using System.Collections.Generic;

namespace Torrarex.Win10.Awards
{
    public class CarefulExcavation : PyramidAwardsBase, IAward
    {
        private ISolitaireGamePlayFacade _gamePlay;

        public CarefulExcavation(ISolitaireGamePlayFacade gamePlay) : base()
        {
            Goal = 3;
            _gamePlay = gamePlay;
        }

        public string Id => "careful_excavation";
        public string Image { get; } = "ms-appx:///Torrarex.Win10.Awards/Assets/pyramid/careful_excavation.png";
        public uint AchievementId { get; } = 39;
        public Dictionary<string, string> Data { get; }
        public string TitleKey { get; } = "Medals_CarefulEvacuation";
        public string AwardedDescriptionKey { get; } = "Medals_CarefulEvacuationWon";
        public string UnAwardedDescriptionKey { get; } = "Medals_CarefulEvacuationWin";

        public double GetProgress()
        {
            return 0;
        }

        public override bool Check()
        {
            // Goal is set to 3 in the constructor, so a run of 3 meets it and a run of 2 does not.
            return _gamePlay.PyramidGamePlay.MaxConsecutiveCardsClearedWithStock >= Goal;
        }
    }
}
