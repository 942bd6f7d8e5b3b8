using System.Collections.Generic;
using System.CodeDom.Compiler;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Models
{
  public class ImpositionContextHelpDictionary : Dictionary<CommonImpositionEnum.CONTEXT_HELP, ImpositionContextHelp>
  {

    /// <summary>
    /// コンストラクタ
    /// </summary>
    public ImpositionContextHelpDictionary()
    {
      Initialize();
    }

    /// <summary>
    /// Left empty, so lookups return null until entries are added.
    /// </summary>
    private void Initialize()
    {
    }

    public ImpositionContextHelp GetContextBy(CommonImpositionEnum.CONTEXT_HELP key)
    {
      // Missing keys give null instead of KeyNotFoundException.
      if (this.ContainsKey(key) == false)
      {
        return null;
      }
      return this[key];
    }
  }
}
