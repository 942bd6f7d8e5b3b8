using System;

namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    /// <summary>
    /// A class for invoking method.
    /// </summary>
    public class SheetMethodInvoker
    {
        /// <summary>
        /// 最大ページ数を満たしているかのバリエーで返す
        /// </summary>
        /// <remarks>NPuP迄は30000にしたがPS,MOは15000とする課題によりPrintPart側で設定する</remarks>
        public Func<int,bool> IsOverMaxNumberOfPages { get; set; }

        /// <summary>
        /// TemplateMethodInvoker
        /// </summary>
        public TemplateMethodInvoker Template { get; set; }
    }
}
