using System.Collections.Concurrent;
using System.Text;

namespace SmartCon
{
    /// <summary>
    /// Provider that can be used to display the documentation
    /// </summary>
    public sealed class ArgumentHelpProvider
    {
        /// <summary>
        /// Examples and descriptions share one key; re-registering a key overwrites both, so each
        /// key appears once in the help text.
        /// </summary>
        private ConcurrentDictionary<string, string> _examples = new ConcurrentDictionary<string, string>();
        private ConcurrentDictionary<string, string> _documentation = new ConcurrentDictionary<string, string>();

        private TextIndent _indent = new TextIndent();
        private StringBuilder _builder = new StringBuilder();

        public ArgumentHelpProvider()
        {
            // Raised once here so every description is indented one level below its example line.
            _indent.IncreaseIndentationLevel();
        }

        /// <summary>
        /// Methode that can be used to add an argument and a description to the provider. 
        /// </summary>
        /// <param name="key">unique key for the argument</param>
        /// <param name="example">example shown for the user</param>
        /// <param name="description">description of the documentation</param>
        public void RegisterDocumentation(string key, string example, string description)
        {
            _examples[key] = example;
            _documentation[key] = description;
        }

        /// <summary>
        /// Builds the help text: each example on its own line, then its indented description and a
        /// blank line. Ordering follows dictionary enumeration, not registration order.
        /// </summary>
        public string GetDocumentation()
        {
            // The builder is reused, so clearing it keeps earlier calls from repeating their
            // output.
            _builder.Clear();
#pragma warning disable S3267
            foreach (var KeyExample in _examples)
            {
                _builder.AppendLine(_examples[KeyExample.Key]);
                // A key with an example but no description prints only the example line.
                if (_documentation.ContainsKey(KeyExample.Key))
                {
                    _builder.AppendLine(_indent.IndentInput(_documentation[KeyExample.Key]));
                    _builder.AppendLine();
                }
            }
#pragma warning restore

            return _builder.ToString();
        }
    }
}
