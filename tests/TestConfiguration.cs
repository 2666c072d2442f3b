using System.Runtime.CompilerServices;

namespace System.Runtime.CompilerServices
{
    [AttributeUsage(AttributeTargets.Method, Inherited = false)]
    internal sealed class ModuleInitializerAttribute : Attribute
    {
    }
}

namespace Tests
{
    internal static class TestConfiguration
    {
        /// <summary>
        /// Once System.Web starts (a web control, FormsAuthentication, the web service client),
        /// Mono reads configuration through it and no longer from the tests' App.config; so
        /// ExcelToData reads validRow from there as soon as the tests are loaded.
        /// </summary>
        [ModuleInitializer]
        internal static void ReadAppConfig()
        {
            RuntimeHelpers.RunClassConstructor(typeof(DataManager.ExcelToData).TypeHandle);
        }
    }
}
