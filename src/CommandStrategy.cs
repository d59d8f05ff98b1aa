/*
 * Dispatches the command line to a registered command processor. The arguments are scanned in
 * order, and the first one that names a command registered through RegisterCommand receives all
 * the arguments after it. Entries before that name are used up without being handled, and if no
 * name matches, no processor runs.
 */
using System.Collections.Concurrent;
using System.Collections.Generic;


namespace SmartCon
{
    ///<inheritdoc cref="ProcessingStrategy"/>
    public class CommandStrategy : ProcessingStrategy, ICommandRegistry
    {
        private IDictionary<string, IArgumentProcessor> _commands = new ConcurrentDictionary<string, IArgumentProcessor>();

        protected override void CallHandlers(string[] args, CommandLineDescription desc, IDictionary<string, ArgumentHandler> handlers)
        {
            Queue<string> queue = new Queue<string>(args);
            bool finish = false;
            while (!finish)
            {
                if (queue.Count <= 0)
                {
                    break;
                }

                //Commands should be the first entry
                string entry = queue.Dequeue();
                // Example: with build registered, the args build x y give the build processor [x,
                // y], while -v build x first drops -v and then passes [x].
                IArgumentProcessor command = GetCommand(entry);
                if (command != null)
                {
                    finish = true;
                    //Call command
                    string[] commandArgs = queue.ToArray();
                    command.Process(commandArgs);
                }
            }
        }

        public void RegisterCommand(string commandName, IArgumentProcessor processor)
        {
            // A later registration under the same name replaces the earlier processor.
            _commands[commandName] = processor;
        }

        /// <summary>
        /// Method return a IArgumentProcessor based on a string
        /// </summary>
        private IArgumentProcessor GetCommand(string name)
        {
            IArgumentProcessor command = null;
            // An unknown name gives null, which tells CallHandlers to keep scanning the queue.
            if (_commands.ContainsKey(name))
            {
                command = _commands[name];
            }

            return command;
        }
    }
}
