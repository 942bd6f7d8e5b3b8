using System;
using System.Xml;
using System.Threading;
using System.ServiceModel;
using TalviTec.PPSP.Portability;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using System.Security.Cryptography.X509Certificates;


using System.Xml.Serialization;
using System.ServiceModel.Channels;
using TalviTec.PPSP.Common;

using TalviTec.PPSP.Foundation;

using System.ComponentModel;

using System.Net.Security;
using System.Net.NetworkInformation;
using System.ServiceModel.Configuration;
using System.Configuration;





using System.Windows;
using System.Runtime.InteropServices;



using System.Linq.Expressions;
using System.Windows.Threading;
using System.Security.Cryptography;

namespace TalviTec.PPSP.PrintService
{
    #region Output Profile Setting Service

    /*
     * getOutputProfileList
     */

    /// <summary>
    /// getOutputProfileListRequest type.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.EditorBrowsableAttribute(
        System.ComponentModel.EditorBrowsableState.Advanced)]    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContract(IsWrapped = true, WrapperName = "getOutputProfileList",
        WrapperNamespace = "talvitec:ppsp")]
    public class getOutputProfileListRequest
    {
        /// <summary>
        /// I/O Thread ID
        /// </summary>
        [MessageBodyMember(Namespace = "talvitec:ppsp", Order = 0)]
        public uint iotId;

        /// <summary>
        /// Optional.
        /// 'outputProfType' property which can select only specific type of output profiles.
        /// When this Property is omitted, all types are treated as targets.
        /// (TAG:outputProfType in the property list is de defined as "Properties" of Chapter 5.2)
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        [MessageBodyMember(Namespace = "talvitec:ppsp", Order = 1)]
        public PropDict props;

        public getOutputProfileListRequest()
        {
        }

        /// <param name="iotId">
        /// I/O Thread ID
        /// </param>
        /// <param name="props">
        /// Optional.
        /// 'outputProfType' property which can select only specific type of output profiles.
        /// When this Property is omitted, all types are treated as targets.
        /// (TAG:outputProfType in the property list is de defined as "Properties" of Chapter 5.2)
        /// </param>
        public getOutputProfileListRequest(uint iotId, PropDict props)
        {
            this.iotId = iotId;
            this.props = props;
        }
    }

    /// <summary>
    /// getOutputProfileListResponse type.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.EditorBrowsableAttribute(
        System.ComponentModel.EditorBrowsableState.Advanced)]    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContract(IsWrapped = true, WrapperName = "getOutputProfileListResponse",
        WrapperNamespace = "talvitec:ppsp")]
    public class getOutputProfileListResponse
    {
        /// <summary>
        /// Property array of Output Profile Information.
        /// </summary>
        [MessageBodyMember(Namespace = "talvitec:ppsp", Order = 0)]
        public PropArray resInfo;

        /// <summary>
        /// IOT execution result.
        /// </summary>
        [MessageBodyMember(Namespace = "talvitec:ppsp", Order = 1)]
        public ResourceResult status;

        public getOutputProfileListResponse()
        {
        }

        /// <param name="resInfo">
        /// Property array of Output Profile Information.
        /// </param>
        /// <param name="status">
        /// IOT execution result.
        /// </param>
        public getOutputProfileListResponse(PropArray resInfo, ResourceResult status)
        {
            this.resInfo = resInfo;
            this.status = status;
        }
    }































    /*
     * exportOutputProfile
     */

    /// <summary>
    /// exportOutputProfileRequest type.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.EditorBrowsableAttribute(
        System.ComponentModel.EditorBrowsableState.Advanced)]    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContract(IsWrapped = true, WrapperName = "exportOutputProfile",
        WrapperNamespace = "talvitec:ppsp")]
    public class exportOutputProfileRequest
    {
        /// <summary>
        /// Property list that specified UUID which identifies the target output profile, and
        /// specifies the export and type.
        /// (TAG:uuid in the property list is de defined as "Properties" of Chapter 5.2)
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        [MessageBodyMember(Namespace = "talvitec:ppsp", Order = 0)]
        public PropDict dict;

        public exportOutputProfileRequest()
        {
        }

        /// <param name="dict">
        /// Property list that specified UUID which identifies the target output profile, and
        /// specifies the export and type.
        /// (TAG:uuid in the property list is de defined as "Properties" of Chapter 5.2)
        /// </param>
        public exportOutputProfileRequest(PropDict dict)
        {
            this.dict = dict;
        }
    }

    /// <summary>
    /// exportOutputProfileResponse type.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.EditorBrowsableAttribute(
        System.ComponentModel.EditorBrowsableState.Advanced)]    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContract(IsWrapped = true, WrapperName = "exportOutputProfileResponse",
        WrapperNamespace = "talvitec:ppsp")]
    public class exportOutputProfileResponse
    {
        /// <summary>
        /// IOT execution result.
        /// </summary>
        [MessageBodyMember(Namespace = "talvitec:ppsp", Order = 0)]
        public ResourceResult result;

        public exportOutputProfileResponse()
        {
        }

        /// <param name="result">
        /// IOT execution result.
        /// </param>
        public exportOutputProfileResponse(ResourceResult result)
        {
            this.result = result;
        }
    }




    #endregion








    #region OutputProfileCalibration Service



    /*
     * getCalibInitData
     */

    /// <summary>
    /// getCalibInitDataResponse type.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.EditorBrowsableAttribute(
        System.ComponentModel.EditorBrowsableState.Advanced)]    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContract(IsWrapped = true, WrapperName = "getCalibInitDataResponse",
        WrapperNamespace = "talvitec:ppsp")]
    public class getCalibInitDataResponse
    {
        /// <summary>
        /// Initial values required for starting color dispersion correction calculation.
        /// </summary>
        [MessageBodyMember(Namespace = "talvitec:ppsp", Order = 0)]
        public PropDict props;

        /// <summary>
        /// IOT execution result.
        /// </summary>
        [MessageBodyMember(Namespace = "talvitec:ppsp", Order = 1)]
        public CmsResResult status;

        public getCalibInitDataResponse()
        {
        }

        /// <param name="props">
        /// Initial values required for starting color dispersion correction calculation.
        /// </param>
        /// <param name="status">
        /// IOT execution result.
        /// </param>
        public getCalibInitDataResponse(PropDict props, CmsResResult status)
        {
            this.props = props;
            this.status = status;
        }
    }




    /*
     * calcUICalibLutPreCheck
     */

    /// <summary>
    /// calcUICalibLutPreCheckResponse type.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.EditorBrowsableAttribute(
        System.ComponentModel.EditorBrowsableState.Advanced)]    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContract(IsWrapped = true, WrapperName = "calcUICalibLutPreCheckResponse",
        WrapperNamespace = "talvitec:ppsp")]
    public class calcUICalibLutPreCheckResponse
    {
        /// <summary>
        /// Output-property list for pre-check of difference correction calculation.
        /// (TAG:poolMsg in the property list is de defined as "Properties" of Chapter 5.2)
        /// </summary>
        [MessageBodyMember(Namespace = "talvitec:ppsp", Order = 0)]
        public PropDict props;

        /// <summary>
        /// IOT execution result.
        /// </summary>
        [MessageBodyMember(Namespace = "talvitec:ppsp", Order = 1)]
        public ResourceResult status;

        public calcUICalibLutPreCheckResponse()
        {
        }

        /// <param name="props">
        /// Output-property list for pre-check of difference correction calculation.
        /// (TAG:poolMsg in the property list is de defined as "Properties" of Chapter 5.2)
        /// </param>
        /// <param name="status">
        /// IOT execution result.
        /// </param>
        public calcUICalibLutPreCheckResponse(PropDict props, ResourceResult status)
        {
            this.props = props;
            this.status = status;
        }
    }




    /*
     * calibStartCalc
     */

    /// <summary>
    /// calibStartCalcRequest type.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.EditorBrowsableAttribute(
        System.ComponentModel.EditorBrowsableState.Advanced)]    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContract(IsWrapped = true, WrapperName = "calibStartCalc",
        WrapperNamespace = "talvitec:ppsp")]
    public class calibStartCalcRequest
    {
        /// <summary>
        /// Information required to start calibration.
        /// (TAG:uuid etc. in the property list is de defined as "Properties" of Chapter 5.2)
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        [MessageBodyMember(Namespace = "talvitec:ppsp", Order = 0)]
        public PropDict inData;

        public calibStartCalcRequest()
        {
        }

        /// <param name="inData">
        /// Information required to start calibration.
        /// (TAG:uuid etc. in the property list is de defined as "Properties" of Chapter 5.2)
        /// </param>
        public calibStartCalcRequest(PropDict inData)
        {
            this.inData = inData;
        }
    }

    /// <summary>
    /// calibStartCalcResponse type.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.EditorBrowsableAttribute(
        System.ComponentModel.EditorBrowsableState.Advanced)]    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContract(IsWrapped = true, WrapperName = "calibStartCalcResponse",
        WrapperNamespace = "talvitec:ppsp")]
    public class calibStartCalcResponse
    {
        /// <summary>
        /// Progress output property on calculation of color dispersion correction.
        /// (TAG:uuid in the property list is de defined as "Properties" of Chapter 5.2)
        /// </summary>
        [MessageBodyMember(Namespace = "talvitec:ppsp", Order = 0)]
        public PropDict props;

        /// <summary>
        /// IOT execution result.
        /// </summary>
        [MessageBodyMember(Namespace = "talvitec:ppsp", Order = 1)]
        public ResourceResult status;

        public calibStartCalcResponse()
        {
        }

        /// <param name="props">
        /// Progress output property on calculation of color dispersion correction.
        /// (TAG:uuid in the property list is de defined as "Properties" of Chapter 5.2)
        /// </param>
        /// <param name="status">
        /// IOT execution result.
        /// </param>
        public calibStartCalcResponse(PropDict props, ResourceResult status)
        {
            this.props = props;
            this.status = status;
        }
    }




    /*
     * calibSaveLutFile
     */

    /// <summary>
    /// calibSaveLutFileRequest type.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.EditorBrowsableAttribute(
        System.ComponentModel.EditorBrowsableState.Advanced)]    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContract(IsWrapped = true, WrapperName = "calibSaveLutFile",
        WrapperNamespace = "talvitec:ppsp")]
    public class calibSaveLutFileRequest
    {
        /// <summary>
        /// Information required when saving the LUT file for hit correction.
        /// (TAG:uuid etc. in the property list is de defined as "Properties" of Chapter 5.2)
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        [MessageBodyMember(Namespace = "talvitec:ppsp", Order = 0)]
        public PropDict inData;

        public calibSaveLutFileRequest()
        {
        }

        /// <param name="inData">
        /// Information required when saving the LUT file for hit correction.
        /// (TAG:uuid etc. in the property list is de defined as "Properties" of Chapter 5.2)
        /// </param>
        public calibSaveLutFileRequest(PropDict inData)
        {
            this.inData = inData;
        }
    }

    /// <summary>
    /// calibSaveLutFileResponse type.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.EditorBrowsableAttribute(
        System.ComponentModel.EditorBrowsableState.Advanced)]    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContract(IsWrapped = true, WrapperName = "calibSaveLutFileResponse",
        WrapperNamespace = "talvitec:ppsp")]
    public class calibSaveLutFileResponse
    {
        /// <summary>
        /// Output property on hit test correction LUT file save result.
        /// (TAG:uuid in the property list is de defined as "Properties" of Chapter 5.2)
        /// </summary>
        [MessageBodyMember(Namespace = "talvitec:ppsp", Order = 0)]
        public PropDict props;

        /// <summary>
        /// IOT execution result.
        /// </summary>
        [MessageBodyMember(Namespace = "talvitec:ppsp", Order = 1)]
        public CmsResResult status;

        public calibSaveLutFileResponse()
        {
        }

        /// <param name="props">
        /// Output property on hit test correction LUT file save result.
        /// (TAG:uuid in the property list is de defined as "Properties" of Chapter 5.2)
        /// </param>
        /// <param name="status">
        /// IOT execution result.
        /// </param>
        public calibSaveLutFileResponse(PropDict props, CmsResResult status)
        {
            this.props = props;
            this.status = status;
        }
    }


    /*
     * getCalTargetList
     */

    /// <summary>
    /// getCalTargetListRequest type.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.EditorBrowsableAttribute(
        System.ComponentModel.EditorBrowsableState.Advanced)]    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContract(IsWrapped = true, WrapperName = "getCalTargetList",
        WrapperNamespace = "talvitec:ppsp")]
    public class getCalTargetListRequest
    {
        /// <summary>
        /// Optional.
        /// 'outIccProfName' : Output profile name specified.
        /// 'preInOutputIccName' : Specify the preinstalled output profile name.
        ///  (TAG:outIccProfName, preInOutputIccName in the property list is de defined as "Properties" of Chapter 5.2)
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        [MessageBodyMember(Namespace = "talvitec:ppsp", Order = 0)]
        public PropDict initDict;

        public getCalTargetListRequest()
        {
        }

        /// <param name="initDict">
        /// Optional.
        /// 'outIccProfName' : Output profile name specified.
        /// 'preInOutputIccName' : Specify the preinstalled output profile name.
        ///  (TAG:outIccProfName, preInOutputIccName in the property list is de defined as "Properties" of Chapter 5.2)
        /// </param>
        public getCalTargetListRequest(PropDict initDict)
        {
            this.initDict = initDict;
        }
    }

    /// <summary>
    /// getCalTargetListResponse type.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.EditorBrowsableAttribute(
        System.ComponentModel.EditorBrowsableState.Advanced)]    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContract(IsWrapped = true, WrapperName = "getCalTargetListResponse",
        WrapperNamespace = "talvitec:ppsp")]
    public class getCalTargetListResponse
    {
        /// <summary>
        /// Array of property list of calibration target items.
        /// (TAG:uuid etc. in the property list is de defined as "Properties" of Chapter 5.2)
        /// </summary>
        [MessageBodyMember(Namespace = "talvitec:ppsp", Order = 0)]
        public PropArray arry;

        /// <summary>
        /// IOT execution result.
        /// </summary>
        [MessageBodyMember(Namespace = "talvitec:ppsp", Order = 1)]
        public ResourceResult status;

        public getCalTargetListResponse()
        {
        }

        /// <param name="arry">
        /// Array of property list of calibration target items.
        /// (TAG:uuid etc. in the property list is de defined as "Properties" of Chapter 5.2)
        /// </param>
        /// <param name="status">
        /// IOT execution result.
        /// </param>
        public getCalTargetListResponse(PropArray arry, ResourceResult status)
        {
            this.arry = arry;
            this.status = status;
        }
    }




    /*
     * getCalScanAdjustList
     */

    /// <summary>
    /// getCalScanAdjustListRequest type.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.EditorBrowsableAttribute(
        System.ComponentModel.EditorBrowsableState.Advanced)]    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContract(IsWrapped = true, WrapperName = "getCalScanAdjustList",
        WrapperNamespace = "talvitec:ppsp")]
    public class getCalScanAdjustListRequest
    {
        /// <summary>
        /// 'outIccProfName' : Output profile name specified.
        /// familyName' : Specified ink group name.
        /// (TAG:outIccProfName etc. in the property list is de defined as "Properties" of Chapter 5.2)
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        [MessageBodyMember(Namespace = "talvitec:ppsp", Order = 0)]
        public PropDict initDict;

        public getCalScanAdjustListRequest()
        {
        }

        /// <param name="initDict">
        /// 'outIccProfName' : Output profile name specified.
        /// familyName' : Specified ink group name.
        /// (TAG:outIccProfName etc. in the property list is de defined as "Properties" of Chapter 5.2)
        /// </param>
        public getCalScanAdjustListRequest(PropDict initDict)
        {
            this.initDict = initDict;
        }
    }
    #endregion
}
