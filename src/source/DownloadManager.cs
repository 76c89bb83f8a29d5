using System.Threading;
using System.Timers;
using System.Collections.Generic;


namespace PriviZo.Functions.NetCommunity
{
    public partial class HttpDownloader
    {
        private Dictionary<string, DownloadTask> taskDic = new Dictionary<string, DownloadTask>();
      
        private int taskRunningCount = 0;
        public int TaskRunningCount
        {
            get { return this.taskRunningCount; }
        }


        private int maxTaskCount = 5;
        public int MaxTaskCount
        {
            get { return maxTaskCount; }
            set { maxTaskCount = value; }
        }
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

    }
}
