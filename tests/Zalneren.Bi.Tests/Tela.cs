using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;

namespace Zalneren.Bi.Tests
{
    /// <summary>
    /// The screens need an X display: without DISPLAY a private Xvfb is started once for the run.
    /// </summary>
    static class Tela
    {
        static readonly object trava = new object();

        public static void Garantir()
        {
            lock (trava)
            {
                if (!string.IsNullOrEmpty(Environment.GetEnvironmentVariable("DISPLAY"))) return;
                var numero = 90 + Process.GetCurrentProcess().Id % 100;
                while (File.Exists($"/tmp/.X{numero}-lock")) numero++;
                // A watchdog shell ends the Xvfb once this test process is gone.
                var teste = Process.GetCurrentProcess().Id;
                Process.Start(new ProcessStartInfo("sh", $"-c \"Xvfb :{numero} -screen 0 1280x800x24 -nolisten tcp & x=$!; while kill -0 {teste} 2>/dev/null; do sleep 1; done; kill $x\"") { UseShellExecute = false });
                for (int i = 0; i < 50 && !File.Exists($"/tmp/.X11-unix/X{numero}"); i++) Thread.Sleep(100);
                Environment.SetEnvironmentVariable("DISPLAY", $":{numero}");
            }
        }

        public static T Campo<T>(object dono, string nome)
        {
            return (T)dono.GetType().GetField(nome, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(dono);
        }
    }
}
