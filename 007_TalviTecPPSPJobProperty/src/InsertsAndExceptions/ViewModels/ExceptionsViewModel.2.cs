/*
 * View model for the exceptions dialog. It exposes an ExceptionsModel's exception settings (page
 * range, sides, color, image shift and scale, tray and stock) to binding. It reads the owning
 * job's duplex, color and print-position settings from JobPropsViewModel to decide which choices
 * are shown. Most settings are numeric strings that are parsed with int.Parse on every read.
 * DependentProperty attributes name the source each derived value depends on. The constructor
 * subscribes to the notifier returned by DependentPropertyAttribute.Initialize and re-raises each
 * change, so bound views refresh titles and enabled states.
 */
using System;




using System.Windows;

using System.Windows.Controls;

using System.Windows.Data;

using System.Windows.Input;

using System.Windows.Controls.Primitives;


using TalviTec.PPSP.Controls;

using TalviTec.PPSP.JobProperty.InsertsAndExceptions.Models;

using TalviTec.PPSP.Foundation.Resources.Messages;

using TalviTec.PPSP.Foundation.Resources.Messages.JobProperty;

using TalviTec.PPSP.Framework;

using TalviTec.PPSP.Framework.ViewModels;

using TalviTec.PPSP.Framework.Printer.Models;

using TalviTec.PPSP.JobProperty.InsertsAndExceptions.ViewModels.Commands;

using TalviTec.PPSP.JobProperty.ViewModels;

using TalviTec.PPSP.PrintService;

using TalviTec.PPSP.Services;



namespace TalviTec.PPSP.JobProperty.InsertsAndExceptions.ViewModels

{
    public class ExceptionsViewModel : PropsDialogViewModel<ExceptionsModel>

    {

        /// <summary>
        /// Image-shift value meaning "follow the job": ExceptionsImageShiftImage then reports the
        /// job's own print-position basis instead.
        /// </summary>
        private const int ImageShiftFollowJob = 200;

        public JobPropsViewModel JobPropsVM;

        public ExceptionsViewModel(ExceptionsModel model, JobPropsViewModel jobPropsVM)

            : base(model)

        {

            // The object returned by Initialize raises PropertyChanged, and the handler below
            // re-raises each name from this view model; the job view model is stored after the
            // subscription.
            DependentPropertyAttribute.Initialize(this, model).PropertyChanged += ExceptionsViewModel_PropertyChanged;

            JobPropsVM = jobPropsVM;

        }



        public ExceptionPageTrayListModel PaperTrayCollection { get { return Model.TrayList; } }



        /// <summary>
        /// Re-raises each notification under the same name so views bound to this view model
        /// refresh.
        /// </summary>
        void ExceptionsViewModel_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)

        {

            OnPropertyChanged(e.PropertyName);

        }



        private ICommand paperTrayCommand;

        public ICommand PaperTrayCommand

        {

            // Created on first access and reused afterwards, so every binding shares one
            // ExceptionsCommand.
            get { return paperTrayCommand ?? (paperTrayCommand = new ExceptionsCommand(this)); }

        }


        /// <summary>
        /// Read-only flag from the model; the page range can be edited only while it is true.
        /// </summary>
        public bool isNew
        {
            get { return Model._isNew; }
        }
        /// <summary>
        /// Pass-through to the model; IsExceptionsPageRangeEnabled depends on it and expects an
        /// integer string.
        /// </summary>
        public string ExceptionsPageRangeMode
        {
            get { return Model.ExceptionsPageRangeMode; }
            set { Model.ExceptionsPageRangeMode = value; }
        }

        [DependentProperty("ExceptionsPageRangeMode")]
        public bool IsExceptionsPageRangeEnabled
        {
            get
            {
                // A non-numeric mode makes int.Parse throw. Modes 1 and 2 always disable the range
                // box; any other mode enables it only for a new exception, e.g. mode 0 with isNew
                // false gives false.
                switch (int.Parse(ExceptionsPageRangeMode))
                {
                    case 1:
                    case 2:
                        return false;
                    default:
                        return isNew;
                }
            }
        }

        public string ExceptionsPageRange
        {
            get { return Model.ExceptionsPageRange; }
            set { Model.ExceptionsPageRange = value; }
        }



      public string ExceptionsBothSidedPrint

