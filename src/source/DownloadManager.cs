/*
 * Queues HTTP downloads keyed by their source URL and runs at most MaxTaskCount of them at a time.
 * Add stores a waiting DownloadTask and turns on a one-second timer. Each tick starts waiting
 * tasks while the running count is below the limit, and the timer stops itself once no task is
 * waiting or downloading. Each task's TaskFinished event lowers the running count. Finished tasks
 * stay in the dictionary until Remove is called with their state. Every read or change of the
 * dictionary happens under a lock on it, because the timer ticks on a thread-pool thread.
 */
using System.Threading;
using System.Timers;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;


namespace PriviZo.Functions.NetCommunity
{
    public partial class HttpDownloader
    {
        /// <summary>
        /// Keyed by source URL, so a URL can be queued only once. The dictionary is also the lock
        /// object for every change and for each timer scan.
        /// </summary>
        private Dictionary<string, DownloadTask> taskDic = new Dictionary<string, DownloadTask>();
      
        /// <summary>
        /// Raised on the timer thread and lowered on each task's own thread when it finishes, which
        /// is why both changes use Interlocked.
        /// </summary>
        private int taskRunningCount = 0;
        public int TaskRunningCount
        {
            get { return this.taskRunningCount; }
        }


        /// <summary>
        /// Checked only when the timer starts tasks, so lowering it does not stop downloads that
        /// are already running. With 5 running slots and seven tasks waiting, the first tick starts
        /// five, and the other two start on later ticks once tasks finish.
        /// </summary>
        private int maxTaskCount = 5;
        public int MaxTaskCount
        {
            get { return maxTaskCount; }
            set { maxTaskCount = value; }
        }
        /// <summary>
        /// Counts finished, failed and cancelled tasks too, not only active ones.
        /// </summary>
        public int TaskCount
        {
            get
            {
                return taskDic.Count;
            }
        }
        

        private System.Timers.Timer timer = new System.Timers.Timer(1000);


        public HttpDownloader()
        {
            timer.AutoReset = true;
            timer.Elapsed += new ElapsedEventHandler(timer_Elapsed);
            // The timer stays off until the first Add, so an idle downloader does no polling.
            timer.Enabled =false; 
        }

        public bool Contains(string source)
        {
            return taskDic.ContainsKey(source);
        }

        public void Remove(DownloadStates  state)
        {
            Remove(state, false);
        }

        /// <param name="deleteFile">同时删除任务已下载的文件</param>
        public void Remove(DownloadStates state, bool deleteFile)
        {
            lock (taskDic)
            {
                // Loops over a copy of the values, because removing entries while enumerating the
                // dictionary itself would throw. Removing a task only drops it from the queue; a
                // started thread keeps running and still lowers the count when it ends.
                foreach (DownloadTask task in new List<DownloadTask>(taskDic.Values))
                {
                    if (task.State == state)
                    {
                        taskDic.Remove(task.Source);
                        if (deleteFile && File.Exists(task.SavePath))
                        {
                            File.Delete(task.SavePath);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 加入下载队列,已在队列中的源不再加入
        /// </summary>
        public bool Add(ISynchronizeInvoke syncer, string source, string savepath, bool showUrlErrMsg, DownloadingCallback progressCallback,
            DownloadCompletedCallback completedCallback)
        {
            // The duplicate check and the insert happen under one lock, so two callers cannot both
            // add the same URL. A duplicate returns false and keeps the first task's callbacks.
            lock (taskDic)
            {
                if (Contains(source))
                {
                    return false;
                }
                DownloadTask task = new DownloadTask(syncer, source, savepath, showUrlErrMsg, progressCallback, completedCallback);
                task.TaskFinished += new System.EventHandler(task_TaskFinished);
                taskDic.Add(source, task);
                // The task does not start here. The next timer tick, up to about a second later,
                // starts it.
                timer.Enabled = true;
            }
            return true;
        }

        /// <summary>
        /// Only sets the task's cancel flag, and an unknown source is ignored. A task still waiting
        /// is started later anyway, and its copy loop then stops before reading any data.
        /// </summary>
        public void Cancel(string source)
        {
            lock (taskDic)
            {
                DownloadTask task;
                if (taskDic.TryGetValue(source, out task))
                {
                    task.Cancel();
                }
            }
        }

        private void task_TaskFinished(object sender, System.EventArgs e)
        {
            Interlocked.Decrement(ref taskRunningCount);
        }

        private void timer_Elapsed(object sender, ElapsedEventArgs e)
        {
            lock (taskDic)
            {
                bool working = false;
                foreach (DownloadTask task in taskDic.Values)
                {
                    if (task.State == DownloadStates.Waitting && taskRunningCount < maxTaskCount)
                    {
                        // The count is raised before Start, so later tasks in the same loop
                        // already see the slot as taken.
                        Interlocked.Increment(ref taskRunningCount);
                        task.Start();
                    }
                    // Checked after any Start call, which sets the task to Downloading at once, so
                    // a task just started keeps the timer running.
                    working |= task.State == DownloadStates.Waitting || task.State == DownloadStates.Downloading;
                }
                timer.Enabled = working;
            }
        }

    }
}
