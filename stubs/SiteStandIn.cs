// Stand-in for the art site and its two image hosts, which can't be reached here. It serves the
// files under a folder over HTTP on 127.0.0.1, a page for https://host/path being the file
// <folder>/host/path, and points the program's requests for those addresses at it. Its Main then
// runs the program's exe in this process, so the real window works against the served files.
using System;
using System.IO;
using System.Net;
using System.Threading;

namespace SiteStandIn
{
    public static class StandIn
    {
        // The three address prefixes that Form1.cs fetches from.
        private static readonly string[] prefixes =
        {
            "https://www.deviantart.com/",
            "https://a.deviantart.net/avatars-big/",
            "https://images-wixmp",
        };

        // Arguments: the folder of pages, the port on 127.0.0.1, the program's exe.
        [STAThread]
        public static int Main(string[] args)
        {
            Start(args[0], int.Parse(args[1]));
            return AppDomain.CurrentDomain.ExecuteAssembly(args[2]);
        }

        public static void Start(string folder, int port)
        {
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            new Thread(() => Serve(listener, folder)) { IsBackground = true }.Start();

            Redirect redirect = new Redirect(port);
            foreach (string prefix in prefixes)
            {
                WebRequest.RegisterPrefix(prefix, redirect);
            }
        }

        private static void Serve(HttpListener listener, string folder)
        {
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                string path = Path.Combine(folder, Uri.UnescapeDataString(context.Request.Url.AbsolutePath).TrimStart('/'));
                if (File.Exists(path))
                {
                    byte[] data = File.ReadAllBytes(path);
                    context.Response.ContentLength64 = data.Length;
                    context.Response.OutputStream.Write(data, 0, data.Length);
                }
                else
                {
                    context.Response.StatusCode = 404;
                }
                context.Response.Close();
            }
        }

        private class Redirect : IWebRequestCreate
        {
            private readonly int port;

            public Redirect(int port)
            {
                this.port = port;
            }

            public WebRequest Create(Uri uri)
            {
                return WebRequest.CreateDefault(new Uri("http://127.0.0.1:" + port + "/" + uri.Host + uri.AbsolutePath));
            }
        }
    }
}
