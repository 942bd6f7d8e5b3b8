using TalviTec.PPSP.ResourceManager.Job.Imposition.ViewModels;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Preview.Models
{
    /// <summary>
    /// ページ番号番号部品定義
    /// </summary>
    public enum PartsNoPG
    {
        /// <summary>
        /// 0 パーツBMPのIndex0であることを表す
        /// </summary>
        PARTS_PAGENO_0,
        /// <summary>
        /// 1 パーツBMPのIndex1であることを表す
        /// </summary>
        PARTS_PAGENO_1,
        /// <summary>
        /// 2 パーツBMPのIndex2であることを表す
        /// </summary>
        PARTS_PAGENO_2,
        /// <summary>
        /// 3 パーツBMPのIndex3であることを表す
        /// </summary>
        PARTS_PAGENO_3,
        /// <summary>
        /// 4 パーツBMPのIndex4であることを表す
        /// </summary>
        PARTS_PAGENO_4,
        /// <summary>
        /// 5 パーツBMPのIndex5であることを表す
        /// </summary>
        PARTS_PAGENO_5,
        /// <summary>
        /// 6 パーツBMPのIndex6であることを表す
        /// </summary>
        PARTS_PAGENO_6,
        /// <summary>
        /// 7 パーツBMPのIndex7であることを表す
        /// </summary>
        PARTS_PAGENO_7,
        /// <summary>
        /// 8 パーツBMPのIndex8であることを表す
        /// </summary>
        PARTS_PAGENO_8,
        /// <summary>
        /// 9 パーツBMPのIndex9であることを表す
        /// </summary>
        PARTS_PAGENO_9,
        /// <summary>
        /// 10 パーツBMPのIndex0、「-」 であることを表す
        /// </summary>
        PARTS_PAGENO_DELIMITER,
        /// <summary>
        /// 11 0,1,2、、・9とExtPointStringを組み合わせて、新しいパーツを作成する。
        /// </summary>
        PARTS_PAGENO_PRE_STR,
        /// <summary>
        /// 12 0,1,2、、・9とExtPointStringを組み合わせて、新しいパーツを作成する。
        /// </summary>
        PARTS_PAGENO_POST_STR,
    }
}
