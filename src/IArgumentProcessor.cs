namespace SmartCon
{
    /// <summary>
    /// Processes the arguments that follow a command name.
    /// </summary>
    public interface IArgumentProcessor
    {
        /// <summary>
        /// Called with the arguments after the command name.
        /// </summary>
        void Process(string[] args);
    }
}
