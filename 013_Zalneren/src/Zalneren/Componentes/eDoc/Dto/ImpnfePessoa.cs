/*
 * Holds one party's identification and address for an import, linked back to its header through
 * Impnfe. All fields are strings except CPais and HandleDestino. Tipo and CemitDest are free
 * strings, and the class does not check the format of CnpjCpf, Cep or Uf.
 */
using Zalneren.Componentes.eDoc.Infra;
using System;

namespace Zalneren.Componentes.eDoc.Dto
{
    public class ImpnfePessoa
    {
        public int Handle { get; set; }

        [IgnorarCopia]
        public Impnfe Impnfe { get; set; }

        public string CnpjCpf { get; set; }

        public string Tipo { get; set; }

        public string XNome { get; set; }

        public string XFant { get; set; }

        public string XLgr { get; set; }

        public string Nro { get; set; }

        public string XCpl { get; set; }

        public string XBairro { get; set; }

        public string CMun { get; set; }

        public string XMun { get; set; }

        public string Uf { get; set; }

        public string Cep { get; set; }

        /// <summary>
        /// CPais is an int, so a missing value reads as 0, while CMun, the other code field, is a
        /// string and reads as null.
        /// </summary>
        public int CPais { get; set; }

        public string XPais { get; set; }

        public string Fone { get; set; }

        public string Ie { get; set; }

        public string Iest { get; set; }

        public string Im { get; set; }

        public string Cnae { get; set; }

        public string CemitDest { get; set; }

        public int HandleDestino { get; set; }

        public string IUsu { get; set; }

        public DateTime? IData { get; set; }

        public DateTime? IHora { get; set; }

        public string AUsu { get; set; }

        public DateTime? AData { get; set; }

        public DateTime? AHora { get; set; }

        public string Crt { get; set; }

        public string Email { get; set; }
    }
}
