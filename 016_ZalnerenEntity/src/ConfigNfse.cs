using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class ConfigNfse
    {
        public virtual int Handle { get; set; }
        public virtual string CertificadoNome { get; set; }
        public virtual string CertificadoPinCode { get; set; }
        public virtual string CertificadoTipo { get; set; }
        public virtual string CidIbge { get; set; }
        public virtual string Cidade { get; set; }
        public virtual string Cnpj { get; set; }
        public virtual bool EmailAnexarDanfsePdf { get; set; }
        public virtual string EmailAssunto { get; set; }
        public virtual bool EmailAutenticacaoSsl { get; set; }
        public virtual string EmailEnderecoCopia { get; set; }
        public virtual string EmailMensagem { get; set; }
        public virtual int EmailPorta { get; set; }
        public virtual string EmailRemetente { get; set; }
        public virtual string EmailSenha { get; set; }
        public virtual string EmailSmtp { get; set; }
        public virtual int EmailTimeOut { get; set; }
        public virtual string EmailUsuario { get; set; }
        public virtual SigFiliais FilHandle { get; set; }
        public virtual int? HandleBotTarefa { get; set; }
        public virtual string ImpressaoArquivoMunicipios { get; set; }
        public virtual string ImpressaoArquivortm { get; set; }
        public virtual string ImpressaoDiretorioImagens { get; set; }
        public virtual string ImpressaoDiretorioXml { get; set; }
        public virtual string ImpressaoLogotipoEmitente { get; set; }
        public virtual string InscricaoMunicipal { get; set; }
        public virtual bool PreencherEmailDestinatarioXml { get; set; }
        public virtual int ReceitaAmbiente { get; set; }
        public virtual string ReceitaModo { get; set; }
        public virtual string ReceitaVersaoManual { get; set; }
    }
}
