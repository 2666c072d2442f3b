namespace Syralia.Json.Resources {
    using System;
    
    
    /// <summary>
    ///   一個強型別的資源類別，用以尋找當地語系化的字串等等。
    /// </summary>
    // 這個類別是自動產生的，是利用 StronglyTypedResourceBuilder
    // 類別透過像是 ResGen 或 Visual Studio 的工具來產生。
    // 若要加入或移除成員，請編輯您的 .ResX 檔，然後
    // 重新執行 ResGen (利用 /str 選項)，或重建您的 VS 專案。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class JsonException {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal JsonException() {
        }
        
        /// <summary>
        ///   傳回這個類別使用的快取的 ResourceManager 執行個體。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Syralia.Json.Resources.JsonException", typeof(JsonException).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   使用這個強型別資源類別，針對所有的資源查詢覆寫目前執行緒的 CurrentUICulture 屬性。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   參考類似 Path is not set. 的當地語系化字串。
        /// </summary>
        internal static string E000 {
            get {
                return ResourceManager.GetString("E000", resourceCulture);
            }
        }
        
        /// <summary>
        ///   參考類似 Occur at line {0}, column {1}. (Start from line {2}, column {3}.) 的當地語系化字串。
        /// </summary>
        internal static string E001 {
            get {
                return ResourceManager.GetString("E001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   參考類似 Unknown token &apos;{0}&apos;. 的當地語系化字串。
        /// </summary>
        internal static string E002 {
            get {
                return ResourceManager.GetString("E002", resourceCulture);
            }
        }
        
        /// <summary>
        ///   參考類似 Syntax error occur. 的當地語系化字串。
        /// </summary>
        internal static string E003 {
            get {
                return ResourceManager.GetString("E003", resourceCulture);
            }
        }
        
        /// <summary>
        ///   參考類似 Error while converting data type. 的當地語系化字串。
        /// </summary>
        internal static string E004 {
            get {
                return ResourceManager.GetString("E004", resourceCulture);
            }
        }
        
        /// <summary>
        ///   參考類似 The data type of the specified array is not correct. 的當地語系化字串。
        /// </summary>
        internal static string E005 {
            get {
                return ResourceManager.GetString("E005", resourceCulture);
            }
        }
        
        /// <summary>
        ///   參考類似 The specified data type is not correct. 的當地語系化字串。
        /// </summary>
        internal static string E006 {
            get {
                return ResourceManager.GetString("E006", resourceCulture);
            }
        }
        
        /// <summary>
        ///   參考類似 The specified member header: &apos;{0}&apos;.&quot;{1}&quot; was not found. 的當地語系化字串。
        /// </summary>
        internal static string E007 {
            get {
                return ResourceManager.GetString("E007", resourceCulture);
            }
        }
        
        /// <summary>
        ///   參考類似 Type is null. 的當地語系化字串。
        /// </summary>
        internal static string E008 {
            get {
                return ResourceManager.GetString("E008", resourceCulture);
            }
        }
        
        /// <summary>
        ///   參考類似 Expected to be {0}. 的當地語系化字串。
        /// </summary>
        internal static string E009 {
            get {
                return ResourceManager.GetString("E009", resourceCulture);
            }
        }
        
        /// <summary>
        ///   參考類似 The end position of the grammatical analysis does not correspond to the length of the string. 的當地語系化字串。
        /// </summary>
        internal static string E010 {
            get {
                return ResourceManager.GetString("E010", resourceCulture);
            }
        }
        
        /// <summary>
        ///   參考類似 Unknown type encountered while deserializing. 的當地語系化字串。
        /// </summary>
        internal static string E011 {
            get {
                return ResourceManager.GetString("E011", resourceCulture);
            }
        }
        
        /// <summary>
        ///   參考類似 lexer not be worked. 的當地語系化字串。
        /// </summary>
        internal static string E012 {
            get {
                return ResourceManager.GetString("E012", resourceCulture);
            }
        }
        
        /// <summary>
        ///   參考類似 Numerical conversion error. 的當地語系化字串。
        /// </summary>
        internal static string E013 {
            get {
                return ResourceManager.GetString("E013", resourceCulture);
            }
        }
        
        /// <summary>
        ///   參考類似 Array name or array row mismatch supplied array length. 的當地語系化字串。
        /// </summary>
        internal static string E014 {
            get {
                return ResourceManager.GetString("E014", resourceCulture);
            }
        }
        
        /// <summary>
        ///   參考類似 While deserializing, the data source has run out. 的當地語系化字串。
        /// </summary>
        internal static string E015 {
            get {
                return ResourceManager.GetString("E015", resourceCulture);
            }
        }
        
        /// <summary>
        ///   參考類似 Unexpected termination lexer analysis. 的當地語系化字串。
        /// </summary>
        internal static string E016 {
            get {
                return ResourceManager.GetString("E016", resourceCulture);
            }
        }
        
        /// <summary>
        ///   參考類似 (Cannot be nested reoccurring.) 的當地語系化字串。
        /// </summary>
        internal static string E017 {
            get {
                return ResourceManager.GetString("E017", resourceCulture);
            }
        }
        
        /// <summary>
        ///   參考類似 in this case (There is no use here Array.) 的當地語系化字串。
        /// </summary>
        internal static string E018 {
            get {
                return ResourceManager.GetString("E018", resourceCulture);
            }
        }
        
        /// <summary>
        ///   參考類似 (Json Key can&apos;t takes {0}.) 的當地語系化字串。
        /// </summary>
        internal static string E019 {
            get {
                return ResourceManager.GetString("E019", resourceCulture);
            }
        }
        
        /// <summary>
        ///   參考類似 (The {0} parameter is out of range.) 的當地語系化字串。
        /// </summary>
        internal static string E020 {
            get {
                return ResourceManager.GetString("E020", resourceCulture);
            }
        }
        
        /// <summary>
        ///   參考類似 It can&apos;t be a {0} or {1}, Because of a name that did not auto expansion capacity. 的當地語系化字串。
        /// </summary>
        internal static string E021 {
            get {
                return ResourceManager.GetString("E021", resourceCulture);
            }
        }
        
        /// <summary>
        ///   參考類似 (The number of characters to be read from the stream can is {0}.) 的當地語系化字串。
        /// </summary>
        internal static string E022 {
            get {
                return ResourceManager.GetString("E022", resourceCulture);
            }
        }
        
        /// <summary>
        ///   參考類似 Error creating object from Json Type. 的當地語系化字串。
        /// </summary>
        internal static string E023 {
            get {
                return ResourceManager.GetString("E023", resourceCulture);
            }
        }
        
        /// <summary>
        ///   參考類似 The converter algorithm can&apos;t to be a &quot;&quot;. 的當地語系化字串。
        /// </summary>
        internal static string E024 {
            get {
                return ResourceManager.GetString("E024", resourceCulture);
            }
        }
        
        /// <summary>
        ///   參考類似 (The number of characters to back-off of the stream can is {0}.) 的當地語系化字串。
        /// </summary>
        internal static string E025 {
            get {
                return ResourceManager.GetString("E025", resourceCulture);
            }
        }
    }
}
