using System.ServiceModel;

namespace TalviTec.PPSP.PrintService
{
    #region deleteWinShareFolder

    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [MessageContract(IsWrapped = true, WrapperName = "deleteWinShareFolderResponse", WrapperNamespace = "talvitec:ppsp")]
    public class deleteWinShareFolderResponse {
        [MessageBodyMember(Namespace = "talvitec:ppsp", Order = 0)]
        public ServiceResult result;
    
        public deleteWinShareFolderResponse() {
        }
        
        public deleteWinShareFolderResponse(ServiceResult result) {
            this.result = result;
        }
    }
    #endregion

    #region mountDestination Message
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [MessageContract(IsWrapped=true, WrapperName="mountDestination", WrapperNamespace="talvitec:ppsp")]
    public class mountDestinationRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string drive;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string dest;
        
        public mountDestinationRequest() {
        }
        
        public mountDestinationRequest(string drive, string dest) {
            this.drive = drive;
            this.dest = dest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [MessageContract(IsWrapped=true, WrapperName="mountDestinationResponse", WrapperNamespace="talvitec:ppsp")]
    public class mountDestinationResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public ServiceResult result;
        
        public mountDestinationResponse() {
        }
        
        public mountDestinationResponse(ServiceResult result) {
            this.result = result;
        }
    }


    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [MessageContract(IsWrapped=true, WrapperName="unmountDestination", WrapperNamespace="talvitec:ppsp")]
    public class unmountDestinationRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string drive;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string dest;
        
        public unmountDestinationRequest() {
        }
        
