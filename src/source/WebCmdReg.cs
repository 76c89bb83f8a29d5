using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using Microsoft.Win32;

namespace PriviZo.Functions.NetCommunity
{
    public partial class WebCmdReg
    {
        const string launcherVersion = "1.0.0.2";
        const string Url = "91mobile://";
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
    }
}
