/*
 * Applies every change to a job's state as one read, change and write. Update loads the job's
 * state, or makes a new one for an unknown name, lets the caller's lambda change it, then saves
 * and returns it. The lock spans that whole cycle, so two changes to one job through this service
 * can't interleave and drop each other's fields.
 */
using System;

namespace Utilities.Jobs.State
{
    /// <summary>
    /// Moves a job's state through its runs: declared idle, queued, running, then idle again.
    /// </summary>
    public class JobStateService
    {
        private readonly object sync = new object();

        public JobStateDAO DAO { get; private set; }

        public JobStateService(JobStateDAO dao)
        {
            DAO = dao;
        }

        private JobState Update(string name, Action<JobState> change)
        {
            lock (sync)
            {
                JobState state = DAO.Get(name) ?? new JobState { Name = name };
                change(state);
                DAO.Save(state);
                return state;
            }
        }

        /// <summary>
        /// Makes the job known, idle; what its last run left is kept.
        /// </summary>
        public JobState Declare(string name)
        {
            // Only the status changes, so the other fields keep their stored values.
            return Update(name, s => s.CurrentStatus = JobState.Status.IDLE);
        }

        public JobState MarkQueued(string name)
        {
            return Update(name, s => s.CurrentStatus = JobState.Status.QUEUED);
        }

        public JobState MarkBegin(string name)
        {
            return Update(name, s =>
            {
                s.CurrentStatus = JobState.Status.RUNNING;
                s.LastBegin = DateTime.Now;
                // Cleared when a run begins, not when it ends, so a failure recorded during the
                // run outlives the MarkEnd that follows.
                s.LastException = null;
            });
        }

        public JobState MarkEnd(string name)
        {
            return Update(name, s =>
            {
                s.CurrentStatus = JobState.Status.IDLE;
                // LastBegin stays as set, so LastEnd minus LastBegin is the run's length.
                s.LastEnd = DateTime.Now;
            });
        }

        public JobState MarkException(string name, Exception exception)
        {
            // The status is left as it is; MarkEnd is still needed to return the job to IDLE.
            // Details holds ToString, which includes the stack trace and any inner exceptions.
            return Update(name, s => s.LastException = new JobState.JobException
            {
                Message = exception.Message,
                Details = exception.ToString()
            });
        }

        public JobState SetLastMessage(string name, MessageType type, string message)
        {
            return Update(name, s =>
            {
                s.LastMessageType = type;
                s.LastMessage = message;
            });
        }
    }
}
