using System.Collections.Generic;

namespace SmartCon.Tests
{
    /// <summary>
    /// Command processor that records the arguments of each call.
    /// </summary>
    public class RecordingProcessor : IArgumentProcessor
    {
        public List<string[]> Calls { get; } = new List<string[]>();

        public void Process(string[] args)
        {
            Calls.Add(args);
        }
    }
}
