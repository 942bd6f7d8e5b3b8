/*
 * Copies one named job resource set onto another in fields held in memory, choosing by the type
 * code one pair of parallel fields: a set array whose dictionaries carry JobRecSetName and
 * JobRecSetMemo, and a list array whose entry at the same index holds that set's list
 * dictionaries. If the target name does not exist yet, the source's list dictionaries go into the
 * list slot at the old set count, and a new set dictionary is appended to the set array; it
 * carries the target name, the source memo and the current time. If the target exists, source
 * lists are merged into it by JobRecListName, replacing same-named entries and appending the rest,
 * and no set dictionary is added. The RecSetDict field is replaced on each call and afterwards
 * holds the dictionary that call built, stored or not. The result callback runs synchronously at
 * the end of every call that returns, reporting success with a zero detail code.
 */
using System;
using TalviTec.PPSP.PrintService;

namespace TalviTec.PPSP.Services.Mocks
{
    public partial class JobServiceMock : ServiceBase, IJobService
    {
        // ---- ジョブリソースセット複製.
        #region --- 3.1.4.24 audit-CP-cp_JobResourceSetCopy ---

        public void JobResourceSetCopy(int type, string strSrcSet, string strDistSet, bool bForce, Action<PropDict> result)
        {
            // 作成情報
            RecSetDict = new PropDict();
            // Both start as empty arrays, so they are never null. sourceList is replaced once a
            // set named strSrcSet is found; targetList is replaced only when a set named
            // strDistSet also exists.
            PropArray sourceList = new PropArray();
            PropArray targetList = new PropArray();
            // findFlg turns true only when the target set name already exists. It chooses between
            // the merge path and the create path, and after the search it decides whether
            // RecSetDict is appended as a new set.
            bool findFlg = false;

            //・リソースタイプ
            switch (type)
            {
                // タイプ：JRS_TYPE_PROCESSING
                case 3:
                    #region JRS_TYPE_PROCESSING

                    // ノーマライザリソース情報
                    if (RecSetAry_Normalizer != null)
                    {
                        //・複製先のリソースセット
                        RecSetDict.Add("JobRecSetName", strDistSet);

                        // 存在チェック
                        for (int i = 0, len = RecSetAry_Normalizer.Length; i < len; i++)
                        {
                            // Index i addresses the same set in both arrays:
                            // RecSetAry_Normalizer.item[i] holds its name and memo, and
                            // RecListAry_Normalizer[i] holds its list dictionaries. Both arrays
                            // must stay index-aligned for every step below.
                            PropDict dict = (PropDict)RecSetAry_Normalizer.item[i];

                            // strSrcSet must not be null, since Equals is called on it. The string
                            // comparison is ordinal and case-sensitive. Only the first set with
                            // this name is handled, because the loop breaks once that branch
                            // finishes.
                            if (strSrcSet.Equals(dict.Get<string>("JobRecSetName")))
                            {
                                // The memo comes from the source set, so a newly created target
                                // carries the source's memo under its own name.
                                RecSetDict.Add("JobRecSetMemo", dict.Get<string>("JobRecSetMemo"));
                                // This array holds the source's list entries; each is either
                                // copied to a new slot or merged into the target below.
                                sourceList = RecListAry_Normalizer[i];

                                // The target search scans the whole set array from index 0. len
                                // still equals the set count here, so every existing set is
                                // checked, the source included.
                                for (int j = 0; j < len; j++)
                                {
                                    PropDict dictD = (PropDict)RecSetAry_Normalizer.item[j];

                                    // If strDistSet equals strSrcSet, the source set itself is
                                    // found here, and each of its entries is later matched by name
                                    // and written back over itself.
                                    if (strDistSet.Equals(dictD.Get<string>("JobRecSetName")))
                                    {
                                        targetList = RecListAry_Normalizer[j];
                                        findFlg = true;
                                        // From here on len holds the target's index, not the set
                                        // count. The outer loop's bound no longer matters, because
                                        // that loop breaks after this branch.
                                        len = j;
                                        break;
                                    }
                                }

                                // 複製先が存在しない場合
                                if (!findFlg)
                                {
                                    // Target absent: len still holds the original set count, the
                                    // index RecSetDict takes when it is appended below. The source
                                    // lists are therefore placed at that slot, and
                                    // RecListAry_Normalizer must already hold an entry there.
                                    // Example: with sets A and B (len 2), copying A to C adds A's
                                    // lists to RecListAry_Normalizer[2], and C becomes set 2.
                                    for (int j = 0; j < sourceList.Length; j++)
                                    {
                                        PropDict dictS = (PropDict)sourceList.item[j];
                                        RecListAry_Normalizer[len].Add(dictS);
                                    }
                                    // Leaves the search loop with findFlg still false, so the new
                                    // set dictionary is appended after the timestamp is set.
                                    break;
                                }

                                // Both lengths are read once before merging. Entries appended to
                                // the target during this loop lie beyond tlLength and are never
                                // compared, so two same-named source entries missing from the
                                // target are both appended.
                                int slLength = sourceList.Length;
                                int tlLength = targetList.Length;
                                // dup records, for one source entry at a time, whether it
                                // overwrote a target entry.
                                bool dup = false;

                                // 存在する場合
                                for (int j = 0; j < slLength; j++)
                                {
                                    // Source entries are processed in their stored order, which is
                                    // also the order in which unmatched ones are appended.
                                    PropDict dictS = (PropDict)sourceList.item[j];

                                    for (int k = 0; k < tlLength; k++)
                                    {
                                        // Each original target entry is checked in order, and the
                                        // first equal JobRecListName wins. Example: target B holds
                                        // [y', z] and source A holds [x, y], with y' named like y.
                                        // x matches nothing and is appended; y replaces y' at k =
                                        // 0. B ends as [y, z, x].
                                        PropDict dictT = (PropDict)targetList.item[k];

                                        // リスト名称重複
                                        if (dictS.Get<string>("JobRecListName").Equals(dictT.Get<string>("JobRecListName")))
                                        {
                                            // リスト内容置換
                                            RecListAry_Normalizer[len].Set(k, dictS);
                                            // A replaced entry must not also be appended, so the
                                            // flag suppresses the Add below. The inner loop stops
                                            // at the first name match.
                                            dup = true;
                                            break;
                                        }
                                    }

                                    // リストを追加.
                                    if (!dup)
                                    {
                                        // No original target entry shares this list name, so the
                                        // entry is added after the existing ones and the target's
                                        // list count grows by one.
                                        RecListAry_Normalizer[len].Add(dictS);
                                    }

                                    // Resets the flag for the next source entry; without this, one
                                    // match would stop every later entry from being appended.
                                    dup = false;
                                }//for

                                // Ends the set search after the source set has been handled.
                                // findFlg is true on this path, so RecSetDict is filled but not
                                // stored.
                                break;
                            }
                        }
                    }

                    // The timestamp is computed whether or not anything was copied, and also when
                    // RecSetAry_Normalizer was null.
                    int unixTimeValue = 0;
                    DateTime unixTime = DateTime.Now;
                    // GetUnixTime turns the local time into a long, which is narrowed to int with
                    // an explicit cast for the numeric time entry.
                    long _unixTime = this.GetUnixTime(unixTime);
                    unixTimeValue = (int)_unixTime;

                    //・ジョブリソース更新時間
                    RecSetDict.Add("JobRecSetDateTimeValue", unixTimeValue);
                    // The text form uses DateTime.ToString() with the current culture, so its
                    // format follows the machine's locale settings.
                    RecSetDict.Add("JobRecSetDateTime", unixTime.ToString());

                    // When the set array was null, the name and memo were never added, so the set
                    // appended below holds only the two time entries, and no list slot is filled.
                    if (RecSetAry_Normalizer == null)
                    {
                        RecSetAry_Normalizer = new PropArray();
                    }

                    // 重複していない場合追加
                    if (!findFlg)
                    {
                        // findFlg is false in two cases: the target name was absent, or no set
                        // named strSrcSet existed. In the second case a set with no copied lists
                        // is still appended. When the target existed, its dictionary keeps its own
                        // memo and times.
                        RecSetAry_Normalizer.Add(RecSetDict);
                    }

                    // Ends the Normalizer branch; RecSetDict stays in the field holding what was
                    // built here.
                    break;
                #endregion

                // タイプ：JRS_TYPE_IMPOSITION
                case 2:
                    // Type 2 runs the same copy on the Imposition pair. If RecSetAry_Imposition is
                    // null the search is skipped entirely, and findFlg stays false.
                    if (RecSetAry_Imposition != null)
                    {
                        //・複製先のリソースセット
                        RecSetDict.Add("JobRecSetName", strDistSet);

                        // 存在チェック
                        for (int i = 0, len = RecSetAry_Imposition.Length; i < len; i++)
                        {
                            PropDict dict = (PropDict)RecSetAry_Imposition.item[i];

                            // The first Imposition set whose JobRecSetName equals strSrcSet is the
                            // source; later sets with the same name are not reached.
                            if (strSrcSet.Equals(dict.Get<string>("JobRecSetName")))
                            {
                                RecSetDict.Add("JobRecSetMemo", dict.Get<string>("JobRecSetMemo"));
                                // RecListAry_Imposition[i] is the source set's list array, the
                                // items that are copied or merged.
                                sourceList = RecListAry_Imposition[i];

                                // The target search restarts from index 0 over all Imposition
                                // sets, independent of where the source was found.
                                for (int j = 0; j < len; j++)
                                {
                                    PropDict dictD = (PropDict)RecSetAry_Imposition.item[j];

                                    if (strDistSet.Equals(dictD.Get<string>("JobRecSetName")))
                                    {
                                        targetList = RecListAry_Imposition[j];
                                        findFlg = true;
                                        // len now names the target's slot in RecListAry_Imposition
                                        // rather than the set count.
                                        len = j;
                                        break;
                                    }
                                }

                                // 複製先が存在しない場合
                                if (!findFlg)
                                {
                                    for (int j = 0; j < sourceList.Length; j++)
                                    {
                                        PropDict dictS = (PropDict)sourceList.item[j];
                                        // Copying to a new name: with three Imposition sets, len
                                        // is 3, so the source entries go to
                                        // RecListAry_Imposition[3]. That matches the slot the new
                                        // set dictionary gets when it is appended after the
                                        // search.
                                        RecListAry_Imposition[len].Add(dictS);
                                    }
                                    // Skips the merge and leaves the set loop; RecSetDict carries
                                    // the new name and the source memo into the append below.
                                    break;
                                }

                                // An empty source list leaves the target unchanged, and an empty
                                // target list means every source entry is appended, since the
                                // inner loop never runs.
                                int slLength = sourceList.Length;
                                int tlLength = targetList.Length;
                                bool dup = false;

                                // 存在する場合
                                for (int j = 0; j < slLength; j++)
                                {
                                    PropDict dictS = (PropDict)sourceList.item[j];

                                    for (int k = 0; k < tlLength; k++)
                                    {
                                        PropDict dictT = (PropDict)targetList.item[k];

                                        // リスト名称重複
                                        if (dictS.Get<string>("JobRecListName").Equals(dictT.Get<string>("JobRecListName")))
                                        {
                                            // リスト内容置換
                                            RecListAry_Imposition[len].Set(k, dictS);
                                            // The replacement goes to position k of the target
                                            // slot, keeping that entry's place in the list.
                                            dup = true;
                                            break;
                                        }
                                    }

                                    // リストを追加.
                                    if (!dup)
                                    {
                                        // Reached only when none of the tlLength original entries
                                        // shares the name.
                                        RecListAry_Imposition[len].Add(dictS);
                                    }

                                    dup = false;
                                }//for

                                // Stops the set search; findFlg is true, so the Imposition set
                                // array keeps its size.
                                break;
                            }
                        }
                    }

                    int unixTimeValue02 = 0;
                    DateTime unixTime02 = DateTime.Now;
                    // The same clock reading feeds both the numeric and the text time entries, so
                    // they describe one instant.
                    long _unixTime02 = this.GetUnixTime(unixTime02);
                    unixTimeValue02 = (int)_unixTime02;

                    //・ジョブリソース更新時間
                    RecSetDict.Add("JobRecSetDateTimeValue", unixTimeValue02);
                    RecSetDict.Add("JobRecSetDateTime", unixTime02.ToString());

                    // A null set array gets an empty one so the append below has a target.
                    // RecSetDict then lacks a name and memo, because those were added only inside
                    // the non-null branch.
                    if (RecSetAry_Imposition == null)
                    {
                        RecSetAry_Imposition = new PropArray();
                    }

                    // 重複していない場合追加
                    if (!findFlg)
                    {
                        // Only a new target name adds a set here. Copying into an existing
                        // Imposition set changes its list but not its name, memo or timestamp
                        // dictionary.
                        RecSetAry_Imposition.Add(RecSetDict);
                    }

                    break;
                #region

                // タイプ：JRS_TYPE_PAGENUMBER
                case 14:
                    // Type 14 targets the PageNumber arrays, using the same rules as the other
                    // types.
                    if (RecSetAry_PageNumber != null)
                    {
                        //・複製先のリソースセット
                        RecSetDict.Add("JobRecSetName", strDistSet);

                        // 存在チェック
                        for (int i = 0, len = RecSetAry_PageNumber.Length; i < len; i++)
                        {
                            PropDict dict = (PropDict)RecSetAry_PageNumber.item[i];

                            // A source name that matches no PageNumber set leaves sourceList empty
                            // and findFlg false, so nothing is copied, but a new set is still
                            // appended after the search.
                            if (strSrcSet.Equals(dict.Get<string>("JobRecSetName")))
                            {
                                RecSetDict.Add("JobRecSetMemo", dict.Get<string>("JobRecSetMemo"));
                                // The PageNumber list at the source's index supplies the entries.
                                sourceList = RecListAry_PageNumber[i];

                                for (int j = 0; j < len; j++)
                                {
                                    PropDict dictD = (PropDict)RecSetAry_PageNumber.item[j];

                                    if (strDistSet.Equals(dictD.Get<string>("JobRecSetName")))
                                    {
                                        targetList = RecListAry_PageNumber[j];
                                        findFlg = true;
                                        // The target index replaces the loop bound in len; the
                                        // merge code below reads and writes
                                        // RecListAry_PageNumber[len].
                                        len = j;
                                        break;
                                    }
                                }

                                // 複製先が存在しない場合
                                if (!findFlg)
                                {
                                    for (int j = 0; j < sourceList.Length; j++)
                                    {
                                        PropDict dictS = (PropDict)sourceList.item[j];
                                        // New target: the source list's entries are added one by
                                        // one to the slot at the old set count, the index the new
                                        // set takes in RecSetAry_PageNumber.
                                        RecListAry_PageNumber[len].Add(dictS);
                                    }
                                    break;
                                }

                                // slLength fixes how many source entries are merged; tlLength
                                // limits name comparisons to entries present before this call.
                                int slLength = sourceList.Length;
                                int tlLength = targetList.Length;
                                bool dup = false;

                                // 存在する場合
                                for (int j = 0; j < slLength; j++)
                                {
                                    PropDict dictS = (PropDict)sourceList.item[j];

                                    for (int k = 0; k < tlLength; k++)
                                    {
                                        PropDict dictT = (PropDict)targetList.item[k];

                                        // リスト名称重複
                                        if (dictS.Get<string>("JobRecListName").Equals(dictT.Get<string>("JobRecListName")))
                                        {
                                            // リスト内容置換
                                            RecListAry_PageNumber[len].Set(k, dictS);
                                            // A name match overwrote target entry k, so this
                                            // source entry is not appended.
                                            dup = true;
                                            break;
                                        }
                                    }

                                    // リストを追加.
                                    if (!dup)
                                    {
                                        // Source entries without a name match land after all
                                        // existing PageNumber list entries, in source order.
                                        RecListAry_PageNumber[len].Add(dictS);
                                    }

                                    // Cleared so that each source entry's match is judged on its
                                    // own.
                                    dup = false;
                                }//for

                                break;
                            }
                        }
                    }

                    // The time fields are set even when neither set name matched.
                    int unixTimeValue14 = 0;
                    DateTime unixTime14 = DateTime.Now;
                    long _unixTime14 = this.GetUnixTime(unixTime14);
                    unixTimeValue14 = (int)_unixTime14;

                    //・ジョブリソース更新時間
                    RecSetDict.Add("JobRecSetDateTimeValue", unixTimeValue14);
                    // The text form of the same DateTime value used for the numeric entry.
                    RecSetDict.Add("JobRecSetDateTime", unixTime14.ToString());

                    // Ensures RecSetAry_PageNumber exists before a new set is appended to it.
                    if (RecSetAry_PageNumber == null)
                    {
                        RecSetAry_PageNumber = new PropArray();
                    }

                    // 重複していない場合追加
                    if (!findFlg)
                    {
                        // Appending here keeps RecSetAry_PageNumber index-aligned with the list
                        // slot filled above when the target was new.
                        RecSetAry_PageNumber.Add(RecSetDict);
                    }

                    // Ends the PageNumber branch.
                    break;
                #endregion

                // タイプ：JRS_TYPE_CREATECOVER
                case 8:
                    // Type 8 applies the copy to the PDFPreflight pair, RecSetAry_PDFPreflight and
                    // RecListAry_PDFPreflight.
                    if (RecSetAry_PDFPreflight != null)
                    {
                        //・複製先のリソースセット
                        RecSetDict.Add("JobRecSetName", strDistSet);

                        // 存在チェック
                        for (int i = 0, len = RecSetAry_PDFPreflight.Length; i < len; i++)
                        {
                            PropDict dict = (PropDict)RecSetAry_PDFPreflight.item[i];

                            // Matching uses exact, case-sensitive names; "set" and "Set" are
                            // different sets here.
                            if (strSrcSet.Equals(dict.Get<string>("JobRecSetName")))
                            {
                                RecSetDict.Add("JobRecSetMemo", dict.Get<string>("JobRecSetMemo"));
                                // The PDFPreflight list slot i pairs with the set dictionary at i.
                                sourceList = RecListAry_PDFPreflight[i];

                                for (int j = 0; j < len; j++)
                                {
                                    PropDict dictD = (PropDict)RecSetAry_PDFPreflight.item[j];

                                    // strDistSet must be non-null once a source is found, as
                                    // Equals is called on it here.
                                    if (strDistSet.Equals(dictD.Get<string>("JobRecSetName")))
                                    {
                                        // Found target: its list becomes the merge destination,
                                        // and len switches to this index.
                                        targetList = RecListAry_PDFPreflight[j];
                                        findFlg = true;
                                        len = j;
                                        break;
                                    }
                                }

                                // 複製先が存在しない場合
                                if (!findFlg)
                                {
                                    for (int j = 0; j < sourceList.Length; j++)
                                    {
                                        PropDict dictS = (PropDict)sourceList.item[j];
                                        // No PDFPreflight set had the target name, so each source
                                        // entry is added to the slot at the old set count, where
                                        // the new set dictionary lands below.
                                        RecListAry_PDFPreflight[len].Add(dictS);
                                    }
                                    break;
                                }

                                // The target's length is taken before any Add, so entries added in
                                // this loop are outside the comparison range.
                                int slLength = sourceList.Length;
                                int tlLength = targetList.Length;
                                bool dup = false;

                                // 存在する場合
                                for (int j = 0; j < slLength; j++)
                                {
                                    PropDict dictS = (PropDict)sourceList.item[j];

                                    for (int k = 0; k < tlLength; k++)
                                    {
                                        // Compares list names only; other fields of the
                                        // dictionaries play no part in deciding replace versus
                                        // append.
                                        PropDict dictT = (PropDict)targetList.item[k];

                                        // リスト名称重複
                                        if (dictS.Get<string>("JobRecListName").Equals(dictT.Get<string>("JobRecListName")))
                                        {
                                            // リスト内容置換
                                            RecListAry_PDFPreflight[len].Set(k, dictS);
                                            // Records the overwrite so the append check below
                                            // skips this source entry.
                                            dup = true;
                                            break;
                                        }
                                    }

                                    // リストを追加.
                                    if (!dup)
                                    {
                                        // Unmatched PDFPreflight entries are appended at the end
                                        // of the target list.
                                        RecListAry_PDFPreflight[len].Add(dictS);
                                    }

                                    dup = false;
                                }//for

                                // Leaves the set loop after the single source match.
                                break;
                            }
                        }
                    }

                    int unixTimeValue08 = 0;
                    DateTime unixTime08 = DateTime.Now;
                    // The long from GetUnixTime is cast to int for the numeric time entry.
                    long _unixTime08 = this.GetUnixTime(unixTime08);
                    unixTimeValue08 = (int)_unixTime08;

                    //・ジョブリソース更新時間
                    RecSetDict.Add("JobRecSetDateTimeValue", unixTimeValue08);
                    RecSetDict.Add("JobRecSetDateTime", unixTime08.ToString());

                    // A null set array is created here; the set appended to it then has only time
                    // entries.
                    if (RecSetAry_PDFPreflight == null)
                    {
                        RecSetAry_PDFPreflight = new PropArray();
                    }

                    // 重複していない場合追加
                    if (!findFlg)
                    {
                        // Appended only when no existing set had the target name; an existing
                        // PDFPreflight target keeps its own set dictionary.
                        RecSetAry_PDFPreflight.Add(RecSetDict);
                    }
                    break;
                #region

                // タイプ：JRS_TYPE_TRAPPING
                case 4:
                    // Type 4 uses the Trapping arrays, running the same search, copy and merge
                    // steps.
                    if (RecSetAry_Trapping != null)
                    {
                        //・複製先のリソースセット
                        RecSetDict.Add("JobRecSetName", strDistSet);

                        // 存在チェック
                        for (int i = 0, len = RecSetAry_Trapping.Length; i < len; i++)
                        {
                            PropDict dict = (PropDict)RecSetAry_Trapping.item[i];

                            // The source is the first Trapping set with this exact name.
                            if (strSrcSet.Equals(dict.Get<string>("JobRecSetName")))
                            {
                                RecSetDict.Add("JobRecSetMemo", dict.Get<string>("JobRecSetMemo"));
                                // RecListAry_Trapping[i] holds the source's list dictionaries.
                                sourceList = RecListAry_Trapping[i];

                                for (int j = 0; j < len; j++)
                                {
                                    PropDict dictD = (PropDict)RecSetAry_Trapping.item[j];

                                    if (strDistSet.Equals(dictD.Get<string>("JobRecSetName")))
                                    {
                                        targetList = RecListAry_Trapping[j];
                                        findFlg = true;
                                        // len becomes the Trapping target's index, so later writes
                                        // go to the target slot, not past the end.
                                        len = j;
                                        break;
                                    }
                                }

                                // 複製先が存在しない場合
                                if (!findFlg)
                                {
                                    for (int j = 0; j < sourceList.Length; j++)
                                    {
                                        PropDict dictS = (PropDict)sourceList.item[j];
                                        // With two Trapping sets, len is 2 here; the source
                                        // entries go to RecListAry_Trapping[2], and the new set
                                        // dictionary becomes RecSetAry_Trapping item 2.
                                        RecListAry_Trapping[len].Add(dictS);
                                    }
                                    break;
                                }

                                // Counts are read before merging, so growth of the target during
                                // the merge does not affect the comparisons.
                                int slLength = sourceList.Length;
                                int tlLength = targetList.Length;
                                bool dup = false;

                                // 存在する場合
                                for (int j = 0; j < slLength; j++)
                                {
                                    PropDict dictS = (PropDict)sourceList.item[j];

                                    // Scans only the original Trapping target entries for an equal
                                    // list name.
                                    for (int k = 0; k < tlLength; k++)
                                    {
                                        PropDict dictT = (PropDict)targetList.item[k];

                                        // リスト名称重複
                                        if (dictS.Get<string>("JobRecListName").Equals(dictT.Get<string>("JobRecListName")))
                                        {
                                            // リスト内容置換
                                            RecListAry_Trapping[len].Set(k, dictS);
                                            // Replacement done; the append below is skipped for
                                            // this source entry.
                                            dup = true;
                                            break;
                                        }
                                    }

                                    // リストを追加.
                                    if (!dup)
                                    {
                                        // Unmatched entries extend the Trapping target list.
                                        RecListAry_Trapping[len].Add(dictS);
                                    }

                                    // Cleared before the next source entry is examined.
                                    dup = false;
                                }//for

                                break;
                            }
                        }
                    }

                    int unixTimeValue04 = 0;
                    DateTime unixTime04 = DateTime.Now;
                    long _unixTime04 = this.GetUnixTime(unixTime04);
                    // The narrowed value is stored under JobRecSetDateTimeValue.
                    unixTimeValue04 = (int)_unixTime04;

                    //・ジョブリソース更新時間
                    RecSetDict.Add("JobRecSetDateTimeValue", unixTimeValue04);
                    RecSetDict.Add("JobRecSetDateTime", unixTime04.ToString());

                    // Creates the Trapping set array if missing; the set added then lacks name and
                    // memo.
                    if (RecSetAry_Trapping == null)
                    {
                        RecSetAry_Trapping = new PropArray();
                    }

                    // 重複していない場合追加
                    if (!findFlg)
                    {
                        // A new Trapping set is added only when the target was not found.
                        RecSetAry_Trapping.Add(RecSetDict);
                    }
                    break;
                #endregion

                // タイプ：JRS_TYPE_CUSTOMNOTE
                case 15:
                    // Type 15 handles the CustomNote pair.
                    if (RecSetAry_CustomNote != null)
                    {
                        //・複製先のリソースセット
                        RecSetDict.Add("JobRecSetName", strDistSet);

                        // 存在チェック
                        for (int i = 0, len = RecSetAry_CustomNote.Length; i < len; i++)
                        {
                            PropDict dict = (PropDict)RecSetAry_CustomNote.item[i];

                            // The source name must match a CustomNote set's JobRecSetName exactly
                            // for any list to be copied.
                            if (strSrcSet.Equals(dict.Get<string>("JobRecSetName")))
                            {
                                RecSetDict.Add("JobRecSetMemo", dict.Get<string>("JobRecSetMemo"));
                                // Source list slot i of RecListAry_CustomNote.
                                sourceList = RecListAry_CustomNote[i];

                                for (int j = 0; j < len; j++)
                                {
                                    PropDict dictD = (PropDict)RecSetAry_CustomNote.item[j];

                                    if (strDistSet.Equals(dictD.Get<string>("JobRecSetName")))
                                    {
                                        // The existing CustomNote target's list becomes the merge
                                        // destination.
                                        targetList = RecListAry_CustomNote[j];
                                        findFlg = true;
                                        len = j;
                                        break;
                                    }
                                }

                                // 複製先が存在しない場合
                                if (!findFlg)
                                {
                                    for (int j = 0; j < sourceList.Length; j++)
                                    {
                                        PropDict dictS = (PropDict)sourceList.item[j];
                                        // The new CustomNote set's lists go to the slot at the old
                                        // set count, kept in step with the set appended below.
                                        RecListAry_CustomNote[len].Add(dictS);
                                    }
                                    break;
                                }

                                // Fixed counts: merged entries are compared only with the
                                // CustomNote entries that existed before the call.
                                int slLength = sourceList.Length;
                                int tlLength = targetList.Length;
                                bool dup = false;

                                // 存在する場合
                                for (int j = 0; j < slLength; j++)
                                {
                                    PropDict dictS = (PropDict)sourceList.item[j];

                                    for (int k = 0; k < tlLength; k++)
                                    {
                                        PropDict dictT = (PropDict)targetList.item[k];

                                        // リスト名称重複
                                        if (dictS.Get<string>("JobRecListName").Equals(dictT.Get<string>("JobRecListName")))
                                        {
                                            // リスト内容置換
                                            RecListAry_CustomNote[len].Set(k, dictS);
                                            // A same-named entry was overwritten in place.
                                            dup = true;
                                            break;
                                        }
                                    }

                                    // リストを追加.
                                    if (!dup)
                                    {
                                        // A list name new to the target is appended.
                                        RecListAry_CustomNote[len].Add(dictS);
                                    }

                                    dup = false;
                                }//for

                                // Ends the CustomNote search after the first source match.
                                break;
                            }
                        }
                    }

                    int unixTimeValue15 = 0;
                    DateTime unixTime15 = DateTime.Now;
                    // The local time is turned into the number stored with the set.
                    long _unixTime15 = this.GetUnixTime(unixTime15);
                    unixTimeValue15 = (int)_unixTime15;

                    //・ジョブリソース更新時間
                    RecSetDict.Add("JobRecSetDateTimeValue", unixTimeValue15);
                    RecSetDict.Add("JobRecSetDateTime", unixTime15.ToString());

                    // Creates the CustomNote set array if it was null.
                    if (RecSetAry_CustomNote == null)
                    {
                        RecSetAry_CustomNote = new PropArray();
                    }

                    // 重複していない場合追加
                    if (!findFlg)
                    {
                        // Appended only for a new target name or a missing source; otherwise
                        // RecSetDict is left unstored.
                        RecSetAry_CustomNote.Add(RecSetDict);
                    }
                    break;

                // タイプ：JRS_TYPE_NOTE
                case 16:
                    // Type 16 handles the Note pair.
                    if (RecSetAry_Note != null)
                    {
                        //・複製先のリソースセット
                        RecSetDict.Add("JobRecSetName", strDistSet);

                        // 存在チェック
                        for (int i = 0, len = RecSetAry_Note.Length; i < len; i++)
                        {
                            PropDict dict = (PropDict)RecSetAry_Note.item[i];

                            // The first Note set named strSrcSet is the source; the loop stops
                            // after it.
                            if (strSrcSet.Equals(dict.Get<string>("JobRecSetName")))
                            {
                                RecSetDict.Add("JobRecSetMemo", dict.Get<string>("JobRecSetMemo"));
                                // The Note list slot i holds the source's entries.
                                sourceList = RecListAry_Note[i];

                                for (int j = 0; j < len; j++)
                                {
                                    PropDict dictD = (PropDict)RecSetAry_Note.item[j];

                                    if (strDistSet.Equals(dictD.Get<string>("JobRecSetName")))
                                    {
                                        targetList = RecListAry_Note[j];
                                        findFlg = true;
                                        // len now points at the existing Note target's slot.
                                        len = j;
                                        break;
                                    }
                                }

                                // 複製先が存在しない場合
                                if (!findFlg)
                                {
                                    for (int j = 0; j < sourceList.Length; j++)
                                    {
                                        PropDict dictS = (PropDict)sourceList.item[j];
                                        // Copy into a new Note set: every source entry goes to the
                                        // slot at the old set count.
                                        RecListAry_Note[len].Add(dictS);
                                    }
                                    break;
                                }

                                // Merge into the existing Note target, with comparisons limited to
                                // its original entries.
                                int slLength = sourceList.Length;
                                int tlLength = targetList.Length;
                                bool dup = false;

                                // 存在する場合
                                for (int j = 0; j < slLength; j++)
                                {
                                    PropDict dictS = (PropDict)sourceList.item[j];

                                    for (int k = 0; k < tlLength; k++)
                                    {
                                        PropDict dictT = (PropDict)targetList.item[k];

                                        // リスト名称重複
                                        if (dictS.Get<string>("JobRecListName").Equals(dictT.Get<string>("JobRecListName")))
                                        {
                                            // リスト内容置換
                                            RecListAry_Note[len].Set(k, dictS);
                                            // Overwritten by name; no append follows for this
                                            // entry.
                                            dup = true;
                                            break;
                                        }
                                    }

                                    // リストを追加.
                                    if (!dup)
                                    {
                                        // The Note target gains this entry at its end.
                                        RecListAry_Note[len].Add(dictS);
                                    }

                                    dup = false;
                                }//for

                                // Ends the Note search.
                                break;
                            }
                        }
                    }

                    int unixTimeValue16 = 0;
                    DateTime unixTime16 = DateTime.Now;
                    // GetUnixTime converts the same DateTime used for the text entry.
                    long _unixTime16 = this.GetUnixTime(unixTime16);
                    unixTimeValue16 = (int)_unixTime16;

                    //・ジョブリソース更新時間
                    RecSetDict.Add("JobRecSetDateTimeValue", unixTimeValue16);
                    RecSetDict.Add("JobRecSetDateTime", unixTime16.ToString());

                    // Ensures RecSetAry_Note exists before a possible append.
                    if (RecSetAry_Note == null)
                    {
                        RecSetAry_Note = new PropArray();
                    }

                    // 重複していない場合追加
                    if (!findFlg)
                    {
                        // The new Note set is added only when findFlg is false.
                        RecSetAry_Note.Add(RecSetDict);
                    }

                    break;

                // タイプ：JRS_TYPE_COLORPATCH
                case 17:
                    // Type 17 handles the ColorPatch pair.
                    if (RecSetAry_ColorPatch != null)
                    {
                        //・複製先のリソースセット
                        RecSetDict.Add("JobRecSetName", strDistSet);

                        // 存在チェック
                        for (int i = 0, len = RecSetAry_ColorPatch.Length; i < len; i++)
                        {
                            PropDict dict = (PropDict)RecSetAry_ColorPatch.item[i];

                            // An exact name match selects the ColorPatch source set.
                            if (strSrcSet.Equals(dict.Get<string>("JobRecSetName")))
                            {
                                RecSetDict.Add("JobRecSetMemo", dict.Get<string>("JobRecSetMemo"));
                                // Source entries come from RecListAry_ColorPatch at the same
                                // index.
                                sourceList = RecListAry_ColorPatch[i];

                                for (int j = 0; j < len; j++)
                                {
                                    PropDict dictD = (PropDict)RecSetAry_ColorPatch.item[j];

                                    if (strDistSet.Equals(dictD.Get<string>("JobRecSetName")))
                                    {
                                        targetList = RecListAry_ColorPatch[j];
                                        findFlg = true;
                                        // len switches from the set count to the ColorPatch target
                                        // index.
                                        len = j;
                                        break;
                                    }
                                }

                                // 複製先が存在しない場合
                                if (!findFlg)
                                {
                                    for (int j = 0; j < sourceList.Length; j++)
                                    {
                                        PropDict dictS = (PropDict)sourceList.item[j];
                                        // New target: the entries are added at the slot the new
                                        // ColorPatch set will occupy.
                                        RecListAry_ColorPatch[len].Add(dictS);
                                    }
                                    break;
                                }

                                // Counts are fixed before the merge loop begins.
                                int slLength = sourceList.Length;
                                int tlLength = targetList.Length;
                                bool dup = false;

                                // 存在する場合
                                for (int j = 0; j < slLength; j++)
                                {
                                    PropDict dictS = (PropDict)sourceList.item[j];

                                    for (int k = 0; k < tlLength; k++)
                                    {
                                        PropDict dictT = (PropDict)targetList.item[k];

                                        // リスト名称重複
                                        if (dictS.Get<string>("JobRecListName").Equals(dictT.Get<string>("JobRecListName")))
                                        {
                                            // リスト内容置換
                                            RecListAry_ColorPatch[len].Set(k, dictS);
                                            // The same-named ColorPatch entry is replaced at its
                                            // position.
                                            dup = true;
                                            break;
                                        }
                                    }

                                    // リストを追加.
                                    if (!dup)
                                    {
                                        // The entry is appended to the ColorPatch target when no
                                        // name matched.
                                        RecListAry_ColorPatch[len].Add(dictS);
                                    }

                                    dup = false;
                                }//for

                                // Ends the ColorPatch search.
                                break;
                            }
                        }
                    }

                    int unixTimeValue17 = 0;
                    DateTime unixTime17 = DateTime.Now;
                    // Numeric time for the ColorPatch set dictionary.
                    long _unixTime17 = this.GetUnixTime(unixTime17);
                    unixTimeValue17 = (int)_unixTime17;

                    //・ジョブリソース更新時間
                    RecSetDict.Add("JobRecSetDateTimeValue", unixTimeValue17);
                    RecSetDict.Add("JobRecSetDateTime", unixTime17.ToString());

                    // Ensures RecSetAry_ColorPatch exists before a possible append.
                    if (RecSetAry_ColorPatch == null)
                    {
                        RecSetAry_ColorPatch = new PropArray();
                    }

                    // 重複していない場合追加
                    if (!findFlg)
                    {
                        // Adds the ColorPatch set only for a new target name or a missing source.
                        RecSetAry_ColorPatch.Add(RecSetDict);
                    }

                    break;
        #region

                // タイプ：JRS_TYPE_CS_WATERMARK
                case 6:
                    // Type 6 handles the Watermark pair.
                    if (RecSetAry_Watermark != null)
                    {
                        //・複製先のリソースセット
                        RecSetDict.Add("JobRecSetName", strDistSet);

                        // 存在チェック
                        for (int i = 0, len = RecSetAry_Watermark.Length; i < len; i++)
                        {
                            PropDict dict = (PropDict)RecSetAry_Watermark.item[i];

                            // The first Watermark set with the source name is used.
                            if (strSrcSet.Equals(dict.Get<string>("JobRecSetName")))
                            {
                                RecSetDict.Add("JobRecSetMemo", dict.Get<string>("JobRecSetMemo"));
                                // Source list slot for the Watermark set at index i.
                                sourceList = RecListAry_Watermark[i];

                                for (int j = 0; j < len; j++)
                                {
                                    PropDict dictD = (PropDict)RecSetAry_Watermark.item[j];

                                    if (strDistSet.Equals(dictD.Get<string>("JobRecSetName")))
                                    {
                                        targetList = RecListAry_Watermark[j];
                                        findFlg = true;
                                        // len now addresses the Watermark target's list.
                                        len = j;
                                        break;
                                    }
                                }

                                // 複製先が存在しない場合
                                if (!findFlg)
                                {
                                    for (int j = 0; j < sourceList.Length; j++)
                                    {
                                        PropDict dictS = (PropDict)sourceList.item[j];
                                        // New Watermark target: its list is filled at the slot at
                                        // the old set count.
                                        RecListAry_Watermark[len].Add(dictS);
                                    }
                                    break;
                                }

                                // Comparisons cover only the Watermark target entries present at
                                // the start.
                                int slLength = sourceList.Length;
                                int tlLength = targetList.Length;
                                bool dup = false;

                                // 存在する場合
                                for (int j = 0; j < slLength; j++)
                                {
                                    PropDict dictS = (PropDict)sourceList.item[j];

                                    for (int k = 0; k < tlLength; k++)
                                    {
                                        PropDict dictT = (PropDict)targetList.item[k];

                                        // リスト名称重複
                                        if (dictS.Get<string>("JobRecListName").Equals(dictT.Get<string>("JobRecListName")))
                                        {
                                            // リスト内容置換
                                            RecListAry_Watermark[len].Set(k, dictS);
                                            // Replaced in place; skip the append.
                                            dup = true;
                                            break;
                                        }
                                    }

                                    // リストを追加.
                                    if (!dup)
                                    {
                                        // Appended to the Watermark target's list.
                                        RecListAry_Watermark[len].Add(dictS);
                                    }

                                    dup = false;
                                }//for

                                // Ends the Watermark search.
                                break;
                            }
                        }
                    }

                    int unixTimeValue06 = 0;
                    DateTime unixTime06 = DateTime.Now;
                    // Converts the clock reading for the Watermark set.
                    long _unixTime06 = this.GetUnixTime(unixTime06);
                    unixTimeValue06 = (int)_unixTime06;

                    //・ジョブリソース更新時間
                    RecSetDict.Add("JobRecSetDateTimeValue", unixTimeValue06);
                    RecSetDict.Add("JobRecSetDateTime", unixTime06.ToString());

                    // Creates the Watermark set array if missing.
                    if (RecSetAry_Watermark == null)
                    {
                        RecSetAry_Watermark = new PropArray();
                    }

                    // 重複していない場合追加
                    if (!findFlg)
                    {
                        // A Watermark set is added only when no existing set had the target name.
                        RecSetAry_Watermark.Add(RecSetDict);
                    }

                    break;
                #endregion
                // Type 9 handles the Form pair, with the same copy and merge rules.
                case 9:
                    if (RecSetAry_Form != null)
                    {
                        //・複製先のリソースセット
                        RecSetDict.Add("JobRecSetName", strDistSet);

                        // 存在チェック
                        for (int i = 0, len = RecSetAry_Form.Length; i < len; i++)
                        {
                            PropDict dict = (PropDict)RecSetAry_Form.item[i];

                            // The source must be an existing Form set name for its lists to be
                            // copied.
                            if (strSrcSet.Equals(dict.Get<string>("JobRecSetName")))
                            {
                                RecSetDict.Add("JobRecSetMemo", dict.Get<string>("JobRecSetMemo"));
                                // Source list slot for the Form set at index i.
                                sourceList = RecListAry_Form[i];

                                for (int j = 0; j < len; j++)
                                {
                                    PropDict dictD = (PropDict)RecSetAry_Form.item[j];

                                    if (strDistSet.Equals(dictD.Get<string>("JobRecSetName")))
                                    {
                                        targetList = RecListAry_Form[j];
                                        findFlg = true;
                                        // Target slot index for the Form merge.
                                        len = j;
                                        break;
                                    }
                                }

                                // 複製先が存在しない場合
                                if (!findFlg)
                                {
                                    for (int j = 0; j < sourceList.Length; j++)
                                    {
                                        PropDict dictS = (PropDict)sourceList.item[j];
                                        // New Form target: entries go to the slot at the old set
                                        // count.
                                        RecListAry_Form[len].Add(dictS);
                                    }
                                    break;
                                }

                                // Form merge bounds are captured before any changes.
                                int slLength = sourceList.Length;
                                int tlLength = targetList.Length;
                                bool dup = false;

                                // 存在する場合
                                for (int j = 0; j < slLength; j++)
                                {
                                    PropDict dictS = (PropDict)sourceList.item[j];

                                    for (int k = 0; k < tlLength; k++)
                                    {
                                        PropDict dictT = (PropDict)targetList.item[k];

                                        // リスト名称重複
                                        if (dictS.Get<string>("JobRecListName").Equals(dictT.Get<string>("JobRecListName")))
                                        {
                                            // リスト内容置換
                                            RecListAry_Form[len].Set(k, dictS);
                                            // The same-named Form entry is replaced.
                                            dup = true;
                                            break;
                                        }
                                    }

                                    // リストを追加.
                                    if (!dup)
                                    {
                                        // An unmatched entry is appended to the Form target's
                                        // list.
                                        RecListAry_Form[len].Add(dictS);
                                    }

                                    dup = false;
                                }//for

                                // Ends the Form search.
                                break;
                            }
                        }
                    }

                    int unixTimeValue09 = 0;
                    DateTime unixTime09 = DateTime.Now;
                    // The Form set's numeric time comes from the same reading as its text time.
                    long _unixTime09 = this.GetUnixTime(unixTime09);
                    unixTimeValue09 = (int)_unixTime09;

                    //・ジョブリソース更新時間
                    RecSetDict.Add("JobRecSetDateTimeValue", unixTimeValue09);
                    RecSetDict.Add("JobRecSetDateTime", unixTime09.ToString());

                    // Creates the Form set array if missing.
                    if (RecSetAry_Form == null)
                    {
                        RecSetAry_Form = new PropArray();
                    }

                    // 重複していない場合追加
                    if (!findFlg)
                    {
                        // Adds the Form set only when the target was not found.
                        RecSetAry_Form.Add(RecSetDict);
                    }
                    // Ends the Form branch.
                    break;

                // Type 7 handles the ClearPattern pair.
                case 7:
                    if (RecSetAry_ClearPattern != null)
                    {
                        //・複製先のリソースセット
                        RecSetDict.Add("JobRecSetName", strDistSet);

                        // 存在チェック
                        for (int i = 0, len = RecSetAry_ClearPattern.Length; i < len; i++)
                        {
                            PropDict dict = (PropDict)RecSetAry_ClearPattern.item[i];

                            // An exact name match selects the ClearPattern source.
                            if (strSrcSet.Equals(dict.Get<string>("JobRecSetName")))
                            {
                                RecSetDict.Add("JobRecSetMemo", dict.Get<string>("JobRecSetMemo"));
                                // Source list slot for the ClearPattern set at index i.
                                sourceList = RecListAry_ClearPattern[i];

                                for (int j = 0; j < len; j++)
                                {
                                    PropDict dictD = (PropDict)RecSetAry_ClearPattern.item[j];

                                    if (strDistSet.Equals(dictD.Get<string>("JobRecSetName")))
                                    {
                                        targetList = RecListAry_ClearPattern[j];
                                        findFlg = true;
                                        // len now points at the ClearPattern target's slot.
                                        len = j;
                                        break;
                                    }
                                }

                                // 複製先が存在しない場合
                                if (!findFlg)
                                {
                                    for (int j = 0; j < sourceList.Length; j++)
                                    {
                                        PropDict dictS = (PropDict)sourceList.item[j];
                                        // New ClearPattern target: the source entries are placed
                                        // in the slot at the old set count.
                                        RecListAry_ClearPattern[len].Add(dictS);
                                    }
                                    break;
                                }

                                // Only the original ClearPattern entries take part in name
                                // matching.
                                int slLength = sourceList.Length;
                                int tlLength = targetList.Length;
                                bool dup = false;

                                // 存在する場合
                                for (int j = 0; j < slLength; j++)
                                {
                                    PropDict dictS = (PropDict)sourceList.item[j];

                                    for (int k = 0; k < tlLength; k++)
                                    {
                                        PropDict dictT = (PropDict)targetList.item[k];

                                        // リスト名称重複
                                        if (dictS.Get<string>("JobRecListName").Equals(dictT.Get<string>("JobRecListName")))
                                        {
                                            // リスト内容置換
                                            RecListAry_ClearPattern[len].Set(k, dictS);
                                            // Replaced by name; the append below is skipped.
                                            dup = true;
                                            break;
                                        }
                                    }

                                    // リストを追加.
                                    if (!dup)
                                    {
                                        // Appended as a new ClearPattern list entry.
                                        RecListAry_ClearPattern[len].Add(dictS);
                                    }

                                    dup = false;
                                }//for

                                // Ends the ClearPattern search.
                                break;
                            }
                        }
                    }

                    int unixTimeValue07 = 0;
                    DateTime unixTime07 = DateTime.Now;
                    // Numeric time for the ClearPattern set.
                    long _unixTime07 = this.GetUnixTime(unixTime07);
                    unixTimeValue07 = (int)_unixTime07;

                    //・ジョブリソース更新時間
                    RecSetDict.Add("JobRecSetDateTimeValue", unixTimeValue07);
                    RecSetDict.Add("JobRecSetDateTime", unixTime07.ToString());

                    // Creates the ClearPattern set array if missing.
                    if (RecSetAry_ClearPattern == null)
                    {
                        RecSetAry_ClearPattern = new PropArray();
                    }

                    // 重複していない場合追加
                    if (!findFlg)
                    {
                        // Adds the ClearPattern set only when findFlg is false.
                        RecSetAry_ClearPattern.Add(RecSetDict);
                    }
                    // Ends the ClearPattern branch.
                    break;

                // Type 18 handles the Lcds pair, the last type handled; any other code matches no
                // case and leaves every array untouched.
                case 18:
                    if (RecSetAry_Lcds != null)
                    {
                        //・複製先のリソースセット
                        RecSetDict.Add("JobRecSetName", strDistSet);

                        // 存在チェック
                        for (int i = 0, len = RecSetAry_Lcds.Length; i < len; i++)
                        {
                            PropDict dict = (PropDict)RecSetAry_Lcds.item[i];

                            // The first Lcds set with the source name is the one copied.
                            if (strSrcSet.Equals(dict.Get<string>("JobRecSetName")))
                            {
                                RecSetDict.Add("JobRecSetMemo", dict.Get<string>("JobRecSetMemo"));
                                // Source list slot for the Lcds set at index i.
                                sourceList = RecListAry_Lcds[i];

                                for (int j = 0; j < len; j++)
                                {
                                    PropDict dictD = (PropDict)RecSetAry_Lcds.item[j];

                                    if (strDistSet.Equals(dictD.Get<string>("JobRecSetName")))
                                    {
                                        targetList = RecListAry_Lcds[j];
                                        findFlg = true;
                                        // len becomes the existing Lcds target's index.
                                        len = j;
                                        break;
                                    }
                                }

                                // 複製先が存在しない場合
                                if (!findFlg)
                                {
                                    for (int j = 0; j < sourceList.Length; j++)
                                    {
                                        PropDict dictS = (PropDict)sourceList.item[j];
                                        // New Lcds target: the entries go to the slot the new set
                                        // takes.
                                        RecListAry_Lcds[len].Add(dictS);
                                    }
                                    break;
                                }

                                // Lcds merge counts are fixed before any entry is added.
                                int slLength = sourceList.Length;
                                int tlLength = targetList.Length;
                                bool dup = false;

                                // 存在する場合
                                for (int j = 0; j < slLength; j++)
                                {
                                    PropDict dictS = (PropDict)sourceList.item[j];

                                    for (int k = 0; k < tlLength; k++)
                                    {
                                        PropDict dictT = (PropDict)targetList.item[k];

                                        // リスト名称重複
                                        if (dictS.Get<string>("JobRecListName").Equals(dictT.Get<string>("JobRecListName")))
                                        {
                                            // リスト内容置換
                                            RecListAry_Lcds[len].Set(k, dictS);
                                            // The same-named Lcds entry is overwritten in place.
                                            dup = true;
                                            break;
                                        }
                                    }

                                    // リストを追加.
                                    if (!dup)
                                    {
                                        // An unmatched entry is appended to the Lcds target's
                                        // list.
                                        RecListAry_Lcds[len].Add(dictS);
                                    }

                                    dup = false;
                                }//for

                                // Ends the Lcds search.
                                break;
                            }
                        }
                    }

                    int unixTimeValue18 = 0;
                    DateTime unixTime18 = DateTime.Now;
                    // Numeric time for the Lcds set.
                    long _unixTime18 = this.GetUnixTime(unixTime18);
                    unixTimeValue18 = (int)_unixTime18;

                    //・ジョブリソース更新時間
                    RecSetDict.Add("JobRecSetDateTimeValue", unixTimeValue18);
                    RecSetDict.Add("JobRecSetDateTime", unixTime18.ToString());

                    // Creates the Lcds set array if missing.
                    if (RecSetAry_Lcds == null)
                    {
                        RecSetAry_Lcds = new PropArray();
                    }

                    // 重複していない場合追加
                    if (!findFlg)
                    {
                        // Adds the Lcds set only when the target name was not found.
                        RecSetAry_Lcds.Add(RecSetDict);
                    }
                    // Ends the Lcds branch; control falls to building the result.
                    break;
            }
            //・処理結果
            PropDict dictResult = new PropDict();

            // 処理結果ブール値
            dictResult.Add("bResult", true);

            //処理結果の詳細
            dictResult.Add("nDetail", 0);

            // result must not be null, since it is invoked directly. The callback runs before the
            // method returns, with bResult true and nDetail 0, whatever the type and whether the
            // source set existed. An unhandled type changes nothing but RecSetDict, which is reset
            // to an empty dictionary, and still reports success.
            result(dictResult);
        }

        #endregion
    }
}
