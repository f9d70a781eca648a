// Stand-in for Windows' Notepad (notepad.exe), a host program: not Notepad. The programs start it
// as Process.Start("notepad.exe", file) to show what a routine found or logged; this window shows
// the file's text, as Notepad opens it, titled with the file's name.
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Notepad
{
    public static class Program
    {
        [STAThread]
        public static void Main(string[] args)
        {
            // Notepad takes the whole rest of its command line as the file's name.
            string arquivo = string.Join(" ", args).Trim().Trim('"');
            var texto = new TextBox
            {
                Multiline = true,
                ScrollBars = ScrollBars.Both,
                WordWrap = false,
                Dock = DockStyle.Fill,
                Font = new Font(FontFamily.GenericMonospace, 10f),
                Text = File.Exists(arquivo) ? File.ReadAllText(arquivo).Replace("\r\n", "\n").Replace("\n", Environment.NewLine) : ""
            };
            var janela = new Form { Text = Path.GetFileName(arquivo) + " - Bloco de notas", Size = new Size(640, 480) };
            janela.Controls.Add(texto);
            janela.Shown += (s, e) => texto.Select(0, 0);
            Application.Run(janela);
        }
    }
}
