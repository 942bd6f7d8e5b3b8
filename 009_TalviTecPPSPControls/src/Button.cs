/*
 * A button that builds itself from declared keys and resources once initialization ends, logs each
 * click, and can swap a template placeholder for an icon image. The constructor creates a
 * ControlBuilder that targets the Content property, and EndInit runs it, so properties set during
 * initialization are in place first. OnApplyTemplate replaces the Dummy_Rectangle part with an
 * Image whose source is bound to the resource named by Icon. Clicks, whether from the user or from
 * Select, pass through OperationLogger before the base handling.
 */
#pragma warning disable 1591
using System;
using System.Windows.Controls;
using TalviTec.PPSP.Controls.Helper;
using System.Windows;
using TalviTec.PPSP.Foundation;
using System.Windows.Media;
using System.Windows.Shapes;
using TalviTec.PPSP.Controls.Helper.Reflection;


namespace TalviTec.PPSP.Controls
{
    [TemplatePart(Name = ElementDummy_Rectangle, Type = typeof(Rectangle))]
    public class Button : TalviTec.PPSP.Portability.Controls.Button, System.ComponentModel.ISupportInitialize, IControl
    {
        public string KeyName { get; set; }
        internal Helper.ControlBuilder ControlBuilder { get; set; }
        public string StyleResource { get; set; }
        public string Resource { get; set; }

        public static readonly DependencyProperty IconMarginProperty =
            DependencyProperty.Register("IconMargin", typeof(Thickness), typeof(Button), null);
        /// <summary>
        /// アイコンのマージンを定義します。
        /// </summary>
        public Thickness IconMargin
        {
            get { return (Thickness)GetValue(IconMarginProperty); }
            set { SetValue(IconMarginProperty, value); }
        }

        public static readonly DependencyProperty LabelMarginProperty =
            DependencyProperty.Register("LabelMargin", typeof(Thickness), typeof(Button), null);
        /// <summary>
        /// ラベルのマージンを定義します。
        /// </summary>
        public Thickness LabelMargin
        {
            get { return (Thickness)GetValue(LabelMarginProperty); }
            set { SetValue(LabelMarginProperty, value); }
        }

        public string Icon { get; set; }
        public string ShortCutKey { get; set; }
        public string Accelarator { get; set; }
        public string ItemsKey { get; set; }

        public Button()
        {
            // Without this, a disabled button would show no tooltip.
            ToolTipService.SetShowOnDisabled(this, true);
            ControlBuilder = new Helper.ControlBuilder(this)
            {
                TitlePropertyName = "Content",
            };
        }

        /// <summary>
        /// Does nothing, so no work happens mid-initialization; all construction waits for EndInit.
        /// </summary>
        public override void BeginInit()
        {
        }

        public override void EndInit()
        {
            ControlBuilder.ConstructControl();
        }

        /// <summary>
        /// Raises a click in code through OnClick, so it is logged like a user click; it always
        /// reports true.
        /// </summary>
        public bool Select()
        {
            OnClick();
            return true;
        }

        protected override void OnClick()
        {
            OperationLogger.OnButtonClicked(this);
            base.OnClick();
        }


        private const string ElementDummy_Rectangle = "Dummy_Rectangle";
        private System.Windows.Shapes.Rectangle IconPlace
        {
            get;
            set;
        }

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();

            IconPlace = GetTemplateChild( ElementDummy_Rectangle) as System.Windows.Shapes.Rectangle;

            // Both conditions must hold. Without the placeholder part, or without an Icon key, the
            // template is left as it is and Content is kept.
            if (IconPlace != null && Icon != null)
            {
                // Dummyと差し替える
                this.Content = null;

                var image = new Image();
                image.Stretch = System.Windows.Media.Stretch.None;
                TalviTec.PPSP.Controls.Helper.Reflection.ObjectBinder.BindStaticResource(image, Image.SourceProperty.Name, Icon, this);

                // The placeholder's parent must be a Grid. The image takes the rectangle's row and
                // column, so it lands in the same cell before the rectangle is removed.
                var grid = IconPlace.Parent as System.Windows.Controls.Grid;
                System.Windows.Controls.Grid.SetColumn(image, System.Windows.Controls.Grid.GetColumn(IconPlace));
                System.Windows.Controls.Grid.SetRow(image, System.Windows.Controls.Grid.GetRow(IconPlace));
                grid.Children.Remove(IconPlace);
                grid.Children.Add(image);
            }
        }
    }
}
