/*
 * Loads a print template's options asynchronously, blanks the per-job detail fields and combines
 * the result with the driver's print settings into one original dictionary. Before merging, known
 * layout files are mapped to binding settings. The modified dictionary then starts empty, so Save
 * merges only later edits into the original and hands the result to the factory. Initialize must
 * complete before Save.
 */
using System;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Threading;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.JobProperty;
using TalviTec.PPSP.JobProperty.Models;
using TalviTec.PPSP.JobProperty.ViewModels;
using TalviTec.PPSP.PrintService;

namespace TalviTec.ClientTool
{
    public partial class PropModel : JobPropsBaseModel
    {
        private static void t(ServiceResult result, PropDict dict)
        {
        }

        /// <summary>
        /// Reports through completed instead of a return value; when validation fails, nothing is
        /// merged or stored and completed receives false.
        /// </summary>
        public void Save(Action<bool> completed)
        {
            if (!ValidJobProperty())
            {
                completed(false);
            }
            else
            {
                // Modified values overwrite matching original keys, so the stored dictionary holds
                // the template options plus every edit.
                base._originalDict.Merge(base._modifiedDict);
                _factory.SetFactoryProps(null, (object)base._originalDict);
                completed(true);
            }
        }

        /// <summary>
        /// Hides the base Initialize; the result comes only inside the GetTemplateOptions callback,
        /// so completed is never called before the template answers.
        /// </summary>
        public new void Initialize(Action<bool> completed)
        {
            _factory.GetTemplateOptions(_templateName, delegate (ServiceResult res, PropDict props)
            {
                if (res == ServiceResult.OK)
                {
                    Logger.Info($"GetTemplateOptions succeeded: {_templateName}");
                    // These job details are reset to empty, zero or false, so the fields start
                    // blank whatever the template held for them.
                    props.Set<string>("Name", "");
                    props.Set<string>("Owner", "");
                    props.Set<int>("NumOfPages", 0);
                    props.Set<int>("OrgPaperSizeType", 0);
                    props.Set<int>("OrgPaperSizeWidth", 0);
                    props.Set<int>("OrgPaperSizeLength", 0);
                    props.Set<int>("RippedDataPaperSizeType", 0);
                    props.Set<int>("RippedDataPaperSizeWidth", 0);
                    props.Set<int>("RippedDataPaperSizeLength", 0);
                    props.Set<bool>("CanPrintRest", false);
                    // DataType depends only on App.m_DriverType: exactly "PS" gives 0, and any
                    // other value, null included, gives 1.
                    if (App.m_DriverType == "PS")
                    {
                        props.Set<int>("DataType", 0);
                    }
                    else
                    {
                        props.Set<int>("DataType", 1);
                    }
                    props.Set<string>("UserName", "");
                    props.Set<string>("Account", "");
                    props.Set<string>("FileName", "");
                    props.Set<DateTime>("ReaderStartTime", DateTime.Now);
                    props.Set<DateTime>("OutputEndTime", DateTime.Now);
                    props.Set<Int64>("DataSize", 0);
                    props.Set<string>("PsAppName", "");
                    props.Set<string>("LogicalPrinterName", "");
                    props.Set<string>("AppliedTemplateName", "");
                    props.Set<int>("ProtocolType", 0);

                    base._originalDict = props;

                    // Keeps any modified values that already exist and creates a dictionary only
                    // when none does.
                    if (base._modifiedDict == null)
                    {
                        base._modifiedDict = new PropDict();
                    }

                    SetPrintSettingData(base._modifiedDict);
                    // Only the three file names below change binding settings; any other
                    // LayoutBaseFile value, or a missing key, leaves the dictionary as
                    // SetPrintSettingData left it. For example,
                    // "SaddleStiching2x1(RightBinding).json" sets BookBind "1" and BindOrientation
                    // "1", which differs from the left-binding case only in orientation. All three
                    // cases set Duplex to 0 and EvenRotate to false.
                    if (base._modifiedDict.Contains("LayoutBaseFile"))
                    {
                        var parseStr = base._modifiedDict.Get<string>("LayoutBaseFile");
                        switch (parseStr)
                        {
                            case "SaddleStiching2x1(LeftBinding).json":
                                base._modifiedDict.Set<string>("BookBind", "1");
                                base._modifiedDict.Set<string>("BindOrientation", "0");
                                base._modifiedDict.Set<string>("BindTemplate", "0");
                                base._modifiedDict.Set<int>("Duplex", 0);
                                base._modifiedDict.Set<bool>("EvenRotate", false);
                                break;
                            case "SaddleStiching2x1(RightBinding).json":
                                base._modifiedDict.Set<string>("BookBind", "1");
                                base._modifiedDict.Set<string>("BindOrientation", "1");
                                base._modifiedDict.Set<string>("BindTemplate", "0");
                                base._modifiedDict.Set<int>("Duplex", 0);
                                base._modifiedDict.Set<bool>("EvenRotate", false);
                                break;
                            case "NUp-1side.json":
                                base._modifiedDict.Set<string>("BookBind", "4");
                                base._modifiedDict.Set<string>("BindOrientation", "0");
                                base._modifiedDict.Set<string>("BindTemplate", "0");
                                base._modifiedDict.Set<int>("Duplex", 0);
                                base._modifiedDict.Set<bool>("EvenRotate", false);
                                break;
                        }
                    }
                    // Folding the print settings into the original and then starting a fresh
                    // modified dictionary makes them the baseline, so later edits are tracked
                    // separately.
                    base._originalDict.Merge(base._modifiedDict);
                    base._modifiedDict = new PropDict();

                    InitializeJobProperty(completed);
                }
                else
                {
                    Logger.Error($"GetTemplateOptions failed: {_templateName}");
                    // completed(false) runs only from the message callback, after the error
                    // message has been dealt with.
                    AsyncMessage.ShowErrorMessage(delegate
                    {
                        completed(false);
                    }, "template_getOption_fail", _templateName);
                }
            });
        }
    }
}
