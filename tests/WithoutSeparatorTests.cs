/*
 * Checks the strategy where a key's value is the token that follows it.
 */
using System.Collections.Generic;
using Xunit;

namespace SmartCon.Tests
{
    public class WithoutSeparatorTests
    {
        [Fact]
        public void HandsTheFollowingTokenToTheHandlerOfTheKey()
        {
            var calls = new List<string>();
            new WithoutSeparator().Process(new[] { "--name", "Grace Hopper" }, Recorder.Description(), Recorder.Handlers(calls, "name"));
            Assert.Equal(new[] { "name:Grace Hopper" }, calls);
        }

        [Fact]
        public void KeyBeforeKeyGetsNullLastKeyGetsEmptyAndStrayTokensAreIgnored()
        {
            var calls = new List<string>();
            // "stray" comes before any key and is ignored. "--out" takes "file". "--v" is followed
            // by another key, so it gets null. The final "--w" gets an empty string.
            new WithoutSeparator().Process(new[] { "stray", "--out", "file", "--v", "--w" }, Recorder.Description(), Recorder.Handlers(calls, "out", "v", "w"));
            Assert.Equal(new[] { "out:file", "v:null", "w:" }, calls);
        }
    }
}
