namespace Syralia.Json
{
    /// <summary>
    /// This class represents the resource manager for the
    /// JsonException resources.
    /// </summary>
    internal static class ExceptionManager
    {
        /// <summary>
        /// Raise an exception
        /// </summary>
        /// <param name="id">a unique id</param>
        /// <param name="innerException">Inner Exception</param>
        /// <returns></returns>
        internal static JsonException Raise(string id, System.Exception innerException)
        {
            // Looks up the message by id in the current thread's UI-independent culture
            // (CurrentCulture), so the text follows the caller's regional setting. The lookup
            // result is used as is, so an id with no resource entry gives a message built from a
            // null string.
            return new JsonException(resourceManager.GetString(id, System.Threading.Thread.CurrentThread.CurrentCulture), innerException);
        }

        /// <summary>
        /// Raise an exception
        /// </summary>
        /// <param name="id">a unique id</param>
        /// <param name="innerException">Inner Exception</param>
        /// <param name="message">message</param>
        /// <returns></returns>
        internal static JsonException Raise(string id, System.Exception innerException, string message)
        {
            // The extra detail is appended in square brackets after the localized text, for
            // example "text[detail]".
            return new JsonException(resourceManager.GetString(id, System.Threading.Thread.CurrentThread.CurrentCulture) + "[" + message + "]", innerException);
        }

        /// <summary>
        /// The resource base name must match the embedded resource in this assembly, or every
        /// lookup fails at run time.
        /// </summary>
        private static System.Resources.ResourceManager resourceManager = new System.Resources.ResourceManager("Syralia.Json.Resources.JsonException", System.Reflection.Assembly.GetExecutingAssembly());
    }
}
