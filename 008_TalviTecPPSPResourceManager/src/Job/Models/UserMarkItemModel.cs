/*
 * Holds one user registration mark as the server lists it: name, comment, file name, modification
 * time and a size. The constructor fills the text fields and the time from a PropDict by key, and
 * the LastModifiedTime setter derives a local time string. SetSize, called separately with a
 * second PropDict, converts a pixel size into MarkWidth and MarkHeight through PixelToCep, and
 * SizeEmpty reports whether either side is still zero.
 */
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ResourceManager.Job.Imposition;

namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    /// <summary>
    /// ユーザーマークアイテムの情報を持つ
    /// </summary>
    public class UserMarkItemModel : ItemModel
    {

        /// <summary>
        /// A backing field, so that the setter can keep LastModifiedTimeValue in step.
        /// </summary>
        private int _lastModifiedTime;

        /// <summary>
        /// 通信用プロパティオブジェクトから生成するコンストラクタ
        /// </summary>
        /// <param name="props"></param>
        public UserMarkItemModel(PropDict props)
        {
            // With no items, every property keeps its default, and LastModifiedTimeValue stays
            // null because the setter never runs.
            if (props.item == null)
            {
                return;
            }

            InitializeProps(props);
        }

        private void InitializeProps(PropDict props)
        {
            // Unlisted keys are ignored and a repeated key overwrites the earlier value. A value
            // of another type for a known key makes the cast throw.
            foreach (var p in props.item)
            {
                switch (p.key)
                {
                    case "JobRecListName":
                        ResourceName = (string)p.val;
                        break;
                    case "JobRecListComment":
                        MarkComment = (string)p.val;
                        break;
                    case "JobRecListDateTimeValue":
                        LastModifiedTime = (int)p.val;
                        break;
                    case "UserRegistmarkFileName":
                        MarkFileName = (string)p.val;
                        break;
                }
            }
        }

        /// <summary>
        /// リソース名
        /// </summary>
        public string ResourceName { get; private set; }

        /// <summary>
        /// ファイル名
        /// </summary>
        public string MarkFileName { get; private set; }

        /// <summary>
        /// コメント
        /// </summary>
        public string MarkComment { get; private set; }

        /// <summary>
        /// 最終更新時刻（UTC）
        /// </summary>
        public int LastModifiedTime
        {
            get { return _lastModifiedTime; }
            private set
            {
                // Every assignment recomputes the display string through
                // ConvertUnitUtility.UtcToLocal, so the two properties always change together.
                _lastModifiedTime = value;
                LastModifiedTimeValue = ConvertUnitUtility.UtcToLocal(_lastModifiedTime);
            }

        }

        /// <summary>
        /// 最終更新時刻（文字列）
        /// </summary>
        public string LastModifiedTimeValue { get; private set; }

        /// <summary>
        /// ユーザーマークの高さ
        /// </summary>
        public uint MarkHeight { get; private set; }

        /// <summary>
        /// ユーザーマークの幅
        /// </summary>
        public uint MarkWidth { get; private set; }

        /// <summary>
        /// ユーザーマークのサイズ設定を行う
        /// </summary>
        /// <param name="props"></param>
        public void SetSize(PropDict props)
        {
            // Width is converted with Xresolution and height with Yresolution, so each axis uses
            // its own resolution.
            int width = ConvertUnitUtility.PixelToCep(props.Get<uint>("Width"), props.Get<float>("Xresolution"));
            int height = ConvertUnitUtility.PixelToCep(props.Get<uint>("Height"), props.Get<float>("Yresolution"));
            MarkWidth = (uint)width;
            MarkHeight = (uint)height;
        }

        /// <summary>
        /// サイズが空であるか
        /// </summary>
        public bool SizeEmpty
        {
            // A zero on either side counts as empty: 0 by 120 is empty and 10 by 120 is not. Both
            // sides are zero until SetSize runs.
            get { return (MarkWidth == 0 || MarkHeight == 0); }
        }
    }
}
