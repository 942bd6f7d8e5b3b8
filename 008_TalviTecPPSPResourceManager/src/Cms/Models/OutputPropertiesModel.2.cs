/*
 * Drives the properties dialog for one output colour profile and has two modes. In edit mode it
 * loads the profile's details, shows either the ICC fields or the measurement fields, and writes
 * back changes to name, comment and intended use. In any other mode it imports a profile file,
 * uploading it first when the source is the PC. Load fetches properties through ResourceProxy,
 * fills the fields in GetProperties, and then asks GetOutputProfilePCF for the toner limit. Apply
 * compares the current values with the snapshots GetProperties took, and from that decides to do
 * nothing, send only the properties, or update the profile and optionally send the properties
 * afterwards. Every path ends by passing true or false to the caller's callback, and each
 * successful change tells the factory the resulting profile name.
 */
namespace TalviTec.PPSP.ResourceManager.Cms.Models
{
    using TalviTec.PPSP.Framework;
    using TalviTec.PPSP.Framework.Models;
    using TalviTec.PPSP.Framework.Models.FileSelection;
    using TalviTec.PPSP.Framework.Printer;
    using TalviTec.PPSP.Framework.Views;
    using TalviTec.PPSP.Foundation;
    using TalviTec.PPSP.Foundation.Resources.Messages;
    using TalviTec.PPSP.PrintService;
    using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
    using TalviTec.PPSP.Services;
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Text;
    using System.Windows;

    /// <summary>
    /// Model for Output Properties UI
    /// </summary>
    public class OutputPropertiesModel : PropsDialogModel
    {
        #region Local Constant

        /// <summary>
        /// Str for the PCF KindType
        /// </summary>
        private const string ICM = ".icm";

        /// <summary>
        /// Str for the PCF KindType
        /// </summary>
        private const string ICC = ".icc";

        /// <summary>
        /// Str for the PCF KindType
        /// </summary>
        private const string IT8 = ".it8";

        /// <summary>
        /// Str for the PCF KindType
        /// </summary>
        private const string MES = ".mes";

        /// <summary>
        /// Str for the PCF KindType
        /// </summary>
        private const string TXT = ".txt";

        /// <summary>
        /// Str for the PCF KindType
        /// </summary>
        private const string FXC = ".fxc";

        /// <summary>
        /// str for Item
        /// </summary>
        private const string NAME = "Name";

        /// <summary>
        /// str for Item
        /// </summary>
        private const string FILENAME = "FileName";

        /// <summary>
        /// str for Item
        /// </summary>
        private const string TYPE = "Type";

        /// <summary>
        /// str for Item
        /// </summary>
        private const string OTHER = "Other";

        /// <summary>
        /// str for Item
        /// </summary>
        private const string PATH = "Path";

        /// <summary>
        /// str for Item
        /// </summary>
        private const string COMMENT = "Comment";

        /// <summary>
        /// str for Item
        /// </summary>
        private const string UPDATED = "Updated";

        /// <summary>
        /// the first part of comment 'Comment for'
        /// </summary>
        private const string COMMENTFOR = "Comment for ";

        /// <summary>
        /// Color space name-Colorimetry
        /// </summary>
        private const string COLORIMETRY = "Colorimetry";

        /// <summary>
        /// Colorimetry type-ICC
        /// </summary>
        private const string ICCTYPE = "ICC";

        /// <summary>
        /// Connector'.'
        /// </summary>
        private const string DOT = ".";

        /// <summary>
        /// Five file are exist
        /// </summary>
        private const int FIVEFILES = 5;

        /// <summary>
        /// pfmProp - bForce
        /// </summary>
        private const string BFORCE = "bForce";

        /// <summary>
        /// pfmProp - IotId
        /// </summary>
        private const string IOTID = "IotId";

        /// <summary>
        /// pfmProp - AnPurpose
        /// </summary>
        private const string ANPURPOSE = "AnPurpose";

        /// <summary>
        /// pfmProp - StartMode
        /// </summary>
        private const string STARTMODE = "StartMode";

        /// <summary>
        /// pfmProp - SourceType
        /// </summary>
        private const string SOURCETYPE = "SourceType";

        /// <summary>
        /// Invalid characters
        /// </summary>
        private const string DISABLETEXT = "\\/:*?\"<>|";
        #endregion Local Constant

        #region Local Members
        /// <summary>
        /// Output properties Factory Object
        /// </summary>
        private OutputPropertiesFactory _factory;

        /// <summary>
        /// SelectedItem obj
        /// </summary>
        private ProFileItemModel _selectedItem;

        /// <summary>
        /// error list information
        /// </summary>
        private List<string> errorList = new List<string>();
        #endregion Local Members

        #region Private Fields

        /// <summary>
        /// Name changed
        /// </summary>
        private string _oldName = string.Empty;

        /// <summary>
        /// Comment changed
        /// </summary>
        private string _oldComment = string.Empty;

        /// <summary>
        /// Type of Profile
        /// </summary>
        private string _oldType = string.Empty;

        /// <summary>
        /// old intended use
        /// </summary>
        private uint _oldMode = 1;

        /// <summary>
        /// iot-Id
        /// </summary>
        private uint _iotId = DeviceInfo.Items[0].Id;

        /// <summary>
        /// Copyright
        /// </summary>
        private string _copyright = string.Empty;

        /// <summary>
        /// Description
        /// </summary>
        private string _description = string.Empty;

        /// <summary>
        /// CreatedDate
        /// </summary>
        private string _createdDate = string.Empty;

        /// <summary>
        /// PrinterConfigFileName
        /// </summary>
        private string _printerConfigFileName = string.Empty;

        /// <summary>
        /// NumOfPatches
        /// </summary>
        private string _numOfPatch = string.Empty;

        /// <summary>
        /// ColorSpace
        /// </summary>
        private string _colorSpaceStrings = string.Empty;

        /// <summary>
        /// Instrumentation
        /// </summary>
        private string _instrumentation = string.Empty;

        /// <summary>
        /// Illuminant
        /// </summary>
        private string _illuminant = string.Empty;

        /// <summary>
        /// ObserberAngle
        /// </summary>
        private string _obserberAngle = string.Empty;

