/*
 * Parses arguments where a prefixed key token is followed by its value in a separate token. It
 * walks the array with an index that advances by two for a key and its value, or by one otherwise,
 * and hands each recognized key its value.
 */
namespace SmartCon
{
    /// <inheritdoc cref="ProcessingStrategy"/>
    public sealed class WithoutSeparator : ProcessingStrategy
    {
        protected override void CallHandlers(string[] args, CommandLineDescription desc, System.Collections.Generic.IDictionary<string, ArgumentHandler> handlers)
        {
            bool keepon = true;
            int currentIndex = 0;
            while (keepon)
            {
                if (currentIndex >= args.Length)
                {
                    keepon = false;
                    continue;
                }
                var currentToken = args[currentIndex];
                // When the prefix is not empty, a key at the end of the array sees an empty
                // lookahead and so receives an empty string, not null.
                var nextToken = (currentIndex + 1) < args.Length
                    ? args[currentIndex + 1]
                    : string.Empty;

                if (currentToken.StartsWith(desc.KeyPrefix))
                {
                    string value = null;
                    string key = currentToken.Substring(desc.KeyPrefix.Length);// -- + KEY
                    // Example with prefix --: for --v --out file, v gets null and the index
                    // advances by one, then out gets file and the index advances by two.
                    if (!nextToken.StartsWith(desc.KeyPrefix))
                    {
                        value = nextToken; // -- + KEY VALUE
                        currentIndex += 2;
                    }
                    else
                    {
                        value = null;
                        currentIndex += 1;
                    }

                    if (handlers.ContainsKey(key))
                    {
                        handlers[key].Invoke(value);
                    }
                }
                else
                {
                    // A bare token that was not taken as a value is skipped.
                    currentIndex += 1;
                }

                // The loop continues while the index still points at a token, and the check at the
                // top covers an empty array.
                keepon = currentIndex <= (args.Length - 1);
            }
        }
    }
}
