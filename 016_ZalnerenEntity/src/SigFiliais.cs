using System;
using System.Linq;

namespace Zalneren.Entity
{
    [Serializable]
    public class SigFiliais
    {
        public virtual int Handle { get; set; }
        public virtual string AbreDomingo { get; set; }
        public virtual string AbreQuarta { get; set; }
        public virtual string AbreQuinta { get; set; }
        public virtual string AbreSabado { get; set; }
        public virtual string AbreSegunda { get; set; }
        public virtual string AbreSexta { get; set; }
        public virtual string AbreTerca { get; set; }
        public virtual string ApiKeyHere { get; set; }
        public virtual string Bairro { get; set; }
        public virtual string Cep { get; set; }
        public virtual string CertificadoModelo { get; set; }
        public virtual string CertificadoNome { get; set; }
        public virtual string CertificadoPinCode { get; set; }
        public virtual string CertificadoTipo { get; set; }
        public virtual string CgcCpf { get; set; }
        public virtual string ChavePublica { get; set; }
        public virtual string ChaveSecreta { get; set; }
        public virtual Cidades CidHandle { get; set; }
        public virtual string Complemento { get; set; }
        public virtual bool ConfigEmailAtivarSsl { get; set; }
        public virtual string ConfigEmailHost { get; set; }
        public virtual int ConfigEmailPorta { get; set; }
        public virtual string ConfigEmailSenha { get; set; }
        public virtual int ConfigEmailTimeout { get; set; }
        public virtual string ConfigEmailUsuario { get; set; }
        public virtual string ConfigEmailXmlContador { get; set; }
        public virtual string ConfigPrecoPizza { get; set; }
        public virtual bool ConsideraFretePedidoMinimo { get; set; }
        public virtual string DiasPrevisaoEntrega { get; set; }
        public virtual string DuplicarPedidoSowZalneren { get; set; }
        public virtual string Email { get; set; }
        public virtual string EmailMySuite { get; set; }
        public virtual string Endereco { get; set; }
        public virtual string Estado { get; set; }
        public virtual string EstoqueNegativoSowZalneren { get; set; }
        public virtual string Fax { get; set; }
        public virtual string Fone { get; set; }
        public virtual string FusoHorario { get; set; }
        public virtual string GatewayPagamento { get; set; }
        public virtual GrupoGerencial GrgHandle { get; set; }
        public virtual string HandleNome { get { return string.Format("{0} | {1}", Handle, Nome); } }
        public virtual DateTime HorarioAberturaDom { get; set; }
        public virtual DateTime HorarioAberturaQua { get; set; }
        public virtual DateTime HorarioAberturaQui { get; set; }
        public virtual DateTime HorarioAberturaSab { get; set; }
        public virtual DateTime HorarioAberturaSeg { get; set; }
        public virtual DateTime HorarioAberturaSex { get; set; }
        public virtual DateTime HorarioAberturaTer { get; set; }
        public virtual DateTime HorarioFechamentoDom { get; set; }
        public virtual DateTime HorarioFechamentoQua { get; set; }
        public virtual DateTime HorarioFechamentoQui { get; set; }
        public virtual DateTime HorarioFechamentoSab { get; set; }
        public virtual DateTime HorarioFechamentoSeg { get; set; }
        public virtual DateTime HorarioFechamentoSex { get; set; }
        public virtual DateTime HorarioFechamentoTer { get; set; }
        public virtual string ImagemPadraoPizza { get; set; }
        public virtual string InscRg { get; set; }
        public virtual string InscricaoMunicipal { get; set; }
        public virtual string IntervaloAgendamento { get; set; }
        public virtual string LayoutTelaItensSowZalneren { get; set; }
        public virtual decimal LimiteRetirada { get; set; }
        public virtual string Logo { get; set; }
        public virtual string MensagemPedidoEmail { get; set; }
        public virtual string MensagemTaxaEntrega { get; set; }
        public virtual string Nome { get; set; }
        public virtual int Numero { get; set; }
        public virtual int NumeroWhatsAppPedido { get; set; }
        public virtual bool ObrigatorioEnviarPedidoPeloWhatsApp { get; set; }
        public virtual string PathLogo { get; set; }
        public virtual string PathRelatorio { get; set; }
        public virtual bool PermiteDescontoSowZalneren { get; set; }
        public virtual bool PermiteDigitacaoPreco { get; set; }
        public virtual Pessoas PesHandle { get; set; }
        public virtual bool PossuiValidacaoEndereco { get; set; }
        public virtual decimal PrecoCardapio { get; set; }
        public virtual string PrevisaoEntregaMin { get; set; }
        public virtual string PrevisaoRetiraMin { get; set; }
        public virtual int QtdAparelhosLiberadosTeltevoVendas { get; set; }
        public virtual int QuantidadeInteira { get; set; }
        public virtual string Razao { get; set; }
        public virtual string Reduzido { get; set; }
        public virtual string SenhaMySuite { get; set; }
        public virtual string SiteName { get; set; }
        public virtual Tabelas TabelaCardapio { get; set; }
        public virtual decimal TaxaEntrega { get; set; }
        public virtual string Texto01 { get; set; }
        public virtual string Texto01Cardapio { get; set; }
        public virtual string Texto02 { get; set; }
        public virtual string Texto02Cardapio { get; set; }
        public virtual string TipoAtendimento { get; set; }
        public virtual string TipoEmpresa { get; set; }
        public virtual int TipoFrete { get; set; }
        public virtual string Titulo01 { get; set; }
        public virtual string Titulo01Cardapio { get; set; }
        public virtual string Titulo02 { get; set; }
        public virtual string Titulo02Cardapio { get; set; }
        public virtual string Token1Id { get; set; }
        public virtual string Token1Numero { get; set; }
        public virtual string Token2Id { get; set; }
        public virtual string Token2Numero { get; set; }
        public virtual bool UtilizaHorarioAgendamento { get; set; }
        public virtual decimal ValorPedidoMinimo { get; set; }
        /// <summary>The branch address as one line for the maps distance service: street, number, district, city, UF, CEP.</summary>
        public virtual string _EnderecoCompletoGoogleApi
        {
            get
            {
                return string.Join(", ", new[] { Endereco, Numero > 0 ? Numero.ToString() : null, Bairro,
                    CidHandle != null ? CidHandle.Nome : null, CidHandle != null && CidHandle.UfHandle != null ? CidHandle.UfHandle.Sigla : null, Cep }
                    .Where(p => !string.IsNullOrWhiteSpace(p)));
            }
        }
        public virtual string Cnae { get; set; }
        public virtual string Gerente { get; set; }
        public virtual string Observacao { get; set; }
        public virtual string BackgroudColor { get; set; }
        public virtual string FontColor { get; set; }
        public virtual string TitleColor { get; set; }
        public virtual string TextoPedidoAceito { get; set; }
        public virtual string TextoSaiuEntrega { get; set; }
    }
}
