using System.IO;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using PriviZo.Functions.NativeCall;
using Xunit;

namespace PriviZo.Functions.NetCommunity.Tests
{
    public class WebCmdTests
    {
        private readonly string shareFolder = Application.StartupPath + "\\Config\\";

        // The path where a file is expected, with what an earlier run left there deleted.
        private static string Fresh(string name, bool asRing = false)
        {
            string folder = asRing ? PhoneRing.RingFolder : Application.StartupPath + "\\Download";
            Directory.CreateDirectory(folder);
            File.Delete(Path.Combine(folder, name));
            return Path.Combine(folder, name);
        }

        [Fact]
        public void MusicAndRingDownloadsLandAndOnlyASuccessfulRingIsSet()
        {
            using (TestServer server = new TestServer())
            {
                server.Files["1.mp3"] = new byte[] { 1 };
                server.Files["2.mp3"] = new byte[] { 2 };
                string song = Fresh("AC_DC-Album-Song.mp3"), songRing = Fresh("AC_DC-Album-Song.mp3", true), ring = Fresh("Singer-Album-Ring.mp3");
                string phoneRing = Fresh("Singer-Album-Ring.mp3", true), badRing = Fresh("Singer-Album-Bad.mp3", true);

                WebCmdHandler handler = WebCmdHandler.GetInstance(Ui.Form);
                handler.DoDownLoadMusic(server.Url + "1.mp3", "AC/DC", "Album", "Song");
                handler.DoDownLoadMusic(server.Url + "2.mp3", "Singer", "Album", "Ring", true);
                handler.DoDownLoadMusic(server.Url + "none.mp3", "Singer", "Album", "Bad", true);
                Ui.WaitFor(() => File.Exists(song) && File.Exists(phoneRing));

                Assert.Equal(new byte[] { 2 }, File.ReadAllBytes(ring));
                handler.DoDownLoadMusic(server.Url + "1.mp3", "AC/DC", "Album", "Song", true); // the downloaded song, now as the ring
                Ui.WaitFor(() => File.Exists(songRing));
                Assert.False(File.Exists(badRing));
            }
        }

        [Fact]
        public void WatchingRunsMusicAndRingCommandsUntilStopped()
        {
            using (TestServer server = new TestServer())
            {
                server.Files["3.mp3"] = new byte[] { 3 };
                string song = Fresh("S-A-Watched.mp3"), phoneRing = Fresh("S-A-WatchedRing.mp3", true), late = Fresh("S-A-Late.mp3");

                WebCmdHandler handler = WebCmdHandler.GetInstance(Ui.Form);
                handler.StartWatching();
                Leave("91mobile://unknown?src=" + server.Url + "3.mp3&singer=S&album=A&title=Unknown");
                // A link that the launcher is still writing waits; the other commands run meanwhile.
                using (StreamWriter writing = new StreamWriter(new FileStream(Path.Combine(shareFolder, "writing"), FileMode.Create, FileAccess.Write, FileShare.None)))
                {
                    writing.Write("91mobile://music?src=" + server.Url + "3.mp3");
                    writing.Flush();
                    Leave("91mobile://ring/?src=" + server.Url + "3.mp3?ring&singer=S&album=A&title=WatchedRing");
                    Ui.WaitFor(() => File.Exists(phoneRing));
                    writing.Write("&singer=S&album=A&title=Watched");
                }
                Ui.WaitFor(() => File.Exists(song) && Directory.GetFiles(shareFolder).Length == 0);

                handler.StopWatching();
                Thread.Sleep(1000);
                Leave("91mobile://music?src=" + server.Url + "3.mp3?late&singer=S&album=A&title=Late");
                Thread.Sleep(2000);
                Assert.False(File.Exists(late));
                Assert.False(File.Exists(Fresh("S-A-Unknown.mp3")));
                File.Delete(Directory.GetFiles(shareFolder)[0]);
            }
        }

        // As the launcher leaves a link: one file a command in the share path.
        private void Leave(string link)
        {
            string file = Path.GetTempFileName();
            File.WriteAllText(file, link);
            File.Move(file, Path.Combine(shareFolder, Path.GetFileName(file)));
        }

        [Fact]
        public void CheckWebCmdRegRenewsARegistrationOfAnotherVersion()
        {
            Registry.ClassesRoot.CreateSubKey("91mobile").SetValue("Version", "0.0.0.1");
            new WebCmdReg().CheckWebCmdReg();

            string launcher = Path.Combine(Application.StartupPath, "91Mobile.exe");
            Assert.Equal("1.0.0.2", Registry.ClassesRoot.OpenSubKey("91mobile").GetValue("Version"));
            Assert.Equal("\"" + launcher + "\" \"%1\"", Registry.ClassesRoot.OpenSubKey("91mobile\\shell\\open\\command").GetValue(""));
            Assert.Equal(Application.StartupPath, File.ReadAllText(Path.Combine(Application.StartupPath, "91Mobile.ini")));
        }
    }
}
