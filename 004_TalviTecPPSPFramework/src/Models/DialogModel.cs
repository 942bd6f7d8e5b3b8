using System;
using TalviTec.PPSP.Foundation;

namespace TalviTec.PPSP.Framework.Models
{
    /// <summary>
    /// ダイアログ用 Model 基底クラスです。
    /// </summary>
    public abstract class DialogModel : NotificationObject
    {

        /// <summary>
        /// 現在の内容ソースが変更されているかどうかを取得します。
        /// </summary>
        public abstract bool Modified { get; }

        /// <summary>
        /// 変更を取消し、最初に読来た状態に戻します。
        /// </summary>
        public abstract void Reset();

        /// <summary>
        /// ソースを読込みます。
        /// </summary>
        /// <param name="completed">
        /// <para>true の場合、読込みに成功したことを報告します。</para>
        /// <para>false の場合、読込みに失敗したことを報告します。</para>
        /// </param>
        public abstract void Load(Action<bool> completed);

        /// <summary>
        /// 変更をソースに適用します。
        /// </summary>
        /// <param name="completed">
        /// <para>true の場合、適用に成功したことを報告します。</para>
        /// <para>false の場合、適用に失敗したことを報告します。</para>
        /// </param>
        public abstract void Apply(Action<bool> completed);
    }
}
