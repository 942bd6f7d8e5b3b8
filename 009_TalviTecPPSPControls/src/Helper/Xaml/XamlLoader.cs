/*
 * Loads an object graph from a XAML file whose path is Xaml, taken relative to the user's personal
 * documents folder. It returns null in a design tool, when not running out of browser, or when the
 * file does not exist.
 */
using   System;
using System.IO;
using Portability = TalviTec.PPSP.Portability;
using System.Windows.Markup;
using System.Windows;


namespace TalviTec.PPSP.Controls.Helper.Xaml
{
    public class XamlLoader
    {
        public string Xaml { get; set; }

        public XamlLoader()
        {
        }

        public object Load()
        {
            if (Portability.Helper.DesignerProperties.IsInDesignTool || !Portability.Application.Current.IsRunningOutOfBrowser)
            {
                return null;
            }

            string mydocpath = Environment.GetFolderPath(Environment.SpecialFolder.Personal);

            // The path is joined with a backslash, so "Views\Main.xaml" resolves to that file
            // under the documents folder.
            FileInfo info = new FileInfo(mydocpath + "\\" + Xaml);

            if (info.Exists == false)
            {
                return null;
            }

            using (StreamReader sr = info.OpenText())
            {
                // The reader is disposed once Load returns, so the XAML is parsed completely
                // before the file is closed.
                return Portability.XamlReader.Load(sr.BaseStream);
            }
        }
    }
}
