namespace Syralia.Json
{
    /// <summary>
    /// This class represents a JSON exception.
    /// </summary>
    [System.SerializableAttribute]
    internal class JsonException : System.SystemException
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="message">message</param>
        /// <param name="innerException">Inner Exception</param>
        internal JsonException(System.String message, System.Exception innerException)
            : base(message, innerException)
        {
        }
    }
}