         {

            get { return Model.ExceptionsBothSidedPrint; }

            set { Model.ExceptionsBothSidedPrint = value; }

         }



        /// <summary>
        /// Each duplex visibility parses the job's DuplexMode on every read and shows its element
        /// only when that value equals its own COMM_2SIDE member. A non-numeric DuplexMode throws.
        /// None of these is marked DependentProperty, so they refresh only when the view re-reads
        /// them.
        /// </summary>
        public Visibility Is1SidedJob

        {

            get

            {

                int duplexType = int.Parse(JobPropsVM.DuplexMode);

                if (duplexType == (int)CommonInfoEnum.COMM_2SIDE.SIDE_1)

                {

                    return Visibility.Visible;

                }

                else

                {

                    return Visibility.Collapsed;

                } 

            }

        }

        public Visibility IsLongEdgeJob

        {

            get

            {

                int duplexType = int.Parse(JobPropsVM.DuplexMode);

                if (duplexType == (int)CommonInfoEnum.COMM_2SIDE.LONG_SIDE)

                {

                    return Visibility.Visible;

                }

                else

                {

                    return Visibility.Collapsed;

                } 

            }

        }

        public Visibility IsShortEdgeJob

         {

             get

             {

                 int duplexType = int.Parse(JobPropsVM.DuplexMode);

                 if (duplexType == (int)CommonInfoEnum.COMM_2SIDE.SHORT_SIDE)

                 {

                     return Visibility.Visible;

                 }

                 else

                 {

                     return Visibility.Collapsed;

                 } 

             }

        }

        public Visibility Is2SidesJob

        {

             get

             {

                 int duplexType = int.Parse(JobPropsVM.DuplexMode);

                 if (duplexType == (int)CommonInfoEnum.COMM_2SIDE.BOOK)

                 {

                     return Visibility.Visible;

                 }

                 else

                 {

                     return Visibility.Collapsed;

                 } 

             }

        }

        /// <summary>
        /// Matches LONG_SIDE_HEADTOHEAD, not BOOK, which Is2SidesJob uses.
        /// </summary>
        public Visibility IsHeadToToeJob

        {

            get

            {

                 int duplexType = int.Parse(JobPropsVM.DuplexMode);

                 if (duplexType == (int)CommonInfoEnum.COMM_2SIDE.LONG_SIDE_HEADTOHEAD)

                 {

                     return System.Windows.Visibility.Visible;

                 }

                 else

                 {

                     return System.Windows.Visibility.Collapsed;

                 } 

                 }

        }

              

        

        public string ExceptionsColorMode

        {

            get { return Model.ExceptionsColorMode; }

            set { Model.ExceptionsColorMode = value;}

        }

        

        /// <summary>
        /// Same pattern on the job's ColorMode: COLOR shows the full-color element, B_W the
        /// grayscale one, and any other value collapses both.
        /// </summary>
        public Visibility IsFullColorJob

        {

            get

            {

                int colorMode = int.Parse(JobPropsVM.ColorMode);

                if (colorMode == (int)CommonInfoEnum.COMM_COLOR.COLOR)

                {

                    return System.Windows.Visibility.Visible;

                }

                else

                {

                    return System.Windows.Visibility.Collapsed;

                }

            }

        }

        public Visibility IsGrayScaleJob

        {

            get

            {

                int colorMode = int.Parse(JobPropsVM.ColorMode);

                if (colorMode == (int)CommonInfoEnum.COMM_COLOR.B_W)

                {

                    return System.Windows.Visibility.Visible;

                }

                else

                {

                    return System.Windows.Visibility.Collapsed;

                }

            }

        }

    
		/// <summary>
		/// Raw image-shift mode string; the enabled state, resolved image, width/height visibility
		/// and titles below each parse it with int.Parse.
		/// </summary>
		public string ExceptionsImageShift
        {
            get { return Model.ExceptionsImageShift; }
            set { Model.ExceptionsImageShift = value; }
        }
		
		/// <summary>
		/// Both print-position visibilities follow the job's PrintPositionBasis, parsed on each
		/// read. Any basis other than CUSTOM_PAPER_DIR or CUSTOM_ORIGINAL_DIR collapses both.
		/// </summary>
		public Visibility IsPaperBaseJob
		{
			get
			{
				int actualShift = int.Parse(JobPropsVM.PrintPositionBasis);
				if (actualShift == (int)CommonInfoEnum.COMM_PRINT_POSITION.CUSTOM_PAPER_DIR)
				{
					return Visibility.Visible;
				}
				 else
                {
                    return Visibility.Collapsed;
                }
			}
		}
		
