// Stand-in for the game's statistics service: one statistic for each game mode, a global
// cards-flipped count, and the event that the game raises after it recalculates them.
using System;
using Torrarex.Solitaire.GameEnvironmentService.Statistics.StatisticType;
using Torrarex.Solitaire.GameEnvironmentService.Statistics.StatisticType.GamePlay;

namespace Torrarex.Solitaire.GameEnvironmentService.Statistics
{
    public interface IStatistics
    {
        IStatisticPresenter StatisticPresenter { get; }
        IStatisticController StatisticController { get; }
    }

    public interface IStatisticPresenter
    {
        GameStatistic GetStatisticByMode(string mode);
        GlobalStatistic GetGlobalStatistic();
    }

    public interface IStatisticController
    {
        event EventHandler StatisticCalculated;
    }

    public class GlobalStatistic
    {
        public int CardsFlipped { get; set; }

        public int GetCardsFlipped()
        {
            return CardsFlipped;
        }
    }

    public class Statistics : IStatistics, IStatisticPresenter, IStatisticController
    {
        public KlondikeStatistic Klondike { get; } = new KlondikeStatistic();
        public SpiderStatistic Spider { get; } = new SpiderStatistic();
        public SpiderStatistic SpiderTwoSuits { get; } = new SpiderStatistic();
        public FreeCellStatistic FreeCell { get; } = new FreeCellStatistic();
        public PyramidStatistic Pyramid { get; } = new PyramidStatistic();
        public TriPeakStatistic TriPeaks { get; } = new TriPeakStatistic();
        public GlobalStatistic Global { get; } = new GlobalStatistic();

        public IStatisticPresenter StatisticPresenter => this;
        public IStatisticController StatisticController => this;

        public event EventHandler StatisticCalculated;

        public GameStatistic GetStatisticByMode(string mode)
        {
            switch (mode)
            {
                case "Klondike": return Klondike;
                case "Spider": return Spider;
                case "SpiderTwoSuits": return SpiderTwoSuits;
                case "FreeCell": return FreeCell;
                case "Pyramid": return Pyramid;
                case "TriPeaks": return TriPeaks;
                default: return null;
            }
        }

        public GlobalStatistic GetGlobalStatistic()
        {
            return Global;
        }

        /// <summary>
        /// Raises StatisticCalculated, as the game does after it recalculates its statistics.
        /// </summary>
        public void Calculate()
        {
            StatisticCalculated?.Invoke(this, EventArgs.Empty);
        }
    }
}

namespace Torrarex.Solitaire.GameEnvironmentService.Statistics.StatisticType
{
    public class StatisticCounter
    {
        public StatisticCounter(int value = 0)
        {
            Value = value;
        }

        public int Value { get; set; }
    }

    public class GameStatistic
    {
        public StatisticCounter GamesPlayed { get; } = new StatisticCounter();
    }
}

namespace Torrarex.Solitaire.GameEnvironmentService.Statistics.StatisticType.GamePlay
{
    /// <summary>
    /// A mode that is won by clearing the tableau. BestTime is negative while no best time is
    /// recorded.
    /// </summary>
    public class TimedGameStatistic : GameStatistic
    {
        public StatisticCounter GamesWon { get; } = new StatisticCounter();
        public StatisticCounter BestTime { get; } = new StatisticCounter(-1);
    }

    /// <summary>
    /// A mode that is played board by board.
    /// </summary>
    public class BoardGameStatistic : GameStatistic
    {
        public StatisticCounter BoardsCleared { get; } = new StatisticCounter();
        public StatisticCounter WonWithKing { get; } = new StatisticCounter();
    }

    public class KlondikeStatistic : TimedGameStatistic { }
    public class FreeCellStatistic : TimedGameStatistic { }
    public class SpiderStatistic : TimedGameStatistic { }
    public class PyramidStatistic : BoardGameStatistic { }
    public class TriPeakStatistic : BoardGameStatistic { }
}
