/*
 * Shows one registration point: a canvas holding four number labels and an image border, set up
 * from plain properties when the template is applied.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Controls.Helper.Reflection;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    public partial class RegisterPointView : TalviTec.PPSP.Controls.UserControl
    {
        /// <summary>
        /// These are plain auto-properties read once in OnApplyTemplate, so they must be set before
        /// the template is applied; later changes are not shown.
        /// </summary>
        public int PointNo { get; set; }
        public System.Windows.Media.Brush ImageBorderBrush { get; set; }
        public string PointVisibility { get; set; }
        public string PointNum1Visibility { get; set; }
        public string PointNum2Visibility { get; set; }
        public string PointNum3Visibility { get; set; }
        public string PointNum4Visibility { get; set; }

        public RegisterPointView()
        {
            InitializeComponent();
        }

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            // The same point number appears in all four labels.
            PointNum1.Content = PointNo;
            PointNum2.Content = PointNo;
            PointNum3.Content = PointNo;
            PointNum4.Content = PointNo;

            // Each visibility string is passed to ObjectBinder.BindData together with the name of
            // the matching label's Visibility property.
            ObjectBinder.BindData(this.PointNum1, "Visibility", this.PointNum1Visibility);
            ObjectBinder.BindData(this.PointNum2, "Visibility", this.PointNum2Visibility);
            ObjectBinder.BindData(this.PointNum3, "Visibility", this.PointNum3Visibility);
            ObjectBinder.BindData(this.PointNum4, "Visibility", this.PointNum4Visibility);
            PointImageBorder.BorderBrush = this.ImageBorderBrush;

            ObjectBinder.BindData(this.PointBody, "Visibility", this.PointVisibility);
        }
    }
}
