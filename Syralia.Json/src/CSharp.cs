namespace Syralia.Json
{
    /// <summary>
    /// This class is for serializing CSharp
    /// </summary>
    public static class CSharp
    {
        /// <summary>
        /// Deserialize C# source code (no include namespace) to object.
        /// </summary>
        /// <param name="s">C# source code</param>
        /// <param name="type">Type</param> 
        /// <returns>object</returns>
        public static System.Object Deserialize(System.String s, System.Type type)
        {
            // A new deserializer is created for each call, so no state is shared between calls.
            CSharpConverter.Deserializer deserializer = new CSharpConverter.Deserializer();
            return deserializer.Deserialize(s, type);
        }

        /// <summary>
        /// Serialize C# source code (no include namespace)
        /// </summary>
        /// <param name="o"></param>
        /// <returns></returns>
        public static System.String Serialize(System.Object o)
        {
            // This overload never honors JsonIgnoreAttribute; all fields and properties are
            // written.
            CSharpConverter.Serializer serializer = new CSharpConverter.Serializer(o, false);
            return serializer.Value;
        }

        /// <summary>
        /// Serialize C# source code (no include namespace)
        /// </summary>
        /// <param name="o"></param>
        /// <param name="jsonAttribute">Serialize use the property JsonIgnoreAttribute</param>
        /// <returns></returns>
        public static System.String Serialize(object o, bool jsonAttribute)
        {
            CSharpConverter.Serializer serializer = new CSharpConverter.Serializer(o, jsonAttribute);
            return serializer.Value;
        }

        /// <summary>
        /// Serialize C# source code (no include namespace)
        /// </summary>
        /// <param name="o"></param>
        /// <returns></returns>
        public static System.Text.StringBuilder SerializeToStringBuilder(System.Object o)
        {
            CSharpConverter.Serializer serializer = new CSharpConverter.Serializer(o, false);
            // Returns the builder itself rather than a string, so the caller can append to it
            // without an extra copy.
            return serializer.ValueOfStringBuilder;
        }

        /// <summary>
        /// Serialize C# source code (no include namespace)
        /// </summary>
        /// <param name="o"></param>
        /// <param name="jsonAttribute">Serialize use the property JsonIgnoreAttribute</param>
        /// <returns></returns>
        public static System.Text.StringBuilder SerializeToStringBuilder(object o, bool jsonAttribute)
        {
            CSharpConverter.Serializer serializer = new CSharpConverter.Serializer(o, jsonAttribute);
            return serializer.ValueOfStringBuilder;
        }
    }
}
