/*
 * Summary row for one XML file at PathXml, with key, model, number, series, date, total, and
 * emitter and recipient data. It also holds the settings chosen for that file, such as Cfop,
 * Parcelas and the Aproveita* flags. The five *Str properties turn those short flags into display
 * text on every read.
 */
using Zalneren.Componentes.eDoc.Infra;
using System;

namespace Zalneren.Componentes.eDoc.Dto
{
    public class InformacaoArquivoNFe
    {
        // Campo de controle:
        public bool Processar { get; set; }

        public string PathXml { get; set; }

        public string Chave { get; set; }

        /// <summary>
        /// Modelo is an int here but a string on Impnfe, while Numero and Serie are strings here
        /// but ints there, so moving values between the two needs conversions.
        /// </summary>
        public int Modelo { get; set; }

        public string Numero { get; set; }

        public string Serie { get; set; }

        /// <summary>
        /// Non-nullable, so an unset Data is DateTime.MinValue rather than null.
        /// </summary>
        public DateTime Data { get; set; }

        public decimal Total { get; set; }

        public string EmitenteNome { get; set; }

        public string EmitenteCpfCnpj { get; set; }

        public string DestinatarioNome { get; set; }

        public string DestinatarioCpfCnpj { get; set; }

        public string DestinatarioCidade { get; set; }

        public string DestinatarioUF { get; set; }

        public string Informacao { get; set; }

        public int HandleTipoNota { get; set; }

        public int Handle { get; set; }

        public string Cfop { get; set; }

        public string CfopSubst { get; set; }

        public int Parcelas { get; set; }

        public string OrigemIcms { get; set; }

        public string Icms { get; set; }

        public string Ipi { get; set; }

        public string Pis { get; set; }

        public string Cofins { get; set; }

        /// <summary>
        /// The Aproveita* flags are shorts; only the value 1 counts as yes in the matching *Str
        /// property below.
        /// </summary>
        public short AproveitaIcms { get; set; }

        public short AproveitaPIS { get; set; }

        public short AproveitaCofins { get; set; }

        public short AproveitaIcmsSubst { get; set; }

        public short AproveitaIpi { get; set; }

        public int portador { get; set; }

        public int banco { get; set; }

        public int TipoDoc { get; set; }

        public string Documento { get; set; }

        public int ImpNfeModelo { get; set; }

        /// <summary>
        /// Returns "Sim" only when AproveitaIcms is 1; 0, 2, -1 or any other value gives "Não".
        /// Like the other four, it is virtual and marked IgnorarCopia.
        /// </summary>
        [IgnorarCopia]
        public virtual string IcmsStr
        {
            get
            {
                return AproveitaIcms == 1 ? "Sim" : "Não";
            }
        }

        /// <summary>
        /// Applies the same rule to AproveitaPIS.
        /// </summary>
        [IgnorarCopia]
        public virtual string PisStr
        {
            get
            {
                return AproveitaPIS == 1 ? "Sim" : "Não";
            }
        }

        /// <summary>
        /// Applies the same rule to AproveitaCofins.
        /// </summary>
        [IgnorarCopia]
        public virtual string CofinsStr
        {
            get
            {
                return AproveitaCofins == 1 ? "Sim" : "Não";
            }
        }

        /// <summary>
        /// Applies the same rule to AproveitaIcmsSubst.
        /// </summary>
        [IgnorarCopia]
        public virtual string IcmsSubstStr
        {
            get
            {
                return AproveitaIcmsSubst == 1 ? "Sim" : "Não";
            }
        }

        /// <summary>
        /// Applies the same rule to AproveitaIpi.
        /// </summary>
        [IgnorarCopia]
        public virtual string IpiStr
        {
            get
            {
                return AproveitaIpi == 1 ? "Sim" : "Não";
            }
        }
    }
}
