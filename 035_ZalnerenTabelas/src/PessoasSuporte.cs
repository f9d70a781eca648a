/*
 * Maps PESSOAS_SUPORTE, holding remote access details, installed system version and modules,
 * licence and certificate data, accountant, Implantador, IT and project contacts, and audit
 * columns. It has two foreign keys to Pessoas. PES_HANDLE is required and points at the owning
 * person, while IMPLANTADOR_PES_HANDLE is optional. Each navigation names its own handle through
 * ForeignKey, so the two links cannot be confused. Unlike the other audit columns in this
 * namespace, date and time share a single DATETIME column.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalneren.Tabelas
{
    [Table("PESSOAS_SUPORTE")]
    public class PessoasSuporte : BaseEntity
    {


        /// <summary>
        /// Non-nullable, so each row must point at a Pessoas row. Nothing here stops several rows
        /// for the same person.
        /// </summary>
        [Column("PES_HANDLE", TypeName = "int")]
        public int HandlePessoa { get; set; }

        [ForeignKey("HandlePessoa")]
        public virtual Pessoas Pessoa { get; set; }

        /// <summary>
        /// StringLength caps the remote access fields at 20, 100, 50 and 30 characters, and longer
        /// values exceed the declared column length.
        /// </summary>
        [Column("REMOTO_TIPO_ACESSO", TypeName = "VARCHAR"), StringLength(20)]
        public string RemotoTipoAcesso { get; set; }
        
        [Column("REMOTO_ENDERECO", TypeName = "VARCHAR"), StringLength(100)]
        public string RemotoEndereco { get; set; }
        
        [Column("REMOTO_USUARIO", TypeName = "VARCHAR"), StringLength(50)]
        public string RemotoUsuario { get; set; }
        
        [Column("REMOTO_SENHA", TypeName = "VARCHAR"), StringLength(30)]
        public string RemotoSenha { get; set; }
        
        /// <summary>
        /// Both version strings are free text of up to 20 characters, so comparing them orders text
        /// rather than numbers. For example, "10.0" sorts before "9.0".
        /// </summary>
        [Column("SISTEMA_VERSAO", TypeName = "VARCHAR"), StringLength(20)]
        public string SistemaVersao { get; set; }
        
        [Column("SISTEMA_VERSAO_BANCO", TypeName = "VARCHAR"), StringLength(20)]
        public string SistemaVersaoBanco { get; set; }
        
        /// <summary>
        /// A bool? over a BIT column has three states: true, false, and null when unset.
        /// </summary>
        [Column("SISTEMA_ATUALIZACAO_AUTOMATICA", TypeName = "BIT")]
        public bool? SistemaAtualizacaoAutomatica { get; set; }
        
        [Column("SISTEMA_MODULOS", TypeName = "VARCHAR"), StringLength(100)]
        public string SistemaModulos { get; set; }
        
        /// <summary>
        /// The counts are int? with no range rule here, so this class accepts zero, negative or
        /// null values.
        /// </summary>
        [Column("QUANTIDADE_USUARIOS", TypeName = "INT")]
        public int? QuantidadeUsuarios { get; set; }
        
        [Column("QUANTIDADE_ESTACOES", TypeName = "INT")]
        public int? QuantidadeEstacoes { get; set; }
        
        /// <summary>
        /// The longer free-text fields, QuadroMaquinas, DescricaoFuncionamento and later
        /// InformacoesIntegracao, are capped at 300, 500 and 1000 characters.
        /// </summary>
        [Column("QUADRO_MAQUINAS", TypeName = "VARCHAR"), StringLength(300)]
        public string QuadroMaquinas { get; set; }
        
        [Column("SERVIDOR", TypeName = "VARCHAR"), StringLength(30)]
        public string Servidor { get; set; }
        
        [Column("DESCRICAO_FUNCIONAMENTO", TypeName = "VARCHAR"), StringLength(500)]
        public string DescricaoFuncionamento { get; set; }
        
        [Column("CERTIFICADO_MODELO", TypeName = "VARCHAR"), StringLength(5)]
        public string CertificadoModelo { get; set; }
        
        /// <summary>
        /// Nullable, and nothing in this class compares it with the current date.
        /// </summary>
        [Column("CERTIFICADO_VENCIMENTO", TypeName = "DATETIME")]
        public DateTime? CertificadoVencimento { get; set; }
        
        /// <summary>
        /// TypeName is lowercase here and uppercase elsewhere, and SQL reads the type name the same
        /// either way.
        /// </summary>
        [Column("TIPO_LICENCA", TypeName = "varchar"),StringLength(25)]
        public string TipoLicenca { get; set; }
        
        [Column("LICENCA_ATIVA", TypeName = "bit")]
        public bool? LicencaAtiva { get; set; }
        
        /// <summary>
        /// BackupAutomatico is text of up to 25 characters, not a BIT flag like
        /// SistemaAtualizacaoAutomatica.
        /// </summary>
        [Column("BACKUP_AUTOMATICO", TypeName = "VARCHAR"), StringLength(25)]
        public string BackupAutomatico { get; set; }
        
        [Column("QUANTIDADE_MOBILES", TypeName = "INT")]
        public int? QuantidadeMobiles { get; set; }
                
        [Column("CONTADOR_NOME", TypeName = "VARCHAR"), StringLength(60)]
        public string ContadorNome { get; set; }

        /// <summary>
        /// ContadorCpf allows 14 characters and ContadorCrc allows 15.
        /// </summary>
        [Column("CONTADOR_CPF", TypeName = "VARCHAR"), StringLength(14)]
        public string ContadorCpf { get; set; }
        
        [Column("CONTADOR_CRC", TypeName = "VARCHAR"), StringLength(15)]
        public string ContadorCrc { get; set; }
        
        /// <summary>
        /// Four 40-character values, a 1 and a 2 for each of Homologacao and Producao, are kept in
        /// separate columns.
        /// </summary>
        [Column("AR_CSC1_HOMOLOGACAO", TypeName = "VARCHAR"), StringLength(40)]
        public string ArCsc1Homologacao { get; set; }
        
        [Column("AR_CSC2_HOMOLOGACAO", TypeName = "VARCHAR"), StringLength(40)]
        public string ArCsc2Homologacao { get; set; }
        
        [Column("AR_CSC1_PRODUCAO", TypeName = "VARCHAR"), StringLength(40)]
        public string ArCsc1Producao { get; set; }
        
        [Column("AR_CSC2_PRODUCAO", TypeName = "VARCHAR"), StringLength(40)]
        public string ArCsc2Producao { get; set; }
        
        [Column("AR_USUARIO", TypeName = "VARCHAR"), StringLength(20)]
        public string ArUsuario { get; set; }
        
        [Column("AR_SENHA", TypeName = "VARCHAR"), StringLength(20)]
        public string ArSenha { get; set; }
        
        [Column("EMAIL_ENVIO_XML_USUARIO", TypeName = "VARCHAR"), StringLength(50)]
        public string EmailEnvioXmlUsuario { get; set; }
        
        [Column("EMAIL_ENVIO_XML_SENHA", TypeName = "VARCHAR"), StringLength(20)]
        public string EmailEnvioXmlSenha{ get; set; }
        
        /// <summary>
        /// This is the optional second link to Pessoas, and a null value leaves Implantador unset.
        /// </summary>
        [Column("IMPLANTADOR_PES_HANDLE", TypeName = "INT")]
        public int? ImplantadorHandle { get; set; }

        [ForeignKey("ImplantadorHandle")]
        public virtual Pessoas Implantador { get; set; }

        /// <summary>
        /// Start and end dates are independent nullable columns, and no rule here keeps
        /// ImplantadorDataFim on or after ImplantadorDataIni.
        /// </summary>
        [Column("IMPLANTADOR_DATA_INI", TypeName = "DATETIME")]
        public DateTime? ImplantadorDataIni { get; set; }
        
        [Column("IMPLANTADOR_DATA_FIM", TypeName = "DATETIME")]
        public DateTime? ImplantadorDataFim { get; set; }
        
        [Column("RESPONSAVEL_TI_EMPRESA", TypeName = "VARCHAR"), StringLength(60)]
        public string ResponsavelTiEmpresa { get; set; }
        
        [Column("RESPONSAVEL_TI_CONTATO", TypeName = "VARCHAR"), StringLength(60)]
        public string ResponsavelTiContato { get; set; }
        
        [Column("RESPONSAVEL_TI_TELEFONE", TypeName = "VARCHAR"), StringLength(20)]
        public string ResponsavelTiTelefone { get; set; }
        
        [Column("RESPONSAVEL_TI_CELULAR", TypeName = "VARCHAR"), StringLength(20)]
        public string ResponsavelTiCelular { get; set; }
        
        [Column("PROJETO_CONTATO", TypeName = "VARCHAR"), StringLength(60)]
        public string ProjetoContato { get; set; }
        
        [Column("PROJETO_TELEFONE", TypeName = "VARCHAR"), StringLength(20)]
        public string ProjetoTelefone { get; set; }
        
        [Column("REVENDA_NOME", TypeName = "VARCHAR"), StringLength(60)]
        public string RevendaNome { get; set; }
        
        [Column("INFORMACOES_INTEGRACAO", TypeName = "VARCHAR"), StringLength(1000)]
        public string InformacoesIntegracao { get; set; }

        /// <summary>
        /// Free text of up to 15 characters, with no list of allowed values in this class.
        /// </summary>
        [Column("STATUS_CLIENTE", TypeName = "VARCHAR"), StringLength(15)]
        public string StatusCliente { get; set; }
        
        /// <summary>
        /// User columns allow 10 characters, and each DATETIME column holds date and time together.
        /// </summary>
        [Column("I_USUARIO", TypeName = "VARCHAR"), StringLength(10)]
        public string UsuarioInclusao { get; set; }
        
        [Column("I_DATA_HORA", TypeName = "DATETIME")]
        public DateTime? DataHoraInclusao { get; set; }

        [Column("A_USUARIO", TypeName = "VARCHAR"), StringLength(10)]
        public string UsuarioAlteracao { get; set; }
        
        [Column("A_DATA_HORA", TypeName = "DATETIME")]
        public DateTime? DataHoraAlteracao { get; set; }
    }
}
