/*
 * Builds and patches the nested PropDict and PropArray trees that describe custom layouts: a
 * "Sheets" array of sheets, each with FrontFace and BackFace dictionaries holding "LayoutPages"
 * and, in some cases, "Marks". The custom template gives an empty layout, and the default template
 * lays out pages 1 and 3 on the front and pages 2 and 4 on the back. SatisfyLayoutPageCondition
 * pads existing layouts up to that same four-page shape. All page entries come from
 * GetLayoutPageDict, so their fields match. GetNumberOfRelativePageByDuplex works out a
 * relative-page count from the page count and the duplex flag.
 */
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ResourceManager.Job.Imposition;
using System;
using System.Linq;

namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    public static class CustomLayoutPropsHelper
    {
        #region New definition

        /// <summary>
        /// Create CustomLayout template
        /// </summary>
        /// <returns>PropDict</returns>
        public static PropDict CreateCustomLayoutTemplate()
        {
            // Produces one sheet whose faces have empty LayoutPages and Marks arrays. Callers fill
            // in the pages later.
            PropArray marksProps = new PropArray();
            PropDict faceSide = new PropDict();
            faceSide.Add<PropArray>("LayoutPages", new PropArray());
            faceSide.Add<PropArray>("Marks", marksProps);
            PropDict sheetProps = new PropDict();
            // FrontFace and BackFace are each given their own face dictionary.
            sheetProps.Add<PropDict>("FrontFace", faceSide);
            PropDict backSide = new PropDict();
            backSide.Add<PropArray>("LayoutPages", new PropArray());
            backSide.Add<PropArray>("Marks", new PropArray());
            sheetProps.Add<PropDict>("BackFace", backSide);

            PropArray sheetListProps = new PropArray();
            sheetListProps.Add<PropDict>(sheetProps);

            PropDict templateProps = new PropDict();
            templateProps.Add<PropArray>("Sheets", sheetListProps);
            return templateProps;
        }

        /// <summary>
        /// Create Default template (1 page/sheet)
        /// </summary>
        /// <returns>PropDict</returns>
        public static PropDict CreateDefaultLayoutTemplate()
        {
            // The front face gets page 1 at index 0 and page 3 at index 1.
            PropArray layoutPagesProps = new PropArray();
            layoutPagesProps.Add<PropDict>(GetLayoutPageDict(1, 0));
            layoutPagesProps.Add<PropDict>(GetLayoutPageDict(3, 1));
            PropDict frontSide = new PropDict();
            frontSide.Add<PropArray>("LayoutPages", layoutPagesProps);

            PropArray layoutPagesProps2 = new PropArray();
            // The back face lists page 2 at index 1 and page 4 at index 0, so its indexes run in
            // the reverse order to the front. Unlike the custom template, these faces get no
            // "Marks" key.
            layoutPagesProps2.Add<PropDict>(GetLayoutPageDict(2, 1));
            layoutPagesProps2.Add<PropDict>(GetLayoutPageDict(4, 0));
            PropDict backSide = new PropDict();
            backSide.Add<PropArray>("LayoutPages", layoutPagesProps2);

            PropDict sheetProps = new PropDict();
            sheetProps.Add<PropDict>("FrontFace", frontSide);
            sheetProps.Add<PropDict>("BackFace", backSide);

            PropArray sheetListProps = new PropArray();
            sheetListProps.Add<PropDict>(sheetProps);

            PropDict templateProps = new PropDict();
            templateProps.Add<PropArray>("Sheets", sheetListProps);
            return templateProps;
        }

        /// <summary>
        /// Get Layoutページリスト of 片面 or 両面 template to PropArray
        /// </summary>
        /// <param name="pageNo">ページ番号</param>
        /// <param name="index">X,Z座標</param>
        /// <returns>Layoutページリスト</returns>
        private static PropDict GetLayoutPageDict(uint pageNo, uint index)
        {
            // The one index argument is written to both IndexX and IndexZ, and IndexY is always 0.
            // For example, GetLayoutPageDict(3, 1) gives X=1, Y=0, Z=1.
            PropDict prop = new PropDict();
            prop.Add<uint>("LayoutPageNo", pageNo);
            prop.Add<uint>("IndexX", index);
            prop.Add<uint>("IndexY", 0);
            prop.Add<uint>("IndexZ", index);
            prop.Add<uint>("Angle", 0);
            prop.Add<uint>("HeadEdge", 0);
            prop.Add<uint>("FinishFixedForm", 20);
            prop.Add<uint>("FinishSheetDirection", 0);
            prop.Add<uint>("FinishedSizeWidth", 0);
            prop.Add<uint>("FinishedSizeHeight", 0);
            prop.Add<int>("OffsetX", 0);
            prop.Add<int>("OffsetY", 0);
            // Even page numbers are flagged as back pages: 2 and 4 give true, 1 and 3 give false.
            prop.Add<bool>("IsBackPage", (pageNo % 2 == 0));
            return prop;
        }

        /// <summary>
        /// Set the proper Layoutページリスト
        /// </summary>
        /// <param name="original">custom layout props</param>
        /// <returns>PropDict</returns>
        public static PropDict SatisfyLayoutPageCondition(PropDict original)
        {
            // Works on a new dictionary merged from the original and returns it unchanged when
            // there is no "Sheets" key or the array is empty.
            PropDict props = new PropDict();
            props.Merge(original);

            if (!props.Contains("Sheets")) return props;

            PropArray sheetListProps = props.Get<PropArray>("Sheets");
            if (sheetListProps.Length == 0) return props;

            // The sheets are copied to a list before the loop, so the loop walks a fixed snapshot
            // while the sheet dictionaries are changed.
            foreach (PropDict sheetProps in sheetListProps.item.Cast<PropDict>().ToList())
            {
                PropDict frontFaceProps = sheetProps.Get<PropDict>("FrontFace");
                PropArray frontFacePageProps = frontFaceProps.Get<PropArray>("LayoutPages");
                // Only a front face with exactly one page gets page 3 added at index 1. Faces with
                // zero pages, or with two or more, are left as they are.
                if (frontFacePageProps.Length == 1)
                {
                    frontFacePageProps.Add<PropDict>(GetLayoutPageDict(3, 1));
                }
                // A missing back face is created with empty arrays so the checks below can fill in
                // its pages.
                if (!sheetProps.Contains("BackFace"))
                {
                    PropDict backFaceProps = new PropDict();
                    backFaceProps.Add<PropArray>("LayoutPages", new PropArray());
                    backFaceProps.Add<PropArray>("Marks", new PropArray());
                    sheetProps.Add<PropDict>("BackFace", backFaceProps);
                }
                PropDict backFaceProps2 = sheetProps.Get<PropDict>("BackFace");
                PropArray backFacePageProps = backFaceProps2.Get<PropArray>("LayoutPages");
                // An empty back face gets pages 2 and 4. A back face with one page gets only page
                // 4. The two checks never both add pages, because the first one leaves the length
                // at 2.
                if (backFacePageProps.Length == 0)
                {
                    backFacePageProps.Add<PropDict>(GetLayoutPageDict(2, 1));
                    backFacePageProps.Add<PropDict>(GetLayoutPageDict(4, 0));
                }
                if (backFacePageProps.Length == 1)
                {
                    backFacePageProps.Add<PropDict>(GetLayoutPageDict(4, 0));
                }
            }
            return props;
        }

        /// <summary>
        /// Get the正の相対ページ設定値 by duplex value.
        /// </summary>
        /// <param name="numOfPage">The number of page</param>
        /// <param name="duplex">The duplex value</param>
        /// <returns>正の相対ページ設定値</returns>
        /// <remarks>
        /// With 1 page/sheet mode:
        /// - Duplex off: 正の相対ページ is 1/2 - Duplex on: 正の相対ページ is 1
        ///
        /// With 2 or more pages / sheet mode:
        /// - Duplex off: 正の相対ページ is 2/4 - Duplex on: 正の相対ページ is 2/4
        /// </remarks>
        public static uint GetNumberOfRelativePageByDuplex(uint numOfPage, int duplex)
        {
            // Traces: numOfPage 4 returns 2; numOfPage 2 with duplex 1 returns 2/2=1; numOfPage 2
            // with duplex 0 returns 2; numOfPage 1 returns 1 whatever the duplex value.
            if (numOfPage > 2) return 2;

            if (duplex == 1 && numOfPage == 2)
                return numOfPage / 2;

            return numOfPage;
        }
        #endregion New definition

    }
}
