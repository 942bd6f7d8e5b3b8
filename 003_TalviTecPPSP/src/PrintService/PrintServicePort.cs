namespace TalviTec.PPSP.PrintService {
    using System.ServiceModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="PrintServicePortType", Namespace="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService")]
    public partial interface PrintServicePortType {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/SetMultiPaperSizeLi" +
            "st", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/SetMultiPaperSizeLis" +
            "t")]
        [System.ServiceModel.FaultContractAttribute(typeof(PPSP.Ws.Fault.PPSPServiceFault), Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/SetMultiPaperSizeLi" +
            "st", Name="PPSPServiceFault")]
        PropDict SetMultiPaperSizeList(uint type, PropDict selects, bool bForce);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/SetMultiPaperSizeLi" +
            "st", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/SetMultiPaperSizeLis" +
            "t")]
        [System.ServiceModel.FaultContractAttribute(typeof(PPSP.Ws.Fault.PPSPServiceFault), Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/SetMultiPaperSizeLi" +
            "st", Name="PPSPServiceFault")]
        System.IAsyncResult BeginSetMultiPaperSizeList(uint type, PropDict selects, bool bForce, System.AsyncCallback callback, object asyncState);
        
        PropDict EndSetMultiPaperSizeList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/EditPaperSizeList", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/EditPaperSizeListResp" +
            "onse")]
        [System.ServiceModel.FaultContractAttribute(typeof(PPSP.Ws.Fault.PPSPServiceFault), Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/EditPaperSizeList", Name="PPSPServiceFault")]
        EditPaperSizeListResponse EditPaperSizeList(EditPaperSizeListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/EditPaperSizeList", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/EditPaperSizeListResp" +
            "onse")]
        [System.ServiceModel.FaultContractAttribute(typeof(PPSP.Ws.Fault.PPSPServiceFault), Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/EditPaperSizeList", Name="PPSPServiceFault")]
        System.IAsyncResult BeginEditPaperSizeList(EditPaperSizeListRequest request, System.AsyncCallback callback, object asyncState);
        
        EditPaperSizeListResponse EndEditPaperSizeList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/PaperSizeListD" +
            "elete", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/PaperSizeListDel" +
            "eteResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(PPSP.Ws.Fault.PPSPServiceFault), Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/PaperSizeListD" +
            "elete", Name="PPSPServiceFault")]
        PaperSizeListDeleteResponse PaperSizeListDelete(PaperSizeListDeleteRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/PaperSizeListD" +
            "elete", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/PaperSizeListDel" +
            "eteResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(PPSP.Ws.Fault.PPSPServiceFault), Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/PaperSizeListD" +
            "elete", Name="PPSPServiceFault")]
        System.IAsyncResult BeginPaperSizeListDelete(PaperSizeListDeleteRequest request, System.AsyncCallback callback, object asyncState);
        
        PaperSizeListDeleteResponse EndPaperSizeListDelete(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/PaperSizeListM" +
            "ultiDelete", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/PaperSizeListMu" +
            "ltiDeleteResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(PPSP.Ws.Fault.PPSPServiceFault), Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/PaperSizeListM" +
            "ultiDelete", Name="PPSPServiceFault")]
        PropDict PaperSizeListMultiDelete(uint type, PropDict selects, bool bForce);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/PaperSizeListM" +
            "ultiDelete", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/PaperSizeListMu" +
            "ltiDeleteResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(PPSP.Ws.Fault.PPSPServiceFault), Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/PaperSizeListM" +
            "ultiDelete", Name="PPSPServiceFault")]
        System.IAsyncResult BeginPaperSizeListMultiDelete(uint type, PropDict selects, bool bForce, System.AsyncCallback callback, object asyncState);
        
        PropDict EndPaperSizeListMultiDelete(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/PaperSizeListC" +
            "opy", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/PaperSizeListCopy" +
            "Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(PPSP.Ws.Fault.PPSPServiceFault), Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/PaperSizeListC" +
            "opy", Name="PPSPServiceFault")]
        PaperSizeListCopyResponse PaperSizeListCopy(PaperSizeListCopyRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/PaperSizeListC" +
            "opy", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/PaperSizeListCopy" +
            "Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(PPSP.Ws.Fault.PPSPServiceFault), Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/PaperSizeListC" +
            "opy", Name="PPSPServiceFault")]
        System.IAsyncResult BeginPaperSizeListCopy(PaperSizeListCopyRequest request, System.AsyncCallback callback, object asyncState);
        
        PaperSizeListCopyResponse EndPaperSizeListCopy(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/PaperSizeListM" +
            "ultiCopy", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/PaperSizeListMul" +
            "tiCopyResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(PPSP.Ws.Fault.PPSPServiceFault), Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/PaperSizeListM" +
            "ultiCopy", Name="PPSPServiceFault")]
        PropDict PaperSizeListMultiCopy(uint type, PropDict SrcDict, PropDict DistDict, bool bForce);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/PaperSizeListM" +
            "ultiCopy", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/PaperSizeListMul" +
            "tiCopyResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(PPSP.Ws.Fault.PPSPServiceFault), Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/PaperSizeListM" +
            "ultiCopy", Name="PPSPServiceFault")]
        System.IAsyncResult BeginPaperSizeListMultiCopy(uint type, PropDict SrcDict, PropDict DistDict, bool bForce, System.AsyncCallback callback, object asyncState);
        
        PropDict EndPaperSizeListMultiCopy(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/PaperSizeListE" +
            "xport", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/PaperSizeListExp" +
            "ortResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(PPSP.Ws.Fault.PPSPServiceFault), Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/PaperSizeListE" +
            "xport", Name="PPSPServiceFault")]
        PaperSizeListExportResponse PaperSizeListExport(PaperSizeListExportRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/PaperSizeListE" +
            "xport", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/PaperSizeListExp" +
            "ortResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(PPSP.Ws.Fault.PPSPServiceFault), Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/PaperSizeListE" +
            "xport", Name="PPSPServiceFault")]
        System.IAsyncResult BeginPaperSizeListExport(PaperSizeListExportRequest request, System.AsyncCallback callback, object asyncState);
        
        PaperSizeListExportResponse EndPaperSizeListExport(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/PaperSizeListI" +
            "mport", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/PaperSizeListImp" +
            "ortResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(PPSP.Ws.Fault.PPSPServiceFault), Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/PaperSizeListI" +
            "mport", Name="PPSPServiceFault")]
        PaperSizeListImportResponse PaperSizeListImport(PaperSizeListImportRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/PaperSizeListI" +
            "mport", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/PaperSizeListImp" +
            "ortResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(PPSP.Ws.Fault.PPSPServiceFault), Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/PaperSizeListI" +
            "mport", Name="PPSPServiceFault")]
        System.IAsyncResult BeginPaperSizeListImport(PaperSizeListImportRequest request, System.AsyncCallback callback, object asyncState);
        
        PaperSizeListImportResponse EndPaperSizeListImport(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/PaperSizeMove" +
            "File", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/PaperSizeMoveFi" +
            "leResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(PPSP.Ws.Fault.PPSPServiceFault), Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/PaperSizeMove" +
            "File", Name="PPSPServiceFault")]
        PaperSizeMoveFileResponse PaperSizeMoveFile(PaperSizeMoveFileRequest request);
        
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface PrintServicePortTypeChannel : PrintServicePortType, System.ServiceModel.IClientChannel {
    }
    
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType {
        
        public PropDict SetMultiPaperSizeList(uint type, PropDict selects, bool bForce) {
            return base.Channel.SetMultiPaperSizeList(type, selects, bForce);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSetMultiPaperSizeList(uint type, PropDict selects, bool bForce, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetMultiPaperSizeList(type, selects, bForce, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndSetMultiPaperSizeList(System.IAsyncResult result) {
            return base.Channel.EndSetMultiPaperSizeList(result);
        }
        
        private System.IAsyncResult OnBeginSetMultiPaperSizeList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            uint type = ((uint)(inValues[0]));
            PropDict selects = ((PropDict)(inValues[1]));
            bool bForce = ((bool)(inValues[2]));
            return this.BeginSetMultiPaperSizeList(type, selects, bForce, callback, asyncState);
        }
        
        private object[] OnEndSetMultiPaperSizeList(System.IAsyncResult result) {
            PropDict retVal = this.EndSetMultiPaperSizeList(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSetMultiPaperSizeListCompleted(object state) {
            if ((this.setMultiPaperSizeListCompletedHandler != null)) {
                ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.setMultiPaperSizeListCompletedHandler(this, new SetMultiPaperSizeListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SetMultiPaperSizeListAsync(uint type, PropDict selects, bool bForce) {
            this.SetMultiPaperSizeListAsync(type, selects, bForce, null);
        }
        
        public void SetMultiPaperSizeListAsync(uint type, PropDict selects, bool bForce, object userState) {
            if ((this.onBeginSetMultiPaperSizeListDelegate == null)) {
                this.onBeginSetMultiPaperSizeListDelegate = new BeginOperationDelegate(this.OnBeginSetMultiPaperSizeList);
            }
            if ((this.onEndSetMultiPaperSizeListDelegate == null)) {
                this.onEndSetMultiPaperSizeListDelegate = new EndOperationDelegate(this.OnEndSetMultiPaperSizeList);
            }
            if ((this.onSetMultiPaperSizeListCompletedDelegate == null)) {
                this.onSetMultiPaperSizeListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSetMultiPaperSizeListCompleted);
            }
            base.InvokeAsync(this.onBeginSetMultiPaperSizeListDelegate, new object[] {
                        type,
                        selects,
                        bForce}, this.onEndSetMultiPaperSizeListDelegate, this.onSetMultiPaperSizeListCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EditPaperSizeListResponse PrintServicePortType.EditPaperSizeList(EditPaperSizeListRequest request) {
            return base.Channel.EditPaperSizeList(request);
        }
        
        public PropDict EditPaperSizeList(uint type, PropDict listsrc, PropDict listdist, bool bForce) {
            EditPaperSizeListRequest inValue = new EditPaperSizeListRequest();
            inValue.type = type;
            inValue.listsrc = listsrc;
            inValue.listdist = listdist;
            inValue.bForce = bForce;
            EditPaperSizeListResponse retVal = ((PrintServicePortType)(this)).EditPaperSizeList(inValue);
            return retVal.props;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginEditPaperSizeList(EditPaperSizeListRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginEditPaperSizeList(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginEditPaperSizeList(uint type, PropDict listsrc, PropDict listdist, bool bForce, System.AsyncCallback callback, object asyncState) {
            EditPaperSizeListRequest inValue = new EditPaperSizeListRequest();
            inValue.type = type;
            inValue.listsrc = listsrc;
            inValue.listdist = listdist;
            inValue.bForce = bForce;
            return ((PrintServicePortType)(this)).BeginEditPaperSizeList(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EditPaperSizeListResponse PrintServicePortType.EndEditPaperSizeList(System.IAsyncResult result) {
            return base.Channel.EndEditPaperSizeList(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndEditPaperSizeList(System.IAsyncResult result) {
            EditPaperSizeListResponse retVal = ((PrintServicePortType)(this)).EndEditPaperSizeList(result);
            return retVal.props;
        }
        
        private System.IAsyncResult OnBeginEditPaperSizeList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            uint type = ((uint)(inValues[0]));
            PropDict listsrc = ((PropDict)(inValues[1]));
            PropDict listdist = ((PropDict)(inValues[2]));
            bool bForce = ((bool)(inValues[3]));
            return this.BeginEditPaperSizeList(type, listsrc, listdist, bForce, callback, asyncState);
        }
        
        private object[] OnEndEditPaperSizeList(System.IAsyncResult result) {
            PropDict retVal = this.EndEditPaperSizeList(result);
            return new object[] {
                    retVal};
        }
        
        private void OnEditPaperSizeListCompleted(object state) {
            if ((this.editPaperSizeListCompletedHandler != null)) {
                ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.editPaperSizeListCompletedHandler(this, new EditPaperSizeListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void EditPaperSizeListAsync(uint type, PropDict listsrc, PropDict listdist, bool bForce) {
            this.EditPaperSizeListAsync(type, listsrc, listdist, bForce, null);
        }
        
        public void EditPaperSizeListAsync(uint type, PropDict listsrc, PropDict listdist, bool bForce, object userState) {
            if ((this.onBeginEditPaperSizeListDelegate == null)) {
                this.onBeginEditPaperSizeListDelegate = new BeginOperationDelegate(this.OnBeginEditPaperSizeList);
            }
            if ((this.onEndEditPaperSizeListDelegate == null)) {
                this.onEndEditPaperSizeListDelegate = new EndOperationDelegate(this.OnEndEditPaperSizeList);
            }
            if ((this.onEditPaperSizeListCompletedDelegate == null)) {
                this.onEditPaperSizeListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnEditPaperSizeListCompleted);
            }
            base.InvokeAsync(this.onBeginEditPaperSizeListDelegate, new object[] {
                        type,
                        listsrc,
                        listdist,
                        bForce}, this.onEndEditPaperSizeListDelegate, this.onEditPaperSizeListCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PaperSizeListDeleteResponse PrintServicePortType.PaperSizeListDelete(PaperSizeListDeleteRequest request) {
            return base.Channel.PaperSizeListDelete(request);
        }
        
        public PropDict PaperSizeListDelete(uint type, string select, bool bForce) {
            PaperSizeListDeleteRequest inValue = new PaperSizeListDeleteRequest();
            inValue.type = type;
            inValue.select = select;
            inValue.bForce = bForce;
            PaperSizeListDeleteResponse retVal = ((PrintServicePortType)(this)).PaperSizeListDelete(inValue);
            return retVal.props;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginPaperSizeListDelete(PaperSizeListDeleteRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginPaperSizeListDelete(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginPaperSizeListDelete(uint type, string select, bool bForce, System.AsyncCallback callback, object asyncState) {
            PaperSizeListDeleteRequest inValue = new PaperSizeListDeleteRequest();
            inValue.type = type;
            inValue.select = select;
            inValue.bForce = bForce;
            return ((PrintServicePortType)(this)).BeginPaperSizeListDelete(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PaperSizeListDeleteResponse PrintServicePortType.EndPaperSizeListDelete(System.IAsyncResult result) {
            return base.Channel.EndPaperSizeListDelete(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndPaperSizeListDelete(System.IAsyncResult result) {
            PaperSizeListDeleteResponse retVal = ((PrintServicePortType)(this)).EndPaperSizeListDelete(result);
            return retVal.props;
        }
        
        private System.IAsyncResult OnBeginPaperSizeListDelete(object[] inValues, System.AsyncCallback callback, object asyncState) {
            uint type = ((uint)(inValues[0]));
            string select = ((string)(inValues[1]));
            bool bForce = ((bool)(inValues[2]));
            return this.BeginPaperSizeListDelete(type, select, bForce, callback, asyncState);
        }
        
        private object[] OnEndPaperSizeListDelete(System.IAsyncResult result) {
            PropDict retVal = this.EndPaperSizeListDelete(result);
            return new object[] {
                    retVal};
        }
        
        private void OnPaperSizeListDeleteCompleted(object state) {
            if ((this.paperSizeListDeleteCompletedHandler != null)) {
                ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.paperSizeListDeleteCompletedHandler(this, new PaperSizeListDeleteCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void PaperSizeListDeleteAsync(uint type, string select, bool bForce) {
            this.PaperSizeListDeleteAsync(type, select, bForce, null);
        }
        
        public void PaperSizeListDeleteAsync(uint type, string select, bool bForce, object userState) {
            if ((this.onBeginPaperSizeListDeleteDelegate == null)) {
                this.onBeginPaperSizeListDeleteDelegate = new BeginOperationDelegate(this.OnBeginPaperSizeListDelete);
            }
            if ((this.onEndPaperSizeListDeleteDelegate == null)) {
                this.onEndPaperSizeListDeleteDelegate = new EndOperationDelegate(this.OnEndPaperSizeListDelete);
            }
            if ((this.onPaperSizeListDeleteCompletedDelegate == null)) {
                this.onPaperSizeListDeleteCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnPaperSizeListDeleteCompleted);
            }
            base.InvokeAsync(this.onBeginPaperSizeListDeleteDelegate, new object[] {
                        type,
                        select,
                        bForce}, this.onEndPaperSizeListDeleteDelegate, this.onPaperSizeListDeleteCompletedDelegate, userState);
        }
        
        public PropDict PaperSizeListMultiDelete(uint type, PropDict selects, bool bForce) {
            return base.Channel.PaperSizeListMultiDelete(type, selects, bForce);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginPaperSizeListMultiDelete(uint type, PropDict selects, bool bForce, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginPaperSizeListMultiDelete(type, selects, bForce, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndPaperSizeListMultiDelete(System.IAsyncResult result) {
            return base.Channel.EndPaperSizeListMultiDelete(result);
        }
        
        private System.IAsyncResult OnBeginPaperSizeListMultiDelete(object[] inValues, System.AsyncCallback callback, object asyncState) {
            uint type = ((uint)(inValues[0]));
            PropDict selects = ((PropDict)(inValues[1]));
            bool bForce = ((bool)(inValues[2]));
            return this.BeginPaperSizeListMultiDelete(type, selects, bForce, callback, asyncState);
        }
        
        private object[] OnEndPaperSizeListMultiDelete(System.IAsyncResult result) {
            PropDict retVal = this.EndPaperSizeListMultiDelete(result);
            return new object[] {
                    retVal};
        }
        
        private void OnPaperSizeListMultiDeleteCompleted(object state) {
            if ((this.paperSizeListMultiDeleteCompletedHandler != null)) {
                ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.paperSizeListMultiDeleteCompletedHandler(this, new PaperSizeListMultiDeleteCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void PaperSizeListMultiDeleteAsync(uint type, PropDict selects, bool bForce) {
            this.PaperSizeListMultiDeleteAsync(type, selects, bForce, null);
        }
        
        public void PaperSizeListMultiDeleteAsync(uint type, PropDict selects, bool bForce, object userState) {
            if ((this.onBeginPaperSizeListMultiDeleteDelegate == null)) {
                this.onBeginPaperSizeListMultiDeleteDelegate = new BeginOperationDelegate(this.OnBeginPaperSizeListMultiDelete);
            }
            if ((this.onEndPaperSizeListMultiDeleteDelegate == null)) {
                this.onEndPaperSizeListMultiDeleteDelegate = new EndOperationDelegate(this.OnEndPaperSizeListMultiDelete);
            }
            if ((this.onPaperSizeListMultiDeleteCompletedDelegate == null)) {
                this.onPaperSizeListMultiDeleteCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnPaperSizeListMultiDeleteCompleted);
            }
            base.InvokeAsync(this.onBeginPaperSizeListMultiDeleteDelegate, new object[] {
                        type,
                        selects,
                        bForce}, this.onEndPaperSizeListMultiDeleteDelegate, this.onPaperSizeListMultiDeleteCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PaperSizeListCopyResponse PrintServicePortType.PaperSizeListCopy(PaperSizeListCopyRequest request) {
            return base.Channel.PaperSizeListCopy(request);
        }
        
        public PropDict PaperSizeListCopy(uint type, string strSrcList, string strDistList, bool bForce) {
            PaperSizeListCopyRequest inValue = new PaperSizeListCopyRequest();
            inValue.type = type;
            inValue.strSrcList = strSrcList;
            inValue.strDistList = strDistList;
            inValue.bForce = bForce;
            PaperSizeListCopyResponse retVal = ((PrintServicePortType)(this)).PaperSizeListCopy(inValue);
            return retVal.props;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginPaperSizeListCopy(PaperSizeListCopyRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginPaperSizeListCopy(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginPaperSizeListCopy(uint type, string strSrcList, string strDistList, bool bForce, System.AsyncCallback callback, object asyncState) {
            PaperSizeListCopyRequest inValue = new PaperSizeListCopyRequest();
            inValue.type = type;
            inValue.strSrcList = strSrcList;
            inValue.strDistList = strDistList;
            inValue.bForce = bForce;
            return ((PrintServicePortType)(this)).BeginPaperSizeListCopy(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PaperSizeListCopyResponse PrintServicePortType.EndPaperSizeListCopy(System.IAsyncResult result) {
            return base.Channel.EndPaperSizeListCopy(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndPaperSizeListCopy(System.IAsyncResult result) {
            PaperSizeListCopyResponse retVal = ((PrintServicePortType)(this)).EndPaperSizeListCopy(result);
            return retVal.props;
        }
        
        private System.IAsyncResult OnBeginPaperSizeListCopy(object[] inValues, System.AsyncCallback callback, object asyncState) {
            uint type = ((uint)(inValues[0]));
            string strSrcList = ((string)(inValues[1]));
            string strDistList = ((string)(inValues[2]));
            bool bForce = ((bool)(inValues[3]));
            return this.BeginPaperSizeListCopy(type, strSrcList, strDistList, bForce, callback, asyncState);
        }
        
        private object[] OnEndPaperSizeListCopy(System.IAsyncResult result) {
            PropDict retVal = this.EndPaperSizeListCopy(result);
            return new object[] {
                    retVal};
        }
        
        private void OnPaperSizeListCopyCompleted(object state) {
            if ((this.PaperSizeListCopyCompleted != null)) {
                ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.PaperSizeListCopyCompleted(this, new PaperSizeListCopyCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void PaperSizeListCopyAsync(uint type, string strSrcList, string strDistList, bool bForce) {
            this.PaperSizeListCopyAsync(type, strSrcList, strDistList, bForce, null);
        }
        
        public void PaperSizeListCopyAsync(uint type, string strSrcList, string strDistList, bool bForce, object userState) {
            if ((this.onBeginPaperSizeListCopyDelegate == null)) {
                this.onBeginPaperSizeListCopyDelegate = new BeginOperationDelegate(this.OnBeginPaperSizeListCopy);
            }
            if ((this.onEndPaperSizeListCopyDelegate == null)) {
                this.onEndPaperSizeListCopyDelegate = new EndOperationDelegate(this.OnEndPaperSizeListCopy);
            }
            if ((this.onPaperSizeListCopyCompletedDelegate == null)) {
                this.onPaperSizeListCopyCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnPaperSizeListCopyCompleted);
            }
            base.InvokeAsync(this.onBeginPaperSizeListCopyDelegate, new object[] {
                        type,
                        strSrcList,
                        strDistList,
                        bForce}, this.onEndPaperSizeListCopyDelegate, this.onPaperSizeListCopyCompletedDelegate, userState);
        }
        
        public PropDict PaperSizeListMultiCopy(uint type, PropDict SrcDict, PropDict DistDict, bool bForce) {
            return base.Channel.PaperSizeListMultiCopy(type, SrcDict, DistDict, bForce);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginPaperSizeListMultiCopy(uint type, PropDict SrcDict, PropDict DistDict, bool bForce, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginPaperSizeListMultiCopy(type, SrcDict, DistDict, bForce, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndPaperSizeListMultiCopy(System.IAsyncResult result) {
            return base.Channel.EndPaperSizeListMultiCopy(result);
        }
        
        private System.IAsyncResult OnBeginPaperSizeListMultiCopy(object[] inValues, System.AsyncCallback callback, object asyncState) {
            uint type = ((uint)(inValues[0]));
            PropDict SrcDict = ((PropDict)(inValues[1]));
            PropDict DistDict = ((PropDict)(inValues[2]));
            bool bForce = ((bool)(inValues[3]));
            return this.BeginPaperSizeListMultiCopy(type, SrcDict, DistDict, bForce, callback, asyncState);
        }
        
        private object[] OnEndPaperSizeListMultiCopy(System.IAsyncResult result) {
            PropDict retVal = this.EndPaperSizeListMultiCopy(result);
            return new object[] {
                    retVal};
        }
        
        private void OnPaperSizeListMultiCopyCompleted(object state) {
            if ((this.PaperSizeListMultiCopyCompleted != null)) {
                ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.PaperSizeListMultiCopyCompleted(this, new PaperSizeListMultiCopyCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void PaperSizeListMultiCopyAsync(uint type, PropDict SrcDict, PropDict DistDict, bool bForce) {
            this.PaperSizeListMultiCopyAsync(type, SrcDict, DistDict, bForce, null);
        }
        
        public void PaperSizeListMultiCopyAsync(uint type, PropDict SrcDict, PropDict DistDict, bool bForce, object userState) {
            if ((this.onBeginPaperSizeListMultiCopyDelegate == null)) {
                this.onBeginPaperSizeListMultiCopyDelegate = new BeginOperationDelegate(this.OnBeginPaperSizeListMultiCopy);
            }
            if ((this.onEndPaperSizeListMultiCopyDelegate == null)) {
                this.onEndPaperSizeListMultiCopyDelegate = new EndOperationDelegate(this.OnEndPaperSizeListMultiCopy);
            }
            if ((this.onPaperSizeListMultiCopyCompletedDelegate == null)) {
                this.onPaperSizeListMultiCopyCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnPaperSizeListMultiCopyCompleted);
            }
            base.InvokeAsync(this.onBeginPaperSizeListMultiCopyDelegate, new object[] {
                        type,
                        SrcDict,
                        DistDict,
                        bForce}, this.onEndPaperSizeListMultiCopyDelegate, this.onPaperSizeListMultiCopyCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PaperSizeListExportResponse PrintServicePortType.PaperSizeListExport(PaperSizeListExportRequest request) {
            return base.Channel.PaperSizeListExport(request);
        }
        
        public PropDict PaperSizeListExport(uint type, string select, int nMode) {
            PaperSizeListExportRequest inValue = new PaperSizeListExportRequest();
            inValue.type = type;
            inValue.select = select;
            inValue.nMode = nMode;
            PaperSizeListExportResponse retVal = ((PrintServicePortType)(this)).PaperSizeListExport(inValue);
            return retVal.props;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginPaperSizeListExport(PaperSizeListExportRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginPaperSizeListExport(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginPaperSizeListExport(uint type, string select, int nMode, System.AsyncCallback callback, object asyncState) {
            PaperSizeListExportRequest inValue = new PaperSizeListExportRequest();
            inValue.type = type;
            inValue.select = select;
            inValue.nMode = nMode;
            return ((PrintServicePortType)(this)).BeginPaperSizeListExport(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PaperSizeListExportResponse PrintServicePortType.EndPaperSizeListExport(System.IAsyncResult result) {
            return base.Channel.EndPaperSizeListExport(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndPaperSizeListExport(System.IAsyncResult result) {
            PaperSizeListExportResponse retVal = ((PrintServicePortType)(this)).EndPaperSizeListExport(result);
            return retVal.props;
        }
        
        private System.IAsyncResult OnBeginPaperSizeListExport(object[] inValues, System.AsyncCallback callback, object asyncState) {
            uint type = ((uint)(inValues[0]));
            string select = ((string)(inValues[1]));
            int nMode = ((int)(inValues[2]));
            return this.BeginPaperSizeListExport(type, select, nMode, callback, asyncState);
        }
        
        private object[] OnEndPaperSizeListExport(System.IAsyncResult result) {
            PropDict retVal = this.EndPaperSizeListExport(result);
            return new object[] {
                    retVal};
        }
        
        private void OnPaperSizeListExportCompleted(object state) {
            if ((this.PaperSizeListExportCompleted != null)) {
                ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.PaperSizeListExportCompleted(this, new PaperSizeListExportCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void PaperSizeListExportAsync(uint type, string select, int nMode) {
            this.PaperSizeListExportAsync(type, select, nMode, null);
        }
        
        public void PaperSizeListExportAsync(uint type, string select, int nMode, object userState) {
            if ((this.onBeginPaperSizeListExportDelegate == null)) {
                this.onBeginPaperSizeListExportDelegate = new BeginOperationDelegate(this.OnBeginPaperSizeListExport);
            }
            if ((this.onEndPaperSizeListExportDelegate == null)) {
                this.onEndPaperSizeListExportDelegate = new EndOperationDelegate(this.OnEndPaperSizeListExport);
            }
            if ((this.onPaperSizeListExportCompletedDelegate == null)) {
                this.onPaperSizeListExportCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnPaperSizeListExportCompleted);
            }
            base.InvokeAsync(this.onBeginPaperSizeListExportDelegate, new object[] {
                        type,
                        select,
                        nMode}, this.onEndPaperSizeListExportDelegate, this.onPaperSizeListExportCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PaperSizeListImportResponse PrintServicePortType.PaperSizeListImport(PaperSizeListImportRequest request) {
            return base.Channel.PaperSizeListImport(request);
        }
        
        public PropDict PaperSizeListImport(uint type, string select, string comment, string recPath, bool bForce, int nMode) {
            PaperSizeListImportRequest inValue = new PaperSizeListImportRequest();
            inValue.type = type;
            inValue.select = select;
            inValue.comment = comment;
            inValue.recPath = recPath;
            inValue.bForce = bForce;
            inValue.nMode = nMode;
            PaperSizeListImportResponse retVal = ((PrintServicePortType)(this)).PaperSizeListImport(inValue);
            return retVal.props;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginPaperSizeListImport(PaperSizeListImportRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginPaperSizeListImport(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginPaperSizeListImport(uint type, string select, string comment, string recPath, bool bForce, int nMode, System.AsyncCallback callback, object asyncState) {
            PaperSizeListImportRequest inValue = new PaperSizeListImportRequest();
            inValue.type = type;
            inValue.select = select;
            inValue.comment = comment;
            inValue.recPath = recPath;
            inValue.bForce = bForce;
            inValue.nMode = nMode;
            return ((PrintServicePortType)(this)).BeginPaperSizeListImport(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PaperSizeListImportResponse PrintServicePortType.EndPaperSizeListImport(System.IAsyncResult result) {
            return base.Channel.EndPaperSizeListImport(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndPaperSizeListImport(System.IAsyncResult result) {
            PaperSizeListImportResponse retVal = ((PrintServicePortType)(this)).EndPaperSizeListImport(result);
            return retVal.props;
        }
        
        private System.IAsyncResult OnBeginPaperSizeListImport(object[] inValues, System.AsyncCallback callback, object asyncState) {
            uint type = ((uint)(inValues[0]));
            string select = ((string)(inValues[1]));
            string comment = ((string)(inValues[2]));
            string recPath = ((string)(inValues[3]));
            bool bForce = ((bool)(inValues[4]));
            int nMode = ((int)(inValues[5]));
            return this.BeginPaperSizeListImport(type, select, comment, recPath, bForce, nMode, callback, asyncState);
        }
        
        private object[] OnEndPaperSizeListImport(System.IAsyncResult result) {
            PropDict retVal = this.EndPaperSizeListImport(result);
            return new object[] {
                    retVal};
        }
        
        private void OnPaperSizeListImportCompleted(object state) {
            if ((this.PaperSizeListImportCompleted != null)) {
                ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.PaperSizeListImportCompleted(this, new PaperSizeListImportCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void PaperSizeListImportAsync(uint type, string select, string comment, string recPath, bool bForce, int nMode) {
            this.PaperSizeListImportAsync(type, select, comment, recPath, bForce, nMode, null);
        }
        
        public void PaperSizeListImportAsync(uint type, string select, string comment, string recPath, bool bForce, int nMode, object userState) {
            if ((this.onBeginPaperSizeListImportDelegate == null)) {
                this.onBeginPaperSizeListImportDelegate = new BeginOperationDelegate(this.OnBeginPaperSizeListImport);
            }
            if ((this.onEndPaperSizeListImportDelegate == null)) {
                this.onEndPaperSizeListImportDelegate = new EndOperationDelegate(this.OnEndPaperSizeListImport);
            }
            if ((this.onPaperSizeListImportCompletedDelegate == null)) {
                this.onPaperSizeListImportCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnPaperSizeListImportCompleted);
            }
            base.InvokeAsync(this.onBeginPaperSizeListImportDelegate, new object[] {
                        type,
                        select,
                        comment,
                        recPath,
                        bForce,
                        nMode}, this.onEndPaperSizeListImportDelegate, this.onPaperSizeListImportCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PaperSizeMoveFileResponse PrintServicePortType.PaperSizeMoveFile(PaperSizeMoveFileRequest request) {
            return base.Channel.PaperSizeMoveFile(request);
        }
    }
}
