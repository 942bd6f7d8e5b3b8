/*
 * Adds nothing to the base editing view; the empty constructor relies on the base constructor's
 * input limits.
 */
using System.CodeDom.Compiler;
using System.Windows;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Portability.Helper;

namespace TalviTec.PPSP.ResourceManager.Job.Views
{
    public class WatermarkPropEditView : JobResEditCommonWithTempView
    {
        public WatermarkPropEditView()
        {
            
        }
    }
  }
