/*
 * Returns a fixed, literal description of an imposition layout as a tree of PropDict and PropArray
 * values. It takes no input and computes nothing at run time. The tree holds twelve logical pages,
 * placed two to a physical page side across three sheets, and each sheet has a Side 0 and a Side 1
 * entry. Pages are paired so that each pair adds up to thirteen: 1 with 12, 2 with 11, down to 6
 * with 7. One method builds the root dictionary, then six physical page entries, then six
 * repeat-info entries that mirror them, and returns the root; each call allocates a new tree and
 * nothing is shared between calls.
 */
using System;
using System.Windows;
using TalviTec.PPSP.PrintService;

namespace TalviTec.PPSP.Services.Mocks
{
    public partial class MockImpositionLayoutFactory
    {
        /// <summary>
        /// Takes no arguments and reads no fields, so its result depends only on the literals
        /// below. Keys follow one pattern per level: the root holds sizes, counts and two arrays;
        /// each physical page holds its size, angle, item array and sheet/side flags; each logical
        /// item holds three equal page numbers and three rectangles (placement, image and clip).
        /// </summary>
        private PropDict _getNewMockData_1()
        {
            // Root dictionary; everything built below becomes reachable from it through
            // PhysicalPageArray and BookletPreviewRepeatInfoArray, which are attached near the
            // end. When complete it holds ten keys.
            PropDict dict = new PropDict { };
            // ErrorCode is set to 0 and never changed afterwards, so a reader checking it sees the
            // same value on every call.
            dict.Add<int>("ErrorCode", 0);
            // Sizes at this level are stored as uint, while the same kind of size values inside
            // physical page and item entries are stored as int. The same key name (ImageWidth,
            // ImageHeight) therefore carries a different type here than in the items below.
            dict.Add<uint>("ImageWidth", 238110);
            dict.Add<uint>("ImageHeight", 168377);
            // Sheet size equals image size exactly, 238110 by 168377. The two figures reappear
            // swapped as every physical page's Width 168377 and Height 238110.
            dict.Add<uint>("SheetWidth", 238110);
            dict.Add<uint>("SheetHeight", 168377);
            // PrintSide is 1 while the physical pages below carry Side values of both 0 and 1, so
            // this root value is not a copy of any single page's Side.
            dict.Add<int>("PrintSide", 1);
            // Holds six physical page entries in order: sheet 1 side 0, sheet 1 side 1, sheet 2
            // side 0, and so on. Array index i therefore maps to PageNo i / 2 + 1 and Side i % 2;
            // for example, index 3 gives PageNo 2 and Side 1.
            PropArray physicalPages = new PropArray { };
            // First physical page, the front of sheet 1. All six are built the same way: size and
            // angle first, then a two-entry LogicalItemArray, then sheet number, side and
            // blank-sheet flags, and only then is the entry appended to physicalPages.
            PropDict physicalPage1 = new PropDict { };
            // Width and Height are the sheet's 238110 by 168377 swapped, alongside the Angle of
            // 270 set just after. All six physical pages use these same three values.
            physicalPage1.Add<int>("Width", 168377);
            physicalPage1.Add<int>("Height", 238110);
            physicalPage1.Add<int>("Angle", 270);

            // Every physical page holds exactly two logical items, one in each half of the page
            // along Y.
            PropArray physicalPage1Items = new PropArray { };
            // Item slots step along Y by 119055: one item sits at Y 0 and the other at Y 119055,
            // and 2 × 119055 = 238110 fills the page Height. The item Height of 168377 equals the
            // page Width. So the figures only fit if each item's Width runs along the page's Y
            // axis and its Height along X, in line with the item Angle of 90.
            PropDict physicalPage1Item1 = new PropDict { };
            // IndexZ numbers the items within this page from 0, in the same order they are
            // appended to the array. The repeat-info copies further down leave this key out.
            physicalPage1Item1.Add<int>("IndexZ", 0);
            // ImpositionLayoutPageNo, PageNo and LayoutPageNo hold the same number in every item:
            // the logical page placed in this slot. Here page 1 is paired with page 12 in the
            // second item.
            physicalPage1Item1.Add<int>("ImpositionLayoutPageNo", 1);
            physicalPage1Item1.Add<int>("PageNo", 1);
            physicalPage1Item1.Add<int>("LayoutPageNo", 1);
            // No and Type are 0 in every item in the tree, so they never distinguish one page from
            // another.
            physicalPage1Item1.Add<int>("No", 0);
            physicalPage1Item1.Add<int>("Type", 0);
            // On this Side 0 page, page 1 takes the Y 119055 slot and its partner page 12 takes Y
            // 0. On every Side 1 page the lower-numbered page sits at Y 0 instead, so the slot
            // order flips between the two sides of a sheet.
            physicalPage1Item1.Add<int>("X", 0);
            physicalPage1Item1.Add<int>("Y", 119055);
            // The image rectangle is the placement rectangle grown by a few units: ImageX = X − 1,
            // ImageY = Y − 2, ImageWidth = Width + 4 and ImageHeight = Height + 2. Along X it runs
            // from −1 to 119058 against the clip's 0 to 119055, so it reaches three units past the
            // far edge. Along Y it starts two units early and, since 119053 + 168379 = 119055 +
            // 168377, it ends on the same edge.
            physicalPage1Item1.Add<int>("ImageX", -1);
            physicalPage1Item1.Add<int>("ImageY", 119053);
            // The clip rectangle copies the placement rectangle exactly (ClipX = X, ClipY = Y,
            // ClipWidth = Width, ClipHeight = Height) in every item. Changing a placement value
            // without its clip twin puts the two out of step.
            physicalPage1Item1.Add<int>("ClipX", 0);
            physicalPage1Item1.Add<int>("ClipY", 119055);
            // Every item in the tree uses Width 119055 and Height 168377; only the Y slot and the
            // page numbers vary between items.
            physicalPage1Item1.Add<int>("Width", 119055);
            physicalPage1Item1.Add<int>("Height", 168377);
            physicalPage1Item1.Add<int>("ImageWidth", 119059);
            physicalPage1Item1.Add<int>("ImageHeight", 168379);
            physicalPage1Item1.Add<int>("ClipWidth", 119055);
            physicalPage1Item1.Add<int>("ClipHeight", 168377);
            // OffsetX and OffsetY are 0 throughout, so an item's position comes only from X and Y.
            physicalPage1Item1.Add<int>("OffsetX", 0);
            physicalPage1Item1.Add<int>("OffsetY", 0);
            // Items carry Angle 90 while the physical page holding them carries 270; every item
            // and every page in the tree uses these two values.
            physicalPage1Item1.Add<int>("Angle", 90);
            // Appending page 1 first makes it index 0, matching its IndexZ of 0.
            physicalPage1Items.Add<PropDict>(physicalPage1Item1);
            // Second item of the first physical page: page 12 at Y 0. By the same rule as above,
            // its ImageY becomes 0 − 2 = −2.
            PropDict physicalPage1Item2 = new PropDict { };

            physicalPage1Item2.Add<int>("IndexZ", 1);
            // 1 + 12 = 13; every item pair in this layout sums to thirteen, which is how the
            // partner page for each slot can be checked.
            physicalPage1Item2.Add<int>("ImpositionLayoutPageNo", 12);
            physicalPage1Item2.Add<int>("PageNo", 12);
            physicalPage1Item2.Add<int>("LayoutPageNo", 12);
            physicalPage1Item2.Add<int>("No", 0);
            physicalPage1Item2.Add<int>("Type", 0);
            physicalPage1Item2.Add<int>("X", 0);
            physicalPage1Item2.Add<int>("Y", 0);
            physicalPage1Item2.Add<int>("ImageX", -1);
            physicalPage1Item2.Add<int>("ImageY", -2);
            physicalPage1Item2.Add<int>("ClipX", 0);
            physicalPage1Item2.Add<int>("ClipY", 0);
            physicalPage1Item2.Add<int>("Width", 119055);
            physicalPage1Item2.Add<int>("Height", 168377);
            physicalPage1Item2.Add<int>("ImageWidth", 119059);
            physicalPage1Item2.Add<int>("ImageHeight", 168379);
            physicalPage1Item2.Add<int>("ClipWidth", 119055);
            physicalPage1Item2.Add<int>("ClipHeight", 168377);
            physicalPage1Item2.Add<int>("OffsetX", 0);
            physicalPage1Item2.Add<int>("OffsetY", 0);
            physicalPage1Item2.Add<int>("Angle", 90);
            physicalPage1Items.Add<PropDict>(physicalPage1Item2);
            // The item array is attached under LogicalItemArray once both items are in it. The
            // repeat-info entries later use the same key name for their own item arrays.
            physicalPage1.Add<PropArray>("LogicalItemArray", physicalPage1Items);
            // PageNo here counts sheets, not logical pages: physical pages 1 and 2 both carry
            // PageNo 1 and differ only in Side.
            physicalPage1.Add<int>("PageNo", 1);
            // Side is 0 for the first entry of each sheet and 1 for the second, alternating
            // through the array.
            physicalPage1.Add<int>("Side", 0);
            // The blank-sheet and exception flags are false, and PaperSizeType is 0, on all six
            // physical pages.
            physicalPage1.Add<bool>("IsBlankSheet", false);
            physicalPage1.Add<uint>("PaperSizeType", 0);
            physicalPage1.Add<bool>("IsExceptionPage", false);
            physicalPage1.Add<bool>("HasBlankSheetBefore", false);
            physicalPage1.Add<bool>("HasBlankSheetAfter", false);
            // With no blank sheet before or after any page, PageNoWithBlankSheet repeats PageNo on
            // every entry: 1, 1, 2, 2, 3, 3.
            physicalPage1.Add<int>("PageNoWithBlankSheet", 1);
            physicalPages.Add<PropDict>(physicalPage1);
            // Second physical page, the back (Side 1) of sheet 1. It holds pages 2 and 11, with
            // page 2 at Y 0 and page 11 at Y 119055, the reverse of the Side 0 arrangement above.
            PropDict physicalPage2 = new PropDict { };
            physicalPage2.Add<int>("Width", 168377);
            physicalPage2.Add<int>("Height", 238110);
            physicalPage2.Add<int>("Angle", 270);
            PropArray physicalPage2Items = new PropArray { };
            PropDict physicalPage2Item1 = new PropDict { };
            physicalPage2Item1.Add<int>("IndexZ", 0);
            // 2 + 11 = 13, the same pair sum as on the front of this sheet.
            physicalPage2Item1.Add<int>("ImpositionLayoutPageNo", 2);
            physicalPage2Item1.Add<int>("PageNo", 2);
            physicalPage2Item1.Add<int>("LayoutPageNo", 2);
            physicalPage2Item1.Add<int>("No", 0);
            physicalPage2Item1.Add<int>("Type", 0);
            physicalPage2Item1.Add<int>("X", 0);
            physicalPage2Item1.Add<int>("Y", 0);
            physicalPage2Item1.Add<int>("ImageX", -1);
            // Page 2 sits at Y 0, so its ImageY is −2 and its ClipY is 0.
            physicalPage2Item1.Add<int>("ImageY", -2);
            physicalPage2Item1.Add<int>("ClipX", 0);
            physicalPage2Item1.Add<int>("ClipY", 0);
            physicalPage2Item1.Add<int>("Width", 119055);
            physicalPage2Item1.Add<int>("Height", 168377);
            physicalPage2Item1.Add<int>("ImageWidth", 119059);
            physicalPage2Item1.Add<int>("ImageHeight", 168379);
            physicalPage2Item1.Add<int>("ClipWidth", 119055);
            physicalPage2Item1.Add<int>("ClipHeight", 168377);
            physicalPage2Item1.Add<int>("OffsetX", 0);
            physicalPage2Item1.Add<int>("OffsetY", 0);
            physicalPage2Item1.Add<int>("Angle", 90);
            physicalPage2Items.Add<PropDict>(physicalPage2Item1);
            PropDict physicalPage2Item2 = new PropDict { };

            physicalPage2Item2.Add<int>("IndexZ", 1);
            physicalPage2Item2.Add<int>("ImpositionLayoutPageNo", 11);
            physicalPage2Item2.Add<int>("PageNo", 11);
            physicalPage2Item2.Add<int>("LayoutPageNo", 11);
            physicalPage2Item2.Add<int>("No", 0);
            physicalPage2Item2.Add<int>("Type", 0);
            physicalPage2Item2.Add<int>("X", 0);
            // Page 11 takes the Y 119055 slot, so the same offset rules give ImageY 119053 and
            // ClipY 119055.
            physicalPage2Item2.Add<int>("Y", 119055);
            physicalPage2Item2.Add<int>("ImageX", -1);
            physicalPage2Item2.Add<int>("ImageY", 119053);
            physicalPage2Item2.Add<int>("ClipX", 0);
            physicalPage2Item2.Add<int>("ClipY", 119055);
            physicalPage2Item2.Add<int>("Width", 119055);
            physicalPage2Item2.Add<int>("Height", 168377);
            physicalPage2Item2.Add<int>("ImageWidth", 119059);
            physicalPage2Item2.Add<int>("ImageHeight", 168379);
            physicalPage2Item2.Add<int>("ClipWidth", 119055);
            physicalPage2Item2.Add<int>("ClipHeight", 168377);
            physicalPage2Item2.Add<int>("OffsetX", 0);
            physicalPage2Item2.Add<int>("OffsetY", 0);
            physicalPage2Item2.Add<int>("Angle", 90);
            physicalPage2Items.Add<PropDict>(physicalPage2Item2);
            physicalPage2.Add<PropArray>("LogicalItemArray", physicalPage2Items);
            // Still PageNo 1, because this entry is the other side of the first sheet.
            physicalPage2.Add<int>("PageNo", 1);
            // Side 1 marks the back, where the lower-numbered page has moved to the Y 0 slot.
            physicalPage2.Add<int>("Side", 1);
            physicalPage2.Add<bool>("IsBlankSheet", false);
            physicalPage2.Add<uint>("PaperSizeType", 0);
            physicalPage2.Add<bool>("IsExceptionPage", false);
            physicalPage2.Add<bool>("HasBlankSheetBefore", false);
            physicalPage2.Add<bool>("HasBlankSheetAfter", false);
            physicalPage2.Add<int>("PageNoWithBlankSheet", 1);
            physicalPages.Add<PropDict>(physicalPage2);
            // Third physical page, the front of sheet 2: pages 3 and 10, with the lower page at Y
            // 119055 as on every Side 0 entry.
            PropDict physicalPage3 = new PropDict { };
            physicalPage3.Add<int>("Width", 168377);
            physicalPage3.Add<int>("Height", 238110);
            physicalPage3.Add<int>("Angle", 270);
            PropArray physicalPage3Items = new PropArray { };
            PropDict physicalPage3Item1 = new PropDict { };
            physicalPage3Item1.Add<int>("IndexZ", 0);
            physicalPage3Item1.Add<int>("ImpositionLayoutPageNo", 3);
            physicalPage3Item1.Add<int>("PageNo", 3);
            physicalPage3Item1.Add<int>("LayoutPageNo", 3);
            physicalPage3Item1.Add<int>("No", 0);
            physicalPage3Item1.Add<int>("Type", 0);
            physicalPage3Item1.Add<int>("X", 0);
            physicalPage3Item1.Add<int>("Y", 119055);
            physicalPage3Item1.Add<int>("ImageX", -1);
            physicalPage3Item1.Add<int>("ImageY", 119053);
            physicalPage3Item1.Add<int>("ClipX", 0);
            physicalPage3Item1.Add<int>("ClipY", 119055);
            physicalPage3Item1.Add<int>("Width", 119055);
            physicalPage3Item1.Add<int>("Height", 168377);
            physicalPage3Item1.Add<int>("ImageWidth", 119059);
            physicalPage3Item1.Add<int>("ImageHeight", 168379);
            physicalPage3Item1.Add<int>("ClipWidth", 119055);
            physicalPage3Item1.Add<int>("ClipHeight", 168377);
            physicalPage3Item1.Add<int>("OffsetX", 0);
            physicalPage3Item1.Add<int>("OffsetY", 0);
            physicalPage3Item1.Add<int>("Angle", 90);
            physicalPage3Items.Add<PropDict>(physicalPage3Item1);
            PropDict physicalPage3Item2 = new PropDict { };
            physicalPage3Item2.Add<int>("IndexZ", 1);
            // 3 + 10 = 13, following the same pairing rule.
            physicalPage3Item2.Add<int>("ImpositionLayoutPageNo", 10);
            physicalPage3Item2.Add<int>("PageNo", 10);
            physicalPage3Item2.Add<int>("LayoutPageNo", 10);
            physicalPage3Item2.Add<int>("No", 0);
            physicalPage3Item2.Add<int>("Type", 0);
            physicalPage3Item2.Add<int>("X", 0);
            physicalPage3Item2.Add<int>("Y", 0);
            physicalPage3Item2.Add<int>("ImageX", -1);
            physicalPage3Item2.Add<int>("ImageY", -2);
            physicalPage3Item2.Add<int>("ClipX", 0);
            physicalPage3Item2.Add<int>("ClipY", 0);
            physicalPage3Item2.Add<int>("Width", 119055);
            physicalPage3Item2.Add<int>("Height", 168377);
            physicalPage3Item2.Add<int>("ImageWidth", 119059);
            physicalPage3Item2.Add<int>("ImageHeight", 168379);
            physicalPage3Item2.Add<int>("ClipWidth", 119055);
            physicalPage3Item2.Add<int>("ClipHeight", 168377);
            physicalPage3Item2.Add<int>("OffsetX", 0);
            physicalPage3Item2.Add<int>("OffsetY", 0);
            physicalPage3Item2.Add<int>("Angle", 90);
            physicalPage3Items.Add<PropDict>(physicalPage3Item2);
            physicalPage3.Add<PropArray>("LogicalItemArray", physicalPage3Items);
            // The sheet number advances to 2 here and stays 2 for the next entry.
            physicalPage3.Add<int>("PageNo", 2);
            physicalPage3.Add<int>("Side", 0);
            physicalPage3.Add<bool>("IsBlankSheet", false);
            physicalPage3.Add<uint>("PaperSizeType", 0);
            physicalPage3.Add<bool>("IsExceptionPage", false);
            physicalPage3.Add<bool>("HasBlankSheetBefore", false);
            physicalPage3.Add<bool>("HasBlankSheetAfter", false);
            physicalPage3.Add<int>("PageNoWithBlankSheet", 2);
            physicalPages.Add<PropDict>(physicalPage3);
            // Fourth physical page, the back of sheet 2: pages 4 and 9, with the lower page at Y 0
            // as on every Side 1 entry.
            PropDict physicalPage4 = new PropDict { };
            physicalPage4.Add<int>("Width", 168377);
            physicalPage4.Add<int>("Height", 238110);
            physicalPage4.Add<int>("Angle", 270);
            PropArray physicalPage4Items = new PropArray { };
            PropDict physicalPage4Item1 = new PropDict { };
            physicalPage4Item1.Add<int>("IndexZ", 0);
            physicalPage4Item1.Add<int>("ImpositionLayoutPageNo", 4);
            physicalPage4Item1.Add<int>("PageNo", 4);
            physicalPage4Item1.Add<int>("LayoutPageNo", 4);
            physicalPage4Item1.Add<int>("No", 0);
            physicalPage4Item1.Add<int>("Type", 0);
            physicalPage4Item1.Add<int>("X", 0);
            physicalPage4Item1.Add<int>("Y", 0);
            physicalPage4Item1.Add<int>("ImageX", -1);
            physicalPage4Item1.Add<int>("ImageY", -2);
            physicalPage4Item1.Add<int>("ClipX", 0);
            physicalPage4Item1.Add<int>("ClipY", 0);
            physicalPage4Item1.Add<int>("Width", 119055);
            physicalPage4Item1.Add<int>("Height", 168377);
            physicalPage4Item1.Add<int>("ImageWidth", 119059);
            physicalPage4Item1.Add<int>("ImageHeight", 168379);
            physicalPage4Item1.Add<int>("ClipWidth", 119055);
            physicalPage4Item1.Add<int>("ClipHeight", 168377);
            physicalPage4Item1.Add<int>("OffsetX", 0);
            physicalPage4Item1.Add<int>("OffsetY", 0);
            physicalPage4Item1.Add<int>("Angle", 90);
            physicalPage4Items.Add<PropDict>(physicalPage4Item1);
            PropDict physicalPage4Item2 = new PropDict { };
            physicalPage4Item2.Add<int>("IndexZ", 1);
            // 4 + 9 = 13.
            physicalPage4Item2.Add<int>("ImpositionLayoutPageNo", 9);
            physicalPage4Item2.Add<int>("PageNo", 9);
            physicalPage4Item2.Add<int>("LayoutPageNo", 9);
            physicalPage4Item2.Add<int>("No", 0);
            physicalPage4Item2.Add<int>("Type", 0);
            physicalPage4Item2.Add<int>("X", 0);
            physicalPage4Item2.Add<int>("Y", 119055);
            physicalPage4Item2.Add<int>("ImageX", -1);
            physicalPage4Item2.Add<int>("ImageY", 119053);
            physicalPage4Item2.Add<int>("ClipX", 0);
            physicalPage4Item2.Add<int>("ClipY", 119055);
            physicalPage4Item2.Add<int>("Width", 119055);
            physicalPage4Item2.Add<int>("Height", 168377);
            physicalPage4Item2.Add<int>("ImageWidth", 119059);
            physicalPage4Item2.Add<int>("ImageHeight", 168379);
            physicalPage4Item2.Add<int>("ClipWidth", 119055);
            physicalPage4Item2.Add<int>("ClipHeight", 168377);
            physicalPage4Item2.Add<int>("OffsetX", 0);
            physicalPage4Item2.Add<int>("OffsetY", 0);
            physicalPage4Item2.Add<int>("Angle", 90);
            physicalPage4Items.Add<PropDict>(physicalPage4Item2);
            physicalPage4.Add<PropArray>("LogicalItemArray", physicalPage4Items);
            physicalPage4.Add<int>("PageNo", 2);
            physicalPage4.Add<int>("Side", 1);
            physicalPage4.Add<bool>("IsBlankSheet", false);
            physicalPage4.Add<uint>("PaperSizeType", 0);
            physicalPage4.Add<bool>("IsExceptionPage", false);
            physicalPage4.Add<bool>("HasBlankSheetBefore", false);
            physicalPage4.Add<bool>("HasBlankSheetAfter", false);
            physicalPage4.Add<int>("PageNoWithBlankSheet", 2);
            physicalPages.Add<PropDict>(physicalPage4);
            // Fifth physical page, the front of sheet 3: pages 5 and 8, with page 5 at Y 119055.
            PropDict physicalPage5 = new PropDict { };
            physicalPage5.Add<int>("Width", 168377);
            physicalPage5.Add<int>("Height", 238110);
            physicalPage5.Add<int>("Angle", 270);
            PropArray physicalPage5Items = new PropArray { };
            PropDict physicalPage5Item1 = new PropDict { };
            physicalPage5Item1.Add<int>("IndexZ", 0);
            physicalPage5Item1.Add<int>("ImpositionLayoutPageNo", 5);
            physicalPage5Item1.Add<int>("PageNo", 5);
            physicalPage5Item1.Add<int>("LayoutPageNo", 5);
            physicalPage5Item1.Add<int>("No", 0);
            physicalPage5Item1.Add<int>("Type", 0);
            physicalPage5Item1.Add<int>("X", 0);
            physicalPage5Item1.Add<int>("Y", 119055);
            physicalPage5Item1.Add<int>("ImageX", -1);
            physicalPage5Item1.Add<int>("ImageY", 119053);
            physicalPage5Item1.Add<int>("ClipX", 0);
            physicalPage5Item1.Add<int>("ClipY", 119055);
            physicalPage5Item1.Add<int>("Width", 119055);
            physicalPage5Item1.Add<int>("Height", 168377);
            physicalPage5Item1.Add<int>("ImageWidth", 119059);
            physicalPage5Item1.Add<int>("ImageHeight", 168379);
            physicalPage5Item1.Add<int>("ClipWidth", 119055);
            physicalPage5Item1.Add<int>("ClipHeight", 168377);
            physicalPage5Item1.Add<int>("OffsetX", 0);
            physicalPage5Item1.Add<int>("OffsetY", 0);
            physicalPage5Item1.Add<int>("Angle", 90);
            physicalPage5Items.Add<PropDict>(physicalPage5Item1);
            PropDict physicalPage5Item2 = new PropDict { };
            physicalPage5Item2.Add<int>("IndexZ", 1);
            // 5 + 8 = 13.
            physicalPage5Item2.Add<int>("ImpositionLayoutPageNo", 8);
            physicalPage5Item2.Add<int>("PageNo", 8);
            physicalPage5Item2.Add<int>("LayoutPageNo", 8);
            physicalPage5Item2.Add<int>("No", 0);
            physicalPage5Item2.Add<int>("Type", 0);
            physicalPage5Item2.Add<int>("X", 0);
            physicalPage5Item2.Add<int>("Y", 0);
            physicalPage5Item2.Add<int>("ImageX", -1);
            physicalPage5Item2.Add<int>("ImageY", -2);
            physicalPage5Item2.Add<int>("ClipX", 0);
            physicalPage5Item2.Add<int>("ClipY", 0);
            physicalPage5Item2.Add<int>("Width", 119055);
            physicalPage5Item2.Add<int>("Height", 168377);
            physicalPage5Item2.Add<int>("ImageWidth", 119059);
            physicalPage5Item2.Add<int>("ImageHeight", 168379);
            physicalPage5Item2.Add<int>("ClipWidth", 119055);
            physicalPage5Item2.Add<int>("ClipHeight", 168377);
            physicalPage5Item2.Add<int>("OffsetX", 0);
            physicalPage5Item2.Add<int>("OffsetY", 0);
            physicalPage5Item2.Add<int>("Angle", 90);
            physicalPage5Items.Add<PropDict>(physicalPage5Item2);
            physicalPage5.Add<PropArray>("LogicalItemArray", physicalPage5Items);
            // Third and last sheet; no entry in PhysicalPageArray has a PageNo above 3.
            physicalPage5.Add<int>("PageNo", 3);
            physicalPage5.Add<int>("Side", 0);
            physicalPage5.Add<bool>("IsBlankSheet", false);
            physicalPage5.Add<uint>("PaperSizeType", 0);
            physicalPage5.Add<bool>("IsExceptionPage", false);
            physicalPage5.Add<bool>("HasBlankSheetBefore", false);
            physicalPage5.Add<bool>("HasBlankSheetAfter", false);
            physicalPage5.Add<int>("PageNoWithBlankSheet", 3);
            physicalPages.Add<PropDict>(physicalPage5);
            // Sixth physical page, the back of sheet 3. It holds pages 6 and 7, the middle pair of
            // the twelve, with page 6 at Y 0 and page 7 at Y 119055.
            PropDict physicalPage6 = new PropDict { };
            physicalPage6.Add<int>("Width", 168377);
            physicalPage6.Add<int>("Height", 238110);
            physicalPage6.Add<int>("Angle", 270);
            PropArray physicalPage6Items = new PropArray { };
            PropDict physicalPage6Item1 = new PropDict { };
            physicalPage6Item1.Add<int>("IndexZ", 0);
            physicalPage6Item1.Add<int>("ImpositionLayoutPageNo", 6);
            physicalPage6Item1.Add<int>("PageNo", 6);
            physicalPage6Item1.Add<int>("LayoutPageNo", 6);
            physicalPage6Item1.Add<int>("No", 0);
            physicalPage6Item1.Add<int>("Type", 0);
            physicalPage6Item1.Add<int>("X", 0);
            physicalPage6Item1.Add<int>("Y", 0);
            physicalPage6Item1.Add<int>("ImageX", -1);
            physicalPage6Item1.Add<int>("ImageY", -2);
            physicalPage6Item1.Add<int>("ClipX", 0);
            physicalPage6Item1.Add<int>("ClipY", 0);
            physicalPage6Item1.Add<int>("Width", 119055);
            physicalPage6Item1.Add<int>("Height", 168377);
            physicalPage6Item1.Add<int>("ImageWidth", 119059);
            physicalPage6Item1.Add<int>("ImageHeight", 168379);
            physicalPage6Item1.Add<int>("ClipWidth", 119055);
            physicalPage6Item1.Add<int>("ClipHeight", 168377);
            physicalPage6Item1.Add<int>("OffsetX", 0);
            physicalPage6Item1.Add<int>("OffsetY", 0);
            physicalPage6Item1.Add<int>("Angle", 90);
            physicalPage6Items.Add<PropDict>(physicalPage6Item1);
            PropDict physicalPage6Item2 = new PropDict { };
            physicalPage6Item2.Add<int>("IndexZ", 1);
            // 6 + 7 = 13, the last pair; pages 1 through 12 have each now appeared exactly once in
            // PhysicalPageArray.
            physicalPage6Item2.Add<int>("ImpositionLayoutPageNo", 7);
            physicalPage6Item2.Add<int>("PageNo", 7);
            physicalPage6Item2.Add<int>("LayoutPageNo", 7);
            physicalPage6Item2.Add<int>("No", 0);
            physicalPage6Item2.Add<int>("Type", 0);
            physicalPage6Item2.Add<int>("X", 0);
            physicalPage6Item2.Add<int>("Y", 119055);
            physicalPage6Item2.Add<int>("ImageX", -1);
            physicalPage6Item2.Add<int>("ImageY", 119053);
            physicalPage6Item2.Add<int>("ClipX", 0);
            physicalPage6Item2.Add<int>("ClipY", 119055);
            physicalPage6Item2.Add<int>("Width", 119055);
            physicalPage6Item2.Add<int>("Height", 168377);
            physicalPage6Item2.Add<int>("ImageWidth", 119059);
            physicalPage6Item2.Add<int>("ImageHeight", 168379);
            physicalPage6Item2.Add<int>("ClipWidth", 119055);
            physicalPage6Item2.Add<int>("ClipHeight", 168377);
            physicalPage6Item2.Add<int>("OffsetX", 0);
            physicalPage6Item2.Add<int>("OffsetY", 0);
            physicalPage6Item2.Add<int>("Angle", 90);
            physicalPage6Items.Add<PropDict>(physicalPage6Item2);
            physicalPage6.Add<PropArray>("LogicalItemArray", physicalPage6Items);
            physicalPage6.Add<int>("PageNo", 3);
            physicalPage6.Add<int>("Side", 1);
            physicalPage6.Add<bool>("IsBlankSheet", false);
            physicalPage6.Add<uint>("PaperSizeType", 0);
            physicalPage6.Add<bool>("IsExceptionPage", false);
            physicalPage6.Add<bool>("HasBlankSheetBefore", false);
            physicalPage6.Add<bool>("HasBlankSheetAfter", false);
            physicalPage6.Add<int>("PageNoWithBlankSheet", 3);
            physicalPages.Add<PropDict>(physicalPage6);
            // The physical page list is attached to the root after all six entries are appended,
            // ordered by sheet and then by side.
            dict.Add<PropArray>("PhysicalPageArray", physicalPages);
            // Twelve is the highest logical page number used in the items above.
            dict.Add<uint>("BookletPreviewPageCount", 12);
            // Four logical pages per sheet follows from two items per side times two sides. 12 / 4
            // = 3 matches the three distinct PageNo values in PhysicalPageArray.
            dict.Add<uint>("BookletPreviewLogicalPagesOnOneSheet", 4);
            // Six repeat-info entries, one per physical page and in the same PageNo/Side order,
            // each carrying a copy of that page's two items.
            PropArray repeatInfos = new PropArray { };
            // Each repeat-info entry names its physical page by PageNo and Side rather than by
            // array position. The pair (1, 0) here matches physicalPage1.
            PropDict repeatInfo1 = new PropDict { };
            repeatInfo1.Add<int>("PageNo", 1);
            repeatInfo1.Add<int>("Side", 0);
            // The repeat block starts at 0, 0 and spans 168377 by 238110, the physical page's
            // Width and Height. In all six entries, one block therefore covers the whole page
            // side.
            repeatInfo1.Add<int>("RepeatBlockX", 0);
            repeatInfo1.Add<int>("RepeatBlockY", 0);
            repeatInfo1.Add<int>("RepeatBlockWidth", 168377);
            repeatInfo1.Add<int>("RepeatBlockHeight", 238110);
            // These items copy the physical page's items key for key and value for value, except
            // that IndexZ is missing. Editing a slot above without editing its copy here leaves
            // the two arrays describing different placements.
            PropArray repeatInfo1Items = new PropArray { };
            // Copy of physicalPage1Item1: page 1 in the Y 119055 slot, with ImageY 119053.
            PropDict repeatInfo1Item1 = new PropDict { };
            repeatInfo1Item1.Add<int>("ImpositionLayoutPageNo", 1);
            repeatInfo1Item1.Add<int>("PageNo", 1);
            repeatInfo1Item1.Add<int>("LayoutPageNo", 1);
            repeatInfo1Item1.Add<int>("No", 0);
            repeatInfo1Item1.Add<int>("Type", 0);
            repeatInfo1Item1.Add<int>("X", 0);
            repeatInfo1Item1.Add<int>("Y", 119055);
            repeatInfo1Item1.Add<int>("ImageX", -1);
            repeatInfo1Item1.Add<int>("ImageY", 119053);
            repeatInfo1Item1.Add<int>("ClipX", 0);
            repeatInfo1Item1.Add<int>("ClipY", 119055);
            repeatInfo1Item1.Add<int>("Width", 119055);
            repeatInfo1Item1.Add<int>("Height", 168377);
            repeatInfo1Item1.Add<int>("ImageWidth", 119059);
            repeatInfo1Item1.Add<int>("ImageHeight", 168379);
            repeatInfo1Item1.Add<int>("ClipWidth", 119055);
            repeatInfo1Item1.Add<int>("ClipHeight", 168377);
            repeatInfo1Item1.Add<int>("OffsetX", 0);
            repeatInfo1Item1.Add<int>("OffsetY", 0);
            repeatInfo1Item1.Add<int>("Angle", 90);
            repeatInfo1Items.Add<PropDict>(repeatInfo1Item1);
            // Copy of physicalPage1Item2: page 12 in the Y 0 slot, with ImageY −2.
            PropDict repeatInfo1Item2 = new PropDict { };
            repeatInfo1Item2.Add<int>("ImpositionLayoutPageNo", 12);
            repeatInfo1Item2.Add<int>("PageNo", 12);
            repeatInfo1Item2.Add<int>("LayoutPageNo", 12);
            repeatInfo1Item2.Add<int>("No", 0);
            repeatInfo1Item2.Add<int>("Type", 0);
            repeatInfo1Item2.Add<int>("X", 0);
            repeatInfo1Item2.Add<int>("Y", 0);
            repeatInfo1Item2.Add<int>("ImageX", -1);
            repeatInfo1Item2.Add<int>("ImageY", -2);
            repeatInfo1Item2.Add<int>("ClipX", 0);
            repeatInfo1Item2.Add<int>("ClipY", 0);
            repeatInfo1Item2.Add<int>("Width", 119055);
            repeatInfo1Item2.Add<int>("Height", 168377);
            repeatInfo1Item2.Add<int>("ImageWidth", 119059);
            repeatInfo1Item2.Add<int>("ImageHeight", 168379);
            repeatInfo1Item2.Add<int>("ClipWidth", 119055);
            repeatInfo1Item2.Add<int>("ClipHeight", 168377);
            repeatInfo1Item2.Add<int>("OffsetX", 0);
            repeatInfo1Item2.Add<int>("OffsetY", 0);
            repeatInfo1Item2.Add<int>("Angle", 90);
            repeatInfo1Items.Add<PropDict>(repeatInfo1Item2);
            repeatInfo1.Add<PropArray>("LogicalItemArray", repeatInfo1Items);
            repeatInfos.Add<PropDict>(repeatInfo1);
            // Back of sheet 1; matches physicalPage2, holding pages 2 and 11.
            PropDict repeatInfo2 = new PropDict { };
            repeatInfo2.Add<int>("PageNo", 1);
            repeatInfo2.Add<int>("Side", 1);
            repeatInfo2.Add<int>("RepeatBlockX", 0);
            repeatInfo2.Add<int>("RepeatBlockY", 0);
            repeatInfo2.Add<int>("RepeatBlockWidth", 168377);
            repeatInfo2.Add<int>("RepeatBlockHeight", 238110);
            PropArray repeatInfo2Items = new PropArray { };
            // Copy of physicalPage2Item1: page 2 at Y 0.
            PropDict repeatInfo2Item1 = new PropDict { };
            repeatInfo2Item1.Add<int>("ImpositionLayoutPageNo", 2);
            repeatInfo2Item1.Add<int>("PageNo", 2);
            repeatInfo2Item1.Add<int>("LayoutPageNo", 2);
            repeatInfo2Item1.Add<int>("No", 0);
            repeatInfo2Item1.Add<int>("Type", 0);
            repeatInfo2Item1.Add<int>("X", 0);
            repeatInfo2Item1.Add<int>("Y", 0);
            repeatInfo2Item1.Add<int>("ImageX", -1);
            repeatInfo2Item1.Add<int>("ImageY", -2);
            repeatInfo2Item1.Add<int>("ClipX", 0);
            repeatInfo2Item1.Add<int>("ClipY", 0);
            repeatInfo2Item1.Add<int>("Width", 119055);
            repeatInfo2Item1.Add<int>("Height", 168377);
            repeatInfo2Item1.Add<int>("ImageWidth", 119059);
            repeatInfo2Item1.Add<int>("ImageHeight", 168379);
            repeatInfo2Item1.Add<int>("ClipWidth", 119055);
            repeatInfo2Item1.Add<int>("ClipHeight", 168377);
            repeatInfo2Item1.Add<int>("OffsetX", 0);
            repeatInfo2Item1.Add<int>("OffsetY", 0);
            repeatInfo2Item1.Add<int>("Angle", 90);
            repeatInfo2Items.Add<PropDict>(repeatInfo2Item1);
            // Copy of physicalPage2Item2: page 11 at Y 119055.
            PropDict repeatInfo2Item2 = new PropDict { };
            repeatInfo2Item2.Add<int>("ImpositionLayoutPageNo", 11);
            repeatInfo2Item2.Add<int>("PageNo", 11);
            repeatInfo2Item2.Add<int>("LayoutPageNo", 11);
            repeatInfo2Item2.Add<int>("No", 0);
            repeatInfo2Item2.Add<int>("Type", 0);
            repeatInfo2Item2.Add<int>("X", 0);
            repeatInfo2Item2.Add<int>("Y", 119055);
            repeatInfo2Item2.Add<int>("ImageX", -1);
            repeatInfo2Item2.Add<int>("ImageY", 119053);
            repeatInfo2Item2.Add<int>("ClipX", 0);
            repeatInfo2Item2.Add<int>("ClipY", 119055);
            repeatInfo2Item2.Add<int>("Width", 119055);
            repeatInfo2Item2.Add<int>("Height", 168377);
            repeatInfo2Item2.Add<int>("ImageWidth", 119059);
            repeatInfo2Item2.Add<int>("ImageHeight", 168379);
            repeatInfo2Item2.Add<int>("ClipWidth", 119055);
            repeatInfo2Item2.Add<int>("ClipHeight", 168377);
            repeatInfo2Item2.Add<int>("OffsetX", 0);
            repeatInfo2Item2.Add<int>("OffsetY", 0);
            repeatInfo2Item2.Add<int>("Angle", 90);
            repeatInfo2Items.Add<PropDict>(repeatInfo2Item2);
            repeatInfo2.Add<PropArray>("LogicalItemArray", repeatInfo2Items);
            repeatInfos.Add<PropDict>(repeatInfo2);
            // Front of sheet 2; matches physicalPage3, holding pages 3 and 10.
            PropDict repeatInfo3 = new PropDict { };
            repeatInfo3.Add<int>("PageNo", 2);
            repeatInfo3.Add<int>("Side", 0);
            repeatInfo3.Add<int>("RepeatBlockX", 0);
            repeatInfo3.Add<int>("RepeatBlockY", 0);
            repeatInfo3.Add<int>("RepeatBlockWidth", 168377);
            repeatInfo3.Add<int>("RepeatBlockHeight", 238110);
            PropArray repeatInfo3Items = new PropArray { };
            // Copy of physicalPage3Item1: page 3 at Y 119055.
            PropDict repeatInfo3Item1 = new PropDict { };
            repeatInfo3Item1.Add<int>("ImpositionLayoutPageNo", 3);
            repeatInfo3Item1.Add<int>("PageNo", 3);
            repeatInfo3Item1.Add<int>("LayoutPageNo", 3);
            repeatInfo3Item1.Add<int>("No", 0);
            repeatInfo3Item1.Add<int>("Type", 0);
            repeatInfo3Item1.Add<int>("X", 0);
            repeatInfo3Item1.Add<int>("Y", 119055);
            repeatInfo3Item1.Add<int>("ImageX", -1);
            repeatInfo3Item1.Add<int>("ImageY", 119053);
            repeatInfo3Item1.Add<int>("ClipX", 0);
            repeatInfo3Item1.Add<int>("ClipY", 119055);
            repeatInfo3Item1.Add<int>("Width", 119055);
            repeatInfo3Item1.Add<int>("Height", 168377);
            repeatInfo3Item1.Add<int>("ImageWidth", 119059);
            repeatInfo3Item1.Add<int>("ImageHeight", 168379);
            repeatInfo3Item1.Add<int>("ClipWidth", 119055);
            repeatInfo3Item1.Add<int>("ClipHeight", 168377);
            repeatInfo3Item1.Add<int>("OffsetX", 0);
            repeatInfo3Item1.Add<int>("OffsetY", 0);
            repeatInfo3Item1.Add<int>("Angle", 90);
            repeatInfo3Items.Add<PropDict>(repeatInfo3Item1);
            // Copy of physicalPage3Item2: page 10 at Y 0.
            PropDict repeatInfo3Item2 = new PropDict { };
            repeatInfo3Item2.Add<int>("ImpositionLayoutPageNo", 10);
            repeatInfo3Item2.Add<int>("PageNo", 10);
            repeatInfo3Item2.Add<int>("LayoutPageNo", 10);
            repeatInfo3Item2.Add<int>("No", 0);
            repeatInfo3Item2.Add<int>("Type", 0);
            repeatInfo3Item2.Add<int>("X", 0);
            repeatInfo3Item2.Add<int>("Y", 0);
            repeatInfo3Item2.Add<int>("ImageX", -1);
            repeatInfo3Item2.Add<int>("ImageY", -2);
            repeatInfo3Item2.Add<int>("ClipX", 0);
            repeatInfo3Item2.Add<int>("ClipY", 0);
            repeatInfo3Item2.Add<int>("Width", 119055);
            repeatInfo3Item2.Add<int>("Height", 168377);
            repeatInfo3Item2.Add<int>("ImageWidth", 119059);
            repeatInfo3Item2.Add<int>("ImageHeight", 168379);
            repeatInfo3Item2.Add<int>("ClipWidth", 119055);
            repeatInfo3Item2.Add<int>("ClipHeight", 168377);
            repeatInfo3Item2.Add<int>("OffsetX", 0);
            repeatInfo3Item2.Add<int>("OffsetY", 0);
            repeatInfo3Item2.Add<int>("Angle", 90);
            repeatInfo3Items.Add<PropDict>(repeatInfo3Item2);
            repeatInfo3.Add<PropArray>("LogicalItemArray", repeatInfo3Items);
            repeatInfos.Add<PropDict>(repeatInfo3);
            // Back of sheet 2; matches physicalPage4, holding pages 4 and 9.
            PropDict repeatInfo4 = new PropDict { };
            repeatInfo4.Add<int>("PageNo", 2);
            repeatInfo4.Add<int>("Side", 1);
            repeatInfo4.Add<int>("RepeatBlockX", 0);
            repeatInfo4.Add<int>("RepeatBlockY", 0);
            repeatInfo4.Add<int>("RepeatBlockWidth", 168377);
            repeatInfo4.Add<int>("RepeatBlockHeight", 238110);
            PropArray repeatInfo4Items = new PropArray { };
            // Copy of physicalPage4Item1: page 4 at Y 0.
            PropDict repeatInfo4Item1 = new PropDict { };
            repeatInfo4Item1.Add<int>("ImpositionLayoutPageNo", 4);
            repeatInfo4Item1.Add<int>("PageNo", 4);
            repeatInfo4Item1.Add<int>("LayoutPageNo", 4);
            repeatInfo4Item1.Add<int>("No", 0);
            repeatInfo4Item1.Add<int>("Type", 0);
            repeatInfo4Item1.Add<int>("X", 0);
            repeatInfo4Item1.Add<int>("Y", 0);
            repeatInfo4Item1.Add<int>("ImageX", -1);
            repeatInfo4Item1.Add<int>("ImageY", -2);
            repeatInfo4Item1.Add<int>("ClipX", 0);
            repeatInfo4Item1.Add<int>("ClipY", 0);
            repeatInfo4Item1.Add<int>("Width", 119055);
            repeatInfo4Item1.Add<int>("Height", 168377);
            repeatInfo4Item1.Add<int>("ImageWidth", 119059);
            repeatInfo4Item1.Add<int>("ImageHeight", 168379);
            repeatInfo4Item1.Add<int>("ClipWidth", 119055);
            repeatInfo4Item1.Add<int>("ClipHeight", 168377);
            repeatInfo4Item1.Add<int>("OffsetX", 0);
            repeatInfo4Item1.Add<int>("OffsetY", 0);
            repeatInfo4Item1.Add<int>("Angle", 90);
            repeatInfo4Items.Add<PropDict>(repeatInfo4Item1);
            // Copy of physicalPage4Item2: page 9 at Y 119055.
            PropDict repeatInfo4Item2 = new PropDict { };
            repeatInfo4Item2.Add<int>("ImpositionLayoutPageNo", 9);
            repeatInfo4Item2.Add<int>("PageNo", 9);
            repeatInfo4Item2.Add<int>("LayoutPageNo", 9);
            repeatInfo4Item2.Add<int>("No", 0);
            repeatInfo4Item2.Add<int>("Type", 0);
            repeatInfo4Item2.Add<int>("X", 0);
            repeatInfo4Item2.Add<int>("Y", 119055);
            repeatInfo4Item2.Add<int>("ImageX", -1);
            repeatInfo4Item2.Add<int>("ImageY", 119053);
            repeatInfo4Item2.Add<int>("ClipX", 0);
            repeatInfo4Item2.Add<int>("ClipY", 119055);
            repeatInfo4Item2.Add<int>("Width", 119055);
            repeatInfo4Item2.Add<int>("Height", 168377);
            repeatInfo4Item2.Add<int>("ImageWidth", 119059);
            repeatInfo4Item2.Add<int>("ImageHeight", 168379);
            repeatInfo4Item2.Add<int>("ClipWidth", 119055);
            repeatInfo4Item2.Add<int>("ClipHeight", 168377);
            repeatInfo4Item2.Add<int>("OffsetX", 0);
            repeatInfo4Item2.Add<int>("OffsetY", 0);
            repeatInfo4Item2.Add<int>("Angle", 90);
            repeatInfo4Items.Add<PropDict>(repeatInfo4Item2);
            repeatInfo4.Add<PropArray>("LogicalItemArray", repeatInfo4Items);
            repeatInfos.Add<PropDict>(repeatInfo4);
            // Front of sheet 3; matches physicalPage5, holding pages 5 and 8.
            PropDict repeatInfo5 = new PropDict { };
            repeatInfo5.Add<int>("PageNo", 3);
            repeatInfo5.Add<int>("Side", 0);
            repeatInfo5.Add<int>("RepeatBlockX", 0);
            repeatInfo5.Add<int>("RepeatBlockY", 0);
            repeatInfo5.Add<int>("RepeatBlockWidth", 168377);
            repeatInfo5.Add<int>("RepeatBlockHeight", 238110);
            PropArray repeatInfo5Items = new PropArray { };
            // Copy of physicalPage5Item1: page 5 at Y 119055.
            PropDict repeatInfo5Item1 = new PropDict { };
            repeatInfo5Item1.Add<int>("ImpositionLayoutPageNo", 5);
            repeatInfo5Item1.Add<int>("PageNo", 5);
            repeatInfo5Item1.Add<int>("LayoutPageNo", 5);
            repeatInfo5Item1.Add<int>("No", 0);
            repeatInfo5Item1.Add<int>("Type", 0);
            repeatInfo5Item1.Add<int>("X", 0);
            repeatInfo5Item1.Add<int>("Y", 119055);
            repeatInfo5Item1.Add<int>("ImageX", -1);
            repeatInfo5Item1.Add<int>("ImageY", 119053);
            repeatInfo5Item1.Add<int>("ClipX", 0);
            repeatInfo5Item1.Add<int>("ClipY", 119055);
            repeatInfo5Item1.Add<int>("Width", 119055);
            repeatInfo5Item1.Add<int>("Height", 168377);
            repeatInfo5Item1.Add<int>("ImageWidth", 119059);
            repeatInfo5Item1.Add<int>("ImageHeight", 168379);
            repeatInfo5Item1.Add<int>("ClipWidth", 119055);
            repeatInfo5Item1.Add<int>("ClipHeight", 168377);
            repeatInfo5Item1.Add<int>("OffsetX", 0);
            repeatInfo5Item1.Add<int>("OffsetY", 0);
            repeatInfo5Item1.Add<int>("Angle", 90);
            repeatInfo5Items.Add<PropDict>(repeatInfo5Item1);
            // Copy of physicalPage5Item2: page 8 at Y 0.
            PropDict repeatInfo5Item2 = new PropDict { };
            repeatInfo5Item2.Add<int>("ImpositionLayoutPageNo", 8);
            repeatInfo5Item2.Add<int>("PageNo", 8);
            repeatInfo5Item2.Add<int>("LayoutPageNo", 8);
            repeatInfo5Item2.Add<int>("No", 0);
            repeatInfo5Item2.Add<int>("Type", 0);
            repeatInfo5Item2.Add<int>("X", 0);
            repeatInfo5Item2.Add<int>("Y", 0);
            repeatInfo5Item2.Add<int>("ImageX", -1);
            repeatInfo5Item2.Add<int>("ImageY", -2);
            repeatInfo5Item2.Add<int>("ClipX", 0);
            repeatInfo5Item2.Add<int>("ClipY", 0);
            repeatInfo5Item2.Add<int>("Width", 119055);
            repeatInfo5Item2.Add<int>("Height", 168377);
            repeatInfo5Item2.Add<int>("ImageWidth", 119059);
            repeatInfo5Item2.Add<int>("ImageHeight", 168379);
            repeatInfo5Item2.Add<int>("ClipWidth", 119055);
            repeatInfo5Item2.Add<int>("ClipHeight", 168377);
            repeatInfo5Item2.Add<int>("OffsetX", 0);
            repeatInfo5Item2.Add<int>("OffsetY", 0);
            repeatInfo5Item2.Add<int>("Angle", 90);
            repeatInfo5Items.Add<PropDict>(repeatInfo5Item2);
            repeatInfo5.Add<PropArray>("LogicalItemArray", repeatInfo5Items);
            repeatInfos.Add<PropDict>(repeatInfo5);
            // Back of sheet 3; matches physicalPage6, holding the middle pair, pages 6 and 7.
            PropDict repeatInfo6 = new PropDict { };
            repeatInfo6.Add<int>("PageNo", 3);
            repeatInfo6.Add<int>("Side", 1);
            repeatInfo6.Add<int>("RepeatBlockX", 0);
            repeatInfo6.Add<int>("RepeatBlockY", 0);
            repeatInfo6.Add<int>("RepeatBlockWidth", 168377);
            repeatInfo6.Add<int>("RepeatBlockHeight", 238110);
            PropArray repeatInfo6Items = new PropArray { };
            // Copy of physicalPage6Item1: page 6 at Y 0.
            PropDict repeatInfo6Item1 = new PropDict { };
            repeatInfo6Item1.Add<int>("ImpositionLayoutPageNo", 6);
            repeatInfo6Item1.Add<int>("PageNo", 6);
            repeatInfo6Item1.Add<int>("LayoutPageNo", 6);
            repeatInfo6Item1.Add<int>("No", 0);
            repeatInfo6Item1.Add<int>("Type", 0);
            repeatInfo6Item1.Add<int>("X", 0);
            repeatInfo6Item1.Add<int>("Y", 0);
            repeatInfo6Item1.Add<int>("ImageX", -1);
            repeatInfo6Item1.Add<int>("ImageY", -2);
            repeatInfo6Item1.Add<int>("ClipX", 0);
            repeatInfo6Item1.Add<int>("ClipY", 0);
            repeatInfo6Item1.Add<int>("Width", 119055);
            repeatInfo6Item1.Add<int>("Height", 168377);
            repeatInfo6Item1.Add<int>("ImageWidth", 119059);
            repeatInfo6Item1.Add<int>("ImageHeight", 168379);
            repeatInfo6Item1.Add<int>("ClipWidth", 119055);
            repeatInfo6Item1.Add<int>("ClipHeight", 168377);
            repeatInfo6Item1.Add<int>("OffsetX", 0);
            repeatInfo6Item1.Add<int>("OffsetY", 0);
            repeatInfo6Item1.Add<int>("Angle", 90);
            repeatInfo6Items.Add<PropDict>(repeatInfo6Item1);
            // Copy of physicalPage6Item2: page 7 at Y 119055.
            PropDict repeatInfo6Item2 = new PropDict { };
            repeatInfo6Item2.Add<int>("ImpositionLayoutPageNo", 7);
            repeatInfo6Item2.Add<int>("PageNo", 7);
            repeatInfo6Item2.Add<int>("LayoutPageNo", 7);
            repeatInfo6Item2.Add<int>("No", 0);
            repeatInfo6Item2.Add<int>("Type", 0);
            repeatInfo6Item2.Add<int>("X", 0);
            repeatInfo6Item2.Add<int>("Y", 119055);
            repeatInfo6Item2.Add<int>("ImageX", -1);
            repeatInfo6Item2.Add<int>("ImageY", 119053);
            repeatInfo6Item2.Add<int>("ClipX", 0);
            repeatInfo6Item2.Add<int>("ClipY", 119055);
            repeatInfo6Item2.Add<int>("Width", 119055);
            repeatInfo6Item2.Add<int>("Height", 168377);
            repeatInfo6Item2.Add<int>("ImageWidth", 119059);
            repeatInfo6Item2.Add<int>("ImageHeight", 168379);
            repeatInfo6Item2.Add<int>("ClipWidth", 119055);
            repeatInfo6Item2.Add<int>("ClipHeight", 168377);
            repeatInfo6Item2.Add<int>("OffsetX", 0);
            repeatInfo6Item2.Add<int>("OffsetY", 0);
            repeatInfo6Item2.Add<int>("Angle", 90);
            repeatInfo6Items.Add<PropDict>(repeatInfo6Item2);
            repeatInfo6.Add<PropArray>("LogicalItemArray", repeatInfo6Items);
            repeatInfos.Add<PropDict>(repeatInfo6);
            // Attached last, after PhysicalPageArray and the two booklet counts, which makes it
            // the tenth and final root key.
            dict.Add<PropArray>("BookletPreviewRepeatInfoArray", repeatInfos);
            // Returns the root; the caller receives the whole tree built above.
            return dict;
        }
    }
}
