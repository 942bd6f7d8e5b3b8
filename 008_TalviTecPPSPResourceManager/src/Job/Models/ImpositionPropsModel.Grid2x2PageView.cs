/*
 * Works out the two-by-two preview for one side of a four-page sheet and writes it into the
 * model's side-one or side-two preview fields. PageView_2x2 builds local arrays of 25 slots and
 * fills only slots 0 to 3, each with a shared orientation string, a left/top position and a
 * page-number string picked from the _page_num tables. It then copies all 25 slots out at the end.
 * The orientation follows FinishSheetDirection and FinishedRotate, while the page numbers come
 * from nested switches on BindFoldPrintType, Templates, FinishedRotate and, for fold type "6",
 * NupLayout. Along the way it sets the shared _SheetNum_X and _SheetNum_Y fields to 2, passes them
 * to SetPageMark, SetBackMark and SetBackSignature, and picks the colour patch and job information
 * entries for the side.
 */
using System;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.ResourceManager.Job.Models
{
  public partial class ImpositionPropsModel : PropsDialogModel
  {
    /// <summary>
    /// PageView_2x2 method
    /// </summary>
    private void PageView_2x2(int nSide)
    {
      // The 25 slots match the number of entries copied into the shared preview arrays at the end.
      // Only slots 0 to 3 are ever filled here, so slots 4 to 24 carry empty strings and zero
      // positions out and clear whatever those entries held before.
      string[] strPaper_Preview_Number = new string[25];
      string[] strPaper_Preview_Page = new string[25];
      double[] dLeft_Preview_Page = new double[25];
      double[] dTop_Preview_Page = new double[25];
      // Every branch of the direction check below assigns this, so the empty start value never
      // reaches the preview.
      string strOrient = "";

      // For Rotation angle 90
      int nRotationAngle = (int.Parse(Get<string>("RotationAngle"))) - 1;
      // RotationAngle is parsed with int.Parse, which throws on text that is not a whole number,
      // and lowered by one to give a table index; a value below zero is raised to zero. For
      // example "1" gives 0, "0" gives -1 and then 0, and "3" gives 2. In this method the result
      // is read only in branches where FinishedRotate is CCW0.
      if (nRotationAngle < 0)
      {
        nRotationAngle = 0;
      }

      // For Rotation angle 180, 270
      int rotate90 = 90;
      // These are fixed indices into the same _page_num tables, used instead of nRotationAngle in
      // many branches, so those slots ignore RotationAngle. Every table indexed through them must
      // hold more than 270 entries, or the lookup throws IndexOutOfRangeException.
      int rotate180 = 180;
      int rotate270 = 270;

      // Front 1 Back :2 2nup
      _SheetNum_X = 2;
      // Both counts are set before SetPageMark, SetBackMark and SetBackSignature below, which
      // receive them as arguments. The fields stay at 2 after the method returns.
      _SheetNum_Y = 2;

      // The initial values
      for (int i = 0; i < 25; i++)
      {
        // A new string array starts out full of nulls, so this loop turns every slot into an empty
        // string. The copy at the end then writes empty strings, not nulls, into slots that no
        // branch fills.
        strPaper_Preview_Number[i] = "";
        strPaper_Preview_Page[i] = "";
        dLeft_Preview_Page[i] = (double)0;
        dTop_Preview_Page[i] = (double)0;
      }

      // Determine position
      if (Get<CommonInfoEnum.COMM_FINISH_SHEET_DIRECTION>("FinishSheetDirection") == CommonInfoEnum.
            COMM_FINISH_SHEET_DIRECTION.PORTRAIT)
      {
        // The orientation index is 0 when both tests agree and 1 when they differ. V_L with CCW0
        // gives 0, V_L with any other rotation gives 1, another direction with CCW0 gives 1, and
        // another direction with another rotation gives 0.
        if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.
              UP)
        {
          strOrient = _page_orient[0];
        }
        else
        {
          strOrient = _page_orient[1];
        }
      }
      else
      {
        if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.COMM_FINISH_ROTATE.
              UP)
        {
          strOrient = _page_orient[1];
        }
        else
        {
          strOrient = _page_orient[0];
        }
      }

      // Two values needed: Orient and Position
      for (int i = 0; i < 4; i++)
      {
        // All four slots share the one orientation string; only the number strings set later tell
        // the slots apart.
        strPaper_Preview_Page[i] = strOrient;
        if (i < 2)
        {
          // Slots run row by row, left to right, 40 units apart from an origin of 89: slot 0 is at
          // (89, 89), slot 1 at (129, 89), slot 2 at (89, 129) and slot 3 at (129, 129). The
          // number branches below rely on this order, so even slots form the left column and slots
          // 0 and 1 form the top row.
          dLeft_Preview_Page[i] = (double)89 + (i * 40);
          dTop_Preview_Page[i] = (double)89;
        }
        else
        {
          // Subtracting 2 restarts the column count for the bottom row, so slot 2 lands under slot
          // 0 and slot 3 under slot 1.
          dLeft_Preview_Page[i] = (double)89 + ((i - 2) * 40);
          dTop_Preview_Page[i] = (double)129;
        }
      }

      // Page Mark
      SetPageMark(nSide, _SheetNum_X, _SheetNum_Y);

      // PDL don't return Skip Back Mark, so need to force it off
      if (! Get<bool>("BackMark"))
      {
        SetBackMark(0, 0);
      }
      else
      {
        // With the flag set, the back mark gets the same 2 by 2 counts as the page mark.
        SetBackMark(_SheetNum_X, _SheetNum_Y);
      }

      // BackSignature follows the same rule as BackMark: zero counts when the flag is off, and the
      // 2 by 2 counts when it is on.
      if (!Get<bool>("BackSignature"))
      {
        SetBackSignature(0, 0);
      }
      else
      {
        SetBackSignature(_SheetNum_X, _SheetNum_Y);
      }

      // Only nSide equal to 1 takes the side-one path, which returns early. Any other value,
      // including 0 or 3, is treated as side two and ends in the copy into the side-two fields.
      if (nSide == 1)
      {
        // ColorPatch
        _Preview_Side1_ColorPatch = _ColorPatch[0];
        // Side one starts with entry 0 for both the colour patch and the job information, whatever
        // the imposition flags say. The only place on this side that reads those flags is
        // BindFoldPrintType "4" with Templates "0".
        _Preview_Side1_JobInfo = _JobInfo[0];

        // BindFoldPrintType and Templates are compared as strings. A value with no case here, such
        // as BindFoldPrintType "5", or Templates "2" under type "0", leaves all four numbers
        // empty, while the orientation and positions set above still go out.
        switch (Get<string>("BindFoldPrintType"))
        {
          case "0":
          case "2":
            switch (Get<string>("Templates"))
            {
              case "0":
                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.
                      COMM_FINISH_ROTATE.UP)
                {
                  // With CCW0 the tables are split by column: i % 2 == 0 picks slots 0 and 2, the
                  // left column, for _page_num04, and slots 1 and 3 get _page_num01. Both are read
                  // at the RotationAngle index.
                  for (int i = 0; i < 4; i++)
                  {
                    if (i % 2 == 0)
                    {
                      strPaper_Preview_Number[i] = _page_num04[nRotationAngle];
                    }
                    else
                    {
                      strPaper_Preview_Number[i] = _page_num01[nRotationAngle];
                    }
                  }
                }
                else
                {
                  // With any other rotation the split turns from columns to rows. i < 2 gives the
                  // top row _page_num04 and the bottom row _page_num01, both at the fixed index
                  // 90, so RotationAngle has no effect here.
                  for (int i = 0; i < 4; i++)
                  {
                    if (i < 2)
                    {
                      strPaper_Preview_Number[i] = _page_num04[rotate90];
                    }
                    else
                    {
                      strPaper_Preview_Number[i] = _page_num01[rotate90];
                    }
                  }
                }
                break;
              case "1":
                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.
                      COMM_FINISH_ROTATE.UP)
                {
                  // Here the top row is read at the fixed index 180 and the bottom row at the
                  // RotationAngle index, so changing RotationAngle moves only slots 2 and 3.
                  strPaper_Preview_Number[0] = _page_num05[rotate180];
                  strPaper_Preview_Number[1] = _page_num04[rotate180];
                  strPaper_Preview_Number[2] = _page_num08[nRotationAngle];
                  strPaper_Preview_Number[3] = _page_num01[nRotationAngle];
                }
                else
                {
                  // Without CCW0 the index alternates by column instead: slots 0 and 2 use 90, and
                  // slots 1 and 3 use 270.
                  strPaper_Preview_Number[0] = _page_num08[rotate90];
                  strPaper_Preview_Number[1] = _page_num05[rotate270];
                  strPaper_Preview_Number[2] = _page_num01[rotate90];
                  strPaper_Preview_Number[3] = _page_num04[rotate270];
                }
                break;
              case "4":
                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.
                      COMM_FINISH_ROTATE.UP)
                {
                  // Template "4" reads four different tables, with all slots at the RotationAngle
                  // index under CCW0 and all at 90 otherwise. The two branches also differ in
                  // which table lands in which slot.
                  strPaper_Preview_Number[0] = _page_num07[nRotationAngle];
                  strPaper_Preview_Number[1] = _page_num01[nRotationAngle];
                  strPaper_Preview_Number[2] = _page_num08[nRotationAngle];
                  strPaper_Preview_Number[3] = _page_num02[nRotationAngle];
                }
                else
                {
                  strPaper_Preview_Number[0] = _page_num08[rotate90];
                  strPaper_Preview_Number[1] = _page_num07[rotate90];
                  strPaper_Preview_Number[2] = _page_num02[rotate90];
                  strPaper_Preview_Number[3] = _page_num01[rotate90];
                }
                break;
            }

            // This break ends the BindFoldPrintType case; the inner break only leaves the
            // Templates switch.
            break;

          // Bind on Long and Short Edge
          case "1":
          // For templates "0" and "1", cases "1" and "3" read the same tables in the same slots as
          // "0" and "2", but with other indices. For template "0", the CCW0 branch uses 180
          // instead of RotationAngle and the other branch uses 270 instead of 90.
          case "3":
            switch (Get<string>("Templates"))
            {
              case "0":
                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.
                      COMM_FINISH_ROTATE.UP)
                {
                  for (int i = 0; i < 4; i++)
                  {
                    if (i % 2 == 0)
                    {
                      strPaper_Preview_Number[i] = _page_num04[rotate180];
                    }
                    else
                    {
                      strPaper_Preview_Number[i] = _page_num01[rotate180];
                    }
                  }
                }
                else
                {
                  for (int i = 0; i < 4; i++)
                  {
                    if (i < 2)
                    {
                      strPaper_Preview_Number[i] = _page_num04[rotate270];
                    }
                    else
                    {
                      strPaper_Preview_Number[i] = _page_num01[rotate270];
                    }
                  }
                }
                break;
              case "1":
                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.
                      COMM_FINISH_ROTATE.UP)
                {
                  // Compared with cases "0" and "2", the rows swap indices: the top row now
                  // follows RotationAngle and the bottom row is fixed at 180.
                  strPaper_Preview_Number[0] = _page_num05[nRotationAngle];
                  strPaper_Preview_Number[1] = _page_num04[nRotationAngle];
                  strPaper_Preview_Number[2] = _page_num08[rotate180];
                  strPaper_Preview_Number[3] = _page_num01[rotate180];
                }
                else
                {
                  // The column pattern is reversed as well: slots 0 and 2 use 270, and slots 1 and
                  // 3 use 90.
                  strPaper_Preview_Number[0] = _page_num08[rotate270];
                  strPaper_Preview_Number[1] = _page_num05[rotate90];
                  strPaper_Preview_Number[2] = _page_num01[rotate270];
                  strPaper_Preview_Number[3] = _page_num04[rotate90];
                }
                break;
              case "4":
                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.
                      COMM_FINISH_ROTATE.UP)
                {
                  // Template "4" here ignores RotationAngle entirely, using 180 under CCW0 and 270
                  // otherwise. It also places the four tables in a different order from cases "0"
                  // and "2".
                  strPaper_Preview_Number[0] = _page_num08[rotate180];
                  strPaper_Preview_Number[1] = _page_num02[rotate180];
                  strPaper_Preview_Number[2] = _page_num07[rotate180];
                  strPaper_Preview_Number[3] = _page_num01[rotate180];
                }
                else
                {
                  strPaper_Preview_Number[0] = _page_num07[rotate270];
                  strPaper_Preview_Number[1] = _page_num08[rotate270];
                  strPaper_Preview_Number[2] = _page_num01[rotate270];
                  strPaper_Preview_Number[3] = _page_num02[rotate270];
                }
                break;
            }
            break;

          // Z-Fold length/short edge
          case "4":
            // Only Templates "0" turns on the imposition colour patch and job information for side
            // one; every other template keeps entry 0. Unlike the switch statements elsewhere,
            // calling Equals would throw if Get returned null.
            if (Get<string>("Templates").Equals("0"))
            {
              // Flag off selects entry 0 and flag on selects entry 1, the same mapping that side
              // two uses.
              if (!Get<bool>("ImpositionColorPatch"))
              {
                _Preview_Side1_ColorPatch = _ColorPatch[0];
              }
              else
              {
                _Preview_Side1_ColorPatch = _ColorPatch[1];
              }
              if (!Get<bool>("ImpositionJobInformation"))
              {
                _Preview_Side1_JobInfo = _JobInfo[0];
              }
              else
              {
                _Preview_Side1_JobInfo = _JobInfo[1];
              }
            }
            else
            {
              // Other templates reassign entry 0, matching the default set when the side-one path
              // began.
              _Preview_Side1_ColorPatch = _ColorPatch[0];
              _Preview_Side1_JobInfo = _JobInfo[0];
            }

            // The numbers here do not depend on Templates. All four slots show _page_num01, at the
            // RotationAngle index under CCW0 and at 90 otherwise.
            if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.
                  COMM_FINISH_ROTATE.UP)
            {
              for (int i = 0; i < 4; i++)
              {
                strPaper_Preview_Number[i] = _page_num01[nRotationAngle];
              }
            }
            else
            {
              for (int i = 0; i < 4; i++)
              {
                strPaper_Preview_Number[i] = _page_num01[rotate90];
              }
            }
            break;

          // Accordian Z-Fold
          case "6":
            // Templates "0" and "1" share one ordering, and "2" and "3" share another. Any other
            // template leaves the numbers empty.
            switch (Get<string>("Templates"))
            {
              // Z-Fold length/short edge
              case "0":
              case "1":
                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.
                      COMM_FINISH_ROTATE.UP)
                {
                  // The enum is cast to uint and then to text, so the cases match its underlying
                  // number, "1" to "4", not its name. A layout outside that range matches no case
                  // and leaves the numbers empty.
                  switch (((uint)Get<CommonInfoEnum.COMM_N_UP_LAYOUT>("NupLayout")).ToString())
                  {
                    case "1":
                      // Read against the slot positions, layout "1" places tables 01 to 04 row by
                      // row and layout "2" column by column, with 01 and 02 down the left column.
                      // Layout "3" goes row by row from the right, and layout "4" column by column
                      // from the right.
                      strPaper_Preview_Number[0] = _page_num01[nRotationAngle];
                      strPaper_Preview_Number[1] = _page_num02[nRotationAngle];
                      strPaper_Preview_Number[2] = _page_num03[nRotationAngle];
                      strPaper_Preview_Number[3] = _page_num04[nRotationAngle];
                      break;
                    case "2":
                      strPaper_Preview_Number[0] = _page_num01[nRotationAngle];
                      strPaper_Preview_Number[1] = _page_num03[nRotationAngle];
                      strPaper_Preview_Number[2] = _page_num02[nRotationAngle];
                      strPaper_Preview_Number[3] = _page_num04[nRotationAngle];
                      break;
                    case "3":
                      strPaper_Preview_Number[0] = _page_num02[nRotationAngle];
                      strPaper_Preview_Number[1] = _page_num01[nRotationAngle];
                      strPaper_Preview_Number[2] = _page_num04[nRotationAngle];
                      strPaper_Preview_Number[3] = _page_num03[nRotationAngle];
                      break;
                    case "4":
                    strPaper_Preview_Number[0] = _page_num03[nRotationAngle];
                    strPaper_Preview_Number[1] = _page_num01[nRotationAngle];
                    strPaper_Preview_Number[2] = _page_num04[nRotationAngle];
                    strPaper_Preview_Number[3] = _page_num02[nRotationAngle];
                    break;
                  }
                }
                else
                {
                  // Without CCW0 every slot is read at index 90, and the layouts map to other
                  // orders. Layout "1" gives the arrangement of CCW0 layout "4", layout "2" that
                  // of CCW0 layout "3", and layout "4" the reverse of CCW0 layout "1".
                  switch (((uint)Get<CommonInfoEnum.COMM_N_UP_LAYOUT>("NupLayout")).ToString())
                  {
                    case "1":
                      strPaper_Preview_Number[0] = _page_num03[rotate90];
                      strPaper_Preview_Number[1] = _page_num01[rotate90];
                      strPaper_Preview_Number[2] = _page_num04[rotate90];
                      strPaper_Preview_Number[3] = _page_num02[rotate90];
                      break;
                    case "2":
                      strPaper_Preview_Number[0] = _page_num02[rotate90];
                      strPaper_Preview_Number[1] = _page_num01[rotate90];
                      strPaper_Preview_Number[2] = _page_num04[rotate90];
                      strPaper_Preview_Number[3] = _page_num03[rotate90];
                      break;
                    case "3":
                      // For example, layout "3" puts table 04 top left, 02 top right, 03 bottom
                      // left and 01 bottom right.
                      strPaper_Preview_Number[0] = _page_num04[rotate90];
                      strPaper_Preview_Number[1] = _page_num02[rotate90];
                      strPaper_Preview_Number[2] = _page_num03[rotate90];
                      strPaper_Preview_Number[3] = _page_num01[rotate90];
                      break;
                    case "4":
                    strPaper_Preview_Number[0] = _page_num04[rotate90];
                    strPaper_Preview_Number[1] = _page_num03[rotate90];
                    strPaper_Preview_Number[2] = _page_num02[rotate90];
                    strPaper_Preview_Number[3] = _page_num01[rotate90];
                    break;
                  }
                }
                break;

              // C-Fold length/short edge
              case "2":
              case "3":
                // Templates "2" and "3" use the odd tables 01, 03, 05 and 07 in the same slot
                // patterns as templates "0" and "1" above, in both rotation branches. Table 03
                // stands where 02 stood, 05 where 03 stood and 07 where 04 stood, so CCW0 layout
                // "1" runs 01, 03, 05, 07 row by row.
                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.
                      COMM_FINISH_ROTATE.UP)
                {
                  switch (((uint)Get<CommonInfoEnum.COMM_N_UP_LAYOUT>("NupLayout")).ToString())
                  {
                    case "1":
                      strPaper_Preview_Number[0] = _page_num01[nRotationAngle];
                      strPaper_Preview_Number[1] = _page_num03[nRotationAngle];
                      strPaper_Preview_Number[2] = _page_num05[nRotationAngle];
                      strPaper_Preview_Number[3] = _page_num07[nRotationAngle];
                      break;
                    case "2":
                      strPaper_Preview_Number[0] = _page_num01[nRotationAngle];
                      strPaper_Preview_Number[1] = _page_num05[nRotationAngle];
                      strPaper_Preview_Number[2] = _page_num03[nRotationAngle];
                      strPaper_Preview_Number[3] = _page_num07[nRotationAngle];
                      break;
                    case "3":
                      strPaper_Preview_Number[0] = _page_num03[nRotationAngle];
                      strPaper_Preview_Number[1] = _page_num01[nRotationAngle];
                      strPaper_Preview_Number[2] = _page_num07[nRotationAngle];
                      strPaper_Preview_Number[3] = _page_num05[nRotationAngle];
                      break;
                    case "4":
                      strPaper_Preview_Number[0] = _page_num05[nRotationAngle];
                      strPaper_Preview_Number[1] = _page_num01[nRotationAngle];
                      strPaper_Preview_Number[2] = _page_num07[nRotationAngle];
                      strPaper_Preview_Number[3] = _page_num03[nRotationAngle];
                      break;
                  }
                }
                else
                {
                  switch (((uint)Get<CommonInfoEnum.COMM_N_UP_LAYOUT>("NupLayout")).ToString())
                  {
                    case "1":
                      // As with templates "0" and "1", this branch reads every table at 90.
                      strPaper_Preview_Number[0] = _page_num05[rotate90];
                      strPaper_Preview_Number[1] = _page_num01[rotate90];
                      strPaper_Preview_Number[2] = _page_num07[rotate90];
                      strPaper_Preview_Number[3] = _page_num03[rotate90];
                      break;
                    case "2":
                      strPaper_Preview_Number[0] = _page_num03[rotate90];
                      strPaper_Preview_Number[1] = _page_num01[rotate90];
                      strPaper_Preview_Number[2] = _page_num07[rotate90];
                      strPaper_Preview_Number[3] = _page_num05[rotate90];
                      break;
                    case "3":
                      strPaper_Preview_Number[0] = _page_num07[rotate90];
                      strPaper_Preview_Number[1] = _page_num03[rotate90];
                      strPaper_Preview_Number[2] = _page_num05[rotate90];
                      strPaper_Preview_Number[3] = _page_num01[rotate90];
                      break;
                    case "4":
                      strPaper_Preview_Number[0] = _page_num07[rotate90];
                      strPaper_Preview_Number[1] = _page_num05[rotate90];
                      strPaper_Preview_Number[2] = _page_num03[rotate90];
                      strPaper_Preview_Number[3] = _page_num01[rotate90];
                      break;
                  }
                }
                break;
            }
            break;

          // Type "7" repeats orderings of type "6" without consulting NupLayout, in both rotation
          // branches. Template "0" matches type "6" templates "0"/"1" with layout "1", and
          // templates "1" and "2" match templates "2"/"3" with layout "1". Other templates leave
          // the numbers empty.
          case "7":
            switch (Get<string>("Templates"))
            {
              case "0":
                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.
                      COMM_FINISH_ROTATE.UP)
                {
                  strPaper_Preview_Number[0] = _page_num01[nRotationAngle];
                  strPaper_Preview_Number[1] = _page_num02[nRotationAngle];
                  strPaper_Preview_Number[2] = _page_num03[nRotationAngle];
                  strPaper_Preview_Number[3] = _page_num04[nRotationAngle];
                }
                else
                {
                  strPaper_Preview_Number[0] = _page_num03[rotate90];
                  strPaper_Preview_Number[1] = _page_num01[rotate90];
                  strPaper_Preview_Number[2] = _page_num04[rotate90];
                  strPaper_Preview_Number[3] = _page_num02[rotate90];
                }
                break;
              case "1":
              case "2":
                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.
                      COMM_FINISH_ROTATE.UP)
                {
                  strPaper_Preview_Number[0] = _page_num01[nRotationAngle];
                  strPaper_Preview_Number[1] = _page_num03[nRotationAngle];
                  strPaper_Preview_Number[2] = _page_num05[nRotationAngle];
                  strPaper_Preview_Number[3] = _page_num07[nRotationAngle];
                }
                else
                {
                  strPaper_Preview_Number[0] = _page_num05[rotate90];
                  strPaper_Preview_Number[1] = _page_num01[rotate90];
                  strPaper_Preview_Number[2] = _page_num07[rotate90];
                  strPaper_Preview_Number[3] = _page_num03[rotate90];
                }
                break;
            }
            break;
        }

        // Refresh preview
        for (int i = 0; i < 25; i++)
        {
          // Copying all 25 slots also clears slots 4 to 24 of the side-one fields. Each of these
          // fields must hold at least 25 entries, or the copy throws IndexOutOfRangeException.
          _Preview_Side1_Number[i] = strPaper_Preview_Number[i];
          _Preview_Side1_Page[i] = strPaper_Preview_Page[i];
          _Preview_Side1_Page_Left[i] = dLeft_Preview_Page[i];
          _Preview_Side1_Page_Top[i] = dTop_Preview_Page[i];
        }

        // Returning here keeps side one from falling through to the side-two copy below.
        return;
      }
      else
      {
        // Unlike side one, side two takes its colour patch and job information from the imposition
        // flags for every type and template: entry 1 when a flag is set and entry 0 when not. Only
        // BindFoldPrintType "4" with Templates "0" puts both back to entry 0.
        if (Get<bool>("ImpositionColorPatch"))
        {
          _Preview_Side2_ColorPatch = _ColorPatch[1];
        }
        else
        {
          _Preview_Side2_ColorPatch = _ColorPatch[0];
        }

        // Job Information
        if (Get<bool>("ImpositionJobInformation"))
        {
          _Preview_Side2_JobInfo = _JobInfo[1];
        }
        else
        {
          _Preview_Side2_JobInfo = _JobInfo[0];
        }

        // The back side often reuses the front's slot patterns with other tables, and in several
        // branches its fixed index differs. For example, with type "0" or "2" and template "0",
        // the rotated branch reads 270 where the front reads 90.
        switch (Get<string>("BindFoldPrintType"))
        {
          // Bind on Short Edge
          case "0":
          case "2":
            switch (Get<string>("Templates"))
            {
              case "0":
                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.
                      COMM_FINISH_ROTATE.UP)
                {
                  for (int i = 0; i < 4; i++)
                  {
                    if (i % 2 == 0)
                    {
                      // Under CCW0 the left column shows _page_num02 and the right column
                      // _page_num03, at the RotationAngle index.
                      strPaper_Preview_Number[i] = _page_num02[nRotationAngle];
                    }
                    else
                    {
                      strPaper_Preview_Number[i] = _page_num03[nRotationAngle];
                    }
                  }
                }
                else
                {
                  // The rotated branch splits by row at the fixed index 270: the top row gets
                  // _page_num03 and the bottom row _page_num02.
                  for (int i = 0; i < 4; i++)
                  {
                    if (i < 2)
                    {
                      strPaper_Preview_Number[i] = _page_num03[rotate270];
                    }
                    else
                    {
                      strPaper_Preview_Number[i] = _page_num02[rotate270];
                    }
                  }
                }
                break;
              case "1":
                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.
                      COMM_FINISH_ROTATE.UP)
                {
                  // As on the front, the top row is fixed at 180 and the bottom row follows
                  // RotationAngle. The rotated branch uses 90 for slots 0 and 2 and 270 for slots
                  // 1 and 3.
                  strPaper_Preview_Number[0] = _page_num03[rotate180];
                  strPaper_Preview_Number[1] = _page_num06[rotate180];
                  strPaper_Preview_Number[2] = _page_num02[nRotationAngle];
                  strPaper_Preview_Number[3] = _page_num07[nRotationAngle];
                }
                else
                {
                  strPaper_Preview_Number[0] = _page_num06[rotate90];
                  strPaper_Preview_Number[1] = _page_num07[rotate270];
                  strPaper_Preview_Number[2] = _page_num03[rotate90];
                  strPaper_Preview_Number[3] = _page_num02[rotate270];
                }
                break;
              case "4":
                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.
                      COMM_FINISH_ROTATE.UP)
                {
                  // Template "4" follows RotationAngle under CCW0 but is fixed at 270 otherwise,
                  // where the front side's matching branch uses 90.
                  strPaper_Preview_Number[0] = _page_num03[nRotationAngle];
                  strPaper_Preview_Number[1] = _page_num05[nRotationAngle];
                  strPaper_Preview_Number[2] = _page_num04[nRotationAngle];
                  strPaper_Preview_Number[3] = _page_num06[nRotationAngle];
                }
                else
                {
                  strPaper_Preview_Number[0] = _page_num05[rotate270];
                  strPaper_Preview_Number[1] = _page_num06[rotate270];
                  strPaper_Preview_Number[2] = _page_num03[rotate270];
                  strPaper_Preview_Number[3] = _page_num04[rotate270];
                }
                break;
            }
            break;

          // Bind on Short and Long Edge
          case "1":
          // For template "0" in cases "1" and "3", the back uses 180 under CCW0 like the front.
          // Its rotated branch reads 90, where the front reads 270.
          case "3":
            switch (Get<string>("Templates"))
            {
              case "0":
                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.
                      COMM_FINISH_ROTATE.UP)
                {
                  for (int i = 0; i < 4; i++)
                  {
                    if (i % 2 == 0)
                    {
                      strPaper_Preview_Number[i] = _page_num02[rotate180];
                    }
                    else
                    {
                      strPaper_Preview_Number[i] = _page_num03[rotate180];
                    }
                  }
                }
                else
                {
                  for (int i = 0; i < 4; i++)
                  {
                    if (i < 2)
                    {
                      strPaper_Preview_Number[i] = _page_num03[rotate90];
                    }
                    else
                    {
                      strPaper_Preview_Number[i] = _page_num02[rotate90];
                    }
                  }
                }
                break;
              case "1":
                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.
                      COMM_FINISH_ROTATE.UP)
                {
                  // Here the top row follows RotationAngle and the bottom row is fixed at 180. The
                  // rotated branch gives slots 0 and 2 index 270 and slots 1 and 3 index 90.
                  strPaper_Preview_Number[0] = _page_num03[nRotationAngle];
                  strPaper_Preview_Number[1] = _page_num06[nRotationAngle];
                  strPaper_Preview_Number[2] = _page_num02[rotate180];
                  strPaper_Preview_Number[3] = _page_num07[rotate180];
                }
                else
                {
                  strPaper_Preview_Number[0] = _page_num06[rotate270];
                  strPaper_Preview_Number[1] = _page_num07[rotate90];
                  strPaper_Preview_Number[2] = _page_num03[rotate270];
                  strPaper_Preview_Number[3] = _page_num02[rotate90];
                }
                break;
              case "4":
                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.
                      COMM_FINISH_ROTATE.UP)
                {
                  // Template "4" ignores RotationAngle: every slot reads 180 under CCW0 and 90
                  // otherwise.
                  strPaper_Preview_Number[0] = _page_num04[rotate180];
                  strPaper_Preview_Number[1] = _page_num06[rotate180];
                  strPaper_Preview_Number[2] = _page_num03[rotate180];
                  strPaper_Preview_Number[3] = _page_num05[rotate180];
                }
                else
                {
                  strPaper_Preview_Number[0] = _page_num06[rotate90];
                  strPaper_Preview_Number[1] = _page_num05[rotate90];
                  strPaper_Preview_Number[2] = _page_num04[rotate90];
                  strPaper_Preview_Number[3] = _page_num03[rotate90];
                }
                break;
            }
            break;

          // Z-Fold length/short edge
          case "4":
            // Templates "0" resets both side-two marks to entry 0 and sets no numbers, so the back
            // preview of that template shows empty numbers. Templates "1" and "2" show _page_num02
            // in all four slots.
            switch (Get<string>("Templates"))
            {
              case "0":
                _Preview_Side2_ColorPatch = _ColorPatch[0];
                _Preview_Side2_JobInfo = _JobInfo[0];
                break;
              case "1":
                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.
                      COMM_FINISH_ROTATE.UP)
                {
                  // Template "1" follows RotationAngle under CCW0 and is fixed at 270 otherwise;
                  // template "2" below uses 180 and 90 instead.
                  for (int i = 0; i < 4; i++)
                  {
                    strPaper_Preview_Number[i] = _page_num02[nRotationAngle];
                  }
                }
                else
                {
                  for (int i = 0; i < 4; i++)
                  {
                    strPaper_Preview_Number[i] = _page_num02[rotate270];
                  }
                }
                break;
              case "2":
                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.
                      COMM_FINISH_ROTATE.UP)
                {
                  for (int i = 0; i < 4; i++)
                  {
                    strPaper_Preview_Number[i] = _page_num02[rotate180];
                  }
                }
                else
                {
                  for (int i = 0; i < 4; i++)
                  {
                    strPaper_Preview_Number[i] = _page_num02[rotate90];
                  }
                }
                break;
            }
            break;

          // Accordian Z-Fold 
          case "6":
            // The back side has no case for template "0", which therefore shows empty numbers.
            // Template "1" reads tables 05 to 08, while templates "2" and "3" read the even tables
            // 02, 04, 06 and 08.
            switch (Get<string>("Templates"))
            {
              // Z-Fold length/short edge
              case "1":
                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.
                      COMM_FINISH_ROTATE.UP)
                {
                  switch (((uint)Get<CommonInfoEnum.COMM_N_UP_LAYOUT>("NupLayout")).ToString())
                  {
                    case "1":
                      // Under CCW0 the four layouts follow the front's patterns for templates "0"
                      // and "1", with 05 to 08 in place of 01 to 04. Layout "1" goes row by row,
                      // "2" column by column, "3" row by row from the right and "4" column by
                      // column from the right.
                      strPaper_Preview_Number[0] = _page_num05[nRotationAngle];
                      strPaper_Preview_Number[1] = _page_num06[nRotationAngle];
                      strPaper_Preview_Number[2] = _page_num07[nRotationAngle];
                      strPaper_Preview_Number[3] = _page_num08[nRotationAngle];
                      break;
                    case "2":
                      strPaper_Preview_Number[0] = _page_num05[nRotationAngle];
                      strPaper_Preview_Number[1] = _page_num07[nRotationAngle];
                      strPaper_Preview_Number[2] = _page_num06[nRotationAngle];
                      strPaper_Preview_Number[3] = _page_num08[nRotationAngle];
                      break;
                    case "3":
                      strPaper_Preview_Number[0] = _page_num06[nRotationAngle];
                      strPaper_Preview_Number[1] = _page_num05[nRotationAngle];
                      strPaper_Preview_Number[2] = _page_num08[nRotationAngle];
                      strPaper_Preview_Number[3] = _page_num07[nRotationAngle];
                      break;
                    case "4":
                      strPaper_Preview_Number[0] = _page_num07[nRotationAngle];
                      strPaper_Preview_Number[1] = _page_num05[nRotationAngle];
                      strPaper_Preview_Number[2] = _page_num08[nRotationAngle];
                      strPaper_Preview_Number[3] = _page_num06[nRotationAngle];
                      break;
                  }
                }
                else
                {
                  switch (((uint)Get<CommonInfoEnum.COMM_N_UP_LAYOUT>("NupLayout")).ToString())
                  {
                    case "1":
                      // The rotated branch reads every slot at 270. Layout "1" puts 06 top left,
                      // 08 top right, 05 bottom left and 07 bottom right.
                      strPaper_Preview_Number[0] = _page_num06[rotate270];
                      strPaper_Preview_Number[1] = _page_num08[rotate270];
                      strPaper_Preview_Number[2] = _page_num05[rotate270];
                      strPaper_Preview_Number[3] = _page_num07[rotate270];
                      break;
                    case "2":
                      strPaper_Preview_Number[0] = _page_num07[rotate270];
                      strPaper_Preview_Number[1] = _page_num08[rotate270];
                      strPaper_Preview_Number[2] = _page_num05[rotate270];
                      strPaper_Preview_Number[3] = _page_num06[rotate270];
                      break;
                    case "3":
                      strPaper_Preview_Number[0] = _page_num05[rotate270];
                      strPaper_Preview_Number[1] = _page_num07[rotate270];
                      strPaper_Preview_Number[2] = _page_num06[rotate270];
                      strPaper_Preview_Number[3] = _page_num08[rotate270];
                      break;
                    case "4":
                      strPaper_Preview_Number[0] = _page_num05[rotate270];
                      strPaper_Preview_Number[1] = _page_num06[rotate270];
                      strPaper_Preview_Number[2] = _page_num07[rotate270];
                      strPaper_Preview_Number[3] = _page_num08[rotate270];
                      break;
                  }
                }
                break;

              // C-Fold length/short edge
              case "2":
                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.
                      COMM_FINISH_ROTATE.UP)
                {
                  switch (((uint)Get<CommonInfoEnum.COMM_N_UP_LAYOUT>("NupLayout")).ToString())
                  {
                    case "1":
                      // Under CCW0, template "2" follows RotationAngle. Layout "1" places 04 and
                      // 02 in the top row and 08 and 06 in the bottom row.
                      strPaper_Preview_Number[0] = _page_num04[nRotationAngle];
                      strPaper_Preview_Number[1] = _page_num02[nRotationAngle];
                      strPaper_Preview_Number[2] = _page_num08[nRotationAngle];
                      strPaper_Preview_Number[3] = _page_num06[nRotationAngle];
                      break;
                    case "2":
                      strPaper_Preview_Number[0] = _page_num06[nRotationAngle];
                      strPaper_Preview_Number[1] = _page_num02[nRotationAngle];
                      strPaper_Preview_Number[2] = _page_num08[nRotationAngle];
                      strPaper_Preview_Number[3] = _page_num04[nRotationAngle];
                      break;
                    case "3":
                      strPaper_Preview_Number[0] = _page_num02[nRotationAngle];
                      strPaper_Preview_Number[1] = _page_num04[nRotationAngle];
                      strPaper_Preview_Number[2] = _page_num06[nRotationAngle];
                      strPaper_Preview_Number[3] = _page_num08[nRotationAngle];
                      break;
                    case "4":
                      strPaper_Preview_Number[0] = _page_num02[nRotationAngle];
                      strPaper_Preview_Number[1] = _page_num06[nRotationAngle];
                      strPaper_Preview_Number[2] = _page_num04[nRotationAngle];
                      strPaper_Preview_Number[3] = _page_num08[nRotationAngle];
                      break;
                  }
                }
                else
                {
                  switch (((uint)Get<CommonInfoEnum.COMM_N_UP_LAYOUT>("NupLayout")).ToString())
                  {
                    case "1":
                      // The rotated branch reads every slot at 270.
                      strPaper_Preview_Number[0] = _page_num02[rotate270];
                      strPaper_Preview_Number[1] = _page_num06[rotate270];
                      strPaper_Preview_Number[2] = _page_num04[rotate270];
                      strPaper_Preview_Number[3] = _page_num08[rotate270];
                      break;
                    case "2":
                      strPaper_Preview_Number[0] = _page_num02[rotate270];
                      strPaper_Preview_Number[1] = _page_num04[rotate270];
                      strPaper_Preview_Number[2] = _page_num06[rotate270];
                      strPaper_Preview_Number[3] = _page_num08[rotate270];
                      break;
                    case "3":
                      strPaper_Preview_Number[0] = _page_num04[rotate270];
                      strPaper_Preview_Number[1] = _page_num08[rotate270];
                      strPaper_Preview_Number[2] = _page_num02[rotate270];
                      strPaper_Preview_Number[3] = _page_num06[rotate270];
                      break;
                    case "4":
                      strPaper_Preview_Number[0] = _page_num06[rotate270];
                      strPaper_Preview_Number[1] = _page_num08[rotate270];
                      strPaper_Preview_Number[2] = _page_num02[rotate270];
                      strPaper_Preview_Number[3] = _page_num04[rotate270];
                      break;
                  }
                }
                break;

              // S-Fold length/short edge
              case "3":
                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.
                      COMM_FINISH_ROTATE.UP)
                {
                  switch (((uint)Get<CommonInfoEnum.COMM_N_UP_LAYOUT>("NupLayout")).ToString())
                  {
                    case "1":
                      // For each layout and rotation branch, template "3" places the same tables
                      // in the same slots as template "2", but at fixed indices. It uses 180 here
                      // instead of RotationAngle, and 90 in the rotated branch instead of 270.
                      strPaper_Preview_Number[0] = _page_num04[rotate180];
                      strPaper_Preview_Number[1] = _page_num02[rotate180];
                      strPaper_Preview_Number[2] = _page_num08[rotate180];
                      strPaper_Preview_Number[3] = _page_num06[rotate180];
                      break;
                    case "2":
                      strPaper_Preview_Number[0] = _page_num06[rotate180];
                      strPaper_Preview_Number[1] = _page_num02[rotate180];
                      strPaper_Preview_Number[2] = _page_num08[rotate180];
                      strPaper_Preview_Number[3] = _page_num04[rotate180];
                      break;
                    case "3":
                      strPaper_Preview_Number[0] = _page_num02[rotate180];
                      strPaper_Preview_Number[1] = _page_num04[rotate180];
                      strPaper_Preview_Number[2] = _page_num06[rotate180];
                      strPaper_Preview_Number[3] = _page_num08[rotate180];
                      break;
                    case "4":
                      strPaper_Preview_Number[0] = _page_num02[rotate180];
                      strPaper_Preview_Number[1] = _page_num06[rotate180];
                      strPaper_Preview_Number[2] = _page_num04[rotate180];
                      strPaper_Preview_Number[3] = _page_num08[rotate180];
                      break;
                  }
                }
                else
                {
                  switch (((uint)Get<CommonInfoEnum.COMM_N_UP_LAYOUT>("NupLayout")).ToString())
                  {
                    case "1":
                      strPaper_Preview_Number[0] = _page_num02[rotate90];
                      strPaper_Preview_Number[1] = _page_num06[rotate90];
                      strPaper_Preview_Number[2] = _page_num04[rotate90];
                      strPaper_Preview_Number[3] = _page_num08[rotate90];
                      break;
                    case "2":
                      strPaper_Preview_Number[0] = _page_num02[rotate90];
                      strPaper_Preview_Number[1] = _page_num04[rotate90];
                      strPaper_Preview_Number[2] = _page_num06[rotate90];
                      strPaper_Preview_Number[3] = _page_num08[rotate90];
                      break;
                    case "3":
                      strPaper_Preview_Number[0] = _page_num04[rotate90];
                      strPaper_Preview_Number[1] = _page_num08[rotate90];
                      strPaper_Preview_Number[2] = _page_num02[rotate90];
                      strPaper_Preview_Number[3] = _page_num06[rotate90];
                      break;
                    case "4":
                      strPaper_Preview_Number[0] = _page_num06[rotate90];
                      strPaper_Preview_Number[1] = _page_num08[rotate90];
                      strPaper_Preview_Number[2] = _page_num02[rotate90];
                      strPaper_Preview_Number[3] = _page_num04[rotate90];
                      break;
                  }
                }
                break;
            }
            break;


          // On the back, type "7" handles only templates "1" and "2", so template "0" shows empty
          // numbers. Both templates use the tables and slots that type "6" template "2" uses for
          // layout "1".
          case "7":
            switch (Get<string>("Templates"))
            {
              case "1":
                // Template "1" follows RotationAngle under CCW0 and is fixed at 270 otherwise.
                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.
                      COMM_FINISH_ROTATE.UP)
                {

                  strPaper_Preview_Number[0] = _page_num04[nRotationAngle];
                  strPaper_Preview_Number[1] = _page_num02[nRotationAngle];
                  strPaper_Preview_Number[2] = _page_num08[nRotationAngle];
                  strPaper_Preview_Number[3] = _page_num06[nRotationAngle];
                }
                else
                {
                  // Rotation angle 180, 270

                  strPaper_Preview_Number[0] = _page_num02[rotate270];
                  strPaper_Preview_Number[1] = _page_num06[rotate270];
                  strPaper_Preview_Number[2] = _page_num04[rotate270];
                  strPaper_Preview_Number[3] = _page_num08[rotate270];
                }
                break;


              case "2":
                // Template "2" keeps the same table order but ignores RotationAngle, using 180
                // under CCW0 and 90 otherwise.
                if (Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate") == CommonInfoEnum.
                      COMM_FINISH_ROTATE.UP)
                {
                  //Rotate+180, CW:90
                  strPaper_Preview_Number[0] = _page_num04[rotate180];
                  strPaper_Preview_Number[1] = _page_num02[rotate180];
                  strPaper_Preview_Number[2] = _page_num08[rotate180];
                  strPaper_Preview_Number[3] = _page_num06[rotate180];
                }
                else
                {
                  strPaper_Preview_Number[0] = _page_num02[rotate90];
                  strPaper_Preview_Number[1] = _page_num06[rotate90];
                  strPaper_Preview_Number[2] = _page_num04[rotate90];
                  strPaper_Preview_Number[3] = _page_num08[rotate90];
                }

                break;
            }
            break;
        }
      }

      // Refresh preview
      for (int i = 0; i < 25; i++)
      {
        // Every nSide other than 1 reaches this copy. As on side one, all 25 slots are copied, so
        // the side-two fields must hold at least 25 entries, and slots 4 to 24 are cleared.
        _Preview_Side2_Number[i] = strPaper_Preview_Number[i];
        _Preview_Side2_Page[i] = strPaper_Preview_Page[i];
        _Preview_Side2_Page_Left[i] = dLeft_Preview_Page[i];
        _Preview_Side2_Page_Top[i] = dTop_Preview_Page[i];
      }
    }
  }
}
