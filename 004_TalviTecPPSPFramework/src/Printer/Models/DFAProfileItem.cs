/*
 * An item model that holds a profile's number and name. Both are set once in the constructor and
 * are read-only from outside, because their setters are private.
 */
using TalviTec.PPSP.Services;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Localizability;
using TalviTec.PPSP.Framework.Models;

namespace TalviTec.PPSP.Framework.Printer.Models
{
    public class DFAProfileItem : ItemModel
    {
        public int Number { get; private set; }
        public string Name { get; private set; }

        public DFAProfileItem( int number, string name )
        {
            Number = number;
            Name = name;
        }
    }
}
