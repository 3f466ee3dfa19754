// Stand-in for the installer of the LSM application (PELVEBEX), another program that is not rebuilt here:
// it writes LSM's uninstall key (DisplayName, Publisher, InstallLocation) into the registry and creates the
// LSMDAT data folder.
using System;
using System.IO;
using Microsoft.Win32;

namespace LSM
{
    static class Setup
    {
        static void Main(string[] args)
        {
            string location = Path.GetFullPath(args[0]);
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall\LSM"))
            {
                key.SetValue("DisplayName", "LSM");
                key.SetValue("Publisher", "PELVEBEX");
                key.SetValue("InstallLocation", location);
            }

            string data = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "LSMDAT");
            Directory.CreateDirectory(data);
            Console.WriteLine("LSM installed in " + location + ", data folder " + data);
        }
    }
}
