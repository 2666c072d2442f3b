namespace DataManager.Properties {
    using System;
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal Resources() {
        }
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("DataManager.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   按钮背景图。
        /// </summary>
        internal static System.Drawing.Bitmap ButtonBg {
            get {
                object obj = ResourceManager.GetObject("ButtonBg", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   ICD-10 字典的列（ExportDicList 的 JSON 数组）。
        /// </summary>
        internal static string Icd10Css {
            get {
                return ResourceManager.GetString("Icd10Css", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ICD-10 字典的数据（列名 → 值的 JSON 对象）。
        /// </summary>
        internal static string Icd10 {
            get {
                return ResourceManager.GetString("Icd10", resourceCulture);
            }
        }
    }
}
