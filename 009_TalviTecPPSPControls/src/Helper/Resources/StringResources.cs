/*
 * Holds a protected strings object that derived classes can fill and exposes it read-only through
 * Strings; it stays null until set.
 */
using TalviTec.PPSP.Portability;
using TalviTec.PPSP.Controls.Helper.Reflection;


namespace TalviTec.PPSP.Controls.Helper.Resources
{
    public class StringResources
    {
        protected object strings;

        public StringResources() { }

        public object Strings
        {
            get
            {
                return this.strings;
            }
        }
    }
}