		public Visibility IsOriginalBaseJob
		{
			get
			{
				int actualShift = int.Parse(JobPropsVM.PrintPositionBasis);
				if (actualShift == (int)CommonInfoEnum.COMM_PRINT_POSITION.CUSTOM_ORIGINAL_DIR)
				{
					return Visibility.Visible;
				}
				 else
                {
                    return Visibility.Collapsed;
                }
			}
		}

	 	[DependentProperty("ExceptionsImageShift")]
		public string ExceptionsImageShiftImage
		{
			get
			{ 
				// Resolves the effective shift mode. The value 200 means follow the job, so the
				// job's PrintPositionBasis is returned; any other value is returned unchanged. For
				// example, 200 with a job basis of CUSTOM_ORIGINAL_DIR yields that basis.
				if (int.Parse(ExceptionsImageShift) == ImageShiftFollowJob)
				{
					return JobPropsVM.PrintPositionBasis;
				}
				else
				{
					return ExceptionsImageShift;
				}
			}
		}
		

        [DependentProperty("ExceptionsImageShift")]
        public Visibility IsWidthHeightVisible
        {
            get
            {
                // Uses the resolved mode, so a follow-job exception whose job is original-based
                // also shows the fields. Hidden rather than Collapsed keeps their layout space
                // reserved.
                if (int.Parse(ExceptionsImageShiftImage) != (int)CommonInfoEnum.COMM_PRINT_POSITION.CUSTOM_ORIGINAL_DIR)
                {
                    return System.Windows.Visibility.Hidden;
                }
                else
                {
                    return System.Windows.Visibility.Visible;
                }

            }
        }		
		
		public Visibility IsHeightLabelVisible
        {
            get
            {
                // Constant: the height label never shows, yet it still occupies its layout space.
                return System.Windows.Visibility.Hidden;
            }
        }
        

        public string Side1ShiftX
        {
            // The model holds the Cep-side value. The getter converts it for the UI through
            // InternationalPreference (passing 2), and the setter converts typed UI text back. The
            // three other shift properties below work the same way.
            get { return InternationalPreference.Current.ConvertCepToUi(Model.ExceptionsSide1ShiftX, 2); }
            set { Model.ExceptionsSide1ShiftX = InternationalPreference.Current.ConvertUiToCep(value);}
        }

        public string Side1ShiftY
        {
            get { return InternationalPreference.Current.ConvertCepToUi(Model.ExceptionsSide1ShiftY, 2); }
            set { Model.ExceptionsSide1ShiftY = InternationalPreference.Current.ConvertUiToCep(value); }

        }

        public string Side2ShiftX
        {
            get { return InternationalPreference.Current.ConvertCepToUi(Model.ExceptionsSide2ShiftX, 2); }
            set { Model.ExceptionsSide2ShiftX = InternationalPreference.Current.ConvertUiToCep(value); }
        }

        public string Side2ShiftY
        {
            get { return InternationalPreference.Current.ConvertCepToUi(Model.ExceptionsSide2ShiftY, 2); }
            set { Model.ExceptionsSide2ShiftY = InternationalPreference.Current.ConvertUiToCep(value); }
        }

        /// <summary>
        /// Image Scale width
        /// </summary>
        public double PrintPositionFrontWidthMag
        {
            // The model stores scale as a signed offset from 100 in tenths: a stored 25 reads as
            // 102.5, and 0 reads as 100. The setter reverses this; a UI value of 97.3 stores -27.
            // Math.Round matters here: 100.3 becomes 2.9999999999999716 after the subtraction and
            // multiplication, which a plain cast would truncate to 2 instead of 3. The other three
            // scale properties use the same formula.
            get { return Model.PrintPositionFrontWidthMag/10d + 100d; }
            set { Model.PrintPositionFrontWidthMag = (int)System.Math.Round((value - 100d)*10);  }
        }
        /// <summary>
        /// Image Scale length
        /// </summary>
        public double PrintPositionFrontLengthMag
        {
            get { return Model.PrintPositionFrontLengthMag / 10d + 100d; }
            set { Model.PrintPositionFrontLengthMag = (int)System.Math.Round((value - 100d) * 10); }
        }
        /// <summary>
        /// Image Scale width
        /// </summary>
        public double PrintPositionBackWidthMag
        {
            get { return Model.PrintPositionBackWidthMag / 10d + 100d; }
            set { Model.PrintPositionBackWidthMag = (int)System.Math.Round((value - 100d) * 10); }
        }
        /// <summary>
        /// Image Scale length
        /// </summary>
        public double PrintPositionBackLengthMag
        {
            get { return Model.PrintPositionBackLengthMag / 10d + 100d; }
            set { Model.PrintPositionBackLengthMag = (int)System.Math.Round((value - 100d) * 10); }
        }

