/*
 * Picks the product variant from the name of the folder the executable started in, and each call
 * builds new instances.
 */
using System.IO;
using TalviTec.ClientTool.DropUtilityCommon;

namespace TalviTec.ClientTool.ProdcutDropUtilityApp
{
    /// <summary>
    /// 各製品固有情報を作成するクラス
    /// </summary>
    public class ProductUniqueInfoFactory
    {
        /// <summary>
        /// 起動したフォルダ（製品フォルダ）の製品情報を作成する。どれでもなければMatt
        /// </summary>
        public ProductUniqueInfo CreateInstance()
        {
            // GetFileName on a folder path returns its last segment, so a startup path ending in
            // \Phin gives Phin.
            string folder = Path.GetFileName(System.Windows.Forms.Application.StartupPath);
            ProductUniqueInfo[] products = { new PhinInfo(), new MattInfo(), new Chamonix2Info() };
            foreach (ProductUniqueInfo info in products)
            {
                // Candidates are tried in array order and the first case-insensitive match wins.
                if (string.Compare(folder, info.ProductFolderName, true) == 0)
                {
                    return info;
                }
            }
            // With no match the result is a fresh MattInfo, not the one in the array.
            return new MattInfo();
        }
    }
}