        /// <summary>
        /// MesurementSource
        /// </summary>
        private string _mesurementSource = string.Empty;

        /// <summary>
        /// ICC or MES
        /// </summary>
        private Visibility _iccShow;

        /// <summary>
        /// MES or ICC
        /// </summary>
        private Visibility _mesShow;

        /// <summary>
        /// set the intended use mode value
        /// </summary>
        private uint _setMode = 1;

        /// <summary>
        /// start property mode
        /// </summary>
        private StartMode _startPropMode;

        /// <summary>
        /// Property type
        /// </summary>
        private FileSelectionSourceType _sourceType;

        /// <summary>
        /// Profile name
        /// </summary>
        private string _name = string.Empty;

        /// <summary>
        /// Comment
        /// </summary>
        private string _comment = string.Empty;

        /// <summary>
        /// Toner Regulate Control Method Option
        /// </summary>
        private string _tonerCtrlRadio = 0.ToString();

        /// <summary>
        /// Split mode of destination profile level
        /// </summary>
        private uint _splitControlValue = 200U;

        /// <summary>
        /// Parameter of Toner Regulate
        /// </summary>
        private string _tonerRegulateSelected = "200";

        /// <summary>
        /// Toner regulate Max
        /// </summary>
        private uint _printerConfigFileTonerLimitMax = 200U;

        /// <summary>
        /// Output colorSpace
        /// </summary>
        private uint _pcfFileKind = 1U;
        #endregion Private Fields

        #region Property
        /// <summary>
        /// IotId
        /// </summary>
        public uint IotId 
        { 
            // Defaults to the Id of the first device entry, read when the model is constructed, so
            // that list must hold at least one entry by then. Load and CreateInputProps send this
            // value. GetOutputProfilePCF and SetOutputProperties read the device list directly
            // instead, so a value assigned here does not reach those two requests.
            get { return this._iotId; }
            set { this._iotId = value; }
        }

        /// <summary>
        /// SelectedItem obj -Output Profile Property
        /// </summary>
        public ProFileItemModel SelectedItem
        {
            // Supplies the name, type, comment, timestamp and file path that Load,
            // CreateInputProps, UpdateOutputProfile and ImportProfile read. The constructor sets
            // it and nothing else here reassigns it, so it must be non-null before Load or Apply
            // runs.
            get { return this._selectedItem; }
            set { this._selectedItem = value; }
        }
        /// <summary>
        /// Copyright
        /// </summary>
        public string Copyright
        {
            get 
            {
                // GetProperties fills this only for ICC profiles, and only when the reply contains
                // the key; otherwise it stays an empty string.
                return this._copyright;
            }

            set 
            {
                _copyright = value;
            }
        }
        /// <summary>
        /// Description
        /// </summary>
        public string Description
        {
            get 
            {
                // GetProperties fills this only for ICC profiles and only when the key is present,
                // so measurement profiles always show an empty string.
                return this._description;
            }

            set 
            {
                _description = value; 
            }
        }
        /// <summary>
        /// CreatedDate
        /// </summary>
        public string CreatedDate
        {
            get
            {
                // Filled only for non-ICC profiles when the reply carries the key; ICC profiles
                // leave it empty.
                return this._createdDate;
            }

            set
            {
                _createdDate = value;
            }
        }
        /// <summary>
        /// PrinterConfigFileName
        /// </summary>
        public string PrinterConfigFileName
        {
            get 
            { 
                // The one detail field filled for both profile types, and only when the reply
                // includes the key.
                return this._printerConfigFileName; 
            }

            set 
            { 
                _printerConfigFileName = value; 
            }
        }
        /// <summary>
        /// NumOfPatch
        /// </summary>
        public string NumOfPatch
        {
            get 
            { 
                // Holds the decimal text of the patch count that the reply stores as a ushort; for
                // example 1485 becomes "1485". It stays empty when the key is missing or the
                // profile is ICC.
                return this._numOfPatch;
            }
            set 
            { 
                _numOfPatch = value; 
            }
        }

        /// <summary>
        /// ColorSpace
        /// </summary>
        public string ColorSpaceStrings
        {
            get 
            {
                // Copied as text from the reply for non-ICC profiles only.
                return this._colorSpaceStrings;
            }

            set 
            {
                _colorSpaceStrings = value; 
            }
        }

        /// <summary>
        /// Instrumentation
        /// </summary>
        public string Instrumentation 
        {
            get 
            { 
                // Like the other measurement fields, this stays empty unless GetProperties takes
                // the non-ICC branch and finds the key.
                return this._instrumentation; 
            }
            set 
            {
                _instrumentation = value; 
            }
        }

        /// <summary>
        /// Illuminant
        /// </summary>
        public string Illuminant
        {
            get 
            {
                // Filled only in the non-ICC branch of GetProperties when the reply holds the key.
                return this._illuminant; 
            }

            set 
            { 
                _illuminant = value;
            }
        }
        /// <summary>
        ///  ObserberAngle
        /// </summary>
        public string ObserberAngle
        {
            get 
            { 
                // The field and the reply key share the spelling used here, so a rename must
                // change both together.
                return this._obserberAngle; 
            }

            set 
            { 
                _obserberAngle = value; 
            }
        }

        /// <summary>
        ///  MesurementSource
        /// </summary>
        public string MesurementSource
        {
            // Set only for non-ICC profiles from the key of the same name.
            get { return this._mesurementSource; }
            set { this._mesurementSource = value; }
        }

        /// <summary>
        /// ICC
        /// </summary>
        public Visibility IccShow
        {
            // GetProperties always sets this and MesShow to opposite values, so after loading
            // exactly one detail panel is visible. Before loading, both hold the default
            // Visibility value, which is Visible.
            get { return this._iccShow; }
            set { this._iccShow = value; }
        }

        /// <summary>
        /// Mes
        /// </summary>
        public Visibility MesShow
        {
            // Collapsed for ICC profiles and Visible for every other type, always the opposite of
            // IccShow once GetProperties has run.
            get { return this._mesShow; }
            set { this._mesShow = value; }
        }

