/*
 * Holds the values gathered to save a density adjustment under a name, with the prior name kept
 * beside it and five exceptional-color switches. Copying the struct shares PointData, because only
 * the collection reference is copied.
 */
using System.Diagnostics.CodeAnalysis;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using TalviTec.PPSP.ResourceManager.Cms.DensityAdjust.Models;

namespace TalviTec.PPSP.ResourceManager.Cms
{
    /// <summary>
    /// SaveAsInfo
    /// </summary>
    public struct DensityAdjust_SaveAs_Info
    {
        public string Name;
        public string OldName;
        public string Comment;
        public ObservableCollection<DensityAdjustPropItemModel> PointData;
        public bool IsExceptionalCyanChecked; 
        public bool IsExceptionalMagentaChecked; 
        public bool IsExceptionalYellowChecked; 
        public bool IsExceptionalBlackChecked; 
        public bool IsExceptionalRGBChecked; 
    }
}
