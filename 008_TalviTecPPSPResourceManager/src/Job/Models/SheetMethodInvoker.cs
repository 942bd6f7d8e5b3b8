using System;


namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    /// <summary>
    /// メソッドの依存性をなくす為にMethodInvokeを処理を作る.
    /// (ViewからModel限定)
    /// ※ViewModelはDispatcher対象外なのでViewからお願いします。
    /// </summary>
    public class SheetMethodInvoker
    {
        /// <summary>
        /// 最大枚数チェック
        /// </summary>
        public Func<int, bool> IsOverMaxNumberOfPages { get; set; }

        /// <summary>
        /// 内部でバリデートチェックするので
        /// TemplateOccurrenceInfoをそのまま入れる
        /// </summary>
        public TemplateMethodInvoker Template { get; set; }
    }
}
