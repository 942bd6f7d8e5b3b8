using TalviTec.PPSP.Common;
using System.ServiceModel;

namespace TalviTec.PPSP.PrintService
{
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName = "getNextEvents", WrapperNamespace = "talvitec:ppsp", IsWrapped = true)]
    public class getNextEventsRequest
    {

        [MessageBodyMemberAttribute(Namespace = "talvitec:ppsp", Order = 0)]
        public int clientUniqueId;

        [MessageBodyMemberAttribute(Namespace = "talvitec:ppsp", Order = 1)]
        public int lastEventId;

        public getNextEventsRequest()
        {
        }

        public getNextEventsRequest(int clientUniqueId, int lastEventId)
        {
            this.clientUniqueId = clientUniqueId;
            this.lastEventId = lastEventId;
        }
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName = "getNextEventsResponse", WrapperNamespace = "talvitec:ppsp", IsWrapped = true)]
    public class getNextEventsResponse
    {

        [System.Xml.Serialization.XmlElementAttribute("events", IsNullable = true)]
        [MessageBodyMemberAttribute(Namespace = "talvitec:ppsp", Order = 0)]
        public TalviTec.PPSP.Common.ServerEvent[] events;

        [MessageBodyMemberAttribute(Namespace = "talvitec:ppsp", Order = 1)]
        public TalviTec.PPSP.Common.ServerEventStatus status;

        public getNextEventsResponse()
        {
        }

        public getNextEventsResponse(TalviTec.PPSP.Common.ServerEvent[] events, TalviTec.PPSP.Common.ServerEventStatus status)
        {
            this.events = events;
            this.status = status;
        }
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName = "getNextRemoteStatusEventsResponse", WrapperNamespace = "talvitec:ppsp", IsWrapped = true)]
    public class getNextRemoteStatusEventsResponse
    {

        [System.Xml.Serialization.XmlElementAttribute("events", IsNullable = true)]
        [MessageBodyMemberAttribute(Namespace = "talvitec:ppsp", Order = 0)]
        public TalviTec.PPSP.Common.ServerEvent[] events;

        [MessageBodyMemberAttribute(Namespace = "talvitec:ppsp", Order = 1)]
        public TalviTec.PPSP.Common.ServerEventStatus status;

        public getNextRemoteStatusEventsResponse()
        {
        }

        public getNextRemoteStatusEventsResponse(TalviTec.PPSP.Common.ServerEvent[] events, TalviTec.PPSP.Common.ServerEventStatus status)
        {
            this.events = events;
            this.status = status;
        }
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName = "sendReplyMessageResponse", WrapperNamespace = "talvitec:ppsp", IsWrapped = true)]
    public class sendReplyMessageResponse
    {

        [MessageBodyMemberAttribute(Namespace = "talvitec:ppsp", Order = 0)]
        public TalviTec.PPSP.Common.ServiceResult result;

        public sendReplyMessageResponse()
        {
        }

        public sendReplyMessageResponse(TalviTec.PPSP.Common.ServiceResult result)
        {
            this.result = result;
        }
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName = "sendErrorReply", WrapperNamespace = "talvitec:ppsp", IsWrapped = true)]
    public class sendErrorReplyRequest
    {

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        [MessageBodyMemberAttribute(Namespace = "talvitec:ppsp", Order = 0)]
        public TalviTec.PPSP.Common.PropDict replyDict;

        public sendErrorReplyRequest()
        {
        }

        public sendErrorReplyRequest(TalviTec.PPSP.Common.PropDict replyDict)
        {
            this.replyDict = replyDict;
        }
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName = "getExistingConsoleLogEventsResponse", WrapperNamespace = "talvitec:ppsp", IsWrapped = true)]
    public class getExistingConsoleLogEventsResponse
    {

        [System.Xml.Serialization.XmlElementAttribute("logEvents", IsNullable = true)]
        [MessageBodyMemberAttribute(Namespace = "talvitec:ppsp", Order = 0)]
        public TalviTec.PPSP.Common.ServerEvent[] logEvents;

        [MessageBodyMemberAttribute(Namespace = "talvitec:ppsp", Order = 1)]
        public TalviTec.PPSP.Common.ServiceResult status;

        public getExistingConsoleLogEventsResponse()
        {
        }

        public getExistingConsoleLogEventsResponse(TalviTec.PPSP.Common.ServerEvent[] logEvents, TalviTec.PPSP.Common.ServiceResult status)
        {
            this.logEvents = logEvents;
            this.status = status;
        }
    }

        [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName = "resetDeviceError", WrapperNamespace = "talvitec:ppsp", IsWrapped = true)]
    public class resetDeviceErrorRequest
    {
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public uint iotId;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        public TalviTec.PPSP.Common.PropArray errAry;
        
        public resetDeviceErrorRequest()
        {
        }
        
        public resetDeviceErrorRequest(uint iotId, TalviTec.PPSP.Common.PropArray errAry)
        {
            this.iotId = iotId;
            this.errAry = errAry;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="resetTaskError", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class resetTaskErrorRequest
    {
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public uint iotId;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        public TalviTec.PPSP.Common.PropArray errAry;
        
        public resetTaskErrorRequest()
        {
        }
        
        public resetTaskErrorRequest(uint iotId, TalviTec.PPSP.Common.PropArray errAry)
        {
            this.iotId = iotId;
            this.errAry = errAry;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="resetAllError", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class resetAllErrorRequest
    {
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public uint iotId;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        public TalviTec.PPSP.Common.PropArray errAry;
        
        public resetAllErrorRequest()
        {
        }
        
        public resetAllErrorRequest(uint iotId, TalviTec.PPSP.Common.PropArray errAry)
        {
            this.iotId = iotId;
            this.errAry = errAry;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="resetAllErrorResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class resetAllErrorResponse
    {
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public TalviTec.PPSP.Common.ServiceResult result;
        
        public resetAllErrorResponse()
        {
        }
        
        public resetAllErrorResponse(TalviTec.PPSP.Common.ServiceResult result)
        {
            this.result = result;
        }
    }

	[System.Diagnostics.DebuggerStepThrough()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	[MessageContractAttribute(WrapperName="getReadTintCurveList", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
	public class getReadTintCurveListRequest
	{
		    
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
		[MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
		public TalviTec.PPSP.Common.PropDict props;
		    
		public getReadTintCurveListRequest()
		{
		}
		    
		public getReadTintCurveListRequest(TalviTec.PPSP.Common.PropDict props)
		{
			this.props = props;
		}
	}

	[System.Diagnostics.DebuggerStepThrough()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	[MessageContractAttribute(WrapperName="getReadTintCurveListResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
	public class getReadTintCurveListResponse
	{
		    
		[MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
		public TalviTec.PPSP.Common.PropDict resInfo;

		[MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
		public TalviTec.PPSP.Common.PropArray resTintInfo;

		[MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=2)]
		public TalviTec.PPSP.Common.ResourceResult status;
		
		public getReadTintCurveListResponse()
		{
		}
		
		public getReadTintCurveListResponse(TalviTec.PPSP.Common.PropDict resInfo, TalviTec.PPSP.Common.PropArray resTintInfo, TalviTec.PPSP.Common.ResourceResult status)
		{
			this.resInfo = resInfo;
			this.resTintInfo = resTintInfo;
			this.status = status;
		}
	}

	[System.Diagnostics.DebuggerStepThrough()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	[MessageContractAttribute(WrapperName="createSpotColorUserTint", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
	public class createSpotColorUserTintRequest
	{
		    
		[MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
		public bool bForce;

		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
		[MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
		public TalviTec.PPSP.Common.PropDict dict;

		public createSpotColorUserTintRequest()
		{
		}
		
		public createSpotColorUserTintRequest(bool bForce, TalviTec.PPSP.Common.PropDict dict)
		{
			this.bForce = bForce;
			this.dict = dict;
		}
	}

	[System.Diagnostics.DebuggerStepThrough()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	[MessageContractAttribute(WrapperName="deleteSpotColorUserTint", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
	public class deleteSpotColorUserTintRequest
	{
		    
		[MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
		public bool bForce;

		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
		[MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
		public TalviTec.PPSP.Common.PropDict props;
		    
		public deleteSpotColorUserTintRequest()
		{
		}
		
		public deleteSpotColorUserTintRequest(bool bForce, TalviTec.PPSP.Common.PropDict props)
		{
			this.bForce = bForce;
			this.props = props;
		}
	}

	[System.Diagnostics.DebuggerStepThrough()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	[MessageContractAttribute(WrapperName="copySpotColorUserTint", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
	public class copySpotColorUserTintRequest
	{
		    
		[MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
		public bool bForce;

		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
		[MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
		public TalviTec.PPSP.Common.PropDict props;
		    
		public copySpotColorUserTintRequest()
		{
		}
		
		public copySpotColorUserTintRequest(bool bForce, TalviTec.PPSP.Common.PropDict props)
		{
			this.bForce = bForce;
			this.props = props;
		}
	}

	[System.Diagnostics.DebuggerStepThrough()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	[MessageContractAttribute(WrapperName="copySpotColorUserTintResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
	public class copySpotColorUserTintResponse
	{
		    
		[MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
		public TalviTec.PPSP.Common.ResourceResult result;
		    
		public copySpotColorUserTintResponse()
		{
		}
		
		public copySpotColorUserTintResponse(TalviTec.PPSP.Common.ResourceResult result)
		{
			this.result = result;
		}
	}

	[System.Diagnostics.DebuggerStepThrough()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	[MessageContractAttribute(WrapperName="spotDataInit", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
	public class spotDataInitRequest
	{
		    
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
		[MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
		public TalviTec.PPSP.Common.PropDict props;
		    
		public spotDataInitRequest()
		{
		}
		    
		public spotDataInitRequest(TalviTec.PPSP.Common.PropDict props)
		{
			this.props = props;
		}
	}

	[System.Diagnostics.DebuggerStepThrough()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	[MessageContractAttribute(WrapperName="spotDataInitResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
	public class spotDataInitResponse
	{
		    
		[MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
		public TalviTec.PPSP.Common.ResourceResult result;
		    
		public spotDataInitResponse()
		{
		}
		    
		public spotDataInitResponse(TalviTec.PPSP.Common.ResourceResult result)
		{
			this.result = result;
		}
	}

	[System.Diagnostics.DebuggerStepThrough()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	[MessageContractAttribute(WrapperName="spotDataEndResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
	public class spotDataEndResponse
	{
		    
		[MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
		public TalviTec.PPSP.Common.ResourceResult result;
		    
		public spotDataEndResponse()
		{
		}
		    
		public spotDataEndResponse(TalviTec.PPSP.Common.ResourceResult result)
		{
			this.result = result;
		}
	}

	[System.Diagnostics.DebuggerStepThrough()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	[MessageContractAttribute(WrapperName="deleteCmsSpotData", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
	public class deleteCmsSpotDataRequest
	{
		    
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
		[MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
		public TalviTec.PPSP.Common.PropDict dict;
		    
		public deleteCmsSpotDataRequest()
		{
		}
		    
		public deleteCmsSpotDataRequest(TalviTec.PPSP.Common.PropDict dict)
		{
			this.dict = dict;
		}
	}

	[System.Diagnostics.DebuggerStepThrough()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	[MessageContractAttribute(WrapperName="deleteCmsSpotDataResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
	public class deleteCmsSpotDataResponse
	{
		    
		[MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
		public TalviTec.PPSP.Common.CmsResResult result;
		    
		public deleteCmsSpotDataResponse()
		{
		}
		    
		public deleteCmsSpotDataResponse(TalviTec.PPSP.Common.CmsResResult result)
		{
			this.result = result;
		}
	}

	[System.Diagnostics.DebuggerStepThrough()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	[MessageContractAttribute(WrapperName="createCmsSpotData", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
	public class createCmsSpotDataRequest
	{
		    
		[MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
		public uint iotId;
		    
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
		[MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
		public TalviTec.PPSP.Common.PropDict dict;
		    
		public createCmsSpotDataRequest()
		{
		}
		    
		public createCmsSpotDataRequest(uint iotId, TalviTec.PPSP.Common.PropDict dict)
		{
			this.iotId = iotId;
			this.dict = dict;
		}
	}

	[System.Diagnostics.DebuggerStepThrough()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	[MessageContractAttribute(WrapperName="getCmsSpotSingleData", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
	public class getCmsSpotSingleDataRequest
	{
		    
		[MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
		public uint iotId;
		    
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
		[MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
		public TalviTec.PPSP.Common.PropDict dict;
		    
		public getCmsSpotSingleDataRequest()
		{
		}
		    
		public getCmsSpotSingleDataRequest(uint iotId, TalviTec.PPSP.Common.PropDict dict)
		{
			this.iotId = iotId;
			this.dict = dict;
		}
	}

	[System.Diagnostics.DebuggerStepThrough()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	[MessageContractAttribute(WrapperName="updateCmsSpotData", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
	public class updateCmsSpotDataRequest
	{
		    
		[MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
		public uint iotId;
		    
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
		[MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
		public TalviTec.PPSP.Common.PropDict dict;
		    
		public updateCmsSpotDataRequest()
		{
		}
		    
		public updateCmsSpotDataRequest(uint iotId, TalviTec.PPSP.Common.PropDict dict)
		{
			this.iotId = iotId;
			this.dict = dict;
		}
	}

	[System.Diagnostics.DebuggerStepThrough()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	[MessageContractAttribute(WrapperName="updateCmsSpotDataResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
	public class updateCmsSpotDataResponse
	{
		    
		[MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
		public TalviTec.PPSP.Common.CmsResResult result;
		    
		public updateCmsSpotDataResponse()
		{
		}
		    
		public updateCmsSpotDataResponse(TalviTec.PPSP.Common.CmsResResult result)
		{
			this.result = result;
		}
	}

}
