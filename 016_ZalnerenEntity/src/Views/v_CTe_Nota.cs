using System;

namespace Zalneren.Entity
{
    /// <summary>
    /// Row of the v_CTe_Nota view (named query "v_CTe_Nota"), read by the CT-e builder in Zalneren.EDoc.
    /// </summary>
    [Serializable]
    public class v_CTe_Nota
    {
        public virtual string Modo { get; set; }
        public virtual string ChaveCte { get; set; }
        public virtual string SituacaoCte { get; set; }
        public virtual int TipoTomadorServicoOutros { get; set; }
        public virtual string InscEstRemetente { get; set; }
        public virtual int ContribuinteRemetente { get; set; }
        public virtual string InscEstExpedidor { get; set; }
        public virtual int ContribuinteExpedidor { get; set; }
        public virtual string InscEstRecebedor { get; set; }
        public virtual int ContribuinteRecebedor { get; set; }
        public virtual string InscEstDestinatario { get; set; }
        public virtual int ContribuinteDestinatario { get; set; }
        public virtual string InscEstOutros { get; set; }
        public virtual int ContribuinteOutros { get; set; }
        public virtual int FormaPagamento { get; set; }
        public virtual string Serie { get; set; }
        public virtual string Numero { get; set; }
        public virtual DateTime DataHoraEmissao { get; set; }
        public virtual int TipoCTe { get; set; }
        public virtual int IndicadorCteGlobalizado { get; set; }
        public virtual string CodigoMunicipioEnvio { get; set; }
        public virtual string NomeMunicipioEnvio { get; set; }
        public virtual string UfEnvio { get; set; }
        public virtual string ModoCTe { get; set; }
        public virtual int TipoServico { get; set; }
        public virtual string CodigoMunicipioPrestacaoInicial { get; set; }
        public virtual string NomeMunicipioPrestacaoInicial { get; set; }
        public virtual string UfPrestacaoInicial { get; set; }
        public virtual string CodigoMunicipioPrestacaoFinal { get; set; }
        public virtual string NomeMunicipioPrestacaoFinal { get; set; }
        public virtual string UfPrestacaoFinal { get; set; }
        public virtual int Retira { get; set; }
        public virtual string DetalhesLocalRetirada { get; set; }
        public virtual string EmailTomador { get; set; }
        public virtual int TipoTomadorServico { get; set; }
        public virtual string ObservacoesGerais { get; set; }
        public virtual decimal ValorTotalTributos { get; set; }
        public virtual string InfFiscoSimplesNacional { get; set; }
        public virtual int HandleOutros { get; set; }
        public virtual string CnpjOutros { get; set; }
        public virtual string CpfOutros { get; set; }
        public virtual string RazaoSocialOutros { get; set; }
        public virtual string NomeFantasiaOutros { get; set; }
        public virtual string TelefoneOutros { get; set; }
        public virtual string EnderecoOutros { get; set; }
        public virtual string NumeroEndOutros { get; set; }
        public virtual string ComplementoEndOutros { get; set; }
        public virtual string BairroEndOutros { get; set; }
        public virtual string CodigoCidadeOutros { get; set; }
        public virtual string NomeCidadeOutros { get; set; }
        public virtual string CepEndOutros { get; set; }
        public virtual string UfEndOutros { get; set; }
        public virtual string CodigoPaisOutros { get; set; }
        public virtual string NomePaisOutros { get; set; }
        public virtual string EmailOutros { get; set; }
        public virtual int HandleEmitente { get; set; }
        public virtual string CnpjEmitente { get; set; }
        public virtual string InscEstEmitente { get; set; }
        public virtual string RazaoSocialEmitente { get; set; }
        public virtual string NomeFantasiaEmitente { get; set; }
        public virtual string EnderecoEmitente { get; set; }
        public virtual string NumeroEndEmitente { get; set; }
        public virtual string ComplementoEndEmitente { get; set; }
        public virtual string BairroEndEmitente { get; set; }
        public virtual string CodigoCidadeEmitente { get; set; }
        public virtual string NomeCidadeEmitente { get; set; }
        public virtual string CepEndEmitente { get; set; }
        public virtual string UfEndEmitente { get; set; }
        public virtual string TelefoneEmitente { get; set; }
        public virtual int HandleRemetente { get; set; }
        public virtual string CnpjRemetente { get; set; }
        public virtual string CpfRemetente { get; set; }
        public virtual string RazaoSocialRemetente { get; set; }
        public virtual string NomeFantasiaRemetente { get; set; }
        public virtual string TelefoneRemetente { get; set; }
        public virtual string EnderecoRemetente { get; set; }
        public virtual string NumeroEndRemetente { get; set; }
        public virtual string ComplementoEndRemetente { get; set; }
        public virtual string BairroEndRemetente { get; set; }
        public virtual string CodigoCidadeRemetente { get; set; }
        public virtual string NomeCidadeRemetente { get; set; }
        public virtual string CepEndRemetente { get; set; }
        public virtual string UfEndRemetente { get; set; }
        public virtual string CodigoPaisEndRemetente { get; set; }
        public virtual string NomePaisEndRemetente { get; set; }
        public virtual string EmailRemetente { get; set; }
        public virtual int HandleExpedidor { get; set; }
        public virtual string CnpjExpedidor { get; set; }
        public virtual string CpfExpedidor { get; set; }
        public virtual string RazaoSocialExpedidor { get; set; }
        public virtual string TelefoneExpedidor { get; set; }
        public virtual string EnderecoExpedidor { get; set; }
        public virtual string NumeroEndExpedidor { get; set; }
        public virtual string ComplementoEndExpedidor { get; set; }
        public virtual string BairroEndExpedidor { get; set; }
        public virtual string CodigoCidadeExpedidor { get; set; }
        public virtual string NomeCidadeExpedidor { get; set; }
        public virtual string CepEndExpedidor { get; set; }
        public virtual string UfCidadeExpedidor { get; set; }
        public virtual string CodigoPaisExpedidor { get; set; }
        public virtual string NomePaisExpedidor { get; set; }
        public virtual string EmailExpedidor { get; set; }
        public virtual int HandleRecebedor { get; set; }
        public virtual string CnpjRecebedor { get; set; }
        public virtual string CpfRecebedor { get; set; }
        public virtual string RazaoSocialRecebedor { get; set; }
        public virtual string TelefoneRecebedor { get; set; }
        public virtual string EnderecoRecebedor { get; set; }
        public virtual string NumeroEndRecebedor { get; set; }
        public virtual string ComplementoEndRecebedor { get; set; }
        public virtual string BairroEndRecebedor { get; set; }
        public virtual string CodigoCidadeRecebedor { get; set; }
        public virtual string NomeCidadeRecebedor { get; set; }
        public virtual string CepEndRecebedor { get; set; }
        public virtual string UfEndRecebedor { get; set; }
        public virtual string CodigoPaisRecebedor { get; set; }
        public virtual string NomePaisRecebedor { get; set; }
        public virtual string EmailRecebedor { get; set; }
        public virtual int HandleDestinatario { get; set; }
        public virtual string CnpjDestinatario { get; set; }
        public virtual string CpfDestinatario { get; set; }
        public virtual string RazaoSocialDestinatario { get; set; }
        public virtual string TelefoneDestinatario { get; set; }
        public virtual string SuframaDestinatario { get; set; }
        public virtual string EnderecoDestinatario { get; set; }
        public virtual string NumeroEndDestinatario { get; set; }
        public virtual string ComplementoEndDestinatario { get; set; }
        public virtual string BairroEndDestinatario { get; set; }
        public virtual string CodigoCidadeDestinatario { get; set; }
        public virtual string NomeCidadeDestinatario { get; set; }
        public virtual string CepEndDestinatario { get; set; }
        public virtual string UfEndDestinatario { get; set; }
        public virtual string CodigoPaisDestinatario { get; set; }
        public virtual string NomePaisDestinatario { get; set; }
        public virtual string EmailDestinatario { get; set; }
        public virtual string RegNacionalCarga { get; set; }
        public virtual DateTime DataPrevistaEntCargaRecebedor { get; set; }
        public virtual int IndicadorLotacao { get; set; }
        public virtual string CodIdentificadorOpeTransp { get; set; }
        public virtual int Handle { get; set; }
        public virtual decimal ValorTotalCarga { get; set; }
        public virtual string ProdutoPredominante { get; set; }
        public virtual string OutrasCaracCarga { get; set; }
        public virtual decimal ValorTotalPrestServico { get; set; }
        public virtual decimal ValorReceberPrestServico { get; set; }
        public virtual int SimplesNacional { get; set; }
        public virtual string ChaveCteOrigem { get; set; }
        public virtual DateTime DataEmissaoDeclaracaoTomador { get; set; }
        public virtual string NumeroFatura { get; set; }
        public virtual decimal ValorOriginalFatura { get; set; }
        public virtual decimal ValorLiquidoFatura { get; set; }
        public virtual string UfEmitente { get; set; }
        public virtual string Cfop { get; set; }
        public virtual string NaturezaOperacao { get; set; }

