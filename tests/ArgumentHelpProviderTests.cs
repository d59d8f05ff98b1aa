/*
 * Checks the layout of the help text and that registering a key again replaces its entry.
 */
using System;
using Xunit;

namespace SmartCon.Tests
{
    public class ArgumentHelpProviderTests
    {
        private static readonly string NL = Environment.NewLine;

        [Fact]
        public void ShowsTheExampleThenTheIndentedDescriptionAndABlankLine()
        {
            var provider = new ArgumentHelpProvider();
            provider.RegisterDocumentation("name", "--name=<value>", "The name.");
            // The example line comes first, then the description indented by four spaces, then a
            // blank line after the entry.
            Assert.Equal("--name=<value>" + NL + "    The name." + NL + NL, provider.GetDocumentation());
        }

        [Fact]
        public void ReregisteringReplacesBothIndentsEveryLineAndRepeatsTheSameText()
        {
            var provider = new ArgumentHelpProvider();
            provider.RegisterDocumentation("a", "--a=old", "Old.");
            // The second registration replaces the old example and description, and each line of
            // the two-line description gets its own indent.
            provider.RegisterDocumentation("a", "--a=new", "First" + NL + "second");
            string expected = "--a=new" + NL + "    First" + NL + "    second" + NL + NL;
            Assert.Equal(expected, provider.GetDocumentation());
            // A second call must give the same text, so reading the documentation must not change
            // the provider.
            Assert.Equal(expected, provider.GetDocumentation());
        }
    }
}
