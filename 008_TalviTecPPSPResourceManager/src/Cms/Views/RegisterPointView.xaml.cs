/*
 * Code-behind for one registration point marker. Its plain properties are copied to the inner
 * controls when the template is applied: the number goes into four labels, each label's visibility
 * and the body's visibility are bound through ObjectBinder, and the border gets the brush.
 */
namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    using TalviTec.PPSP.Controls;
    using TalviTec.PPSP.Controls.Helper.Reflection;
    using System.Diagnostics.CodeAnalysis;
    using System.Windows.Data;
    using System.Windows.Media;

    [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
    public partial class RegisterPointView : UserControl
    {
        /// <summary>
        /// The same number is shown in all four number labels.
        /// </summary>
        public int PointNo { get; set; }

        public Brush ImageBorderBrush { get; set; }

        public string PointVisibility { get; set; }

        public string PointNum1Visibility { get; set; }

        public string PointNum2Visibility { get; set; }

        public string PointNum3Visibility { get; set; }

        public string PointNum4Visibility { get; set; }

        public RegisterPointView()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// The properties are read only at this point, so they must be set before the template is
        /// applied. Later changes do not reach the controls.
        /// </summary>
        public override void OnApplyTemplate() 
        {
            base.OnApplyTemplate();

            this.PointNum1.Content = this.PointNo;
            this.PointNum2.Content = this.PointNo;
            this.PointNum3.Content = this.PointNo;
            this.PointNum4.Content = this.PointNo;

            // The visibility values are strings passed to ObjectBinder.BindData in TwoWay mode,
            // not Visibility values.
            ObjectBinder.BindData(this.PointNum1, "Visibility", this.PointNum1Visibility, BindingMode.TwoWay);
            ObjectBinder.BindData(this.PointNum2, "Visibility", this.PointNum2Visibility, BindingMode.TwoWay);
            ObjectBinder.BindData(this.PointNum3, "Visibility", this.PointNum3Visibility, BindingMode.TwoWay);
            ObjectBinder.BindData(this.PointNum4, "Visibility", this.PointNum4Visibility, BindingMode.TwoWay);

            // The brush is assigned once, and a later change to ImageBorderBrush does not update
            // the border.
            this.PointImageBorder.BorderBrush = this.ImageBorderBrush;

            ObjectBinder.BindData(this.PointBody, "Visibility", this.PointVisibility, BindingMode.TwoWay);
        }
    }
}