        public v_CTe_Nota(string modo, string chaveCte, string situacaoCte, int tipoTomadorServicoOutros, string inscEstRemetente, int contribuinteRemetente, string inscEstExpedidor, int contribuinteExpedidor, string inscEstRecebedor, int contribuinteRecebedor, string inscEstDestinatario, int contribuinteDestinatario, string inscEstOutros, int contribuinteOutros, int formaPagamento, string serie, string numero, DateTime dataHoraEmissao, int tipoCTe, int indicadorCteGlobalizado, string codigoMunicipioEnvio, string nomeMunicipioEnvio, string ufEnvio, string modoCTe, int tipoServico, string codigoMunicipioPrestacaoInicial, string nomeMunicipioPrestacaoInicial, string ufPrestacaoInicial, string codigoMunicipioPrestacaoFinal, string nomeMunicipioPrestacaoFinal, string ufPrestacaoFinal, int retira, string detalhesLocalRetirada, string emailTomador, int tipoTomadorServico, string observacoesGerais, decimal valorTotalTributos, string infFiscoSimplesNacional, int handleOutros, string cnpjOutros, string cpfOutros, string razaoSocialOutros, string nomeFantasiaOutros, string telefoneOutros, string enderecoOutros, string numeroEndOutros, string complementoEndOutros, string bairroEndOutros, string codigoCidadeOutros, string nomeCidadeOutros, string cepEndOutros, string ufEndOutros, string codigoPaisOutros, string nomePaisOutros, string emailOutros, int handleEmitente, string cnpjEmitente, string inscEstEmitente, string razaoSocialEmitente, string nomeFantasiaEmitente, string enderecoEmitente, string numeroEndEmitente, string complementoEndEmitente, string bairroEndEmitente, string codigoCidadeEmitente, string nomeCidadeEmitente, string cepEndEmitente, string ufEndEmitente, string telefoneEmitente, int handleRemetente, string cnpjRemetente, string cpfRemetente, string razaoSocialRemetente, string nomeFantasiaRemetente, string telefoneRemetente, string enderecoRemetente, string numeroEndRemetente, string complementoEndRemetente, string bairroEndRemetente, string codigoCidadeRemetente, string nomeCidadeRemetente, string cepEndRemetente, string ufEndRemetente, string codigoPaisEndRemetente, string nomePaisEndRemetente, string emailRemetente, int handleExpedidor, string cnpjExpedidor, string cpfExpedidor, string razaoSocialExpedidor, string telefoneExpedidor, string enderecoExpedidor, string numeroEndExpedidor, string complementoEndExpedidor, string bairroEndExpedidor, string codigoCidadeExpedidor, string nomeCidadeExpedidor, string cepEndExpedidor, string ufCidadeExpedidor, string codigoPaisExpedidor, string nomePaisExpedidor, string emailExpedidor, int handleRecebedor, string cnpjRecebedor, string cpfRecebedor, string razaoSocialRecebedor, string telefoneRecebedor, string enderecoRecebedor, string numeroEndRecebedor, string complementoEndRecebedor, string bairroEndRecebedor, string codigoCidadeRecebedor, string nomeCidadeRecebedor, string cepEndRecebedor, string ufEndRecebedor, string codigoPaisRecebedor, string nomePaisRecebedor, string emailRecebedor, int handleDestinatario, string cnpjDestinatario, string cpfDestinatario, string razaoSocialDestinatario, string telefoneDestinatario, string suframaDestinatario, string enderecoDestinatario, string numeroEndDestinatario, string complementoEndDestinatario, string bairroEndDestinatario, string codigoCidadeDestinatario, string nomeCidadeDestinatario, string cepEndDestinatario, string ufEndDestinatario, string codigoPaisDestinatario, string nomePaisDestinatario, string emailDestinatario, string regNacionalCarga, DateTime dataPrevistaEntCargaRecebedor, int indicadorLotacao, string codIdentificadorOpeTransp, int handle, decimal valorTotalCarga, string produtoPredominante, string outrasCaracCarga, decimal valorTotalPrestServico, decimal valorReceberPrestServico, int simplesNacional, string chaveCteOrigem, DateTime dataEmissaoDeclaracaoTomador, string numeroFatura, decimal valorOriginalFatura, decimal valorLiquidoFatura, string ufEmitente, string cfop, string naturezaOperacao)
        {
            this.Modo = modo;
            this.ChaveCte = chaveCte;
            this.SituacaoCte = situacaoCte;
            this.TipoTomadorServicoOutros = tipoTomadorServicoOutros;
            this.InscEstRemetente = inscEstRemetente;
            this.ContribuinteRemetente = contribuinteRemetente;
            this.InscEstExpedidor = inscEstExpedidor;
            this.ContribuinteExpedidor = contribuinteExpedidor;
            this.InscEstRecebedor = inscEstRecebedor;
            this.ContribuinteRecebedor = contribuinteRecebedor;
            this.InscEstDestinatario = inscEstDestinatario;
            this.ContribuinteDestinatario = contribuinteDestinatario;
            this.InscEstOutros = inscEstOutros;
            this.ContribuinteOutros = contribuinteOutros;
            this.FormaPagamento = formaPagamento;
            this.Serie = serie;
            this.Numero = numero;
            this.DataHoraEmissao = dataHoraEmissao;
            this.TipoCTe = tipoCTe;
            this.IndicadorCteGlobalizado = indicadorCteGlobalizado;
            this.CodigoMunicipioEnvio = codigoMunicipioEnvio;
            this.NomeMunicipioEnvio = nomeMunicipioEnvio;
            this.UfEnvio = ufEnvio;
            this.ModoCTe = modoCTe;
            this.TipoServico = tipoServico;
            this.CodigoMunicipioPrestacaoInicial = codigoMunicipioPrestacaoInicial;
            this.NomeMunicipioPrestacaoInicial = nomeMunicipioPrestacaoInicial;
            this.UfPrestacaoInicial = ufPrestacaoInicial;
            this.CodigoMunicipioPrestacaoFinal = codigoMunicipioPrestacaoFinal;
            this.NomeMunicipioPrestacaoFinal = nomeMunicipioPrestacaoFinal;
            this.UfPrestacaoFinal = ufPrestacaoFinal;
            this.Retira = retira;
            this.DetalhesLocalRetirada = detalhesLocalRetirada;
            this.EmailTomador = emailTomador;
            this.TipoTomadorServico = tipoTomadorServico;
            this.ObservacoesGerais = observacoesGerais;
            this.ValorTotalTributos = valorTotalTributos;
            this.InfFiscoSimplesNacional = infFiscoSimplesNacional;
            this.HandleOutros = handleOutros;
            this.CnpjOutros = cnpjOutros;
            this.CpfOutros = cpfOutros;
            this.RazaoSocialOutros = razaoSocialOutros;
            this.NomeFantasiaOutros = nomeFantasiaOutros;
            this.TelefoneOutros = telefoneOutros;
            this.EnderecoOutros = enderecoOutros;
            this.NumeroEndOutros = numeroEndOutros;
            this.ComplementoEndOutros = complementoEndOutros;
            this.BairroEndOutros = bairroEndOutros;
            this.CodigoCidadeOutros = codigoCidadeOutros;
            this.NomeCidadeOutros = nomeCidadeOutros;
            this.CepEndOutros = cepEndOutros;
            this.UfEndOutros = ufEndOutros;
            this.CodigoPaisOutros = codigoPaisOutros;
            this.NomePaisOutros = nomePaisOutros;
            this.EmailOutros = emailOutros;
            this.HandleEmitente = handleEmitente;
            this.CnpjEmitente = cnpjEmitente;
            this.InscEstEmitente = inscEstEmitente;
            this.RazaoSocialEmitente = razaoSocialEmitente;
            this.NomeFantasiaEmitente = nomeFantasiaEmitente;
            this.EnderecoEmitente = enderecoEmitente;
            this.NumeroEndEmitente = numeroEndEmitente;
            this.ComplementoEndEmitente = complementoEndEmitente;
            this.BairroEndEmitente = bairroEndEmitente;
            this.CodigoCidadeEmitente = codigoCidadeEmitente;
            this.NomeCidadeEmitente = nomeCidadeEmitente;
            this.CepEndEmitente = cepEndEmitente;
            this.UfEndEmitente = ufEndEmitente;
            this.TelefoneEmitente = telefoneEmitente;
            this.HandleRemetente = handleRemetente;
            this.CnpjRemetente = cnpjRemetente;
            this.CpfRemetente = cpfRemetente;
            this.RazaoSocialRemetente = razaoSocialRemetente;
            this.NomeFantasiaRemetente = nomeFantasiaRemetente;
            this.TelefoneRemetente = telefoneRemetente;
            this.EnderecoRemetente = enderecoRemetente;
            this.NumeroEndRemetente = numeroEndRemetente;
            this.ComplementoEndRemetente = complementoEndRemetente;
            this.BairroEndRemetente = bairroEndRemetente;
            this.CodigoCidadeRemetente = codigoCidadeRemetente;
            this.NomeCidadeRemetente = nomeCidadeRemetente;
            this.CepEndRemetente = cepEndRemetente;
            this.UfEndRemetente = ufEndRemetente;
            this.CodigoPaisEndRemetente = codigoPaisEndRemetente;
            this.NomePaisEndRemetente = nomePaisEndRemetente;
            this.EmailRemetente = emailRemetente;
            this.HandleExpedidor = handleExpedidor;
            this.CnpjExpedidor = cnpjExpedidor;
            this.CpfExpedidor = cpfExpedidor;
            this.RazaoSocialExpedidor = razaoSocialExpedidor;
            this.TelefoneExpedidor = telefoneExpedidor;
            this.EnderecoExpedidor = enderecoExpedidor;
            this.NumeroEndExpedidor = numeroEndExpedidor;
            this.ComplementoEndExpedidor = complementoEndExpedidor;
            this.BairroEndExpedidor = bairroEndExpedidor;
            this.CodigoCidadeExpedidor = codigoCidadeExpedidor;
            this.NomeCidadeExpedidor = nomeCidadeExpedidor;
            this.CepEndExpedidor = cepEndExpedidor;
            this.UfCidadeExpedidor = ufCidadeExpedidor;
            this.CodigoPaisExpedidor = codigoPaisExpedidor;
            this.NomePaisExpedidor = nomePaisExpedidor;
            this.EmailExpedidor = emailExpedidor;
            this.HandleRecebedor = handleRecebedor;
            this.CnpjRecebedor = cnpjRecebedor;
            this.CpfRecebedor = cpfRecebedor;
            this.RazaoSocialRecebedor = razaoSocialRecebedor;
            this.TelefoneRecebedor = telefoneRecebedor;
            this.EnderecoRecebedor = enderecoRecebedor;
            this.NumeroEndRecebedor = numeroEndRecebedor;
            this.ComplementoEndRecebedor = complementoEndRecebedor;
            this.BairroEndRecebedor = bairroEndRecebedor;
            this.CodigoCidadeRecebedor = codigoCidadeRecebedor;
            this.NomeCidadeRecebedor = nomeCidadeRecebedor;
            this.CepEndRecebedor = cepEndRecebedor;
            this.UfEndRecebedor = ufEndRecebedor;
            this.CodigoPaisRecebedor = codigoPaisRecebedor;
            this.NomePaisRecebedor = nomePaisRecebedor;
            this.EmailRecebedor = emailRecebedor;
            this.HandleDestinatario = handleDestinatario;
            this.CnpjDestinatario = cnpjDestinatario;
            this.CpfDestinatario = cpfDestinatario;
            this.RazaoSocialDestinatario = razaoSocialDestinatario;
            this.TelefoneDestinatario = telefoneDestinatario;
            this.SuframaDestinatario = suframaDestinatario;
            this.EnderecoDestinatario = enderecoDestinatario;
            this.NumeroEndDestinatario = numeroEndDestinatario;
            this.ComplementoEndDestinatario = complementoEndDestinatario;
            this.BairroEndDestinatario = bairroEndDestinatario;
            this.CodigoCidadeDestinatario = codigoCidadeDestinatario;
            this.NomeCidadeDestinatario = nomeCidadeDestinatario;
            this.CepEndDestinatario = cepEndDestinatario;
            this.UfEndDestinatario = ufEndDestinatario;
            this.CodigoPaisDestinatario = codigoPaisDestinatario;
            this.NomePaisDestinatario = nomePaisDestinatario;
            this.EmailDestinatario = emailDestinatario;
            this.RegNacionalCarga = regNacionalCarga;
            this.DataPrevistaEntCargaRecebedor = dataPrevistaEntCargaRecebedor;
            this.IndicadorLotacao = indicadorLotacao;
            this.CodIdentificadorOpeTransp = codIdentificadorOpeTransp;
            this.Handle = handle;
            this.ValorTotalCarga = valorTotalCarga;
            this.ProdutoPredominante = produtoPredominante;
            this.OutrasCaracCarga = outrasCaracCarga;
            this.ValorTotalPrestServico = valorTotalPrestServico;
            this.ValorReceberPrestServico = valorReceberPrestServico;
            this.SimplesNacional = simplesNacional;
            this.ChaveCteOrigem = chaveCteOrigem;
            this.DataEmissaoDeclaracaoTomador = dataEmissaoDeclaracaoTomador;
            this.NumeroFatura = numeroFatura;
            this.ValorOriginalFatura = valorOriginalFatura;
            this.ValorLiquidoFatura = valorLiquidoFatura;
            this.UfEmitente = ufEmitente;
            this.Cfop = cfop;
            this.NaturezaOperacao = naturezaOperacao;
        }
    }
}
