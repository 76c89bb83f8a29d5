/*
 * Registers the Url scheme under HKEY_CLASSES_ROOT so that opening such a link starts the launcher
 * executable with the link as its argument. It writes the application folder to the launcher's
 * config file and tells the shell that file associations changed. With checkFirst, nothing is
 * written if both the stored Version and the command line already match.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using Microsoft.Win32;

namespace PriviZo.Functions.NetCommunity
{
    public partial class WebCmdReg
    {
        /// <summary>
        /// Stored as the registry Version value, so changing it forces registration to run again on
        /// the next check.
        /// </summary>
        const string launcherVersion = "1.0.0.2";
        internal const string Url = "91mobile://";
        const int SHCNE_ASSOCCHANGED = 0x08000000;
        const int SHCNF_FLUSHNOWAIT = 0x2000;

        [DllImport("shell32.dll")]
        static extern void SHChangeNotify(int wEventId, int uFlags, IntPtr dwItem1, IntPtr dwItem2);

        string ActiveXPath = "";
        string launcherPath = "";
        string launcherConfig = "";
        string AppPath = "";


        public void CheckWebCmdReg()
        {
            CheckWebCmdReg(true);
        }

        /// <param name="checkFirst">true:注册缺失、版本或路径不同时才重新注册;false:总是重新注册</param>
        public void CheckWebCmdReg(bool checkFirst)
        {
            AppPath = Application.StartupPath;
            launcherPath = Path.Combine(AppPath, "91Mobile.exe");
            launcherConfig = Path.Combine(AppPath, "91Mobile.ini");
            // The scheme name is the text before the first ':' of Url.
            string protocol = Url.Substring(0, Url.IndexOf(':'));
            // The quotes keep paths with spaces together and pass the whole link as one argument
            // through %1.
            string command = "\"" + launcherPath + "\" \"%1\"";
            using (RegistryKey key = Registry.ClassesRoot.OpenSubKey(protocol))
            using (RegistryKey cmdKey = Registry.ClassesRoot.OpenSubKey(protocol + "\\shell\\open\\command"))
            {
                // Skipped only when both keys exist and both values match exactly. Moving the
                // application folder changes the command, so registration runs again.
                if (checkFirst && key != null && cmdKey != null && launcherVersion.Equals(key.GetValue("Version"))
                    && command.Equals(cmdKey.GetValue("")))
                {
                    return;
                }
            }
            using (RegistryKey key = Registry.ClassesRoot.CreateSubKey(protocol))
            {
                key.SetValue("", "URL:" + protocol + " Protocol");
                // An empty "URL Protocol" value is what marks the key as a URL scheme. Registry
                // exceptions are not caught and reach the caller.
                key.SetValue("URL Protocol", "");
                key.SetValue("Version", launcherVersion);
                using (RegistryKey cmdKey = key.CreateSubKey("shell\\open\\command"))
                {
                    cmdKey.SetValue("", command);
                }
            }
            // The config file is written only when registration runs, not when the check finds
            // everything already in place.
            File.WriteAllText(launcherConfig, AppPath);
            SHChangeNotify(SHCNE_ASSOCCHANGED, SHCNF_FLUSHNOWAIT, IntPtr.Zero, IntPtr.Zero);
        }
    }
}
