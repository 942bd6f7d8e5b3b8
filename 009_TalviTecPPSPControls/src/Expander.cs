/*
 * Subclass of the portability-layer Expander that adds no members of its own.
 */
namespace TalviTec.PPSP.Controls
{
    public class Expander : TalviTec.PPSP.Portability.Controls.Expander
    {
        public Expander()
            : base()
        {
        }
    }
}
