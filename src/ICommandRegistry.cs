namespace SmartCon
{
    /// <summary>
    /// Registry of named commands.
    /// </summary>
    public interface ICommandRegistry
    {
        /// <summary>
        /// Registers a processor under a command name.
        /// </summary>
        void RegisterCommand(string commandName, IArgumentProcessor processor);
    }
}
