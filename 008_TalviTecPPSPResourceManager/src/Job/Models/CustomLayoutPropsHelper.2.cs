/*
 * Builds and repairs property-dictionary trees that describe a custom layout. Each tree is a
 * Sheets array of sheet dictionaries, and each sheet has FrontFace and BackFace dictionaries
 * holding a LayoutPages array and, in some cases, a Marks array. One builder yields a single sheet
 * with empty faces. The other yields a single sheet with pages 1 and 3 on the front and 2 and 4 on
 * the back. SatisfyLayoutPageCondition tops up an existing tree toward two pages per face using
 * the same page entries. A small helper caps a page count by duplex mode.
 */
using System;
using System.Linq;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.ResourceManager.Job.Imposition.Models;
using TalviTec.PPSP.ResourceManager.Job.Imposition.Models.SpecialPages;

namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    /// <summary>
    /// CustomLayout model props helper
    /// </summary>
    public static class CustomLayoutPropsHelper
    {
        /// <summary>
        /// Create an empty CustomLayout template
        /// </summary>
        public static PropDict CreateCustomLayoutTemplate()
        {
            // The front and back faces each get their own dictionary.
            PropDict cpage = new PropDict();
            cpage.Add<PropArray>("LayoutPages", new PropArray());
            cpage.Add<PropArray>("Marks", new PropArray());
            PropDict cpage2 = new PropDict();
            cpage2.Add<PropArray>("LayoutPages", new PropArray());
            cpage2.Add<PropArray>("Marks", new PropArray());
            PropDict page = new PropDict();
            page.Add<PropDict>("FrontFace", cpage);
            page.Add<PropDict>("BackFace", cpage2);
            // The empty template always holds exactly one sheet.
            PropArray sheets = new PropArray();
            sheets.Add<PropDict>(page);
            PropDict template = new PropDict();
            template.Add<PropArray>("Sheets", sheets);
            return template;
        }

        /// <summary>
        /// Create a default CustomLayout template
        /// </summary>
        public static PropDict CreateDefaultLayoutTemplate()
        {
            // Front face holds page 1 at index 0 and page 3 at index 1, while the back reverses
            // the indices: page 2 at 1 and page 4 at 0. Unlike the empty template, these faces get
            // no Marks arrays.
            PropArray page1 = new PropArray();
            page1.Add<PropDict>(GetLayoutPageDict(1, 0));
            page1.Add<PropDict>(GetLayoutPageDict(3, 1));
            PropDict face1 = new PropDict();
            face1.Add<PropArray>("LayoutPages", page1);

            PropArray page2 = new PropArray();
            page2.Add<PropDict>(GetLayoutPageDict(2, 1));
            page2.Add<PropDict>(GetLayoutPageDict(4, 0));
            PropDict face2 = new PropDict();
            face2.Add<PropArray>("LayoutPages", page2);

            PropDict page = new PropDict();
            page.Add<PropDict>("FrontFace", face1);
            page.Add<PropDict>("BackFace", face2);
            PropArray sheets = new PropArray();
            sheets.Add<PropDict>(page);
            PropDict template = new PropDict();
            template.Add<PropArray>("Sheets", sheets);
            return template;
        }
        /// <summary>
        /// Builds one page entry with zero angle, head edge, offsets and finished size, and no
        /// staple. The index fills both IndexX and IndexZ while IndexY stays 0. IsBackPage follows
        /// parity: (2, 1) marks a back page and (3, 1) a front one.
        /// </summary>
        private static PropDict GetLayoutPageDict(uint pageNo, uint index)
        {
            PropDict page = new PropDict();
            page.Add<uint>("LayoutPageNo", pageNo);
            page.Add<uint>("IndexX", index);
            page.Add<uint>("IndexY", 0);
            page.Add<uint>("IndexZ", index);
            page.Add<uint>("Angle", 0);
            page.Add<uint>("HeadEdge", 0);
            page.Add<uint>("FinishFixedForm", (uint)CommonInfoEnum.COMM_STAPLE.None);
            page.Add<uint>("FinishSheetDirection", 0); //用紙方向
            page.Add<uint>("FinishedSizeWidth", 0);
            page.Add<uint>("FinishedSizeHeight", 0);
            page.Add<int>("OffsetX", 0);
            page.Add<int>("OffsetY", 0);
            page.Add<bool>("IsBackPage", (pageNo % 2) == 0);
            return page;
        }
        /// <summary>
        /// Fills a fresh PropDict from the original through Merge and returns it. It comes back
        /// unaltered when there is no Sheets entry or Sheets is empty.
        /// </summary>
        public static PropDict SatisfyLayoutPageCondition(PropDict original)
        {
            PropDict replay = new PropDict();
            replay.Merge(original);

            if (!replay.Contains("Sheets")) return replay;
            PropArray sheets = replay.Get<PropArray>("Sheets");
            if (sheets.Length == 0) return replay;
            // Each sheet's FrontFace and its LayoutPages are read with no presence check, unlike
            // BackFace below.
            foreach (var item in sheets.item.Cast<PropDict>())
            {
                PropDict frontFace = item.Get<PropDict>("FrontFace");
                PropArray frontPages = frontFace.Get<PropArray>("LayoutPages");
                // Only a front face with exactly one page is topped up, with page 3 at index 1.
                // Zero pages, or two or more, are left as they are.
                if (frontPages.Length == 1)
                {
                    frontPages.Add<PropDict>(GetLayoutPageDict(3, 1));
                }

                // A missing BackFace is created empty, with both arrays, so the reads below find
                // one.
                if (!item.Contains("BackFace"))
                {
                    //Create BackFace
                    PropDict backFace = new PropDict();
                    backFace.Add<PropArray>("LayoutPages", new PropArray());
                    backFace.Add<PropArray>("Marks", new PropArray());
                    item.Add<PropDict>("BackFace", backFace);
                }

                PropDict backSheets = item.Get<PropDict>("BackFace");
                PropArray backPages = backSheets.Get<PropArray>("LayoutPages");

                // An empty back gets pages 2 and 4, as in the default template. A back with one
                // page gets page 4 at index 0. After the first check adds two pages, the second no
                // longer matches.
                if (backPages.Length == 0)
                {
                    backPages.Add<PropDict>(GetLayoutPageDict(2, 1));
                    backPages.Add<PropDict>(GetLayoutPageDict(4, 0));
                }

                if (backPages.Length == 1)
                {
                    backPages.Add<PropDict>(GetLayoutPageDict(4, 0));
                }
            }
            return replay;
        }


        /// <summary>
        /// find out the number of default page's LayoutPages
        /// </summary>
        /// <param name="numOfPage"></param>
        /// <param name="duplex"></param>
        public static uint GetNumberOfRelativePageByDuplex(uint numOfPage, int duplex)
        {
            // Any count above 2 gives 2. Two pages with duplex equal to FEATURE.Duplex give 2/2 =
            // 1. Otherwise 0, 1 or 2 come back unchanged, e.g. (2, non-duplex) gives 2 and (1,
            // duplex) gives 1.
            if (numOfPage > 2)
                return 2;

            if (duplex == (int)Printer.Models.CapabilityEnum.FEATURE.Duplex && numOfPage == 2)
                return numOfPage / 2;

            return numOfPage;
        }
    }
}
