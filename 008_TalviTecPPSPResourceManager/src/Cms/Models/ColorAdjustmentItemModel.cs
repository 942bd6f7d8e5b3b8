/*
 * Holds one colour adjustment entry for display. The entry has a point number and its marker
 * image, visibility flags for the tree, point and colour cells, unapplied and applied text and
 * numbers, page and attribute text, and the original colour info. The constructor fills the
 * properties from a PropDict by key, and every property setter raises OnPropertyChanged with its
 * own name. PointNumImg is recomputed from PointNum and PointNumImgVisibility on each read. Equals
 * compares a fixed subset of properties, and GetHashCode uses only the point number, which that
 * subset includes.
 */
using System;
using System.Windows.Media.Imaging;

using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.PrintService;
using System.Windows;

namespace TalviTec.PPSP.ResourceManager.Cms.Models
{
    /// <summary>
    /// 色調調整のモデル。
    /// </summary>
    public class ColorAdjustmentItemModel : ItemModel
    {
        /// <summary>
        /// Field initializers run before the constructor body, even when props is null, so
        /// Application.Current must be non-null here or construction throws NullReferenceException.
        /// </summary>
        BitmapImage _pointNumTreeUrl = (BitmapImage)Application.Current.Resources["Icon_Item_Open"];
        BitmapImage _pointNumImg = (BitmapImage)Application.Current.Resources["RIV_EditPoint_RedON"];
        /// <summary>
        /// Visibility.Visible is the enum's zero value, so this and the other Visibility fields
        /// start as Visible; PointNumImg therefore returns an ON image until the visibility is
        /// changed.
        /// </summary>
        Visibility _pointNumImgVisibility;
        /// <summary>
        /// The string fields start empty rather than null, which the Equals calls on them rely on
        /// unless a caller assigns null.
        /// </summary>
        string _attribute = string.Empty;
        string _page = string.Empty;
        string _userTrcName = string.Empty;
        string _pointNumColor = string.Empty;
        string _pointColorKind = string.Empty;
        string _pointColorKindName = string.Empty;
        string _unapplied = string.Empty;
        string _applied = string.Empty;
        bool _isPageAdjustmentChecked;
        Visibility _pointNumTreeVisibility;
        Visibility _pointColorVisibility;
        Visibility _pointNumVisibility;
        /// <summary>
        /// Starts at 0, which is outside the 1 to 10 range handled by PointNumImg and so takes its
        /// default branch.
        /// </summary>
        int _pointNum;
        double _unappliedValue;
        double _appliedValue;
        string _profileName = string.Empty;
        /// <summary>
        /// The constructor never fills this; it is only set through OrgInfo, and Equals does not
        /// compare it.
        /// </summary>
        XYZ_RIVMINIFINISHER_COLORINFO _orgInfo;
        uint _buildMemberId;
        int _brightnessAdjustment;

        /// <summary>
        /// Like every property in this class, the setter raises OnPropertyChanged even when the new
        /// value equals the old one.
        /// </summary>
        public BitmapImage PointNumTreeUrl
        {
            get { return _pointNumTreeUrl; }
            set 
            { 
                _pointNumTreeUrl = value;
                OnPropertyChanged("PointNumTreeUrl");
            }
        }

        public Visibility PointNumTreeVisibility
        {
            get { return _pointNumTreeVisibility; }
            set 
            { 
                _pointNumTreeVisibility = value;
                OnPropertyChanged("PointNumTreeVisibility");
            }
        }

        public Visibility PointColorVisibility
        {
            get { return _pointColorVisibility; }
            set 
            { 
                _pointColorVisibility = value;
                OnPropertyChanged("PointColorVisibility");
            }
        }

