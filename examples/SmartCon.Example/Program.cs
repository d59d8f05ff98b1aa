/*
 * Sets up one "--"/"=" description and a handler per key that prints the key with its value,
 * documents both keys for help, and registers four commands that each run one parsing strategy or
 * print the help text. The program's own arguments then go to the command strategy, which picks
 * the command to run.
 */
using System;
using System.Collections.Generic;

namespace SmartCon.Example
{
    /// <summary>
    /// Example caller: each command applies one strategy to its arguments, or prints the help text.
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            var desc = new CommandLineDescription { KeyPrefix = "--", KeyValueSeparator = "=" };
            var handlers = new Dictionary<string, ArgumentHandler>();
            var help = new ArgumentHelpProvider();
            // Each loop pass gets its own copy of key, so each handler prints its own key rather
            // than the last one.
            foreach (string key in new[] { "name", "verbose" })
            {
                // A null value is printed as the word "null", which keeps it apart from an empty
                // value.
                handlers[key] = value => Console.WriteLine(key + ": " + (value ?? "null"));
            }
            help.RegisterDocumentation("name", "--name=<name>", "The name to greet.");
            help.RegisterDocumentation("verbose", "--verbose", "Print more.");

            var commands = new CommandStrategy();
            // All commands capture the same desc and handlers, so one change to them affects every
            // strategy.
            commands.RegisterCommand("with-separator", new ActionProcessor(a => new WithSeparator().Process(a, desc, handlers)));
            commands.RegisterCommand("without-separator", new ActionProcessor(a => new WithoutSeparator().Process(a, desc, handlers)));
            commands.RegisterCommand("visit", new ActionProcessor(a => new VisitorStrategy().Process(a, desc, handlers)));
            commands.RegisterCommand("help", new ActionProcessor(a => Console.Write(help.GetDocumentation())));
            // CommandStrategyTests expects the arguments up to the first registered name to be
            // skipped and the rest passed to that command's processor.
            commands.Process(args, desc, handlers);
        }
    }
}
