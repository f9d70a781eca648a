/*
 * Maps one CONFIG_LICENCA row of licence settings: system name, client document, user limit,
 * validity date, password and user, date and time, send reference, payment note, system version,
 * active and auto-update flags, licence type and backup value. Every flag, date and the user limit
 * is nullable, so a missing database value loads as null rather than false, zero or a default
 * date. The comment above each property repeats the declared column type.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalneren.Bi.Tabelas
{
    /// <summary>
    /// Each StringLength equals the varchar size in the comment above it, for example 18 for
    /// CNPJCPF_CLIENTE, so the model and the column agree on the maximum length.
    /// </summary>
    [Table("CONFIG_LICENCA")]
    public class ConfigLicenca : BaseEntity
    {

        //NOME_SISTEMA VARCHAR(20)
        [StringLength(20), Column("NOME_SISTEMA", TypeName = "varchar")]
        public string NomeSistema { get; set; }

        //CNPJCPF_CLIENTE VARCHAR(18)
        [StringLength(18), Column("CNPJCPF_CLIENTE", TypeName = "varchar")]
        public string CnpjCpfCliente { get; set; }

        //LIMITE_USUARIOS SMALLINT
        [Column("LIMITE_USUARIOS", TypeName = "smallint")]
        public byte? LimiteUsuarios { get; set; }

        //DATA_VALIDADE DATETIME,
        [Column("DATA_VALIDADE", TypeName = "datetime")]
        public DateTime? DataValidade { get; set; }

        //SENHA VARCHAR(32)
        [StringLength(32), Column("SENHA", TypeName = "varchar")]
        public string Senha { get; set; }

        //USUARIO VARCHAR(15)
        [StringLength(15), Column("USUARIO", TypeName = "varchar")]
        public string Usuario { get; set; }

        /// <summary>
        /// DATA and HORA are kept as two separate nullable datetime columns, and nothing here
        /// combines them into one value.
        /// </summary>
        [Column("DATA", TypeName = "datetime")]
        public DateTime? Data { get; set; }

        //HORA DATETIME
        [Column("HORA", TypeName = "datetime")]
        public DateTime? Hora { get; set; }

        //REFERENCIA_ENVIO VARCHAR(7)
        [StringLength(7), Column("REFERENCIA_ENVIO", TypeName = "varchar")]
        public string ReferenciaEnvio { get; set; }

        //PROMESSA_PAGTO VARCHAR(60)
        [StringLength(60), Column("PROMESSA_PAGTO", TypeName = "varchar")]
        public string PromessaPagto { get; set; }

        //VERSAO_SISTEMA VARCHAR(20)
        [StringLength(20), Column("VERSAO_SISTEMA", TypeName = "varchar")]
        public string VersaoSistema { get; set; }

        //LICENCA_ATIVA BIT
        [Column("LICENCA_ATIVA", TypeName = "bit")]
        public bool? LicencaAtiva { get; set; }

        //ATUALIZACAO_AUTO BIT
        [Column("ATUALIZACAO_AUTO", TypeName = "bit")]
        public bool? AtualizacaoAuto { get; set; }

        //TIPO_LICENCA VARCHAR(25)
        [StringLength(25), Column("TIPO_LICENCA", TypeName = "varchar")]
        public string TipoLicenca { get; set; }

        //BACKUP_AUTOMATICO VARCHAR(25)
        [StringLength(25), Column("BACKUP_AUTOMATICO", TypeName = "varchar")]
        public string BackupAutomatico { get; set; }
    }
}
