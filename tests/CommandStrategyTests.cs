using System.Collections.Generic;
using Xunit;

namespace SmartCon.Tests
{
    public class CommandStrategyTests
    {
        [Fact]
        public void HandsTheArgumentsAfterTheCommandToItsProcessor()
        {
            var run = new RecordingProcessor();
            var strategy = new CommandStrategy();
            strategy.RegisterCommand("run", run);
            strategy.Process(new[] { "run", "x", "y" }, Recorder.Description(), Recorder.Handlers(new List<string>()));
            Assert.Equal(new[] { new[] { "x", "y" } }, run.Calls);
        }

        [Fact]
        public void SkipsToTheFirstRegisteredCommandAndRunsOnlyIt()
        {
            var run = new RecordingProcessor();
            var stop = new RecordingProcessor();
            var strategy = new CommandStrategy();
            strategy.RegisterCommand("run", run);
            strategy.RegisterCommand("stop", stop);
            strategy.Process(new[] { "junk", "run", "stop", "z" }, Recorder.Description(), Recorder.Handlers(new List<string>()));
            Assert.Equal(new[] { new[] { "stop", "z" } }, run.Calls);
            Assert.Empty(stop.Calls);
        }

        [Fact]
        public void NoRegisteredNameCallsNothing()
        {
            var run = new RecordingProcessor();
            var strategy = new CommandStrategy();
            strategy.RegisterCommand("run", run);
            strategy.Process(new[] { "walk", "x" }, Recorder.Description(), Recorder.Handlers(new List<string>()));
            Assert.Empty(run.Calls);
        }

        [Fact]
        public void RegisteringANameAgainReplacesItsProcessor()
        {
            var first = new RecordingProcessor();
            var second = new RecordingProcessor();
            var strategy = new CommandStrategy();
            strategy.RegisterCommand("run", first);
            strategy.RegisterCommand("run", second);
            strategy.Process(new[] { "run" }, Recorder.Description(), Recorder.Handlers(new List<string>()));
            Assert.Empty(first.Calls);
            Assert.Single(second.Calls);
        }
    }
}
