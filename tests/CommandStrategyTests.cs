/*
 * Checks how the command strategy picks a command and passes it the arguments that follow. xUnit
 * builds a new instance for each test, so every test starts with "run" and "stop" freshly
 * registered on new recorders.
 */
using System.Collections.Generic;
using Xunit;

namespace SmartCon.Tests
{
    public class CommandStrategyTests
    {
        private readonly CommandStrategy _strategy = new CommandStrategy();
        private readonly RecordingProcessor _run = new RecordingProcessor();
        private readonly RecordingProcessor _stop = new RecordingProcessor();

        public CommandStrategyTests()
        {
            _strategy.RegisterCommand("run", _run);
            _strategy.RegisterCommand("stop", _stop);
        }

        private void Process(params string[] args)
        {
            // No keys are given, so the handler dictionary is empty, and only the processors'
            // recorded calls are checked.
            _strategy.Process(args, Recorder.Description(), Recorder.Handlers(new List<string>()));
        }

        [Fact]
        public void HandsTheArgumentsAfterTheCommandToItsProcessor()
        {
            Process("run", "x", "y");
            Assert.Equal(new[] { new[] { "x", "y" } }, _run.Calls);
        }

        [Fact]
        public void SkipsToTheFirstRegisteredCommandAndRunsOnlyIt()
        {
            // "junk" is skipped and "run" is the first registered name, so "stop" and "z" become
            // run's arguments and stop is never called.
            Process("junk", "run", "stop", "z");
            Assert.Equal(new[] { new[] { "stop", "z" } }, _run.Calls);
            Assert.Empty(_stop.Calls);
        }

        [Fact]
        public void NoRegisteredNameCallsNothing()
        {
            // "walk" is not registered, so no processor is called.
            Process("walk", "x");
            Assert.Empty(_run.Calls);
            Assert.Empty(_stop.Calls);
        }

        [Fact]
        public void RegisteringANameAgainReplacesItsProcessor()
        {
            var second = new RecordingProcessor();
            // The second processor replaces the first under "run", so only it records the call.
            _strategy.RegisterCommand("run", second);
            Process("run");
            Assert.Empty(_run.Calls);
            Assert.Single(second.Calls);
        }
    }
}
