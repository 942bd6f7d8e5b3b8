namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Views
{
    using TalviTec.PPSP.Controls;
    using TalviTec.PPSP.PrintService;

    using TalviTec.PPSP.Framework.Controls;
    using TalviTec.PPSP.Framework.Printer;
    using TalviTec.PPSP.Framework.ResourceSet;

    using System.Windows;
    using System.Resources;
    using TalviTec.PPSP.Services;
    using TalviTec.PPSP.Portability;

    using TalviTec.PPSP.Framework;
    using TalviTec.PPSP.ResourceManager.Job.Imposition.Models;

    public partial class SheetSheetView : UserControl
    {
        public SheetSheetView()
        {
            this.InitializeComponent();
        }
    }

    /// <summary>
    /// This Grid carries metadata for one imposition property entry: menu, category, property name
    /// and supported layouts, all settable from XAML.
    /// </summary>
    public class ImpositionPropertyUnit : Grid
    {
        public ImpositionPropertyUnit() : base()
        {
        }

        public static readonly DependencyProperty MenuProperty = DependencyProperty.Register("Menu", typeof(string), typeof(ImpositionPropertyUnit), new PropertyMetadata(""));

        public string Menu
        {
            get { return (string)GetValue(MenuProperty); }
            set { SetValue(MenuProperty, value); }
        }

        public static readonly DependencyProperty CategoryProperty = DependencyProperty.Register("Category", typeof(string), typeof(ImpositionPropertyUnit), new PropertyMetadata(""));

        public string Category
        {
            get { return (string)GetValue(CategoryProperty); }
            set { SetValue(CategoryProperty, value); }
        }

        public static readonly DependencyProperty PropertyNameProperty = DependencyProperty.Register("PropertyName", typeof(string), typeof(ImpositionPropertyUnit), new PropertyMetadata(""));

        public string PropertyName
        {
            get { return (string)GetValue(PropertyNameProperty); }
            set { SetValue(PropertyNameProperty, value); }
        }
		
        /// <summary>
        /// These are bit flags meant to be combined with OR. For example, 0x03 means both normal
        /// bind and custom are supported.
        /// </summary>
        public const int SupportLayoutNormalBind = 0x01;
        public const int SupportLayoutCustom = 0x02;

        /// <summary>
        /// The default is normal bind only, with custom layout unsupported.
        /// </summary>
        public static readonly DependencyProperty SupportLayoutProperty = DependencyProperty.Register("SupportLayout", typeof(int), typeof(ImpositionPropertyUnit), new PropertyMetadata(SupportLayoutNormalBind));

        public int SupportLayout
        {
            get { return (int)GetValue(SupportLayoutProperty); }
            set { SetValue(SupportLayoutProperty, value); }
        }

        /// <summary>
        /// This is a plain CLR property, not a dependency property, so it cannot be bound or styled
        /// and raises no change notification.
        /// </summary>
        public bool Changed { get; set; }
    }
}
