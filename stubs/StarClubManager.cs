// Stand-in for the game's Star Club: the counts of completed packs and worlds, which the game sets.
namespace Torrarex.Win10.StarClub.Logic
{
    public interface IStarClubManager
    {
        UserProgressService UserProgressService { get; }
    }

    public class UserProgressService
    {
        public int ComplitedPacksCount { get; set; }
        public int ComplitedWorldsCount { get; set; }

        public int GetComplitedPacksCount()
        {
            return ComplitedPacksCount;
        }

        public int GetComplitedWorldsCount()
        {
            return ComplitedWorldsCount;
        }
    }

    public class StarClubManager : IStarClubManager
    {
        public UserProgressService UserProgressService { get; } = new UserProgressService();
    }
}
