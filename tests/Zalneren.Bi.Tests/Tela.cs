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
                var xvfb = Process.Start(new ProcessStartInfo("Xvfb", $":{numero} -screen 0 1280x800x24 -nolisten tcp") { UseShellExecute = false });
                AppDomain.CurrentDomain.ProcessExit += (s, e) => { try { xvfb.Kill(); } catch { } };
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
