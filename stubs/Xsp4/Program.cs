// Stand-in for Mono's xsp4 (not the real server): Debian's xsp4 4.2 fails to load on Mono 6.8.
// Takes the same options (--address, --port, --root, --nonstop), starts the ASP.NET application of
// the root folder (Web.config, Global.asax, bin\) in its own application domain, and hands every
// request that an HttpListener receives to ASP.NET's HttpRuntime.
using System;
using System.IO;
using System.Web.Hosting;

namespace Xsp4Host
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            string address = "127.0.0.1", root = Directory.GetCurrentDirectory();
            int port = 8080;
            bool nonstop = false;
            for (int i = 0; i < args.Length; i++)
            {
                switch (args[i])
                {
                    case "--address": address = args[++i]; break;
                    case "--port": port = int.Parse(args[++i]); break;
                    case "--root": root = args[++i]; break;
                    case "--nonstop": nonstop = true; break;
                    default: Console.Error.WriteLine("Opção desconhecida: " + args[i]); return 1;
                }
            }

            root = Path.GetFullPath(root);
            // ASP.NET loads the host class from the application's bin folder.
            string bin = Path.Combine(root, "bin");
            Directory.CreateDirectory(bin);
            File.Copy(typeof(Program).Assembly.Location, Path.Combine(bin, Path.GetFileName(typeof(Program).Assembly.Location)), true);

            var host = (ListenerHost)ApplicationHost.CreateApplicationHost(typeof(ListenerHost), "/", root);
            string prefix = string.Format("http://{0}:{1}/", address, port);
            host.Start(prefix);
            Console.WriteLine("Listening on {0} (root {1})", prefix, root);

            if (nonstop)
            {
                System.Threading.Thread.Sleep(System.Threading.Timeout.Infinite);
            }
            Console.WriteLine("Hit Return to stop the server.");
            Console.ReadLine();
            host.Stop();
            return 0;
        }
    }
}
