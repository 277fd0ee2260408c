/*
 * Writes and removes a startup value named ProgressionServiceControl under three Run keys: the
 * current user's, the local machine's, and the machine's 32-bit view. One shared instance opens
 * the keys once. RegisterInStartup points each key at AutoStartProgressionServiceControl.exe in
 * the given folder, and Unregister deletes the value, with logging through Program.
 */
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Diagnostics;
namespace InstallActions
{
    public class AutoStartRegistryManager
    {
        /// <summary>
        /// Holds the three Run keys in a fixed order; an entry is null when OpenSubKey finds no
        /// such key.
        /// </summary>
        private List<RegistryKey> registryKeys;
        private static AutoStartRegistryManager _instance;
        public static AutoStartRegistryManager Instance
        {
            get
            {
                if (_instance == null)
                    _instance = new AutoStartRegistryManager();
                return _instance;
            }
        }

        private AutoStartRegistryManager()
        {
            registryKeys = new List<RegistryKey> { Registry.CurrentUser.OpenSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run", true)
                                                       ,Registry.LocalMachine.OpenSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run", true)
                                                        ,Registry.LocalMachine.OpenSubKey("SOFTWARE\\Wow6432Node\\Microsoft\\Windows\\CurrentVersion\\Run", true)};
        }

        public void RegisterInStartup(string path)
        {
            // The separator added here is trimmed again in AddInRegistry, so the stored value ends
            // with one backslash before the file name.
            if (!path.EndsWith("\\"))
                path += ("\\");

            foreach ( RegistryKey rk in registryKeys )
            {
                AddInRegistry(rk, path);
            }
        }
         
        private void AddInRegistry(RegistryKey registryKey, string path)
        {
            if (registryKey == null)
                return;
            try
            {
                // Trims the trailing separators, so "C:\App\\" plus the name still yields a single
                // backslash before the file name, and a network share keeps its leading double one.
                string pathFull = path.TrimEnd().TrimEnd('\\') + "\\AutoStartProgressionServiceControl.exe";
                Program.CreateWindowsEventLog(EventLogEntryType.Information, "Registering " + pathFull);
                registryKey.SetValue("ProgressionServiceControl", pathFull);                
            }
            catch (Exception e)
            {
                Program.CreateWindowsEventLog(EventLogEntryType.Error, "Problem managing registry key " + e.ToString());
            }
        }

        public void Unregister()
        {
            foreach ( RegistryKey rk in registryKeys )
            {
                try
                {
                    // Errors for any key, such as a null entry or an absent value, are swallowed
                    // so the remaining keys are still tried.
                    rk.DeleteValue("ProgressionServiceControl");
                }
                catch { }
            }
        }
    }
}
