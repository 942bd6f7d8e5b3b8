/*
 * Gives services one lazily created settings object, whose connection timeout is stored in the
 * base settings under the key ConnectionTimeOut.
 */
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Settings;
using TalviTec.PPSP.Foundation.Attrs;

namespace TalviTec.PPSP.Services
{
    /// <summary>
    /// Services related application settings
    /// Singleton object
    /// </summary>
    public class ServiceSettings : ApplicationSettingsBase
    {
        private static ServiceSettings _current;

        private ServiceSettings()
        {
            Logger.Info("ServiceSettings constructed");
        }

        public static ServiceSettings Current
        {
            get
            {
                // Created on first read and reused afterwards; the private constructor makes this
                // the only way to obtain an instance.
                var ret = _current ?? new ServiceSettings();
                _current = ret;

                return ret;
            }
        }

        [DefaultValue(2)]
        public int ConnectionTimeOut
        {
            // The cast assumes the stored value is an int.
            get { return (int)this["ConnectionTimeOut"]; }
            set { this["ConnectionTimeOut"] = value; }
        }
    }
}
