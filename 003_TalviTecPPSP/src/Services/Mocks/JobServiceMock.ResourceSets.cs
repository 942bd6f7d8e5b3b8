/*
 * Keeps job resource sets in per-category PropArray fields and answers lookup, create, edit and
 * delete requests through callbacks that run synchronously before each method returns. A type code
 * selects the category, and the lookup and delete methods each switch on it separately: only
 * lookup handles USER_REGISTMARK and only delete handles LCDS. Lookup and create both replace the
 * shared RecSetDict field with a new dictionary. Delete rebuilds a category's RecSetAry array from
 * the surviving entries and empties the RecListAry slots at the matched positions. None of these
 * methods adds an entry to a category array, and create, edit and delete always report bResult
 * true with nDetail 0.
 */
using System;
using System.ServiceModel;
using TalviTec.PPSP;
using TalviTec.PPSP.PrintService;

namespace TalviTec.PPSP.Services.Mocks
{
  // Mock JobRecSet
  public partial class JobServiceMock : TalviTec.PPSP.Services.ServiceBase
                              , TalviTec.PPSP.Services.IJobService
  {
    /// <summary>
    /// Looks up one named resource set in the category picked by type and passes a copy of its four
    /// fields to the callback. An unknown type, a null category array or no matching name all yield
    /// an empty dictionary, and the callback still runs, synchronously, before this method returns.
    /// </summary>
    public void GetSelectJobResourceSet(int type, string select,
                              Action<TalviTec.PPSP.PrintService.PropDict> callback)
    {
      // The shared RecSetDict field is replaced on every call, so a caller that kept the previous
      // dictionary still holds it but the field no longer points at it.
      RecSetDict = new TalviTec.PPSP.PrintService.PropDict();

      // Type codes map to categories here, and the numbers in the case comments are not the type
      // codes. Type 18 is handled by the delete method but not by this lookup, so it falls through
      // and returns an empty dictionary.
      switch (type)
      {
        // 28 Normalizer
        case (int)JOB_RESOURCE_ID.NORMALIZER:
          // A null array skips the search, and an array of length zero runs the loop no times.
          // Both leave RecSetDict as the empty dictionary created above, which the callback then
          // receives.
          if(RecSetAry_Normalizer != null)
          {
            // Length is read once into nArrayCnt. The loop only reads the array and never changes
            // it, so the bound stays correct for the whole search.
            int nArrayCnt = RecSetAry_Normalizer.Length;
            for(int i=0; i<nArrayCnt; i++)
            {
              // The explicit cast expects every element to be a PropDict. The values read from it
              // are added to the new RecSetDict, so keys a caller later adds to the returned
              // dictionary do not appear in the stored entry.
              TalviTec.PPSP.PrintService.PropDict stDataDict = (TalviTec.PPSP.PrintService.PropDict)RecSetAry_Normalizer.item[i];
              // select is the receiver of Equals, so a null select throws NullReferenceException.
              // The comparison is case-sensitive and ordinal, so "Default" and "default" are
              // different names.
              if(select.Equals(stDataDict.Get<string>("JobRecSetName")))
              {
                // Only these four keys are copied, so any other keys stored on the entry are not
                // returned to the caller.
                RecSetDict.Add<string>( "JobRecSetName", stDataDict.Get<string>("JobRecSetName") );
                // Keys go in the order name, memo, numeric timestamp, date text. The delete method
                // rebuilds surviving non-LCDS entries with the same four keys in the same order,
                // so a looked-up record and a rebuilt entry have the same shape.
                RecSetDict.Add<string>( "JobRecSetMemo", stDataDict.Get<string>("JobRecSetMemo") );
                // The timestamp is read as int, the same type SetJobResourceSet writes after
                // narrowing its 64-bit time value.
                RecSetDict.Add<int>   ( "JobRecSetDateTimeValue", stDataDict.Get<int>("JobRecSetDateTimeValue") );
                // The date text is read independently of the numeric value, and nothing here
                // derives one from the other, so each is returned exactly as the entry holds it.
                RecSetDict.Add<string>( "JobRecSetDateTime", stDataDict.Get<string>("JobRecSetDateTime") );
                // This break leaves the for loop only. If several entries share a name, the first
                // one in array order is the one returned.
                break;
              }
            }
          }
        // This break leaves the switch, and the callback below then runs with whatever was copied.
        break;

        // 38 Imposition
        case (int)JOB_RESOURCE_ID.IMPOSITION:
          // This case and each later one in the switch repeat the Normalizer steps against their
          // own array, so a change to the name match or to the copied keys has to be made in every
          // case to keep the categories alike.
          if(RecSetAry_Imposition != null)
          {
            int nArrayCnt = RecSetAry_Imposition.Length;
            for(int i=0; i<nArrayCnt; i++)
            {
              TalviTec.PPSP.PrintService.PropDict stDataDict = (TalviTec.PPSP.PrintService.PropDict)RecSetAry_Imposition.item[i];
              // Worked example: for entries named "A", "B", "A" and select "A", the match comes at
              // index 0, the four fields are copied, and the inner break ends the loop, so the
              // entry at index 2 is never read.
              if(select.Equals(stDataDict.Get<string>("JobRecSetName")))
              {
                RecSetDict.Add<string>( "JobRecSetName", stDataDict.Get<string>("JobRecSetName") );
                RecSetDict.Add<string>( "JobRecSetMemo", stDataDict.Get<string>("JobRecSetMemo") );
                RecSetDict.Add<int>   ( "JobRecSetDateTimeValue", stDataDict.Get<int>("JobRecSetDateTimeValue") );
                RecSetDict.Add<string>( "JobRecSetDateTime", stDataDict.Get<string>("JobRecSetDateTime") );
                break;
              }
            }
          }
        break;

        // 12 PageNumber
        case (int)JOB_RESOURCE_ID.PAGINATION:
          // The PAGINATION type code reads RecSetAry_PageNumber. The enum member and the field use
          // different words, so tracing this category means following both names.
          if(RecSetAry_PageNumber != null)
          {
            int nArrayCnt = RecSetAry_PageNumber.Length;
            for(int i=0; i<nArrayCnt; i++)
            {
              // The lookup reads every value with Get by key, so the order of keys inside a stored
              // entry does not affect this search, unlike the delete method's match on the first
              // item.
              TalviTec.PPSP.PrintService.PropDict stDataDict = (TalviTec.PPSP.PrintService.PropDict)RecSetAry_PageNumber.item[i];
              if(select.Equals(stDataDict.Get<string>("JobRecSetName")))
              {
                RecSetDict.Add<string>( "JobRecSetName", stDataDict.Get<string>("JobRecSetName") );
                RecSetDict.Add<string>( "JobRecSetMemo", stDataDict.Get<string>("JobRecSetMemo") );
                RecSetDict.Add<int>   ( "JobRecSetDateTimeValue", stDataDict.Get<int>("JobRecSetDateTimeValue") );
                RecSetDict.Add<string>( "JobRecSetDateTime", stDataDict.Get<string>("JobRecSetDateTime") );
                break;
              }
            }
          }
        break;

        // 25 PDF Preflight
        case (int)JOB_RESOURCE_ID.PDF_PREFLIGHT:
          if(RecSetAry_PDFPreflight != null)
          {
            int nArrayCnt = RecSetAry_PDFPreflight.Length;
            for(int i=0; i<nArrayCnt; i++)
            {
              TalviTec.PPSP.PrintService.PropDict stDataDict = (TalviTec.PPSP.PrintService.PropDict)RecSetAry_PDFPreflight.item[i];
              // A stored entry whose name is null does not throw: select.Equals(null) returns
              // false and the search moves on to the next index.
              if(select.Equals(stDataDict.Get<string>("JobRecSetName")))
              {
                RecSetDict.Add<string>( "JobRecSetName", stDataDict.Get<string>("JobRecSetName") );
                RecSetDict.Add<string>( "JobRecSetMemo", stDataDict.Get<string>("JobRecSetMemo") );
                RecSetDict.Add<int>   ( "JobRecSetDateTimeValue", stDataDict.Get<int>("JobRecSetDateTimeValue") );
                RecSetDict.Add<string>( "JobRecSetDateTime", stDataDict.Get<string>("JobRecSetDateTime") );
                break;
              }
            }
          }
        break;

        // 23 Trapping
        case (int)JOB_RESOURCE_ID.TRAPPING:
          if(RecSetAry_Trapping != null)
          {
            int nArrayCnt = RecSetAry_Trapping.Length;
            for(int i=0; i<nArrayCnt; i++)
            {
              TalviTec.PPSP.PrintService.PropDict stDataDict = (TalviTec.PPSP.PrintService.PropDict)RecSetAry_Trapping.item[i];
              if(select.Equals(stDataDict.Get<string>("JobRecSetName")))
              {
                RecSetDict.Add<string>( "JobRecSetName", stDataDict.Get<string>("JobRecSetName") );
                RecSetDict.Add<string>( "JobRecSetMemo", stDataDict.Get<string>("JobRecSetMemo") );
                RecSetDict.Add<int>   ( "JobRecSetDateTimeValue", stDataDict.Get<int>("JobRecSetDateTimeValue") );
                RecSetDict.Add<string>( "JobRecSetDateTime", stDataDict.Get<string>("JobRecSetDateTime") );
                break;
              }
            }
          }
        break;

        // 13 CustomNote
        case (int)JOB_RESOURCE_ID.CUSTOM_NOTE:
          // CUSTOM_NOTE and NOTE have separate type codes and separate arrays, so a name stored
          // under one is never found by a lookup of the other.
          if(RecSetAry_CustomNote != null)
          {
            int nArrayCnt = RecSetAry_CustomNote.Length;
            for(int i=0; i<nArrayCnt; i++)
            {
              TalviTec.PPSP.PrintService.PropDict stDataDict = (TalviTec.PPSP.PrintService.PropDict)RecSetAry_CustomNote.item[i];
              if(select.Equals(stDataDict.Get<string>("JobRecSetName")))
              {
                RecSetDict.Add<string>( "JobRecSetName", stDataDict.Get<string>("JobRecSetName") );
                RecSetDict.Add<string>( "JobRecSetMemo", stDataDict.Get<string>("JobRecSetMemo") );
                RecSetDict.Add<int>   ( "JobRecSetDateTimeValue", stDataDict.Get<int>("JobRecSetDateTimeValue") );
                RecSetDict.Add<string>( "JobRecSetDateTime", stDataDict.Get<string>("JobRecSetDateTime") );
                break;
              }
            }
          }
        break;

        // 14 Note
        case (int)JOB_RESOURCE_ID.NOTE:
          // The search is linear: finding a name costs one comparison for each entry before it,
          // and a name that is not present is compared against every entry.
          if(RecSetAry_Note != null)
          {
            int nArrayCnt = RecSetAry_Note.Length;
            for(int i=0; i<nArrayCnt; i++)
            {
              TalviTec.PPSP.PrintService.PropDict stDataDict = (TalviTec.PPSP.PrintService.PropDict)RecSetAry_Note.item[i];
              if(select.Equals(stDataDict.Get<string>("JobRecSetName")))
              {
                RecSetDict.Add<string>( "JobRecSetName", stDataDict.Get<string>("JobRecSetName") );
                RecSetDict.Add<string>( "JobRecSetMemo", stDataDict.Get<string>("JobRecSetMemo") );
                RecSetDict.Add<int>   ( "JobRecSetDateTimeValue", stDataDict.Get<int>("JobRecSetDateTimeValue") );
                RecSetDict.Add<string>( "JobRecSetDateTime", stDataDict.Get<string>("JobRecSetDateTime") );
                break;
              }
            }
          }
        break;

        // 15 ColorPatch
        case (int)JOB_RESOURCE_ID.COLOR_PATCH:
          if(RecSetAry_ColorPatch != null)
          {
            int nArrayCnt = RecSetAry_ColorPatch.Length;
            for(int i=0; i<nArrayCnt; i++)
            {
              TalviTec.PPSP.PrintService.PropDict stDataDict = (TalviTec.PPSP.PrintService.PropDict)RecSetAry_ColorPatch.item[i];
              if(select.Equals(stDataDict.Get<string>("JobRecSetName")))
              {
                RecSetDict.Add<string>( "JobRecSetName", stDataDict.Get<string>("JobRecSetName") );
                RecSetDict.Add<string>( "JobRecSetMemo", stDataDict.Get<string>("JobRecSetMemo") );
                RecSetDict.Add<int>   ( "JobRecSetDateTimeValue", stDataDict.Get<int>("JobRecSetDateTimeValue") );
                RecSetDict.Add<string>( "JobRecSetDateTime", stDataDict.Get<string>("JobRecSetDateTime") );
                break;
              }
            }
          }
        break;

        // 16 WaterMark
        case (int)JOB_RESOURCE_ID.WATERMARK:
          if(RecSetAry_Watermark != null)
          {
            int nArrayCnt = RecSetAry_Watermark.Length;
            for(int i=0; i<nArrayCnt; i++)
            {
              TalviTec.PPSP.PrintService.PropDict stDataDict = (TalviTec.PPSP.PrintService.PropDict)RecSetAry_Watermark.item[i];
              if(select.Equals(stDataDict.Get<string>("JobRecSetName")))
              {
                RecSetDict.Add<string>( "JobRecSetName", stDataDict.Get<string>("JobRecSetName") );
                RecSetDict.Add<string>( "JobRecSetMemo", stDataDict.Get<string>("JobRecSetMemo") );
                RecSetDict.Add<int>   ( "JobRecSetDateTimeValue", stDataDict.Get<int>("JobRecSetDateTimeValue") );
                RecSetDict.Add<string>( "JobRecSetDateTime", stDataDict.Get<string>("JobRecSetDateTime") );
                break;
              }
            }
          }
        break;

        // 18 Form
        case (int)JOB_RESOURCE_ID.FORM:
          // FORM has a case here and in JobResourceSetDelete. LCDS, which the delete method
          // handles, has no case in this switch, so a lookup with that type code always hands the
          // callback an empty dictionary.
          if(RecSetAry_Form != null)
          {
            int nArrayCnt = RecSetAry_Form.Length;
            for(int i=0; i<nArrayCnt; i++)
            {
              TalviTec.PPSP.PrintService.PropDict stDataDict = (TalviTec.PPSP.PrintService.PropDict)RecSetAry_Form.item[i];
              if(select.Equals(stDataDict.Get<string>("JobRecSetName")))
              {
                RecSetDict.Add<string>( "JobRecSetName", stDataDict.Get<string>("JobRecSetName") );
                RecSetDict.Add<string>( "JobRecSetMemo", stDataDict.Get<string>("JobRecSetMemo") );
                RecSetDict.Add<int>   ( "JobRecSetDateTimeValue", stDataDict.Get<int>("JobRecSetDateTimeValue") );
                RecSetDict.Add<string>( "JobRecSetDateTime", stDataDict.Get<string>("JobRecSetDateTime") );
                break;
              }
            }
          }
        break;

        // 20 Clearing
        case (int)JOB_RESOURCE_ID.CLEAR_PATTERN:
          if(RecSetAry_ClearPattern != null)
          {
            int nArrayCnt = RecSetAry_ClearPattern.Length;
            for(int i=0; i<nArrayCnt; i++)
            {
              TalviTec.PPSP.PrintService.PropDict stDataDict = (TalviTec.PPSP.PrintService.PropDict)RecSetAry_ClearPattern.item[i];
              if(select.Equals(stDataDict.Get<string>("JobRecSetName")))
              {
                RecSetDict.Add<string>( "JobRecSetName", stDataDict.Get<string>("JobRecSetName") );
                RecSetDict.Add<string>( "JobRecSetMemo", stDataDict.Get<string>("JobRecSetMemo") );
                RecSetDict.Add<int>   ( "JobRecSetDateTimeValue", stDataDict.Get<int>("JobRecSetDateTimeValue") );
                RecSetDict.Add<string>( "JobRecSetDateTime", stDataDict.Get<string>("JobRecSetDateTime") );
                break;
              }
            }
          }
        break;

        // 24 Registmark
        case (int)JOB_RESOURCE_ID.USER_REGISTMARK:
          // USER_REGISTMARK has a case here but none in JobResourceSetDelete, so a delete request
          // with this type code changes nothing while still reporting success.
          if(RecSetAry_UserRegistmark != null)
          {
            int nArrayCnt = RecSetAry_UserRegistmark.Length;
            for(int i=0; i<nArrayCnt; i++)
            {
              TalviTec.PPSP.PrintService.PropDict stDataDict = (TalviTec.PPSP.PrintService.PropDict)RecSetAry_UserRegistmark.item[i];
              if(select.Equals(stDataDict.Get<string>("JobRecSetName")))
              {
                RecSetDict.Add<string>( "JobRecSetName", stDataDict.Get<string>("JobRecSetName") );
                RecSetDict.Add<string>( "JobRecSetMemo", stDataDict.Get<string>("JobRecSetMemo") );
                RecSetDict.Add<int>   ( "JobRecSetDateTimeValue", stDataDict.Get<int>("JobRecSetDateTimeValue") );
                RecSetDict.Add<string>( "JobRecSetDateTime", stDataDict.Get<string>("JobRecSetDateTime") );
                break;
              }
            }
          }
        break;
      }

      // Callback
      callback.Invoke(RecSetDict);
    }

    /// <summary>
    /// Builds a record from the new name and comment with a creation timestamp, then reports
    /// success. The record only lives in RecSetDict and is not added to any category array, so a
    /// later GetSelectJobResourceSet will not find it by name.
    /// </summary>
    public void SetJobResourceSet(TalviTec.PPSP.PrintService.PropDict props,
                              Action<TalviTec.PPSP.PrintService.PropDict> result)
    {
      // RecSetDict is the same field GetSelectJobResourceSet fills, so after this call it holds
      // the new record until the next lookup or set replaces it.
      RecSetDict = new TalviTec.PPSP.PrintService.PropDict();
      // props must carry NewResourceSetName and NewResourceSetComment under exactly these keys,
      // because they are renamed to the JobRecSet keys that lookups read.
      RecSetDict.Add<string>("JobRecSetName", props.Get<string>("NewResourceSetName") );
      // Only NewResourceSetName and NewResourceSetComment are read from props, and any other key
      // the caller supplies is ignored.
      RecSetDict.Add<string>("JobRecSetMemo", props.Get<string>("NewResourceSetComment") );
      // The zero starting value is always overwritten by the cast below before anything is stored.
      int outDateVal = 0;
      // DateTime.Now has kind Local, so ConvertTime on the next step subtracts the machine's
      // current UTC offset. For example, 10:00 local time at UTC+2 becomes 08:00 with kind Utc.
      DateTime sDate = DateTime.Now;
      // The local clock reading is converted to UTC before the Unix time is taken, so the stored
      // value does not depend on the machine's time zone.
      sDate = TimeZoneInfo.ConvertTime(sDate, TimeZoneInfo.Utc);
      // GetUnixTime is given the UTC value and returns an Int64, which is narrowed to int only by
      // the following cast. The same UTC value is later formatted for JobRecSetDateTime, so that
      // text shows UTC clock time and, with the default format, carries no zone marker.
      Int64 nUnixTime = GetUnixTime( sDate );
      // The cast keeps the low 32 bits of the 64-bit value in an unchecked context. Seconds counts
      // up to 2147483647 fit unchanged.
      outDateVal = (int)nUnixTime;
      // Worked number: a 64-bit result of 2147483647 is stored unchanged, while 2147483648 would
      // wrap to -2147483648. Readers of this key should not assume it is non-negative.
      RecSetDict.Add<int>   ( "JobRecSetDateTimeValue", outDateVal );
      // DateTime.ToString uses the current culture's format, so this text differs between machines
      // with different regional settings. JobRecSetDateTimeValue is the culture-independent form.
      RecSetDict.Add<string>( "JobRecSetDateTime", sDate.ToString() );

      // The result dictionary is separate from RecSetDict, so the caller of result receives only
      // the status keys and never the record built above.
      TalviTec.PPSP.PrintService.PropDict resultPropDict = new TalviTec.PPSP.PrintService.PropDict();
      // Success is reported unconditionally with detail 0, whatever props contained.
      resultPropDict.Add<bool>("bResult", true);
      // nDetail is 0 wherever bResult is true, and none of these methods ever reports false or any
      // other detail value.
      resultPropDict.Add<int>("nDetail", 0);

      // result runs on the calling thread before the method returns. RecSetDict has already been
      // replaced by this point, so a null result throws NullReferenceException after the shared
      // field has changed.
      result.Invoke(resultPropDict);
    }

    /// <summary>
    /// Reports success with detail 0 without reading type, either dictionary or bForce, and no
    /// stored set changes.
    /// </summary>
    public void EditJobResourceSet(int type, TalviTec.PPSP.PrintService.PropDict recSrcSet,
                                   TalviTec.PPSP.PrintService.PropDict recDistSet,
                                   bool bForce,Action<TalviTec.PPSP.PrintService.PropDict> result)
    {
      // A fresh result dictionary is built on each call, so a caller that keeps or changes it does
      // not affect later results.
      TalviTec.PPSP.PrintService.PropDict resultPropDict = new TalviTec.PPSP.PrintService.PropDict();
      resultPropDict.Add<bool>("bResult", true);
      resultPropDict.Add<int>("nDetail", 0);

      // The callback runs synchronously. A null result throws NullReferenceException, and because
      // nothing was changed beforehand, no field has been touched when that happens.
      result.Invoke(resultPropDict);
    }

    /// <summary>
    /// Removes every entry whose name equals select from the category picked by type, then reports
    /// success. Each surviving entry is rebuilt into a new array in its original order.
    /// </summary>
    public void JobResourceSetDelete(int type, string select, bool bForce,
                                     Action<TalviTec.PPSP.PrintService.PropDict> result)
    {
      // An unknown type or a null category array leaves everything untouched, but success is still
      // reported below.
      switch (type)
      {
        // 28 Normalizer
        case (int)JOB_RESOURCE_ID.NORMALIZER:
          // The null check covers only the set array. RecListAry_Normalizer is indexed without
          // one, so a match while that array is null throws NullReferenceException.
          if(RecSetAry_Normalizer != null)
          {
            // Length is captured before the loop, and the loop reads the old array while writing
            // survivors to tempData, so removing entries never shifts the indices being walked.
            int nArrayCnt = RecSetAry_Normalizer.Length;
            // tempData collects survivors in their original order and becomes the category array
            // only after the loop has checked every entry.
            TalviTec.PPSP.PrintService.PropArray tempData = new TalviTec.PPSP.PrintService.PropArray();
            for(int i=0; i<nArrayCnt; i++)
            {
              // tempData1 is created on every pass but is added to tempData only in the else
              // branch, so for a matched entry it is discarded.
              TalviTec.PPSP.PrintService.PropDict tempData1 = new TalviTec.PPSP.PrintService.PropDict();
              // The stored entry is only read. A matched entry is dropped by not copying it, and
              // an unmatched one is copied into tempData1 rather than reused.
              TalviTec.PPSP.PrintService.PropDict stDataDict = (TalviTec.PPSP.PrintService.PropDict)RecSetAry_Normalizer.item[i];
              // The name is read as the first item of the entry, not by key. This only matches
              // when JobRecSetName was the first key added, which is the order every dictionary
              // built in this file uses.
              if(select.Equals(stDataDict.item[0].val))
              {
                // Worked example: deleting "B" from [A, B, C] leaves the set array as [A, C],
                // while the list slots hold A's list, an empty array and C's list. The list array
                // keeps the old positions rather than closing up.
                TalviTec.PPSP.PrintService.PropArray tempData2 = new TalviTec.PPSP.PrintService.PropArray();
                // The list slot at the entry's position before the delete is replaced with an
                // empty array. The RecListAry array must therefore have at least as many slots as
                // the category array, or this assignment throws IndexOutOfRangeException.
                RecListAry_Normalizer[i] = tempData2;
              }
              else
              {
                // Survivors keep only these four keys, and any other key on an entry is lost after
                // any delete in this category.
                tempData1.Add<string>( "JobRecSetName", stDataDict.Get<string>("JobRecSetName") );
                tempData1.Add<string>( "JobRecSetMemo", stDataDict.Get<string>("JobRecSetMemo") );
                tempData1.Add<int>   ( "JobRecSetDateTimeValue", stDataDict.Get<int>("JobRecSetDateTimeValue") );
                tempData1.Add<string>( "JobRecSetDateTime", stDataDict.Get<string>("JobRecSetDateTime") );
                // Survivors are gathered here instead of being written to the field inside the
                // loop. If an exception stops the loop partway, the set array field still holds
                // the old array, though any list slots already emptied stay empty.
                tempData.Add<TalviTec.PPSP.PrintService.PropDict>(tempData1);
              }
            }
            // The freshly created array is overwritten on the next line, so the field ends up
            // referencing tempData. Code that held the old array still sees the unfiltered
            // entries.
            RecSetAry_Normalizer = new TalviTec.PPSP.PrintService.PropArray();
            RecSetAry_Normalizer = tempData;
          }
        break;

        // 38 Imposition
        case (int)JOB_RESOURCE_ID.IMPOSITION:
          // The Imposition case has the same steps and rules as the Normalizer case above.
          if(RecSetAry_Imposition != null)
          {
            int nArrayCnt = RecSetAry_Imposition.Length;
            TalviTec.PPSP.PrintService.PropArray tempData = new TalviTec.PPSP.PrintService.PropArray();
            for(int i=0; i<nArrayCnt; i++)
            {
              TalviTec.PPSP.PrintService.PropDict tempData1 = new TalviTec.PPSP.PrintService.PropDict();
              TalviTec.PPSP.PrintService.PropDict stDataDict = (TalviTec.PPSP.PrintService.PropDict)RecSetAry_Imposition.item[i];
              // When several entries match, each one empties its own list slot. Two entries named
              // "A" at indexes 0 and 2 clear slots 0 and 2, and neither survives.
              if(select.Equals(stDataDict.item[0].val))
              {
                TalviTec.PPSP.PrintService.PropArray tempData2 = new TalviTec.PPSP.PrintService.PropArray();
                RecListAry_Imposition[i] = tempData2;
              }
              else
              {
                tempData1.Add<string>( "JobRecSetName", stDataDict.Get<string>("JobRecSetName") );
                tempData1.Add<string>( "JobRecSetMemo", stDataDict.Get<string>("JobRecSetMemo") );
                tempData1.Add<int>   ( "JobRecSetDateTimeValue", stDataDict.Get<int>("JobRecSetDateTimeValue") );
                tempData1.Add<string>( "JobRecSetDateTime", stDataDict.Get<string>("JobRecSetDateTime") );
                tempData.Add<TalviTec.PPSP.PrintService.PropDict>(tempData1);
              }
            }
            RecSetAry_Imposition = new TalviTec.PPSP.PrintService.PropArray();
            RecSetAry_Imposition = tempData;
          }
        break;

        // 12 PageNumber
        case (int)JOB_RESOURCE_ID.PAGINATION:
          // GetSelectJobResourceSet reads this same RecSetAry_PageNumber field for PAGINATION, so
          // a lookup after this call no longer finds the deleted name.
          if(RecSetAry_PageNumber != null)
          {
            int nArrayCnt = RecSetAry_PageNumber.Length;
            TalviTec.PPSP.PrintService.PropArray tempData = new TalviTec.PPSP.PrintService.PropArray();
            for(int i=0; i<nArrayCnt; i++)
            {
              TalviTec.PPSP.PrintService.PropDict tempData1 = new TalviTec.PPSP.PrintService.PropDict();
              TalviTec.PPSP.PrintService.PropDict stDataDict = (TalviTec.PPSP.PrintService.PropDict)RecSetAry_PageNumber.item[i];
              if(select.Equals(stDataDict.item[0].val))
              {
                TalviTec.PPSP.PrintService.PropArray tempData2 = new TalviTec.PPSP.PrintService.PropArray();
                RecListAry_PageNumber[i] = tempData2;
              }
              else
              {
                tempData1.Add<string>( "JobRecSetName", stDataDict.Get<string>("JobRecSetName") );
                tempData1.Add<string>( "JobRecSetMemo", stDataDict.Get<string>("JobRecSetMemo") );
                tempData1.Add<int>   ( "JobRecSetDateTimeValue", stDataDict.Get<int>("JobRecSetDateTimeValue") );
                tempData1.Add<string>( "JobRecSetDateTime", stDataDict.Get<string>("JobRecSetDateTime") );
                tempData.Add<TalviTec.PPSP.PrintService.PropDict>(tempData1);
              }
            }
            RecSetAry_PageNumber = new TalviTec.PPSP.PrintService.PropArray();
            RecSetAry_PageNumber = tempData;
          }
        break;

        // 25 PDF Preflight
        case (int)JOB_RESOURCE_ID.PDF_PREFLIGHT:
          // An empty but non-null array takes zero passes and is replaced by a new empty
          // PropArray, so this case never sets the field to null.
          if(RecSetAry_PDFPreflight != null)
          {
            int nArrayCnt = RecSetAry_PDFPreflight.Length;
            TalviTec.PPSP.PrintService.PropArray tempData = new TalviTec.PPSP.PrintService.PropArray();
            for(int i=0; i<nArrayCnt; i++)
            {
              TalviTec.PPSP.PrintService.PropDict tempData1 = new TalviTec.PPSP.PrintService.PropDict();
              TalviTec.PPSP.PrintService.PropDict stDataDict = (TalviTec.PPSP.PrintService.PropDict)RecSetAry_PDFPreflight.item[i];
              if(select.Equals(stDataDict.item[0].val))
              {
                TalviTec.PPSP.PrintService.PropArray tempData2 = new TalviTec.PPSP.PrintService.PropArray();
                RecListAry_PDFPreflight[i] = tempData2;
              }
              else
              {
                tempData1.Add<string>( "JobRecSetName", stDataDict.Get<string>("JobRecSetName") );
                tempData1.Add<string>( "JobRecSetMemo", stDataDict.Get<string>("JobRecSetMemo") );
                tempData1.Add<int>   ( "JobRecSetDateTimeValue", stDataDict.Get<int>("JobRecSetDateTimeValue") );
                tempData1.Add<string>( "JobRecSetDateTime", stDataDict.Get<string>("JobRecSetDateTime") );
                tempData.Add<TalviTec.PPSP.PrintService.PropDict>(tempData1);
              }
            }
            RecSetAry_PDFPreflight = new TalviTec.PPSP.PrintService.PropArray();
            RecSetAry_PDFPreflight = tempData;
          }
        break;

        // 23 Trapping
        case (int)JOB_RESOURCE_ID.TRAPPING:
          // If the array has at least one entry, a null select throws NullReferenceException at
          // the first Equals call, before any list slot is cleared or the field is replaced. With
          // zero entries, Equals is never called and no exception occurs.
          if(RecSetAry_Trapping != null)
          {
            int nArrayCnt = RecSetAry_Trapping.Length;
            TalviTec.PPSP.PrintService.PropArray tempData = new TalviTec.PPSP.PrintService.PropArray();
            for(int i=0; i<nArrayCnt; i++)
            {
              TalviTec.PPSP.PrintService.PropDict tempData1 = new TalviTec.PPSP.PrintService.PropDict();
              TalviTec.PPSP.PrintService.PropDict stDataDict = (TalviTec.PPSP.PrintService.PropDict)RecSetAry_Trapping.item[i];
              if(select.Equals(stDataDict.item[0].val))
              {
                TalviTec.PPSP.PrintService.PropArray tempData2 = new TalviTec.PPSP.PrintService.PropArray();
                RecListAry_Trapping[i] = tempData2;
              }
              else
              {
                tempData1.Add<string>( "JobRecSetName", stDataDict.Get<string>("JobRecSetName") );
                tempData1.Add<string>( "JobRecSetMemo", stDataDict.Get<string>("JobRecSetMemo") );
                tempData1.Add<int>   ( "JobRecSetDateTimeValue", stDataDict.Get<int>("JobRecSetDateTimeValue") );
                tempData1.Add<string>( "JobRecSetDateTime", stDataDict.Get<string>("JobRecSetDateTime") );
                tempData.Add<TalviTec.PPSP.PrintService.PropDict>(tempData1);
              }
            }
            RecSetAry_Trapping = new TalviTec.PPSP.PrintService.PropArray();
            RecSetAry_Trapping = tempData;
          }
        break;

        // 13 CustomNote
        case (int)JOB_RESOURCE_ID.CUSTOM_NOTE:
          // Deleting a custom note touches only RecSetAry_CustomNote and RecListAry_CustomNote,
          // because each type code owns its own pair of arrays.
          if(RecSetAry_CustomNote != null)
          {
            int nArrayCnt = RecSetAry_CustomNote.Length;
            TalviTec.PPSP.PrintService.PropArray tempData = new TalviTec.PPSP.PrintService.PropArray();
            for(int i=0; i<nArrayCnt; i++)
            {
              TalviTec.PPSP.PrintService.PropDict tempData1 = new TalviTec.PPSP.PrintService.PropDict();
              TalviTec.PPSP.PrintService.PropDict stDataDict = (TalviTec.PPSP.PrintService.PropDict)RecSetAry_CustomNote.item[i];
              if(select.Equals(stDataDict.item[0].val))
              {
                TalviTec.PPSP.PrintService.PropArray tempData2 = new TalviTec.PPSP.PrintService.PropArray();
                RecListAry_CustomNote[i] = tempData2;
              }
              else
              {
                tempData1.Add<string>( "JobRecSetName", stDataDict.Get<string>("JobRecSetName") );
                tempData1.Add<string>( "JobRecSetMemo", stDataDict.Get<string>("JobRecSetMemo") );
                tempData1.Add<int>   ( "JobRecSetDateTimeValue", stDataDict.Get<int>("JobRecSetDateTimeValue") );
                tempData1.Add<string>( "JobRecSetDateTime", stDataDict.Get<string>("JobRecSetDateTime") );
                tempData.Add<TalviTec.PPSP.PrintService.PropDict>(tempData1);
              }
            }
            RecSetAry_CustomNote = new TalviTec.PPSP.PrintService.PropArray();
            RecSetAry_CustomNote = tempData;
          }
        break;

        // 14 Note
        case (int)JOB_RESOURCE_ID.NOTE:
          if(RecSetAry_Note != null)
          {
            int nArrayCnt = RecSetAry_Note.Length;
            TalviTec.PPSP.PrintService.PropArray tempData = new TalviTec.PPSP.PrintService.PropArray();
            for(int i=0; i<nArrayCnt; i++)
            {
              TalviTec.PPSP.PrintService.PropDict tempData1 = new TalviTec.PPSP.PrintService.PropDict();
              TalviTec.PPSP.PrintService.PropDict stDataDict = (TalviTec.PPSP.PrintService.PropDict)RecSetAry_Note.item[i];
              if(select.Equals(stDataDict.item[0].val))
              {
                TalviTec.PPSP.PrintService.PropArray tempData2 = new TalviTec.PPSP.PrintService.PropArray();
                RecListAry_Note[i] = tempData2;
              }
              else
              {
                tempData1.Add<string>( "JobRecSetName", stDataDict.Get<string>("JobRecSetName") );
                tempData1.Add<string>( "JobRecSetMemo", stDataDict.Get<string>("JobRecSetMemo") );
                tempData1.Add<int>   ( "JobRecSetDateTimeValue", stDataDict.Get<int>("JobRecSetDateTimeValue") );
                tempData1.Add<string>( "JobRecSetDateTime", stDataDict.Get<string>("JobRecSetDateTime") );
                tempData.Add<TalviTec.PPSP.PrintService.PropDict>(tempData1);
              }
            }
            RecSetAry_Note = new TalviTec.PPSP.PrintService.PropArray();
            RecSetAry_Note = tempData;
          }
        break;

        // 15 ColorPatch
        case (int)JOB_RESOURCE_ID.COLOR_PATCH:
          if(RecSetAry_ColorPatch != null)
          {
            int nArrayCnt = RecSetAry_ColorPatch.Length;
            TalviTec.PPSP.PrintService.PropArray tempData = new TalviTec.PPSP.PrintService.PropArray();
            for(int i=0; i<nArrayCnt; i++)
            {
              TalviTec.PPSP.PrintService.PropDict tempData1 = new TalviTec.PPSP.PrintService.PropDict();
              TalviTec.PPSP.PrintService.PropDict stDataDict = (TalviTec.PPSP.PrintService.PropDict)RecSetAry_ColorPatch.item[i];
              if(select.Equals(stDataDict.item[0].val))
              {
                TalviTec.PPSP.PrintService.PropArray tempData2 = new TalviTec.PPSP.PrintService.PropArray();
                RecListAry_ColorPatch[i] = tempData2;
              }
              else
              {
                tempData1.Add<string>( "JobRecSetName", stDataDict.Get<string>("JobRecSetName") );
                tempData1.Add<string>( "JobRecSetMemo", stDataDict.Get<string>("JobRecSetMemo") );
                tempData1.Add<int>   ( "JobRecSetDateTimeValue", stDataDict.Get<int>("JobRecSetDateTimeValue") );
                tempData1.Add<string>( "JobRecSetDateTime", stDataDict.Get<string>("JobRecSetDateTime") );
                tempData.Add<TalviTec.PPSP.PrintService.PropDict>(tempData1);
              }
            }
            RecSetAry_ColorPatch = new TalviTec.PPSP.PrintService.PropArray();
            RecSetAry_ColorPatch = tempData;
          }
        break;

        // 16 WaterMark
        case (int)JOB_RESOURCE_ID.WATERMARK:
          // If select matches no entry, every entry is copied into tempData, and the field still
          // ends up pointing at a new array of rebuilt dictionaries.
          if(RecSetAry_Watermark != null)
          {
            int nArrayCnt = RecSetAry_Watermark.Length;
            TalviTec.PPSP.PrintService.PropArray tempData = new TalviTec.PPSP.PrintService.PropArray();
            for(int i=0; i<nArrayCnt; i++)
            {
              TalviTec.PPSP.PrintService.PropDict tempData1 = new TalviTec.PPSP.PrintService.PropDict();
              TalviTec.PPSP.PrintService.PropDict stDataDict = (TalviTec.PPSP.PrintService.PropDict)RecSetAry_Watermark.item[i];
              if(select.Equals(stDataDict.item[0].val))
              {
                TalviTec.PPSP.PrintService.PropArray tempData2 = new TalviTec.PPSP.PrintService.PropArray();
                RecListAry_Watermark[i] = tempData2;
              }
              else
              {
                tempData1.Add<string>( "JobRecSetName", stDataDict.Get<string>("JobRecSetName") );
                tempData1.Add<string>( "JobRecSetMemo", stDataDict.Get<string>("JobRecSetMemo") );
                tempData1.Add<int>   ( "JobRecSetDateTimeValue", stDataDict.Get<int>("JobRecSetDateTimeValue") );
                tempData1.Add<string>( "JobRecSetDateTime", stDataDict.Get<string>("JobRecSetDateTime") );
                tempData.Add<TalviTec.PPSP.PrintService.PropDict>(tempData1);
              }
            }
            RecSetAry_Watermark = new TalviTec.PPSP.PrintService.PropArray();
            RecSetAry_Watermark = tempData;
          }
        break;

        // 18 Form
        case (int)JOB_RESOURCE_ID.FORM:
          // FORM is handled both here and in GetSelectJobResourceSet, so both methods work on
          // RecSetAry_Form for this type code.
          if(RecSetAry_Form != null)
          {
            int nArrayCnt = RecSetAry_Form.Length;
            TalviTec.PPSP.PrintService.PropArray tempData = new TalviTec.PPSP.PrintService.PropArray();
            for(int i=0; i<nArrayCnt; i++)
            {
              TalviTec.PPSP.PrintService.PropDict tempData1 = new TalviTec.PPSP.PrintService.PropDict();
              TalviTec.PPSP.PrintService.PropDict stDataDict = (TalviTec.PPSP.PrintService.PropDict)RecSetAry_Form.item[i];
              if(select.Equals(stDataDict.item[0].val))
              {
                TalviTec.PPSP.PrintService.PropArray tempData2 = new TalviTec.PPSP.PrintService.PropArray();
                RecListAry_Form[i] = tempData2;
              }
              else
              {
                tempData1.Add<string>( "JobRecSetName", stDataDict.Get<string>("JobRecSetName") );
                tempData1.Add<string>( "JobRecSetMemo", stDataDict.Get<string>("JobRecSetMemo") );
                tempData1.Add<int>   ( "JobRecSetDateTimeValue", stDataDict.Get<int>("JobRecSetDateTimeValue") );
                tempData1.Add<string>( "JobRecSetDateTime", stDataDict.Get<string>("JobRecSetDateTime") );
                tempData.Add<TalviTec.PPSP.PrintService.PropDict>(tempData1);
              }
            }
            RecSetAry_Form = new TalviTec.PPSP.PrintService.PropArray();
            RecSetAry_Form = tempData;
          }
        break;

        // 20 Clearing
        case (int)JOB_RESOURCE_ID.CLEAR_PATTERN:
          // The CLEAR_PATTERN type code works on the ClearPattern arrays, while the case comment's
          // label uses a third word, so follow the enum member when tracing this category.
          if(RecSetAry_ClearPattern != null)
          {
            int nArrayCnt = RecSetAry_ClearPattern.Length;
            TalviTec.PPSP.PrintService.PropArray tempData = new TalviTec.PPSP.PrintService.PropArray();
            for(int i=0; i<nArrayCnt; i++)
            {
              TalviTec.PPSP.PrintService.PropDict tempData1 = new TalviTec.PPSP.PrintService.PropDict();
              TalviTec.PPSP.PrintService.PropDict stDataDict = (TalviTec.PPSP.PrintService.PropDict)RecSetAry_ClearPattern.item[i];
              if(select.Equals(stDataDict.item[0].val))
              {
                TalviTec.PPSP.PrintService.PropArray tempData2 = new TalviTec.PPSP.PrintService.PropArray();
                RecListAry_ClearPattern[i] = tempData2;
              }
              else
              {
                tempData1.Add<string>( "JobRecSetName", stDataDict.Get<string>("JobRecSetName") );
                tempData1.Add<string>( "JobRecSetMemo", stDataDict.Get<string>("JobRecSetMemo") );
                tempData1.Add<int>   ( "JobRecSetDateTimeValue", stDataDict.Get<int>("JobRecSetDateTimeValue") );
                tempData1.Add<string>( "JobRecSetDateTime", stDataDict.Get<string>("JobRecSetDateTime") );
                tempData.Add<TalviTec.PPSP.PrintService.PropDict>(tempData1);
              }
            }
            RecSetAry_ClearPattern = new TalviTec.PPSP.PrintService.PropArray();
            RecSetAry_ClearPattern = tempData;
          }
        break;

        // 38 LCDS
        case (int)JOB_RESOURCE_ID.LCDS:
          // LCDS entries have a different shape from the other categories: name, numeric
          // timestamp, FileType and FileSize, with no memo or date string.
          if(RecSetAry_Lcds != null)
          {
            // GetSelectJobResourceSet has no LCDS case, so among these methods only this delete
            // reads or changes RecSetAry_Lcds.
            int nArrayCnt = RecSetAry_Lcds.Length;
            TalviTec.PPSP.PrintService.PropArray tempData = new TalviTec.PPSP.PrintService.PropArray();
            for(int i=0; i<nArrayCnt; i++)
            {
              TalviTec.PPSP.PrintService.PropDict tempData1 = new TalviTec.PPSP.PrintService.PropDict();
              TalviTec.PPSP.PrintService.PropDict stDataDict = (TalviTec.PPSP.PrintService.PropDict)RecSetAry_Lcds.item[i];
              if(select.Equals(stDataDict.item[0].val))
              {
                TalviTec.PPSP.PrintService.PropArray tempData2 = new TalviTec.PPSP.PrintService.PropArray();
                RecListAry_Lcds[i] = tempData2;
              }
              else
              {
                // Survivors keep only these four LCDS keys, and they are copied in this order, so
                // the name stays first for the item[0] match on later deletes.
                tempData1.Add<string>( "JobRecSetName", stDataDict.Get<string>("JobRecSetName") );
                // The timestamp is copied as int as in the other categories, while FileSize is
                // read and written as a string rather than a number.
                tempData1.Add<int>   ( "JobRecSetDateTimeValue", stDataDict.Get<int>("JobRecSetDateTimeValue") );
                tempData1.Add<string>( "FileType", stDataDict.Get<string>("FileType") );
                tempData1.Add<string>( "FileSize", stDataDict.Get<string>("FileSize") );
                tempData.Add<TalviTec.PPSP.PrintService.PropDict>(tempData1);
              }
            }
            RecSetAry_Lcds = new TalviTec.PPSP.PrintService.PropArray();
            RecSetAry_Lcds = tempData;
          }
        break;
      }

      // The result is always bResult true and nDetail 0, even when nothing matched or the type was
      // not handled.
      TalviTec.PPSP.PrintService.PropDict resultPropDict = new TalviTec.PPSP.PrintService.PropDict();
      resultPropDict.Add<bool>("bResult", true);
      resultPropDict.Add<int>("nDetail", 0);

      // The callback runs after the category array has been replaced, so code in it that reads the
      // array through this object sees the filtered entries.
      result.Invoke(resultPropDict);
    }
  }
}