        /// <summary>
        /// Intended Use
        /// </summary>
        public uint SetMode
        {
            // Intended-use value. It starts at 1 and is replaced from AnPurpose on load when the
            // reply has that key. Apply compares it with _oldMode to decide whether
            // SetOutputProperties must run, and CreateInputProps sends it as AnPurpose on import.
            get { return this._setMode; }
            set { this._setMode = value; }
        }

        /// <summary>
        /// Start mode of the properties dialog
        /// </summary>
        public StartMode StartPropMode
        {
            // EDIT sends Apply down the update path, and any other value sends it down the import
            // path. Load also passes this value to the service as a uint under StartMode.
            get 
            { 
                return this._startPropMode; 
            }

            set 
            { 
                _startPropMode = value; 
            }
        }

        /// <summary>
        /// File selection source type
        /// </summary>
        public FileSelectionSourceType SourceType
        {
            // Read only on import. PC means the file is uploaded before importing; any other value
            // passes SelectedItem.FileName through unchanged. CreateInputProps also sends it as a
            // uint.
            get 
            {
                return this._sourceType; 
            }

            set 
            {
                _sourceType = value; 
            }
        }
        /// <summary>
        /// Name
        /// </summary>
        public string Name
        {
            // Apply rejects an empty string here in edit mode. It compares this value with
            // _oldName to tell a rename from a comment-only or intended-use-only edit.
            get 
            { 
                return this._name; 
            }
            set 
            {
                _name = value;
            }
        }
        /// <summary>
        /// Comment
        /// </summary>
        public string Comment
        {
            // Compared with _oldComment in Apply; any difference forces the UpdateOutputProfile
            // path, which sends this text as the new comment.
            get 
            {
                return this._comment; 
            }

            set 
            { 
                _comment = value; 
            }
        }
        /// <summary>
        /// TonerCtrlRadio
        /// </summary>
        public string TonerCtrlRadio
        {
            // Holds the decimal text of a mode number rather than a number. "1" selects
            // SplitControlValue and "2" selects TonerRegulateSelected when values are loaded or
            // sent. CreateInputProps runs uint.Parse on it, so it must contain digits only or the
            // import throws FormatException.
            get { return this._tonerCtrlRadio; }
            set
            {
                // Raises change notification by name so bound controls refresh; most other
                // properties here change silently.
                this._tonerCtrlRadio = value;
                OnPropertyChanged("TonerCtrlRadio");
            }
        }

        /// <summary>
        /// Set SplitControlValue
        /// </summary>
        public uint SplitControlValue
        {
            get { return this._splitControlValue; }
            set
            {
                // Starts at 200. After loading, GetOutputProfilePCF replaces it with the device
                // toner limit whenever TonerCtrlRadio is not "1", so a split value loaded in mode
                // "1" is the only one that survives.
                this._splitControlValue = value;
                OnPropertyChanged("SplitControlValue");
            }
        }

        /// <summary>
        /// Set TonerRegulateSelected
        /// </summary>
        public string TonerRegulateSelected
        {
            get { return this._tonerRegulateSelected; }
            set
            {
                // CreateInputProps parses this text as a uint when TonerCtrlRadio is "2", so it
                // must hold digits only; for example "180" is sent as 180 under SplitControlValue.
                this._tonerRegulateSelected = value;
                OnPropertyChanged("TonerRegulateSelected");
            }
        }

        /// <summary>
        /// PrinterConfigFileTonerLimitMax
        /// </summary>
        public uint PrinterConfigFileTonerLimitMax
        {
            get { return this._printerConfigFileTonerLimitMax; }
            set 
            {
                // Notifies bindings because GetOutputProfilePCF sets it asynchronously, after the
                // dialog may already be showing.
                this._printerConfigFileTonerLimitMax = value;
                OnPropertyChanged("PrinterConfigFileTonerLimitMax");
            }
        }

        /// <summary>
        /// Output PCF KindTypeID
        /// </summary>
        public uint PcfFileKind
        {
            // Starts at 1, and GetProperties changes it to 0 only for ICC profiles.
            // GetOutputProfilePCF sends it as PCFFileId, so that request must follow GetProperties
            // to carry the right kind.
            get { return this._pcfFileKind; }
            set { this._pcfFileKind = value; }
        }
        #endregion Property

        #region Constructor

        /// <summary>
        /// Constructor of OutputPropertiesModel class
        /// </summary>
        /// <param name="factory">the Output Properties Factory</param>
        /// <param name="selectedItem">the selectedItem obj for Output Profile</param>
        /// <param name="startMode">start Mode</param>
        /// <param name="sourceType">file selection source type</param>
        public OutputPropertiesModel(OutputPropertiesFactory factory, ProFileItemModel selectedItem, StartMode startMode, FileSelectionSourceType sourceType)
        {
            // The factory is told the final profile name after every successful edit or import.
            _factory = factory;
            // The constructor only stores its arguments; no service call happens until Load or
            // Apply.
            this.SelectedItem = selectedItem;
            this.StartPropMode = startMode;
            this.SourceType = sourceType;
        }
        #endregion Constructor

        #region Interface of PropsDialogModel

        /// <summary>
        /// Load
        /// </summary>
        /// <param name="completed">callback</param>
        public override void Load(Action<bool> completed)
        {
            // The request identifies the profile by name, type, device Id, dialog start mode and
            // file path.
            PropDict props = new PropDict();

            props.Set(NAME, SelectedItem.Name);
            props.Set(TYPE, SelectedItem.Type);
            // Type is captured before any edit because SetOutputProperties reads this snapshot to
            // choose between the direct ICC edit and the progress-dialog path.
            this._oldType = SelectedItem.Type;
            props.Set(IOTID, this.IotId);

            // set start mode
            props.Set(STARTMODE, (uint)this.StartPropMode);

            // set Path
            props.Set(PATH, SelectedItem.FileName);

            // Asynchronous: the reply arrives in the lambda, and completed is invoked from inside
            // it, never before Load returns.
            ResourceProxy.GetOutputProperties(props, (result, resinfo) =>
            {
                if (result == ResourceResult.Success)
                {
                    // A successful reply with an item is the only case that goes on to the PCF
                    // query.
                    if (resinfo.item != null)
                    {
                        // Must run before GetOutputProfilePCF, because it sets PcfFileKind and
                        // TonerCtrlRadio, which that request and its reply handling depend on.
                        this.GetProperties(resinfo);

                        // Passes the PCF outcome straight to the caller, so Load reports true only
                        // when both service requests succeed.
                        this.GetOutputProfilePCF(
                            (pcfresult) =>
                            {
                                completed(pcfresult);
                            });

                        // Returning here keeps the success path from falling into the failure
                        // handling below.
                        return;
                    }
                }

                // Any result other than Success, or a successful reply without an item, is logged
                // with the profile name, reported to the user, and returned as false.
                Logger.Error("Get Output properties failed : Name = {0}", SelectedItem.Name);
                AsyncMessage.ShowErrorMessage(null, "profile_getProps_error");
                completed(false);
            });
        }

