/*
 * General award that takes the game-play facade, but its Check always returns false and its
 * GetProgress always returns 0.
 */
using Torrarex.Solitaire.GamePlayApi;
using System.Collections.Generic;

namespace Torrarex.Win10.Awards
{
    public class WellPlayed : GeneralAwardsBase, IAward
    {
        private ISolitaireGamePlayFacade _gamePlay;

        public WellPlayed(ISolitaireGamePlayFacade gamePlay) : base()
        {
            _gamePlay = gamePlay;
        }

        public string Id => "wellplayed";
        public string Image { get; } = "ms-appx:///Torrarex.Win10.Awards/Assets/achievement2.png";
        public uint AchievementId { get; } = 2;
        public Dictionary<string, string> Data { get; }
        public string TitleKey { get; }
        public string AwardedDescriptionKey { get; }
        public string UnAwardedDescriptionKey { get; }

        public double GetProgress()
        {
            return 0;
        }

        public override bool Check()
        {
            // Because this returns false, the base UpdateStatus never moves this award's State to
            // completed.
            return false;
        }
    }
}