        public BitmapImage PointNumImg
        {
            get
            {
                // Points 1 to 10 each map to their own ON/OFF pair of resource keys, and any other
                // number, including 0 or negatives, falls back to the point 1 pair. For example,
                // PointNum 3 with PointNumImgVisibility Collapsed returns the
                // RIV_EditPoint_GreenOFF resource, and PointNum 11 with Visible returns
                // RIV_EditPoint_RedON.
                switch (PointNum)
                {
                    case 1:
                        {
                            // Only Visible selects the ON image; both Hidden and Collapsed select
                            // OFF.
                            if (PointNumImgVisibility == Visibility.Visible)
                            {
                                _pointNumImg = (BitmapImage)Application.Current.Resources["RIV_EditPoint_RedON"];
                            }
                            else
                            {
                                _pointNumImg = (BitmapImage)Application.Current.Resources["RIV_EditPoint_RedOFF"];
                            }
                        }
                        break;
                    case 2:
                        {
                            if (PointNumImgVisibility == Visibility.Visible)
                            {
                                _pointNumImg = (BitmapImage)Application.Current.Resources["RIV_EditPoint_YellowON"];
                            }
                            else
                            {
                                _pointNumImg = (BitmapImage)Application.Current.Resources["RIV_EditPoint_YellowOFF"];
                            }
                        }
                        break;
                    case 3:
                        {
                            if (PointNumImgVisibility == Visibility.Visible)
                            {
                                _pointNumImg = (BitmapImage)Application.Current.Resources["RIV_EditPoint_GreenON"];
                            }
                            else
                            {
                                _pointNumImg = (BitmapImage)Application.Current.Resources["RIV_EditPoint_GreenOFF"];
                            }
                        }
                        break;
                    case 4:
                        {
                            if (PointNumImgVisibility == Visibility.Visible)
                            {
                                _pointNumImg = (BitmapImage)Application.Current.Resources["RIV_EditPoint_WaterON"];
                            }
                            else
                            {
                                _pointNumImg = (BitmapImage)Application.Current.Resources["RIV_EditPoint_WaterOFF"];
                            }
                        }
                        break;
                    case 5:
                        {
                            if (PointNumImgVisibility == Visibility.Visible)
                            {
                                _pointNumImg = (BitmapImage)Application.Current.Resources["RIV_EditPoint_BlueON"];
                            }
                            else
                            {
                                _pointNumImg = (BitmapImage)Application.Current.Resources["RIV_EditPoint_BlueOFF"];
                            }
                        }
                        break;
                    case 6:
                        {
                            if (PointNumImgVisibility == Visibility.Visible)
                            {
                                _pointNumImg = (BitmapImage)Application.Current.Resources["RIV_EditPoint_PeachON"];
                            }
                            else
                            {
                                _pointNumImg = (BitmapImage)Application.Current.Resources["RIV_EditPoint_PeachOFF"];
                            }
                        }
                        break;
                    case 7:
                        {
                            if (PointNumImgVisibility == Visibility.Visible)
                            {
                                _pointNumImg = (BitmapImage)Application.Current.Resources["RIV_EditPoint_OrangeON"];
                            }
                            else
                            {
                                _pointNumImg = (BitmapImage)Application.Current.Resources["RIV_EditPoint_OrangeOFF"];
                            }
                        }
                        break;
                    case 8:
                        {
                            if (PointNumImgVisibility == Visibility.Visible)
                            {
                                _pointNumImg = (BitmapImage)Application.Current.Resources["RIV_EditPoint_GrassON"];
                            }
                            else
                            {
                                _pointNumImg = (BitmapImage)Application.Current.Resources["RIV_EditPoint_GrassOFF"];
                            }
                        }
                        break;
                    case 9:
                        {
                            if (PointNumImgVisibility == Visibility.Visible)
                            {
                                _pointNumImg = (BitmapImage)Application.Current.Resources["RIV_EditPoint_PurpleON"];
                            }
                            else
                            {
                                _pointNumImg = (BitmapImage)Application.Current.Resources["RIV_EditPoint_PurpleOFF"];
                            }
                        }
                        break;
                    case 10:
                        {
                            if (PointNumImgVisibility == Visibility.Visible)
                            {
                                _pointNumImg = (BitmapImage)Application.Current.Resources["RIV_EditPoint_AshON"];
                            }
                            else
                            {
                                _pointNumImg = (BitmapImage)Application.Current.Resources["RIV_EditPoint_AshOFF"];
                            }
                        }
                        break;
                    default:
                        {
                            if (PointNumImgVisibility == Visibility.Visible)
                            {
                                _pointNumImg = (BitmapImage)Application.Current.Resources["RIV_EditPoint_RedON"];
                            }
                            else
                            {
                                _pointNumImg = (BitmapImage)Application.Current.Resources["RIV_EditPoint_RedOFF"];
                            }
                        }
                        break;
                }
                // The switch reassigns _pointNumImg before returning it, so the result depends
                // only on PointNum and PointNumImgVisibility at the moment of the read. An image
                // passed to the setter or the constructor is replaced on the next get.
                return _pointNumImg;
            }
            set 
            { 
                _pointNumImg = value;
                OnPropertyChanged("PointNumImg");
            }
        }

        public Visibility PointNumImgVisibility
        {
            get { return _pointNumImgVisibility; }
            set 
            { 
                _pointNumImgVisibility = value;
                OnPropertyChanged("PointNumImgVisibility");
                // The marker image is derived from this visibility, so PointNumImg is also
                // announced, which makes bindings to it re-read the getter and pick up the ON or
                // OFF variant.
                OnPropertyChanged("PointNumImg");
            }
        }

        public string PointNumColor
        {
            get { return _pointNumColor; }
            set 
            { 
                _pointNumColor = value;
                OnPropertyChanged("PointNumColor");
            }
        }

