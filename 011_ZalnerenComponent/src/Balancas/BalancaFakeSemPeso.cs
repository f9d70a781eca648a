/*
 * A fake scale that almost always reads nothing. Each LerPeso draws a key and returns that table
 * entry, applying the capacity check and the extra wait. The port arguments are ignored, no port
 * is opened and nothing is logged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace Zalneren.Component.Balancas
{
    class BalancaFakeSemPeso : IBalanca
    {
        private readonly Dictionary<int, string> _listaPeso;
        private bool _balancaAtiva;
        private decimal _capacidadeBalanca;
        private int _tempoExtraEspera;

        public BalancaFakeSemPeso(string porta, int baudRate, int dataBits, int parity, int stopBits, decimal capacidadeBalanca, int tempoExtraEspera)
        {
            

            // Only keys 10 and 13 hold a weight, so two of the fourteen drawable keys return one.
            // Every other draw returns an empty string.
            _listaPeso = new Dictionary<int, string>
            {
                {1, ""},
                {2, ""},
                {3, ""},
                {4, ""},
                {5, ""},
                {6, ""},
                {7, ""},
                {8, ""},
                {9, ""},
                {10, "1,222"},
                {11, ""},
                {12, ""},
                {13, "0,777"},
                {14, ""},
                {15, ""},
            };

            _balancaAtiva = false;
            _capacidadeBalanca = capacidadeBalanca;
            _tempoExtraEspera = tempoExtraEspera;
        }

        public bool Ativa()
        {
            return _balancaAtiva;
        }

        public void AbrirPorta()
        {
            _balancaAtiva = true;
        }

        public void FecharPorta()
        {
            _balancaAtiva = false;
        }

        public string LerPeso()
        {
            var rnd = new Random();
            // A new Random is made on each call, and Next(1, 15) yields a key from 1 to 14.
            int numeroSorteado = rnd.Next(1, 15);

            var resultado = _listaPeso.First(w => w.Key == numeroSorteado);

            decimal pesoDecimal = 0;
            decimal.TryParse(resultado.Value, out pesoDecimal);

            // Example: with capacity 1 and a culture that uses a decimal comma, 1,222 exceeds the
            // capacity and comes back empty, while 0,777 is returned.
            if (pesoDecimal > _capacidadeBalanca)
                return string.Empty;

            if (_tempoExtraEspera > 0)
                Thread.Sleep(_tempoExtraEspera);

            return resultado.Value;
        }
    }
}
