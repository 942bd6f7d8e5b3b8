// Stand-in for the Windows Script Host Object Model (IWshRuntimeLibrary, a COM type library that
// no registry serves and that Linux can't load): only the members that CustomInstaller calls.
// Its objects are plain managed objects, not COM objects. A shortcut's Save writes a text file
// at the shortcut's path holding what was set on it (not the shell's .lnk format).
using System.IO;
using System.Text;

namespace IWshRuntimeLibrary
{
    /// <summary>
    /// ショートカット
    /// </summary>
    public interface IWshShortcut
    {
        string TargetPath { get; set; }
        int WindowStyle { get; set; }
        string Description { get; set; }
        string IconLocation { get; set; }
        void Save();
    }

    /// <summary>
    /// シェル（ショートカットを作る）
    /// </summary>
    public class WshShell
    {
        /// <summary>
        /// pathLinkに保存するショートカットを作る（Saveまではファイルを書かない）
        /// </summary>
        public object CreateShortcut(string pathLink)
        {
            return new WshShortcut(pathLink);
        }
    }

    class WshShortcut : IWshShortcut
    {
        readonly string fullName;

        public WshShortcut(string pathLink)
        {
            fullName = pathLink;
        }

        public string TargetPath { get; set; }
        public int WindowStyle { get; set; }
        public string Description { get; set; }
        public string IconLocation { get; set; }

        /// <summary>
        /// ショートカットのパスにファイルを書く（フォルダが無ければ例外）
        /// </summary>
        public void Save()
        {
            File.WriteAllLines(fullName, new[]
            {
                "TargetPath=" + TargetPath,
                "WindowStyle=" + WindowStyle,
                "Description=" + Description,
                "IconLocation=" + IconLocation,
            }, Encoding.UTF8);
        }
    }
}
