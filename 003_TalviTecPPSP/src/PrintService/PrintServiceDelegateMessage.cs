using System;
using System.Xml;
using System.Threading;
using System.ServiceModel;
using TalviTec.PPSP.Portability;
using TalviTec.PPSP.Schemas;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using System.Security.Cryptography.X509Certificates;
using TalviTec.PPSP.Diagnostics;

using TalviTec.PPSP.PrintServiceWCF;

using System.Xml.Serialization;
using System.ServiceModel.Channels;
using TalviTec.PPSP.Common;

using TalviTec.PPSP.Base;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Schemas.Print.IOT;
using TalviTec.PPSP.Schemas.CMS;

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
     * getOutputProfileAttribute
     */

    /// <summary>
    /// getOutputProfileAttributeRequest type.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.EditorBrowsableAttribute(
        System.ComponentModel.EditorBrowsableState.Advanced)]    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContract(IsWrapped = true, WrapperName = "getOutputProfileAttribute",
        WrapperNamespace = "talvitec:ppsp")]
    public class getOutputProfileAttributeRequest
    {
        /// <summary>
        /// I/O Thread ID.
        /// </summary>
        [MessageBodyMember(Namespace = "talvitec:ppsp", Order = 0)]
        public uint iotId;

        /// <summary>
        /// Property list that specified UUID which identifies the target output profile.
        /// (TAG:uuid in the property list is de defined as "Properties" of Chapter 5.2)
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        [MessageBodyMember(Namespace = "talvitec:ppsp", Order = 1)]
        public PropDict props;

        public getOutputProfileAttributeRequest()
        {
        }

        /// <param name="iotId">
        /// I/O Thread ID.
        /// </param>
        /// <param name="props">
        /// Property list that specified UUID which identifies the target output profile.
        /// (TAG:uuid in the property list is de defined as "Properties" of Chapter 5.2)
        /// </param>
        public getOutputProfileAttributeRequest(uint iotId, PropDict props)
        {
            this.iotId = iotId;
            this.props = props;
        }
    }

    /// <summary>
    /// getOutputProfileAttributeResponse type.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.EditorBrowsableAttribute(
        System.ComponentModel.EditorBrowsableState.Advanced)]    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContract(IsWrapped = true, WrapperName = "getOutputProfileAttributeResponse",
        WrapperNamespace = "talvitec:ppsp")]
    public class getOutputProfileAttributeResponse
    {
        /// <summary>
        /// The output-profile informatios.
        /// </summary>
        [MessageBodyMember(Namespace = "talvitec:ppsp", Order = 0)]
        public PropDict resInfo;

        /// <summary>
        /// IOT execution result.
        /// </summary>
        [MessageBodyMember(Namespace = "talvitec:ppsp", Order = 1)]
        public ResourceResult status;

        public getOutputProfileAttributeResponse()
        {
        }

        /// <param name="resInfo">
        /// The output-profile informatios.
        /// </param>
        /// <param name="status">
        /// IOT execution result.
        /// </param>
        public getOutputProfileAttributeResponse(PropDict resInfo, ResourceResult status)
        {
            this.resInfo = resInfo;
            this.status = status;
        }
    }



    /*
     * updateOutputProfile
     */

    /// <summary>
    /// updateOutputProfileRequest type.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.EditorBrowsableAttribute(
        System.ComponentModel.EditorBrowsableState.Advanced)]    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContract(IsWrapped = true, WrapperName = "updateOutputProfile",
        WrapperNamespace = "talvitec:ppsp")]
    public class updateOutputProfileRequest
    {

        /// <summary>
        /// I/O Thread ID.
        /// </summary>
        [MessageBodyMember(Namespace = "talvitec:ppsp", Order = 0)]
        public uint iotId;

        /// <summary>
        /// 'true':Force Update : Updates the printer and any obsolete property.
        /// 'false': Updates only the printer.
        /// (TAG:bForce in the property list is de defined as "Properties" of Chapter 5.2)
        /// </summary>
        [MessageBodyMember(Namespace = "talvitec:ppsp", Order = 1)]
        public bool bForce;

        /// <summary>
        /// 'true': Update the ICC profile for the printer.
        /// 'false': Updates only the attributes defined in propset.
        /// (TAG:updateFlag in the property list is de defined as "Properties" of Chapter 5.2)
        /// </summary>
        [MessageBodyMember(Namespace = "talvitec:ppsp", Order = 2)]
        public bool updateFlag;

        /// <summary>
        /// Optional.
        /// Specify the name of the ICC profile to be used for updating.
        /// (TAG:rscName in the property list is de defined as "Properties" of Chapter 5.2)
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        [MessageBodyMember(Namespace = "talvitec:ppsp", Order = 3)]
        public string rscName;

        /// <summary>
        /// Optional.
        /// Property list of output profile to be updated.
        /// This argument cannot be omitted unless updateFlag is false.
        /// (TAG:outputProfType etc. in the property list is de defined as "Properties" of Chapter 5.2)
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        [MessageBodyMember(Namespace = "talvitec:ppsp", Order = 4)]
        public PropDict props;

        public updateOutputProfileRequest()
        {
        }

        /// <param name="iotId">
        /// I/O Thread ID.
        /// </param>
        /// <param name="bForce">
        /// 'true':Force Update : Updates the printer and any obsolete property.
        /// 'false': Updates only the printer.
        /// (TAG:bForce in the property list is de defined as "Properties" of Chapter 5.2)
        /// </param>
        /// <param name="updateFlag">
        /// 'true': Update the ICC profile for the printer.
        /// 'false': Updates only the attributes defined in propset.
        /// (TAG:updateFlag in the property list is de defined as "Properties" of Chapter 5.2)
        /// </param>
        /// <param name="rscName">
        /// Optional.
        /// Specify the name of the ICC profile to be used for updating.
        /// (TAG:rscName in the property list is de defined as "Properties" of Chapter 5.2)
        /// </param>
        /// <param name="props">
        /// Optional.
        /// Property list of output profile to be updated.
        /// This argument cannot be omitted unless updateFlag is false.
        /// (TAG:outputProfType etc. in the property list is de defined as "Properties" of Chapter 5.2)
        /// </param>
        public updateOutputProfileRequest(uint iotId, bool bForce, bool updateFlag, string rscName, PropDict props)
        {
            this.iotId = iotId;
            this.bForce = bForce;
            this.updateFlag = updateFlag;
            this.rscName = rscName;
            this.props = props;
        }
    }



    /*
     * getOutputProperties
     */

    /// <summary>
    /// getOutputPropertiesRequest type.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.EditorBrowsableAttribute(
        System.ComponentModel.EditorBrowsableState.Advanced)]    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContract(IsWrapped = true, WrapperName = "getOutputProperties",
        WrapperNamespace = "talvitec:ppsp")]
    public class getOutputPropertiesRequest
    {
        /// <summary>
        /// Optional
        /// Specifies the name of the property items that is acquired.
        /// If nothing is specified, all property items are acquired.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        [MessageBodyMember(Namespace = "talvitec:ppsp", Order = 0)]
        public PropDict props;

        public getOutputPropertiesRequest()
        {
        }

        /// <param name="props">
        /// Optional
        /// Specifies the name of the property items that is acquired.
        /// If nothing is specified, all property items are acquired.
        /// </param>
        public getOutputPropertiesRequest(PropDict props)
        {
            this.props = props;
        }
    }

    /// <summary>
    /// getOutputPropertiesResponse type.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.EditorBrowsableAttribute(
        System.ComponentModel.EditorBrowsableState.Advanced)]    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContract(IsWrapped = true, WrapperName = "getOutputPropertiesResponse",
        WrapperNamespace = "talvitec:ppsp")]
    public class getOutputPropertiesResponse
    {
        /// <summary>
        /// Property list of the specified property items.
        /// </summary>
        [MessageBodyMember(Namespace = "talvitec:ppsp", Order = 0)]
        public PropDict resInfo;

        /// <summary>
        /// IOT execution result.
        /// </summary>
        [MessageBodyMember(Namespace = "talvitec:ppsp", Order = 1)]
        public ResourceResult status;

        public getOutputPropertiesResponse()
        {
        }

        /// <param name="resInfo">
        /// Property list of the specified property items.
        /// </param>
        /// <param name="status">
        /// IOT execution result.
        /// </param>
        public getOutputPropertiesResponse(PropDict resInfo, ResourceResult status)
        {
            this.resInfo = resInfo;
            this.status = status;
        }
    }



    /*
     * getOutputProfCreationParam
     */

    /// <summary>
    /// getOutputProfCreationParamRequest type.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.EditorBrowsableAttribute(
        System.ComponentModel.EditorBrowsableState.Advanced)]    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContract(IsWrapped = true, WrapperName = "getOutputProfCreationParam",
        WrapperNamespace = "talvitec:ppsp")]
    public class getOutputProfCreationParamRequest
    {
        /// <summary>
        /// Property list of the creation parameter that you want to get.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        [MessageBodyMember(Namespace = "talvitec:ppsp", Order = 0)]
        public PropDict props;

        public getOutputProfCreationParamRequest()
        {
        }


        /// <param name="props">
        /// Property list of the creation parameter that you want to get.
        /// </param>
        public getOutputProfCreationParamRequest(PropDict props)
        {
            this.props = props;
        }
    }

    /// <summary>
    /// getOutputProfCreationParamResponse type.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.EditorBrowsableAttribute(
        System.ComponentModel.EditorBrowsableState.Advanced)]    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContract(IsWrapped = true, WrapperName = "getOutputProfCreationParamResponse",
        WrapperNamespace = "talvitec:ppsp")]
    public class getOutputProfCreationParamResponse
    {
        /// <summary>
        /// Property list of creation parameters.
        /// </summary>
        [MessageBodyMember(Namespace = "talvitec:ppsp", Order = 0)]
        public PropDict resInfo;

        /// <summary>
        /// IOT execution result.
        /// </summary>
        [MessageBodyMember(Namespace = "talvitec:ppsp", Order = 1)]
        public ResourceResult status;

        public getOutputProfCreationParamResponse()
        {
        }

        /// <param name="resInfo">
        /// Property list of creation parameters.
        /// </param>
        /// <param name="status">
        /// IOT execution result.
        /// </param>
        public getOutputProfCreationParamResponse(PropDict resInfo, ResourceResult status)
        {
            this.resInfo = resInfo;
            this.status = status;
        }
    }




    /*
     * getCreationSettingInfo
     */

    /// <summary>
    /// getCreationSettingInfoResponse type.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContract(IsWrapped = true, WrapperName = "getCreationSettingInfoResponse",
        WrapperNamespace = "talvitec:ppsp")]
    public class getCreationSettingInfoResponse
    {
        /// <summary>
        /// Optional.
        /// Property list of creation parameters.
        /// </summary>
        [MessageBodyMember(Namespace = "talvitec:ppsp", Order = 0)]
        public PropDict resInfo;

        /// <summary>
        /// IOT execution result.
        /// </summary>
        [MessageBodyMember(Namespace = "talvitec:ppsp", Order = 1)]
        public ResourceResult status;

        public getCreationSettingInfoResponse()
        {
        }

        /// <param name="resInfo">
        /// Optional.
        /// Property list of creation parameters.
        /// </param>
        /// <param name="status">
        /// IOT execution result.
        /// </param>
        public getCreationSettingInfoResponse(PropDict resInfo, ResourceResult status)
        {
            this.resInfo = resInfo;
            this.status = status;
        }
    }



    /*
     * importOutputICCProfile
     */

    /// <summary>
    /// importOutputICCProfileResponse type.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.EditorBrowsableAttribute(
        System.ComponentModel.EditorBrowsableState.Advanced)]    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContract(IsWrapped = true, WrapperName = "importOutputICCProfileResponse",
        WrapperNamespace = "talvitec:ppsp")]
    public class importOutputICCProfileResponse
    {
        /// <summary>
        /// IOT execution result.
        /// </summary>
        [MessageBodyMember(Namespace = "talvitec:ppsp", Order = 0)]
        public ResourceResult result;

        public importOutputICCProfileResponse()
        {
        }

        /// <param name="result">
        /// IOT execution result.
        /// </param>
        public importOutputICCProfileResponse(ResourceResult result)
        {
            this.result = result;
        }
    }



    /*
     * getOutputProfilePath
     */

    /// <summary>
    /// getOutputProfilePathRequest type.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.EditorBrowsableAttribute(
        System.ComponentModel.EditorBrowsableState.Advanced)]    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContract(IsWrapped = true, WrapperName = "getOutputProfilePath",
        WrapperNamespace = "talvitec:ppsp")]
    public class getOutputProfilePathRequest
    {
        /// <summary>
        /// Specify the output profile name to be acquired.
        /// (TAG:outIccProfName in the property list is de defined as "Properties" of Chapter 5.2)
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        [MessageBodyMember(Namespace = "talvitec:ppsp", Order = 0)]
        public PropDict props;

        public getOutputProfilePathRequest()
        {
        }

        /// <param name="props">
        /// Specify the output profile name to be acquired.
        /// (TAG:outIccProfName in the property list is de defined as "Properties" of Chapter 5.2)
        /// </param>
        public getOutputProfilePathRequest(PropDict props)
        {
            this.props = props;
        }
    }

    /// <summary>
    /// getOutputProfilePathResponse type.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.EditorBrowsableAttribute(
        System.ComponentModel.EditorBrowsableState.Advanced)]    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContract(IsWrapped = true, WrapperName = "getOutputProfilePathResponse",
        WrapperNamespace = "talvitec:ppsp")]
    public class getOutputProfilePathResponse
    {
        /// <summary>
        /// Property list of an output profile that you request.
        /// </summary>
        [MessageBodyMember(Namespace = "talvitec:ppsp", Order = 0)]
        public PropDict resInfo;

        /// <summary>
        /// IOT execution result.
        /// </summary>
        [MessageBodyMember(Namespace = "talvitec:ppsp", Order = 1)]
        public ResourceResult status;

        public getOutputProfilePathResponse()
        {
        }

        /// <param name="resInfo">
        /// Property list of an output profile that you request.
        /// </param>
        /// <param name="status">
        /// IOT execution result.
        /// </param>
        public getOutputProfilePathResponse(PropDict resInfo, ResourceResult status)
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



    /*
     * printOutputProfileChart
     */

    /// <summary>
    /// printOutputProfileChartRequest type.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.EditorBrowsableAttribute(
        System.ComponentModel.EditorBrowsableState.Advanced)]    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContract(IsWrapped = true, WrapperName = "printOutputProfileChart",
        WrapperNamespace = "talvitec:ppsp")]
    public class printOutputProfileChartRequest
    {
        /// <summary>
        /// Information for print of calibration chart.
        /// If this value is omitted, print the chart image of the previously selected output profile.
        /// (TAG:uuid in the property list is de defined as "Properties" of Chapter 5.2)
        /// "uuid": If omitted, print the image of the previously selected output profile.
        /// "sheetDirection": If omitted, print the image of the previously displayed sheet direction.
        /// "screenType": If omitted, print the image of the previously displayed screen type.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        [MessageBodyMember(Namespace = "talvitec:ppsp", Order = 0)]
        public PropDict props;

        public printOutputProfileChartRequest()
        {
        }

        /// <param name="props">
        /// Information for print of calibration chart.
        /// If this value is omitted, print the chart image of the previously selected output profile.
        /// (TAG:uuid in the property list is de defined as "Properties" of Chapter 5.2)
        /// "uuid": If omitted, print the image of the previously selected output profile.
        /// "sheetDirection": If omitted, print the image of the previously displayed sheet direction.
        /// "screenType": If omitted, print the image of the previously displayed screen type.
        /// </param>
        public printOutputProfileChartRequest(PropDict props)
        {
            this.props = props;
        }
    }

    /// <summary>
    /// printOutputProfileChartResponse type.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.EditorBrowsableAttribute(
        System.ComponentModel.EditorBrowsableState.Advanced)]    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContract(IsWrapped = true, WrapperName = "printOutputProfileChartResponse",
        WrapperNamespace = "talvitec:ppsp")]
    public class printOutputProfileChartResponse
    {
        /// <summary>
        /// Chart information printed.
        /// </summary>
        [MessageBodyMember(Namespace = "talvitec:ppsp", Order = 0)]
        public PropDict props;

        /// <summary>
        /// IOT execution result.
        /// </summary>
        [MessageBodyMember(Namespace = "talvitec:ppsp", Order = 1)]
        public ResourceResult status;

        public printOutputProfileChartResponse()
        {
        }

        /// <param name="props">
        /// Chart information printed.
        /// </param>
        /// <param name="status">
        /// IOT execution result.
        /// </param>
        public printOutputProfileChartResponse(PropDict props, ResourceResult status)
        {
            this.props = props;
            this.status = status;
        }
    }
    #endregion








    #region OutputProfileCalibration Service

    /*
     * getCalibFileList
     */

    /// <summary>
    /// getCalibFileListRequest type.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.EditorBrowsableAttribute(
        System.ComponentModel.EditorBrowsableState.Advanced)]    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContract(IsWrapped = true, WrapperName = "getCalibFileList",
        WrapperNamespace = "talvitec:ppsp")]
    public class getCalibFileListRequest
    {
        /// <summary>
        /// 'uuid' : UUID that identifies the output profile that is selected for calibration.
        /// 'UseMechanism' : Control mechanism that specifies the resolution and bit depth.
        /// (TAG:uuid, UseMechanism in the property list is de defined as "Properties" of Chapter 5.2)
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        [MessageBodyMember(Namespace = "talvitec:ppsp", Order = 0)]
        public PropDict initDict;

        public getCalibFileListRequest()
        {
        }

        /// <param name="initDict">
        /// 'uuid' : UUID that identifies the output profile that is selected for calibration.
        /// 'UseMechanism' : Control mechanism that specifies the resolution and bit depth.
        /// (TAG:uuid, UseMechanism in the property list is de defined as "Properties" of Chapter 5.2)
        /// </param>
        public getCalibFileListRequest(PropDict initDict)
        {
            this.initDict = initDict;
        }
    }

    /// <summary>
    /// getCalibFileListResponse type.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.EditorBrowsableAttribute(
        System.ComponentModel.EditorBrowsableState.Advanced)]    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContract(IsWrapped = true, WrapperName = "getCalibFileListResponse",
        WrapperNamespace = "talvitec:ppsp")]
    public class getCalibFileListResponse
    {
        /// <summary>
        /// Array of property list of the result of the chosen hit test LUT file. 
        /// </summary>
        [MessageBodyMember(Namespace = "talvitec:ppsp", Order = 0)]
        public PropArray arry;

        /// <summary>
        /// IOT execution result.
        /// </summary>
        [MessageBodyMember(Namespace = "talvitec:ppsp", Order = 1)]
        public ResourceResult status;

        public getCalibFileListResponse()
        {
        }

        /// <param name="arry">
        /// Array of property list of the result of the chosen hit test LUT file. 
        /// </param>
        /// <param name="status">
        /// IOT execution result.
        /// </param>
        public getCalibFileListResponse(PropArray arry, ResourceResult status)
        {
            this.arry = arry;
            this.status = status;
        }
    }




    /*
     * getUICalibLutInfo
     */

    /// <summary>
    /// getUICalibLutInfoRequest type.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.EditorBrowsableAttribute(
        System.ComponentModel.EditorBrowsableState.Advanced)]    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContract(IsWrapped = true, WrapperName = "getUICalibLutInfo",
        WrapperNamespace = "talvitec:ppsp")]
    public class getUICalibLutInfoRequest
    {
        /// <summary>
        /// Retrieve property i.e. specify a specific profile.
        /// (TAG:uuid in the property list is de defined as "Properties" of Chapter 5.2)
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        [MessageBodyMember(Namespace = "talvitec:ppsp", Order = 0)]
        public PropDict dict;

        public getUICalibLutInfoRequest()
        {
        }

        /// <param name="dict">
        /// Retrieve property i.e. specify a specific profile.
        /// (TAG:uuid in the property list is de defined as "Properties" of Chapter 5.2)
        /// </param>
        public getUICalibLutInfoRequest(PropDict dict)
        {
            this.dict = dict;
        }
    }

    /// <summary>
    /// getUICalibLutInfoResponse type.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.EditorBrowsableAttribute(
        System.ComponentModel.EditorBrowsableState.Advanced)]    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContract(IsWrapped = true, WrapperName = "getUICalibLutInfoResponse",
        WrapperNamespace = "talvitec:ppsp")]
    public class getUICalibLutInfoResponse
    {
        /// <summary>
        /// Information of the specified LUT file for hit correction.
        /// </summary>
        [MessageBodyMember(Namespace = "talvitec:ppsp", Order = 0)]
        public PropDict props;

        /// <summary>
        /// IOT execution result.
        /// </summary>
        [MessageBodyMember(Namespace = "talvitec:ppsp", Order = 1)]
        public ResourceResult status;

        public getUICalibLutInfoResponse()
        {
        }

        /// <param name="props">
        /// Information of the specified LUT file for hit correction.
        /// </param>
        /// <param name="status">
        /// IOT execution result.
        /// </param>
        public getUICalibLutInfoResponse(PropDict props, ResourceResult status)
        {
            this.props = props;
            this.status = status;
        }
    }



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
