#pragma warning disable 1591

namespace ISelect_frame2.ISelect {
    using System.Diagnostics;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.fundselector.example/iSelectSvc/Correlations")]
    public partial class Product {
        
        private string productCodeField;
        
        private Product_Types productTypesField;
        
        private bool productTypesSpecifiedField;
        
        private string currencyField;
        
        /// <remarks/>
        public string productCode {
            get {
                return this.productCodeField;
            }
            set {
                this.productCodeField = value;
            }
        }
        
        /// <remarks/>
        public Product_Types productTypes {
            get {
                return this.productTypesField;
            }
            set {
                this.productTypesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool productTypesSpecified {
            get {
                return this.productTypesSpecifiedField;
            }
            set {
                this.productTypesSpecifiedField = value;
            }
        }
        
        /// <remarks/>
        public string currency {
            get {
                return this.currencyField;
            }
            set {
                this.currencyField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.fundselector.example/iSelectSvc/Correlations")]
    public enum Product_Types {
        
        /// <remarks/>
        FONDI,
        
        /// <remarks/>
        GP,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.fundselector.example/iSelectSvc/Correlations")]
    public partial class Asset {
        
        private string assetCodeField;
        
        /// <remarks/>
        public string assetCode {
            get {
                return this.assetCodeField;
            }
            set {
                this.assetCodeField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.fundselector.example/iSelectSvc/Correlations")]
    public partial class Currency {
        
        private string currencyField;
        
        /// <remarks/>
        public string currency {
            get {
                return this.currencyField;
            }
            set {
                this.currencyField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.fundselector.example/iSelectSvc/Correlations")]
    public enum TimeHorizon {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("6M")]
        _6M,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3Y")]
        _3Y,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.fundselector.example/iSelectSvc/Correlations")]
    public partial class CorrelationPair {
        
        private string firstCodeField;
        
        private string secondCodeField;
        
        private double correlationField;
        
        private bool correlationSpecifiedField;
        
        /// <remarks/>
        public string firstCode {
            get {
                return this.firstCodeField;
            }
            set {
                this.firstCodeField = value;
            }
        }
        
        /// <remarks/>
        public string secondCode {
            get {
                return this.secondCodeField;
            }
            set {
                this.secondCodeField = value;
            }
        }
        
        /// <remarks/>
        public double correlation {
            get {
                return this.correlationField;
            }
            set {
                this.correlationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool correlationSpecified {
            get {
                return this.correlationSpecifiedField;
            }
            set {
                this.correlationSpecifiedField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.fundselector.example/iSelectSvc/Correlations")]
    public partial class ProductsCorrelationOutput {
        
        private CorrelationPair[] correlationsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("correlations")]
        public CorrelationPair[] correlations {
            get {
                return this.correlationsField;
            }
            set {
                this.correlationsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.fundselector.example/iSelectSvc/Correlations")]
    public partial class AssetsCorrelationOutput {
        
        private CorrelationPair[] correlationsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("correlations")]
        public CorrelationPair[] correlations {
            get {
                return this.correlationsField;
            }
            set {
                this.correlationsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.fundselector.example/iSelectSvc/Correlations")]
    public partial class CurrenciesCorrelationOutput {
        
        private CorrelationPair[] correlationsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("correlations")]
        public CorrelationPair[] correlations {
            get {
                return this.correlationsField;
            }
            set {
                this.correlationsField = value;
            }
        }
    }
}
