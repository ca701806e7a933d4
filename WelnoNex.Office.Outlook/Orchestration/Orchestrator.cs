/*
 * Base class that runs a batch of tasks with progress reporting: a subclass fills Tasks in
 * BuildTaskList, and FetchAsync then attaches a continuation to each task that runs the callback
 * and raises Progress.
 */
namespace WelnoNex.Office.Outlook.Orchestration
{
    public abstract class Orchestrator
    {
        public class TaskProgressEventArgs : EventArgs
        {
            public int Total { get; set; }
            public int Completed { get; set; }
        }

        public event EventHandler<TaskProgressEventArgs>? Progress;

        protected List<Task> Tasks { get; } = new List<Task>();

        protected abstract void BuildTaskList();

        public Task FetchAsync(Action callback)
        {
            var cb = callback ?? (() => { });
            
            BuildTaskList();

            // Unwrap turns each continuation, which returns its antecedent, back into a task that
            // ends the way that antecedent did, so a fault still reaches WhenAll; the callback
            // runs even for faulted tasks.
            return Task.WhenAll(Tasks.Select(t => t.ContinueWith(a =>
            {
                cb();
                Progress?.Invoke(this, CalculateProgress());
                return a;
            }).Unwrap()));
        }

        private TaskProgressEventArgs CalculateProgress()
        {
            int total = Tasks.Count;
            // Faulted and cancelled tasks count as completed too, since IsCompleted covers them.
            int completed = (from x in Tasks where x.IsCompleted select x).Count();
            return new TaskProgressEventArgs
            {
                Completed = completed,
                Total = total
            };
        }
    }
}
