using System;
using System.Diagnostics;
using System.Reflection;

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
                // Xvfb takes a free display and writes its number on the pipe (fd 3) once it accepts
                // connections; the pipe closes empty when it exits first. A watchdog shell ends the
                // Xvfb once this test process is gone.
                var teste = Process.GetCurrentProcess().Id;
                using (var xvfb = Process.Start(new ProcessStartInfo("sh", $"-c \"exec 3>&1 >/dev/null; Xvfb -displayfd 3 -screen 0 1280x800x24 -nolisten tcp & x=$!; exec 3>&-; while kill -0 {teste} 2>/dev/null; do sleep 1; done; kill $x\"") { UseShellExecute = false, RedirectStandardOutput = true }))
                {
                    var numero = xvfb.StandardOutput.ReadLine();
                    if (!string.IsNullOrEmpty(numero)) Environment.SetEnvironmentVariable("DISPLAY", ":" + numero.Trim());
                }
            }
        }

        /// <summary>Calls a screen's own (private) method, as its buttons and handlers do.</summary>
        public static object Chamar(object dono, string nome, params object[] argumentos)
        {
            return dono.GetType().GetMethod(nome, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(dono, argumentos);
        }

        public static T Campo<T>(object dono, string nome)
        {
            return (T)dono.GetType().GetField(nome, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(dono);
        }
    }
}
