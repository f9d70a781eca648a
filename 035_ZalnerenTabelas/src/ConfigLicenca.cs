/*
 * Maps CONFIG_LICENCA rows describing a license setup: system name, client CNPJ or CPF, user
 * limit, expiry date, credentials, send reference, payment promise, version and several switches.
 * Almost every value-type property here is nullable, so a row can exist with most of its settings
 * left unset.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalneren.Tabelas
{
    [Table("CONFIG_LICENCA")]
    public class ConfigLicenca : BaseEntity
    {
        [StringLength(20)]
        [Column("NOME_SISTEMA", TypeName = "varchar")]
        public string NomeSistema { get; set; }

        /// <summary>
        /// Eighteen characters are enough for a CNPJ written with its dots, slash and dash, and an
        /// unformatted CPF is shorter.
        /// </summary>
        [StringLength(18)]
        [Column("CNPJCPF_CLIENTE", TypeName = "varchar")]
        public string CnpjCpfCliente { get; set; }

        /// <summary>
        /// Null means that no limit was stored. A set value is held in a byte, so from the C# side
        /// it ranges from 0 to 255.
        /// </summary>
        [Column("LIMITE_USUARIOS", TypeName = "smallint")]
        public byte? LimiteUsuarios { get; set; }

        [Column("DATA_VALIDADE", TypeName = "datetime")]
        public DateTime? DataValidade { get; set; }

        [StringLength(32)]
        [Column("SENHA", TypeName = "varchar")]
        public string Senha { get; set; }

        [StringLength(15)]
        [Column("USUARIO", TypeName = "varchar")]
        public string Usuario { get; set; }

        [Column("DATA", TypeName = "datetime")]
        public DateTime? Data { get; set; }

        [Column("HORA", TypeName = "datetime")]
        public DateTime? Hora { get; set; }

        [StringLength(7)]
        [Column("REFERENCIA_ENVIO", TypeName = "varchar")]
        public string ReferenciaEnvio { get; set; }

        [StringLength(60)]
        [Column("PROMESSA_PAGTO", TypeName = "varchar")]
        public string PromessaPagto { get; set; }

        [StringLength(20)]
        [Column("VERSAO_SISTEMA", TypeName = "varchar")]
        public string VersaoSistema { get; set; }

        /// <summary>
        /// LicencaAtiva and AtualizacaoAuto are nullable bits, so code that reads them has to
        /// handle null separately from false.
        /// </summary>
        [Column("LICENCA_ATIVA", TypeName = "bit")]
        public bool? LicencaAtiva { get; set; }

        [Column("ATUALIZACAO_AUTO", TypeName = "bit")]
        public bool? AtualizacaoAuto { get; set; }

        [StringLength(25)]
        [Column("TIPO_LICENCA", TypeName = "varchar")]
        public string TipoLicenca { get; set; }

        [StringLength(25)]
        [Column("BACKUP_AUTOMATICO", TypeName = "varchar")]
        public string BackupAutomatico { get; set; }
    }
}
