using System.IO;
using System.ComponentModel;
using System.Web;
using System.Windows.Forms;
using PriviZo.Functions.NativeCall;
using PriviZo.Functions.NetCommunity.Properties;

namespace PriviZo.Functions.NetCommunity
{
    internal struct PairObject
    {
        public PairObject(string name, string number)
        {
            Name = name;
            Number = number;
        }
        public string Name;
        public string Number;
    }

    public partial class WebCmdHandler
    {
        private BackgroundWorker cmdWatcher = null;
        private bool isWatching = false;
        private string ShareFilePath = System.IO.Path.GetFullPath(Application.ExecutablePath)+"Config\\";
        private string DownloadTempFolder = System.Windows.Forms.Application.StartupPath + "\\Download";
        private System.ComponentModel.ISynchronizeInvoke syncer;

        private static WebCmdHandler webCmdHandler;
        private static object objLock = new object();

        public void DoDownLoadMusic(string src, string singer, string album, string title)
        {
            DoDownLoadMusic(src, singer, album, title, false);
        }

        private void OnRingDownloadCompleted(DownloadStates state, string srcPath, string savePath, long useTime)
        {
            if (state == DownloadStates.Successful)
            {
                SetRing(savePath);
            }
        }
    }
}
