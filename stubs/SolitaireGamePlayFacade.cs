// Stand-in for the game's live play: the values of the game in progress, which the game sets,
// and the event that it raises after each game action.
using System;

namespace Torrarex.Solitaire.GamePlayApi
{
    public interface ISolitaireGamePlayFacade
    {
        event EventHandler ActionRun;
        bool IsChallenge { get; }
        string BoardsCompleted { get; }
        KlondikeGamePlay KlondikeGamePlay { get; }
        PyramidGamePlay PyramidGamePlay { get; }
        SpiderGamePlay SpiderGamePlay { get; }
        TriPeaksGamePlay TriPeaksGamePlay { get; }
    }

    public class KlondikeGamePlay
    {
        public int MaxCardUsedFromWase { get; set; }
        public bool CompletedIceCastle { get; set; }
    }

    public class PyramidGamePlay
    {
        public int MaxWasteCardsUsed { get; set; }
        public int MaxConsecutiveCardsClearedWithStock { get; set; }
    }

    public class SpiderGamePlay
    {
        public bool ExhaustedStockBeforeMoving { get; set; }
    }

    public class TriPeaksGamePlay
    {
        public int MaxCardsRemovedWithoutUsingStock { get; set; }
        public bool CardsClearedWerePeaks { get; set; }
    }

    public class SolitaireGamePlayFacade : ISolitaireGamePlayFacade
    {
        public event EventHandler ActionRun;
        public bool IsChallenge { get; set; }
        public string BoardsCompleted { get; set; } = "0";
        public KlondikeGamePlay KlondikeGamePlay { get; } = new KlondikeGamePlay();
        public PyramidGamePlay PyramidGamePlay { get; } = new PyramidGamePlay();
        public SpiderGamePlay SpiderGamePlay { get; } = new SpiderGamePlay();
        public TriPeaksGamePlay TriPeaksGamePlay { get; } = new TriPeaksGamePlay();

        /// <summary>
        /// Raises ActionRun, as the game does after a move or another game action.
        /// </summary>
        public void RunAction()
        {
            ActionRun?.Invoke(this, EventArgs.Empty);
        }
    }
}
