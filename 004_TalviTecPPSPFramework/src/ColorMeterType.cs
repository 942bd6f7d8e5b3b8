/*
 * Defines string constants naming color meter models. Each UV-cut and mounted variant has its own
 * string, so variants are told apart only by their whole text.
 */
namespace TalviTec.PPSP.Framework
{
	public static class ColorMeterType
    {
        public const string I1PRO = "i1Pro";
        public const string I1PROUV = "i1Pro(UV-Cut)";
        public const string I1PRO2 = "i1Pro2";
        public const string I1IO2I1PRO = "i1IO2(i1Pro)";
        public const string I1IO2I1PROUV = "i1IO2(i1Pro UV-Cut)";
        public const string I1IO2I1PRO2 = "i1IO2(i1Pro2)";
        public const string I1ISIS = "i1iSis";
        public const string I1ISIS2 = "i1iSis2";
    }
}
