/*
 * Holds one client update event for display, with the same version and user fields as
 * TradeClienteAtualizacao but its key named Handle and every time nullable. Beside them it carries
 * the client's contact data, licence type and state, client status, city, UF, reseller name and
 * backup flag.
 */
using System;

namespace Zalneren.Tabelas.Dto
{
    public class TradeClienteAtualizacaoDto
    {
        public TradeClienteAtualizacaoDto()
        {
        }

        public virtual int Handle { get; set; }
        public virtual string Cnpj { get; set; }
        public virtual string VersaoAtualizada { get; set; }
        public virtual string VersaoAnterior { get; set; }
        /// <summary>
        /// The four time fields are nullable here, unlike in TradeClienteAtualizacao, so a missing
        /// time stays null instead of DateTime.MinValue.
        /// </summary>
        public virtual DateTime? HoraInicial { get; set; }
        public virtual DateTime? HoraFinal { get; set; }
        public virtual DateTime? TempoTotal { get; set; }
        public virtual DateTime? DataAtualizacao { get; set; }
        public virtual string Usuario { get; set; }

        public string NomeFantasia { get; set; }
        public string RazaoSocial { get; set; }
        public string Telefone { get; set; }
        public string Telefone2 { get; set; }
        public string Gerente { get; set; }
        public string Email { get; set; }
        /// <summary>
        /// SistemaAtualizaAutomatico and LicencaAtiva have three states, true, false and null, so a
        /// check for false does not match null.
        /// </summary>
        public bool? SistemaAtualizaAutomatico { get; set; }

        public string TipoLicenca { get; set; }
        public bool? LicencaAtiva { get; set; }
        public string StatusCliente { get; set; }
        public string Cidade { get; set; }
        public string UF { get; set; }
        public string NomeRevenda { get; set; }

        /// <summary>
        /// PossuiBackup is not nullable and reads false until set.
        /// </summary>
        public bool PossuiBackup { get; set; }
    }
}
