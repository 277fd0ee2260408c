/*
 * Persists all job states as one JSON object keyed by job name. The object is read whole on each
 * lookup and rewritten whole on each save.
 */
using System.Collections.Generic;
using System.IO;
using Newtonsoft.Json;

namespace Utilities.Jobs.State
{
    /// <summary>
    /// Keeps the jobs' states in one JSON file of the given folder.
    /// </summary>
    public class JobStateDAO
    {
        public const string FILE_NAME = "jobStates.json";

        private readonly object sync = new object();
        private readonly string file;

        public JobStateDAO(string folder)
        {
            file = Path.Combine(folder, FILE_NAME);
        }

        public JobState Get(string name)
        {
            JobState state;
            // An unknown name gives null, which JobStateService turns into a new state.
            return GetAll().TryGetValue(name, out state) ? state : null;
        }

        public IDictionary<string, JobState> GetAll()
        {
            lock (sync)
            {
                string json = FileUtils.ReadFile(file);
                // A missing file, an empty file or a JSON null each read as an empty dictionary.
                Dictionary<string, JobState> states = string.IsNullOrEmpty(json) ? null
                    : JsonConvert.DeserializeObject<Dictionary<string, JobState>>(json);
                return states ?? new Dictionary<string, JobState>();
            }
        }

        public void Save(JobState state)
        {
            lock (sync)
            {
                // Reads the file again so that the states of other jobs are written back
                // unchanged. Monitor locks are re-entrant, so GetAll taking sync again doesn't
                // block.
                IDictionary<string, JobState> states = GetAll();
                // Keyed by Name, so a second save under the same name replaces the first.
                states[state.Name] = state;
                FileUtils.WriteInFile(file, JsonConvert.SerializeObject(states, Formatting.Indented));
            }
        }
    }
}
