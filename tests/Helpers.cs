using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PriviZo.Functions.NetCommunity.Tests
{
    // The host's UI thread: a form running its message loop, the syncer of downloads and web commands.
    static class Ui
    {
        public static Form Form;
        public static Thread Thread;

        static Ui()
        {
            ManualResetEvent ready = new ManualResetEvent(false);
            Form form = null;
            Thread = new Thread(() => { form = new Form(); form.Show(); ready.Set(); Application.Run(form); });
            Thread.IsBackground = true;
            Thread.Start();
            ready.WaitOne();
            Form = form;
        }

        public static void Run(MethodInvoker action)
        {
            Form.Invoke(action);
        }

        public static void WaitFor(Func<bool> done)
        {
            for (int i = 0; i < 400 && !done(); i++) Thread.Sleep(50);
            Assert.True(done());
        }
    }

    // An HTTP source on 127.0.0.1: serves Files after Delay ms, 404 for the rest.
    class TestServer : IDisposable
    {
        public readonly Dictionary<string, byte[]> Files = new Dictionary<string, byte[]>();
        public int Delay;
        public readonly string Url;
        private readonly HttpListener listener = new HttpListener();

        public TestServer()
        {
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            Url = "http://127.0.0.1:" + ((IPEndPoint)probe.LocalEndpoint).Port + "/";
            probe.Stop();
            listener.Prefixes.Add(Url);
            listener.Start();
            listener.BeginGetContext(Answer, null);
        }

        private void Answer(IAsyncResult result)
        {
            HttpListenerContext context;
            try { context = listener.EndGetContext(result); listener.BeginGetContext(Answer, null); } catch (Exception) { return; }
            Thread.Sleep(Delay);
            byte[] data;
            context.Response.StatusCode = Files.TryGetValue(context.Request.Url.AbsolutePath.Substring(1), out data) ? 200 : 404;
            try { context.Response.Close(data ?? new byte[0], true); } catch (Exception) { } // a cancelled download goes away
        }

        public void Dispose()
        {
            listener.Stop();
        }
    }
}
