/*
 * Placeholder browser-page types: HtmlPage offers static Document and Window properties that only
 * this class can set, HtmlDocument carries a URI, and HtmlWindow.Eval accepts script text with an
 * empty body.
 */
using System;

namespace TalviTec.PPSP.Portability
{
    /// <summary>
    /// ポータビリティ版のBrowserクラスです
    /// </summary>
    public class Browser
    {
        public class HtmlDocument
        {
            public Uri DocumentUri { get; private set; }
        };


        public class HtmlWindow
        {
            public void Eval(string code) { }
        };

        public static class HtmlPage
        {
            public static HtmlDocument Document { get; private set; }
            public static HtmlWindow Window { get; private set; }
        }
    };
}
