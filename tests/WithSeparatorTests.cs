/*
 * Checks how the "key=value" strategy splits each argument.
 */
using System.Collections.Generic;
using Xunit;

namespace SmartCon.Tests
{
    public class WithSeparatorTests
    {
        [Fact]
        public void HandsEachValueToTheHandlerOfItsKey()
        {
            var calls = new List<string>();
            new WithSeparator().Process(new[] { "--name=Grace", "--verbose=yes" }, Recorder.Description(), Recorder.Handlers(calls, "name", "verbose"));
            Assert.Equal(new[] { "name:Grace", "verbose:yes" }, calls);
        }

        [Fact]
        public void SplitsOnceTakesKeysWithoutPrefixPassesEmptyValuesAndIgnoresUnknownKeys()
        {
            var calls = new List<string>();
            // "--a=b=c" splits at the first "=" only, giving "b=c". "a=1" works without the
            // prefix. "--a" with no separator gives an empty value. "other" has no handler.
            new WithSeparator().Process(new[] { "--a=b=c", "a=1", "--a", "--other=2" }, Recorder.Description(), Recorder.Handlers(calls, "a"));
            Assert.Equal(new[] { "a:b=c", "a:1", "a:" }, calls);
        }
    }
}
