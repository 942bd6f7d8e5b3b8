using System.Windows;

using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.Framework.Printer.Models
{
    /// <summary>
    /// Plain media description; each property holds one media attribute as a common info enum value
    /// and is set without validation.
    /// </summary>
    public class MediaTypeInfoItemModel : TalviTec.PPSP.Framework.Models.ItemModel
    {


        public CommonInfoEnum.COMM_MEDIA_TYPE PaperType
        {
            get;
            set;
        }

        public CommonInfoEnum.COMM_MEDIA_PREPRINTED Preprinted
        {
            get;
            set;
        }

        public CommonInfoEnum.COMM_MEDIA_DRILLED Drilled
        {
            get;
            set;
        }

        public CommonInfoEnum.COMM_MEDIA_TABBED Tabbed
        {
            get;
            set;
        }

        public CommonInfoEnum.COMM_MEDIA_GLOSS_FINE GlossFine
        {
            get;
            set;
        }

        public CommonInfoEnum.COMM_MEDIA_COATING_MATERIAL CoatingMaterial
        {
            get;
            set;
        }
    }
}
