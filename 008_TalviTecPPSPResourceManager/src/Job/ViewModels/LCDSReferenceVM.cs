/*
 * Exposes an LCDSReferenceModel to a reference dialog. Every property and GetReferenceText reads
 * and writes straight through to the model, which is also handed to the PropsDialogViewModel base.
 * No state is kept here apart from the model reference. Only the Check_All setter raises a change
 * notification, and it does so for IsCheckEnable, which is the negation of Check_All.
 */
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.Framework.ViewModels;

namespace TalviTec.PPSP.ResourceManager.Job.ViewModels
{
  /// <summary>
  /// LCDS参照ビューモデル
  /// </summary>
  class LCDSReferenceVM : PropsDialogViewModel<LCDSReferenceModel>
  {
    /// <summary>
    /// The same instance given to the base constructor, kept here for direct access.
    /// </summary>
    private LCDSReferenceModel model;

    public LCDSReferenceVM( LCDSReferenceModel _model )
      : base(_model) {
      model = _model;
    }

    /// <summary>
    /// 参照文字列取得
    /// </summary>
    /// <returns>{string} 参照文字列</returns>
    public string GetReferenceText()
    {
      return model.GetReferenceText();
    }

    /// <summary>
    /// 検索するものの指定に使用
    /// </summary>
    public LCDSReferenceModel.SearchType SelectedSearchType
    {
      get 
      {
        return this.model.SelectedSearchType;
      }
      set 
      {
        // This setter and the FNT_Check to TST_Check and ReferenceText setters write the model and
        // raise no PropertyChanged of their own.
        model.SelectedSearchType = value;
      }
    }

    /// <summary>
    /// 「すべて(チェック)」チェックボック用
    /// </summary>
    public bool Check_All
    {
      get
      {
        return this.model.Check_All;
      }
      set
      {
        this.model.Check_All = value;
        // Needed because IsCheckEnable is computed from Check_All and has no setter that could
        // notify for itself. Check_All itself gets no notification here.
        this.OnPropertyChanged("IsCheckEnable");
      }
    }

    /// <summary>
    /// 「FNT」チェックボック用
    /// </summary>
    public bool FNT_Check
    {
      get
      {
        return this.model.FNT_Check;
      }
      set
      {
        this.model.FNT_Check = value;
      }
    }

    /// <summary>
    /// 「FRM」チェックボック用
    /// </summary>
    public bool FRM_Check
    {
      get
      {
        return this.model.FRM_Check;
      }
      set
      {
        this.model.FRM_Check = value;
      }
    }

    /// <summary>
    /// 「IMG」チェックボック用
    /// </summary>
    public bool IMG_Check
    {
      get
      {
        return this.model.IMG_Check;
      }
      set
      {
        this.model.IMG_Check = value;
      }
    }

    /// <summary>
    /// 「LGO」チェックボック用
    /// </summary>
    public bool LGO_Check
    {
      get
      {
        return this.model.LGO_Check;
      }
      set
      {
        this.model.LGO_Check = value;
      }
    }

    /// <summary>
    /// 「TIL」チェックボック用
    /// </summary>
    public bool TIL_Check
    {
      get
      {
        return this.model.TIL_Check;
      }
      set
      {
        this.model.TIL_Check = value;
      }
    }

    /// <summary>
    /// 「JDL」チェックボック用
    /// </summary>
    public bool JDL_Check
    {
      get
      {
        return this.model.JDL_Check;
      }
      set
      {
        this.model.JDL_Check = value;
      }
    }

    /// <summary>
    /// 「PDE」チェックボック用
    /// </summary>
    public bool PDE_Check
    {
      get
      {
        return this.model.PDE_Check;
      }
      set
      {
        this.model.PDE_Check = value;
      }
    }

    /// <summary>
    /// 「CME」チェックボック用
    /// </summary>
    public bool CME_Check
    {
      get
      {
        return this.model.CME_Check;
      }
      set
      {
        this.model.CME_Check = value;
      }
    }

    /// <summary>
    /// 「TST」チェックボック用
    /// </summary>
    public bool TST_Check
    {
      get
      {
        return this.model.TST_Check;
      }
      set
      {
        this.model.TST_Check = value;
      }
    }

    /// <summary>
    /// 「参照文字列」テキストボックス用
    /// </summary>
    public string ReferenceText
    {
      get 
      {
        return this.model.ReferenceText;
      }
      set 
      {
        this.model.ReferenceText = value;
      }
    }

    /// <summary>
    /// FileNameReadOnly and FileTypeEnabled have no setters and report whatever the model holds
    /// when read.
    /// </summary>
    public bool FileNameReadOnly
    {
      get
      {
        return model.FileNameReadOnly;
      }
    }

    public bool FileTypeEnabled {
      get {
        return model.FileTypeEnabled;
      }
    }

    public bool IsCheckEnable
    {
      get 
      {
        // Example: Check_All true gives false, and Check_All false gives true.
        if (Check_All)
        {
          return false;
        }
        else
        {
          return true;
        }
      }
    }

  }
}
