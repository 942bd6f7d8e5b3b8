/*
 * Item model for a user mark resource, filled from a PropDict. The constructor copies the name,
 * comment, modified time and mark file name from matching keys. SetSize computes the mark's width
 * and height in Cep from the pixel size and resolution in a second PropDict. SizeEmpty stays true
 * until SetSize yields two non-zero dimensions.
 */
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ResourceManager.Job.Imposition;

namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    /// <summary>
    /// アイテム定義
    /// </summary>
    public class UserMarkItemModel : ItemModel
    {
        public UserMarkItemModel(PropDict props)
        {
            // With no item list, every property keeps its default: null strings and zero time and
            // size.
            if (props.item == null)
            {
                return;
            }

            this.InitializeProps(props);
        }

        public string ResourceName { get; private set; }
        public string MarkFileName { get; private set; }

        public string MarkComment { get; private set; }

        private int _lastModifiedTime;

        public uint MarkHeight { get; private set; }
        public uint MarkWidth { get; private set; }

        public int LastModifiedTime
        {
            get { return this._lastModifiedTime; }
            // This setter is the one place where the raw time and its local display string change
            // together. Writing _lastModifiedTime directly would leave LastModifiedTimeValue
            // stale.
            private set { 
                this._lastModifiedTime = value;
                this.LastModifiedTimeValue = ConvertUnitUtility.UtcToLocal(this._lastModifiedTime);
            }
        }

        public string LastModifiedTimeValue { get; private set; }

        public void SetSize(PropDict props)
        {
            // Each axis is converted with its own resolution, width with Xresolution and height
            // with Yresolution.
            int width = ConvertUnitUtility.PixelToCep(props.Get<uint>("Width"), props.Get<float>("Xresolution"));
            int height = ConvertUnitUtility.PixelToCep(props.Get<uint>("Height"), props.Get<float>("Yresolution"));

            this.MarkWidth = (uint)width;
            this.MarkHeight = (uint)height;
        }

        public bool SizeEmpty
        {
            get
            {
                return this.MarkWidth == 0 || this.MarkHeight == 0;
            }
        }

        private void InitializeProps(PropDict props)
        {
            foreach (var p in props.item)
            {
                // Keys not listed below are ignored. A repeated key overwrites the earlier value.
                switch (p.key)
                {
                    case "JobRecListName":
                        this.ResourceName = (string)p.val;
                        break;

                    case "JobRecListComment":
                        this.MarkComment = (string)p.val;
                        break;

                    case "JobRecListDateTimeValue":
                        this.LastModifiedTime = (int)p.val;
                        break;

                    case "UserRegistmarkFileName":
                        this.MarkFileName = (string)p.val;
                        break;
                }
            }
        }
    }
}
