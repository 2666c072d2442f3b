/*
 * Marker attribute for fields or properties that attribute-aware serialization leaves out of the
 * JSON.
 */
namespace Syralia.Json
{
    [System.AttributeUsage(System.AttributeTargets.Property | System.AttributeTargets.Field, AllowMultiple = false)]
    public sealed class JsonIgnoreAttribute : System.Attribute
    {

        public JsonIgnoreAttribute()
        {
        }
    }
}
