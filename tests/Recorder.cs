using System.Collections.Generic;

namespace SmartCon.Tests
{
    /// <summary>
    /// Builds what a caller hands in: a "--"/"=" description and handlers that record "key:value".
    /// </summary>
    public static class Recorder
    {
        public static CommandLineDescription Description()
        {
            return new CommandLineDescription { KeyPrefix = "--", KeyValueSeparator = "=" };
        }

        public static IDictionary<string, ArgumentHandler> Handlers(List<string> calls, params string[] keys)
        {
            var handlers = new Dictionary<string, ArgumentHandler>();
            foreach (string key in keys)
            {
                handlers[key] = value => calls.Add(key + ":" + (value ?? "null"));
            }
            return handlers;
        }
    }
}
