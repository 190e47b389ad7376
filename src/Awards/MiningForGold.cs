/*
 * A Klondike award that passes once the Klondike game-play value MaxCardUsedFromWase, read from
 * the injected facade, reaches 5. The value is read afresh on each Check call, and no state is
 * kept here.
 */
using Torrarex.Solitaire.GamePlayApi;
using System.Collections.Generic;

namespace Torrarex.Win10.Awards.Awards
{
    public class MiningForGold : KlondikeAwardsBase, IAward
    {

        private ISolitaireGamePlayFacade _gamePlay;
        public string Image { get; } = "ms-appx:///Torrarex.Win10.Awards/Assets/klondike/mining_for_gold.png";
        public string TitleKey { get; } = @"Medals_MiningForGold";
        public string AwardedDescriptionKey { get; } = @"Medals_MiningForGoldWon";
        public string UnAwardedDescriptionKey { get; } = @"Medals_MiningForGoldWin";

        public MiningForGold(ISolitaireGamePlayFacade gamePlay)
        {
            Goal = 5;
            _gamePlay = gamePlay;
        }
        #region IAward implementation
        public string Id
        {
            get { return "mining_for_gold"; }
        }

        public uint AchievementId
        {
            // Converted to the string "23" when the online achievement record is looked up.
            get { return 23; }
        }

		public Dictionary<string, string> Data
		{
			get;
		}

		public double GetProgress()
        {
            // Progress is not tracked, so a locked tile for this award shows 0 of 5 until Check
            // passes.
            return 0;
        }

        public override bool Check()
        {
            // With Goal 5, a value of 5 or more passes and 4 does not.
            return _gamePlay.KlondikeGamePlay.MaxCardUsedFromWase >= Goal;
        }

        #endregion
    }
}
