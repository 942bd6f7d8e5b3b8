/*
 * Models one printed sheet as a front and a back FaceModel and derives its page count, used page
 * numbers, angles and mark files; the back face counts only in duplex printing. The duplex mode is
 * read from the shared ImpositionSettingObserver at construction and kept current through a
 * subscription to its Duplex subject, and the binding method comes from the shared
 * BookBindingObserver. Both faces get a SheetMethodInvoker that carries this sheet's limit check,
 * so a face can ask whether added pages would take the whole sheet past 32. ToPropDict writes the
 * back face only in duplex.
 */
using System.Collections.Generic;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ResourceManager.Job.Imposition;
using System.Linq;
using System;

namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    public class SheetModel : ItemModel
    {
        /// <summary>
        ///  ピュアな1シート（空データ）を作成する
        /// </summary>
        /// <param name="sheetNo"></param>
        /// <param name="invoker"></param>
        public SheetModel(int sheetNo, TemplateMethodInvoker invoker)
            : this(sheetNo, new PropDict(), invoker)
        {
        }

        /// <summary>
        /// 値を指定して1シート作成する
        /// </summary>
        /// <param name="sheetNo"></param>
        /// <param name="dict"></param>
        /// <param name="invoker"></param>
        public SheetModel(int sheetNo, PropDict dict, TemplateMethodInvoker invoker)
        {
            // The limit check given to both faces counts the pages of the whole sheet, not only
            // those of the face that asks.
            var methodInvoker = new SheetMethodInvoker
            {
                Template = invoker,
                IsOverMaxNumberOfPages = IsOverMaxNumberOfPagesOnSheet,
            };
            SheetNo = sheetNo;
            FrontFace = new FaceModel(GetDictValue(dict, "FrontFace"), CustomLayoutEnum.FACE_TYPE.FRONT, methodInvoker);
            BackFace = new FaceModel(GetDictValue(dict, "BackFace"), CustomLayoutEnum.FACE_TYPE.BACK, methodInvoker);
            SettingObserver = ModelContainer.Current.GetInstance<ImpositionSettingObserver>("SettingObserver");
            BindingObserver = ModelContainer.Current.GetInstance<BookBindingObserver>("BindingObserver");
            // The subject's int is cast to DUPLEX_PRINT; only DUPLEX makes IsDuplexPrint true.
            Duplex = (CustomLayoutEnum.DUPLEX_PRINT)SettingObserver.Duplex.Subject;
            SettingObserver.Duplex.OnSubjectStateChanged += OnDuplexStateChangeHandler;
        }

        /// <summary>
        /// FaceModelに渡す用の値を取得する
        /// FaceModelを渡すメッセージに値が無かった場合は空のPropDictを作成して返す
        /// </summary>
        /// <param name="dict"></param>
        /// <param name="key"></param>
        /// <returns></returns>
        private PropDict GetDictValue(PropDict dict, string key)
        {
            if (dict.Contains(key))
            {
                return dict.Get<PropDict>(key);
            }
            else
            {
                return new PropDict();
            }
        }

        public int SheetNo { get; private set; }
        private ImpositionSettingObserver SettingObserver { get; set; }
        private BookBindingObserver BindingObserver { get; set; }
        public FaceModel FrontFace { get; set; }
        public FaceModel BackFace { get; set; }
        private CustomLayoutEnum.DUPLEX_PRINT Duplex { get; set; }
        private bool IsDuplexPrint { get { return Duplex == CustomLayoutEnum.DUPLEX_PRINT.DUPLEX; } }

        /// <summary>
        /// Example: a front face of 20 pages and a back face of 16 give 36 in duplex and 20 in
        /// simplex.
        /// </summary>
        public int NumberOfPages
        {
            get
            {
                var front = FrontFace.NumberOfPages;
                if (IsDuplexPrint)
                {
                    var back = BackFace.NumberOfPages;
                    return front + back;
                }
                else
                {
                    return front;
                }
            }
        }

        private void OnDuplexStateChangeHandler(object sender, SubjectStateChangeEventArgs<int> args)
        {
            Duplex = (CustomLayoutEnum.DUPLEX_PRINT)args.NewValue;
        }

        public IList<uint> GetUsedRelativePageNoList()
        {
            var front = FrontFace.GetUsedRelativePageNoList();
            var back = BackFace.GetUsedRelativePageNoList();

            if (IsDuplexPrint)
            {
                // Union drops numbers used on both faces: front {1, 2} and back {2, 3} give {1, 2,
                // 3}; in simplex the back numbers are left out.
                return front.Union(back).ToList();
            }
            else
            {
                return front.ToList();
            }
        }

        public IList<KeyValuePair<uint, uint>> GetAngles(CustomLayoutEnum.FACE_TYPE face)
        {
            // Every face type for which Is(FRONT) is false reads the back face.
            if (face.Is(CustomLayoutEnum.FACE_TYPE.FRONT))
            {
                return FrontFace.GetAngles();
            }
            else
            {
                return BackFace.GetAngles();
            }
        }

        public IList<UserMarkFile> GetMarkFileList()
        {
            var front = FrontFace.GetMarkFileList();
            var back = BackFace.GetMarkFileList();

            // Back marks are active in duplex or when the binding method is in the Booklet
            // category; front marks keep their own IsActive.
            var enableBack = IsDuplexPrint || BookBindingEnumExtension.CategoryOf(BindingObserver.BindingMethod, BookBindingEnum.Category.Booklet);

            back.ToList().ForEach(item =>
            {
               item.IsActive = enableBack;
            });

            // Back marks are returned even when inactive, after all front marks.
            List<UserMarkFile> result = new List<UserMarkFile>();
            result.AddRange(front);
            result.AddRange(back);
            return result;
        }
        /// <summary>
        /// ページNo一覧（FRONT、BACK指定）
        /// </summary>
        /// <param name="faceType"></param>
        /// <returns></returns>
        public IList<uint> GetPageNumberByFace(CustomLayoutEnum.FACE_TYPE faceType)
        {
            // Unlike GetUsedRelativePageNoList, this does not check duplex; a face type other than
            // FRONT or BACK gives an empty list.
            switch (faceType)
            {
                case CustomLayoutEnum.FACE_TYPE.FRONT:
                    return FrontFace.GetUsedRelativePageNoList();
                case CustomLayoutEnum.FACE_TYPE.BACK:
                    return BackFace.GetUsedRelativePageNoList();
                default:
                    return new List<uint>();
            }
        }

        #region 1面用関数
        /// <summary>
        /// このシートが32ページを超える内容のとき真
        /// </summary>
        public bool IsOverMaxNumberOfPages { get { return NumberOfPages > 32; } }

        /// <summary>
        /// このシートに num ページ追加すると上限を超える場合に真
        /// </summary>
        /// <param name="num">追加したいページ数</param>
        /// <returns></returns>
        public bool IsOverMaxNumberOfPagesOnSheet(int num)
        {
            // Example: with 30 pages, num 2 gives 32, which is not over; num 3 gives 33, which is
            // over.
            return (num + NumberOfPages) > 32;
        }
        #endregion

        public PropDict ToPropDict()
        {
            PropDict dict = new PropDict();
            dict.Set<PropDict>("FrontFace", FrontFace.ToPropDict());
            // In simplex the result has no BackFace key, so a SheetModel built from it gets an
            // empty back face through GetDictValue.
            if (IsDuplexPrint)
            {
                dict.Set<PropDict>("BackFace", BackFace.ToPropDict());
            }
            return dict;
        }
    }
}
