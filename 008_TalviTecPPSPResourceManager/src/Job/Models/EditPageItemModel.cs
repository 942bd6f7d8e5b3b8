/*
 * Dialog model for editing one page item. The constructor copies the item's page number, size,
 * offsets and head edge, plus limits from the parameter, into editable properties. Edits stay on
 * this model until Apply checks the angle rule and writes every value back to the page item. Apply
 * then has the parameter refresh its page-number usage and notify listeners. The completion
 * callback gets false when validation fails and true after the write-back.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using TalviTec.PPSP.Framework.Models;
using static TalviTec.PPSP.Services.CommonInfoEnum;

namespace TalviTec.PPSP.ResourceManager.Job.Models {
    /// <summary>
    /// EditPageItemModelのクラスです。
    /// </summary>
    public class EditPageItemModel : DefaultDialogModel {
        /// <summary>
        /// 初回パラメータモデルのプライベートフィールド
        /// </summary>
        private readonly EditPageItemParameter _parameter;
        /// <summary>
        /// ページモデルのプライベートフィールド
        /// </summary>
        private readonly PageItemModel _pageItem;
        /// <summary>
        /// 幅のプライベートフィールド
        /// </summary>
        private uint _width;
        /// <summary>
        /// 高さのプライベートフィールド
        /// </summary>
        private uint _height;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="pageItem">ページアイテム</param>
        /// <param name="parameter">編集ページアイテムパラメータ</param>
        public EditPageItemModel(PageItemModel pageItem, EditPageItemParameter parameter) {
            _pageItem = pageItem;
            _parameter = parameter;

            // パラメータから各プロパティの値の設定
            LastPageNumber = _parameter.LastRelativePageNumber();
            ClipHeight = _parameter.ClipHeight;
            ClipWidth = _parameter.ClipWidth;

            // ページアイテムから各プロパティの値の設定
            PageSize = _pageItem.FinishFixedForm;
            PageNum = _pageItem.LayoutPageNo;
            OffsetX = _pageItem.OffsetX;
            OffsetY = _pageItem.OffsetY;
            Height = _pageItem.FinishedSizeHeight;
            Width = _pageItem.FinishedSizeWidth;
            Angle = _pageItem.HeadEdge;
        }

        /// <summary>
        /// ページサイズ定型
        /// </summary>
        public COMM_MEDIA_SIZE PageSize { get; set; }

        /// <summary>
        /// 向き
        /// </summary>
        public CustomLayoutEnum.HEAD_EDGE Angle { get; set; }

        /// <summary>
        /// ページ番号
        /// </summary>
        public uint PageNum { get; set; }

        /// <summary>
        /// ページ数下限値
        /// </summary>
        public uint LastPageNumber { get; private set; }

        /// <summary>
        /// 幅(ミクロン単位)
        /// </summary>
        public uint Width {
            get {
                return _width;
            }
            set {
                _width = value;

                // Width and Height raise change notifications, unlike the other properties, so
                // bound views refresh when these are set in code.
                OnPropertyChanged("Width");
            }
        }

        /// <summary>
        /// 高さ(ミクロン単位)
        /// </summary>
        public uint Height {
            get {
                return _height;
            }
            set {
                _height = value;

                OnPropertyChanged("Height");
            }
        }

        /// <summary>
        /// 縦位置許容(ミクロン単位)
        /// </summary>
        public int ClipHeight { get; private set; }

        /// <summary>
        /// 横位置許容(ミクロン単位)
        /// </summary>
        public int ClipWidth { get; private set; }

        /// <summary>
        /// 横位置オフセット(ミクロン単位)
        /// </summary>
        public int OffsetX { get; set; }

        /// <summary>
        /// 縦位置オフセット(ミクロン単位)
        /// </summary>
        public int OffsetY { get; set; }

        /// <summary>
        /// Gets the face type.
        /// </summary>
        private CustomLayoutEnum.FACE_TYPE FaceType {
            get {
                // FaceType follows the item's IsBackPage, so angles are checked against pages on
                // the same side.
                return _pageItem.IsBackPage ? CustomLayoutEnum.FACE_TYPE.BACK : CustomLayoutEnum.FACE_TYPE.FRONT;
            }
        }

        /// <summary>
        /// 入力チェック
        /// </summary>
        /// <returns>true：OK,false：NG</returns>
        private bool Validate() {
            // This collects the angles already used on the chosen page number and face.
            IList<uint> orientations = _parameter.GetAngles(PageNum, this.FaceType);

            // If the page number is unchanged, one copy of the item's current angle is removed, so
            // the new angle replaces it instead of being counted alongside it.
            if (PageNum == _pageItem.LayoutPageNo) {
                orientations.Remove(_pageItem.ItemAngle);
            }

            // Example: the existing angles are {0, 180, 0} and this item is at 0 on the same page.
            // Removing one 0 and adding 90 leaves {180, 0, 90}, which is three distinct values, so
            // the warning shows and Validate returns false.
            orientations.Add(Angle.GetAngle());

            // N対1綴じで綴じる辺が交互の向きの組み合わせは、異なる2種類の向きの組み合わせしか許可しない。つまり、この制約が
            // 検出された場合、向きの指示値が3種類になった場合、レイアウト作成をキャンセルするエラーダイアログを発行する。
            return ValidationHelper.NotifyInvalid(
                () => orientations.Distinct().Count() > 2,
                "imposition_configurable_number_of_angle_type_invalid");
        }

        /// <summary>
        /// 適用
        /// </summary>
        /// <param name="completed">完了時の処理</param>
        public override void Apply(Action<bool> completed) {
            // On failure nothing is written back, so the page item keeps its previous values.
            if (!Validate()) {
                completed(false);
                return; 
            }

            // The size is built from the edited height, width and angle, and its resulting Height
            // and Width decide FinishSheetDirection.
            var size = new PageItemSize();
            size.SetSize(Height, Width, 0, Angle.GetAngle());

            _pageItem.LayoutPageNo = PageNum;
            _pageItem.FinishFixedForm = PageSize;
            _pageItem.FinishedSizeWidth = Width;
            _pageItem.FinishedSizeHeight = Height;
            _pageItem.FinishSheetDirection = PageItemHelper.GetDirectionBy(size.Height, size.Width);
            _pageItem.HeadEdge = Angle;
            _pageItem.OffsetX = OffsetX;
            _pageItem.OffsetY = OffsetY;

            // These run after the page item has been updated, and completed(true) then reports
            // success.
            _parameter.UpdateRelativePageNumberUsedState();

            _parameter.NotifyChanged();
            completed(true);
        }
    }
}
