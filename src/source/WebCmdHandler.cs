/*
 * Runs commands for the application's URL scheme. Each command arrives as a file holding one link,
 * and the links lead to music downloads. One instance per process holds the synchronizing object
 * from the first GetInstance call and one shared downloader. A background worker polls the config
 * folder every 500 ms. It reads each file, deletes it, and runs RunCommand on the synchronizing
 * object's thread. RunCommand parses the command name and query and passes music or ring requests
 * to DoDownLoadMusic. That method queues the download, and for a ring request it sets the finished
 * file as the phone ring.
 */
using System;
using System.Collections.Specialized;
using System.IO;
using System.Threading;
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
        /// <summary>
        /// Read by the worker thread between files and between passes, so stopping takes effect
        /// within about one poll.
        /// </summary>
        private bool isWatching = false;
        /// <summary>
        /// Ends with a separator and sits under the startup folder. Any file in this folder is
        /// treated as a command.
        /// </summary>
        private string ShareFilePath = System.Windows.Forms.Application.StartupPath + "\\Config\\";
        private string DownloadTempFolder = System.Windows.Forms.Application.StartupPath + "\\Download";
        /// <summary>
        /// Only the synchronizing object from the first GetInstance call is kept; those from later
        /// calls are ignored.
        /// </summary>
        private System.ComponentModel.ISynchronizeInvoke syncer;

        private static WebCmdHandler webCmdHandler;
        private static object objLock = new object();
        private HttpDownloader downloader = new HttpDownloader();

        private WebCmdHandler(ISynchronizeInvoke syncer)
        {
            this.syncer = syncer;
        }

        /// <summary>
        /// 获取程序唯一的WebCmdHandler,第一次调用时传入的syncer用于下载回调和执行网页命令
        /// </summary>
        public static WebCmdHandler GetInstance(ISynchronizeInvoke syncer)
        {
            // The lock keeps two threads that call at the same time from each creating an
            // instance.
            lock (objLock)
            {
                if (webCmdHandler == null)
                {
                    webCmdHandler = new WebCmdHandler(syncer);
                }
                return webCmdHandler;
            }
        }

        /// <summary>
        /// 开始监视启动器放在ShareFilePath中的网页命令(每个文件一个91mobile://链接)
        /// </summary>
        public void StartWatching()
        {
            // The folder is created first so that Directory.GetFiles in the worker does not throw
            // on a missing folder.
            Directory.CreateDirectory(ShareFilePath);
            isWatching = true;
            if (cmdWatcher == null)
            {
                cmdWatcher = new BackgroundWorker();
                cmdWatcher.DoWork += new DoWorkEventHandler(cmdWatcher_DoWork);
            }
            // If StartWatching follows StopWatching before the loop has exited, the running loop
            // continues, because isWatching is true again.
            if (!cmdWatcher.IsBusy)
            {
                cmdWatcher.RunWorkerAsync();
            }
        }

        public void StopWatching()
        {
            isWatching = false;
        }

        private void cmdWatcher_DoWork(object sender, DoWorkEventArgs e)
        {
            while (isWatching)
            {
                // GetFiles takes a snapshot each pass, so files that arrive during a pass are
                // picked up on the next one.
                foreach (string file in Directory.GetFiles(ShareFilePath))
                {
                    if (!isWatching)
                    {
                        return;
                    }
                    try
                    {
                        // The file is deleted before the command runs, so a link runs at most once
                        // even if RunCommand throws. If reading fails, the file stays and is
                        // retried on the next pass.
                        string link = File.ReadAllText(file).Trim();
                        File.Delete(file);
                        // Invoke waits for the synchronizing object's thread. An exception thrown
                        // by RunCommand comes back here and is swallowed by the catch.
                        syncer.Invoke(new WaitCallback(RunCommand), new object[] { link });
                    }
                    catch (Exception)
                    {
                        // 启动器还在写的文件下一轮再读;一条命令出错不停止监视
                    }
                }
                Thread.Sleep(500);
            }
        }

        private void RunCommand(object state)
        {
            string link = (string)state;
            // The first '?' splits the link. For Url + "music/?src=a.mp3&title=x", cmd becomes
            // "music" and the query gives src=a.mp3 and title=x. Values containing & or = must be
            // URL-encoded.
            int query = link.IndexOf('?');
            if (!link.StartsWith(WebCmdReg.Url, StringComparison.OrdinalIgnoreCase) || query < 0)
            {
                return;
            }
            string cmd = link.Substring(WebCmdReg.Url.Length, query - WebCmdReg.Url.Length).Trim('/').ToLower();
            NameValueCollection args = HttpUtility.ParseQueryString(link.Substring(query + 1));
            // A command other than music or ring, or one without src, is dropped silently.
            if (string.IsNullOrEmpty(args["src"]) || (cmd != "music" && cmd != "ring"))
            {
                return;
            }
            DoDownLoadMusic(args["src"], args["singer"], args["album"], args["title"], cmd == "ring");
        }

        /// <param name="isRing">下载完成后设为手机铃声</param>
        public void DoDownLoadMusic(string src, string singer, string album, string title, bool isRing)
        {
            string fileName = string.Format("{0}-{1}-{2}{3}", singer, album, title, Path.GetExtension(src.Split('?')[0]));
            // Each invalid file-name character is replaced by an underscore, so "A/B" becomes
            // "A_B".
            string savePath = Path.Combine(DownloadTempFolder, string.Join("_", fileName.Split(Path.GetInvalidFileNameChars())));
            // 已结束的任务移出队列,同一首歌可再次下载或设为铃声
            downloader.Remove(DownloadStates.Successful);
            downloader.Remove(DownloadStates.Failed);
            // Add returns false when the same src is waiting, downloading or cancelled, since
            // those tasks are not removed above. The request is then dropped without notice.
            downloader.Add(syncer, src, savePath, false, null, isRing ? new DownloadCompletedCallback(OnRingDownloadCompleted) : null);
        }

        private void SetRing(string path)
        {
            PhoneRing.SetRing(path);
        }

        public void DoDownLoadMusic(string src, string singer, string album, string title)
        {
            DoDownLoadMusic(src, singer, album, title, false);
        }

        /// <summary>
        /// Called through the task's Call method, so it runs on the synchronizing object's thread
        /// when that needs Invoke. Failed or cancelled downloads change nothing.
        /// </summary>
        private void OnRingDownloadCompleted(DownloadStates state, string srcPath, string savePath, long useTime)
        {
            if (state == DownloadStates.Successful)
            {
                SetRing(savePath);
            }
        }
    }
}
