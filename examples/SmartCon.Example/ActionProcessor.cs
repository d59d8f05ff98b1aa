using System;

namespace SmartCon.Example
{
    /// <summary>
    /// Command processor that runs the action it was given on the command's arguments.
    /// </summary>
    public class ActionProcessor : IArgumentProcessor
    {
        private readonly Action<string[]> _action;

        public ActionProcessor(Action<string[]> action)
        {
            _action = action;
        }

        public void Process(string[] args)
        {
            _action(args);
        }
    }
}
