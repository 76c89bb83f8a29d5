// The host's part, as the phone suite plays it for this module: registers the 91mobile:// protocol,
// watches for web commands, and shows one download and one image card.
// Usage: Example.exe <download URL> <image file>
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using PriviZo.Functions.NetCommunity;

static class Program
{
    [STAThread]
    static void Main(string[] args)
    {
        Form form = new Form();
        form.Text = "NetCommunity";
        form.ClientSize = new Size(400, 320);
        new WebCmdReg().CheckWebCmdReg();
        WebCmdHandler.GetInstance(form).StartWatching();

        DownLoadProgressBar bar = new DownLoadProgressBar();
        bar.Dock = DockStyle.Top;
        bar.Title = Path.GetFileName(args[0]);
        bar.StateText = DownloadStates.Waitting.ToString();
        ImageCard card = new ImageCard();
        card.Dock = DockStyle.Fill;
        card.Image = Image.FromFile(args[1]);
        card.TextName = Path.GetFileName(args[1]);
        form.Controls.Add(card);
        form.Controls.Add(bar);

        HttpDownloader downloader = new HttpDownloader();
        bar.CancelButtonClick += delegate { downloader.Cancel(args[0]); };
        downloader.Add(form, args[0], Path.Combine(Path.GetTempPath(), Path.GetFileName(args[0])), true,
            delegate(string src, long done, long total)
            {
                bar.Maximum = total;
                bar.Value = done;
                bar.StateText = done + " / " + total;
            },
            delegate(DownloadStates state, string src, string savePath, long useTime)
            {
                bar.StateText = state + " (" + useTime + " ms)";
                bar.CancelButtonEnabled = false;
            });
        Application.Run(form);
    }
}