        /// <summary>
        /// The model keeps the tray as an int. Casting an int to an enum never fails in C#, so any
        /// stored tray number round-trips through this property.
        /// </summary>
        public CommonInfoEnum.COMM_TRAY TrayUI
        {
            get { return (CommonInfoEnum.COMM_TRAY)Model.TrayUI; }
            set { Model.TrayUI = (int)value; }
        }

        [DependentProperty("TrayUI")]
        public bool IsPaperTrayEnable
        {
            get
            {
                // Only the back-cover tray enables the paper-tray control; the raw value 200,
                // which AddBackCoverCommand also accepts, does not.
                if (TrayUI == CommonInfoEnum.COMM_TRAY.BackCover)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }
        public string StockName { get { return Model.StockName; } set { Model.StockName = value; } }

        private ToolTip _stockNameToolTip;
        public ToolTip StockNameToolTip
        {
            get
            {
                // Built once on first access. The binding has no explicit source, so StockName
                // resolves against the tooltip's DataContext and later stock changes show without
                // rebuilding the tooltip.
                if (null == _stockNameToolTip)
                {
                    _stockNameToolTip = new ToolTip();
                    Binding bind = new Binding("StockName");
                    bind.Mode = BindingMode.OneWay;
                    _stockNameToolTip.SetBinding(ContentControl.ContentProperty, bind);
                }
                return _stockNameToolTip;
            }
        }




        [DependentProperty("ExceptionsImageShift")]
        public bool IsExceptionsSide1Enabled
        {
            get
            {
				// Only the two custom position modes enable the side-1 fields. This checks the raw
				// ExceptionsImageShift, so the follow-job value 200 disables them even when the
				// job itself is custom.
				int tray = int.Parse(ExceptionsImageShift);
				switch(tray)
				{
					case (int)CommonInfoEnum.COMM_PRINT_POSITION.CUSTOM_PAPER_DIR:
					case (int)CommonInfoEnum.COMM_PRINT_POSITION.CUSTOM_ORIGINAL_DIR:
						return true;	
					default:
						return false;	
				}
            }
        }

        [DependentProperty("ExceptionsImageShift")]
        public string PrintPositionWidthTitle
        {
            get
            {
                // When the old position-and-scale view is configured, the old title wins whatever
                // the mode. Otherwise the custom paper and original modes get their own titles
                // with the job's unit label, and any other mode, follow-job included, reuses the
                // job dialog's title. The three title properties below follow the same order.
                if (SystemConfiguration.Current.RevertOldPositionAndScaleView)
                {
                    return string.Format(JobPropertyStrings.ShiftX_Old_Title, JobPropsVM.UnitLabelText);
                }
				switch (int.Parse(ExceptionsImageShift))
				{
					case (int)CommonInfoEnum.COMM_PRINT_POSITION.CUSTOM_PAPER_DIR :
						return string.Format(JobPropertyStrings.ShiftX_Title, JobPropsVM.UnitLabelText);
					case (int)CommonInfoEnum.COMM_PRINT_POSITION.CUSTOM_ORIGINAL_DIR:
						 return string.Format(JobPropertyStrings.ShiftX_OriginalBase_Title, JobPropsVM.UnitLabelText);
					default:
						return JobPropsVM.PrintPositionWidthTitle;
				}
            }
        }
        [DependentProperty("ExceptionsImageShift")]
        public string PrintPositionLengthTitle
        {
            get
            {
                if (SystemConfiguration.Current.RevertOldPositionAndScaleView)
                {
                    return string.Format(JobPropertyStrings.ShiftY_Old_Title, JobPropsVM.UnitLabelText);
                }
				switch (int.Parse(ExceptionsImageShift))
				{
					case (int)CommonInfoEnum.COMM_PRINT_POSITION.CUSTOM_PAPER_DIR :
						return string.Format(JobPropertyStrings.ShiftY_Title, JobPropsVM.UnitLabelText);
					case (int)CommonInfoEnum.COMM_PRINT_POSITION.CUSTOM_ORIGINAL_DIR:
						 return string.Format(JobPropertyStrings.ShiftY_OriginalBase_Title, JobPropsVM.UnitLabelText);
					default:
						return JobPropsVM.PrintPositionLengthTitle;
				}
            }
        }
        [DependentProperty("ExceptionsImageShift")]
        public string PrintPositionWidthMagTitle
        {
            get
            {
                if (SystemConfiguration.Current.RevertOldPositionAndScaleView)
                {
                    return string.Format(JobPropertyStrings.ScaleX_Old_Title, JobPropsVM.UnitLabelText);
                }
				switch (int.Parse(ExceptionsImageShift))
				{
					case (int)CommonInfoEnum.COMM_PRINT_POSITION.CUSTOM_PAPER_DIR :
						return string.Format(JobPropertyStrings.ScaleX_Title, JobPropsVM.UnitLabelText);
					case (int)CommonInfoEnum.COMM_PRINT_POSITION.CUSTOM_ORIGINAL_DIR:
						 return string.Format(JobPropertyStrings.ScaleX_OriginalBase_Title, JobPropsVM.UnitLabelText);
					default:
						return JobPropsVM.PrintPositionWidthMagTitle;
				}
			}
        }
        [DependentProperty("ExceptionsImageShift")]
        public string PrintPositionLengthMagTitle
        {
            get
            {
                if (SystemConfiguration.Current.RevertOldPositionAndScaleView)
                {
                    return string.Format(JobPropertyStrings.ScaleY_Old_Title, JobPropsVM.UnitLabelText);
                }
				switch (int.Parse(ExceptionsImageShift))
				{
					case (int)CommonInfoEnum.COMM_PRINT_POSITION.CUSTOM_PAPER_DIR :
						return string.Format(JobPropertyStrings.ScaleY_Title, JobPropsVM.UnitLabelText);
					case (int)CommonInfoEnum.COMM_PRINT_POSITION.CUSTOM_ORIGINAL_DIR:
						 return string.Format(JobPropertyStrings.ScaleY_OriginalBase_Title, JobPropsVM.UnitLabelText);
					default:
						return JobPropsVM.PrintPositionLengthMagTitle;
				}
			}
        }

        /// <summary>
        /// Range, precision, step and limits come straight from the job view model, so the
        /// exception fields share the job fields' values.
        /// </summary>
        public string PrintPositionWidthRange
        {
            get { return JobPropsVM.PrintPositionWidthRange; }
        }
        public string PrintPositionLengthRange
        {
            get { return JobPropsVM.PrintPositionLengthRange; }
        }
        public int PrintPositionDesimalPlace
        {
            get { return JobPropsVM.PrintPositionDesimalPlace; }
        }
        public double PrintPositionIncrement
        {
            get { return JobPropsVM.PrintPositionIncrement; }
        }
        public double PrintPositionMaxRange
        {
            get { return JobPropsVM.PrintPositionMaxRange; }
        }
        public double PrintPositionMinRange
        {
            get { return JobPropsVM.PrintPositionMinRange; }
        }
		
		public Visibility OldPositionAndScaleViewVisible
        {
            get
            {
                // These two visibilities are complementary: setting RevertOldPositionAndScaleView
                // shows the old layout and collapses the current one, and clearing it does the
                // reverse.
                if (!SystemConfiguration.Current.RevertOldPositionAndScaleView)
                {
                    return Visibility.Collapsed;
                }
                else
                {
                    return Visibility.Visible;
                }
            }
        }

        public Visibility CurrentPositionAndScaleViewVisible
        {
            get
            {
                if (SystemConfiguration.Current.RevertOldPositionAndScaleView)
                {
                    return Visibility.Collapsed;
                }
                else
                {
                    return Visibility.Visible;
                }
            }
        }     

    }

}
