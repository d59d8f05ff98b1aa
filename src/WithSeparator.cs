/*
 * Parses arguments where key and value share one token joined by the separator. The key loses its
 * prefix and picks the handler, which receives the value; tokens with unknown keys are ignored.
 */
using System.Collections.Generic;
using System.Linq;

namespace SmartCon
{
    /// <inheritdoc cref="ProcessingStrategy"/>
    public sealed class WithSeparator : ProcessingStrategy
    {
        protected override void CallHandlers(string[] args, CommandLineDescription desc, IDictionary<string, ArgumentHandler> handlers)
        {
#pragma warning disable S3267
            foreach (string arg in args)
            {
                // Splitting into at most two parts keeps later separators in the value, so with =
                // as separator, key=a=b gives a=b. Because empty parts are removed, key= yields an
                // empty value.
                var splitted = arg.Split(new[] { desc.KeyValueSeparator }, 2, System.StringSplitOptions.RemoveEmptyEntries);
                string key = splitted.Count() > 0 ? splitted[0] : string.Empty;
                string value = splitted.Count() > 1 ? splitted[1] : string.Empty;
                // A token without the prefix is still matched by its raw key.
                if (key.StartsWith(desc.KeyPrefix))
                {
                    key = key.Substring(desc.KeyPrefix.Length);
                }
                if (handlers.ContainsKey(key))
                {
                    handlers[key].Invoke(value);
                }
            }
#pragma warning restore
        }
    }
}
