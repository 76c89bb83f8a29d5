using System;
using System.Threading;
using System.ComponentModel;

namespace PriviZo.Functions.NetCommunity
{
    internal partial class DownloadTask
    {
        private Thread m_Thread;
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

    }
}
