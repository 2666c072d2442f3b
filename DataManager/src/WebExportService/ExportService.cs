#pragma warning disable 1591

namespace DataManager.WebExportService {
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// The blood centre's export service: the hospital's settings and dictionaries. Each call
    /// carries the user's name and password in the UsernamePasswordHeader.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ExportServiceSoap", Namespace="http://www.syralia.com.cn/")]
    public partial class ExportService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private UsernamePasswordHeader usernamePasswordHeaderValueField;
        
        /// <remarks/>
        public ExportService() {
            this.Url = global::DataManager.Properties.Settings.Default.DataManager_WebExportService_ExportService;
        }
        
        public UsernamePasswordHeader UsernamePasswordHeaderValue {
            get {
                return this.usernamePasswordHeaderValueField;
            }
            set {
                this.usernamePasswordHeaderValueField = value;
            }
        }
        
        /// <summary>
        /// The user of the header's name and password; the service refuses other credentials.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UsernamePasswordHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syralia.com.cn/Login", RequestNamespace="http://www.syralia.com.cn/", ResponseNamespace="http://www.syralia.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public UserInfo Login() {
            object[] results = this.Invoke("Login", new object[0]);
            return ((UserInfo)(results[0]));
        }
        
        /// <summary>
        /// The hospital's System_TextPost: "0" for code and name columns, "1" for id columns.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UsernamePasswordHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syralia.com.cn/SelectSystemSettingsInfos", RequestNamespace="http://www.syralia.com.cn/", ResponseNamespace="http://www.syralia.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string SelectSystemSettingsInfos(string hospitalId) {
            object[] results = this.Invoke("SelectSystemSettingsInfos", new object[] {
                        hospitalId});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// The hospital's dictionaries, a JSON object of name → id.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UsernamePasswordHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syralia.com.cn/SelectSettingsEntityDics", RequestNamespace="http://www.syralia.com.cn/", ResponseNamespace="http://www.syralia.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string SelectSettingsEntityDics(string hospitalId) {
            object[] results = this.Invoke("SelectSettingsEntityDics", new object[] {
                        hospitalId});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// One dictionary: its columns (CSS) and its rows (DATA, JSON of column name → values).
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UsernamePasswordHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syralia.com.cn/SelectAttrAndCss", RequestNamespace="http://www.syralia.com.cn/", ResponseNamespace="http://www.syralia.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DataAndCss SelectAttrAndCss(string hospitalId, decimal id) {
            object[] results = this.Invoke("SelectAttrAndCss", new object[] {
                        hospitalId,
                        id});
            return ((DataAndCss)(results[0]));
        }
    }
}

#pragma warning restore 1591