        public unmountDestinationRequest(string drive, string dest) {
            this.drive = drive;
            this.dest = dest;
        }
    }


    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [MessageContract(IsWrapped=true, WrapperName="unmountDestinationResponse", WrapperNamespace="talvitec:ppsp")]
    public class unmountDestinationResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public ServiceResult result;
        
        public unmountDestinationResponse() {
        }
        
        public unmountDestinationResponse(ServiceResult result) {
            this.result = result;
        }
    }

    #endregion

    #region getDir Message

    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [MessageContract(IsWrapped=true, WrapperName="getDir", WrapperNamespace="talvitec:ppsp")]
    public class getDirRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string path;
        
        public getDirRequest() {
        }
        
        public getDirRequest(string path) {
            this.path = path;
        }
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [MessageContract(IsWrapped=true, WrapperName="getDirResponse", WrapperNamespace="talvitec:ppsp")]
    public class getDirResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public PropArray fileList;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        public ServiceResult result;
        
        public getDirResponse() {
        }
        
        public getDirResponse(PropArray fileList, ServiceResult result) {
            this.fileList = fileList;
            this.result = result;
        }
    }

    #endregion 
    
    #region getFontList
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [MessageContract(IsWrapped=true, WrapperName="getFontList", WrapperNamespace="talvitec:ppsp")]
    public class getFontListRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string lang;
        
        public getFontListRequest() {
        }
        
        public getFontListRequest(string lang) {
            this.lang = lang;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [MessageContract(IsWrapped=true, WrapperName="getFontListResponse", WrapperNamespace="talvitec:ppsp")]
    public class getFontListResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public ServiceResult result;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        public PropArray stdFontList;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=2)]
        public PropArray optFontList;
        
        public getFontListResponse() {
        }
        
        public getFontListResponse(ServiceResult result, PropArray stdFontList, PropArray optFontList) {
            this.result = result;
            this.stdFontList = stdFontList;
            this.optFontList = optFontList;
        }
    }
    #endregion 
    
    #region setSelectedCategory
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [MessageContract(IsWrapped=true, WrapperName="setSelectedCategory", WrapperNamespace="talvitec:ppsp")]
    public class setSelectedCategoryRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string category;
        
        public setSelectedCategoryRequest() {
        }
        
        public setSelectedCategoryRequest(string category) {
            this.category = category;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [MessageContract(IsWrapped=true, WrapperName="setSelectedCategoryResponse", WrapperNamespace="talvitec:ppsp")]
    public class setSelectedCategoryResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public ServiceResult result;
        
        public setSelectedCategoryResponse() {
        }
        
        public setSelectedCategoryResponse(ServiceResult result) {
            this.result = result;
        }
    }

    #endregion

    #region getFeatureSelection

    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [MessageContract(IsWrapped=true, WrapperName="getFeatureSelection", WrapperNamespace="talvitec:ppsp")]
    public class getFeatureSelectionRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string category;
        
        public getFeatureSelectionRequest() {
        }
        
        public getFeatureSelectionRequest(string category) {
            this.category = category;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [MessageContract(IsWrapped=true, WrapperName="getFeatureSelectionResponse", WrapperNamespace="talvitec:ppsp")]
    public class getFeatureSelectionResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public ServiceResult result;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        public PropDict dict;
        
        public getFeatureSelectionResponse() {
        }
        
        public getFeatureSelectionResponse(ServiceResult result, PropDict dict) {
            this.result = result;
            this.dict = dict;
        }
    }

    #endregion

    #region setFeatureSelection
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [MessageContract(IsWrapped=true, WrapperName="setFeatureSelection", WrapperNamespace="talvitec:ppsp")]
    public class setFeatureSelectionRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string category;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        public PropDict dict;
        
        public setFeatureSelectionRequest() {
        }
        
        public setFeatureSelectionRequest(string category, PropDict dict) {
            this.category = category;
            this.dict = dict;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [MessageContract(IsWrapped=true, WrapperName="setFeatureSelectionResponse", WrapperNamespace="talvitec:ppsp")]
    public class setFeatureSelectionResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public ServiceResult result;
        
        public setFeatureSelectionResponse() {
        }
        
        public setFeatureSelectionResponse(ServiceResult result) {
            this.result = result;
        }
    }

    #endregion

    #region copyFeatureCategory

    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [MessageContract(IsWrapped=true, WrapperName="copyFeatureCategory", WrapperNamespace="talvitec:ppsp")]
    public class copyFeatureCategoryRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string key;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string category;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string comment;
        
        public copyFeatureCategoryRequest() {
        }
        
        public copyFeatureCategoryRequest(string key, string category, string comment) {
            this.key = key;
            this.category = category;
            this.comment = comment;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [MessageContract(IsWrapped=true, WrapperName="copyFeatureCategoryResponse", WrapperNamespace="talvitec:ppsp")]
    public class copyFeatureCategoryResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public ServiceResult result;
        
        public copyFeatureCategoryResponse() {
        }
        
        public copyFeatureCategoryResponse(ServiceResult result) {
            this.result = result;
        }
    }
    
    #endregion
    
    #region editFeatureCategory

    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [MessageContract(IsWrapped=true, WrapperName="editFeatureCategory", WrapperNamespace="talvitec:ppsp")]
    public class editFeatureCategoryRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string key;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string comment;
        
        public editFeatureCategoryRequest() {
        }
        
        public editFeatureCategoryRequest(string key, string comment) {
            this.key = key;
            this.comment = comment;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [MessageContract(IsWrapped=true, WrapperName="editFeatureCategoryResponse", WrapperNamespace="talvitec:ppsp")]
    public class editFeatureCategoryResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public ServiceResult result;
        
        public editFeatureCategoryResponse() {
        }
        
        public editFeatureCategoryResponse(ServiceResult result) {
            this.result = result;
        }
    }
    #endregion
    
    #region deleteFeatureCategory

    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [MessageContract(IsWrapped=true, WrapperName="deleteFeatureCategory", WrapperNamespace="talvitec:ppsp")]
    public class deleteFeatureCategoryRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string key;
        
        public deleteFeatureCategoryRequest() {
        }
        
        public deleteFeatureCategoryRequest(string key) {
            this.key = key;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [MessageContract(IsWrapped=true, WrapperName="deleteFeatureCategoryResponse", WrapperNamespace="talvitec:ppsp")]
    public class deleteFeatureCategoryResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public ServiceResult result;
        
        public deleteFeatureCategoryResponse() {
        }
        
        public deleteFeatureCategoryResponse(ServiceResult result) {
            this.result = result;
        }
    }

    #endregion

    #region addMailAddress

    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [MessageContract(IsWrapped=true, WrapperName="addMailAddress", WrapperNamespace="talvitec:ppsp")]
    public class addMailAddressRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string name;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string address;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Comment;
        
        public addMailAddressRequest() {
        }
        
        public addMailAddressRequest(string name, string address, string Comment) {
            this.name = name;
            this.address = address;
            this.Comment = Comment;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [MessageContract(IsWrapped=true, WrapperName="addMailAddressResponse", WrapperNamespace="talvitec:ppsp")]
    public class addMailAddressResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public ServiceResult result;
        
        public addMailAddressResponse() {
        }
        
        public addMailAddressResponse(ServiceResult result) {
            this.result = result;
        }
    }

    #endregion

    #region editMailAddress

    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [MessageContract(IsWrapped=true, WrapperName="editMailAddress", WrapperNamespace="talvitec:ppsp")]
    public class editMailAddressRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string name;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string address;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Comment;
        
        public editMailAddressRequest() {
        }
        
        public editMailAddressRequest(string name, string address, string Comment) {
            this.name = name;
            this.address = address;
            this.Comment = Comment;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [MessageContract(IsWrapped=true, WrapperName="editMailAddressResponse", WrapperNamespace="talvitec:ppsp")]
    public class editMailAddressResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public ServiceResult result;
        
        public editMailAddressResponse() {
        }
        
        public editMailAddressResponse(ServiceResult result) {
            this.result = result;
        }
    }

    #endregion

    #region deleteMailAddress

    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [MessageContract(IsWrapped=true, WrapperName="deleteMailAddress", WrapperNamespace="talvitec:ppsp")]
    public class deleteMailAddressRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string name;
        
        public deleteMailAddressRequest() {
        }
        
        public deleteMailAddressRequest(string name) {
            this.name = name;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [MessageContract(IsWrapped=true, WrapperName="deleteMailAddressResponse", WrapperNamespace="talvitec:ppsp")]
    public class deleteMailAddressResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public ServiceResult result;
        
        public deleteMailAddressResponse() {
        }
        
        public deleteMailAddressResponse(ServiceResult result) {
            this.result = result;
        }
    }

    #endregion

    #region addMailGroup

    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [MessageContract(IsWrapped=true, WrapperName="addMailGroup", WrapperNamespace="talvitec:ppsp")]
    public class addMailGroupRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string name;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        public PropArray address;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Comment;
        
        public addMailGroupRequest() {
        }
        
        public addMailGroupRequest(string name, PropArray address, string Comment) {
            this.name = name;
            this.address = address;
            this.Comment = Comment;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [MessageContract(IsWrapped=true, WrapperName="addMailGroupResponse", WrapperNamespace="talvitec:ppsp")]
    public class addMailGroupResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public ServiceResult result;
        
        public addMailGroupResponse() {
        }
        
        public addMailGroupResponse(ServiceResult result) {
            this.result = result;
        }
    }
    #endregion

    #region editMailGroup

    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [MessageContract(IsWrapped=true, WrapperName="editMailGroup", WrapperNamespace="talvitec:ppsp")]
    public class editMailGroupRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string name;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        public PropArray address;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Comment;
        
        public editMailGroupRequest() {
        }
        
        public editMailGroupRequest(string name, PropArray address, string Comment) {
            this.name = name;
            this.address = address;
            this.Comment = Comment;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [MessageContract(IsWrapped=true, WrapperName="editMailGroupResponse", WrapperNamespace="talvitec:ppsp")]
    public class editMailGroupResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public ServiceResult result;
        
        public editMailGroupResponse() {
        }
        
        public editMailGroupResponse(ServiceResult result) {
            this.result = result;
        }
    }
    #endregion

    #region deleteMailGroup

    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [MessageContract(IsWrapped=true, WrapperName="deleteMailGroup", WrapperNamespace="talvitec:ppsp")]
    public class deleteMailGroupRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string name;
        
        public deleteMailGroupRequest() {
        }
        
        public deleteMailGroupRequest(string name) {
            this.name = name;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [MessageContract(IsWrapped=true, WrapperName="deleteMailGroupResponse", WrapperNamespace="talvitec:ppsp")]
    public class deleteMailGroupResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public ServiceResult result;
        
        public deleteMailGroupResponse() {
        }
        
        public deleteMailGroupResponse(ServiceResult result) {
            this.result = result;
        }
    }
    #endregion

    #region saveAddressBook

    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [MessageContract(IsWrapped=true, WrapperName="saveAddressBook", WrapperNamespace="talvitec:ppsp")]
    public class saveAddressBookRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public int requestId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string path;
        
        public saveAddressBookRequest() {
        }
        
        public saveAddressBookRequest(int requestId, string path) {
            this.requestId = requestId;
            this.path = path;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [MessageContract(IsWrapped=true, WrapperName="saveAddressBookResponse", WrapperNamespace="talvitec:ppsp")]
    public class saveAddressBookResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public ServiceResult result;
        
        public saveAddressBookResponse() {
        }
        
        public saveAddressBookResponse(ServiceResult result) {
            this.result = result;
        }
    }
