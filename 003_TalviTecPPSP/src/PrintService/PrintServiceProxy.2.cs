namespace TalviTec.PPSP.PrintService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ResourceResult", Namespace="http://talvitec.co.jp/2008/03/PrintServiceMFD")]
    [System.SerializableAttribute()]
    public enum ResourceResult : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FXZrRESULT_NORMAL = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FXZrRESULT_CAVITY = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FXZrRESULT_PROPOVERWRITE = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FXZrRESULT_STORECONDFAIL = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FXZrRESULT_GRPDUPLICATE = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FXZrRESULT_RGNOVERWRAP = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FXZrRESULT_OTHERERR = 6,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://talvitec.co.jp/2008/03/PrintServiceMFD")]
    [System.Xml.Serialization.XmlRootAttribute("GetPrinterResourceListRequest", Namespace="http://talvitec.co.jp/2008/03/PrintServiceMFD", IsNullable=false)]
    public partial class GetPrinterResourceListRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public uint iotid;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int type;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string rscSetName;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://talvitec.co.jp/2008/03/PrintServiceMFD")]
    [System.Xml.Serialization.XmlRootAttribute("GetPrinterResourceListResponse", Namespace="http://talvitec.co.jp/2008/03/PrintServiceMFD", IsNullable=false)]
    public partial class GetPrinterResourceListResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ResourceResult status;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PropArray resInfo;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://talvitec.co.jp/2008/03/PrintServiceMFD")]
    [System.Xml.Serialization.XmlRootAttribute("GetStkResourceListRequest", Namespace="http://talvitec.co.jp/2008/03/PrintServiceMFD", IsNullable=false)]
    public partial class GetStkResourceListRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public uint type;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string select;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://talvitec.co.jp/2008/03/PrintServiceMFD")]
    [System.Xml.Serialization.XmlRootAttribute("GetStkResourceListResponse", Namespace="http://talvitec.co.jp/2008/03/PrintServiceMFD", IsNullable=false)]
    public partial class GetStkResourceListResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ServiceResult status;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PropArray resInfo;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://talvitec.co.jp/2008/03/PrintServiceMFD")]
    [System.Xml.Serialization.XmlRootAttribute("GetStkCfResourceListRequest", Namespace="http://talvitec.co.jp/2008/03/PrintServiceMFD", IsNullable=false)]
    public partial class GetStkCfResourceListRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public uint type;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string select;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://talvitec.co.jp/2008/03/PrintServiceMFD")]
    [System.Xml.Serialization.XmlRootAttribute("GetStkCfResourceListResponse", Namespace="http://talvitec.co.jp/2008/03/PrintServiceMFD", IsNullable=false)]
    public partial class GetStkCfResourceListResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ServiceResult status;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PropArray resInfo;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://talvitec.co.jp/2008/03/PrintServiceMFD")]
    [System.Xml.Serialization.XmlRootAttribute("getStockCalibInfoRequest", Namespace="http://talvitec.co.jp/2008/03/PrintServiceMFD", IsNullable=false)]
    public partial class getStockCalibInfoRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PropDict props;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://talvitec.co.jp/2008/03/PrintServiceMFD")]
    [System.Xml.Serialization.XmlRootAttribute("getStockCalibInfoResponse", Namespace="http://talvitec.co.jp/2008/03/PrintServiceMFD", IsNullable=false)]
    public partial class getStockCalibInfoResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ResourceResult status;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PropDict info;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://talvitec.co.jp/2008/03/PrintServiceMFD")]
    [System.Xml.Serialization.XmlRootAttribute("SetStkCfResourceListRequest", Namespace="http://talvitec.co.jp/2008/03/PrintServiceMFD", IsNullable=false)]
    public partial class SetStkCfResourceListRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public uint type;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string select;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PropDict list;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool bForce;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://talvitec.co.jp/2008/03/PrintServiceMFD")]
    [System.Xml.Serialization.XmlRootAttribute("SetStkCfResourceListResponse", Namespace="http://talvitec.co.jp/2008/03/PrintServiceMFD", IsNullable=false)]
    public partial class SetStkCfResourceListResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PropDict props;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://talvitec.co.jp/2008/03/PrintServiceMFD", ConfigurationName="PrintService.PrintServicePortType")]
    public interface PrintServicePortType {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://talvitec.co.jp/2008/03/PrintServiceMFD/PrintServicePortType/GetPrinterResou" +
            "rceList", ReplyAction="http://talvitec.co.jp/2008/03/PrintServiceMFD/PrintServicePortType/GetPrinterResou" +
            "rceListResponse")]
        GetPrinterResourceListResponse GetPrinterResourceList(GetPrinterResourceListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://talvitec.co.jp/2008/03/PrintServiceMFD/PrintServicePortType/GetPrinterResou" +
            "rceList", ReplyAction="http://talvitec.co.jp/2008/03/PrintServiceMFD/PrintServicePortType/GetPrinterResou" +
            "rceListResponse", AsyncPattern=true)]
        System.IAsyncResult BeginGetPrinterResourceList(GetPrinterResourceListRequest request, System.AsyncCallback callback, object asyncState);
        
        GetPrinterResourceListResponse EndGetPrinterResourceList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://talvitec.co.jp/2008/03/PrintServiceMFD/PrintServicePortType/GetStkResource" +
            "List", ReplyAction="http://talvitec.co.jp/2008/03/PrintServiceMFD/PrintServicePortType/GetStkResource" +
            "ListResponse")]
        GetStkResourceListResponse GetStkResourceList(GetStkResourceListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://talvitec.co.jp/2008/03/PrintServiceMFD/PrintServicePortType/GetStkResource" +
            "List", ReplyAction="http://talvitec.co.jp/2008/03/PrintServiceMFD/PrintServicePortType/GetStkResource" +
            "ListResponse", AsyncPattern=true)]
        System.IAsyncResult BeginGetStkResourceList(GetStkResourceListRequest request, System.AsyncCallback callback, object asyncState);
        
        GetStkResourceListResponse EndGetStkResourceList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://talvitec.co.jp/2008/03/PrintServiceMFD/PrintServicePortType/GetStkCfResour" +
            "ceList", ReplyAction="http://talvitec.co.jp/2008/03/PrintServiceMFD/PrintServicePortType/GetStkCfResour" +
            "ceListResponse")]
        GetStkCfResourceListResponse GetStkCfResourceList(GetStkCfResourceListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://talvitec.co.jp/2008/03/PrintServiceMFD/PrintServicePortType/GetStkCfResour" +
            "ceList", ReplyAction="http://talvitec.co.jp/2008/03/PrintServiceMFD/PrintServicePortType/GetStkCfResour" +
            "ceListResponse", AsyncPattern=true)]
        System.IAsyncResult BeginGetStkCfResourceList(GetStkCfResourceListRequest request, System.AsyncCallback callback, object asyncState);
        
        GetStkCfResourceListResponse EndGetStkCfResourceList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://talvitec.co.jp/2008/03/PrintServiceMFD/PrintServicePortType/getStockCalibIn" +
            "fo", ReplyAction="http://talvitec.co.jp/2008/03/PrintServiceMFD/PrintServicePortType/getStockCalibIn" +
            "foResponse")]
        getStockCalibInfoResponse getStockCalibInfo(getStockCalibInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://talvitec.co.jp/2008/03/PrintServiceMFD/PrintServicePortType/getStockCalibIn" +
            "fo", ReplyAction="http://talvitec.co.jp/2008/03/PrintServiceMFD/PrintServicePortType/getStockCalibIn" +
            "foResponse", AsyncPattern=true)]
        System.IAsyncResult BegingetStockCalibInfo(getStockCalibInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        getStockCalibInfoResponse EndgetStockCalibInfo(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(Action="http://talvitec.co.jp/2008/03/PrintServiceMFD/PrintServicePortType/GetTrayInfoLi" +
            "st", ReplyAction="http://talvitec.co.jp/2008/03/PrintServiceMFD/PrintServicePortType/GetTrayInfoLi" +
            "stResponse")]
        PropArray GetTrayInfoList(out ServiceResult status, uint type);

        [System.ServiceModel.OperationContractAttribute(Action="http://talvitec.co.jp/2008/03/PrintServiceMFD/PrintServicePortType/GetTrayInfoLi" +
            "st", ReplyAction="http://talvitec.co.jp/2008/03/PrintServiceMFD/PrintServicePortType/GetTrayInfoLi" +
            "stResponse", AsyncPattern=true)]
        System.IAsyncResult BeginGetTrayInfoList(uint type, System.AsyncCallback callback, object asyncState);

        PropArray EndGetTrayInfoList(out ServiceResult status, System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(Action="http://talvitec.co.jp/2008/03/PrintServiceMFD/PrintServicePortType/SetTrayInfoLi" +
            "st", ReplyAction="http://talvitec.co.jp/2008/03/PrintServiceMFD/PrintServicePortType/SetTrayInfoLi" +
            "stResponse")]
        PropDict SetTrayInfoList(uint type, PropArray list, PropDict stock);

        [System.ServiceModel.OperationContractAttribute(Action="http://talvitec.co.jp/2008/03/PrintServiceMFD/PrintServicePortType/SetTrayInfoLi" +
            "st", ReplyAction="http://talvitec.co.jp/2008/03/PrintServiceMFD/PrintServicePortType/SetTrayInfoLi" +
            "stResponse", AsyncPattern=true)]
        System.IAsyncResult BeginSetTrayInfoList(uint type, PropArray list, PropDict stock, System.AsyncCallback callback, object asyncState);

        PropDict EndSetTrayInfoList(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(Action="http://talvitec.co.jp/2008/03/PrintServiceMFD/PrintServicePortType/ReleaseTrayIn" +
            "fo", ReplyAction="http://talvitec.co.jp/2008/03/PrintServiceMFD/PrintServicePortType/ReleaseTrayIn" +
            "foResponse")]
        PropDict ReleaseTrayInfo(uint type, uint tray);

        [System.ServiceModel.OperationContractAttribute(Action="http://talvitec.co.jp/2008/03/PrintServiceMFD/PrintServicePortType/ReleaseTrayIn" +
            "fo", ReplyAction="http://talvitec.co.jp/2008/03/PrintServiceMFD/PrintServicePortType/ReleaseTrayIn" +
            "foResponse", AsyncPattern=true)]
        System.IAsyncResult BeginReleaseTrayInfo(uint type, uint tray, System.AsyncCallback callback, object asyncState);

        PropDict EndReleaseTrayInfo(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(Action="http://talvitec.co.jp/2008/03/PrintServiceMFD/PrintServicePortType/GetCalibratio" +
            "nList", ReplyAction="http://talvitec.co.jp/2008/03/PrintServiceMFD/PrintServicePortType/GetCalibratio" +
            "nListResponse")]
        PropArray GetCalibrationList(out ServiceResult status, uint type);

        [System.ServiceModel.OperationContractAttribute(Action="http://talvitec.co.jp/2008/03/PrintServiceMFD/PrintServicePortType/GetCalibratio" +
            "nList", ReplyAction="http://talvitec.co.jp/2008/03/PrintServiceMFD/PrintServicePortType/GetCalibratio" +
            "nListResponse", AsyncPattern=true)]
        System.IAsyncResult BeginGetCalibrationList(uint type, System.AsyncCallback callback, object asyncState);

        PropArray EndGetCalibrationList(out ServiceResult status, System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(Action="http://talvitec.co.jp/2008/03/PrintServiceMFD/PrintServicePortType/SetStkResourc" +
            "eList", ReplyAction="http://talvitec.co.jp/2008/03/PrintServiceMFD/PrintServicePortType/SetStkResourc" +
            "eListResponse")]
        PropDict SetStkResourceList(uint type, PropDict list);

        [System.ServiceModel.OperationContractAttribute(Action="http://talvitec.co.jp/2008/03/PrintServiceMFD/PrintServicePortType/SetStkResourc" +
            "eList", ReplyAction="http://talvitec.co.jp/2008/03/PrintServiceMFD/PrintServicePortType/SetStkResourc" +
            "eListResponse", AsyncPattern=true)]
        System.IAsyncResult BeginSetStkResourceList(uint type, PropDict list, System.AsyncCallback callback, object asyncState);

        PropDict EndSetStkResourceList(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(Action="http://talvitec.co.jp/2008/03/PrintServiceMFD/PrintServicePortType/SetStkCfResou" +
            "rceList", ReplyAction="http://talvitec.co.jp/2008/03/PrintServiceMFD/PrintServicePortType/SetStkCfResou" +
            "rceListResponse")]
        SetStkCfResourceListResponse SetStkCfResourceList(SetStkCfResourceListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://talvitec.co.jp/2008/03/PrintServiceMFD/PrintServicePortType/SetStkCfResou" +
            "rceList", ReplyAction="http://talvitec.co.jp/2008/03/PrintServiceMFD/PrintServicePortType/SetStkCfResou" +
            "rceListResponse", AsyncPattern=true)]
        System.IAsyncResult BeginSetStkCfResourceList(SetStkCfResourceListRequest request, System.AsyncCallback callback, object asyncState);
        
        SetStkCfResourceListResponse EndSetStkCfResourceList(System.IAsyncResult result);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface PrintServicePortTypeChannel : PrintServicePortType, System.ServiceModel.IClientChannel {
    }
    
    /// <summary>
    /// This class was generated by a tool.
    ///</summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType {
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginGetPrinterResourceList(GetPrinterResourceListRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetPrinterResourceList(request, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetPrinterResourceList(uint iotid, int type, string rscSetName, System.AsyncCallback callback, object asyncState) {
            GetPrinterResourceListRequest inValue = new GetPrinterResourceListRequest();
            inValue.iotid = iotid;
            inValue.type = type;
            inValue.rscSetName = rscSetName;
            return ((PrintServicePortType)(this)).BeginGetPrinterResourceList(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetPrinterResourceListResponse PrintServicePortType.EndGetPrinterResourceList(System.IAsyncResult result) {
            return base.Channel.EndGetPrinterResourceList(result);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.PropArray EndGetPrinterResourceList(System.IAsyncResult result, out ResourceResult status) {
            TalviTec.PPSP.PrintService.GetPrinterResourceListResponse retVal = ((PrintServicePortType)(this)).EndGetPrinterResourceList(result);
            status = retVal.status;
            return retVal.resInfo;
        }
        
        private System.IAsyncResult OnBeginGetPrinterResourceList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            uint iotid = ((uint)(inValues[0]));
            int type = ((int)(inValues[1]));
            string rscSetName = ((string)(inValues[2]));
            return this.BeginGetPrinterResourceList(iotid, type, rscSetName, callback, asyncState);
        }
        
        private object[] OnEndGetPrinterResourceList(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ResourceResult status = this.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.ResourceResult>();
            TalviTec.PPSP.PrintService.PropArray retVal = this.EndGetPrinterResourceList(result, out status);
            return new object[] {
                    status,
                    retVal};
        }
        
        private void OnGetPrinterResourceListCompleted(object state) {
            if ((this.GetPrinterResourceListCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.GetPrinterResourceListCompleted(this, new GetPrinterResourceListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetPrinterResourceListAsync(uint iotid, int type, string rscSetName) {
            this.GetPrinterResourceListAsync(iotid, type, rscSetName, null);
        }
        
        public void GetPrinterResourceListAsync(uint iotid, int type, string rscSetName, object userState) {
            if ((this.onBeginGetPrinterResourceListDelegate == null)) {
                this.onBeginGetPrinterResourceListDelegate = new BeginOperationDelegate(this.OnBeginGetPrinterResourceList);
            }
            if ((this.onEndGetPrinterResourceListDelegate == null)) {
                this.onEndGetPrinterResourceListDelegate = new EndOperationDelegate(this.OnEndGetPrinterResourceList);
            }
            if ((this.onGetPrinterResourceListCompletedDelegate == null)) {
                this.onGetPrinterResourceListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetPrinterResourceListCompleted);
            }
            base.InvokeAsync(this.onBeginGetPrinterResourceListDelegate, new object[] {
                        iotid,
                        type,
                        rscSetName}, this.onEndGetPrinterResourceListDelegate, this.onGetPrinterResourceListCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetStkResourceListResponse PrintServicePortType.GetStkResourceList(GetStkResourceListRequest request) {
            return base.Channel.GetStkResourceList(request);
        }
        
        public TalviTec.PPSP.PrintService.PropArray GetStkResourceList(uint type, string select, out ServiceResult status) {
            GetStkResourceListRequest inValue = new GetStkResourceListRequest();
            inValue.type = type;
            inValue.select = select;
            TalviTec.PPSP.PrintService.GetStkResourceListResponse retVal = ((PrintServicePortType)(this)).GetStkResourceList(inValue);
            status = retVal.status;
            return retVal.resInfo;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginGetStkResourceList(GetStkResourceListRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetStkResourceList(request, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetStkResourceList(uint type, string select, System.AsyncCallback callback, object asyncState) {
            GetStkResourceListRequest inValue = new GetStkResourceListRequest();
            inValue.type = type;
            inValue.select = select;
            return ((PrintServicePortType)(this)).BeginGetStkResourceList(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetStkResourceListResponse PrintServicePortType.EndGetStkResourceList(System.IAsyncResult result) {
            return base.Channel.EndGetStkResourceList(result);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.PropArray EndGetStkResourceList(System.IAsyncResult result, out ServiceResult status) {
            TalviTec.PPSP.PrintService.GetStkResourceListResponse retVal = ((PrintServicePortType)(this)).EndGetStkResourceList(result);
            status = retVal.status;
            return retVal.resInfo;
        }
        
        private System.IAsyncResult OnBeginGetStkResourceList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            uint type = ((uint)(inValues[0]));
            string select = ((string)(inValues[1]));
            return this.BeginGetStkResourceList(type, select, callback, asyncState);
        }
        
        private object[] OnEndGetStkResourceList(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ServiceResult status = this.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.ServiceResult>();
            TalviTec.PPSP.PrintService.PropArray retVal = this.EndGetStkResourceList(result, out status);
            return new object[] {
                    status,
                    retVal};
        }
        
        private void OnGetStkResourceListCompleted(object state) {
            if ((this.GetStkResourceListCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.GetStkResourceListCompleted(this, new GetStkResourceListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetStkResourceListAsync(uint type, string select) {
            this.GetStkResourceListAsync(type, select, null);
        }
        
        public void GetStkResourceListAsync(uint type, string select, object userState) {
            if ((this.onBeginGetStkResourceListDelegate == null)) {
                this.onBeginGetStkResourceListDelegate = new BeginOperationDelegate(this.OnBeginGetStkResourceList);
            }
            if ((this.onEndGetStkResourceListDelegate == null)) {
                this.onEndGetStkResourceListDelegate = new EndOperationDelegate(this.OnEndGetStkResourceList);
            }
            if ((this.onGetStkResourceListCompletedDelegate == null)) {
                this.onGetStkResourceListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetStkResourceListCompleted);
            }
            base.InvokeAsync(this.onBeginGetStkResourceListDelegate, new object[] {
                        type,
                        select}, this.onEndGetStkResourceListDelegate, this.onGetStkResourceListCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetStkCfResourceListResponse PrintServicePortType.GetStkCfResourceList(GetStkCfResourceListRequest request) {
            return base.Channel.GetStkCfResourceList(request);
        }
        
        public TalviTec.PPSP.PrintService.PropArray GetStkCfResourceList(uint type, string select, out ServiceResult status) {
            GetStkCfResourceListRequest inValue = new GetStkCfResourceListRequest();
            inValue.type = type;
            inValue.select = select;
            TalviTec.PPSP.PrintService.GetStkCfResourceListResponse retVal = ((PrintServicePortType)(this)).GetStkCfResourceList(inValue);
            status = retVal.status;
            return retVal.resInfo;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginGetStkCfResourceList(GetStkCfResourceListRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetStkCfResourceList(request, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetStkCfResourceList(uint type, string select, System.AsyncCallback callback, object asyncState) {
            GetStkCfResourceListRequest inValue = new GetStkCfResourceListRequest();
            inValue.type = type;
            inValue.select = select;
            return ((PrintServicePortType)(this)).BeginGetStkCfResourceList(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetStkCfResourceListResponse PrintServicePortType.EndGetStkCfResourceList(System.IAsyncResult result) {
            return base.Channel.EndGetStkCfResourceList(result);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.PropArray EndGetStkCfResourceList(System.IAsyncResult result, out ServiceResult status) {
            TalviTec.PPSP.PrintService.GetStkCfResourceListResponse retVal = ((PrintServicePortType)(this)).EndGetStkCfResourceList(result);
            status = retVal.status;
            return retVal.resInfo;
        }
        
        private System.IAsyncResult OnBeginGetStkCfResourceList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            uint type = ((uint)(inValues[0]));
            string select = ((string)(inValues[1]));
            return this.BeginGetStkCfResourceList(type, select, callback, asyncState);
        }
        
        private object[] OnEndGetStkCfResourceList(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ServiceResult status = this.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.ServiceResult>();
            TalviTec.PPSP.PrintService.PropArray retVal = this.EndGetStkCfResourceList(result, out status);
            return new object[] {
                    status,
                    retVal};
        }
        
        private void OnGetStkCfResourceListCompleted(object state) {
            if ((this.GetStkCfResourceListCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.GetStkCfResourceListCompleted(this, new GetStkCfResourceListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetStkCfResourceListAsync(uint type, string select) {
            this.GetStkCfResourceListAsync(type, select, null);
        }
        
        public void GetStkCfResourceListAsync(uint type, string select, object userState) {
            if ((this.onBeginGetStkCfResourceListDelegate == null)) {
                this.onBeginGetStkCfResourceListDelegate = new BeginOperationDelegate(this.OnBeginGetStkCfResourceList);
            }
            if ((this.onEndGetStkCfResourceListDelegate == null)) {
                this.onEndGetStkCfResourceListDelegate = new EndOperationDelegate(this.OnEndGetStkCfResourceList);
            }
            if ((this.onGetStkCfResourceListCompletedDelegate == null)) {
                this.onGetStkCfResourceListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetStkCfResourceListCompleted);
            }
            base.InvokeAsync(this.onBeginGetStkCfResourceListDelegate, new object[] {
                        type,
                        select}, this.onEndGetStkCfResourceListDelegate, this.onGetStkCfResourceListCompletedDelegate, userState);
        }

        public TalviTec.PPSP.PrintService.PropArray GetTrayInfoList(out ServiceResult status, uint type) {
            return base.Channel.GetTrayInfoList(out status, type);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetTrayInfoList(uint type, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetTrayInfoList(type, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.PropArray EndGetTrayInfoList(out ServiceResult status, System.IAsyncResult result) {
            return base.Channel.EndGetTrayInfoList(out status, result);
        }

        private System.IAsyncResult OnBeginGetTrayInfoList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            uint type = ((uint)(inValues[0]));
            return this.BeginGetTrayInfoList(type, callback, asyncState);
        }

        private object[] OnEndGetTrayInfoList(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ServiceResult status = this.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.ServiceResult>();
            TalviTec.PPSP.PrintService.PropArray retVal = this.EndGetTrayInfoList(out status, result);
            return new object[] {
                    status,
                    retVal};
        }

        private void OnGetTrayInfoListCompleted(object state) {
            if ((this.GetTrayInfoListCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.GetTrayInfoListCompleted(this, new GetTrayInfoListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetTrayInfoListAsync(uint type) {
            this.GetTrayInfoListAsync(type, null);
        }

        public void GetTrayInfoListAsync(uint type, object userState) {
            if ((this.onBeginGetTrayInfoListDelegate == null)) {
                this.onBeginGetTrayInfoListDelegate = new BeginOperationDelegate(this.OnBeginGetTrayInfoList);
            }
            if ((this.onEndGetTrayInfoListDelegate == null)) {
                this.onEndGetTrayInfoListDelegate = new EndOperationDelegate(this.OnEndGetTrayInfoList);
            }
            if ((this.onGetTrayInfoListCompletedDelegate == null)) {
                this.onGetTrayInfoListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetTrayInfoListCompleted);
            }
            base.InvokeAsync(this.onBeginGetTrayInfoListDelegate, new object[] {
                        type}, this.onEndGetTrayInfoListDelegate, this.onGetTrayInfoListCompletedDelegate, userState);
        }

        public TalviTec.PPSP.PrintService.PropDict SetTrayInfoList(uint type, TalviTec.PPSP.PrintService.PropArray list, TalviTec.PPSP.PrintService.PropDict stock) {
            return base.Channel.SetTrayInfoList(type, list, stock);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSetTrayInfoList(uint type, TalviTec.PPSP.PrintService.PropArray list, TalviTec.PPSP.PrintService.PropDict stock, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetTrayInfoList(type, list, stock, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.PropDict EndSetTrayInfoList(System.IAsyncResult result) {
            return base.Channel.EndSetTrayInfoList(result);
        }

        private System.IAsyncResult OnBeginSetTrayInfoList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            uint type = ((uint)(inValues[0]));
            TalviTec.PPSP.PrintService.PropArray list = ((TalviTec.PPSP.PrintService.PropArray)(inValues[1]));
            TalviTec.PPSP.PrintService.PropDict stock = ((TalviTec.PPSP.PrintService.PropDict)(inValues[2]));
            return this.BeginSetTrayInfoList(type, list, stock, callback, asyncState);
        }

        private object[] OnEndSetTrayInfoList(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.PropDict retVal = this.EndSetTrayInfoList(result);
            return new object[] {
                    retVal};
        }

        private void OnSetTrayInfoListCompleted(object state) {
            if ((this.SetTrayInfoListCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.SetTrayInfoListCompleted(this, new SetTrayInfoListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void SetTrayInfoListAsync(uint type, TalviTec.PPSP.PrintService.PropArray list, TalviTec.PPSP.PrintService.PropDict stock) {
            this.SetTrayInfoListAsync(type, list, stock, null);
        }

        public void SetTrayInfoListAsync(uint type, TalviTec.PPSP.PrintService.PropArray list, TalviTec.PPSP.PrintService.PropDict stock, object userState) {
            if ((this.onBeginSetTrayInfoListDelegate == null)) {
                this.onBeginSetTrayInfoListDelegate = new BeginOperationDelegate(this.OnBeginSetTrayInfoList);
            }
            if ((this.onEndSetTrayInfoListDelegate == null)) {
                this.onEndSetTrayInfoListDelegate = new EndOperationDelegate(this.OnEndSetTrayInfoList);
            }
            if ((this.onSetTrayInfoListCompletedDelegate == null)) {
                this.onSetTrayInfoListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSetTrayInfoListCompleted);
            }
            base.InvokeAsync(this.onBeginSetTrayInfoListDelegate, new object[] {
                        type,
                        list,
                        stock}, this.onEndSetTrayInfoListDelegate, this.onSetTrayInfoListCompletedDelegate, userState);
        }

        public TalviTec.PPSP.PrintService.PropDict ReleaseTrayInfo(uint type, uint tray) {
            return base.Channel.ReleaseTrayInfo(type, tray);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginReleaseTrayInfo(uint type, uint tray, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginReleaseTrayInfo(type, tray, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.PropDict EndReleaseTrayInfo(System.IAsyncResult result) {
            return base.Channel.EndReleaseTrayInfo(result);
        }

        private System.IAsyncResult OnBeginReleaseTrayInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            uint type = ((uint)(inValues[0]));
            uint tray = ((uint)(inValues[1]));
            return this.BeginReleaseTrayInfo(type, tray, callback, asyncState);
        }

        private object[] OnEndReleaseTrayInfo(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.PropDict retVal = this.EndReleaseTrayInfo(result);
            return new object[] {
                    retVal};
        }

        private void OnReleaseTrayInfoCompleted(object state) {
            if ((this.ReleaseTrayInfoCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.ReleaseTrayInfoCompleted(this, new ReleaseTrayInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void ReleaseTrayInfoAsync(uint type, uint tray) {
            this.ReleaseTrayInfoAsync(type, tray, null);
        }

        public void ReleaseTrayInfoAsync(uint type, uint tray, object userState) {
            if ((this.onBeginReleaseTrayInfoDelegate == null)) {
                this.onBeginReleaseTrayInfoDelegate = new BeginOperationDelegate(this.OnBeginReleaseTrayInfo);
            }
            if ((this.onEndReleaseTrayInfoDelegate == null)) {
                this.onEndReleaseTrayInfoDelegate = new EndOperationDelegate(this.OnEndReleaseTrayInfo);
            }
            if ((this.onReleaseTrayInfoCompletedDelegate == null)) {
                this.onReleaseTrayInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnReleaseTrayInfoCompleted);
            }
            base.InvokeAsync(this.onBeginReleaseTrayInfoDelegate, new object[] {
                        type,
                        tray}, this.onEndReleaseTrayInfoDelegate, this.onReleaseTrayInfoCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getStockCalibInfoResponse PrintServicePortType.getStockCalibInfo(getStockCalibInfoRequest request) {
            return base.Channel.getStockCalibInfo(request);
        }
        
        public TalviTec.PPSP.PrintService.PropDict getStockCalibInfo(TalviTec.PPSP.PrintService.PropDict props, out ResourceResult status) {
            getStockCalibInfoRequest inValue = new getStockCalibInfoRequest();
            inValue.props = props;
            TalviTec.PPSP.PrintService.getStockCalibInfoResponse retVal = ((PrintServicePortType)(this)).getStockCalibInfo(inValue);
            status = retVal.status;
            return retVal.info;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetStockCalibInfo(getStockCalibInfoRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetStockCalibInfo(request, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetStockCalibInfo(TalviTec.PPSP.PrintService.PropDict props, System.AsyncCallback callback, object asyncState) {
            getStockCalibInfoRequest inValue = new getStockCalibInfoRequest();
            inValue.props = props;
            return ((PrintServicePortType)(this)).BegingetStockCalibInfo(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getStockCalibInfoResponse PrintServicePortType.EndgetStockCalibInfo(System.IAsyncResult result) {
            return base.Channel.EndgetStockCalibInfo(result);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.PropDict EndgetStockCalibInfo(System.IAsyncResult result, out ResourceResult status) {
            TalviTec.PPSP.PrintService.getStockCalibInfoResponse retVal = ((PrintServicePortType)(this)).EndgetStockCalibInfo(result);
            status = retVal.status;
            return retVal.info;
        }
        
        private System.IAsyncResult OnBegingetStockCalibInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.PropDict props = ((TalviTec.PPSP.PrintService.PropDict)(inValues[0]));
            return this.BegingetStockCalibInfo(props, callback, asyncState);
        }
        
        private object[] OnEndgetStockCalibInfo(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ResourceResult status = this.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.ResourceResult>();
            TalviTec.PPSP.PrintService.PropDict retVal = this.EndgetStockCalibInfo(result, out status);
            return new object[] {
                    status,
                    retVal};
        }
        
        private void OngetStockCalibInfoCompleted(object state) {
            if ((this.getStockCalibInfoCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getStockCalibInfoCompleted(this, new getStockCalibInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void getStockCalibInfoAsync(TalviTec.PPSP.PrintService.PropDict props) {
            this.getStockCalibInfoAsync(props, null);
        }
        
        public void getStockCalibInfoAsync(TalviTec.PPSP.PrintService.PropDict props, object userState) {
            if ((this.onBegingetStockCalibInfoDelegate == null)) {
                this.onBegingetStockCalibInfoDelegate = new BeginOperationDelegate(this.OnBegingetStockCalibInfo);
            }
            if ((this.onEndgetStockCalibInfoDelegate == null)) {
                this.onEndgetStockCalibInfoDelegate = new EndOperationDelegate(this.OnEndgetStockCalibInfo);
            }
            if ((this.ongetStockCalibInfoCompletedDelegate == null)) {
                this.ongetStockCalibInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetStockCalibInfoCompleted);
            }
            base.InvokeAsync(this.onBegingetStockCalibInfoDelegate, new object[] {
                        props}, this.onEndgetStockCalibInfoDelegate, this.ongetStockCalibInfoCompletedDelegate, userState);
        }

        public TalviTec.PPSP.PrintService.PropArray GetCalibrationList(out ServiceResult status, uint type) {
            return base.Channel.GetCalibrationList(out status, type);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetCalibrationList(uint type, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetCalibrationList(type, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.PropArray EndGetCalibrationList(out ServiceResult status, System.IAsyncResult result) {
            return base.Channel.EndGetCalibrationList(out status, result);
        }

        private System.IAsyncResult OnBeginGetCalibrationList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            uint type = ((uint)(inValues[0]));
            return this.BeginGetCalibrationList(type, callback, asyncState);
        }

        private object[] OnEndGetCalibrationList(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ServiceResult status = this.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.ServiceResult>();
            TalviTec.PPSP.PrintService.PropArray retVal = this.EndGetCalibrationList(out status, result);
            return new object[] {
                    status,
                    retVal};
        }

        private void OnGetCalibrationListCompleted(object state) {
            if ((this.GetCalibrationListCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.GetCalibrationListCompleted(this, new GetCalibrationListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetCalibrationListAsync(uint type) {
            this.GetCalibrationListAsync(type, null);
        }

        public void GetCalibrationListAsync(uint type, object userState) {
            if ((this.onBeginGetCalibrationListDelegate == null)) {
                this.onBeginGetCalibrationListDelegate = new BeginOperationDelegate(this.OnBeginGetCalibrationList);
            }
            if ((this.onEndGetCalibrationListDelegate == null)) {
                this.onEndGetCalibrationListDelegate = new EndOperationDelegate(this.OnEndGetCalibrationList);
            }
            if ((this.onGetCalibrationListCompletedDelegate == null)) {
                this.onGetCalibrationListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetCalibrationListCompleted);
            }
            base.InvokeAsync(this.onBeginGetCalibrationListDelegate, new object[] {
                        type}, this.onEndGetCalibrationListDelegate, this.onGetCalibrationListCompletedDelegate, userState);
        }

        public TalviTec.PPSP.PrintService.PropDict SetStkResourceList(uint type, TalviTec.PPSP.PrintService.PropDict list) {
            return base.Channel.SetStkResourceList(type, list);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSetStkResourceList(uint type, TalviTec.PPSP.PrintService.PropDict list, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetStkResourceList(type, list, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.PropDict EndSetStkResourceList(System.IAsyncResult result) {
            return base.Channel.EndSetStkResourceList(result);
        }

        private System.IAsyncResult OnBeginSetStkResourceList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            uint type = ((uint)(inValues[0]));
            TalviTec.PPSP.PrintService.PropDict list = ((TalviTec.PPSP.PrintService.PropDict)(inValues[1]));
            return this.BeginSetStkResourceList(type, list, callback, asyncState);
        }

        private object[] OnEndSetStkResourceList(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.PropDict retVal = this.EndSetStkResourceList(result);
            return new object[] {
                    retVal};
        }

        private void OnSetStkResourceListCompleted(object state) {
            if ((this.SetStkResourceListCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.SetStkResourceListCompleted(this, new SetStkResourceListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void SetStkResourceListAsync(uint type, TalviTec.PPSP.PrintService.PropDict list) {
            this.SetStkResourceListAsync(type, list, null);
        }

        public void SetStkResourceListAsync(uint type, TalviTec.PPSP.PrintService.PropDict list, object userState) {
            if ((this.onBeginSetStkResourceListDelegate == null)) {
                this.onBeginSetStkResourceListDelegate = new BeginOperationDelegate(this.OnBeginSetStkResourceList);
            }
            if ((this.onEndSetStkResourceListDelegate == null)) {
                this.onEndSetStkResourceListDelegate = new EndOperationDelegate(this.OnEndSetStkResourceList);
            }
            if ((this.onSetStkResourceListCompletedDelegate == null)) {
                this.onSetStkResourceListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSetStkResourceListCompleted);
            }
            base.InvokeAsync(this.onBeginSetStkResourceListDelegate, new object[] {
                        type,
                        list}, this.onEndSetStkResourceListDelegate, this.onSetStkResourceListCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SetStkCfResourceListResponse PrintServicePortType.SetStkCfResourceList(SetStkCfResourceListRequest request) {
            return base.Channel.SetStkCfResourceList(request);
        }
        
        public TalviTec.PPSP.PrintService.PropDict SetStkCfResourceList(uint type, string select, TalviTec.PPSP.PrintService.PropDict list, bool bForce) {
            SetStkCfResourceListRequest inValue = new SetStkCfResourceListRequest();
            inValue.type = type;
            inValue.select = select;
            inValue.list = list;
            inValue.bForce = bForce;
            TalviTec.PPSP.PrintService.SetStkCfResourceListResponse retVal = ((PrintServicePortType)(this)).SetStkCfResourceList(inValue);
            return retVal.props;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginSetStkCfResourceList(SetStkCfResourceListRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetStkCfResourceList(request, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSetStkCfResourceList(uint type, string select, TalviTec.PPSP.PrintService.PropDict list, bool bForce, System.AsyncCallback callback, object asyncState) {
            SetStkCfResourceListRequest inValue = new SetStkCfResourceListRequest();
            inValue.type = type;
            inValue.select = select;
            inValue.list = list;
            inValue.bForce = bForce;
            return ((PrintServicePortType)(this)).BeginSetStkCfResourceList(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SetStkCfResourceListResponse PrintServicePortType.EndSetStkCfResourceList(System.IAsyncResult result) {
            return base.Channel.EndSetStkCfResourceList(result);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.PropDict EndSetStkCfResourceList(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.SetStkCfResourceListResponse retVal = ((PrintServicePortType)(this)).EndSetStkCfResourceList(result);
            return retVal.props;
        }
    }
}
