/*
 * Code-behind for the copy-normalizer dialog view, which only builds the controls declared in the
 * markup and holds no logic of its own.
 */
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.ResourceManager.Job.Models;

namespace TalviTec.PPSP.ResourceManager.Job.Dialog
{
	/// <summary>
	/// Copy Normalizer Dialog
	/// </summary>
	public partial class NormalizerCopyDialog : System.Windows.Controls.UserControl
	{
		/// <summary>
		/// Constructor
		/// </summary>
		public NormalizerCopyDialog()
		{
			this.InitializeComponent();
		}
	}
}
