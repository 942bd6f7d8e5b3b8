/*
 * Edits and deletes job resource records held in memory by this mock job service. It works on
 * record-set arrays (RecSetAry_*) and record-list arrays (RecListAry_*) that the rest of the
 * partial class shares. The set at position i of a RecSetAry_* array is paired with the list at
 * position i of the matching RecListAry_* array, so each lookup finds a set first and then uses
 * that set's index into the list array. Editing replaces one record in place with a new dictionary
 * built from the caller's new values and the current time. Deleting rebuilds a set's list without
 * the named records. Each method then calls its result callback synchronously with bResult true
 * and nDetail PrintErr.NONE, whether or not anything matched.
 */
using System;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.PrintService;

namespace TalviTec.PPSP.Services.Mocks {
  public partial class JobServiceMock : ServiceBase, IJobService {
    //--------------------------------------------------------------
    #region : Interface : ジョブリソースを編集  IJobService members
    //======
    //      *** 項目数固定リソース用 ***
    /// <summary>
    /// ジョブリソースを編集
    /// </summary>
    /// <param name="type">種別</param>
    /// <param name="select">対象</param>
    /// <param name="list_src">対象リスト</param>
    /// <param name="list_dist">新規リスト</param>
    /// <param name="bForce">オブジェクトが使用中の場合でも制御</param>
    /// <param name="clientID">印刷サ−ビスが作成したクライアントID</param>
    /// <param name="result">結果</param>
    public void EditJobResourceList(int type, string select, PropDict list_src, PropDict list_dist, bool bForce, int clientID, Action<PropDict> result) {
      // The replacement record for the target slot, filled by whichever case handles the type. For
      // a type with no case it stays empty and is never stored.
      PropDict dict = new PropDict();
      int i = 0, j = 0;                       // 検索数, 検索中数
      int ei;
      int fi;
      // ij (set index) and ii (record index) start at -1, meaning "not found". Each case writes
      // back only when both are set. For example, if the set is found at j = 2 but no record
      // carries the source name, ii stays -1 and no list is touched.
      int ii = -1, ij = -1;

      // Only the PDF preflight, watermark, form and clear-pattern types are handled here. Any
      // other type leaves the switch with nothing changed, and the method still reports success.
      switch (type) {
        #region : 8 : PDFプリフライト
        case (int)PrintMgr.RSTTYPE.PDFPREFLIGHT:
          ei = RecSetAry_PDFPreflight.Length;
          // Scans the record sets for one whose JobRecSetName equals select. Because of the break
          // below, only the first set with that name is ever searched.
          for (j = 0; j < ei; j++) {
            PropDict recordSet = (PropDict)RecSetAry_PDFPreflight.item[j];
            if (select.Equals(recordSet.Get<string>("JobRecSetName"))) {
              ij = j;
              // fi is the length of the record list paired with set j. The two arrays are indexed
              // in parallel.
              fi = RecListAry_PDFPreflight[j].Length;
              for (i = 0; i < fi; i++) {
                PropDict TruDict = (PropDict)RecListAry_PDFPreflight[j].item[i];
                // Matches records by the JobRecListName of list_src. list_src is used only to
                // locate the record and contributes no values to the new one. The inner break
                // keeps the first hit, so if two records share a name only the earlier index is
                // replaced.
                if ((list_src.Get<string>("JobRecListName")).Equals(TruDict.Get<string>("JobRecListName"))) {
                  ii = i;
                  break;
                }
              }
              // Leaves the set loop as soon as the named set has been searched, whether or not a
              // record was found there.
              break; /* ↓ */
            }
          }
          #region : PDF プリフライトリスト作成
          // The new record is built from list_dist alone. Only the keys copied below reach the
          // stored record, and any other key in list_dist is dropped.
          dict.Add<string>("JobRecListName", list_dist.Get<string>("JobRecListName"));
          dict.Add<string>("JobRecListComment", list_dist.Get<string>("JobRecListComment"));
          dict.Add<string>("JobRecListCreator", list_dist.Get<string>("JobRecListCreator"));
          dict.Add<string>("JobRecListCompany", list_dist.Get<string>("JobRecListCompany"));
          // dtv, dt and unixTime are declared inside this case but are in scope for the whole
          // switch block. That is why the later cases assign them without declaring them. Each
          // case assigns them before use, as C# definite assignment requires.
          int dtv = 0;
          // The edit timestamp is always the current local time, never a value taken from
          // list_dist.
          DateTime dt = System.DateTime.Now;
          long unixTime = GetUnixTime(dt);
          // The long result of GetUnixTime is narrowed to int before it is stored.
          dtv = (int)unixTime;
          dict.Add<int>("JobRecListDateTimeValue", dtv);
          // Stores the same instant a second time as text. DateTime.ToString() formats it with the
          // current culture.
          dict.Add<string>("JobRecListDateTime", dt.ToString());
          // Each preflight flag is copied under the same key it has in list_dist, so the stored
          // record keeps the caller's key names and types.
          dict.Add<bool>("bDisable_AllFixes", list_dist.Get<bool>("bDisable_AllFixes"));
          dict.Add<bool>("bLogChanges", list_dist.Get<bool>("bLogChanges"));
          dict.Add<bool>("bReport_Font", list_dist.Get<bool>("bReport_Font"));
          dict.Add<bool>("bReport_Photo", list_dist.Get<bool>("bReport_Photo"));
          dict.Add<bool>("bReport_Color", list_dist.Get<bool>("bReport_Color"));
          dict.Add<bool>("bReport_OPI", list_dist.Get<bool>("bReport_OPI"));
          dict.Add<bool>("bReport_PageBox", list_dist.Get<bool>("bReport_PageBox"));
          dict.Add<bool>("bReport_OutputIntent", list_dist.Get<bool>("bReport_OutputIntent"));
          dict.Add<bool>("bEnable_ColorManagement", list_dist.Get<bool>("bEnable_ColorManagement"));

          dict.Add<bool>("bCheck_DocFormat", list_dist.Get<bool>("bCheck_DocFormat"));
          dict.Add<bool>("bCheck_DocCompress", list_dist.Get<bool>("bCheck_DocCompress"));
          dict.Add<bool>("bCheck_DocInfo", list_dist.Get<bool>("bCheck_DocInfo"));
          dict.Add<bool>("bCheck_Security", list_dist.Get<bool>("bCheck_Security"));
          dict.Add<bool>("bCheck_PageBoxLayout", list_dist.Get<bool>("bCheck_PageBoxLayout"));
          dict.Add<bool>("bCheck_PageSize", list_dist.Get<bool>("bCheck_PageSize"));
          dict.Add<bool>("bCheck_PageInfo", list_dist.Get<bool>("bCheck_PageInfo"));
          dict.Add<bool>("bCheck_PageZoom", list_dist.Get<bool>("bCheck_PageZoom"));

          dict.Add<bool>("bCheck_ScreenColor", list_dist.Get<bool>("bCheck_ScreenColor"));
          dict.Add<bool>("bCheck_ProcessColor", list_dist.Get<bool>("bCheck_ProcessColor"));
          dict.Add<bool>("bCheck_SpotColor", list_dist.Get<bool>("bCheck_SpotColor"));
          dict.Add<bool>("bCheck_MultiChannel", list_dist.Get<bool>("bCheck_MultiChannel"));
          dict.Add<bool>("bCheck_ICCColor", list_dist.Get<bool>("bCheck_ICCColor"));
          dict.Add<bool>("bCheck_ColorRemap", list_dist.Get<bool>("bCheck_ColorRemap"));
          dict.Add<bool>("bCheck_SpotColorRemap", list_dist.Get<bool>("bCheck_SpotColorRemap"));
          dict.Add<bool>("bCheck_RenderParam", list_dist.Get<bool>("bCheck_RenderParam"));
          dict.Add<bool>("bCheck_Transparent", list_dist.Get<bool>("bCheck_Transparent"));

          dict.Add<bool>("bCheck_FontType", list_dist.Get<bool>("bCheck_FontType"));
          dict.Add<bool>("bCheck_FontName", list_dist.Get<bool>("bCheck_FontName"));
          dict.Add<bool>("bCheck_FontStyle", list_dist.Get<bool>("bCheck_FontStyle"));
          dict.Add<bool>("bCheck_EmbeddedFonts", list_dist.Get<bool>("bCheck_EmbeddedFonts"));
          dict.Add<bool>("bCheck_Text", list_dist.Get<bool>("bCheck_Text"));
          dict.Add<bool>("bCheck_LineArt", list_dist.Get<bool>("bCheck_LineArt"));

          dict.Add<bool>("bCheck_ImagePos", list_dist.Get<bool>("bCheck_ImagePos"));
          dict.Add<bool>("bCheck_ImageReso", list_dist.Get<bool>("bCheck_ImageReso"));
          dict.Add<bool>("bCheck_ImageCompress", list_dist.Get<bool>("bCheck_ImageCompress"));
          dict.Add<bool>("bCheck_OPI", list_dist.Get<bool>("bCheck_OPI"));
          dict.Add<bool>("bCheck_Layers", list_dist.Get<bool>("bCheck_Layers"));

          dict.Add<bool>("bCheck_Note", list_dist.Get<bool>("bCheck_Note"));
          dict.Add<bool>("bCheck_Metadata", list_dist.Get<bool>("bCheck_Metadata"));
          dict.Add<bool>("bCheck_PDFX", list_dist.Get<bool>("bCheck_PDFX"));
          dict.Add<bool>("bCheck_PDFX_Color", list_dist.Get<bool>("bCheck_PDFX_Color"));
          dict.Add<bool>("bCheck_ActionList", list_dist.Get<bool>("bCheck_ActionList"));
          #endregion
          // Overwrites the element at ii in the list of set ij, so the record keeps its position.
          // For example, ij = 1 and ii = 3 replace the fourth record of the second set.
          if (ij >= 0 && ii >= 0) RecListAry_PDFPreflight[ij].Set<PropDict>(ii, dict);
          break;
        #endregion
        #region : 6 : 透かし合成
        // Same set-then-record lookup as the preflight case, applied to the watermark arrays.
        case (int)PrintMgr.RSTTYPE.WATERMARK:
          ei = RecSetAry_Watermark.Length;
          for (j = 0; j < ei; j++) {
            PropDict recordSet = (PropDict)RecSetAry_Watermark.item[j];
            if (select.Equals(recordSet.Get<string>("JobRecSetName"))) {
              ij = j;
              fi = RecListAry_Watermark[j].Length;
              for (i = 0; i < fi; i++) {
                PropDict TruDict = (PropDict)RecListAry_Watermark[j].item[i];
                if ((list_src.Get<string>("JobRecListName")).Equals(TruDict.Get<string>("JobRecListName"))) {
                  ii = i;
                  break;
                }
              }
              break; /* ↓ */
            }
          }
          #region : ジョブリソース : Watermark Recipe
          dict.Add<string>("JobRecListName", list_dist.Get<string>("JobRecListName"));
          dict.Add<string>("JobRecListComment", list_dist.Get<string>("JobRecListComment"));
          // Reuses the variables declared in the preflight case and gives them fresh values for
          // this record.
          dtv = 0;
          dt = System.DateTime.Now;
          unixTime = GetUnixTime(dt);
          dtv = (int)unixTime;
          dict.Add<int>("JobRecListDateTimeValue", dtv);
          dict.Add<string>("JobRecListDateTime", dt.ToString());
          dict.Add<uint>("WatermarkColorTypeValue", list_dist.Get<uint>("WatermarkColorTypeValue"));

          PropDict WatermarkInfo = new PropDict();
          PropDict TempWatermarkInfo = new PropDict();
          // The nested watermark info is read from list_dist. Its fields are then copied one by
          // one into the fresh WatermarkInfo dictionary, so only the listed keys survive.
          TempWatermarkInfo = list_dist.Get<PropDict>("WatermarkInfo");
          WatermarkInfo.Add<int>("WatermarkId", TempWatermarkInfo.Get<int>("WatermarkId"));
          // WatermarkName comes from the record's new JobRecListName, not from the nested info.
          // Renaming the record therefore also renames the nested entry.
          WatermarkInfo.Add<string>("WatermarkName", list_dist.Get<string>("JobRecListName"));
          WatermarkInfo.Add<uint>("WatermarkJobId", TempWatermarkInfo.Get<uint>("WatermarkJobId"));
          WatermarkInfo.Add<string>("WatermarkJobName", TempWatermarkInfo.Get<string>("WatermarkJobName"));
          WatermarkInfo.Add<uint>("WatermarkJobDataId", TempWatermarkInfo.Get<uint>("WatermarkJobDataId"));
          WatermarkInfo.Add<uint>("WatermarkPaperSize", TempWatermarkInfo.Get<uint>("WatermarkPaperSize"));
          WatermarkInfo.Add<uint>("WatermarkColorType", TempWatermarkInfo.Get<uint>("WatermarkColorType"));
          dict.Add<PropDict>("WatermarkInfo", WatermarkInfo);
          #endregion

          // Written back only when both the set and the source record were found.
          if (ij >= 0 && ii >= 0) RecListAry_Watermark[ij].Set<PropDict>(ii, dict);
          break;
        #endregion
        #region : 9 : フォーム
        // Same lookup as the other cases, applied to the form arrays.
        case (int)PrintMgr.RSTTYPE.FORM:
          ei = RecSetAry_Form.Length;
          for (j = 0; j < ei; j++) {
            PropDict recordSet = (PropDict)RecSetAry_Form.item[j];
            if (select.Equals(recordSet.Get<string>("JobRecSetName"))) {
              ij = j;
              fi = RecListAry_Form[j].Length;
              for (i = 0; i < fi; i++) {
                PropDict TruDict = (PropDict)RecListAry_Form[j].item[i];
                if ((list_src.Get<string>("JobRecListName")).Equals(TruDict.Get<string>("JobRecListName"))) {
                  ii = i;
                  break;
                }
              }
              break; /* ↓ */
            }
          }
          #region : ジョブリソース : Form Recipe
          dict.Add<string>("JobRecListName", list_dist.Get<string>("JobRecListName"));
          dict.Add<string>("JobRecListComment", list_dist.Get<string>("JobRecListComment"));
          dtv = 0;
          dt = System.DateTime.Now;
          unixTime = GetUnixTime(dt);
          dtv = (int)unixTime;
          dict.Add<int>("JobRecListDateTimeValue", dtv);
          dict.Add<string>("JobRecListDateTime", dt.ToString());
          PropDict FormInfo = new PropDict();
          PropDict TempFormInfo = new PropDict();
          // The nested form info supplies every FormInfo field except the name.
          TempFormInfo = list_dist.Get<PropDict>("FormInfo");
          // FormName is read from the top level of list_dist, not from its nested FormInfo.
          FormInfo.Add<string>("FormName", list_dist.Get<string>("FormName"));
          FormInfo.Add<string>("FormJobName", TempFormInfo.Get<string>("FormJobName"));
          FormInfo.Add<uint>("FormJobDataId", TempFormInfo.Get<uint>("FormJobDataId"));
          FormInfo.Add<int>("FormPaperSize", TempFormInfo.Get<int>("FormPaperSize"));
          FormInfo.Add<uint>("FormPageNum", TempFormInfo.Get<uint>("FormPageNum"));
          FormInfo.Add<string>("FormOwner", TempFormInfo.Get<string>("FormOwner"));
          FormInfo.Add<uint>("FormFileType", TempFormInfo.Get<uint>("FormFileType"));
          // FormInputDateTimeValue keeps the caller's value. Only the record-level timestamp is
          // regenerated from the current time.
          FormInfo.Add<System.DateTime>("FormInputDateTimeValue", TempFormInfo.Get<System.DateTime>("FormInputDateTimeValue"));
          FormInfo.Add<ulong>("FormFileSize", TempFormInfo.Get<ulong>("FormFileSize"));
          FormInfo.Add<string>("FormApplication", TempFormInfo.Get<string>("FormApplication"));
          FormInfo.Add<uint>("FormStatus", TempFormInfo.Get<uint>("FormStatus"));
          FormInfo.Add<string>("FormAccount", TempFormInfo.Get<string>("FormAccount"));
          FormInfo.Add<int>("FormRipData", TempFormInfo.Get<int>("FormRipData"));
          FormInfo.Add<int>("FormColorType", TempFormInfo.Get<int>("FormColorType"));
          dict.Add<PropDict>("FormInfo", FormInfo);
          #endregion

          // Replaces the form record in place, keeping its index.
          if (ij >= 0 && ii >= 0) RecListAry_Form[ij].Set<PropDict>(ii, dict);
          break;
        #endregion
        #region : 7 : 欠け埋め
        // Same lookup as the other cases, applied to the clear-pattern arrays.
        case (int)PrintMgr.RSTTYPE.CLEARPATTERN:
          ei = RecSetAry_ClearPattern.Length;
          for (j = 0; j < ei; j++) {
            PropDict recordSet = (PropDict)RecSetAry_ClearPattern.item[j];
            if (select.Equals(recordSet.Get<string>("JobRecSetName"))) {
              ij = j;
              fi = RecListAry_ClearPattern[j].Length;
              for (i = 0; i < fi; i++) {
                PropDict TruDict = (PropDict)RecListAry_ClearPattern[j].item[i];
                if ((list_src.Get<string>("JobRecListName")).Equals(TruDict.Get<string>("JobRecListName"))) {
                  ii = i;
                  break;
                }
              }
              break; /* ↓ */
            }
          }
          #region : ジョブリソース : 欠け埋めレシピー
          dict.Add<string>("JobRecListName", list_dist.Get<string>("JobRecListName"));
          dict.Add<string>("JobRecListComment", list_dist.Get<string>("JobRecListComment"));
          dtv = 0;
          dt = System.DateTime.Now;
          unixTime = GetUnixTime(dt);
          dtv = (int)unixTime;
          dict.Add<int>("JobRecListDateTimeValue", dtv);
          dict.Add<string>("JobRecListDateTime", dt.ToString());
          // The job name and paper size are stored twice: here from the top level of list_dist,
          // and again inside ClearPatternInfo from the nested dictionary. The two copies can
          // differ if the caller supplies different values.
          dict.Add<string>("ClearPatternJobName", list_dist.Get<string>("ClearPatternJobName"));
          dict.Add<uint>("ClearPatternPaperSize", list_dist.Get<uint>("ClearPatternPaperSize"));

          PropDict ClearPatternInfo = new PropDict();
          PropDict TempClearPatternInfo = new PropDict();
          // The nested clear-pattern info is read from list_dist, and its fields are copied into
          // the fresh ClearPatternInfo.
          TempClearPatternInfo = list_dist.Get<PropDict>("ClearPatternInfo");
          ClearPatternInfo.Add<int>("ClearPatternId", TempClearPatternInfo.Get<int>("ClearPatternId"));
          // ClearPatternName follows the record's new JobRecListName, as WatermarkName does in the
          // watermark case.
          ClearPatternInfo.Add<string>("ClearPatternName", list_dist.Get<string>("JobRecListName"));
          ClearPatternInfo.Add<uint>("ClearPatternJobId", TempClearPatternInfo.Get<uint>("ClearPatternJobId"));
          ClearPatternInfo.Add<string>("ClearPatternJobName", TempClearPatternInfo.Get<string>("ClearPatternJobName"));
          ClearPatternInfo.Add<uint>("ClearPatternJobDataId", TempClearPatternInfo.Get<uint>("ClearPatternJobDataId"));
          ClearPatternInfo.Add<uint>("ClearPatternPaperSize", TempClearPatternInfo.Get<uint>("ClearPatternPaperSize"));
          dict.Add<PropDict>("ClearPatternInfo", ClearPatternInfo);
          #endregion

          // Written back only when both indices were found.
          if (ij >= 0 && ii >= 0) RecListAry_ClearPattern[ij].Set<PropDict>(ii, dict);
          break;
          #endregion
      }

      // 戻り値
      PropDict Result = new PropDict();
      // Success is reported unconditionally. That includes an unhandled type and a set or record
      // that was not found.
      Result.Add<bool>("bResult", true);
      Result.Add<int>("nDetail", (int)PrintErr.NONE);
      // The callback runs synchronously, before this method returns.
      result(Result);
    }
    #endregion
    //--------------------------------------------------------------
    #region : Interface : ジョブリソースを削除  IJobService members
    //======
    /// <summary>
    /// ジョブリソースを削除
    /// </summary>
    /// <param name="type">種別</param>
    /// <param name="recSet">削除対象リソースセット</param>
    /// <param name="select">消去対象</param>
    /// <param name="bForce">オブジェクトが使用中の場合でも制御</param>
    /// <param name="result">結果</param>
    public void JobResourceListDelete(int type, string recSet, string select, bool bForce, Action<PropDict> result) {
      // i indexes record sets and j indexes records. The remaining locals hold loop bounds and are
      // reused freely across the cases.
      int i = 0, j = 0;                       // 検索数, 検索中数
      int ai;
      int bi;
      int ci;
      int di;
      int ei;
      int fi;
      int gi;
      int ii;
      int ji;
      int ki;
      int li;
      int mi;
      int ni;

      // Each case handles one resource type with the same filter. A type with no case changes
      // nothing and still reports success.
      switch (type) {
        #region : 3... : 補正
        case (int)PrintMgr.RSTTYPE.NORMALIZER:
          // When this type's set array is null, the case does nothing.
          if (RecSetAry_Normalizer != null) {
            di = RecSetAry_Normalizer.Length;
            for (i = 0; i < di; i++) {
              PropDict recordSet = (PropDict)RecSetAry_Normalizer.item[i];
              // The set is matched on the value of its first entry, not on a named key.
              // string.Equals(object) returns true only for a string with the same characters, so
              // a set whose first value is not a string never matches.
              if (recSet.Equals(recordSet.item[0].val)) {
                // A new list is built instead of removing records in place, so no index shifts
                // while the old list is being read.
                PropArray ary = new PropArray();
                ei = RecListAry_Normalizer[i].Length;
                for (j = 0; j < ei; j++) {
                  PropDict TruDict = new PropDict();
                  PropDict TruDict2 = (PropDict)RecListAry_Normalizer[i].item[j];
                  // Keeps every record whose first value differs from select, in the original
                  // order. All records with that value go: for example, [A, B, A] with select A
                  // becomes [B]. With no match, the list is rebuilt with the same records.
                  if (!(select.Equals(TruDict2.item[0].val))) {
                    TruDict = TruDict2;
                    ary.Add<PropDict>(TruDict);
                  }
                }
                // The filtered list replaces the old one at the same index, so it stays paired
                // with its set.
                RecListAry_Normalizer[i] = ary;
                // Only the first set with a matching first value is filtered.
                break; /* ↓ */
              }
            }
          }
          // Reached whether or not a set matched. The method still reports success either way.
          break;
        #endregion
        #region : 2..: 面付け
        // Same filter as the normalizer case, applied to the imposition arrays.
        case (int)PrintMgr.RSTTYPE.IMPOSITION:
          if (RecSetAry_Imposition != null) {
            fi = RecSetAry_Imposition.Length;
            for (i = 0; i < fi; i++) {
              PropDict recordSet = (PropDict)RecSetAry_Imposition.item[i];
              if (recSet.Equals(recordSet.item[0].val)) {
                PropArray ary = new PropArray();
                gi = RecListAry_Imposition[i].Length;
                for (j = 0; j < gi; j++) {
                  PropDict TruDict = new PropDict();
                  PropDict TruDict2 = (PropDict)RecListAry_Imposition[i].item[j];
                  if (!(select.Equals(TruDict2.item[0].val))) {
                    TruDict = TruDict2;
                    ary.Add<PropDict>(TruDict);
                  }
                }
                RecListAry_Imposition[i] = ary;
                break; /* ↓ */
              }
            }
          }
          break;
        #endregion
        #region :14 : ページ番号
        // Same filter, applied to the page-number arrays.
        case (int)PrintMgr.RSTTYPE.PAGENUMBER:
          if (RecSetAry_PageNumber != null) {
            ki = RecSetAry_PageNumber.Length;
            for (i = 0; i < ki; i++) {
              PropDict recordSet = (PropDict)RecSetAry_PageNumber.item[i];
              if (recSet.Equals(recordSet.item[0].val)) {
                PropArray ary = new PropArray();
                mi = RecListAry_PageNumber[i].Length;
                for (j = 0; j < mi; j++) {
                  PropDict TruDict = new PropDict();
                  PropDict TruDict2 = (PropDict)RecListAry_PageNumber[i].item[j];
                  if (!(select.Equals(TruDict2.item[0].val))) {
                    TruDict = TruDict2;
                    ary.Add<PropDict>(TruDict);
                  }
                }
                RecListAry_PageNumber[i] = ary;
                break; /* ↓ */
              }
            }
          }
          break;
        #endregion
        #region : 8..: PDFプリフライト
        // Same filter, applied to the PDF preflight arrays. The edit method matches these sets by
        // JobRecSetName, whereas this one matches by first entry value.
        case (int)PrintMgr.RSTTYPE.PDFPREFLIGHT:
          if (RecSetAry_PDFPreflight != null) {
            li = RecSetAry_PDFPreflight.Length;
            for (i = 0; i < li; i++) {
              PropDict recordSet = (PropDict)RecSetAry_PDFPreflight.item[i];
              if (recSet.Equals(recordSet.item[0].val)) {
                PropArray ary = new PropArray();
                ni = RecListAry_PDFPreflight[i].Length;
                for (j = 0; j < ni; j++) {
                  PropDict TruDict = new PropDict();
                  PropDict TruDict2 = (PropDict)RecListAry_PDFPreflight[i].item[j];
                  if (!(select.Equals(TruDict2.item[0].val))) {
                    TruDict = TruDict2;
                    ary.Add<PropDict>(TruDict);
                  }
                }
                RecListAry_PDFPreflight[i] = ary;
                break; /* ↓ */
              }
            }
          }
          break;
        #endregion
        #region : 4..: トラッピング
        // Same filter, applied to the trapping arrays.
        case (int)PrintMgr.RSTTYPE.TRAPPING:
          if (RecSetAry_Trapping != null) {
            bi = RecSetAry_Trapping.Length;
            for (i = 0; i < bi; i++) {
              PropDict recordSet = (PropDict)RecSetAry_Trapping.item[i];
              if (recSet.Equals(recordSet.item[0].val)) {
                PropArray ary = new PropArray();
                ci = RecListAry_Trapping[i].Length;
                for (j = 0; j < ci; j++) {
                  PropDict TruDict = new PropDict();
                  PropDict TruDict2 = (PropDict)RecListAry_Trapping[i].item[j];
                  if (!(select.Equals(TruDict2.item[0].val))) {
                    TruDict = TruDict2;
                    ary.Add<PropDict>(TruDict);
                  }
                }
                RecListAry_Trapping[i] = ary;
                break; /* ↓ */
              }
            }
          }
          break;
        #endregion
        #region : 15 : カスタムノーティング
        // Same filter, applied to the custom-note arrays. Here ii is only a loop bound.
        case (int)PrintMgr.RSTTYPE.CUSTOMNOTE:
          if (RecSetAry_CustomNote != null) {
            ii = RecSetAry_CustomNote.Length;
            for (i = 0; i < ii; i++) {
              PropDict recordSet = (PropDict)RecSetAry_CustomNote.item[i];
              if (recSet.Equals(recordSet.item[0].val)) {
                PropArray ary = new PropArray();
                ni = RecListAry_CustomNote[i].Length;
                for (j = 0; j < ni; j++) {
                  PropDict TruDict = new PropDict();
                  PropDict TruDict2 = (PropDict)RecListAry_CustomNote[i].item[j];
                  if (!(select.Equals(TruDict2.item[0].val))) {
                    TruDict = TruDict2;
                    ary.Add<PropDict>(TruDict);
                  }
                }
                RecListAry_CustomNote[i] = ary;
                break; /* ↓ */
              }
            }
          }
          break;
        #endregion
        #region : 16 : ノーティング
        // Same filter, applied to the note arrays.
        case (int)PrintMgr.RSTTYPE.NOTE:
          if (RecSetAry_Note != null) {
            ji = RecSetAry_Note.Length;
            for (i = 0; i < ji; i++) {
              PropDict recordSet = (PropDict)RecSetAry_Note.item[i];
              if (recSet.Equals(recordSet.item[0].val)) {
                PropArray ary = new PropArray();
                ki = RecListAry_Note[i].Length;
                for (j = 0; j < ki; j++) {
                  PropDict TruDict = new PropDict();
                  PropDict TruDict2 = (PropDict)RecListAry_Note[i].item[j];
                  if (!(select.Equals(TruDict2.item[0].val))) {
                    TruDict = TruDict2;
                    ary.Add<PropDict>(TruDict);
                  }
                }
                RecListAry_Note[i] = ary;
                break; /* ↓ */
              }
            }
          }
          break;
        #endregion
        #region : 17 : カラーパッチ
        // Same filter, applied to the color-patch arrays.
        case (int)PrintMgr.RSTTYPE.COLORPATCH:
          if (RecSetAry_ColorPatch != null) {
            li = RecSetAry_ColorPatch.Length;
            for (i = 0; i < li; i++) {
              PropDict recordSet = (PropDict)RecSetAry_ColorPatch.item[i];
              if (recSet.Equals(recordSet.item[0].val)) {
                PropArray ary = new PropArray();
                mi = RecListAry_ColorPatch[i].Length;
                for (j = 0; j < mi; j++) {
                  PropDict TruDict = new PropDict();
                  PropDict TruDict2 = (PropDict)RecListAry_ColorPatch[i].item[j];
                  if (!(select.Equals(TruDict2.item[0].val))) {
                    TruDict = TruDict2;
                    ary.Add<PropDict>(TruDict);
                  }
                }
                RecListAry_ColorPatch[i] = ary;
                break; /* ↓ */
              }
            }
          }
          break;
        #endregion
        #region : 6 : 透かし合成
        // Same filter, applied to the watermark arrays.
        case (int)PrintMgr.RSTTYPE.WATERMARK:
          if (RecSetAry_Watermark != null) {
            mi = RecSetAry_Watermark.Length;
            for (i = 0; i < mi; i++) {
              PropDict recordSet = (PropDict)RecSetAry_Watermark.item[i];
              if (recSet.Equals(recordSet.item[0].val)) {
                PropArray ary = new PropArray();
                ni = RecListAry_Watermark[i].Length;
                for (j = 0; j < ni; j++) {
                  PropDict TruDict = new PropDict();
                  PropDict TruDict2 = (PropDict)RecListAry_Watermark[i].item[j];
                  if (!(select.Equals(TruDict2.item[0].val))) {
                    TruDict = TruDict2;
                    ary.Add<PropDict>(TruDict);
                  }
                }
                RecListAry_Watermark[i] = ary;
                break; /* ↓ */
              }
            }
          }
          break;
        #endregion
        #region : 9..: フォーム
        // Same filter, applied to the form arrays.
        case (int)PrintMgr.RSTTYPE.FORM:
          if (RecSetAry_Form != null) {
            ni = RecSetAry_Form.Length;
            for (i = 0; i < ni; i++) {
              PropDict recordSet = (PropDict)RecSetAry_Form.item[i];
              if (recSet.Equals(recordSet.item[0].val)) {
                PropArray ary = new PropArray();
                ai = RecListAry_Form[i].Length;
                for (j = 0; j < ai; j++) {
                  PropDict TruDict = new PropDict();
                  PropDict RTruDict2 = (PropDict)RecListAry_Form[i].item[j];
                  if (!(select.Equals(RTruDict2.item[0].val))) {
                    TruDict = RTruDict2;
                    ary.Add<PropDict>(TruDict);
                  }
                }
                RecListAry_Form[i] = ary;
                break; /* ↓ */
              }
            }
          }
          break;
        #endregion
        #region : 7 : 欠け埋め
        // Same filter, applied to the clear-pattern arrays.
        case (int)PrintMgr.RSTTYPE.CLEARPATTERN:
          if (RecSetAry_ClearPattern != null) {
            mi = RecSetAry_ClearPattern.Length;
            for (i = 0; i < mi; i++) {
              PropDict recordSet = (PropDict)RecSetAry_ClearPattern.item[i];
              if (recSet.Equals(recordSet.item[0].val)) {
                PropArray ary = new PropArray();
                ni = RecListAry_ClearPattern[i].Length;
                for (j = 0; j < ni; j++) {
                  PropDict TruDict = new PropDict();
                  PropDict TruDict2 = (PropDict)RecListAry_ClearPattern[i].item[j];
                  if (!(select.Equals(TruDict2.item[0].val))) {
                    TruDict = TruDict2;
                    ary.Add<PropDict>(TruDict);
                  }
                }
                RecListAry_ClearPattern[i] = ary;
                break; /* ↓ */
              }
            }
          }
          break;
          #endregion
      }

      // 戻り値
      PropDict Result = new PropDict();
      // Success is reported whether or not any record was removed.
      Result.Add<bool>("bResult", true);
      Result.Add<int>("nDetail", (int)PrintErr.NONE);
      result(Result);
    }
    #endregion
    //--------------------------------------------------------------
    #region : Interface : ジョブリソースを一括削除  IJobService members
    //======
    /// <summary>
    /// ジョブリソースを一括削除
    /// </summary>
    /// <param name="type">種別</param>
    /// <param name="recSet">削除対象リソースセット</param>
    /// <param name="selects">消去対象一括リスト</param>
    /// <param name="bForce">オブジェクトが使用中の場合でも制御</param>
    /// <param name="result">結果</param>
    public void JobResourceListMultiDelete(int type, string recSet, PropDict selects, bool bForce, Action<PropDict> result) {

      // 戻り値
      PropDict Result = new PropDict();
      // Reports success straight away. No record list is changed, whatever selects contains.
      Result.Add<bool>("bResult", true);
      Result.Add<int>("nDetail", (int)PrintErr.NONE);
      // As in the other methods, the callback is invoked synchronously, exactly once.
      result(Result);
    }
    #endregion
    //--------------------------------------------------------------
  }
}
