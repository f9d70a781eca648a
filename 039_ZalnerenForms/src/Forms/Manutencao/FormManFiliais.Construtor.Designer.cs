using Nucleo.Forms.Util;

namespace Zalneren.Forms.Forms.Manutencao
{
    partial class FormManFiliais
    {
        private bool deuCertoSyncFilial = true;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public FormManFiliais()
        {
            InitializeComponent();

            bsSigFiliais.DataSource = new Zalneren.Entity.SigFiliais();
            bsDadosPessoa.DataSource = new Zalneren.Entity.Pessoas();
            bsSped.DataSource = new Zalneren.Entity.SpedSigFiliais();

            edtNome.DataBindings.Add("EditValue", bsSigFiliais, "Nome");
            edtReduzido.DataBindings.Add("EditValue", bsSigFiliais, "Reduzido");
            edtRazao.DataBindings.Add("EditValue", bsSigFiliais, "Razao");
            edtEndereco.DataBindings.Add("EditValue", bsSigFiliais, "Endereco");
            edtNumero.DataBindings.Add("EditValue", bsSigFiliais, "Numero");
            edtComplemento.DataBindings.Add("EditValue", bsSigFiliais, "Complemento");
            edtBairro.DataBindings.Add("EditValue", bsSigFiliais, "Bairro");
            lkpCidade.DataBindings.Add("EditValue", bsSigFiliais, "CidHandle.Cidade_Uf", true, System.Windows.Forms.DataSourceUpdateMode.Never);
            edtCep.DataBindings.Add("EditValue", bsSigFiliais, "Cep");
            edtFone.DataBindings.Add("EditValue", bsSigFiliais, "Fone");
            edtFax.DataBindings.Add("EditValue", bsSigFiliais, "Fax");
            edtCgcCpf.DataBindings.Add("EditValue", bsSigFiliais, "CgcCpf");
            edtInscRg.DataBindings.Add("EditValue", bsSigFiliais, "InscRg");
            edtCnae.DataBindings.Add("EditValue", bsSigFiliais, "Cnae");
            edtInscricaoMunicipal.DataBindings.Add("EditValue", bsSigFiliais, "InscricaoMunicipal");
            edtGerente.DataBindings.Add("EditValue", bsSigFiliais, "Gerente");
            edtEmail.DataBindings.Add("EditValue", bsSigFiliais, "Email");
            rdgTipoEmpresa.DataBindings.Add("EditValue", bsSigFiliais, "TipoEmpresa");
            lkpGrupoGerencial.DataBindings.Add("EditValue", bsSigFiliais, "GrgHandle.Handle_Reduzido", true, System.Windows.Forms.DataSourceUpdateMode.Never);
            lkpPessoa.DataBindings.Add("EditValue", bsSigFiliais, "PesHandle.Codigo_Nome", true, System.Windows.Forms.DataSourceUpdateMode.Never);
            edtObservacao.DataBindings.Add("EditValue", bsSigFiliais, "Observacao");

            lkpCodVer.DataBindings.Add("EditValue", bsSped, "CodVer");
            lkpIndPerfil.DataBindings.Add("EditValue", bsSped, "IndPerfil");
            lkpIndAtiv.DataBindings.Add("EditValue", bsSped, "IndAtiv");
            lkpCodIncTrib.DataBindings.Add("EditValue", bsSped, "CodIncTrib");
            lkpIndNatPj.DataBindings.Add("EditValue", bsSped, "IndNatPj");
            lkpContHandle.DataBindings.Add("EditValue", bsSped, "ContHandle.HandleNome", true, System.Windows.Forms.DataSourceUpdateMode.Never);
            lkpIndSitEsp.DataBindings.Add("EditValue", bsSped, "IndSitEsp");
            lkpIndAproCred.DataBindings.Add("EditValue", bsSped, "IndAproCred");
            lkpCodTipoCont.DataBindings.Add("EditValue", bsSped, "CodTipoCont");
            edtDescricao.DataBindings.Add("EditValue", bsSped, "Descricao");
            edtFiltroBloco.DataBindings.Add("EditValue", bsSped, "FiltroBloco");
            edtFiltroTipoNota.DataBindings.Add("EditValue", bsSped, "FiltroTipoNota");
            lkpCtaCtbIni.DataBindings.Add("EditValue", bsSped, "LgPctaHandleIni.Reduzido_Descricao", true, System.Windows.Forms.DataSourceUpdateMode.Never);
            lkpCtaCtbFim.DataBindings.Add("EditValue", bsSped, "LgPctaHandleFim.Reduzido_Descricao", true, System.Windows.Forms.DataSourceUpdateMode.Never);

            cbbCertificadoNome.DataBindings.Add("EditValue", bsSigFiliais, "CertificadoNome");
            cbbCertificadoTipo.DataBindings.Add("EditValue", bsSigFiliais, "CertificadoTipo");
            cbbCertificadoModelo.DataBindings.Add("EditValue", bsSigFiliais, "CertificadoModelo");
            edtCertificadoPinCode.DataBindings.Add("EditValue", bsSigFiliais, "CertificadoPinCode");
            edtPathLogo.DataBindings.Add("EditValue", bsSigFiliais, "PathLogo");
            edtRelatorio.DataBindings.Add("EditValue", bsSigFiliais, "PathRelatorio");
            cbbFusoHorario.DataBindings.Add("EditValue", bsSigFiliais, "FusoHorario");
            edtToken1Id.DataBindings.Add("EditValue", bsSigFiliais, "Token1Id");
            edtToken1Numero.DataBindings.Add("EditValue", bsSigFiliais, "Token1Numero");
            edtToken2Id.DataBindings.Add("EditValue", bsSigFiliais, "Token2Id");
            edtToken2Numero.DataBindings.Add("EditValue", bsSigFiliais, "Token2Numero");

            chkConfigEmailAtivarSsl.DataBindings.Add("EditValue", bsSigFiliais, "ConfigEmailAtivarSsl");
            edtConfigEmailHost.DataBindings.Add("EditValue", bsSigFiliais, "ConfigEmailHost");
            edtConfigEmailPorta.DataBindings.Add("EditValue", bsSigFiliais, "ConfigEmailPorta");
            edtConfigEmailUsuario.DataBindings.Add("EditValue", bsSigFiliais, "ConfigEmailUsuario");
            edtConfigEmailSenha.DataBindings.Add("EditValue", bsSigFiliais, "ConfigEmailSenha");
            edtConfigEmailTimeOut.DataBindings.Add("EditValue", bsSigFiliais, "ConfigEmailTimeOut");
            edtConfigEmailXmlContador.DataBindings.Add("EditValue", bsSigFiliais, "ConfigEmailXmlContador");

            edtEmailMySuite.DataBindings.Add("EditValue", bsSigFiliais, "EmailMySuite");

            edtNomeSite.DataBindings.Add("EditValue", bsSigFiliais, "SiteName");
            edtCorFundo.DataBindings.Add("EditValue", bsSigFiliais, "BackgroudColor");
            edtCorFonte.DataBindings.Add("EditValue", bsSigFiliais, "FontColor");
            edtCorTitulo.DataBindings.Add("EditValue", bsSigFiliais, "TitleColor");
            edtTitulo01.DataBindings.Add("EditValue", bsSigFiliais, "Titulo01");
            edtTexto01.DataBindings.Add("EditValue", bsSigFiliais, "Texto01");
            edtTitulo02.DataBindings.Add("EditValue", bsSigFiliais, "Titulo02");
            edtTexto02.DataBindings.Add("EditValue", bsSigFiliais, "Texto02");
            lkpPathArquivoLogotipo.DataBindings.Add("EditValue", bsSigFiliais, "Logo");
            edtPedidoMinimo.DataBindings.Add("EditValue", bsSigFiliais, "ValorPedidoMinimo");
            edtNumeroWhats.DataBindings.Add("EditValue", bsSigFiliais, "NumeroWhatsAppPedido");
            edtPrevisaoEntregaMin.DataBindings.Add("EditValue", bsSigFiliais, "PrevisaoEntregaMin");
            edtMensagemTaxaEntrega.DataBindings.Add("EditValue", bsSigFiliais, "MensagemTaxaEntrega");
            edtTaxaEntrega.DataBindings.Add("EditValue", bsSigFiliais, "TaxaEntrega");
            edtPrevisaoRetiraMin.DataBindings.Add("EditValue", bsSigFiliais, "PrevisaoRetiraMin");
            cbbTipoFrete.DataBindings.Add("SelectedIndex", bsSigFiliais, "TipoFrete");
            cbbTipoAtendimento.DataBindings.Add("SelectedIndex", bsSigFiliais, "TipoAtendimento");
            edtTextoPedidoAceito.DataBindings.Add("EditValue", bsSigFiliais, "TextoPedidoAceito");
            edtTextoSaiuEntrega.DataBindings.Add("EditValue", bsSigFiliais, "TextoSaiuEntrega");
            chkPossuiValidacaoEndereco.DataBindings.Add("EditValue", bsSigFiliais, "PossuiValidacaoEndereco");
            chkObrigatorioEnviarPedidoPeloWhatsApp.DataBindings.Add("EditValue", bsSigFiliais, "ObrigatorioEnviarPedidoPeloWhatsApp");
            ckUtilizaHorarioAgendamento.DataBindings.Add("EditValue", bsSigFiliais, "UtilizaHorarioAgendamento");
            txtIntervalo.DataBindings.Add("EditValue", bsSigFiliais, "IntervaloAgendamento");
            txtLimiteRetirada.DataBindings.Add("EditValue", bsSigFiliais, "LimiteRetirada");
            cbbGatewayPagamento.DataBindings.Add("SelectedIndex", bsSigFiliais, "GatewayPagamento");
            edtChavePublica.DataBindings.Add("EditValue", bsSigFiliais, "ChavePublica");
            edtChaveSecreta.DataBindings.Add("EditValue", bsSigFiliais, "ChaveSecreta");
            ckdConsideraFretePedidoMinimo.DataBindings.Add("EditValue", bsSigFiliais, "ConsideraFretePedidoMinimo");
            edtTitulo01Cardapio.DataBindings.Add("EditValue", bsSigFiliais, "Titulo01Cardapio");
            edtTexto01Cardapio.DataBindings.Add("EditValue", bsSigFiliais, "Texto01Cardapio");
            edtTitulo02Cardapio.DataBindings.Add("EditValue", bsSigFiliais, "Titulo02Cardapio");
            edtTexto02Cardapio.DataBindings.Add("EditValue", bsSigFiliais, "Texto02Cardapio");
            edtApiKeyHere.DataBindings.Add("EditValue", bsSigFiliais, "ApiKeyHere");
            cbbConfigPrecoPizza.DataBindings.Add("EditValue", bsSigFiliais, "ConfigPrecoPizza");
            lkpTabela.DataBindings.Add("EditValue", bsSigFiliais, "TabelaCardapio.Handle", true, System.Windows.Forms.DataSourceUpdateMode.Never);
            cbbPreco.DataBindings.Add("EditValue", bsSigFiliais, "PrecoCardapio");
            edtEmailMensagem.DataBindings.Add("EditValue", bsSigFiliais, "MensagemPedidoEmail");
            ckdPermiteDigitacaoPreco.DataBindings.Add("Checked", bsSigFiliais, "PermiteDigitacaoPreco");
            ckdQuantidadeInteira.DataBindings.Add("Checked", bsSigFiliais, "QuantidadeInteira");
            cbbLayoutTelaItensSowZalneren.DataBindings.Add("SelectedIndex", bsSigFiliais, "LayoutTelaItensSowZalneren");
            txtDiasPrevisaoEntrega.DataBindings.Add("EditValue", bsSigFiliais, "DiasPrevisaoEntrega");
            rdgEstMovimentacao.DataBindings.Add("EditValue", bsSigFiliais, "EstoqueNegativoSowZalneren");
            ckdPermiteDescontoSowZalneren.DataBindings.Add("Checked", bsSigFiliais, "PermiteDescontoSowZalneren");
            rgDuplicarPedido.DataBindings.Add("EditValue", bsSigFiliais, "DuplicarPedidoSowZalneren");
            edtQuantidadeAparelhosLiberados.DataBindings.Add("EditValue", bsSigFiliais, "QtdAparelhosLiberadosTeltevoVendas");

            //Data Source lookUp
            lkpCodVer.SetDataSource(new Zalneren.BLL.SpedBLL().getSpedListas("COD_VER"), "Descricao", "Codigo");
            lkpIndPerfil.SetDataSource(new Zalneren.BLL.SpedBLL().getSpedListas("IND_PERFIL"), "Descricao", "Codigo");
            lkpIndAtiv.SetDataSource(new Zalneren.BLL.SpedBLL().getSpedListas("IND_ATIV"), "Descricao", "Codigo");
            lkpCodIncTrib.SetDataSource(new Zalneren.BLL.SpedBLL().getSpedListas("COD_INC_TRIB"), "Descricao", "Codigo");
            lkpIndNatPj.SetDataSource(new Zalneren.BLL.SpedBLL().getSpedListas("IND_NAT_PJ"), "Descricao", "Codigo");
            lkpIndSitEsp.SetDataSource(new Zalneren.BLL.SpedBLL().getSpedListas("IND_SIT_ESP"), "Descricao", "Codigo");
            lkpIndAproCred.SetDataSource(new Zalneren.BLL.SpedBLL().getSpedListas("IND_APRO_CRED"), "Descricao", "Codigo");
            lkpCodTipoCont.SetDataSource(new Zalneren.BLL.SpedBLL().getSpedListas("COD_TIPO_CONT"), "Descricao", "Codigo");

            edtCep.Properties.Mask.EditMask = Properties.ResourceMask.CEP;

            dxValidationProvider.SetValidationRule(edtNome, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(lkpCidade, ValidationRuleNotSelected);
            dxValidationProvider.SetValidationRule(edtInscRg, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(lkpPessoa, ValidationRuleNotSelected);

            // Caso utiliza permita validação das formas do pdv
            if (Zalneren.BLL.ParametrosBLL.getUtilizaModuloPDV())
            {
                dxValidationProvider.SetValidationRule(lkpCodVer, ValidationRuleNotEmpty);
                dxValidationProvider.SetValidationRule(lkpIndPerfil, ValidationRuleNotEmpty);
                dxValidationProvider.SetValidationRule(lkpIndAtiv, ValidationRuleNotEmpty);
                dxValidationProvider.SetValidationRule(lkpCodIncTrib, ValidationRuleNotEmpty);
                dxValidationProvider.SetValidationRule(lkpIndNatPj, ValidationRuleNotEmpty);
                dxValidationProvider.SetValidationRule(lkpContHandle, ValidationRuleNotEmpty);
                dxValidationProvider.SetValidationRule(edtDescricao, ValidationRuleNotEmpty);
            }
        }

        protected override void LoadKey(object value)
        {
            var filial = new Zalneren.BLL.EntityManagerBLL().LoadAbortarRegistroNaoExiste<Zalneren.Entity.SigFiliais>((int)value);
            bsSigFiliais.DataSource = filial;

            var spedSigFilial = new Zalneren.BLL.FiliaisBLL().getSpedSigFiliais(filial);
            if (spedSigFilial != null)
                bsSped.DataSource = spedSigFilial;
            else
                bsSped.DataSource = new Zalneren.Entity.SpedSigFiliais();
        }
    }
}
