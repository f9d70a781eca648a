/*
 * Stands in for a serial scale without touching any port. Opening and closing only flip the active
 * flag, and each LerPeso draws a canned reading from a fixed table. Empty entries imitate a read
 * that produced no weight. The capacity check and the extra wait work as in the serial version, so
 * callers see the same kinds of outcome.
 */
using log4net;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace Zalneren.Component.Balancas
{
    class BalancaFake : IBalanca
    {
        public static readonly ILog Log = LogManager.GetLogger("Balanca");

        /// <summary>
        /// Keys are the possible draw results. The values put a comma before three decimals, in the
        /// same shape as the serial scale's output.
        /// </summary>
        private readonly Dictionary<int, string> _listaPeso;
        private bool _balancaAtiva;
        private decimal _capacidadeBalanca;
        private int _tempoExtraEspera;

        public BalancaFake(string porta, int baudRate, int dataBits, int parity, int stopBits, decimal capacidadeBalanca, int tempoExtraEspera)
        {
            log4net.Config.XmlConfigurator.ConfigureAndWatch(new System.IO.FileInfo(System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath, "cfg-lg4net-trade-exe.xml")));

            log4net.GlobalContext.Properties["hostname"] = System.Environment.MachineName;

            _listaPeso = new Dictionary<int, string>
            {
                {1, "0,700"},
                {2, ""},
                {3, "1,450"},
                {4, "1,050"},
                {5, ""},
                {6, "0,150"},
                {7, "0,250"},
                {8, "0,750"},
                {9, ""},
                {10, "1,650"},
                {11, ""},
                {12, "0,450"},
                {13, "0,888"},
                {14, ""},
                {15, "2,150"},
            };

            _balancaAtiva = false;
            _capacidadeBalanca = capacidadeBalanca;
            _tempoExtraEspera = tempoExtraEspera;

            Log.Info("Balanca Configurada");
        }

        public bool Ativa()
        {
            Log.Info("Balanca Ativa");
            return _balancaAtiva;
        }

        public void AbrirPorta()
        {
           
            _balancaAtiva = true;
            Log.Info("Balanca Abrir Porta");
        }

        public void FecharPorta()
        {
           
            _balancaAtiva = false;
            Log.Info("Balanca Fechar Porta");
        }

        public string LerPeso()
        {
            Log.Info("Balanca Inicio Leitura do Peso");
            var rnd = new Random();
            // Random.Next excludes its upper bound, so keys 1 to 14 are drawn.
            int numeroSorteado = rnd.Next(1, 15);

            var resultado = _listaPeso.First(w => w.Key == numeroSorteado);

            decimal pesoDecimal = 0;
            // Example: with capacity 1 and a culture that uses a decimal comma, 1,450 parses to
            // 1.450 and the call returns empty. An empty entry does not parse, stays 0, and is
            // returned as is.
            decimal.TryParse(resultado.Value, out pesoDecimal);

            if (pesoDecimal > _capacidadeBalanca)
                return string.Empty;

            // The wait comes after the capacity check, so over-capacity draws return without
            // delay.
            if (_tempoExtraEspera > 0)
                Thread.Sleep(_tempoExtraEspera);

            Log.Info("Balanca Fim da Leitura do Peso");
            return resultado.Value;
        }
    }
}
