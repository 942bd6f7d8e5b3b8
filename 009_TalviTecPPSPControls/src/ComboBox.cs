/*
 * A combo box that builds itself through a ControlBuilder once initialisation ends and logs
 * selection changes that replace an earlier choice. It can select an entry by its Value and can
 * turn a value into display text through a shared or freshly made converter. The builder is
 * created in the constructor and ConstructControl runs in EndInit, so properties set during XAML
 * loading are in place before construction.
 */
using System;
using System.Text;
using System.Windows;
using System.Windows.Controls;

using TalviTec.PPSP.Controls.Helper;
using TalviTec.PPSP.Controls.Converter;

namespace TalviTec.PPSP.Controls
{
    /// <summary>
    /// ComboBox クラス
    /// </summary>
    public class ComboBox : TalviTec.PPSP.Portability.Controls.ComboBox, System.ComponentModel.ISupportInitialize , IControl
    {
        /// <summary>
        /// このインスタンスの名前です。
        /// </summary>
        public string KeyName { get; set; }

        /// <summary>
        /// ControlBuilder.
        /// </summary>
        internal ControlBuilder ControlBuilder
        {
            get;
            set;
        }

        /// <summary>
        /// StyleResource
        /// </summary>
        public string StyleResource
        {
            get;
            set;
        }

        public string Resource
        {
            get;
            set;
        }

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
        public static readonly DependencyProperty IconMarginProperty =
            DependencyProperty.Register(
            "IconMargin",
            typeof(Thickness),
            typeof(ComboBox), null);

        public static readonly DependencyProperty LabelMarginProperty =
            DependencyProperty.Register(
            "LabelMargin",
            typeof(Thickness),
            typeof(ComboBox), null);
        
        public string Icon { get; set; }

        /// <summary>
        /// ショートカットキー
        /// </summary>
        public string ShortCutKey { get; set; }

        /// <summary>
        /// アクセラレータ
        /// </summary>
        public string Accelarator { get; set; }

        public string ItemsKey { get; set; }




        /// <summary>
        /// Shared by every instance; while it is null, GetStringFromValue makes a new converter on
        /// each call.
        /// </summary>
        public static DataGridTextColumnConverter convarter = null;

        public ComboBox()
            : base()
        {
            ControlBuilder = new ControlBuilder(this);

            this.SelectionChanged += ComboBox_SelectionChanged;

        }

        private void ComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // RemovedItems is empty when the selection moves from nothing to an item, so only a
            // change away from an earlier selection reaches the logger.
            if (e.RemovedItems.Count != 0)
            {
                TalviTec.PPSP.Foundation.OperationLogger.OnComboBoxSelected(this);
            }   
        }

        /// <summary>
        /// 初期化開始時イベントハンドラー
        /// </summary>
        public override void BeginInit()
        {/* empty */}

        /// <summary>
        /// 初期化終了時イベントハンドラー
        /// </summary>
        public override void EndInit()
        {
            // Needs the builder made in the constructor and the properties assigned between
            // BeginInit and EndInit.
            this.ControlBuilder.ConstructControl();

        }

        public bool ValueSelect(string val)
        {
            {
                int itemCount = base.Items.Count;
                // Linear scan from index 0; the first item whose Value equals val is selected.
                // Every item must be a ComboBoxItem or the cast throws, and an item with a null
                // Value throws on Equals. Example: with values A, B, C and val B, SelectedIndex
                // becomes 1 and true is returned. With val D nothing changes and false is
                // returned.
                for(int index = 0; index < itemCount; ++index)
                {
                    ComboBoxItem item = (ComboBoxItem)base.Items[index];
                    if(item.Value.Equals(val))
                    {
                        base.SelectedIndex = index;
                        return true;
                    }
                }
            }

            // そのようなエントリがリスト内に見当たらない場合。
            return false;
        }

        /// <summary>
        /// 文字列に変換する
        /// </summary>
        /// <param name="keyName">キー名</param>
        /// <param name="value">値</param>
        /// <returns>変換された文字列</returns>
        public static string GetStringFromValue(string keyName, string value)
        {
            string result = null;
            DataGridTextColumnConverter conv = convarter ?? new DataGridTextColumnConverter();
            // keyName travels as the converter parameter, while the target type and culture are
            // passed as null. The result is cast to string, so a non-string result throws.
            result = (string)conv.Convert(value, null, keyName, null);

            return result;
        }

    }
}
