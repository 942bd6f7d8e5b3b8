namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    using System;

    /// <summary>
    /// トンボ編集用アイテムに設定するパラメタを格納するクラスです。
    /// </summary>
    public class EditMarkItemParameter
    {
        /// <summary>
        /// 描画可能領域の高さを参照・設定します。
        /// </summary>
        public int ClipHeight { get; set; }
        /// <summary>
        /// 描画可能領域の幅を参照・設定します。
        /// </summary>
        public int ClipWidth { get; set; }
        /// <summary>
        /// ユーザーマークリソースを管理するインスタンスの参照を設定します。
        /// </summary>
        public UserMarkFileManager MarkManager { get; set; }
        /// <summary>
        /// トンボ編集用アイテムの削除可否を返すメソッドの参照を設定します。
        /// </summary>
        public Func<bool> CanExecute { get; set; }
        /// <summary>
        /// トンボ編集用アイテムを削除するメソッドの参照を設定します。
        /// </summary>
        public Action<MarkItemModel> Execute { get; set; }
    }
}
