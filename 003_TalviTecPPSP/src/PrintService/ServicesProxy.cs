namespace TalviTec.PPSP.PrintService
{
    using System.ServiceModel;
    
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="editWinShareFolder", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public partial class editWinShareFolderRequest
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PropDict setting;
        
        public editWinShareFolderRequest()
        {
        }
        
        public editWinShareFolderRequest(PropDict setting)
        {
            this.setting = setting;
        }
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="editWinShareFolderResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public partial class editWinShareFolderResponse
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public ServiceResult result;
        
        public editWinShareFolderResponse()
        {
        }
        
        public editWinShareFolderResponse(ServiceResult result)
        {
            this.result = result;
        }
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="deleteFtpServer", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public partial class deleteFtpServerRequest
    {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public string destName;
        
        public deleteFtpServerRequest()
        {
        }
        
        public deleteFtpServerRequest(string destName)
        {
            this.destName = destName;
        }
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="deleteFtpServerResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public partial class deleteFtpServerResponse
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public ServiceResult result;
        
        public deleteFtpServerResponse()
        {
        }
        
        public deleteFtpServerResponse(ServiceResult result)
        {
            this.result = result;
        }
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="deleteWinShareFolder", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public partial class deleteWinShareFolderRequest
    {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public string destName;
        
        public deleteWinShareFolderRequest()
        {
        }
        
        public deleteWinShareFolderRequest(string destName)
        {
            this.destName = destName;
        }
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="deleteWinShareFolderResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public partial class deleteWinShareFolderResponse
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public ServiceResult result;
        
        public deleteWinShareFolderResponse()
        {
        }
        
        public deleteWinShareFolderResponse(ServiceResult result)
        {
            this.result = result;
        }
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="mountDestination", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public partial class mountDestinationRequest
    {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public string drive;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        public string dest;
        
        public mountDestinationRequest()
        {
        }
        
        public mountDestinationRequest(string drive, string dest)
        {
            this.drive = drive;
            this.dest = dest;
        }
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="unmountDestination", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public partial class unmountDestinationRequest
    {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public string drive;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        public string dest;
        
        public unmountDestinationRequest()
        {
        }
        
        public unmountDestinationRequest(string drive, string dest)
        {
            this.drive = drive;
            this.dest = dest;
        }
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="unmountDestinationResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public partial class unmountDestinationResponse
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public ServiceResult result;
        
        public unmountDestinationResponse()
        {
        }
        
        public unmountDestinationResponse(ServiceResult result)
        {
            this.result = result;
        }
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getDir", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public partial class getDirRequest
    {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public string path;
        
        public getDirRequest()
        {
        }
        
        public getDirRequest(string path)
        {
            this.path = path;
        }
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getDirResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public partial class getDirResponse
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public PropArray fileList;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        public ServiceResult result;
        
        public getDirResponse()
        {
        }
        
        public getDirResponse(PropArray fileList, ServiceResult result)
        {
            this.fileList = fileList;
            this.result = result;
        }
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getFontList", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public partial class getFontListRequest
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string lang;
        
        public getFontListRequest()
        {
        }
        
        public getFontListRequest(string lang)
        {
            this.lang = lang;
        }
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getFontListResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public partial class getFontListResponse
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public ServiceResult result;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        public PropArray stdFontList;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=2)]
        public PropArray optFontList;
        
        public getFontListResponse()
        {
        }
        
        public getFontListResponse(ServiceResult result, PropArray stdFontList, PropArray optFontList)
        {
            this.result = result;
            this.stdFontList = stdFontList;
            this.optFontList = optFontList;
        }
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="setSelectedCategory", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public partial class setSelectedCategoryRequest
    {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public string category;
        
        public setSelectedCategoryRequest()
        {
        }
        
        public setSelectedCategoryRequest(string category)
        {
            this.category = category;
        }
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="setSelectedCategoryResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public partial class setSelectedCategoryResponse
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public ServiceResult result;
        
        public setSelectedCategoryResponse()
        {
        }
        
        public setSelectedCategoryResponse(ServiceResult result)
        {
            this.result = result;
        }
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getFeatureSelection", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public partial class getFeatureSelectionRequest
    {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public string category;
        
        public getFeatureSelectionRequest()
        {
        }
        
        public getFeatureSelectionRequest(string category)
        {
            this.category = category;
        }
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getFeatureSelectionResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public partial class getFeatureSelectionResponse
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public ServiceResult result;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        public PropDict dict;
        
        public getFeatureSelectionResponse()
        {
        }
        
        public getFeatureSelectionResponse(ServiceResult result, PropDict dict)
        {
            this.result = result;
            this.dict = dict;
        }
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="setFeatureSelection", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public partial class setFeatureSelectionRequest
    {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public string category;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        public PropDict dict;
        
        public setFeatureSelectionRequest()
        {
        }
        
        public setFeatureSelectionRequest(string category, PropDict dict)
        {
            this.category = category;
            this.dict = dict;
        }
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="copyFeatureCategory", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public partial class copyFeatureCategoryRequest
    {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public string key;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        public string category;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=2)]
        public string comment;
        
        public copyFeatureCategoryRequest()
        {
        }
        
        public copyFeatureCategoryRequest(string key, string category, string comment)
        {
            this.key = key;
            this.category = category;
            this.comment = comment;
        }
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="copyFeatureCategoryResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public partial class copyFeatureCategoryResponse
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public ServiceResult result;
        
        public copyFeatureCategoryResponse()
        {
        }
        
        public copyFeatureCategoryResponse(ServiceResult result)
        {
            this.result = result;
        }
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="editFeatureCategory", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public partial class editFeatureCategoryRequest
    {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public string key;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        public string comment;
        
        public editFeatureCategoryRequest()
        {
        }
        
        public editFeatureCategoryRequest(string key, string comment)
        {
            this.key = key;
            this.comment = comment;
        }
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="editFeatureCategoryResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public partial class editFeatureCategoryResponse
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public ServiceResult result;
        
        public editFeatureCategoryResponse()
        {
        }
        
        public editFeatureCategoryResponse(ServiceResult result)
        {
            this.result = result;
        }
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="deleteFeatureCategory", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public partial class deleteFeatureCategoryRequest
    {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public string key;
        
        public deleteFeatureCategoryRequest()
        {
        }
        
        public deleteFeatureCategoryRequest(string key)
        {
            this.key = key;
        }
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="deleteFeatureCategoryResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public partial class deleteFeatureCategoryResponse
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public ServiceResult result;
        
        public deleteFeatureCategoryResponse()
        {
        }
        
        public deleteFeatureCategoryResponse(ServiceResult result)
        {
            this.result = result;
        }
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CheckDBCSLeadByteEx", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public partial class CheckDBCSLeadByteExRequest
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public uint nCodePage;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        public string name;
        
        public CheckDBCSLeadByteExRequest()
        {
        }
        
        public CheckDBCSLeadByteExRequest(uint nCodePage, string name)
        {
            this.nCodePage = nCodePage;
            this.name = name;
        }
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CheckDBCSLeadByteExResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public partial class CheckDBCSLeadByteExResponse
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public ServiceResult result;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        public bool isDBCS;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=2)]
        public bool noSuport;
        
        public CheckDBCSLeadByteExResponse()
        {
        }
        
        public CheckDBCSLeadByteExResponse(ServiceResult result, bool isDBCS, bool noSuport)
        {
            this.result = result;
            this.isDBCS = isDBCS;
            this.noSuport = noSuport;
        }
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="addMailAddress", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public partial class addMailAddressRequest
    {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public string name;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        public string address;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=2)]
        public string Comment;
        
        public addMailAddressRequest()
        {
        }
        
        public addMailAddressRequest(string name, string address, string Comment)
        {
            this.name = name;
            this.address = address;
            this.Comment = Comment;
        }
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="addMailAddressResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public partial class addMailAddressResponse
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public ServiceResult result;
        
        public addMailAddressResponse()
        {
        }
        
        public addMailAddressResponse(ServiceResult result)
        {
            this.result = result;
        }
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="editMailAddress", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public partial class editMailAddressRequest
    {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public string name;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        public string address;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=2)]
        public string Comment;
        
        public editMailAddressRequest()
        {
        }
        
        public editMailAddressRequest(string name, string address, string Comment)
        {
            this.name = name;
            this.address = address;
            this.Comment = Comment;
        }
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="deleteMailAddress", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public partial class deleteMailAddressRequest
    {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public string name;
        
        public deleteMailAddressRequest()
        {
        }
        
        public deleteMailAddressRequest(string name)
        {
            this.name = name;
        }
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="addMailGroup", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public partial class addMailGroupRequest
    {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public string name;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        public PropArray address;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=2)]
        public string Comment;
        
        public addMailGroupRequest()
        {
        }
        
        public addMailGroupRequest(string name, PropArray address, string Comment)
        {
            this.name = name;
            this.address = address;
            this.Comment = Comment;
        }
    }
}
