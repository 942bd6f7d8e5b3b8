/*
 * Holds a print target as a data contract: the inherited server address, the printer name and an
 * optional job name. The constructor also places that printer in the inherited list and selects
 * it.
 */
using System.Runtime.Serialization;

namespace TalviTec.ClientTool.DropUtilityCommon
{
    /// <summary>
    /// 印刷先の設定情報。他のアプリケーションからレジストリ経由で受け取る(APPToAPPObject)
    /// </summary>
    [DataContract]
    public class PrintDataProp : ServerInfo
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="address">サーバーアドレス</param>
        /// <param name="uniqueName">送信先プリンターの名前</param>
        public PrintDataProp(string address, string uniqueName)
        {
            // Address is not declared here, so it comes from ServerInfo.
            Address = address;
            UniqueName = uniqueName;
            // 送信先プリンターを選択中のプリンターにする
            AddPrinterList(uniqueName);
            SelectIndex = 0;
        }

        /// <summary>
        /// 送信先プリンターの名前
        /// </summary>
        [DataMember]
        public string UniqueName { get; set; }

        /// <summary>
        /// ジョブ名。nullは自動（ファイル名）
        /// </summary>
        [DataMember]
        public string JobName { get; set; }
    }
}
