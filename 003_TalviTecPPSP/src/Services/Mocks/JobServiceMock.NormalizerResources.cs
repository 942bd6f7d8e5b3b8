/*
 * Builds and caches mock job resource data for the older job format. The first call fills
 * RecSetAry_Normalizer from RecSetAry_Common, or from InitJobResourceSet when that is null, and
 * then generates test records for each record set into RecListAry_Normalizer. Later calls return
 * the cached set without rebuilding the lists.
 */
using System;
using System.ServiceModel;
using TalviTec.PPSP;
using TalviTec.PPSP.PrintService;

namespace TalviTec.PPSP.Services.Mocks
{
	public partial class JobServiceMock : ServiceBase , IJobService
	{
		#region - NormalizerバージョンのJOB（仕様変更前のJOB）のためのモック処理

		/// <summary>
		/// RecSetの初期化処理を実施します。
		/// </summary>
		private PropArray InitJobResourceNormalizer()
		{
			int resourceValue = 0;

			PropArray retVal = new PropArray();
			// インスタンスの初期化
			if (RecSetAry_Normalizer == null)
			{
				RecSetAry_Normalizer = new PropArray();
				// Commonバージョンのリソースが存在する場合はそれを使用する
				if (RecSetAry_Common != null)
				{
					this.RecSetAry_Normalizer = RecSetAry_Common;
				}
				else
				{
					RecSetAry_Normalizer = InitJobResourceSet();
				}
				retVal = RecSetAry_Normalizer;

				// テストで使用するレコードセット内のレコード数を制限する
				// 全部で128種類のレコードリストが存在する。
				this.RecListAry_Normalizer = new PropArray[128];
				// Each of the 128 slots starts as an empty list, so the loop below can add to slot
				// i directly.
				for (int j = 0; j < 128; j++)
				{
					this.RecListAry_Normalizer[j] = new PropArray();
				}

				int recordCount = 15;

				// 引き継ぐレコードセットの数だけループ処理を回し
				// モックのデータを作る

				for (int i = 0, recordCnt = RecSetAry_Normalizer.Length; i < recordCnt; i++)
				{
					// The record set's first item value becomes the prefix of each record name,
					// e.g. a value "Res" gives "Res_TEST0" up to "Res_TEST19".
					PropDict RecordSet = (PropDict)RecSetAry_Normalizer.item[i];
					// ResourceかResource Templateかで作る件数を若干変更
					if (i == 0) // Resourceの場合
					{
						// The first set (Resource) gets 20 records and every other set gets 15.
						recordCount = 20;
					}
					else // それ以外
					{
						recordCount = 15;
					}

					for (int j = 0; j < recordCount; j++)
					{
						PropDict record = new PropDict();
						record.Add("JobRecListName", String.Format("{0}_TEST{1}", RecordSet.item[0].val, j));
						record.Add("JobRecListComment", String.Format("This is {0}_TEST{1} resource.", RecordSet.item[0].val, j));

						// Timestamps step by 1000 from a fixed base, so j = 3 gives 1318589400.
						resourceValue = 1318586400 + j * 1000;
						record.Add("JobRecListDateTimeValue", resourceValue);

						/// JobTemplateListは以下２つの項目が偶数の時と奇数の時で
						/// trueとfalseを切り替える
						if (j % 2 == 0)
						{
							// Even j sets this group to true, false, true, false, true, false,
							// true, and odd j flips each value.
							record.Add("Comp_TextGraphic", true);
							record.Add("OverPrint", false);
							record.Add("UnderColor_BlackGeneral", true);
							record.Add("Transfer_Function", false);
							record.Add("Halftone", true);
							record.Add("Copypage_Postscript2", false);
							record.Add("Portable_Job_Ticket", true);
						}
						else
						{
							record.Add("Comp_TextGraphic", false);
							record.Add("OverPrint", true);
							record.Add("UnderColor_BlackGeneral", false);
							record.Add("Transfer_Function", true);
							record.Add("Halftone", false);
							record.Add("Copypage_Postscript2", true);
							record.Add("Portable_Job_Ticket", false);
						}

						if (j % 2 == 0)
						{
							record.Add("DSC_Exec", true);
							record.Add("DSC_Warning_Log", false);
							record.Add("EPS_PagesizeChange_Artwork", true);
							record.Add("DSC_EPS_Info", false);
							record.Add("OPI_Comment", false);
							record.Add("DSC_DocInfo", true);
						}
						else
						{
							record.Add("DSC_Exec", false);
							record.Add("DSC_Warning_Log", true);
							record.Add("EPS_PagesizeChange_Artwork", false);
							record.Add("DSC_EPS_Info", false);
							record.Add("OPI_Comment", true);
							record.Add("DSC_DocInfo", false);
						}

						// JobTemplateListでのみ使用される
						record.Add("PageWidth", j * 7200);
						// Width and height grow with j, so record 0 has zero size and dpi, and j =
						// 2 gives 14400 by 14400 at 1200 dpi.
						record.Add("PageHeight", j * 7200);
						record.Add("PageDpi", j * 600);
						this.RecListAry_Normalizer[i].Add(record);
					}
				}
			}
			else
			{
				// Already initialized, so the record lists are not regenerated and keep their
				// earlier contents.
				retVal = RecSetAry_Normalizer;
			}

			return retVal;
		}

		#endregion
	}
}
