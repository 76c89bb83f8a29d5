using System.Collections.Generic;
using System.IO;
using System.Threading;
using Xunit;

namespace PriviZo.Functions.NetCommunity.Tests
{
    public class DownloadTests
    {
        private readonly string folder = Path.Combine(Path.GetTempPath(), "NetCommunityTests");
        private readonly Dictionary<string, DownloadStates> ended = new Dictionary<string, DownloadStates>();
        private int offUiThread;

        private void Queue(HttpDownloader downloader, string source, DownloadingCallback progress)
        {
            downloader.Add(Ui.Form, source, Path.Combine(folder, Path.GetFileName(source)), false, progress,
                delegate(DownloadStates state, string src, string savePath, long useTime)
                {
                    ended[src] = state;
                    if (Thread.CurrentThread != Ui.Thread) offUiThread++;
                });
        }

        [Fact]
        public void QueuedFilesLandWithTheirBytesNeverMoreThanMaxRunning()
        {
            using (TestServer server = new TestServer())
            {
                server.Delay = 300;
                HttpDownloader downloader = new HttpDownloader();
                downloader.MaxTaskCount = 2;
                int progressed = 0, maxRunning = 0;
                foreach (string name in new[] { "a.mp3", "b.mp3", "c.mp3" })
                {
                    server.Files[name] = new byte[100000 + name[0]];
                    server.Files[name][0] = (byte)name[0];
                    Queue(downloader, server.Url + name, delegate
                    {
                        progressed += Thread.CurrentThread == Ui.Thread ? 1 : 1000000;
                        maxRunning = System.Math.Max(maxRunning, downloader.TaskRunningCount);
                    });
                }
                Assert.True(downloader.Contains(server.Url + "b.mp3"));
                Ui.WaitFor(() => ended.Count == 3);

                Assert.Equal(2, maxRunning);
                foreach (string name in server.Files.Keys)
                {
                    Assert.Equal(DownloadStates.Successful, ended[server.Url + name]);
                    Assert.Equal(server.Files[name], File.ReadAllBytes(Path.Combine(folder, name)));
                }
                Assert.InRange(progressed, 3, 999999);
                Assert.Equal(0, offUiThread);
                downloader.Remove(DownloadStates.Successful);
                Assert.Equal(0, downloader.TaskCount);
            }
        }

        [Fact]
        public void MissingFileFailsAndCancelledDownloadEndsCancelled()
        {
            using (TestServer server = new TestServer())
            {
                server.Files["big.mp3"] = new byte[4000000];
                HttpDownloader downloader = new HttpDownloader();
                Queue(downloader, server.Url + "missing.mp3", null);
                Queue(downloader, server.Url + "big.mp3", delegate { downloader.Cancel(server.Url + "big.mp3"); });
                Ui.WaitFor(() => ended.Count == 2);

                Assert.Equal(DownloadStates.Failed, ended[server.Url + "missing.mp3"]);
                Assert.Equal(DownloadStates.Cancelled, ended[server.Url + "big.mp3"]);
                Assert.True(new FileInfo(Path.Combine(folder, "big.mp3")).Length < 4000000);
                downloader.Remove(DownloadStates.Cancelled, true);
                Assert.False(File.Exists(Path.Combine(folder, "big.mp3")));
            }
        }
    }
}
