/*
 * TriPeaks award whose condition is the CardsClearedWerePeaks flag from the TriPeaks game-play
 * state, read through the facade on each Check. No goal is set and progress is always 0, so
 * completion depends only on that flag at the moment UpdateStatus calls Check.
 */
using Torrarex.Solitaire.GamePlayApi;
using System.Collections.Generic;

namespace Torrarex.Win10.Awards
{
    public class PeakJumper : TriPeaksAwardsBase, IAward
    {
        private readonly ISolitaireGamePlayFacade _gamePlay;

        public PeakJumper(ISolitaireGamePlayFacade gamePlay) : base()
        {
            _gamePlay = gamePlay;
        }

        public string Id => "peak_jumper";
        public string Image { get; } = "ms-appx:///Torrarex.Win10.Awards/Assets/tripeaks/peak_jumper.png";
        public uint AchievementId { get; } = 36;
        public Dictionary<string, string> Data { get; }
        public string TitleKey { get; } = "Medals_PeakJumper";
        public string AwardedDescriptionKey { get; } = "Medals_PeakJumperWon";
        public string UnAwardedDescriptionKey { get; } = "Medals_PeakJumperWin";

        public double GetProgress()
        {
            return 0;
        }

        public override bool Check()
        {
            return _gamePlay.TriPeaksGamePlay.CardsClearedWerePeaks;
        }
    }
}
