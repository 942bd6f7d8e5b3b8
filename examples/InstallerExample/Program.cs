// Example: does Windows Installer's part for the installer custom action (CustomInstaller) and
// no more: creates it, sets Context's name and dir (what /name= and /dir= would pass), calls
// Install, prints what it registered, then calls Uninstall.
// Usage: mono InstallerExample.exe [dir]   (dir: the install folder, ending with a separator)
using System;
using System.Collections;
using System.Collections.Generic;
using System.Configuration.Install;
using System.IO;
using System.Linq;
using Microsoft.Win32;

namespace InstallerExample
{
    class Program
    {
        /// <summary>
        /// Windows Installer shows the custom action's prompt on the desktop; here it is asked on the console.
        /// </summary>
        class ConsoleInstaller : CustomInstaller.CustomInstaller
        {
            protected override bool AskDeleteSaveData(string text, string caption)
            {
                Console.Write("{0}: {1} [y/N] ", caption, text);
                return Console.ReadLine() == "y";
            }
        }

        const string Approved = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Shell Extensions\Approved";

        static void Main(string[] args)
        {
            string dir = args.Length > 0 ? args[0] : AppDomain.CurrentDomain.BaseDirectory;

            // What every Windows already has, and Mono's registry or a bare home folder may lack.
            Registry.ClassesRoot.CreateSubKey("CLSID").Close();
            Registry.LocalMachine.CreateSubKey(Approved).Close();
            string desktop = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
            Directory.CreateDirectory(desktop);

            var classes = new HashSet<string>(Registry.ClassesRoot.GetSubKeyNames());
            var clsids = new HashSet<string>(Registry.ClassesRoot.OpenSubKey("CLSID").GetSubKeyNames());
            var approved = new HashSet<string>(Registry.LocalMachine.OpenSubKey(Approved).GetValueNames());
            var shortcuts = new HashSet<string>(Directory.GetFiles(desktop));

            var installer = new ConsoleInstaller();
            installer.Context = new InstallContext();
            installer.Context.Parameters["name"] = "DropUtility";
            installer.Context.Parameters["dir"] = dir;
            var state = new Hashtable();

            installer.Install(state);
            Console.WriteLine("Installed to {0}; registered:", dir);
            foreach (string name in Registry.ClassesRoot.GetSubKeyNames().Where(n => !classes.Contains(n)))
                Print(Registry.ClassesRoot.OpenSubKey(name));
            RegistryKey clsid = Registry.ClassesRoot.OpenSubKey("CLSID");
            foreach (string name in clsid.GetSubKeyNames().Where(n => !clsids.Contains(n)))
                Print(clsid.OpenSubKey(name));
            RegistryKey rkapproved = Registry.LocalMachine.OpenSubKey(Approved);
            Console.WriteLine(rkapproved.Name);
            foreach (string name in rkapproved.GetValueNames().Where(n => !approved.Contains(n)))
                Console.WriteLine("  {0} = {1}", name, rkapproved.GetValue(name));
            foreach (string file in Directory.GetFiles(desktop).Where(f => !shortcuts.Contains(f)))
                Console.WriteLine("{0}\n  {1}", file, string.Join("\n  ", File.ReadAllLines(file)));

            installer.Uninstall(state);
            Console.WriteLine("Uninstalled.");
        }

        static void Print(RegistryKey key)
        {
            Console.WriteLine(key.Name);
            foreach (string name in key.GetValueNames())
            {
                object value = key.GetValue(name);
                Console.WriteLine("  {0} = {1}", name == "" ? "(default)" : name,
                    value is byte[] bytes ? BitConverter.ToString(bytes) : value);
            }
            foreach (string name in key.GetSubKeyNames())
                Print(key.OpenSubKey(name));
        }
    }
}
