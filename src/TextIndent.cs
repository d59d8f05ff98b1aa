namespace SmartCon
{
    /// <summary>
    /// Indents text by four spaces per indentation level.
    /// </summary>
    public class TextIndent
    {
        private int _indentationLevel = 0;

        /// <summary>
        /// Raises the indentation level by one.
        /// </summary>
        public void IncreaseIndentationLevel()
        {
            _indentationLevel++;
        }

        /// <summary>
        /// Returns the input with the indentation put before each of its lines.
        /// </summary>
        public string IndentInput(string input)
        {
            string indentation = new string(' ', _indentationLevel * 4);
            return indentation + input.Replace("\n", "\n" + indentation);
        }
    }
}
