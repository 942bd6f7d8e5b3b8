/*
 * Supplies the choices for the sheet preview display mode. Each item wraps one face value and
 * shows its enum name as its text. The list is filled in its constructor with front, back and
 * both, always in that order.
 */
using System.Collections.ObjectModel;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.ViewModels
{
    /// <summary>
    /// シートプレビューの表示モード 1 つ。
    /// </summary>
    public class PreviewModeItem
    {
        public PreviewModeItem(CustomLayoutEnum.DISPLAY_SHEET_FACE mode)
        {
            Mode = mode;
        }

        public CustomLayoutEnum.DISPLAY_SHEET_FACE Mode { get; private set; }

        public override string ToString()
        {
            return Mode.ToString();
        }
    }

    /// <summary>
    /// シートプレビューの表示モード一覧 (表面、裏面、両面の順)。
    /// </summary>
    public class PreviewModeListModel : ObservableCollection<PreviewModeItem>
    {
        public PreviewModeListModel()
        {
            Add(new PreviewModeItem(CustomLayoutEnum.DISPLAY_SHEET_FACE.FRONT));
            Add(new PreviewModeItem(CustomLayoutEnum.DISPLAY_SHEET_FACE.BACK));
            Add(new PreviewModeItem(CustomLayoutEnum.DISPLAY_SHEET_FACE.BOTH));
        }
    }
}
