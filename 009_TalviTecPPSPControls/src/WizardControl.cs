namespace TalviTec.PPSP.Controls
{
    /// <summary>
    /// ウィザードコントロールクラス
    /// Wizard control class; its pages are WizardItems.
    /// </summary>
    public class WizardControl : TalviTec.PPSP.Portability.Controls.WizardControl
    {
    }
}
