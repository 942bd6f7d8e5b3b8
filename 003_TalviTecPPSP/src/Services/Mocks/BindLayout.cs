/*
 * Declares a three-member layout enum numbered from 1, so default(BindLayout), which is 0, matches
 * no named member.
 */
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services.Attrs;

namespace TalviTec.PPSP.Services.Mocks
{
    public enum BindLayout
    {
        LAYOUT_2x1 = 1,
        LAYOUT_2x2 = 2,
        LAYOUT_4x2 = 3
    }
}
