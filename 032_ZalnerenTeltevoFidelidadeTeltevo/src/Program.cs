using System;

namespace Zalneren.TeltevoFidelidade.TeltevoFidelidadeSync
{
    static class Program
    {
        /// <summary>
        /// Runs beside Trade.exe, on its settings file and database (Trade's start for the tray
        /// programs: database setup, login, licence, then this program's tray form).
        /// </summary>
        [STAThread]
        static void Main()
        {
            Zalneren.Forms.Program.IniciarAoLado(() => new FormTeltevoFidelidadeSync());
        }
    }
}
