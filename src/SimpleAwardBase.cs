/*
 * Holds an award's goal, its Check condition, and a State that UpdateStatus moves to completed.
 */
namespace Torrarex.Win10.Awards
{
    public class SimpleAwardBase
    {
        public int Goal
        {
            get;
            protected set;
        }

        public virtual bool Check()
        {
            return false;
        }

        public virtual void UpdateStatus()
        {
            // Completion sticks: once State is Completed, Check is not called again, so a later
            // drop in a count cannot undo it.
            if (State == AwardState.Completed)
                return;
            if (Check())
            {
                State = AwardState.Completed;
             }
        }

        public virtual string State { get; set; } = AwardState.InProgress;
       
    }
}
