/*
 * Tree view that joins the shared IControl setup. The constructor creates a ControlBuilder without
 * naming a title property, and EndInit asks it to construct the control once property setting has
 * finished. The margins are dependency properties registered on this type, and the remaining
 * string properties are plain auto-properties with no logic in this class.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;

using TalviTec.PPSP.Controls.Helper;
using TalviTec.PPSP.Controls.Helper.Reflection;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Portability.Controls;

using Image = TalviTec.PPSP.Portability.Media.Image;

namespace TalviTec.PPSP.Controls
{
    /// <summary>
    /// ツリーセレクターコンポーネントクラス
    /// </summary>
    public class TreeSelector : TalviTec.PPSP.Portability.Controls.TreeView, System.ComponentModel.ISupportInitialize, IControl
    {
        #region IControl メンバ

        public string KeyName { get; set; }

        internal ControlBuilder ControlBuilder { get; set; }

        public string StyleResource { get; set; }

        #endregion

        #region Constructor || Destructor
        public TreeSelector()
        {
            // One builder per control, created before any property is set, so EndInit always has
            // one to use.
            ControlBuilder = new ControlBuilder(this);
        }
        #endregion
        #region DependencyProperty

        /// <summary>
        /// Registered without metadata, so both margins default to a zero Thickness and have no
        /// change callback.
        /// </summary>
        public static readonly DependencyProperty IconMarginProperty =
                DependencyProperty.Register("IconMargin", typeof(Thickness), typeof(TreeSelector));

        public static readonly DependencyProperty LabelMarginProperty =
                DependencyProperty.Register("LabelMargin", typeof(Thickness), typeof(TreeSelector));

        #endregion

        #region Property

        public Thickness IconMargin
        {
            get { return (Thickness)GetValue(IconMarginProperty); }
            set { SetValue(IconMarginProperty, value); }
        }

        public Thickness LabelMargin
        {
            get { return (Thickness)GetValue(LabelMarginProperty); }
            set { SetValue(LabelMarginProperty, value); }
        }

        public string Icon { get; set; }

        public string ShortCutKey { get; set; }

        public string Accelarator { get; set; }

        public string ItemsKey { get; set; }

        public string Resource { get; set; }

        #endregion

        #region public Method


        #region ISupportInitialize メンバ

        public override void BeginInit()
        {
        }

        public override void EndInit()
        {
            // BeginInit is empty, so all work waits until this call.
            ControlBuilder.ConstructControl();
        }

        #endregion


        #endregion
    }
}
