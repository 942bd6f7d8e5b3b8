/*
 * Saves the raster viewer's finishing adjustments back to a job, uploads an adjustment trace file
 * and starts page-info loading, all reporting through callbacks rather than return values.
 * SaveJobProps picks the path: a combined job hands its member report numbers to SaveBuildJobProps
 * and maps that result, while any other job sends a single props set for report 0.
 * SaveBuildJobPropsStart walks an enumerator of report numbers one page at a time, and each
 * SetJobProps reply triggers the next page. Both paths read the current options with
 * GetChangeOption. Both add the page-adjust flag only when _isBeforeAdjustPerPage and
 * _isAfterAdjustPerPage differ.
 */
using System;
using System.Collections.Generic;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Framework.Views;
using System.Windows;
using TalviTec.PPSP.Portability;
namespace TalviTec.PPSP.ResourceManager.Cms.Models
{
    /// <summary>
    /// ラスターイメージビューワのデータを管理するクラス。
    /// </summary>
    public partial class RasterImageViewerModel : PropsDialogModel
    {
    }
}
