/*
 * Holds one clear pattern resource record built from a key-value property list. The constructor
 * copies each known key into a typed property and ignores any other key. The thumbnail and the id
 * are not filled from the list and must be set separately.
 */
using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.PrintService;
using System;

namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    /// <summary>
    /// リソース情報アイテムのModelクラス
    /// </summary>
	public class ClearPatternInfoItemModel : ItemModel
    {
        /// <summary>
        /// Backing field for the thumbnail; nothing in this class sets it.
        /// </summary>
        private ResThumbImageViewModel _ClearPatternThumbNailBitMapImage;

        /// <summary>
        /// Not filled by the constructor, so it stays 0 unless set after construction.
        /// </summary>
        public int ClearPatternId { get; set; }

        /// <summary>
        /// クリアパターンリソース名称
        /// </summary>
        /// <value>The ClearPatternResource name.</value>
        public string ClearPatternName { get; set; }

        public UInt32 ClearPatternJobId { get; set; }

        public string ClearPatternJobName { get; set; }

        public UInt32 ClearPatternJobDataId { get; set; }

        public UInt32 ClearPatternPaperSize { get; set; }
		
        /// <summary>
        /// クリアパターンリソースカラー
        /// </summary>
        /// <value>The ClearPatternResource color type.</value>
        public UInt32 ClearPatternColorType { get; set; }

        public ResThumbImageViewModel ClearPatternThumbNailBitMapImage
        {
            get { return this._ClearPatternThumbNailBitMapImage; }
            set { this._ClearPatternThumbNailBitMapImage = value; }
        }

        /// <summary>
        /// リソース情報からModelを作成する
        /// </summary>
        /// <param name="props">リソース情報</param>
		public ClearPatternInfoItemModel(PropDict props)
        {
            // With no item list every property keeps its default: null strings and zero numbers.
            if (props.item == null)
            {
                return;
            }

            // Items are applied in order, so a key that appears twice keeps its last value, and an
            // unknown key changes nothing.
            foreach (PropKeyValue prop in props.item)
            {
                switch (prop.key)
                {
                    case "ClearPatternName":
                        // A value that is not a string throws InvalidCastException, while a null
                        // value gives a null name.
                        ClearPatternName = (string)prop.val;
                        break;
                    case "ClearPatternJobId":
                        // This is an unboxing cast, so the value must be a boxed UInt32; a boxed
                        // Int32 throws InvalidCastException even when its value fits.
                        ClearPatternJobId = (UInt32)prop.val;
                        break;
                    case "ClearPatternJobName":
                        ClearPatternJobName = (string)prop.val;
                        break;
                    case "ClearPatternJobDataId":
                        ClearPatternJobDataId = (UInt32)prop.val;
                        break;
                    case "ClearPatternPaperSize":
                        ClearPatternPaperSize = (UInt32)prop.val;
                        break;
                    case "ClearPatternColorType":
                        ClearPatternColorType = (UInt32)prop.val;
                        break;
                }
            }
        }
        
        /// <summary>
        /// ClearPatternColorType is stored as UInt32, so it has to be cast before it can be
        /// compared with these values.
        /// </summary>
        public enum COLOR_TYPE : int
        {
            GLAYSCALE = 0,
            FULLCOLOR = 1
        };
    }
}