        /// <summary>
        /// Get the profile properties from the result information
        /// </summary>
        /// <param name="resinfo">result information</param>
        public void GetProperties(PropDict resinfo)
        {
            // Name and comment are copied twice: once into the editable properties and once into
            // _oldName and _oldComment, which Apply later compares against to detect edits.
            this.Name = resinfo.Get<string>(NAME);
            this.Comment = resinfo.Get<string>(COMMENT);
            this._oldName = resinfo.Get<string>(NAME);
            this._oldComment = resinfo.Get<string>(COMMENT);

            // Compares the item's type text with the name of OutputProfileType.ICC. A match shows
            // the ICC panel and switches PcfFileKind to 0; every other type shows the measurement
            // panel and leaves PcfFileKind at its starting value of 1.
            if (OutputProfileType.ICC.ToString().Equals(SelectedItem.Type))
            {
                this.IccShow = Visibility.Visible;
                this.MesShow = Visibility.Collapsed;
                this.PcfFileKind = 0U;

                if (resinfo.Contains("Copyright"))
                {
                    this.Copyright = resinfo.Get<string>("Copyright");
                }

                if (resinfo.Contains("Description"))
                {
                    this.Description = resinfo.Get<string>("Description");
                }

                // _oldMode is refreshed only when the key exists. Otherwise both it and SetMode
                // keep 1, so Apply sees no intended-use change unless the user edits it.
                if (resinfo.Contains(ANPURPOSE))
                {
                    this.SetMode = resinfo.Get<uint>(ANPURPOSE);
                    this._oldMode = resinfo.Get<uint>(ANPURPOSE);
                }
            }
            else
            {
                this.IccShow = Visibility.Collapsed;
                this.MesShow = Visibility.Visible;

                if (resinfo.Contains("CreatedDate"))
                {
                    this.CreatedDate = resinfo.Get<string>("CreatedDate");
                }

                if (resinfo.Contains("NumOfPatch"))
                {
                    // The reply stores the patch count as a ushort; it is read with that exact
                    // type and then turned into text for display.
                    ushort numOfPatch = resinfo.Get<ushort>("NumOfPatch");
                    this.NumOfPatch = numOfPatch.ToString();
                }

                if (resinfo.Contains("ColorSpaceStrings"))
                {
                    this.ColorSpaceStrings = resinfo.Get<string>("ColorSpaceStrings");
                }

                if (resinfo.Contains("Instrumentation"))
                {
                    this.Instrumentation = resinfo.Get<string>("Instrumentation");
                }

                if (resinfo.Contains("Illuminant"))
                {
                    this.Illuminant = resinfo.Get<string>("Illuminant");
                }

                if (resinfo.Contains("ObserberAngle"))
                {
                    this.ObserberAngle = resinfo.Get<string>("ObserberAngle");
                }

                if (resinfo.Contains("MesurementSource"))
                {
                    this.MesurementSource = resinfo.Get<string>("MesurementSource");
                }

                // Same intended-use handling as the ICC branch, so both profile kinds support an
                // intended-use edit.
                if (resinfo.Contains(ANPURPOSE))
                {
                    this.SetMode = resinfo.Get<uint>(ANPURPOSE);
                    this._oldMode = resinfo.Get<uint>(ANPURPOSE);
                }
            }

            // Outside the type branches, so ICC and measurement profiles both show the
            // configuration file name.
            if (resinfo.Contains("PrinterConfigFileName"))
            {
                this.PrinterConfigFileName = resinfo.Get<string>("PrinterConfigFileName");
            }

            // When the key is missing, the radio keeps its previous value, "0" on a fresh model.
            if (resinfo.Contains("TonerCtrlRadio"))
            {
                this.TonerCtrlRadio = resinfo.Get<string>("TonerCtrlRadio");
            }

            // In mode "1" the split value is read with no presence check. In mode "2" the regulate
            // selection is read only if present. Any other mode keeps the defaults of 200 and
            // "200" until GetOutputProfilePCF runs.
            if (this.TonerCtrlRadio == 1.ToString())
            {
                this.SplitControlValue = resinfo.Get<uint>("SplitControlValue");
            }
            else if (this.TonerCtrlRadio == 2.ToString() && resinfo.Contains("TonerRegulateSelected"))
            {
                this.TonerRegulateSelected = resinfo.Get<string>("TonerRegulateSelected");
            }
        }

        /// <summary>
        /// Get the printer configuration file information of the output profile
        /// </summary>
        /// <param name="completed">callback</param>
        public void GetOutputProfilePCF(Action<bool> completed)
        {
            // Uses the first device entry directly, together with the Name and PcfFileKind that
            // GetProperties has just set.
            PropDict props = new PropDict();
            props.Set(IOTID, DeviceInfo.Items[0].Id);
            props.Set(NAME, this.Name);
            props.Set("PCFFileId", this.PcfFileKind);

            ResourceProxy.GetOutputProfilePCFPath(props, (result, dict) =>
            {
                if (result == ResourceResult.Success)
                {
                    // Example: a reply limit of 240 with TonerCtrlRadio "0" sets both the maximum
                    // and SplitControlValue to 240; with "1", only the maximum changes and the
                    // loaded split value is kept.
                    if (dict.Contains("TonerLimit"))
                    {
                        this.PrinterConfigFileTonerLimitMax = dict.Get<uint>("TonerLimit");
                        if (!this.TonerCtrlRadio.Equals(1.ToString()))
                        {
                            this.SplitControlValue = this.PrinterConfigFileTonerLimitMax;
                        }
                    }

                    // Success is reported even when the reply has no TonerLimit; the maximum and
                    // the split value then keep their earlier values.
                    completed(true);
                    return;
                }

                // A failed query is only logged, with no message box, and Load passes the false
                // result on to its caller.
                Logger.Error("OutputPropertiesModel GetOutputProfilePCFPath Error");
                completed(false);
            });
        }

