using TalviTec.PPSP.Framework.Queue.Models;
using TalviTec.PPSP.PrintService;

namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    /// <summary>
    /// Modelクラス 
    /// 一覧:中間色設定定型紙
    /// </summary>
    public class TrappingItemModel : JobResourceItemModel
    {
        #region プロパティ 
        /// <summary>カスタムプロパティ(トラッピング) プリセットのキー</summary>
        public int TrapWidth_Default { get; set; }                       // デフォルト幅
        /// <summary>カスタムプロパティ(トラッピング) プリセットのキー</summary>
        public int TrapWidth_Black { get; set; }                         // 黒版幅

        /// <summary>カスタムプロパティ(トラッピング) プリセットのキー</summary>
        public int TrapImage_Distribution { get; set; }                  // トラップ段差分配
        /// <summary>カスタムプロパティ(トラッピング) プリセットのキー</summary>
        public bool TrapImage_IsObject { get; set; }                     // オブジェクトにも有効に
        /// <summary>カスタムプロパティ(トラッピング) プリセットのキー</summary>
        public bool TrapImage_IsBetweenImages { get; set; }              // 画像間にも有効に
        /// <summary>カスタムプロパティ(トラッピング) プリセットのキー</summary>
        public bool TrapImage_IsInsideImages { get; set; }               // 画像内部にも有効に
        /// <summary>カスタムプロパティ(トラッピング) プリセットのキー</summary>
        public bool TrapImage_Is1bitImages { get; set; }                 // 1bit画像にも有効に

        /// <summary>カスタムプロパティ(トラッピング) プリセットのキー</summary>
        public int TrapStyle_Combine { get; set; }                       // トラップ境界のつなげ方
        /// <summary>カスタムプロパティ(トラッピング) プリセットのキー</summary>
        public int TrapStyle_Edge { get; set; }                          // エッジ部の形状

        /// <summary>カスタムプロパティ(トラッピング) プリセットのキー</summary>
        public int TrapThreshold_ColorDiff { get; set; }                 // 色差しきい値
        /// <summary>カスタムプロパティ(トラッピング) プリセットのキー</summary>
        public int TrapThreshold_BlackColorLimit { get; set; }           // 黒色設定限界
        /// <summary>カスタムプロパティ(トラッピング) プリセットのキー</summary>
        public int TrapThreshold_BlackDensityLimit { get; set; }         // 黒版考慮値
        /// <summary>カスタムプロパティ(トラッピング) プリセットのキー</summary>
        public int TrapThreshold_TrapLimitSlide { get; set; }            // 色アドバンテージ量設定
        /// <summary>カスタムプロパティ(トラッピング) プリセットのキー</summary>
        public int TrapThreshold_TrapReducedColor { get; set; }          // トラップ減色限界

        /// <summary>Propyaty</summary>
        public PropArray InkStyle_list { get; set; }                     // 中間色インクの色と中間インクの使用比率指定リスト

		#endregion 


		#region コンストラクタ

		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="props">Get PropDict</param>
		public TrappingItemModel(PropDict props)
        {
            // With no item list, every property keeps its default and DisplayName and
            // DisplayComment are never set.
            if ( props.item == null ) {
                return;
            }

            // Keys not listed here fall to default and are ignored, and a key missing from the
            // settings leaves its property at the type default (0, false or null). When the same
            // key appears twice, the later entry wins.
            foreach ( PropKeyValue one in props.item ) {
                switch(one.key) {
                    case "JobRecListName": JobRecListName = (string)one.val;continue;
                    case "JobRecListComment": JobRecListComment = (string)one.val; continue;
                    case "JobRecListDateTimeValue": JobRecListDateTimeValue = (int)one.val; continue;

                    // The explicit casts unbox, so each value must be stored as exactly that type.
                    // A long or a string here throws InvalidCastException and the constructor
                    // fails partway through.
                    case "TrapWidth_Default": TrapWidth_Default = (int)one.val; continue;                  
                    case "TrapWidth_Black": TrapWidth_Black = (int)one.val; continue;                   

                    case "TrapImage_Distribution": TrapImage_Distribution = (int)one.val; continue; 
                    case "TrapImage_IsObject": TrapImage_IsObject = (bool)one.val; continue;            
                    case "TrapImage_IsBetweenImages": TrapImage_IsBetweenImages = (bool)one.val; continue;           
                    case "TrapImage_IsInsideImages": TrapImage_IsInsideImages = (bool)one.val; continue;       
                    case "TrapImage_Is1bitImages": TrapImage_Is1bitImages = (bool)one.val; continue;        

                    case "TrapStyle_Combine": TrapStyle_Combine = (int)one.val; continue;                      
                    case "TrapStyle_Edge": TrapStyle_Edge = (int)one.val; continue;                         

                    case "TrapThreshold_ColorDiff": TrapThreshold_ColorDiff = (int)one.val; continue;   
                    case "TrapThreshold_BlackColorLimit": TrapThreshold_BlackColorLimit = (int)one.val; continue;               
                    case "TrapThreshold_BlackDensityLimit": TrapThreshold_BlackDensityLimit = (int)one.val; continue;          
                    case "TrapThreshold_TrapLimitSlide": TrapThreshold_TrapLimitSlide = (int)one.val; continue;            
                    case "TrapThreshold_TrapReducedColor": TrapThreshold_TrapReducedColor = (int)one.val; continue;          

                    // Kept as the PropArray taken from the settings, so changes made through this
                    // list show up in the dictionary's data as well.
                    case "InkStyle_list": InkStyle_list = (PropArray)one.val; continue;              

                    default: break; 
                }
            }

            //リソース名称取得
            var template = new TemplateItemModel();
            // Runs after the loop, so the name and comment read from the preset keys are already
            // set and serve as the fallback passed in for the current language.
            DisplayName = template.GetCurrentLocaleName(props, JobRecListName);
            DisplayComment = template.GetCurrentLocaleComment(props, JobRecListComment);
        }
        #endregion

        #region 列挙体

        /// <summary>エラーID</summary>
        public enum TRAPPING_ERROR_ID : int
        {
            /// <summary>
            /// Error IDs reported for this resource type. The numbers are fixed and must not
            /// collide with other IDs.
            /// </summary>
            JOB_RESOURCE_ALREADY = 7080,
            INPUT_JOB_RESOURCE_NAME = 7081,
        }

        /// <summary>トラップ境界のつなげ方</summary>
        public enum TRAPSTYLE_COMBINE_ID : int
        {
            /// <summary>
            /// These values are what TrapStyle_Combine holds, so renumbering them changes how
            /// existing presets read.
            /// </summary>
            ANGLE = 0,
            ROUND = 1,
            TILT = 2,
        }

        /// <summary>エッジ部の形状</summary>
        public enum TRAPSTYLE_EDGE_ID : int
        {
            /// <summary>
            /// Stored in TrapStyle_Edge, so existing presets depend on these numbers staying the
            /// same.
            /// </summary>
            ANGLE = 0,
            OVERRAP = 1,
        }

        /// <summary>トラップ段差分配</summary>
        public enum TRAP_DISTRIBUTION_ID : int
        {
            /// <summary>
            /// Stored in TrapImage_Distribution, so existing presets depend on these numbers
            /// staying the same.
            /// </summary>
            CENTER = 0,
            CHOKE = 1,
            NDVALUE = 2,
            SPREAD = 3,
        }

        #endregion
    }
}
