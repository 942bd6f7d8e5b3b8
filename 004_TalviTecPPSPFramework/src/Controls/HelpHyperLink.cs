/*
 * A hyperlink button that opens a PDF help manual from the server. The button's text comes from
 * AnchorContent. The help URL is built only when the button is clicked, from the server host, a
 * folder chosen by the first device's engine, the current locale, the manual picked by Target and
 * an optional anchor taken from Path. Hovering adds a hand cursor and an underline, and leaving
 * removes the underline.
 */
using System;
using System.Diagnostics;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Portability;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.Framework.Controls
{
    public class HelpHyperLink : HyperlinkButton
    {
	    public HelpHyperLink()
        {
            // Alpha 255 with red 0, green 0 and blue 255 gives an opaque blue foreground.
            this.Foreground = new SolidColorBrush(Color.FromArgb(255, 0, 0, 255));
	        // The handlers are static, so each one gets its button back by casting the sender.
	        this.Click += HyperlinkButton_Click;
            this.MouseEnter += HelpHyperLink_MouseEnter;
            this.MouseLeave += HelpHyperLink_MouseLeave;
        }

        /// <summary>
        /// Target chooses the manual file in TargetManualName, and any value without a case there
        /// gives an empty file name.
        /// </summary>
        public HelpTargetEnum Target { get; set; }

	    public static readonly DependencyProperty AnchorContentProperty =
		    DependencyProperty.Register("AnchorContent", typeof (string), typeof (HelpHyperLink),
			new PropertyMetadata(OnAnchorContentPropertyChanged));

	    public string AnchorContent
	    {
		    get
		    {
                return (string)GetValue(AnchorContentProperty);
		    }
		    set
		    {
                SetValue(AnchorContentProperty, value);
		    }
	    }

	    /// <summary>
	    /// When AnchorContent is set to null, the current Content stays as it is; only a non-null
	    /// value replaces it with a new TextBlock.
	    /// </summary>
	    private static void OnAnchorContentPropertyChanged(
		    DependencyObject d, DependencyPropertyChangedEventArgs e)
	    {
            HelpHyperLink source = d as HelpHyperLink;
            
            if (source.AnchorContent != null)
            {
                source.Content = new TextBlock { Text = (string)d.GetValue(AnchorContentProperty) };
            }
        }

        /// <summary>
        /// Path has no change callback, so nothing happens when it is set; the click handler reads
        /// it to use as the named anchor.
        /// </summary>
        public static readonly DependencyProperty PathProperty =
		    DependencyProperty.Register("Path", typeof(string), typeof(HelpHyperLink), null);

	    public string Path
	    {
		    get
		    {
                return (string)GetValue(PathProperty);
            }
		    set
		    {
                SetValue(PathProperty, value);
		    }
	    }

	    private static void HyperlinkButton_Click(object d, EventArgs e)
	    {
		    var source = d as HelpHyperLink;

		    string path = source.Path;
		    string url = "";

		    url += "http://" + ServiceBase.GetServerAddress().Host.ToString();
		    url += "/help/" + source.HelpProductFolder + source.HelpLocaleFolder + "/Manual PDF" + source.TargetManualName;
            if (!String.IsNullOrEmpty(path))
            {
                // named anchor
                url += "#" + path;
            }
		    // Process.Start on a URL asks the shell to open it with its default handler.
		    try
		    {
                TalviTec.PPSP.Foundation.Logger.Info("HelpHyperLink Process Start");
				Process.Start(url);
		    }
			catch (System.ComponentModel.Win32Exception win32Exception)
			{
				Logger.Error("HelpHyperLink Win32Exception error url={0}", url);
				Logger.Error(win32Exception.StackTrace);
				
				// If the shell launch fails with a Win32Exception, the same URL is passed to
				// IExplore.exe; if that fails too, the error is only logged.
				try
				{
					Process.Start("IExplore.exe", url);
				}
				catch (System.ComponentModel.Win32Exception browserWin32Exception)
				{
					Logger.Error("IExplore Win32Exception error url={0}", url);
					Logger.Error(browserWin32Exception.StackTrace);
				}
				catch (Exception browserException)
				{
					Logger.Error("IExplore exception error url={0}", url);
					Logger.Error(browserException.StackTrace);
				}
			}
			catch (Exception exception)
			{
				Logger.Error("HelpHyperLink exception error url={0}", url);
				Logger.Error(exception.StackTrace);
			}
        }

        /// <summary>
        /// This expects Content to be the TextBlock that AnchorContent creates.
        /// </summary>
        static void HelpHyperLink_MouseEnter(object sender, MouseEventArgs e)
        {
            var source = sender as HelpHyperLink;

            source.Cursor = Cursors.Hand;
            (source.Content as TextBlock).TextDecorations = TextDecorations.Underline;
        }

        static void HelpHyperLink_MouseLeave(object sender, MouseEventArgs e)
        {
            var source = sender as HelpHyperLink;

            source.FontWeight = FontWeights.Normal;
            (source.Content as TextBlock).TextDecorations = null;
        }

        internal string HelpProductFolder
        {
            get
            {
                // This reads only the first device entry, so DeviceInfo.Items must hold at least
                // one item when the button is clicked.
                if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_CLIPPER)
                {
                    return "Versant80/";
                }
                else
                {
                    if (DeviceInfo.Items[0].IsContinuousSheet == false)
                    {
                        return "Versant2100/";
                    }
                    else
                    {
                        if (DeviceInfo.Items[0].EngineType != UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_BATIO)
                        {
                            return "1400ICCF/";
                        }
                        else
                        {
                            // When this is empty, the locale folder comes straight after "/help/"
                            // in the URL.
                            return "";
                        }
                    }
                }
            }
        }

        internal string HelpLocaleFolder
        {
            get
            {
                string result = AppSettings.Current.CurrentLocale;
                // Hyphens become underscores, so "en-US" becomes the folder "en_US".
                return result.Replace('-', '_');
            }
        }

		internal string TargetManualName
		{
			get {
                switch (this.Target)
                {
                    case HelpTargetEnum.JobProperty:
                        // The leading slash separates the file name from the "/Manual PDF"
                        // segment.
                        return @"/Manual_JobProperty.pdf";
                    case HelpTargetEnum.Settings:
                        return @"/Manual_Settings.pdf";
                    default:
                        return "";
                }
			}
		}
    }
}
