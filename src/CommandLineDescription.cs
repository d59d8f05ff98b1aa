namespace SmartCon
{
    /// <summary>
    /// Describes how the arguments of a command line are written, for example "--" and "=".
    /// </summary>
    public class CommandLineDescription
    {
        /// <summary>
        /// Prefix that marks a key, for example "--".
        /// </summary>
        public string KeyPrefix { get; set; }

        /// <summary>
        /// Separator between a key and its value, for example "=".
        /// </summary>
        public string KeyValueSeparator { get; set; }
    }
}
