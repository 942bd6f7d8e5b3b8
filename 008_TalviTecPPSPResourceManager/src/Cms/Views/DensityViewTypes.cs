/*
 * Drawing data for CMYK density graphs: one background color and a list of point collections per
 * channel, a stroke list and three PropDict graph sets. A shrink/expand selector sits beside it.
 * The list and collection fields are references, so copying the struct shares them.
 */
using System.Collections.Generic;
using System.Windows.Media;
using TalviTec.PPSP.PrintService;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    /// <summary>
    /// CMYK_DENSITYCLOR_T
    /// </summary>
    public struct CMYK_DENSITYCLOR_T
    {
        /// <summary>
        /// This is stored as uint, so any enum value assigned here needs a cast. The nested CMYK
        /// order K, C, M, Y differs from the C, M, Y, K order of the fields below.
        /// </summary>
        public uint viewType;
        public Color cBackground;
        public List<PointCollection> cPointsList;
        public Color mBackground;
        public List<PointCollection> mPointsList;
        public Color yBackground;
        public List<PointCollection> yPointsList;
        public Color kBackground;
        public List<PointCollection> kPointsList;
        public List<Color> strokeList;
        public PropDict currentGraphData;
        public PropDict targetGraphData;
        public PropDict predictGraphData;

        /// <summary>
        /// viewType の色（K=0, C=1, M=2, Y=3）
        /// </summary>
        public enum CMYK : uint
        {
            K = 0,
            C = 1,
            M = 2,
            Y = 3
        }
    }

    /// <summary>
    /// DENSITY_VIEWTYPE
    /// </summary>
    public enum DENSITY_VIEWTYPE : uint
    {
        SHRINK = 0,
        EXPAND = 1,
    }
}
