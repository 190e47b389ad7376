/*
 * Builds the full award list once and keeps it current. The constructor subscribes to the
 * statistics controller's StatisticCalculated event and the gameplay ActionRun event, then
 * registers the awards, handing each one the shared statistics, gameplay, daily challenge or Star
 * Club dependency it reads. Whenever either event fires, every award in Achievements gets
 * UpdateStatus in registration order. Xbox achievement data is loaded asynchronously after the
 * awards are registered and is looked up by id afterwards.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Torrarex.Solitaire.GameEnvironmentService.Statistics;
using Torrarex.Solitaire.GamePlayApi;
using Torrarex.Win10.Awards.Awards;
using Torrarex.Win10.Core.Xbox;
using Torrarex.Win10.DailyChallenges.Statistic;
using Torrarex.Win10.StarClub.Logic;

namespace Torrarex.Win10.Awards
{
	public class AwardsService : IAwardsService
	{
		private readonly ISolitaireGamePlayFacade _gamePlay;
		private readonly IStatistics _statistics;
		private readonly DcStatistic _dcStatistic;
		private IStarClubManager _starClubManager;
		private IAchievementsService _achievementsService;
		private List<IAward> _gameAwards;
		public List<IAward> Achievements { get; }
		public Achievement[] XboxAchievements { get; set; }

		public AwardsService(IStatistics statistics,
			ISolitaireGamePlayFacade gamePlay,
			DcStatistic dcStatistic,
			IStarClubManager starClubManager,
			IAchievementsService achievementsService)
		{
			_statistics = statistics;
			_gamePlay = gamePlay;
			_dcStatistic = dcStatistic;
			_starClubManager = starClubManager;
			_achievementsService = achievementsService;

			// Both subscriptions lead to the same parameterless UpdateAwards, so a statistics
			// recalculation and a gameplay action trigger the same full refresh.
			_statistics.StatisticController.StatisticCalculated += UpdateAwards;
			_gamePlay.ActionRun += OnActionRun;
			Achievements = new List<IAward>();
			RegisterAchievements();
		}

		/// <summary>
		/// Detaches the two handlers added in the constructor. Until this runs, the statistics
		/// controller and the gameplay facade keep this service reachable through their event
		/// handler lists.
		/// </summary>
		public void Dispose()
		{
			_statistics.StatisticController.StatisticCalculated -= UpdateAwards;
			_gamePlay.ActionRun -= OnActionRun;
		}


		private void OnActionRun(object sender, EventArgs e)
		{
			UpdateAwards();
		}

		/// <summary>
		/// RegisterGameAwards runs synchronously before the first await, so Achievements is filled
		/// when the constructor returns. XboxAchievements stays unset until GetAchievements
		/// completes, and because the method is async void, the constructor cannot observe any
		/// exception it throws.
		/// </summary>
		private async void RegisterAchievements()
		{
			RegisterGameAwards();
			XboxAchievements = await _achievementsService.GetAchievements(false);
		}

		/// <summary>
		/// Returns the first achievement whose Id matches, or null when none does. XboxAchievements
		/// must already be loaded, because FirstOrDefault throws on a null source.
		/// </summary>
		public Achievement GetAchievementById(string id)
		{
			return XboxAchievements.FirstOrDefault(achievement => achievement.Id == id);
		}

		/// <summary>
		/// The order of registration is the order in which UpdateAwards visits the awards. Each
		/// award keeps its own reference to the dependency passed here, and only AllDeckedOut
		/// receives none.
		/// </summary>
		private void RegisterGameAwards()
		{
			Achievements.Add(new BlizzardOfBliss(_statistics));
			Achievements.Add(new IceCastle(_gamePlay));

			Achievements.Add(new MiningForGold(_gamePlay));
			Achievements.Add(new SnowfallSuccess(_statistics));

			Achievements.Add(new Entangled(_gamePlay));
			Achievements.Add(new ItsyBitsySpider(_statistics));
			Achievements.Add(new TwoPieceSilkSuit(_statistics));
			Achievements.Add(new WebSurfing(_statistics));


			Achievements.Add(new AlcatrazEscape(_statistics));
			Achievements.Add(new GetOutOfJailFree(_statistics));
			Achievements.Add(new GuardDuty(_gamePlay));
			Achievements.Add(new OnParole(_gamePlay));

			Achievements.Add(new CarefulExcavation(_gamePlay));
			Achievements.Add(new GoldenPharaoh(_statistics, _gamePlay));
			Achievements.Add(new MummysBoy(_statistics, _gamePlay));
			Achievements.Add(new TreasureChamber(_gamePlay));

			Achievements.Add(new ExpeditionLeader(_gamePlay));
			Achievements.Add(new ExtremeAltitude(_statistics, _gamePlay));
			Achievements.Add(new LowAltitude(_statistics, _gamePlay));
			Achievements.Add(new PeakJumper(_gamePlay));

			Achievements.Add(new CameToPlay(_gamePlay));
			Achievements.Add(new CameToWin(_gamePlay, _dcStatistic));
			Achievements.Add(new Marathon(_dcStatistic));
			Achievements.Add(new GoForBronze(_dcStatistic));
			Achievements.Add(new GoForSilver(_dcStatistic));
			Achievements.Add(new GoForGold(_dcStatistic));
			Achievements.Add(new DiamondsAreForever(_dcStatistic));
			Achievements.Add(new StriveForPerfection(_dcStatistic));
			Achievements.Add(new GimmeFive(_dcStatistic));

			Achievements.Add(new BecomeAStar(_starClubManager));
			Achievements.Add(new BecomeASuperStar(_starClubManager));

			Achievements.Add(new JackOfAllTrades(_statistics));
			Achievements.Add(new FirstOnesFree(_statistics));
			Achievements.Add(new WellPlayed(_gamePlay));
			Achievements.Add(new FlippingOut(_statistics));
			Achievements.Add(new KingOfTheHill(_statistics));
			Achievements.Add(new GoodToBeKing(_statistics));
			Achievements.Add(new ClassicSpeedRun(_statistics));
			Achievements.Add(new BoardYet(_statistics));
			Achievements.Add(new AllDeckedOut());
		}

		private void UpdateAwards(object sender, EventArgs e)
		{
			UpdateAwards();
		}

		/// <summary>
		/// Calls UpdateStatus on each registered award by enumerating the list directly, so the
		/// list must not change while this loop runs or the enumerator throws.
		/// </summary>
		private void UpdateAwards()
		{
			foreach (IAward award in Achievements)
			{
				award.UpdateStatus();
			}
		}
	}
}
