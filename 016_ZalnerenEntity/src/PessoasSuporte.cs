using System;
using System.Collections.Generic;

namespace Zalneren.Entity
{
    [Serializable]
    public class PessoasSuporte
    {
        public virtual int Handle { get; set; }
        public virtual Pessoas PesHandle { get; set; }
        public virtual EscritorioContabil EcbHandle { get; set; }
        public virtual string EcbSistemaInstalado { get; set; }
        public virtual string SistemaVersao { get; set; }
        public virtual string SistemaVersaoBanco { get; set; }
        public virtual string SistemaAtualizacaoAutomatica { get; set; }
        public virtual string SistemaModulos { get; set; }
        public virtual string TipoLicenca { get; set; }
        public virtual string LicencaAtiva { get; set; }
        public virtual string BackupAutomatico { get; set; }
        public virtual string StatusCliente { get; set; }
        public virtual string RevendaNome { get; set; }
        public virtual string ComponenteEmissaoNota { get; set; }
        public virtual string Servidor { get; set; }
        public virtual int QuantidadeUsuarios { get; set; }
        public virtual int QuantidadeEstacoes { get; set; }
        public virtual int QuantidadeMobiles { get; set; }
        public virtual string QuadroMaquinas { get; set; }
        public virtual string DescricaoFuncionamento { get; set; }
        public virtual string InformacoesIntegracao { get; set; }
        public virtual int QuantidadeAparelhoQuickPaySoft { get; set; }
        public virtual string RemotoTipoAcesso { get; set; }
        public virtual string RemotoEndereco { get; set; }
        public virtual string RemotoUsuario { get; set; }
        public virtual string RemotoSenha { get; set; }
        public virtual Pessoas ImplantadorPesHandle { get; set; }
        public virtual DateTime ImplantadorDataIni { get; set; }
        public virtual DateTime ImplantadorDataFim { get; set; }
        public virtual string ResponsavelTiEmpresa { get; set; }
        public virtual string ResponsavelTiTelefone { get; set; }
        public virtual string ResponsavelTiContato { get; set; }
        public virtual string ResponsavelTiCelular { get; set; }
        public virtual string ProjetoContato { get; set; }
        public virtual string ProjetoTelefone { get; set; }
        public virtual string CertificadoModelo { get; set; }
        public virtual DateTime CertificadoVencimento { get; set; }
        public virtual string EmailEnvioXmlUsuario { get; set; }
        public virtual string EmailEnvioXmlSenha { get; set; }
        public virtual string ArUsuario { get; set; }
        public virtual string ArSenha { get; set; }
        public virtual string ArCsc1Homologacao { get; set; }
        public virtual string ArCsc2Homologacao { get; set; }
        public virtual string ArCsc1Producao { get; set; }
        public virtual string ArCsc2Producao { get; set; }
        public virtual string ContadorNome { get; set; }
        public virtual string ContadorCpf { get; set; }
        public virtual string ContadorCrc { get; set; }
        public virtual string IUsuario { get; set; }
        public virtual DateTime IDataHora { get; set; }
        public virtual string AUsuario { get; set; }
        public virtual DateTime ADataHora { get; set; }
    }
}
