/*
 * Holds one imposition preview item: its type, page numbers, key, grayscale and alpha settings,
 * and up to three bitmaps. OriginalImage is the source. CreateConvertImage derives ConvertedImage
 * from it, and CreateExceptionImage derives ExceptionImage with the grayscale flag set.
 * NeedConvert tells callers whether those derived bitmaps still have to be built, and SetAlpha
 * nulls them when an alpha changes so they get rebuilt. PreviewImage and ExceptionPreviewImage
 * return null while IsEnabled is false.
 */
using System;
using System.Windows.Media.Imaging;
using TalviTec.PPSP.Foundation;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Preview.Models
{
  public class LogicalImageItem
  {
    /// <summary>
    /// 該当アイテムのタイプ
    /// </summary>
    public LogicalItemTypes Type;

    /// <summary>
    /// 該当アイテムが属しているページ番号
    /// </summary>
    public UInt32 PageNumber;
    
    /// <summary>
    /// 原文ページ番号
    /// </summary>
    public UInt32 OrgPageNumber;

    /// <summary>
    /// 該当アイテムを有効とするか否か
    /// </summary>
    public bool IsEnabled = true;
    
    /// <summary>
    /// アイテムキー
    /// </summary>
    public UInt32 MemberId;

    /// <summary>
    /// 該当アイテムをグレースケールとするか否か
    /// </summary>
    public bool IsGrayScale;
    
    /// <summary>
    /// 白地アルファチャンネル
    /// </summary>
    public byte WhiteAlpha = 0xFF;
    
    /// <summary>
    /// 地色アルファチャンネル
    /// </summary>
    public byte BaseAlpha = 0xFF;

    /// <summary>
    /// リソース名称
    /// </summary>
    public string ResourceName="";
    
    /// <summary>
    /// 画像元データ
    /// </summary>
    public BitmapSource OriginalImage;

    /// <summary>
    /// 画像整形データ
    /// </summary>
    public BitmapSource ConvertedImage;

    /// <summary>
    /// プレビュー例外処理の表示データ
    /// </summary>
    public BitmapSource ExceptionImage;

    /// <summary>
    /// 例外処理が必要とするかどうか
    /// </summary>
    public bool NeedExceptionImage;

    public LogicalImageItem()
    {
    }

    /// <summary>
    /// コピーコンストラクタ
    /// </summary>
    /// <param name="orgItem">元になるアイテム</param>
    public LogicalImageItem(LogicalImageItem orgItem)
    {
      Type = orgItem.Type;
      PageNumber = orgItem.PageNumber;
      OrgPageNumber = orgItem.OrgPageNumber;
      MemberId = orgItem.MemberId;
      IsGrayScale = orgItem.IsGrayScale;
      IsEnabled = orgItem.IsEnabled;
      WhiteAlpha = orgItem.WhiteAlpha;
      BaseAlpha = orgItem.BaseAlpha;
      ResourceName = orgItem.ResourceName;

      // Bitmaps are copied as references, so the copy and the source share the same BitmapSource
      // objects until one of them replaces or clears its own fields.
      OriginalImage = orgItem.OriginalImage;
      ConvertedImage = orgItem.ConvertedImage;
      ExceptionImage = orgItem.ExceptionImage;
      NeedExceptionImage = orgItem.NeedExceptionImage;
    }

    /// <summary>
    /// 値比較
    /// </summary>
    /// <param name="item">比較対象</param>
    /// <returns>比較結果</returns>
    public  bool Equals(LogicalImageItem item)
    { 
      // Compares only settings and identity fields. The three bitmaps and NeedExceptionImage are
      // left out, so items holding different images can be equal. A null argument throws on the
      // first member access.
      return (Type == item.Type && 
        PageNumber == item.PageNumber &&
        OrgPageNumber == item.OrgPageNumber &&
        MemberId == item.MemberId &&
        IsGrayScale == item.IsGrayScale &&
        IsEnabled == item.IsEnabled &&
        WhiteAlpha == item.WhiteAlpha &&
        BaseAlpha == item.BaseAlpha &&
        ResourceName == item.ResourceName);
    }

    /// <summary>
    /// 原稿のイメージから関連付テクタの作成
    /// </summary>
    /// <param name="type">レイアウトアイテムタイプ(補足原稿/原稿/帯)</param>
    /// <param name="pageNo">原稿ページ番号</param>
    /// <param name="img">原稿ビットマップ</param>
    /// <param name="gray">グレースケールの有無</param>
    /// <returns>作成したインスタンス</returns>
    public static LogicalImageItem CreateFormThumbnail(LogicalItemTypes type, UInt32 pageNo, BitmapSource img, string resName, bool gray = false)
    {
      // pageNo fills both PageNumber and OrgPageNumber, so pageNo 3 gives 3 for each, and MemberId
      // stays 0.
      return new LogicalImageItem() { OriginalImage = img, Type = type, PageNumber = pageNo, OrgPageNumber = pageNo, IsGrayScale = gray, ResourceName=resName };
    }

    /// <summary>
    /// 透かしのイメージから関連付テクタの作成(プレビュー例外無)
    /// </summary>
    /// <param name="type">レイアウトアイテムタイプ(透かし/追加紙)</param>
    /// <param name="img">原稿ビットマップ</param>
    /// <param name="gray">グレースケールの有無</param>
    /// <returns>作成したインスタンス</returns>
    public static LogicalImageItem CreateWaterMarkThumbnail(LogicalItemTypes type, BitmapSource img, string resName, bool gray = false,bool exception = false)
    {
      // Page numbers and MemberId stay 0. Passing exception as true sets NeedExceptionImage, which
      // keeps NeedConvert true until CreateExceptionImage has built ExceptionImage.
      return new LogicalImageItem() { OriginalImage = img, Type = type, IsGrayScale = gray, ResourceName=resName,NeedExceptionImage = exception};
    }
    
    /// <summary>
    /// プレビュー表示データ(プレビュー例外判定含む)
    /// </summary>
    public BitmapSource PreviewImage
    {
      get
      {
        if (IsEnabled == false)
        {
          return null;
        }

        // Before CreateConvertImage has run, the original is shown unconverted, or null if there
        // is none.
        if (ConvertedImage != null)
        {
          return ConvertedImage;
        }

        return OriginalImage;
      }
    }

    public BitmapSource ExceptionPreviewImage
    {
      get
      {
        if (IsEnabled == false)
        {
          return null;
        }

        return ExceptionImage;
      }
    }

    public bool NeedConvert
    {
      get
      {
        // True when an original exists with no converted form, or when an exception image is
        // required but missing. Example: after SetAlpha changes a value, both derived bitmaps are
        // null, so an item with an original reports true.
        return (ConvertedImage == null && OriginalImage != null) ||
          (NeedExceptionImage && ExceptionImage == null);
      }
    }

    /// <summary>
    /// 整形処理
    /// </summary>
    public void CreateConvertImage()
    {
      // Conversion runs only for grayscale or an alpha other than 0xFF. Otherwise the original is
      // reused, so afterwards ConvertedImage is set whenever OriginalImage is, and NeedConvert's
      // first condition becomes false.
      if (IsGrayScale || WhiteAlpha != 0xFF || BaseAlpha != 0xFF)
      {
        Logger.Info("{0} Convert MemberId={1}, PageNo={2}, OrgPageNo={3}, IsGrayScale={4}, BaseAlpha={5}, WhiteAlpha={6}",
          Type,MemberId,PageNumber,OrgPageNumber,IsGrayScale,BaseAlpha,WhiteAlpha);
        ConvertedImage = BitmapConverter.Convert(OriginalImage, IsGrayScale, BaseAlpha, WhiteAlpha);
      }
      else
      {
        ConvertedImage = OriginalImage;
      }
    }

    /// <summary>
    /// 例外処理用プレビューイメージの作成
    /// </summary>
    public void CreateExceptionImage()
    {
      if (ExceptionImage != null)
      {
        return;
      }

      // A grayscale item's converted image serves as its exception image and is shared rather than
      // built twice. If it is missing, it is built first through CreateConvertImage.
      if (IsGrayScale && ConvertedImage != null)
      {
        ExceptionImage = ConvertedImage;
      }
      else if (IsGrayScale && ConvertedImage == null)
      {
        CreateConvertImage();
        ExceptionImage = ConvertedImage;
      }
      else
      {
        // Other items get their own conversion, with the grayscale flag forced on and the item's
        // alphas.
        ExceptionImage = BitmapConverter.Convert(OriginalImage,true,BaseAlpha,WhiteAlpha);
      }
    }

    /// <summary>
    /// 表示データのクリア
    /// </summary>
    public void ClearImage()
    {
      // Settings are kept. With no original left, NeedConvert is false afterwards unless
      // NeedExceptionImage is set.
      ConvertedImage = null;
      OriginalImage = null;
      ExceptionImage = null;
    }

    /// <summary>
    /// Alpha値のセット
    /// </summary>
    /// <param name="baseAlpha">地色アルファ</param>
    /// <param name="whiteAlpha">白地アルファ</param>
    public void SetAlpha(byte baseAlpha, byte whiteAlpha)
    {
      bool update = !(BaseAlpha == baseAlpha && WhiteAlpha == whiteAlpha);

      BaseAlpha = baseAlpha;
      WhiteAlpha = whiteAlpha;

      // Only a real change drops the derived bitmaps, so repeating the same values keeps any
      // cached conversion.
      if (update)
      {
        ConvertedImage = null;
        ExceptionImage = null;
      }
    }
  }
}
