/*
 * Holds the transport details of an import: Modfrete, the party fields CnpjCpf through Uf, Placa,
 * PlacaUf and Rntc, and volume data, linked to its header through Impnfe. QVol is an int and Pesol
 * and Pesob are decimals, so all three read 0 when absent.
 */
using Zalneren.Componentes.eDoc.Infra;
using System;

namespace Zalneren.Componentes.eDoc.Dto
{
    public class ImpnfeTransporte
    {
        public int Handle { get; set; }

        /// <summary>
        /// Null until assigned by the caller.
        /// </summary>
        [IgnorarCopia]
        public Impnfe Impnfe { get; set; }

        public int Modfrete { get; set; }

        public string CnpjCpf { get; set; }

        public string Tipo { get; set; }

        public string XNome { get; set; }

        public string Ie { get; set; }

        public string XEnder { get; set; }

        public string XMun { get; set; }

        public string Uf { get; set; }

        public string Placa { get; set; }

        public string PlacaUf { get; set; }

        public string Rntc { get; set; }

        public int QVol { get; set; }

        public string Esp { get; set; }

        public string Marca { get; set; }

        public string NVol { get; set; }

        public decimal Pesol { get; set; }

        public decimal Pesob { get; set; }

        public int HandleDestino { get; set; }

        public string IUsu { get; set; }

        public DateTime? IData { get; set; }

        public DateTime? IHora { get; set; }

        public string AUsu { get; set; }

        public DateTime? AData { get; set; }

        public DateTime? AHora { get; set; }
    }
}
