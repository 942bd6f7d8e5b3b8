namespace CustomInstaller
{
    /// <summary>
    /// ProductInfo共通部分
    /// </summary>
    abstract class ProductInfoAbstract
    {
        /// <summary>
        /// 拡張子
        /// </summary>
        public string Extension { get; set; }

        /// <summary>
        /// ファイルタイプ
        /// </summary>
        public string FileType { get; set; }

        /// <summary>
        /// 画面出力時の説明文
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// シェル拡張のDLL
        /// </summary>
        public string ShellExtensionDLL { get; set; }

        /// <summary>
        /// ショートカット作成される名前
        /// </summary>
        public string ShortCutName { get; set; }

        /// <summary>
        /// プロダクト名
        /// </summary>
        public string ProdcutName { get; set; }

        /// <summary>
        /// プロダクト番号
        /// </summary>
        public string ProductNumber { get; set; }

        /// <summary>
        /// プロダクトCLSID
        /// </summary>
        public string ProductCLSID { get; set; }
    }
}
