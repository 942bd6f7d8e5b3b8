namespace TalviTec.PPSP.PrintService {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.talvitec.co.jp/2008/ppsp/print")]
    [System.Xml.Serialization.XmlRootAttribute("getReadTintCurveList", Namespace="http://www.talvitec.co.jp/2008/ppsp/print", IsNullable=false)]
    public partial class getReadTintCurveListRequest {
        
        private PropDict propsField;
        
        /// <remarks/>
        public PropDict props {
            get {
                return this.propsField;
            }
            set {
                this.propsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.talvitec.co.jp/2008/ppsp/print")]
    [System.Xml.Serialization.XmlRootAttribute("getReadTintCurveListResponse", Namespace="http://www.talvitec.co.jp/2008/ppsp/print", IsNullable=false)]
    public partial class getReadTintCurveListResponse {
        
        private ResourceResult statusField;
        
        private PropArray resTintInfoField;
        
        private PropDict resInfoField;
        
        /// <remarks/>
        public ResourceResult status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        /// <remarks/>
        public PropArray resTintInfo {
            get {
                return this.resTintInfoField;
            }
            set {
                this.resTintInfoField = value;
            }
        }
        
        /// <remarks/>
        public PropDict resInfo {
            get {
                return this.resInfoField;
            }
            set {
                this.resInfoField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.talvitec.co.jp/2008/ppsp/print")]
    [System.Xml.Serialization.XmlRootAttribute("createSpotColorUserTint", Namespace="http://www.talvitec.co.jp/2008/ppsp/print", IsNullable=false)]
    public partial class createSpotColorUserTintRequest {
        
        private bool bForceField;
        
        private PropDict dictField;
        
        /// <remarks/>
        public bool bForce {
            get {
                return this.bForceField;
            }
            set {
                this.bForceField = value;
            }
        }
        
        /// <remarks/>
        public PropDict dict {
            get {
                return this.dictField;
            }
            set {
                this.dictField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.talvitec.co.jp/2008/ppsp/print")]
    [System.Xml.Serialization.XmlRootAttribute("createSpotColorUserTintResponse", Namespace="http://www.talvitec.co.jp/2008/ppsp/print", IsNullable=false)]
    public partial class createSpotColorUserTintResponse {
        
        private ResourceResult resultField;
        
        /// <remarks/>
        public ResourceResult result {
            get {
                return this.resultField;
            }
            set {
                this.resultField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.talvitec.co.jp/2008/ppsp/print")]
    [System.Xml.Serialization.XmlRootAttribute("deleteSpotColorUserTint", Namespace="http://www.talvitec.co.jp/2008/ppsp/print", IsNullable=false)]
    public partial class deleteSpotColorUserTintRequest {
        
        private bool bForceField;
        
        private PropDict propsField;
        
        /// <remarks/>
        public bool bForce {
            get {
                return this.bForceField;
            }
            set {
                this.bForceField = value;
            }
        }
        
        /// <remarks/>
        public PropDict props {
            get {
                return this.propsField;
            }
            set {
                this.propsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.talvitec.co.jp/2008/ppsp/print")]
    [System.Xml.Serialization.XmlRootAttribute("deleteSpotColorUserTintResponse", Namespace="http://www.talvitec.co.jp/2008/ppsp/print", IsNullable=false)]
    public partial class deleteSpotColorUserTintResponse {
        
        private ResourceResult resultField;
        
        /// <remarks/>
        public ResourceResult result {
            get {
                return this.resultField;
            }
            set {
                this.resultField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.talvitec.co.jp/2008/ppsp/print")]
    [System.Xml.Serialization.XmlRootAttribute("copySpotColorUserTint", Namespace="http://www.talvitec.co.jp/2008/ppsp/print", IsNullable=false)]
    public partial class copySpotColorUserTintRequest {
        
        private bool bForceField;
        
        private PropDict propsField;
        
        /// <remarks/>
        public bool bForce {
            get {
                return this.bForceField;
            }
            set {
                this.bForceField = value;
            }
        }
        
        /// <remarks/>
        public PropDict props {
            get {
                return this.propsField;
            }
            set {
                this.propsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.talvitec.co.jp/2008/ppsp/print")]
    [System.Xml.Serialization.XmlRootAttribute("copySpotColorUserTintResponse", Namespace="http://www.talvitec.co.jp/2008/ppsp/print", IsNullable=false)]
    public partial class copySpotColorUserTintResponse {
        
        private ResourceResult resultField;
        
        /// <remarks/>
        public ResourceResult result {
            get {
                return this.resultField;
            }
            set {
                this.resultField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.talvitec.co.jp/2008/ppsp/print")]
    [System.Xml.Serialization.XmlRootAttribute("spotDataInit", Namespace="http://www.talvitec.co.jp/2008/ppsp/print", IsNullable=false)]
    public partial class spotDataInitRequest {
        
        private PropDict propsField;
        
        /// <remarks/>
        public PropDict props {
            get {
                return this.propsField;
            }
            set {
                this.propsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.talvitec.co.jp/2008/ppsp/print")]
    [System.Xml.Serialization.XmlRootAttribute("spotDataInitResponse", Namespace="http://www.talvitec.co.jp/2008/ppsp/print", IsNullable=false)]
    public partial class spotDataInitResponse {
        
        private ResourceResult resultField;
        
        /// <remarks/>
        public ResourceResult result {
            get {
                return this.resultField;
            }
            set {
                this.resultField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.talvitec.co.jp/2008/ppsp/print")]
    [System.Xml.Serialization.XmlRootAttribute("spotDataEnd", Namespace="http://www.talvitec.co.jp/2008/ppsp/print", IsNullable=false)]
    public partial class spotDataEndRequest {
        
        private PropDict propsField;
        
        /// <remarks/>
        public PropDict props {
            get {
                return this.propsField;
            }
            set {
                this.propsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.talvitec.co.jp/2008/ppsp/print")]
    [System.Xml.Serialization.XmlRootAttribute("spotDataEndResponse", Namespace="http://www.talvitec.co.jp/2008/ppsp/print", IsNullable=false)]
    public partial class spotDataEndResponse {
        
        private ResourceResult resultField;
        
        /// <remarks/>
        public ResourceResult result {
            get {
                return this.resultField;
            }
            set {
                this.resultField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.talvitec.co.jp/2008/ppsp/print")]
    [System.Xml.Serialization.XmlRootAttribute("deleteCmsSpotData", Namespace="http://www.talvitec.co.jp/2008/ppsp/print", IsNullable=false)]
    public partial class deleteCmsSpotDataRequest {
        
        private PropDict dictField;
        
        /// <remarks/>
        public PropDict dict {
            get {
                return this.dictField;
            }
            set {
                this.dictField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.talvitec.co.jp/2008/ppsp/print")]
    [System.Xml.Serialization.XmlRootAttribute("deleteCmsSpotDataResponse", Namespace="http://www.talvitec.co.jp/2008/ppsp/print", IsNullable=false)]
    public partial class deleteCmsSpotDataResponse {
        
        private CmsResResult resultField;
        
        /// <remarks/>
        public CmsResResult result {
            get {
                return this.resultField;
            }
            set {
                this.resultField = value;
            }
        }
    }
}
