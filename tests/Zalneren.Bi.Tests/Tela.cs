using System;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;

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

        /// <summary>
        /// Takes the name that the export's save dialog (opened by abrir) proposes, as Return does: no window manager makes
        /// the dialog active, so it (found by its title among the other tests' forms) is given the input focus and Return
        /// pressed until it closes; it is closed after 12 s. Gives the path abrir returns.
        /// </summary>
        public static string AceitarExportacao(Func<string> abrir)
        {
            IntPtr x = EventosX.XOpenDisplay(IntPtr.Zero);
            string arquivo;
            using (var timer = new System.Windows.Forms.Timer { Interval = 300 })
            {
                int vezes = 0;
                timer.Tick += (s, e) =>
                {
                    var caixa = System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().FirstOrDefault(f => f.Text.StartsWith("Exportar para"));
                    if (caixa == null) return;
                    if (++vezes > 40) caixa.Close();
                    else if (vezes % 2 == 1) { EventosX.XSetInputFocus(x, caixa.Handle, 2, IntPtr.Zero); EventosX.XFlush(x); }
                    else { EventosX.Tecla(x, 0xff0d); EventosX.XFlush(x); } // Return
                };
                timer.Start();
                arquivo = abrir();
            }
            EventosX.XCloseDisplay(x);
            return arquivo;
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

    /// <summary>
    /// The X server's calls that the screen tests make on the real display: keys pressed and clicks made as a user would (XTest),
    /// so the window system hands the events to the program, the input focus, and the windows' tree and names.
    /// </summary>
    static class EventosX
    {
        [DllImport("libX11")] internal static extern IntPtr XOpenDisplay(IntPtr nome);
        [DllImport("libX11")] internal static extern int XFlush(IntPtr display);
        [DllImport("libX11")] internal static extern int XCloseDisplay(IntPtr display);
        [DllImport("libX11")] internal static extern byte XKeysymToKeycode(IntPtr display, IntPtr simbolo);
        [DllImport("libX11")] internal static extern IntPtr XKeycodeToKeysym(IntPtr display, byte tecla, int indice);
        [DllImport("libX11")] internal static extern int XSetInputFocus(IntPtr display, IntPtr janela, int retorno, IntPtr momento);
        [DllImport("libX11")] internal static extern int XGetInputFocus(IntPtr display, out IntPtr janela, out int retorno);
        [DllImport("libX11")] internal static extern IntPtr XDefaultRootWindow(IntPtr display);
        [DllImport("libX11")] internal static extern int XQueryTree(IntPtr display, IntPtr janela, out IntPtr raiz, out IntPtr pai, out IntPtr filhas, out int quantas);
        [DllImport("libX11")] internal static extern int XFetchName(IntPtr display, IntPtr janela, out IntPtr nome);
        [DllImport("libX11")] internal static extern int XFree(IntPtr dados);
        [DllImport("libXtst.so.6")] internal static extern int XTestFakeKeyEvent(IntPtr display, uint tecla, bool pressionada, IntPtr atraso);
        [DllImport("libXtst.so.6")] internal static extern int XTestFakeButtonEvent(IntPtr display, uint botao, bool pressionado, IntPtr atraso);
        [DllImport("libXtst.so.6")] internal static extern int XTestFakeMotionEvent(IntPtr display, int tela, int x, int y, IntPtr atraso);

        /// <summary>A key (with a modifier held) typed on the X keyboard.</summary>
        internal static void Tecla(IntPtr x, uint simbolo, uint modificador = 0)
        {
            uint codigo = XKeysymToKeycode(x, (IntPtr)simbolo), mod = modificador == 0 ? 0u : XKeysymToKeycode(x, (IntPtr)modificador);
            if (mod != 0) XTestFakeKeyEvent(x, mod, true, IntPtr.Zero);
            XTestFakeKeyEvent(x, codigo, true, IntPtr.Zero);
            XTestFakeKeyEvent(x, codigo, false, IntPtr.Zero);
            if (mod != 0) XTestFakeKeyEvent(x, mod, false, IntPtr.Zero);
        }

        /// <summary>A click of the first button at a point of the screen.</summary>
        internal static void Clique(IntPtr x, System.Drawing.Point ponto)
        {
            XTestFakeMotionEvent(x, -1, ponto.X, ponto.Y, IntPtr.Zero);
            XTestFakeButtonEvent(x, 1, true, IntPtr.Zero);
            XTestFakeButtonEvent(x, 1, false, IntPtr.Zero);
            XFlush(x);
        }
    }
}
