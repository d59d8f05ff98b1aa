using System.Collections.Generic;


namespace SmartCon
{

    ///<summary>
    /// Used to determine if the parser is called or if the parser visitor is called.
    /// Ungly code style. But since both classes use the same interface and can not be extended
    /// i added the function as stragegy
    ///</summary>
    public abstract class ProcessingStrategy
    {
        /// <summary>
        /// Each subclass decides how arguments map to handlers; desc may go unused.
        /// </summary>
        protected abstract void CallHandlers(string[] args, CommandLineDescription desc, IDictionary<string, ArgumentHandler> handlers);

        /// <summary>
        /// Public entry point so callers never choose the dispatch themselves; it only forwards to
        /// the strategy.
        /// </summary>
        public void Process(string[] args, CommandLineDescription desc, IDictionary<string, ArgumentHandler> handlers)
        {
            CallHandlers(args, desc, handlers);
        }
    }
}
