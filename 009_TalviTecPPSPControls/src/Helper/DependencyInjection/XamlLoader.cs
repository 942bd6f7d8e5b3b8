/*
 * A builder variant that ignores the design element's children. Instead it attaches one object
 * named by the string given at construction: first loaded as a XAML file, else created as a class
 * of that name. The object is attached with the inherited SetControlOn.
 */
using System.Windows;
using TalviTec.PPSP.Portability;
using System.Windows.Markup;
using System.Xml.Linq;
using TalviTec.PPSP.Portability.Helper;


using TalviTec.PPSP.Controls.Helper.Reflection;


namespace TalviTec.PPSP.Controls.Helper.DependencyInjection
{
    internal class XamlLoader : ItemsBuilder
    {
        private readonly string contentName;

        public XamlLoader(string staticContent)
        {
            contentName = staticContent;
        }

        /// <summary>
        /// The element argument is not read; in a design tool nothing is attached.
        /// </summary>
        public override void Build(FrameworkElement control, XElement element)
        {
            if (DesignerProperties.IsInDesignTool)
            {
                return;
            }

            var childInstance = CreateObject(contentName);

            SetControlOn(control, childInstance);
        }

        /// <summary>
        /// The Xaml loader returns null in a design tool, when not running out of browser, or when
        /// the file is missing. The same string is then tried as a class name.
        /// </summary>
        public static object CreateObject(string contentName)
        {
            Helper.Xaml.XamlLoader loader = new Xaml.XamlLoader();

            loader.Xaml = contentName;

            var childInstance = loader.Load();

            if (childInstance == null)
            {
                childInstance = ObjectExproler.CreateObject(contentName);
            }

            return childInstance;
        }
    }
}
