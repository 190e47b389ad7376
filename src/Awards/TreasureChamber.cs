/*
 * A Pyramid award that passes once the Pyramid game-play value MaxWasteCardsUsed, read from the
 * injected facade, reaches 3. Only Check looks at the facade.
 */
using Torrarex.Solitaire.GamePlayApi;
using System.Collections.Generic;

namespace Torrarex.Win10.Awards.Awards
{
    public class TreasureChamber : PyramidAwardsBase, IAward
    {

        private ISolitaireGamePlayFacade _gamePlay;
        public string Image { get; } = "ms-appx:///Torrarex.Win10.Awards/Assets/pyramid/treasure_chamber.png";
        public string TitleKey { get; } = @"Medals_TreasureChambe";
        public string AwardedDescriptionKey { get; } = @"Medals_TreasureChambeWon";
        public string UnAwardedDescriptionKey { get; } = @"Medals_TreasureChambeWin";

        public TreasureChamber(ISolitaireGamePlayFacade gamePlay)
        {
            Goal = 3;
            _gamePlay = gamePlay;
        }
        #region IAward implementation
        public string Id
        {
            get { return "treasure_chamber"; }
        }

        public uint AchievementId
        {
            // Converted to the string "40" for the online achievement lookup.
            get { return 40; }
        }

		public Dictionary<string, string> Data
		{
			get;
		}

		public double GetProgress()
        {
            // Progress is not tracked, so a locked tile shows 0 of 3 until the award is completed.
            return 0;
        }

        public override bool Check()
        {
            // With Goal 3, a value of 3 or more passes and 2 does not.
            return _gamePlay.PyramidGamePlay.MaxWasteCardsUsed >= Goal;
        }
        #endregion
    }
}
