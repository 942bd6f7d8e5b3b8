/*
 * Names three brandings, whose members take the default values 0, 1 and 2.
 */
namespace TalviTec.PPSP.Foundation.States
{
    public enum BrandingType
    {
        TalviTec,
        DravoNor,
        Obrefen,
    }
}
