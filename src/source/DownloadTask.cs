/*
 * Runs one HTTP download on its own thread. The state moves from Waitting at construction, to
 * Downloading at Start, to Successful, Cancelled or Failed when Download ends. The response is
 * copied to the save path in 8192-byte chunks, and the progress callback runs after each chunk.
 * After that come the completed callback, then TaskFinished. Callbacks go through Call, which uses
 * the synchronizing object when it reports that Invoke is required.
 */
using System;
using System.Threading;
using System.ComponentModel;
using System.IO;
using System.Net;
using System.Windows.Forms;

namespace PriviZo.Functions.NetCommunity
{
    /// <summary>
    /// totalSize is the response's ContentLength, which is -1 when the server sends no length.
    /// </summary>
    public delegate void DownloadingCallback(string srcPath, long downloadedSize, long totalSize);
    /// <summary>
    /// useTime is in milliseconds. It is measured from the start of Download until the file is
    /// closed, or until the failure is handled.
    /// </summary>
    public delegate void DownloadCompletedCallback(DownloadStates state, string srcPath, string savePath, long useTime);

    internal partial class DownloadTask
    {
        /// <summary>
        /// The thread is created in the constructor and can be started only once, so Start must be
        /// called only once for each task.
        /// </summary>
        private Thread m_Thread;
        /// <summary>
        /// Set by Cancel from another thread and checked before each read in the copy loop.
        /// </summary>
        private bool m_cancel;
        private long m_ticks;
        private DownloadStates state;

        private ISynchronizeInvoke syncer;
        private string source;
        private string savepath;

        private long elapsed_ticks;

        private DownloadingCallback progressCallback;
        private DownloadCompletedCallback completedCallback;
        private bool showUrlMessagebox;
        private EventHandler taskFinishedHandler;

        internal event EventHandler TaskFinished;
        public string Source
        {
            get
            {
                return this.source;
            }
        }

        public DownloadStates State
        {
            get
            {
                return state;
            }

        }

        public DownloadTask(ISynchronizeInvoke syncer, string source, string savepath,bool showUrlErrMsg, DownloadingCallback progressCallback,
            DownloadCompletedCallback completedCallback)
            : this(syncer, source, savepath, showUrlErrMsg, progressCallback, completedCallback, true)
        {

        }

        /// <param name="isBackground">下载线程是否为后台线程(程序退出时不等待下载)</param>
        public DownloadTask(ISynchronizeInvoke syncer, string source, string savepath, bool showUrlErrMsg, DownloadingCallback progressCallback,
            DownloadCompletedCallback completedCallback, bool isBackground)
        {
            this.syncer = syncer;
            this.source = source;
            this.savepath = savepath;
            this.showUrlMessagebox = showUrlErrMsg;
            this.progressCallback = progressCallback;
            this.completedCallback = completedCallback;
            this.state = DownloadStates.Waitting;
            // The thread is created here but not started, so the task waits until the manager
            // calls Start.
            this.m_Thread = new Thread(new ThreadStart(Download));
            this.m_Thread.IsBackground = isBackground;
        }

        public string SavePath
        {
            get
            {
                return this.savepath;
            }
        }

        internal void Start()
        {
            // The state is set before the thread starts, so the manager's timer sees the task as
            // Downloading in the same tick.
            this.state = DownloadStates.Downloading;
            this.m_Thread.Start();
        }

        internal void Cancel()
        {
            this.m_cancel = true;
        }

        private void Download()
        {
            m_ticks = DateTime.Now.Ticks;
            try
            {
                using (WebResponse response = WebRequest.Create(source).GetResponse())
                using (Stream input = response.GetResponseStream())
                {
                    // GetFullPath resolves a relative save path against the current directory
                    // before the parent folder is created.
                    Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(savepath)));
                    using (FileStream output = File.Create(savepath))
                    {
                        byte[] buffer = new byte[8192];
                        // For a length of 20000 where each read fills the buffer, the progress
                        // callback gets done values of 8192, 16384 and 20000.
                        long total = response.ContentLength, done = 0;
                        int count;
                        while (!m_cancel && (count = input.Read(buffer, 0, buffer.Length)) > 0)
                        {
                            output.Write(buffer, 0, count);
                            done += count;
                            Call(progressCallback, source, done, total);
                        }
                    }
                }
                // A cancelled download leaves the partial file on disk.
                state = m_cancel ? DownloadStates.Cancelled : DownloadStates.Successful;
            }
            catch (Exception ex)
            {
                state = DownloadStates.Failed;
                // Any exception marks the task Failed. A message box appears only for web or URI
                // errors, and only when it was asked for. It blocks this thread until it is
                // closed.
                if (showUrlMessagebox && (ex is WebException || ex is UriFormatException))
                {
                    MessageBox.Show(ex.Message, source);
                }
            }
            // Ticks are 100 ns each, so 25,000,000 elapsed ticks divided by TicksPerMillisecond
            // (10,000) gives 2500 ms.
            elapsed_ticks = DateTime.Now.Ticks - m_ticks;
            Call(completedCallback, state, source, savepath, elapsed_ticks / TimeSpan.TicksPerMillisecond);
            // The completed callback runs before TaskFinished. Because Invoke waits, the manager's
            // running count drops only after that callback has returned.
            taskFinishedHandler = TaskFinished;
            if (taskFinishedHandler != null)
            {
                taskFinishedHandler(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// A null callback is skipped. When the synchronizing object needs Invoke, the download
        /// thread waits for that thread to run the callback; otherwise DynamicInvoke runs it on the
        /// download thread.
        /// </summary>
        private void Call(Delegate callback, params object[] args)
        {
            if (callback == null)
            {
                return;
            }
            if (syncer != null && syncer.InvokeRequired)
            {
                syncer.Invoke(callback, args);
            }
            else
            {
                callback.DynamicInvoke(args);
            }
        }

    }
}