#endregion

    #region restoreAddressBook
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [MessageContract(IsWrapped=true, WrapperName="restoreAddressBook", WrapperNamespace="talvitec:ppsp")]
    public class restoreAddressBookRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public int requestId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string path;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=2)]
        public bool isOverwrite;
        
        public restoreAddressBookRequest() {
        }
        
        public restoreAddressBookRequest(int requestId, string path, bool isOverwrite) {
            this.requestId = requestId;
            this.path = path;
            this.isOverwrite = isOverwrite;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [MessageContract(IsWrapped=true, WrapperName="restoreAddressBookResponse", WrapperNamespace="talvitec:ppsp")]
    public class restoreAddressBookResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public ServiceResult result;
        
        public restoreAddressBookResponse() {
        }
        
        public restoreAddressBookResponse(ServiceResult result) {
            this.result = result;
        }
    }

    #endregion

    #region submitReceiveMail

    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [MessageContract(IsWrapped=true, WrapperName="submitReceiveMail", WrapperNamespace="talvitec:ppsp")]
    public class submitReceiveMailRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public PropArray idList;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string vpName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=2)]
        public bool isPrintContents;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=3)]
        public uint trayNo;
        
        public submitReceiveMailRequest() {
        }
        
        public submitReceiveMailRequest(PropArray idList, string vpName, bool isPrintContents, uint trayNo) {
            this.idList = idList;
            this.vpName = vpName;
            this.isPrintContents = isPrintContents;
            this.trayNo = trayNo;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [MessageContract(IsWrapped=true, WrapperName="submitReceiveMailResponse", WrapperNamespace="talvitec:ppsp")]
    public class submitReceiveMailResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public uint id;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        public ServiceResult result;
        
        public submitReceiveMailResponse() {
        }
        
        public submitReceiveMailResponse(uint id, ServiceResult result) {
            this.id = id;
            this.result = result;
        }
    }

    #endregion

    #region getCMYKInputProfileAttribute

    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [MessageContract(IsWrapped=true, WrapperName="getCMYKInputProfileAttribute", WrapperNamespace="talvitec:ppsp")]
    public class getCMYKInputProfileAttributeRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PropDict props;
        
        public getCMYKInputProfileAttributeRequest() {
        }
        
        public getCMYKInputProfileAttributeRequest(PropDict props) {
            this.props = props;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [MessageContract(IsWrapped=true, WrapperName="getCMYKInputProfileAttributeResponse", WrapperNamespace="talvitec:ppsp")]
    public class getCMYKInputProfileAttributeResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public PropDict resInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        public ResourceResult status;
        
        public getCMYKInputProfileAttributeResponse() {
        }
        
        public getCMYKInputProfileAttributeResponse(PropDict resInfo, ResourceResult status) {
            this.resInfo = resInfo;
            this.status = status;
        }
    }

    #endregion
}
