using System;
using System.Linq;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.JobProperty.Models
{
    /// <summary>
    /// This dialog model edits the color-management profile settings of a print job. On apply it
    /// asks for confirmation when a change conflicts with the color mode, the CMYK spot adjustment
    /// or automatic photo correction.
    /// </summary>
    public class CMSProfileSettingModel : PropsDialogModel
    {
        #region Private fields

        private CMSProfileSettingFactory _factory;

        /// <summary>
        /// This flag is kept outside the property dictionaries, so changing it is never recorded as
        /// a modification and is not saved.
        /// </summary>
        private bool _useStandardProfile4Spot;


        private JobPropsBaseModel _parentModel;

        #endregion Private fields

        #region Constructors

        /// <summary>
        /// The parameterless constructor leaves the factory and the parent model null. Load and
        /// Apply then dereference the parent and fail.
        /// </summary>
        public CMSProfileSettingModel()
        { }

        public CMSProfileSettingModel(CMSProfileSettingFactory Factory, JobPropsBaseModel _model)
        {
            this._factory = Factory;
            this._parentModel = _model;
        }

        #endregion Constructors

        #region Properties
        private string _frontAndBackRadio = "0";

        /// <summary>
        /// Gets or sets the cms adjustment value front and back radio.
        /// </summary>
        /// <value>The cms adjustment value front and back radio.</value>
        public string FrontAndBackRadio
        {
            get { return this._frontAndBackRadio; }
            set
            {
                // A null value is ignored, so the radio group always keeps a value, starting at
                // "0".
                if (value != null)
                {
                    this._frontAndBackRadio = value;
                    OnPropertyChanged("FrontAndBackRadio");
                }
            }
        }

        /// <summary>
        /// Gets or sets the cmyk color correction.
        /// </summary>
        /// <value>The cmyk color correction.</value>
        public bool CmykColorCorrection
        {
            get { return this.Get<bool>("CmykColorCorrection"); }
            set { this.Set<bool>("CmykColorCorrection", value); }
        }

        /// <summary>
        /// Gets or sets the type of the cmyk color correction profile.
        /// </summary>
        /// <value>The type of the cmyk color correction profile.</value>
        public string CmykColorCorrectionProfileType
        {
            get { return this.Get<string>("CmykColorCorrectionProfileType"); }
            set { this.Set<string>("CmykColorCorrectionProfileType", value); }
        }

        /// <summary>
        /// Gets or sets the cmyk device link profile.
        /// </summary>
        /// <value>The cmyk device link profile.</value>
        public string CmykDeviceLinkProfile
        {
            get { return this.Get<string>("CmykDeviceLinkProfile"); }
            set { this.Set<string>("CmykDeviceLinkProfile", value); }
        }

        /// <summary>
        /// Gets or sets the cmyk device link profile to back side.
        /// </summary>
        /// <value>The cmyk device link profile to back side.</value>
        public bool CmykDeviceLinkProfileToBackSide
        {
            get { return this.Get<bool>("CmykDeviceLinkProfileToBackSide"); }
            set { this.Set<bool>("CmykDeviceLinkProfileToBackSide", value); }
        }

        /// <summary>
        /// Gets or sets the back side cmyk device link profile.
        /// </summary>
        /// <value>The back side cmyk device link profile.</value>
        public string BackSideCmykDeviceLinkProfile
        {
            get { return this.Get<string>("BackSideCmykDeviceLinkProfile"); }
            set { this.Set<string>("BackSideCmykDeviceLinkProfile", value); }
        }

        /// <summary>
        /// Gets or sets the type of the cmyk image profile.
        /// </summary>
        /// <value>The type of the cmyk image profile.</value>
        public string CmykImageProfileType
        {
            get { return this.Get<string>("CmykImageProfileType"); }
            set { this.Set<string>("CmykImageProfileType", value); }
        }

        /// <summary>
        /// Gets or sets the name of the cmyk image profile.
        /// </summary>
        /// <value>The name of the cmyk image profile.</value>
        public string CmykImageProfileName
        {
            get { return this.Get<string>("CmykImageProfileName"); }
            set { this.Set<string>("CmykImageProfileName", value); }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [RGB color correction].
        /// </summary>
        /// <value>
        /// 	<c>true</c> if [RGB color correction]; otherwise, <c>false</c>.
        /// </value>
        public bool RgbColorCorrection
        {
            get { return this.Get<bool>("RgbColorCorrection"); }
            set { this.Set<bool>("RgbColorCorrection", value); }
        }

        /// <summary>
        /// Gets or sets the RGB image cc mode.
        /// </summary>
        /// <value>The RGB image cc mode.</value>
        public string RgbImageCcMode
        {
            get { return this.Get<string>("RgbImageCcMode"); }
            set { this.Set<string>("RgbImageCcMode", value); }
        }

        /// <summary>
        /// Gets or sets the RGB image cc mode custom name.
        /// </summary>
        /// <value>The RGB image cc mode custom name.</value>
        public string RgbImageCcModeCustomName
        {
            get { return this.Get<string>("RgbImageCcModeCustomName"); }
            set { this.Set<string>("RgbImageCcModeCustomName", value); }
        }

        /// <summary>
        /// Gets or sets the spot color correction profile.
        /// </summary>
        /// <value>The spot color correction profile.</value>
        public string SpotColorCorrectionProfile
        {
            get { return this.Get<string>("SpotColorCorrectionProfile"); }
            set { this.Set<string>("SpotColorCorrectionProfile", value); }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [use standard profile4 spot].
        /// </summary>
        /// <value>
        /// 	<c>true</c> if [use standard profile4 spot]; otherwise, <c>false</c>.
        /// </value>
        public bool UseStandardProfile4Spot
        {
            get { return this._useStandardProfile4Spot; }
            set { this._useStandardProfile4Spot = value; }
        }

        /// <summary>
        /// Gets or sets the name of the spot color correction profile.
        /// </summary>
        /// <value>The name of the spot color correction profile.</value>
        public string SpotColorCorrectionProfileName
        {
            get { return this.Get<string>("SpotColorCorrectionProfileName"); }
            set { this.Set<string>("SpotColorCorrectionProfileName", value); }
        }

        /// <summary>
        /// Gets or sets the type of the spot color correction profile.
        /// </summary>
        /// <value>The type of the spot color correction profile.</value>
        public int SpotColorCorrectionProfileType
        {
            get { return this.Get<int>("SpotColorCorrectionProfileType"); }
            set { this.Set<int>("SpotColorCorrectionProfileType", value); }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [spot color correction].
        /// </summary>
        /// <value>
        /// 	<c>true</c> if [spot color correction]; otherwise, <c>false</c>.
        /// </value>
        public bool SpotColorCorrection
        {
            get { return this.Get<bool>("SpotColorCorrection"); }
            set { this.Set<bool>("SpotColorCorrection", value); }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [printer standard UI].
        /// </summary>
        /// <value>
        /// 	<c>true</c> if [printer standard UI; otherwise, <c>false</c>.
        /// </value>
        public bool PrinterStandardUI
        {
            get { return this.Get<bool>("PrinterStandardUI"); }
            set { this.Set<bool>("PrinterStandardUI", value); }
        }

        /// <summary>
        /// Gets or sets the type of the rendering profile.
        /// </summary>
        /// <value>The type of the rendering profile.</value>
        public string RenderingProfileType
        {
            get { return this.Get<string>("RenderingProfileType"); }
            set { this.Set<string>("RenderingProfileType", value); }
        }

        /// <summary>
        /// Gets or sets the name of the rendering profile.
        /// </summary>
        /// <value>The name of the rendering profile.</value>
        public string RenderingProfileName
        {
            get { return this.Get<string>("RenderingProfileName"); }
            set { this.Set<string>("RenderingProfileName", value); }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [rendering profile to back side].
        /// </summary>
        /// <value>
        /// 	<c>true</c> if [rendering profile to back side]; otherwise, <c>false</c>.
        /// </value>
        public bool RenderingProfileToBackSide
        {
            get { return this.Get<bool>("RenderingProfileToBackSide"); }
            set { this.Set<bool>("RenderingProfileToBackSide", value); }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [printer standard back side UI].
        /// </summary>
        /// <value>
        /// 	<c>true</c> if [printer standard back side UI; otherwise, <c>false</c>.
        /// </value>
        public bool PrinterStandardBackSideUI
        {
            get { return this.Get<bool>("PrinterStandardBackSideUI"); }
            set { this.Set<bool>("PrinterStandardBackSideUI", value); }
        }

        /// <summary>
        /// Gets or sets the type of the back side rendering profile.
        /// </summary>
        /// <value>The type of the back side rendering profile.</value>
        public string BackSideRenderingProfileType
        {
            get { return this.Get<string>("BackSideRenderingProfileType"); }
            set { this.Set<string>("BackSideRenderingProfileType", value); }
        }

        /// <summary>
        /// Gets or sets the name of the back side rendering profile.
        /// </summary>
        /// <value>The name of the back side rendering profile.</value>
        public string BackSideRenderingProfileName
        {
            get { return this.Get<string>("BackSideRenderingProfileName"); }
            set { this.Set<string>("BackSideRenderingProfileName", value); }
        }

        /// <summary>
        /// Gets or sets the parent model.
        /// </summary>
        /// <value>The parent model.</value>
        public JobPropsBaseModel ParentModel
        {
            get { return this._parentModel; }
            set { this._parentModel = value; }
        }
        #endregion Properties

        #region Implementations

        public override void Load(Action<bool> completed)
        {

            // Every parameter the dialog edits is copied from the parent job model. Values the
            // user has not changed are read from this snapshot.
            PropDict originalDict = new PropDict();
            originalDict.Add<bool>("CmykColorCorrection", this._parentModel.GetParameter<bool>("CmykColorCorrection"));
            originalDict.Add<string>("CmykColorCorrectionProfileType", this._parentModel.GetParameter<string>("CmykColorCorrectionProfileType"));
            originalDict.Add<string>("CmykDeviceLinkProfile", this._parentModel.GetParameter<string>("CmykDeviceLinkProfile"));
            originalDict.Add<bool>("CmykDeviceLinkProfileToBackSide", this._parentModel.GetParameter<bool>("CmykDeviceLinkProfileToBackSide"));
            originalDict.Add<string>("BackSideCmykDeviceLinkProfile", this._parentModel.GetParameter<string>("BackSideCmykDeviceLinkProfile"));
            originalDict.Add<string>("CmykImageProfileType", this._parentModel.GetParameter<string>("CmykImageProfileType"));
            originalDict.Add<string>("CmykImageProfileName", this._parentModel.GetParameter<string>("CmykImageProfileName"));
            originalDict.Add<bool>("RgbColorCorrection", this._parentModel.GetParameter<bool>("RgbColorCorrection"));
            originalDict.Add<string>("RgbImageCcMode", this._parentModel.GetParameter<string>("RgbImageCcMode"));
            originalDict.Add<string>("RgbImageCcModeCustomName", this._parentModel.GetParameter<string>("RgbImageCcModeCustomName"));
            originalDict.Add<string>("SpotColorCorrectionProfile", this._parentModel.GetParameter<string>("SpotColorCorrectionProfile"));
            originalDict.Add<string>("SpotColorCorrectionProfileName", this._parentModel.GetParameter<string>("SpotColorCorrectionProfileName"));
            originalDict.Add<int>("SpotColorCorrectionProfileType", this._parentModel.GetParameter<int>("SpotColorCorrectionProfileType"));
            originalDict.Add<bool>("SpotColorCorrection", this._parentModel.GetParameter<bool>("SpotColorCorrection"));
            originalDict.Add<bool>("PrinterStandardUI", this._parentModel.GetParameter<bool>("PrinterStandardUI"));
            originalDict.Add<string>("RenderingProfileType", this._parentModel.GetParameter<string>("RenderingProfileType"));
            originalDict.Add<string>("RenderingProfileName", this._parentModel.GetParameter<string>("RenderingProfileName"));
            originalDict.Add<bool>("RenderingProfileToBackSide", this._parentModel.GetParameter<bool>("RenderingProfileToBackSide"));
            originalDict.Add<bool>("PrinterStandardBackSideUI", this._parentModel.GetParameter<bool>("PrinterStandardBackSideUI"));
            originalDict.Add<string>("BackSideRenderingProfileType", this._parentModel.GetParameter<string>("BackSideRenderingProfileType"));
            originalDict.Add<string>("BackSideRenderingProfileName", this._parentModel.GetParameter<string>("BackSideRenderingProfileName"));

            // The spot profile selection "0" means the standard profile. "1" and "2" both turn it
            // off. Any other value leaves the flag at its previous state.
            switch (originalDict.Get<string>("SpotColorCorrectionProfile"))
            {
                case "0":
                    this._useStandardProfile4Spot = true;
                    break;
                case "1":
                    this._useStandardProfile4Spot = false;
                    break;
                case "2":
                    this._useStandardProfile4Spot = false;
                    break;
                default:
                    break;
            }

            // The dictionaries are replaced only after every value is read, so each load discards
            // earlier edits and starts from the parent's current parameters.
            this._originalDict = originalDict;
            this._modifiedDict = new PropDict(); 

            // A null property name raises change notification for every property, so all bound
            // controls refresh from the new dictionary.
            this.OnPropertyChanged(null);
            completed.Invoke(true);
        }

        public override void Apply(Action<bool> completed)
        {
            // With no changes there is no conflict check and no save, and the call reports success
            // at once.
            if (this._modifiedDict.Length == 0)
            {
                completed.Invoke(true);
                return;
            }

            // The save happens only after the conflict check reports success. The parent can
            // therefore be changed by the confirmed conflict resolution first and by the profile
            // values second.
            this._processConflictSettings((bool res) =>
            {
                if (!res)
                {
                    completed.Invoke(false);
                    return;
                } 

                SaveSetting();
                completed.Invoke(true);
 
            });
            
        }

        private void _processConflictSettings(Action<bool> completed)
        {
            bool isColorModeConflict = false;
            bool isCmykAdjustmentSpotColorConflict = false;
            bool isImagePhotoTypeConflict = false;

            if (this._modifiedDict.Contains("SpotColorCorrection"))
            { 
                // Turning spot color correction on conflicts with a job set to full color. The
                // check runs only when the user changed this setting, so untouched dialogs never
                // prompt.
                isColorModeConflict = this.SpotColorCorrection && int.Parse(this._parentModel.ColorMode) == (int)COMM_COLORMODE.COLOR;
                // Turning spot color correction off conflicts when CMYK adjustment of spot colors
                // is also off.
                isCmykAdjustmentSpotColorConflict = !this.SpotColorCorrection && !this._parentModel.CmykAdjustmentSpotColor;
            }
            
            if (this._modifiedDict.Contains("RgbColorCorrection") || this._modifiedDict.Contains("RgbImageCcMode"))
            {
                // RGB correction with an active intent conflicts with automatic photo correction,
                // unless the photo type is mixed or natural image. ColorMode, ImagePhotoType and
                // RgbImageCcMode must be numeric strings, because int.Parse throws otherwise.
                isImagePhotoTypeConflict = this.RgbColorCorrection && 
                                        int.Parse(this.RgbImageCcMode) != (int)CMS_RgbImageCcMode.CMS_INTENT4RGB_NO &&
                                        this._parentModel.ImagePhotoAutoCorrection && 
                                        int.Parse(this._parentModel.ImagePhotoType) != (int)COMM_IMAGE_PHOTO_FIXED_TYPE.MIXED &&
                                        int.Parse(this._parentModel.ImagePhotoType) != (int)COMM_IMAGE_PHOTO_FIXED_TYPE.NATURAL_IMAGE; 
            }

            if (isColorModeConflict || isCmykAdjustmentSpotColorConflict || isImagePhotoTypeConflict)
            {
                string origValues = "";
                string newValues = "";
                
                // The spot color correction line is written first and then the lines for each
                // conflicting setting are added, so the message lists the cause before its
                // effects.
                if( isColorModeConflict || isCmykAdjustmentSpotColorConflict )
                { 
                    origValues = String.Format("[{0}] : [{1}]\n",
                                        this._parentModel.GetKeyString("SpotColorCorrection"),
                                        this._parentModel.GetKeyValueString("SpotColorCorrection", this.SpotColorCorrection)
                                        );
                }

                if (isCmykAdjustmentSpotColorConflict)
                {
                    origValues += String.Format("[{0}] : [{1}]\n",
                                        this._parentModel.GetKeyString("CmykAdjustmentSpotColor"),
                                        this._parentModel.GetKeyValueString("CmykAdjustmentSpotColor", this._parentModel.CmykAdjustmentSpotColor)
                                        );
                }

                if (isColorModeConflict)
                {
                    origValues += String.Format("[{0}] : [{1}]\n",
                                        this._parentModel.GetKeyString("ColorMode"),
                                        this._parentModel.GetKeyValueString("ColorMode", this._parentModel.ColorMode));
                }

                if (isImagePhotoTypeConflict)
                {
                    origValues += String.Format("[{0}] : [{1}]\n",
                                        this._parentModel.GetKeyString("RgbImageCcMode"),
                                        this._parentModel.GetKeyValueString("RgbImageCcMode", this.RgbImageCcMode));

                    origValues += String.Format("[{0}] : [{1}]\n",
                                        this._parentModel.GetKeyString("ImagePhotoAutoCorrection"),
                                        this._parentModel.GetKeyValueString("ImagePhotoAutoCorrection", this._parentModel.ImagePhotoAutoCorrection));
                    
                    origValues += String.Format("[{0}] : [{1}]\n",
                                        this._parentModel.GetKeyString("ImagePhotoType"),
                                        this._parentModel.GetKeyValueString("ImagePhotoType", this._parentModel.ImagePhotoType));
                }

                 
                // newValues describes the change the parent job will receive if the user confirms.
                if (isCmykAdjustmentSpotColorConflict)
                {
                    newValues = String.Format("[{0}] : [{1}]\n",
                                        this._parentModel.GetKeyString("CmykAdjustmentSpotColor"),
                                        this._parentModel.GetKeyValueString("CmykAdjustmentSpotColor", true));
                }


                if (isColorModeConflict)
                {
                    newValues = String.Format("[{0}] : [{1}]\n",
                                        this._parentModel.GetKeyString("ColorMode"),
                                        this._parentModel.GetKeyValueString("ColorMode", ((int)COMM_COLORMODE.MONO).ToString()));
                }

                if (isImagePhotoTypeConflict)
                {
                    newValues += String.Format("[{0}] : [{1}]\n",
                                        this._parentModel.GetKeyString("ImagePhotoAutoCorrection"),
                                        this._parentModel.GetKeyValueString("ImagePhotoAutoCorrection", false));
                }

                // The question is asynchronous. The result reaches the caller only through the
                // callback, so the method returns at once without calling completed.
                TalviTec.PPSP.Framework.AsyncMessage.ShowMessageQuestion(
                    new TalviTec.PPSP.Framework.Views.AsyncMessageViewBase.NotifyEventHandler((sender, e) =>
                    {
                        AsyncMessageResult result = e.result;

                        // On OK the conflicting parent settings are changed to resolve the
                        // conflict before the caller saves the dialog's own settings.
                        if (result == AsyncMessageResult.OK)
                        {
                            if (isCmykAdjustmentSpotColorConflict)
                            {
                                this._parentModel.CmykAdjustmentSpotColor = true;
                            }

                            if (isColorModeConflict)
                            {
                                this._parentModel.ColorMode = ((int)COMM_COLORMODE.MONO).ToString();
                            }

                            if (isImagePhotoTypeConflict)
                            {
                                this._parentModel.ImagePhotoAutoCorrection = false;
                            }
                        
                            completed.Invoke(true);
                            return;
                        }
                        
                        // Cancel reports failure, so Apply keeps the parent model's profile
                        // settings unchanged.
                        if (result == AsyncMessageResult.Cancel)
                        {
                            completed.Invoke(false);
                            return;
                        }

                    }),
                    "jobProps_conflict_change_question",
                    origValues,
                    newValues
                    );
                return;
            }

            // With no conflict there is nothing to ask, and saving proceeds right away.
            completed.Invoke(true);
            return;
        }

        private void SaveSetting()
        {
            // Only the modified keys are written back. Each value is cast to the type its key was
            // stored with, so a key stored with a different type throws here.
            foreach (var t in this._modifiedDict.item)
            {
                if (t.key == "CmykColorCorrection")
                {
                    this._parentModel.SetParameter<bool>("CmykColorCorrection", (bool)t.val);
                }
                if (t.key == "CmykColorCorrectionProfileType")
                {
                    this._parentModel.SetParameter<string>("CmykColorCorrectionProfileType", (string)t.val);
                }
                if (t.key == "CmykDeviceLinkProfile")
                {
                    this._parentModel.SetParameter<string>("CmykDeviceLinkProfile", (string)t.val);
                }
                if (t.key == "CmykDeviceLinkProfileToBackSide")
                {
                    this._parentModel.SetParameter<bool>("CmykDeviceLinkProfileToBackSide", (bool)t.val);
                }
                if (t.key == "BackSideCmykDeviceLinkProfile")
                {
                    this._parentModel.SetParameter<string>("BackSideCmykDeviceLinkProfile", (string)t.val);
                }
                if (t.key == "CmykImageProfileType")
                {
                    this._parentModel.SetParameter<string>("CmykImageProfileType", (string)t.val);
                }
                if (t.key == "CmykImageProfileName")
                {
                    this._parentModel.SetParameter<string>("CmykImageProfileName", (string)t.val);
                }
                if (t.key == "RgbColorCorrection")
                {
                    this._parentModel.SetParameter<bool>("RgbColorCorrection", (bool)t.val);
                }
                if (t.key == "RgbImageCcMode")
                {
                    this._parentModel.SetParameter<string>("RgbImageCcMode", (string)t.val);
                }
                if (t.key == "RgbImageCcModeCustomName")
                {
                    this._parentModel.SetParameter<string>("RgbImageCcModeCustomName", (string)t.val);
                }
                if (t.key == "SpotColorCorrectionProfile")
                {
                    this._parentModel.SetParameter<string>("SpotColorCorrectionProfile", (string)t.val);
                }
                if (t.key == "SpotColorCorrectionProfileName")
                {
                    this._parentModel.SetParameter<string>("SpotColorCorrectionProfileName", (string)t.val);
                }
                if (t.key == "SpotColorCorrectionProfileType")
                {
                    this._parentModel.SetParameter<int>("SpotColorCorrectionProfileType", (int)t.val);
                }
                if (t.key == "SpotColorCorrection")
                {
                    this._parentModel.SetParameter<bool>("SpotColorCorrection", (bool)t.val);
                }
                if (t.key == "PrinterStandardUI")
                {
                    this._parentModel.SetParameter<bool>("PrinterStandardUI", (bool)t.val);
                }
                if (t.key == "RenderingProfileType")
                {
                    this._parentModel.SetParameter<string>("RenderingProfileType", (string)t.val);
                }
                if (t.key == "RenderingProfileName")
                {
                    this._parentModel.SetParameter<string>("RenderingProfileName", (string)t.val);
                }
                if (t.key == "RenderingProfileToBackSide")
                {
                    this._parentModel.SetParameter<bool>("RenderingProfileToBackSide", (bool)t.val);
                }
                if (t.key == "PrinterStandardBackSideUI")
                {
                    this._parentModel.SetParameter<bool>("PrinterStandardBackSideUI", (bool)t.val);
                }
                if (t.key == "BackSideRenderingProfileType")
                {
                    this._parentModel.SetParameter<string>("BackSideRenderingProfileType", (string)t.val);
                }
                if (t.key == "BackSideRenderingProfileName")
                {
                    this._parentModel.SetParameter<string>("BackSideRenderingProfileName", (string)t.val);
                }
            }


        }

        #endregion Implementations
    }
}