        /// <summary>
        /// Apply
        /// </summary>
        /// <param name="completed">completed</param>
        public override void Apply(Action<bool> completed)
        {
            // EDIT writes changes to an existing profile; every other start mode imports the
            // selected file.
            if (this.StartPropMode == StartMode.EDIT)
            {
                // Only the exact empty string is refused here; a name of spaces passes this check
                // and goes to the service.
                if (string.Empty.Equals(this.Name))
                {
                    AsyncMessage.ShowWarningMessage(null, 1, "outputProfile_edit_none_error");
                    completed(false);
                    return;
                }

                // Nothing changed, for example name "A", comment "" and mode 1 all equal their
                // snapshots, so success is reported without contacting the service.
                if (this._oldName.Equals(this.Name) && this._oldComment.Equals(this.Comment) && (this._oldMode == this.SetMode))
                {
                    completed(true);
                    return;
                }

                // Only the intended use differs, so the rename/update request is skipped and just
                // the properties are sent; on success the factory learns the current name.
                if (this._oldName.Equals(this.Name) && this._oldComment.Equals(this.Comment))
                {
                    this.SetOutputProperties(
                        (callback) =>
                        {
                            if (callback == true)
                            {
                                this._factory.SetFactoryProps(null, this.Name);
                            }

                            completed(callback);
                        }
                    );

                    return;
                }

                // True when the name is unchanged (a comment edit) and false for a rename; the
                // value becomes UpdateOutputProfile's isUpdate flag.
                bool isModify = this._oldName.Equals(this.Name);
                this.UpdateOutputProfile(
                    isModify,
                    (updateRet) =>
                    {
                        // The properties are sent only after the update succeeds and only if
                        // intended use also changed, so they go to the profile under its new name,
                        // because SetOutputProperties uses Name.
                        if (updateRet && this._oldMode != this.SetMode)
                        {
                            this.SetOutputProperties(
                                (callback) =>
                                {
                                    if (callback == true)
                                    {
                                        this._factory.SetFactoryProps(null, this.Name);
                                    }

                                    completed(callback);
                                }
                            );

                            return;
                        }
                        else if (updateRet)
                        {
                            // Update succeeded with the same intended use, so the factory is told
                            // the current name and no second request is needed.
                            this._factory.SetFactoryProps(null, this.Name);
                        }

                        // Reached for a failed update or for an update that needed no property
                        // write; the update result is passed through unchanged.
                        completed(updateRet);
                    }
                );

                return;
            }
            else
            {
                // PC imports upload the local file first; every other source type already names a
                // path the service can read.
                if (FileSelectionSourceType.PC == this.SourceType)
                {
                    // FileInfo only describes the path; any failure opening it surfaces in the
                    // stream constructor inside the try below.
                    FileInfo fi = new FileInfo(this.SelectedItem.FileName);

                    try
                    {
                        // InputStream
                        FileStream inputStream = new FileStream(fi.FullName, FileMode.Open, FileAccess.Read);

                        // UploadFiles
                        string dirPath = "/ColorProfileUploads/";
                        // The target is the fixed folder plus the bare file name; for example a
                        // local a.icc becomes /ColorProfileUploads/a.icc, and the same string is
                        // later sent as the import Path.
                        StringBuilder _uploadProfileFullPath = new StringBuilder();
                        _uploadProfileFullPath.Append(dirPath);
                        _uploadProfileFullPath.Append(fi.Name);
                        // Upload progress is not shown; only the final result in the second
                        // callback drives the next step.
                        ServiceLocator.File.Upload(
                            _uploadProfileFullPath.ToString(),
                            inputStream,
                            (progress, curr, total) =>
                            {
                            },
                            (result) =>
                            {
                                // The stream stays open for the whole transfer and is released as
                                // soon as the upload reports a result, whichever result that is.
                                inputStream.Dispose();
                                if (result == ServiceResult.Success)
                                {
                                    Logger.Debug("upload completed {0} into {1}", fi.FullName, dirPath);
                                    PropDict propsUpload = new PropDict();

                                    // The import request is built from SelectedItem plus the
                                    // dialog's mode and toner values, and then Path is set to the
                                    // uploaded location instead of the local file path.
                                    this.CreateInputProps(propsUpload);

                                    // set path
                                    propsUpload.Add(PATH, _uploadProfileFullPath.ToString());

                                    // The import outcome, including any overwrite prompt, becomes
                                    // the Apply result.
                                    this.ImportProfile(
                                        propsUpload,
                                        (importResult) =>
                                        {
                                            completed(importResult);
                                        });
                                }
                                else
                                {
                                    Logger.Debug("upload failed {0} into {1}", fi.FullName, dirPath);
                                    // The message names the local file, because that is the path
                                    // the user chose.
                                    AsyncMessage.ShowErrorMessage(null, "profile_import_upload_fail", ApplicationStrings.outputProfile_mgr_NoSpot_title, fi.FullName);
                                    completed(false);
                                }
                            },
                            0,
                            0);
                    }
                    catch (UnauthorizedAccessException)
                    {
                        // Catches access errors raised while opening the file or starting the
                        // upload; the callback receives false before the message is queued.
                        completed(false);
                        AsyncMessage.ShowErrorMessage(null, "common_file_unauthorizedAccess", fi.FullName);
                    }
                    catch (Exception ex)
                    {
                        // Any other failure is logged with its stack trace and reported with the
                        // local path.
                        Logger.Error(ex.StackTrace);

                        completed(false);
                        AsyncMessage.ShowErrorMessage(null, "common_file_generalException", fi.FullName);
                    }
                }
                else
                {
                    // For non-PC sources no upload happens; the same request is built and Path
                    // carries SelectedItem.FileName as given.
                    PropDict props = new PropDict();

                    this.CreateInputProps(props);

                    // set path
                    props.Add(PATH, this.SelectedItem.FileName);

                    // Takes the same import path as the PC branch, so both sources share the
                    // overwrite and error handling.
                    this.ImportProfile(
                        props,
                        (importResult) =>
                        {
                            completed(importResult);
                        });
                }
            }
        }
        #endregion Interface of PropsDialogModel

