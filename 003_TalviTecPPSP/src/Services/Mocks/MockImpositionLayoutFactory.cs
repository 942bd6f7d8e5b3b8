using System;
using System.Windows;
using TalviTec.PPSP.PrintService;

namespace TalviTec.PPSP.Services.Mocks
{
    public partial class MockImpositionLayoutFactory
    {
        /// <summary>
        /// Builds one canned layout: a twelve-page booklet on three landscape sheets printed on
        /// both sides, with two pages per side. It returns a new dictionary on each call, so
        /// callers may change the result freely.
        /// </summary>
        private PropDict _getNewMockData_1()
        {
            PropDict dict = new PropDict { };
            // ErrorCode 0 is the value this data uses for a successful result.
            dict.Add<int>("ErrorCode", 0);
            // ImageWidth and ImageHeight equal SheetWidth and SheetHeight, giving a landscape
            // sheet of 238110 by 168377.
            dict.Add<uint>("ImageWidth", 238110);
            dict.Add<uint>("ImageHeight", 168377);
            dict.Add<uint>("SheetWidth", 238110);
            dict.Add<uint>("SheetHeight", 168377);
            // PrintSide is 1 here, while every sheet still lists both a Side 0 and a Side 1 entry.
            dict.Add<int>("PrintSide", 1);
            // This array holds one entry per printed side, in sheet order and with the front
            // before the back: sheet 1 front, sheet 1 back, sheet 2 front, and so on up to sheet 3
            // back.
            PropArray ary = new PropArray { };
            PropDict dict2 = new PropDict { };
            // Width and Height are the sheet's 238110 by 168377 with the two values swapped, to
            // match the Angle of 270. Every side in this data uses the same swapped size and
            // angle.
            dict2.Add<int>("Width", 168377);
            dict2.Add<int>("Height", 238110);
            dict2.Add<int>("Angle", 270);

            PropArray ary2 = new PropArray { };
            PropDict d4 = new PropDict { };
            // Within each side, IndexZ follows insertion order: the first item added is 0 and the
            // second is 1.
            d4.Add<int>("IndexZ", 0);
            // ImpositionLayoutPageNo, PageNo and LayoutPageNo carry the same value in every item
            // here, so this data cannot tell apart code that reads one of them from code that
            // reads another.
            d4.Add<int>("ImpositionLayoutPageNo", 1);
            d4.Add<int>("PageNo", 1);
            d4.Add<int>("LayoutPageNo", 1);
            // No, Type, OffsetX and OffsetY are 0 in every item.
            d4.Add<int>("No", 0);
            d4.Add<int>("Type", 0);
            d4.Add<int>("X", 0);
            // Page 1 sits in the lower half of the side at Y 119055, and page 12 sits at Y 0. Each
            // step along Y equals one item Width of 119055, and two steps give 238110, the full
            // side Height. Throughout this data the odd page of each pair is at Y 119055 and the
            // even page at Y 0, on both sides of every sheet.
            d4.Add<int>("Y", 119055);
            // ImageX is -1 and ImageWidth is 119059 against a ClipWidth of 119055. The image spans
            // -1 to 119058, so it runs 1 unit past the clip on the left and 3 units past it on the
            // right.
            d4.Add<int>("ImageX", -1);
            // ImageY keeps the same -2 offset from Y as in the items at Y 0: 119055 - 2 = 119053.
            // The page image therefore starts 2 units above its clip rectangle.
            d4.Add<int>("ImageY", 119053);
            d4.Add<int>("ClipX", 0);
            // The clip rectangle matches the item's own position and size exactly. Only the image
            // is larger than the clip.
            d4.Add<int>("ClipY", 119055);
            d4.Add<int>("Width", 119055);
            // The item Height of 168377 equals the side Width. With an Angle of 90, each page's
            // own width runs along the side's Y axis. This is why the Y step below is the item
            // Width rather than the item Height.
            d4.Add<int>("Height", 168377);
            d4.Add<int>("ImageWidth", 119059);
            // ImageHeight 168379 with ImageY 2 units above Y spans to exactly Y + 168377. Only the
            // top edge of the image lies outside the clip, by 2 units.
            d4.Add<int>("ImageHeight", 168379);
            d4.Add<int>("ClipWidth", 119055);
            d4.Add<int>("ClipHeight", 168377);
            d4.Add<int>("OffsetX", 0);
            d4.Add<int>("OffsetY", 0);
            // Every logical item here has an Angle of 90, and every side has an Angle of 270.
            // Changing one angle without the other would leave the item sizes and offsets
            // unmatched to the side size.
            d4.Add<int>("Angle", 90);
            ary2.Add<PropDict>(d4);
            PropDict dict3 = new PropDict { };

            dict3.Add<int>("IndexZ", 1);
            // Pages pair so that their numbers sum to 13, which is the page count of 12 plus 1: 1
            // with 12, 2 with 11, 3 with 10, 4 with 9, 5 with 8, and 6 with 7. The first sheet
            // carries the outermost pairs and the third sheet carries the innermost pair, 6 and 7.
            dict3.Add<int>("ImpositionLayoutPageNo", 12);
            dict3.Add<int>("PageNo", 12);
            dict3.Add<int>("LayoutPageNo", 12);
            dict3.Add<int>("No", 0);
            dict3.Add<int>("Type", 0);
            dict3.Add<int>("X", 0);
            dict3.Add<int>("Y", 0);
            dict3.Add<int>("ImageX", -1);
            dict3.Add<int>("ImageY", -2);
            dict3.Add<int>("ClipX", 0);
            dict3.Add<int>("ClipY", 0);
            dict3.Add<int>("Width", 119055);
            dict3.Add<int>("Height", 168377);
            dict3.Add<int>("ImageWidth", 119059);
            dict3.Add<int>("ImageHeight", 168379);
            dict3.Add<int>("ClipWidth", 119055);
            dict3.Add<int>("ClipHeight", 168377);
            dict3.Add<int>("OffsetX", 0);
            dict3.Add<int>("OffsetY", 0);
            dict3.Add<int>("Angle", 90);
            ary2.Add<PropDict>(dict3);
            // LogicalItemArray is added only after both items are in it. The other keys for the
            // side follow the array.
            dict2.Add<PropArray>("LogicalItemArray", ary2);
            // PageNo on a side is the physical sheet number, from 1 to 3, and Side is 0 for the
            // front and 1 for the back. Both sides of a sheet share one PageNo, so the pair of
            // PageNo and Side is what tells entries apart.
            dict2.Add<int>("PageNo", 1);
            dict2.Add<int>("Side", 0);
            // IsBlankSheet, IsExceptionPage and both HasBlankSheet flags are false on all six
            // sides, so this data covers only the plain case.
            dict2.Add<bool>("IsBlankSheet", false);
            dict2.Add<uint>("PaperSizeType", 0);
            dict2.Add<bool>("IsExceptionPage", false);
            dict2.Add<bool>("HasBlankSheetBefore", false);
            dict2.Add<bool>("HasBlankSheetAfter", false);
            // No blank sheets are inserted here, so PageNoWithBlankSheet equals PageNo on every
            // side. If a HasBlankSheet flag were set, the two numbers would no longer stay equal.
            dict2.Add<int>("PageNoWithBlankSheet", 1);
            ary.Add<PropDict>(dict2);
            PropDict dict4 = new PropDict { };
            dict4.Add<int>("Width", 168377);
            dict4.Add<int>("Height", 238110);
            dict4.Add<int>("Angle", 270);
            PropArray ary3 = new PropArray { };
            PropDict dict5 = new PropDict { };
            dict5.Add<int>("IndexZ", 0);
            dict5.Add<int>("ImpositionLayoutPageNo", 2);
            dict5.Add<int>("PageNo", 2);
            dict5.Add<int>("LayoutPageNo", 2);
            dict5.Add<int>("No", 0);
            dict5.Add<int>("Type", 0);
            dict5.Add<int>("X", 0);
            dict5.Add<int>("Y", 0);
            dict5.Add<int>("ImageX", -1);
            dict5.Add<int>("ImageY", -2);
            dict5.Add<int>("ClipX", 0);
            dict5.Add<int>("ClipY", 0);
            dict5.Add<int>("Width", 119055);
            dict5.Add<int>("Height", 168377);
            dict5.Add<int>("ImageWidth", 119059);
            dict5.Add<int>("ImageHeight", 168379);
            dict5.Add<int>("ClipWidth", 119055);
            dict5.Add<int>("ClipHeight", 168377);
            dict5.Add<int>("OffsetX", 0);
            dict5.Add<int>("OffsetY", 0);
            dict5.Add<int>("Angle", 90);
            ary3.Add<PropDict>(dict5);
            PropDict dict6 = new PropDict { };

            dict6.Add<int>("IndexZ", 1);
            dict6.Add<int>("ImpositionLayoutPageNo", 11);
            dict6.Add<int>("PageNo", 11);
            dict6.Add<int>("LayoutPageNo", 11);
            dict6.Add<int>("No", 0);
            dict6.Add<int>("Type", 0);
            dict6.Add<int>("X", 0);
            dict6.Add<int>("Y", 119055);
            dict6.Add<int>("ImageX", -1);
            dict6.Add<int>("ImageY", 119053);
            dict6.Add<int>("ClipX", 0);
            dict6.Add<int>("ClipY", 119055);
            dict6.Add<int>("Width", 119055);
            dict6.Add<int>("Height", 168377);
            dict6.Add<int>("ImageWidth", 119059);
            dict6.Add<int>("ImageHeight", 168379);
            dict6.Add<int>("ClipWidth", 119055);
            dict6.Add<int>("ClipHeight", 168377);
            dict6.Add<int>("OffsetX", 0);
            dict6.Add<int>("OffsetY", 0);
            dict6.Add<int>("Angle", 90);
            ary3.Add<PropDict>(dict6);
            dict4.Add<PropArray>("LogicalItemArray", ary3);
            dict4.Add<int>("PageNo", 1);
            // This is the back of sheet 1. Pages 2 and 11 swap halves compared with the front, so
            // page 2 is at Y 0 and page 11 is at Y 119055.
            dict4.Add<int>("Side", 1);
            dict4.Add<bool>("IsBlankSheet", false);
            dict4.Add<uint>("PaperSizeType", 0);
            dict4.Add<bool>("IsExceptionPage", false);
            dict4.Add<bool>("HasBlankSheetBefore", false);
            dict4.Add<bool>("HasBlankSheetAfter", false);
            dict4.Add<int>("PageNoWithBlankSheet", 1);
            ary.Add<PropDict>(dict4);
            PropDict dict7 = new PropDict { };
            dict7.Add<int>("Width", 168377);
            dict7.Add<int>("Height", 238110);
            dict7.Add<int>("Angle", 270);
            PropArray ary4 = new PropArray { };
            PropDict dict8 = new PropDict { };
            dict8.Add<int>("IndexZ", 0);
            dict8.Add<int>("ImpositionLayoutPageNo", 3);
            dict8.Add<int>("PageNo", 3);
            dict8.Add<int>("LayoutPageNo", 3);
            dict8.Add<int>("No", 0);
            dict8.Add<int>("Type", 0);
            dict8.Add<int>("X", 0);
            dict8.Add<int>("Y", 119055);
            dict8.Add<int>("ImageX", -1);
            dict8.Add<int>("ImageY", 119053);
            dict8.Add<int>("ClipX", 0);
            dict8.Add<int>("ClipY", 119055);
            dict8.Add<int>("Width", 119055);
            dict8.Add<int>("Height", 168377);
            dict8.Add<int>("ImageWidth", 119059);
            dict8.Add<int>("ImageHeight", 168379);
            dict8.Add<int>("ClipWidth", 119055);
            dict8.Add<int>("ClipHeight", 168377);
            dict8.Add<int>("OffsetX", 0);
            dict8.Add<int>("OffsetY", 0);
            dict8.Add<int>("Angle", 90);
            ary4.Add<PropDict>(dict8);
            PropDict dict9 = new PropDict { };
            dict9.Add<int>("IndexZ", 1);
            dict9.Add<int>("ImpositionLayoutPageNo", 10);
            dict9.Add<int>("PageNo", 10);
            dict9.Add<int>("LayoutPageNo", 10);
            dict9.Add<int>("No", 0);
            dict9.Add<int>("Type", 0);
            dict9.Add<int>("X", 0);
            dict9.Add<int>("Y", 0);
            dict9.Add<int>("ImageX", -1);
            dict9.Add<int>("ImageY", -2);
            dict9.Add<int>("ClipX", 0);
            dict9.Add<int>("ClipY", 0);
            dict9.Add<int>("Width", 119055);
            dict9.Add<int>("Height", 168377);
            dict9.Add<int>("ImageWidth", 119059);
            dict9.Add<int>("ImageHeight", 168379);
            dict9.Add<int>("ClipWidth", 119055);
            dict9.Add<int>("ClipHeight", 168377);
            dict9.Add<int>("OffsetX", 0);
            dict9.Add<int>("OffsetY", 0);
            dict9.Add<int>("Angle", 90);
            ary4.Add<PropDict>(dict9);
            dict7.Add<PropArray>("LogicalItemArray", ary4);
            // Sheet 2 carries pages 3 and 10 on the front and pages 4 and 9 on the back.
            dict7.Add<int>("PageNo", 2);
            dict7.Add<int>("Side", 0);
            dict7.Add<bool>("IsBlankSheet", false);
            dict7.Add<uint>("PaperSizeType", 0);
            dict7.Add<bool>("IsExceptionPage", false);
            dict7.Add<bool>("HasBlankSheetBefore", false);
            dict7.Add<bool>("HasBlankSheetAfter", false);
            dict7.Add<int>("PageNoWithBlankSheet", 2);
            ary.Add<PropDict>(dict7);
            PropDict dict10 = new PropDict { };
            dict10.Add<int>("Width", 168377);
            dict10.Add<int>("Height", 238110);
            dict10.Add<int>("Angle", 270);
            PropArray ary5 = new PropArray { };
            PropDict dict11 = new PropDict { };
            dict11.Add<int>("IndexZ", 0);
            dict11.Add<int>("ImpositionLayoutPageNo", 4);
            dict11.Add<int>("PageNo", 4);
            dict11.Add<int>("LayoutPageNo", 4);
            dict11.Add<int>("No", 0);
            dict11.Add<int>("Type", 0);
            dict11.Add<int>("X", 0);
            dict11.Add<int>("Y", 0);
            dict11.Add<int>("ImageX", -1);
            dict11.Add<int>("ImageY", -2);
            dict11.Add<int>("ClipX", 0);
            dict11.Add<int>("ClipY", 0);
            dict11.Add<int>("Width", 119055);
            dict11.Add<int>("Height", 168377);
            dict11.Add<int>("ImageWidth", 119059);
            dict11.Add<int>("ImageHeight", 168379);
            dict11.Add<int>("ClipWidth", 119055);
            dict11.Add<int>("ClipHeight", 168377);
            dict11.Add<int>("OffsetX", 0);
            dict11.Add<int>("OffsetY", 0);
            dict11.Add<int>("Angle", 90);
            ary5.Add<PropDict>(dict11);
            PropDict dict12 = new PropDict { };
            dict12.Add<int>("IndexZ", 1);
            dict12.Add<int>("ImpositionLayoutPageNo", 9);
            dict12.Add<int>("PageNo", 9);
            dict12.Add<int>("LayoutPageNo", 9);
            dict12.Add<int>("No", 0);
            dict12.Add<int>("Type", 0);
            dict12.Add<int>("X", 0);
            dict12.Add<int>("Y", 119055);
            dict12.Add<int>("ImageX", -1);
            dict12.Add<int>("ImageY", 119053);
            dict12.Add<int>("ClipX", 0);
            dict12.Add<int>("ClipY", 119055);
            dict12.Add<int>("Width", 119055);
            dict12.Add<int>("Height", 168377);
            dict12.Add<int>("ImageWidth", 119059);
            dict12.Add<int>("ImageHeight", 168379);
            dict12.Add<int>("ClipWidth", 119055);
            dict12.Add<int>("ClipHeight", 168377);
            dict12.Add<int>("OffsetX", 0);
            dict12.Add<int>("OffsetY", 0);
            dict12.Add<int>("Angle", 90);
            ary5.Add<PropDict>(dict12);
            dict10.Add<PropArray>("LogicalItemArray", ary5);
            dict10.Add<int>("PageNo", 2);
            dict10.Add<int>("Side", 1);
            dict10.Add<bool>("IsBlankSheet", false);
            dict10.Add<uint>("PaperSizeType", 0);
            dict10.Add<bool>("IsExceptionPage", false);
            dict10.Add<bool>("HasBlankSheetBefore", false);
            dict10.Add<bool>("HasBlankSheetAfter", false);
            dict10.Add<int>("PageNoWithBlankSheet", 2);
            ary.Add<PropDict>(dict10);
            PropDict dict13 = new PropDict { };
            dict13.Add<int>("Width", 168377);
            dict13.Add<int>("Height", 238110);
            dict13.Add<int>("Angle", 270);
            PropArray ary6 = new PropArray { };
            PropDict dict14 = new PropDict { };
            dict14.Add<int>("IndexZ", 0);
            dict14.Add<int>("ImpositionLayoutPageNo", 5);
            dict14.Add<int>("PageNo", 5);
            dict14.Add<int>("LayoutPageNo", 5);
            dict14.Add<int>("No", 0);
            dict14.Add<int>("Type", 0);
            dict14.Add<int>("X", 0);
            dict14.Add<int>("Y", 119055);
            dict14.Add<int>("ImageX", -1);
            dict14.Add<int>("ImageY", 119053);
            dict14.Add<int>("ClipX", 0);
            dict14.Add<int>("ClipY", 119055);
            dict14.Add<int>("Width", 119055);
            dict14.Add<int>("Height", 168377);
            dict14.Add<int>("ImageWidth", 119059);
            dict14.Add<int>("ImageHeight", 168379);
            dict14.Add<int>("ClipWidth", 119055);
            dict14.Add<int>("ClipHeight", 168377);
            dict14.Add<int>("OffsetX", 0);
            dict14.Add<int>("OffsetY", 0);
            dict14.Add<int>("Angle", 90);
            ary6.Add<PropDict>(dict14);
            PropDict dict15 = new PropDict { };
            dict15.Add<int>("IndexZ", 1);
            dict15.Add<int>("ImpositionLayoutPageNo", 8);
            dict15.Add<int>("PageNo", 8);
            dict15.Add<int>("LayoutPageNo", 8);
            dict15.Add<int>("No", 0);
            dict15.Add<int>("Type", 0);
            dict15.Add<int>("X", 0);
            dict15.Add<int>("Y", 0);
            dict15.Add<int>("ImageX", -1);
            dict15.Add<int>("ImageY", -2);
            dict15.Add<int>("ClipX", 0);
            dict15.Add<int>("ClipY", 0);
            dict15.Add<int>("Width", 119055);
            dict15.Add<int>("Height", 168377);
            dict15.Add<int>("ImageWidth", 119059);
            dict15.Add<int>("ImageHeight", 168379);
            dict15.Add<int>("ClipWidth", 119055);
            dict15.Add<int>("ClipHeight", 168377);
            dict15.Add<int>("OffsetX", 0);
            dict15.Add<int>("OffsetY", 0);
            dict15.Add<int>("Angle", 90);
            ary6.Add<PropDict>(dict15);
            dict13.Add<PropArray>("LogicalItemArray", ary6);
            // Sheet 3 carries the two middle pages of the booklet: 5 and 8 on the front, and 6 and
            // 7 on the back.
            dict13.Add<int>("PageNo", 3);
            dict13.Add<int>("Side", 0);
            dict13.Add<bool>("IsBlankSheet", false);
            dict13.Add<uint>("PaperSizeType", 0);
            dict13.Add<bool>("IsExceptionPage", false);
            dict13.Add<bool>("HasBlankSheetBefore", false);
            dict13.Add<bool>("HasBlankSheetAfter", false);
            dict13.Add<int>("PageNoWithBlankSheet", 3);
            ary.Add<PropDict>(dict13);
            PropDict dict16 = new PropDict { };
            dict16.Add<int>("Width", 168377);
            dict16.Add<int>("Height", 238110);
            dict16.Add<int>("Angle", 270);
            PropArray ary7 = new PropArray { };
            PropDict dict17 = new PropDict { };
            dict17.Add<int>("IndexZ", 0);
            dict17.Add<int>("ImpositionLayoutPageNo", 6);
            dict17.Add<int>("PageNo", 6);
            dict17.Add<int>("LayoutPageNo", 6);
            dict17.Add<int>("No", 0);
            dict17.Add<int>("Type", 0);
            dict17.Add<int>("X", 0);
            dict17.Add<int>("Y", 0);
            dict17.Add<int>("ImageX", -1);
            dict17.Add<int>("ImageY", -2);
            dict17.Add<int>("ClipX", 0);
            dict17.Add<int>("ClipY", 0);
            dict17.Add<int>("Width", 119055);
            dict17.Add<int>("Height", 168377);
            dict17.Add<int>("ImageWidth", 119059);
            dict17.Add<int>("ImageHeight", 168379);
            dict17.Add<int>("ClipWidth", 119055);
            dict17.Add<int>("ClipHeight", 168377);
            dict17.Add<int>("OffsetX", 0);
            dict17.Add<int>("OffsetY", 0);
            dict17.Add<int>("Angle", 90);
            ary7.Add<PropDict>(dict17);
            PropDict dict18 = new PropDict { };
            dict18.Add<int>("IndexZ", 1);
            dict18.Add<int>("ImpositionLayoutPageNo", 7);
            dict18.Add<int>("PageNo", 7);
            dict18.Add<int>("LayoutPageNo", 7);
            dict18.Add<int>("No", 0);
            dict18.Add<int>("Type", 0);
            dict18.Add<int>("X", 0);
            dict18.Add<int>("Y", 119055);
            dict18.Add<int>("ImageX", -1);
            dict18.Add<int>("ImageY", 119053);
            dict18.Add<int>("ClipX", 0);
            dict18.Add<int>("ClipY", 119055);
            dict18.Add<int>("Width", 119055);
            dict18.Add<int>("Height", 168377);
            dict18.Add<int>("ImageWidth", 119059);
            dict18.Add<int>("ImageHeight", 168379);
            dict18.Add<int>("ClipWidth", 119055);
            dict18.Add<int>("ClipHeight", 168377);
            dict18.Add<int>("OffsetX", 0);
            dict18.Add<int>("OffsetY", 0);
            dict18.Add<int>("Angle", 90);
            ary7.Add<PropDict>(dict18);
            dict16.Add<PropArray>("LogicalItemArray", ary7);
            dict16.Add<int>("PageNo", 3);
            dict16.Add<int>("Side", 1);
            dict16.Add<bool>("IsBlankSheet", false);
            dict16.Add<uint>("PaperSizeType", 0);
            dict16.Add<bool>("IsExceptionPage", false);
            dict16.Add<bool>("HasBlankSheetBefore", false);
            dict16.Add<bool>("HasBlankSheetAfter", false);
            dict16.Add<int>("PageNoWithBlankSheet", 3);
            ary.Add<PropDict>(dict16);
            dict.Add<PropArray>("PhysicalPageArray", ary);
            // This count must match the highest page number used in the items, 12. It also sets
            // the pairing sum of 13 used above.
            dict.Add<uint>("BookletPreviewPageCount", 12);
            // Four logical pages per sheet means two per side across two sides. With
            // BookletPreviewPageCount at 12, this gives 12 / 4 = 3 sheets, which matches the six
            // entries in PhysicalPageArray.
            dict.Add<uint>("BookletPreviewLogicalPagesOnOneSheet", 4);
            // The repeat info mirrors PhysicalPageArray one entry for one entry, with the same
            // PageNo and Side order and the same items and geometry. If a side changes above, its
            // matching entry here must change the same way.
            PropArray ary8 = new PropArray { };
            PropDict dict19 = new PropDict { };
            dict19.Add<int>("PageNo", 1);
            dict19.Add<int>("Side", 0);
            dict19.Add<int>("RepeatBlockX", 0);
            dict19.Add<int>("RepeatBlockY", 0);
            // The repeat block covers the whole side from the origin, at the swapped size of
            // 168377 by 238110. Because of this, each side holds exactly one block and the pages
            // do not repeat within it.
            dict19.Add<int>("RepeatBlockWidth", 168377);
            dict19.Add<int>("RepeatBlockHeight", 238110);
            PropArray ary9 = new PropArray { };
            // Items in the repeat info carry no IndexZ. Apart from that they copy the keys and
            // values of the matching physical item.
            PropDict dict20 = new PropDict { };
            dict20.Add<int>("ImpositionLayoutPageNo", 1);
            dict20.Add<int>("PageNo", 1);
            dict20.Add<int>("LayoutPageNo", 1);
            dict20.Add<int>("No", 0);
            dict20.Add<int>("Type", 0);
            dict20.Add<int>("X", 0);
            dict20.Add<int>("Y", 119055);
            dict20.Add<int>("ImageX", -1);
            dict20.Add<int>("ImageY", 119053);
            dict20.Add<int>("ClipX", 0);
            dict20.Add<int>("ClipY", 119055);
            dict20.Add<int>("Width", 119055);
            dict20.Add<int>("Height", 168377);
            dict20.Add<int>("ImageWidth", 119059);
            dict20.Add<int>("ImageHeight", 168379);
            dict20.Add<int>("ClipWidth", 119055);
            dict20.Add<int>("ClipHeight", 168377);
            dict20.Add<int>("OffsetX", 0);
            dict20.Add<int>("OffsetY", 0);
            dict20.Add<int>("Angle", 90);
            ary9.Add<PropDict>(dict20);
            PropDict dict21 = new PropDict { };
            dict21.Add<int>("ImpositionLayoutPageNo", 12);
            dict21.Add<int>("PageNo", 12);
            dict21.Add<int>("LayoutPageNo", 12);
            dict21.Add<int>("No", 0);
            dict21.Add<int>("Type", 0);
            dict21.Add<int>("X", 0);
            dict21.Add<int>("Y", 0);
            dict21.Add<int>("ImageX", -1);
            dict21.Add<int>("ImageY", -2);
            dict21.Add<int>("ClipX", 0);
            dict21.Add<int>("ClipY", 0);
            dict21.Add<int>("Width", 119055);
            dict21.Add<int>("Height", 168377);
            dict21.Add<int>("ImageWidth", 119059);
            dict21.Add<int>("ImageHeight", 168379);
            dict21.Add<int>("ClipWidth", 119055);
            dict21.Add<int>("ClipHeight", 168377);
            dict21.Add<int>("OffsetX", 0);
            dict21.Add<int>("OffsetY", 0);
            dict21.Add<int>("Angle", 90);
            ary9.Add<PropDict>(dict21);
            dict19.Add<PropArray>("LogicalItemArray", ary9);
            ary8.Add<PropDict>(dict19);
            PropDict dict22 = new PropDict { };
            dict22.Add<int>("PageNo", 1);
            dict22.Add<int>("Side", 1);
            dict22.Add<int>("RepeatBlockX", 0);
            dict22.Add<int>("RepeatBlockY", 0);
            dict22.Add<int>("RepeatBlockWidth", 168377);
            dict22.Add<int>("RepeatBlockHeight", 238110);
            PropArray ary10 = new PropArray { };
            PropDict dict23 = new PropDict { };
            dict23.Add<int>("ImpositionLayoutPageNo", 2);
            dict23.Add<int>("PageNo", 2);
            dict23.Add<int>("LayoutPageNo", 2);
            dict23.Add<int>("No", 0);
            dict23.Add<int>("Type", 0);
            dict23.Add<int>("X", 0);
            dict23.Add<int>("Y", 0);
            dict23.Add<int>("ImageX", -1);
            dict23.Add<int>("ImageY", -2);
            dict23.Add<int>("ClipX", 0);
            dict23.Add<int>("ClipY", 0);
            dict23.Add<int>("Width", 119055);
            dict23.Add<int>("Height", 168377);
            dict23.Add<int>("ImageWidth", 119059);
            dict23.Add<int>("ImageHeight", 168379);
            dict23.Add<int>("ClipWidth", 119055);
            dict23.Add<int>("ClipHeight", 168377);
            dict23.Add<int>("OffsetX", 0);
            dict23.Add<int>("OffsetY", 0);
            dict23.Add<int>("Angle", 90);
            ary10.Add<PropDict>(dict23);
            PropDict dict24 = new PropDict { };
            dict24.Add<int>("ImpositionLayoutPageNo", 11);
            dict24.Add<int>("PageNo", 11);
            dict24.Add<int>("LayoutPageNo", 11);
            dict24.Add<int>("No", 0);
            dict24.Add<int>("Type", 0);
            dict24.Add<int>("X", 0);
            dict24.Add<int>("Y", 119055);
            dict24.Add<int>("ImageX", -1);
            dict24.Add<int>("ImageY", 119053);
            dict24.Add<int>("ClipX", 0);
            dict24.Add<int>("ClipY", 119055);
            dict24.Add<int>("Width", 119055);
            dict24.Add<int>("Height", 168377);
            dict24.Add<int>("ImageWidth", 119059);
            dict24.Add<int>("ImageHeight", 168379);
            dict24.Add<int>("ClipWidth", 119055);
            dict24.Add<int>("ClipHeight", 168377);
            dict24.Add<int>("OffsetX", 0);
            dict24.Add<int>("OffsetY", 0);
            dict24.Add<int>("Angle", 90);
            ary10.Add<PropDict>(dict24);
            dict22.Add<PropArray>("LogicalItemArray", ary10);
            ary8.Add<PropDict>(dict22);
            PropDict dict25 = new PropDict { };
            dict25.Add<int>("PageNo", 2);
            dict25.Add<int>("Side", 0);
            dict25.Add<int>("RepeatBlockX", 0);
            dict25.Add<int>("RepeatBlockY", 0);
            dict25.Add<int>("RepeatBlockWidth", 168377);
            dict25.Add<int>("RepeatBlockHeight", 238110);
            PropArray ary11 = new PropArray { };
            PropDict dict26 = new PropDict { };
            dict26.Add<int>("ImpositionLayoutPageNo", 3);
            dict26.Add<int>("PageNo", 3);
            dict26.Add<int>("LayoutPageNo", 3);
            dict26.Add<int>("No", 0);
            dict26.Add<int>("Type", 0);
            dict26.Add<int>("X", 0);
            dict26.Add<int>("Y", 119055);
            dict26.Add<int>("ImageX", -1);
            dict26.Add<int>("ImageY", 119053);
            dict26.Add<int>("ClipX", 0);
            dict26.Add<int>("ClipY", 119055);
            dict26.Add<int>("Width", 119055);
            dict26.Add<int>("Height", 168377);
            dict26.Add<int>("ImageWidth", 119059);
            dict26.Add<int>("ImageHeight", 168379);
            dict26.Add<int>("ClipWidth", 119055);
            dict26.Add<int>("ClipHeight", 168377);
            dict26.Add<int>("OffsetX", 0);
            dict26.Add<int>("OffsetY", 0);
            dict26.Add<int>("Angle", 90);
            ary11.Add<PropDict>(dict26);
            PropDict dict27 = new PropDict { };
            dict27.Add<int>("ImpositionLayoutPageNo", 10);
            dict27.Add<int>("PageNo", 10);
            dict27.Add<int>("LayoutPageNo", 10);
            dict27.Add<int>("No", 0);
            dict27.Add<int>("Type", 0);
            dict27.Add<int>("X", 0);
            dict27.Add<int>("Y", 0);
            dict27.Add<int>("ImageX", -1);
            dict27.Add<int>("ImageY", -2);
            dict27.Add<int>("ClipX", 0);
            dict27.Add<int>("ClipY", 0);
            dict27.Add<int>("Width", 119055);
            dict27.Add<int>("Height", 168377);
            dict27.Add<int>("ImageWidth", 119059);
            dict27.Add<int>("ImageHeight", 168379);
            dict27.Add<int>("ClipWidth", 119055);
            dict27.Add<int>("ClipHeight", 168377);
            dict27.Add<int>("OffsetX", 0);
            dict27.Add<int>("OffsetY", 0);
            dict27.Add<int>("Angle", 90);
            ary11.Add<PropDict>(dict27);
            dict25.Add<PropArray>("LogicalItemArray", ary11);
            ary8.Add<PropDict>(dict25);
            PropDict dict28 = new PropDict { };
            dict28.Add<int>("PageNo", 2);
            dict28.Add<int>("Side", 1);
            dict28.Add<int>("RepeatBlockX", 0);
            dict28.Add<int>("RepeatBlockY", 0);
            dict28.Add<int>("RepeatBlockWidth", 168377);
            dict28.Add<int>("RepeatBlockHeight", 238110);
            PropArray ary12 = new PropArray { };
            PropDict dict29 = new PropDict { };
            dict29.Add<int>("ImpositionLayoutPageNo", 4);
            dict29.Add<int>("PageNo", 4);
            dict29.Add<int>("LayoutPageNo", 4);
            dict29.Add<int>("No", 0);
            dict29.Add<int>("Type", 0);
            dict29.Add<int>("X", 0);
            dict29.Add<int>("Y", 0);
            dict29.Add<int>("ImageX", -1);
            dict29.Add<int>("ImageY", -2);
            dict29.Add<int>("ClipX", 0);
            dict29.Add<int>("ClipY", 0);
            dict29.Add<int>("Width", 119055);
            dict29.Add<int>("Height", 168377);
            dict29.Add<int>("ImageWidth", 119059);
            dict29.Add<int>("ImageHeight", 168379);
            dict29.Add<int>("ClipWidth", 119055);
            dict29.Add<int>("ClipHeight", 168377);
            dict29.Add<int>("OffsetX", 0);
            dict29.Add<int>("OffsetY", 0);
            dict29.Add<int>("Angle", 90);
            ary12.Add<PropDict>(dict29);
            PropDict dict30 = new PropDict { };
            dict30.Add<int>("ImpositionLayoutPageNo", 9);
            dict30.Add<int>("PageNo", 9);
            dict30.Add<int>("LayoutPageNo", 9);
            dict30.Add<int>("No", 0);
            dict30.Add<int>("Type", 0);
            dict30.Add<int>("X", 0);
            dict30.Add<int>("Y", 119055);
            dict30.Add<int>("ImageX", -1);
            dict30.Add<int>("ImageY", 119053);
            dict30.Add<int>("ClipX", 0);
            dict30.Add<int>("ClipY", 119055);
            dict30.Add<int>("Width", 119055);
            dict30.Add<int>("Height", 168377);
            dict30.Add<int>("ImageWidth", 119059);
            dict30.Add<int>("ImageHeight", 168379);
            dict30.Add<int>("ClipWidth", 119055);
            dict30.Add<int>("ClipHeight", 168377);
            dict30.Add<int>("OffsetX", 0);
            dict30.Add<int>("OffsetY", 0);
            dict30.Add<int>("Angle", 90);
            ary12.Add<PropDict>(dict30);
            dict28.Add<PropArray>("LogicalItemArray", ary12);
            ary8.Add<PropDict>(dict28);
            PropDict dict31 = new PropDict { };
            dict31.Add<int>("PageNo", 3);
            dict31.Add<int>("Side", 0);
            dict31.Add<int>("RepeatBlockX", 0);
            dict31.Add<int>("RepeatBlockY", 0);
            dict31.Add<int>("RepeatBlockWidth", 168377);
            dict31.Add<int>("RepeatBlockHeight", 238110);
            PropArray ary13 = new PropArray { };
            PropDict dict32 = new PropDict { };
            dict32.Add<int>("ImpositionLayoutPageNo", 5);
            dict32.Add<int>("PageNo", 5);
            dict32.Add<int>("LayoutPageNo", 5);
            dict32.Add<int>("No", 0);
            dict32.Add<int>("Type", 0);
            dict32.Add<int>("X", 0);
            dict32.Add<int>("Y", 119055);
            dict32.Add<int>("ImageX", -1);
            dict32.Add<int>("ImageY", 119053);
            dict32.Add<int>("ClipX", 0);
            dict32.Add<int>("ClipY", 119055);
            dict32.Add<int>("Width", 119055);
            dict32.Add<int>("Height", 168377);
            dict32.Add<int>("ImageWidth", 119059);
            dict32.Add<int>("ImageHeight", 168379);
            dict32.Add<int>("ClipWidth", 119055);
            dict32.Add<int>("ClipHeight", 168377);
            dict32.Add<int>("OffsetX", 0);
            dict32.Add<int>("OffsetY", 0);
            dict32.Add<int>("Angle", 90);
            ary13.Add<PropDict>(dict32);
            PropDict dict33 = new PropDict { };
            dict33.Add<int>("ImpositionLayoutPageNo", 8);
            dict33.Add<int>("PageNo", 8);
            dict33.Add<int>("LayoutPageNo", 8);
            dict33.Add<int>("No", 0);
            dict33.Add<int>("Type", 0);
            dict33.Add<int>("X", 0);
            dict33.Add<int>("Y", 0);
            dict33.Add<int>("ImageX", -1);
            dict33.Add<int>("ImageY", -2);
            dict33.Add<int>("ClipX", 0);
            dict33.Add<int>("ClipY", 0);
            dict33.Add<int>("Width", 119055);
            dict33.Add<int>("Height", 168377);
            dict33.Add<int>("ImageWidth", 119059);
            dict33.Add<int>("ImageHeight", 168379);
            dict33.Add<int>("ClipWidth", 119055);
            dict33.Add<int>("ClipHeight", 168377);
            dict33.Add<int>("OffsetX", 0);
            dict33.Add<int>("OffsetY", 0);
            dict33.Add<int>("Angle", 90);
            ary13.Add<PropDict>(dict33);
            dict31.Add<PropArray>("LogicalItemArray", ary13);
            ary8.Add<PropDict>(dict31);
            PropDict dict34 = new PropDict { };
            dict34.Add<int>("PageNo", 3);
            dict34.Add<int>("Side", 1);
            dict34.Add<int>("RepeatBlockX", 0);
            dict34.Add<int>("RepeatBlockY", 0);
            dict34.Add<int>("RepeatBlockWidth", 168377);
            dict34.Add<int>("RepeatBlockHeight", 238110);
            PropArray ary14 = new PropArray { };
            PropDict dict35 = new PropDict { };
            dict35.Add<int>("ImpositionLayoutPageNo", 6);
            dict35.Add<int>("PageNo", 6);
            dict35.Add<int>("LayoutPageNo", 6);
            dict35.Add<int>("No", 0);
            dict35.Add<int>("Type", 0);
            dict35.Add<int>("X", 0);
            dict35.Add<int>("Y", 0);
            dict35.Add<int>("ImageX", -1);
            dict35.Add<int>("ImageY", -2);
            dict35.Add<int>("ClipX", 0);
            dict35.Add<int>("ClipY", 0);
            dict35.Add<int>("Width", 119055);
            dict35.Add<int>("Height", 168377);
            dict35.Add<int>("ImageWidth", 119059);
            dict35.Add<int>("ImageHeight", 168379);
            dict35.Add<int>("ClipWidth", 119055);
            dict35.Add<int>("ClipHeight", 168377);
            dict35.Add<int>("OffsetX", 0);
            dict35.Add<int>("OffsetY", 0);
            dict35.Add<int>("Angle", 90);
            ary14.Add<PropDict>(dict35);
            PropDict dict36 = new PropDict { };
            dict36.Add<int>("ImpositionLayoutPageNo", 7);
            dict36.Add<int>("PageNo", 7);
            dict36.Add<int>("LayoutPageNo", 7);
            dict36.Add<int>("No", 0);
            dict36.Add<int>("Type", 0);
            dict36.Add<int>("X", 0);
            dict36.Add<int>("Y", 119055);
            dict36.Add<int>("ImageX", -1);
            dict36.Add<int>("ImageY", 119053);
            dict36.Add<int>("ClipX", 0);
            dict36.Add<int>("ClipY", 119055);
            dict36.Add<int>("Width", 119055);
            dict36.Add<int>("Height", 168377);
            dict36.Add<int>("ImageWidth", 119059);
            dict36.Add<int>("ImageHeight", 168379);
            dict36.Add<int>("ClipWidth", 119055);
            dict36.Add<int>("ClipHeight", 168377);
            dict36.Add<int>("OffsetX", 0);
            dict36.Add<int>("OffsetY", 0);
            dict36.Add<int>("Angle", 90);
            ary14.Add<PropDict>(dict36);
            dict34.Add<PropArray>("LogicalItemArray", ary14);
            ary8.Add<PropDict>(dict34);
            // The booklet keys are added after PhysicalPageArray, and the repeat array is added
            // last. Each nested array is fully built before it is attached.
            dict.Add<PropArray>("BookletPreviewRepeatInfoArray", ary8);
            return dict;
        }
    }
}
