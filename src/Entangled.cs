/*
 * Spider award whose condition is the single ExhaustedStockBeforeMoving flag from the Spider
 * game-play state, read through the facade each time Check runs. The constructor sets no goal, so
 * Goal keeps its default of 0, and progress is always 0.
 */
using Torrarex.Solitaire.GamePlayApi;
using System.Collections.Generic;

namespace Torrarex.Win10.Awards
{
    public class Entangled : SpiderAwardsBase, IAward
    {
        private readonly ISolitaireGamePlayFacade _gamePlay;

        public Entangled(ISolitaireGamePlayFacade gamePlay) : base()
        {
            _gamePlay = gamePlay;
        }

        public string Id => "entangled";
        public string Image { get; } = "ms-appx:///Torrarex.Win10.Awards/Assets/spider/entangled.png";
        public uint AchievementId { get; } = 28;
        public Dictionary<string, string> Data { get; }
        public string TitleKey { get; } = "Medals_Entangled";
        public string AwardedDescriptionKey { get; } = "Medals_EntangledWon";
        public string UnAwardedDescriptionKey { get; } = "Medals_EntangledWin";

        public double GetProgress()
        {
            return 0;
        }

        public override bool Check()
        {
            // The flag is returned directly, with no count or goal involved.
            return _gamePlay.SpiderGamePlay.ExhaustedStockBeforeMoving;
        }
    }
}
