/*
 * Gives shared code access to COM automation by attaching to a COM server that is already running;
 * on this platform, automation is always reported as available.
 */
using System.Runtime.InteropServices;

namespace TalviTec.PPSP.Portability
{
    /// <summary>
    /// This class allows to create Automation (COM) objects, if the platform supports them.
    /// </summary>
    public class AutomationFactory
    {
        /// <summary>
        /// Indicates if the current platform supports Automation (COM objets)
        /// </summary>
        public static bool IsAvailable
        {
            get { return true; }
        }

        /// <summary>
        /// Returns the automation object (COM server) given its program id. 
        /// The object must already be registered in the system and running, otherwise it will fail.
        /// </summary>
        /// <param name="progId">For example: Acrobat.AcroApp</param>
        /// <returns>Returns the automation object if found, or fails with an exception otherwise.</returns>
        public static object CreateObject(string progId)
        {
            // Marshal.GetActiveObject looks the progId up among running objects and never starts a
            // server, so a registered server that is not running throws.
            return Marshal.GetActiveObject(progId);
        }
    }
}