        public int PointNum
        {
            get { return _pointNum; }
            set 
            { 
                _pointNum = value;
                OnPropertyChanged("PointNum");
            }
        }

        public Visibility PointNumVisibility
        {
            get { return _pointNumVisibility; }
            set 
            { 
                _pointNumVisibility = value;
                OnPropertyChanged("PointNumVisibility");
            }
        }
        
        public string PointColorKind
        {
            get { return _pointColorKind; }
            set 
            { 
                _pointColorKind = value;
                OnPropertyChanged("PointColorKind");
            }
        }

        public string PointColorKindName
        {
            get { return _pointColorKindName; }
            set 
            { 
                _pointColorKindName = value;
                OnPropertyChanged("PointColorKindName");
            }
        }

        public string Unapplied
        {
            get { return _unapplied; }
            set 
            { 
                _unapplied = value;
                OnPropertyChanged("Unapplied");
            }
        }

        public double UnappliedValue
        {
            get { return _unappliedValue; }
            set 
            { 
                _unappliedValue = value;
                OnPropertyChanged("UnappliedValue");
            }
        }

        public string Applied
        {
            get { return _applied; }
            set 
            { 
                _applied = value;
                OnPropertyChanged("Applied");
            }
        }

        public double AppliedValue
        {
            get { return _appliedValue; }
            set 
            { 
                _appliedValue = value;
                OnPropertyChanged("AppliedValue");
            }
        }

        public string Attribute
        {
            get { return _attribute; }
            set 
            { 
                _attribute = value;
                OnPropertyChanged("Attribute");
            }
        }

        public string Page
        {
            get { return _page; }
            set 
            { 
                _page = value;
                OnPropertyChanged("Page");
            }
        }

        public string UserTrcName
        {
            get { return _userTrcName; }
            set 
            { 
                _userTrcName = value;
                OnPropertyChanged("UserTrcName");
            }
        }

        public bool IsPageAdjustmentChecked
        {
            get { return _isPageAdjustmentChecked; }
            set 
            {
                _isPageAdjustmentChecked = value;
                OnPropertyChanged("IsPageAdjustmentChecked");
            }
        }

        public XYZ_RIVMINIFINISHER_COLORINFO OrgInfo
        {
            get { return _orgInfo; }
            set 
            {
                _orgInfo = value;
                OnPropertyChanged("OrgInfo");
            }
        }

        public uint BuildMemberId
        {
            get { return _buildMemberId; }
            set 
            {
                _buildMemberId = value;
                OnPropertyChanged("BuildMemberId");
            }
        }


        public int BrightnessAdjustment
        {
            get { return _brightnessAdjustment; }
            set 
            {
                _brightnessAdjustment = value;
                OnPropertyChanged("BrightnessAdjustment");
            }
        }
        
        public string ProfileName
        {
            get { return _profileName; }
            set 
            {
                _profileName = value;
                OnPropertyChanged("ProfileName");
            }
        }

        /// <summary>
        /// Keeps every default when props or its item list is null, so a model built that way still
        /// has the initializer icons and empty strings.
        /// </summary>
        public ColorAdjustmentItemModel(PropDict props)
        {
            if (props == null || props.item == null)
                return;

            // Entries are applied in list order, so a key that appears twice keeps its later
            // value, and keys not listed below are ignored.
            foreach (PropKeyValue item in props.item)
            {
                switch (item.key)
                {
                    case "PointNumTreeUrl":
                        // Each cast unboxes or converts the value directly, so val must already
                        // hold the matching runtime type; a mismatch, or null for a value-type
                        // property, throws InvalidCastException or NullReferenceException and
                        // aborts construction.
                        PointNumTreeUrl = (BitmapImage)item.val;
                        break;
                    case "PointNumTreeVisibility":
                        PointNumTreeVisibility = (Visibility)item.val;
                        break;
                    case "PointNumVisibility":
                        PointNumVisibility = (Visibility)item.val;
                        break;
                    case "PointColorVisibility":
                        PointColorVisibility = (Visibility)item.val;
                        break;
                    case "PointNumImg":
                        // Calls the setter, but the value it stores is replaced by the PointNumImg
                        // getter the next time the property is read.
                        PointNumImg = (BitmapImage)item.val;
                        break;
                    case "PointNumImgVisibility":
                        // Setting this also raises PointNumImg, and the image that follows is the
                        // one computed for the PointNum in effect at that read.
                        PointNumImgVisibility = (Visibility)item.val;
                        break;
                    case "PointNumColor":
                        PointNumColor = (string)item.val;
                        break;
                    case "PointNum":
                        // Requires a boxed int; a boxed long or short throws even if the number
                        // would fit.
                        PointNum = (int)item.val;
                        break;
                    case "PointColorKind":
                        PointColorKind = (string)item.val;
                        break;
                    case "PointColorKindName":
                        PointColorKindName = (string)item.val;
                        break;
                    case "Unapplied":
                        Unapplied = (string)item.val;
                        break;
                    case "UnappliedValue":
                        UnappliedValue = (double)item.val;
                        break;
                    case "Applied":
                        Applied = (string)item.val;
                        break;
                    case "AppliedValue":
                        AppliedValue = (double)item.val;
                        break;
                    case "Attribute":
                        Attribute = (string)item.val;
                        break;
                    case "Page":
                        Page = (string)item.val;
                        break;
                    case "UserTrcName":
                        UserTrcName = (string)item.val;
                        break;
                    case "IsPageAdjustmentChecked":
                        IsPageAdjustmentChecked = (bool)item.val;
                        break;
                    case "BuildMemberId":
                        // Unboxing to uint requires a boxed uint, so a boxed int such as 5 throws
                        // InvalidCastException here.
                        BuildMemberId = (uint)item.val;
                        break;
                    case "BrightnessAdjustment":
                        BrightnessAdjustment = (int)item.val;
                        break;
                    case "ProfileName":
                        ProfileName = (string)item.val;
                        break;
                    default:
                        break;
                }
            }
        }