        #region method

        /// <summary>
        /// Create input properties
        /// </summary>
        /// <param name="props">Input properties</param>
        private void CreateInputProps(PropDict props)
        {
            // set name
            props.Set(NAME, SelectedItem.Name);

            // set type
            props.Set(TYPE, SelectedItem.Type);

            // set comment
            props.Set(COMMENT, SelectedItem.Comment);

            // set updated
            props.Set(UPDATED, SelectedItem.Updated);

            // bForce = false
            props.Set(BFORCE, false);

            // IotId
            props.Set(IOTID, this.IotId);

            // AnPurpose
            props.Set(ANPURPOSE, this.SetMode);

            // SourceType
            props.Set(SOURCETYPE, (uint)this.SourceType);

            // TonerRegulateCrtlRadio
            props.Set("TonerCtrlRadio", uint.Parse(this.TonerCtrlRadio));
            // The split value depends on the radio. "1" sends SplitControlValue, and "2" sends
            // TonerRegulateSelected parsed as a uint under the same SplitControlValue key, so
            // "180" becomes 180. Any other radio value sends no split value at all.
            if (this.TonerCtrlRadio == 1.ToString())
            {
                props.Set("SplitControlValue", this.SplitControlValue);
            }
            else if(this.TonerCtrlRadio == 2.ToString())
            {
                // uint.Parse throws FormatException or OverflowException on text that is not a
                // digit string in range; the exception goes back to whoever called
                // CreateInputProps.
                props.Set("SplitControlValue", uint.Parse(this.TonerRegulateSelected));
            }
        }
        #endregion public method

        #region private method
        /// <summary>
        /// Set Output Profile Name
        /// </summary>
        /// <param name="isUpdate">isUpdate</param>
        /// <param name="callback">callback</param>
        private void UpdateOutputProfile(bool isUpdate, Action<bool> callback)
        {
            // FromName and ToName carry the rename and are equal for a comment-only edit. Updated
            // is the local current time as text. isExist starts false and becomes true only when
            // the user confirms overwriting an existing name.
            PropDict updateInfo = new PropDict();
            updateInfo.Set(NAME, this.Name);
            updateInfo.Set("FromName", this._oldName);
            updateInfo.Set("ToName", this.Name);
            updateInfo.Set(PATH, this.SelectedItem.FileName);
            updateInfo.Set(COMMENT, this.Comment);
            updateInfo.Set(UPDATED, System.DateTime.Now.ToString());
            updateInfo.Set(TYPE, this.SelectedItem.Type);
            updateInfo.Set("isExist", false);

            // The first attempt is never forced; forcing happens only after the user confirms in
            // UpdateOutputProfileInfo.
            this.UpdateOutputProfileInfo(
                false,
                isUpdate,
                this.Name,
                updateInfo,
                (updateRet) =>
                {
                    callback(updateRet);
                }
            );
        }

        /// <summary>
        /// UpdateOutputProfileInfo
        /// </summary>
        /// <param name="force">Force Setting</param>
        /// <param name="isUpdate">isUpdate</param>
        /// <param name="Name">Profile name</param>
        /// <param name="props">updateinfo value</param>
        /// <param name="callback">callback function</param>
        public void UpdateOutputProfileInfo(bool force, bool isUpdate, string Name, PropDict props, Action<bool> callback)
        {
            // Set error message
            AsyncMessageViewBase.NotifyEventHandler pdlmsgHandle = null;

            // Set error message
            AsyncMessageViewBase.NotifyEventHandler trackingMsgHandle = null;

            // Set error message
            AsyncMessageViewBase.NotifyEventHandler memoryMsgHandle = null;

            // Set error message
            AsyncMessageViewBase.NotifyEventHandler deviceMemoryFullMsgHandle = null;

            // Each Exist or Using answer asks the user, and on OK calls this method again with
            // force true. The forced retry's result runs through this same switch, so every path
            // still ends in exactly one callback unless a dialog is left without a result.
            ResourceProxy.UpdateOutputProfile(
                    force,
                    isUpdate,
                    Name,
                    props,
                    (result) =>
                    {
                        switch (result)
                        {
                            // On success the caller gets true; the logged name is the target name
                            // passed in.
                            case ResourceResult.Success:
                                Logger.Debug("OutputProfile edit succeeded from {0}", Name);
                                callback(true);
                                break;
                            // The target name is already taken. OK marks the request with isExist
                            // true and retries forced; any other answer reports false.
                            case ResourceResult.Exist:
                                {
                                    if (null == pdlmsgHandle)
                                    {
                                        pdlmsgHandle = ((send, e) =>
                                        {
                                            if (e.result == AsyncMessageResult.OK)
                                            {
                                                // The flag is written into the shared props object,
                                                // so the forced retry carries it while the other
                                                // fields stay the same.
                                                props.Set("isExist", true);
                                                this.UpdateOutputProfileInfo(
                                                        true,
                                                        isUpdate,
                                                        Name,
                                                        props,
                                                        (updateRet) =>
                                                        {
                                                            callback(updateRet);
                                                        }
                                                    );
                                            }
                                            else
                                            {
                                                callback(false);
                                            }
                                        });
                                    }

                                    // Uses message style 12, whose handler reacts to OK and treats
                                    // every other result as refusal.
                                    AsyncMessage.ShowWarningMessage(pdlmsgHandle, 12, "outputProfile_edit_same_override");
                                }

                                break;
                            // The profile is in use. OK retries forced without touching isExist;
                            // any other answer reports false.
                            case ResourceResult.Using:
                                {
                                    if (null == trackingMsgHandle)
                                    {
                                        trackingMsgHandle = ((send, e) =>
                                        {
                                            if (e.result == AsyncMessageResult.OK)
                                            {
                                                this.UpdateOutputProfileInfo(
                                                    true,
                                                    isUpdate,
                                                    Name,
                                                    props,
                                                    (updateRet) =>
                                                    {
                                                        callback(updateRet);
                                                    }
                                                );
                                            }
                                            else
                                            {
                                                callback(false);
                                            }
                                        });
                                    }

                                    // The message names the old name, because that is the profile
                                    // that is in use.
                                    AsyncMessage.ShowWarningMessage(trackingMsgHandle, 12, "profile_rename_using", this._oldName);
                                }

                                break;
                            // Locked offers no retry and reports false at once, after showing the
                            // old name.
                            case ResourceResult.Locked:
                                Logger.Error("OutputProfile edit failed by Other from {0}", this._oldName);
                                AsyncMessage.ShowErrorMessage(null, "profile_rename_locked", this._oldName);
                                callback(false);
                                break;
                            // Modification refused: the callback fires only when the error dialog
                            // closes with result None, so the caller waits for the dialog.
                            case ResourceResult.RscModifyNG:
                                Logger.Error("OutputProfile edit failed by Other from {0}", this._oldName);
                                if (null == memoryMsgHandle)
                                {
                                    memoryMsgHandle = ((send, e) =>
                                    {
                                        if (e.result == AsyncMessageResult.None)
                                        {
                                            callback(false);
                                        }
                                    });
                                }

                                AsyncMessage.ShowErrorMessage(memoryMsgHandle, "jobRes_ResourceList_Modify_NG_Edit_Error", this._oldName);
                                break;
                            // Device storage is full. As with RscModifyNG, false is reported only
                            // after the error dialog closes with result None.
                            case ResourceResult.DiskFull:
                                Logger.Error("OutputProfile edit failed by Other from {0}", this._oldName);
                                if (null == deviceMemoryFullMsgHandle)
                                {
                                    deviceMemoryFullMsgHandle = ((send, e) =>
                                    {
                                        if (e.result == AsyncMessageResult.None)
                                        {
                                            callback(false);
                                        }
                                    });
                                }

                                AsyncMessage.ShowErrorMessage(deviceMemoryFullMsgHandle, "jobRes_ResourceList_DiskFull_Add_Error", this._oldName);
                                break;
                            // Every other result is logged with the old name and reported with a
                            // generic edit error.
                            default:
                                Logger.Error("OutputProfile edit failed by Other from {0}", this._oldName);
                                AsyncMessage.ShowErrorMessage(null, "profile_edit_error");
                                callback(false);
                                break;
                        }
                    });
        }

