/*
 * A combo box item that a ControlBuilder builds after initialization, like the other keyed
 * controls, and that also exposes a localized display name and an icon image for templates to
 * bind. DisplayName resolves the Resource key against one of two resource tables, and Image looks
 * up the Icon key among the application resources.
 */
#pragma warning disable 1591
using System;
using System.Windows;
using TalviTec.PPSP.Controls.Helper;
using System.Windows.Controls;


namespace TalviTec.PPSP.Controls
{
    public class ComboBoxItem : TalviTec.PPSP.Portability.Controls.ComboBoxItem, System.ComponentModel.ISupportInitialize, IControl
    {
        public string KeyName { get; set; }
        internal Helper.ControlBuilder ControlBuilder { get; set; }
        public string StyleResource { get; set; }
        public string Resource { get; set; }

        public static readonly DependencyProperty IconMarginProperty =
            DependencyProperty.Register("IconMargin", typeof(Thickness), typeof(ComboBoxItem), null);
        /// <summary>
        /// アイコンのマージンを定義します。
        /// </summary>
        public Thickness IconMargin
        {
            get { return (Thickness)GetValue(IconMarginProperty); }
            set { SetValue(IconMarginProperty, value); }
        }

        public static readonly DependencyProperty LabelMarginProperty =
            DependencyProperty.Register("LabelMargin", typeof(Thickness), typeof(ComboBoxItem), null);
        /// <summary>
        /// ラベルのマージンを定義します。
        /// </summary>
        public Thickness LabelMargin
        {
            get { return (Thickness)GetValue(LabelMarginProperty); }
            set { SetValue(LabelMarginProperty, value); }
        }


        public string Value { get; set; }
        public string Icon { get; set; }
        public string ShortCutKey { get; set; }
        public string Accelarator { get; set; }
        public string ItemsKey { get; set; }

        public string DisplayName
        {
            get
            {
                // Resource is read as a prefix and a key separated by a dot. For example,
                // "ComboStrings.Foo" looks up "Foo" in the ComboStrings table, and any segment
                // after the second is ignored.
                string[] str = this.Resource.Split('.');

                if (str[0] == "ComboStrings")
                {
                    return
                        TalviTec.PPSP.Foundation.Resources.Messages.ComboStrings.ResourceManager.GetString(str[1]);
                }
                if (str[0] == "JobPropertyStrings")
                {
                    return TalviTec.PPSP.Foundation.Resources.Messages
                        .JobProperty.JobPropertyStrings.ResourceManager.GetString(str[1]);
                }

                // Any other prefix yields an empty string rather than null.
                return "";
            }
        }

        public System.Windows.Media.Imaging.BitmapImage Image
        {
            get
            {
                // The as cast yields null instead of throwing when the resource found under Icon
                // is not a BitmapImage.
                return (TalviTec.PPSP.Portability.Application.Current.Resources[Icon] as System.Windows.Media.Imaging.BitmapImage);
            }
        }


        public ComboBoxItem()
        {
            ControlBuilder = new Helper.ControlBuilder(this)
            {
                TitlePropertyName = "Content",
            };
        }

        public override void BeginInit()
        {
        }

        /// <summary>
        /// Construction is deferred to here so the builder sees every property set during
        /// initialization; BeginInit does nothing.
        /// </summary>
        public override void EndInit()
        {
            ControlBuilder.ConstructControl();
        }
    }
}
