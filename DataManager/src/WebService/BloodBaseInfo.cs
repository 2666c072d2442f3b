namespace DataManager.WebService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1026")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syralia.com.cn/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RemoveBloodInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(StockBloodInfo))]
    public class BloodBaseInfo {
    }
}
