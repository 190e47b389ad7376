/*
 * Supplies the award list and a lookup of online achievement records by id string.
 */
using System.Collections.Generic;
using Torrarex.Win10.Core.Xbox;

namespace Torrarex.Win10.Awards
{
    public interface IAwardsService
    {
        void Dispose();
        // ACHIEVEMENTS
        List<IAward> Achievements { get; }
        Achievement GetAchievementById(string id);
    }
}
