using System.Collections.Generic;

namespace Torrarex.Win10.Awards
{
    /// <summary>
    /// A locally tracked award that is linked to an online achievement through AchievementId.
    /// </summary>
    public interface IAward
    {
        string Id { get; }
        uint AchievementId { get; }
        /// <summary>
        /// Tile background colour string, copied into AchievementTileViewModel.ColorBackground.
        /// </summary>
        string Color { get; }
        /// <summary>
        /// Compared with AwardGroupId.ToString(), so it must equal an enum member name exactly.
        /// </summary>
        string GroupId { get; }
        string State { get; set; }
        Dictionary<string, string> Data { get; }

        /// <summary>
        /// Link to image associated with award.
        /// </summary>
        string Image { get; }

        /// <summary>
        /// Resource key for award title.
        /// </summary>
        string TitleKey { get; }

        /// <summary>
        /// Resource key for description when gate condition is already met.
        /// </summary>
        string AwardedDescriptionKey { get; }

        /// <summary>
        /// Resource key for description when gate condition is not yet met.
        /// </summary>
        string UnAwardedDescriptionKey { get; }

        /// <summary>
        /// A value of 0 means the tile never shows a progress bar.
        /// </summary>
        int Goal { get; }
        /// <summary>
        /// Expected to lie between 0 and Goal.
        /// </summary>
        double GetProgress();
        bool Check();

        void UpdateStatus();
    }
}