        /// <summary>
        /// 指定されたオブジェクトが同じ値を持っているかどうかを判定します。
        /// </summary>
        /// <param name="objTarget">比較対象のオブジェクト</param>
        /// <returns>同じならばtrue、違ったらfalse。</returns>
        public override bool Equals(object objTarget)
        {
            // Requires the exact same runtime type, so an instance of a class derived from this
            // one never equals a plain ColorAdjustmentItemModel, and the reverse holds too.
            if (objTarget == null || this.GetType() != objTarget.GetType()) return false;

            ColorAdjustmentItemModel colorAdjustmentItemModel = (ColorAdjustmentItemModel)objTarget;

            // BitmapImage derives from DependencyObject, whose Equals is reference equality, so
            // the two icons must be the same object instance. This side must also be non-null, or
            // the call throws NullReferenceException.
            if (PointNumTreeUrl.Equals(colorAdjustmentItemModel.PointNumTreeUrl) == false) return false;
            if (PointNumTreeVisibility.Equals(colorAdjustmentItemModel.PointNumTreeVisibility) == false) return false;
            if (PointColorVisibility.Equals(colorAdjustmentItemModel.PointColorVisibility) == false) return false;
            // Both sides go through the getter, so this compares the images recomputed from each
            // model's point number and marker visibility rather than any stored value.
            if (PointNumImg.Equals(colorAdjustmentItemModel.PointNumImg) == false) return false;
            // String Equals here is ordinal and case-sensitive, and it throws
            // NullReferenceException if this model's string was set to null.
            if (PointNumColor.Equals(colorAdjustmentItemModel.PointNumColor) == false) return false;
            if (PointNum.Equals(colorAdjustmentItemModel.PointNum) == false) return false;
            if (PointNumVisibility.Equals(colorAdjustmentItemModel.PointNumVisibility) == false) return false;
            if (PointColorKind.Equals(colorAdjustmentItemModel.PointColorKind) == false) return false;
            if (PointColorKindName.Equals(colorAdjustmentItemModel.PointColorKindName) == false) return false;
            if (Unapplied.Equals(colorAdjustmentItemModel.Unapplied) == false) return false;
            if (Applied.Equals(colorAdjustmentItemModel.Applied) == false) return false;
            // The == operator compares string values and accepts null on either side, unlike the
            // Equals calls used for the other strings.
            if (Attribute != colorAdjustmentItemModel.Attribute) return false;
            if (Page.Equals(colorAdjustmentItemModel.Page) == false) return false;
            // Uses exact floating-point comparison, so 0.1 + 0.2 and 0.3 count as different, and a
            // NaN value makes two otherwise identical models unequal.
            if (UnappliedValue != colorAdjustmentItemModel.UnappliedValue) return false;
            if (AppliedValue != colorAdjustmentItemModel.AppliedValue) return false;

            // UserTrcName, IsPageAdjustmentChecked, OrgInfo, BuildMemberId, BrightnessAdjustment
            // and ProfileName are not compared, so models that differ only in those count as
            // equal. PointNumImgVisibility is covered only through the image it selects.
            return true;
        }

        /// <summary>
        /// このインスタンスのハッシュ値を返します。
        /// </summary>
        /// <returns>ハッシュ値。</returns>
        public override int GetHashCode()
        {
            // Equal models always have the same PointNum, so they share this hash. Models with the
            // same point but other differences just collide. Because PointNum is settable,
            // changing it after the model is stored in a hash-based collection changes its hash.
            return _pointNum.GetHashCode();
        }
    }
}
