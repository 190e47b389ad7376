/*
 * String constants for an in-progress and a completed award state.
 */
namespace Torrarex.Win10.Awards
{
	public class AwardState
	{
		public const string InProgress = "InProgress";
		public const string Completed = "Completed";
	}
}
