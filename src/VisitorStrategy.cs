/*
 * Offers every argument to every handler, calling the handlers in ascending key order for each
 * argument, so each handler decides for itself whether an argument concerns it.
 */
using System.Collections.Generic;
using System.Linq;

namespace SmartCon
{
    /// <inheritdoc cref="ProcessingStrategy"/>
    public class VisitorStrategy : ProcessingStrategy
    {
        protected override void CallHandlers(string[] args, CommandLineDescription desc, IDictionary<string, ArgumentHandler> handlers)
        {
            foreach (string currentarg in args)
            {
#pragma warning disable S3267
                // Sorting by key with the default string comparer fixes the call order regardless
                // of how the dictionary enumerates.
                foreach (ArgumentHandler handler in handlers.OrderBy(kvp => kvp.Key).Select(kvp => kvp.Value))
                {
                    handler(currentarg);
                }
#pragma warning restore

            }
        }
    }
}
