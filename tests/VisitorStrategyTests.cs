/*
 * Checks that the visitor strategy passes whole arguments to the handlers.
 */
using System.Collections.Generic;
using Xunit;

namespace SmartCon.Tests
{
    public class VisitorStrategyTests
    {
        [Fact]
        public void HandsEveryArgumentToEveryHandlerInKeyOrder()
        {
            var calls = new List<string>();
            // Handlers are registered as "b","a" but are called as a then b for each argument in
            // turn.
            new VisitorStrategy().Process(new[] { "one", "two" }, Recorder.Description(), Recorder.Handlers(calls, "b", "a"));
            Assert.Equal(new[] { "a:one", "b:one", "a:two", "b:two" }, calls);
        }
    }
}
