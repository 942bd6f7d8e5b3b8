/*
 * Account entry panel: after its XAML loads, the account text box is capped at 31 and a byte input
 * filter is attached to it.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework;

namespace TalviTec.PPSP.JobProperty.Views
{
    /// <summary>
    /// Account.xaml の相互作用ロジック
    /// </summary>
    public partial class Account : TalviTec.PPSP.Controls.UserControl, IJobProperty
    {
        /// <summary>
        /// AccounUI
        /// </summary>
        public Account()
        {
            InitializeComponent();

            const byte MaxLength = 31;
            AccountText.MaxByteLength = MaxLength;
            ((System.Windows.Controls.TextBox)AccountText).MaxLength = MaxLength;
            var filter = new ByteInputFilter();
            filter.AddTextChangedEventHander(AccountText);
        }
    }
}
