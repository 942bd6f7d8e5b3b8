/*
 * Holds one destination server's address, the index of the selected printer and its printer list,
 * all serialized as a data contract. AddPrinterList fills the list from a comma-separated reply,
 * and GetCurrentPrinter reads it through SelectIndex, so the index only points at a printer after
 * the list has been filled.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TalviTec.ClientTool.DropUtilityCommon
{
    /// <summary>
    /// 送信先サーバーの情報（アドレスとプリンター一覧）
    /// </summary>
    [DataContract]
    public class ServerInfo
    {
        /// <summary>
        /// Y_PRINTERに並ぶプリンター名の区切り文字
        /// </summary>
        private const char PRINTER_LIST_SEPARATOR = ',';

        /// <summary>
        /// サーバーアドレス（ホスト名またはIPアドレス、":ポート"付きも可）
        /// </summary>
        [DataMember]
        public string Address { get; set; }

        /// <summary>
        /// 選択中のプリンターの序数
        /// </summary>
        [DataMember]
        public int SelectIndex { get; set; }

        /// <summary>
        /// Serialized even though private, so the printers travel with Address and SelectIndex;
        /// each AddPrinterList call appends to it and never clears it.
        /// </summary>
        [DataMember]
        private List<PrinterInfo> mPrinterList = new List<PrinterInfo>();

        /// <summary>
        /// サーバーから受け取ったプリンター一覧（Y_PRINTER）を登録する
        /// </summary>
        /// <param name="printers">区切り文字で並んだプリンター名</param>
        public void AddPrinterList(string printers)
        {
            foreach (string name in printers.Split(PRINTER_LIST_SEPARATOR))
            {
                // Skips the empty pieces left by doubled or trailing commas, e.g. "A,,B," adds two
                // printers, A and B.
                if (name.Length != 0)
                {
                    mPrinterList.Add(new PrinterInfo(name));
                }
            }
        }

        /// <summary>
        /// 選択中のプリンターを返す。なければnull
        /// </summary>
        public PrinterInfo GetCurrentPrinter()
        {
            // Any index outside the list, including every index while the list is empty, returns
            // null instead of throwing.
            if (SelectIndex < 0 || SelectIndex >= mPrinterList.Count)
            {
                return null;
            }
            return mPrinterList[SelectIndex];
        }
    }

    /// <summary>
    /// プリンター情報
    /// </summary>
    [DataContract]
    public class PrinterInfo
    {
        public PrinterInfo(string printerName)
        {
            PrinterName = printerName;
        }

        /// <summary>
        /// プリンター名
        /// </summary>
        [DataMember]
        public string PrinterName { get; set; }
    }
}