        /// <summary>
        /// Import Logic
        /// </summary>
        /// <param name="props">Input properties</param>
        /// <param name="callback">callback</param>
        private void ImportProfile(PropDict props, Action<bool> callback)
        {
            // Profile Import
            if (ICCTYPE.Equals(this.SelectedItem.Type))
            {
                // Only types equal to "ICC" are imported; every other type goes to the else branch
                // and fails.
                ResourceProxy.ImportOutputICCProfile(
                    props,
                    (importResult) =>
                    {
                        switch (importResult)
                        {
                            // A profile with this name already exists. The user is asked, and OK
                            // sets bForce true and imports again once; any other answer reports
                            // false.
                            case ResourceResult.Exist:
                                {
                                    // Set Msg
                                    AsyncMessageViewBase.NotifyEventHandler msgHandle = null;
                                    if (null == msgHandle)
                                    {
                                        msgHandle = ((send, e) =>
                                        {
                                            if (AsyncMessageResult.OK == e.result)
                                            {
                                                // Set bforce
                                                props.Set(BFORCE, true);

                                                // The forced import has its own switch with no
                                                // further overwrite prompt, so an Exist result here
                                                // falls into default and fails.
                                                ResourceProxy.ImportOutputICCProfile(
                                                    props,
                                                    (secondResult) =>
                                                    {
                                                        switch (secondResult)
                                                        {
                                                            case ResourceResult.Success:
                                                                Logger.Debug("Profile import succeeded from {0}", this.SelectedItem.Name);
                                                                // After a forced import the factory is given the
                                                                // item's original name, because import never
                                                                // renames.
                                                                this._factory.SetFactoryProps(null, this.SelectedItem.Name);
                                                                callback(true);
                                                                break;
                                                            case ResourceResult.RscModifyNG:
                                                                Logger.Error("Profile import failed by RscModifyNG from {0}", this.SelectedItem.Name);
                                                                AsyncMessage.ShowWarningMessage(null, "jobRes_ResourceList_Modify_NG_Edit_Error", this.SelectedItem.Name);
                                                                callback(false);
                                                                break;
                                                            case ResourceResult.DiskFull:
                                                                Logger.Error("Profile import failed by DiskFull from {0}", this.SelectedItem.Name);
                                                                AsyncMessage.ShowWarningMessage(null, "jobRes_ResourceList_DiskFull_Add_Error", this.SelectedItem.Name);
                                                                callback(false);
                                                                break;
                                                            default:
                                                                Logger.Error("Profile import failed by Other from {0}", this.SelectedItem.Name);
                                                                AsyncMessage.ShowWarningMessage(null, "profile_import_error", this.SelectedItem.Name);
                                                                callback(false);
                                                                break;
                                                        }
                                                    });
                                            }
                                            else
                                            {
                                                callback(false);
                                            }
                                        });
                                    }

                                    // Asked as a question, unlike the edit path, which uses a
                                    // warning with OK handling.
                                    AsyncMessage.ShowMessageQuestion(msgHandle, "outputProfile_edit_same_override");
                                }

                                break;
                            // A first-attempt success notifies the factory with the imported
                            // item's name and reports true.
                            case ResourceResult.Success:
                                {
                                    this._factory.SetFactoryProps(null, this.SelectedItem.Name);
                                    callback(true);
                                }

                                break;
                            // A plain failure shows a warning, whereas the resource-state failures
                            // below show errors.
                            case ResourceResult.Fail:
                                Logger.Error("Profile import failed by Other from {0}", this.SelectedItem.Name);
                                AsyncMessage.ShowWarningMessage(null, "profile_import_error", this.SelectedItem.Name);
                                callback(false);
                                break;
                            // A refused modification is reported as an error with the profile
                            // name.
                            case ResourceResult.RscModifyNG:
                                Logger.Error("Profile import failed by RscModifyNG from {0}", this.SelectedItem.Name);
                                AsyncMessage.ShowErrorMessage(null, "jobRes_ResourceList_Modify_NG_Edit_Error", this.SelectedItem.Name);
                                callback(false);
                                break;
                            // On the first attempt a full disk is an error dialog; on the forced
                            // retry the same case shows a warning.
                            case ResourceResult.DiskFull:
                                Logger.Error("Profile import failed by DiskFull from {0}", this.SelectedItem.Name);
                                AsyncMessage.ShowErrorMessage(null, "jobRes_ResourceList_DiskFull_Add_Error", this.SelectedItem.Name);
                                callback(false);
                                break;
                            default:
                                Logger.Error("Profile import failed by Other from {0}", this.SelectedItem.Name);
                                AsyncMessage.ShowWarningMessage(null, "profile_import_error", this.SelectedItem.Name);
                                callback(false);
                                break;
                        }
                    });
            }
            else
            {
                // Other Profile
                Logger.Error("Profile import failed by Other from {0}", this.SelectedItem.Name);
                // Non-ICC types are refused here without calling the service.
                AsyncMessage.ShowWarningMessage(null, "profile_import_error", this.SelectedItem.Name);
                callback(false);
            }
        }

