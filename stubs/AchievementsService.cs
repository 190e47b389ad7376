// Stand-in for the online achievements (sign-in) service: it returns the records it was given.
using System.Threading.Tasks;

namespace Torrarex.Win10.Core.Xbox
{
    public enum AchievementProgressState
    {
        NotStarted,
        InProgress,
        Achieved
    }

    public class Achievement
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public string UnlockedDescription { get; set; }
        public string LockedDescription { get; set; }
        public AchievementProgressState ProgressState { get; set; }
    }

    public interface IAchievementsService
    {
        Task<Achievement[]> GetAchievements(bool forceRefresh);
    }

    public class AchievementsService : IAchievementsService
    {
        private readonly Achievement[] _achievements;

        public AchievementsService(params Achievement[] achievements)
        {
            _achievements = achievements;
        }

        public Task<Achievement[]> GetAchievements(bool forceRefresh)
        {
            return Task.FromResult(_achievements);
        }
    }
}
