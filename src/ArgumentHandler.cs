namespace SmartCon
{
    /// <summary>
    /// Handler that receives the value of an argument.
    /// </summary>
    /// <param name="value">value given for the argument</param>
    public delegate void ArgumentHandler(string value);
}