        /// <summary>
        /// Set Output Properties
        /// </summary>
        /// <param name="callback">callback function</param>
        private void SetOutputProperties(Action<bool> callback)
        {
            PropDict propDict;

            // A fresh dictionary per call; Add is used because every key is new.
            propDict = new PropDict();

            // Name
            propDict.Add(NAME, this.Name);

            // Type
            propDict.Add(TYPE, this._oldType);

            // AnPurpose
            propDict.Add(ANPURPOSE, this.SetMode);

            // IotId
            propDict.Add(IOTID, DeviceInfo.Items[0].Id);

            // ICC edits finish in one request. Other types start a server job whose progress is
            // shown in a dialog.
            if (ICCTYPE.Equals(this._oldType))
            {
                // For ICC the edit reply alone decides the callback.
                ResourceProxy.EditOutputProperties(
                        propDict,
                        (result, resultDict) =>
                        {
                            if (result == ResourceResult.Success)
                            {
                                callback(true);
                                return;
                            }
                            else
                            {
                                Logger.Error("Set Output properties failed : Name = {0}", SelectedItem.Name);
                                AsyncMessage.ShowErrorMessage(null, "profile_setProps_error");
                                callback(false);
                                return;
                            }
                        });
            }
            else
            {
                // The progress dialog is created and shown before the edit request, so the reply
                // can hand it the job ticket. The dialog's final status then drives the callback.
                OutputCreationProgressFactory outputCreationProgressFactory = new OutputCreationProgressFactory(DeviceInfo.Items[0].Id, Name);
                // The callback here fires when the progress dialog finishes, not when the edit
                // request returns.
                this.ProgressShow(outputCreationProgressFactory, (showResult) =>
                    {
                        callback(showResult);
                    });

                // Create profile
                ResourceProxy.EditOutputProperties(
                        propDict,
                        (result, resultDict) =>
                        {
                            if (result == ResourceResult.Success)
                            {
                                // The ticket ties the open progress dialog to the job the server
                                // started.
                                outputCreationProgressFactory.TicketId = resultDict.Get<uint>("TicketId");
                            }
                            else
                            {
                                // AutoClose is true only while this code closes the dialog itself,
                                // and is reset right after.
                                outputCreationProgressFactory.AutoClose = true;
                                ((Window)outputCreationProgressFactory.DialogView).Close();
                                outputCreationProgressFactory.AutoClose = false;

                                Logger.Error("Set Output properties failed : Name = {0}", SelectedItem.Name);
                                // Known result codes get their own message; otherwise the generic
                                // properties error is shown.
                                if (!CmsCommonErrCode.GetErrCodeMessage(result, SelectedItem.Name))
                                {
                                    AsyncMessage.ShowErrorMessage(null, "profile_setProps_error");
                                }

                                callback(false);
                                return;
                            }
                        });
            }
        }

        /// <summary>
        /// Open theOutput Creation Progress View
        /// </summary>
        /// <param name="outputCreationProgressFactory">Output Creation Progress object</param>
        /// <param name="completed">completed status</param>
        private void ProgressShow(OutputCreationProgressFactory outputCreationProgressFactory, Action<bool> completed)
        {
            // Translates the dialog's final status. Success closes the dialog and returns true.
            // Cancel shows an information message and returns false without closing the dialog
            // here. Any other status closes it and maps the code to a message.
            outputCreationProgressFactory.ShowDialog((str, result) =>
            {
                if (result != null)
                {
                    // The result arrives as an object and is cast to PROGRESS_STATUS for
                    // comparison.
                    if ((PROGRESS_STATUS)result == PROGRESS_STATUS.CEP_PROFILE_SUCCESS)
                    {
                        ((Window)outputCreationProgressFactory.DialogView).Close();
                        completed(true);
                        return;
                    }
                    else if ((PROGRESS_STATUS)result == PROGRESS_STATUS.CEP_PROFILE_CREATE_CANCEL)
                    {
                        // Set Error Message
                        AsyncMessage.ShowInformationMessage(null, "deviceLinkProf_Create_Cancel");
                        // Cancelling counts as failure for the caller, but no error message is
                        // shown.
                        completed(false);
                        return;
                    }
                    else
                    {
                        ((Window)outputCreationProgressFactory.DialogView).Close();

                        // The status is passed on as an int code. A false return means no specific
                        // message was shown, so the generic one follows.
                        if (!CmsCommonErrCode.GetProcessErrCodeMessage((int)result, SelectedItem.Name))
                        {
                            AsyncMessage.ShowErrorMessage(null, "profile_setProps_error");
                        }

                        completed(false);
                        return;
                    }
                }
                else
                {
                    ((Window)outputCreationProgressFactory.DialogView).Close();

                    // Unknown result
                    AsyncMessage.ShowErrorMessage(null, "profile_setProps_error");
                    // No result at all is treated as failure with the generic message after the
                    // dialog is closed.
                    completed(false);
                    return;
                }
            });
        }
        #endregion private method
    }
}
