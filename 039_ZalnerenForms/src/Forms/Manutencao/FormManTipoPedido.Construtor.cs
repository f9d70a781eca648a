using System;
using System.Windows.Forms;
using Nucleo.Forms.Util;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms.Util;

namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManTipoPedido : FormMan
    {
        public FormManTipoPedido()
        {
            InitializeComponent();

            bsTipoPedido.DataSource = new Tipopedido();

            // Handle is display only; the lookups show the related record and are written to the
            // entity by their Validated handlers, so their bindings never write back.
            edtCodigo.DataBindings.Add("EditValue", bsTipoPedido, "Handle", true, DataSourceUpdateMode.Never);
            edtDescricao.DataBindings.Add("EditValue", bsTipoPedido, "Descricao");
            lkpModelo.DataBindings.Add("EditValue", bsTipoPedido, "Modelo.Handle_Descricao", true, DataSourceUpdateMode.Never);
            lkpFilial.DataBindings.Add("EditValue", bsTipoPedido, "FilHandle.HandleNome", true, DataSourceUpdateMode.Never);
            lkpTipoNota.DataBindings.Add("EditValue", bsTipoPedido, "TnoHandle.Handle_Descricao", true, DataSourceUpdateMode.Never);
            lkpTabela.DataBindings.Add("EditValue", bsTipoPedido, "TabHandle.Handle_Descricao", true, DataSourceUpdateMode.Never);
            lkpCentroCusto.DataBindings.Add("EditValue", bsTipoPedido, "LgCcHandle.Codigo_Descricao", true, DataSourceUpdateMode.Never);
            lkpFormato.DataBindings.Add("EditValue", bsTipoPedido, "Formato.Handle_Descricao", true, DataSourceUpdateMode.Never);
            lkpImpressora.DataBindings.Add("EditValue", bsTipoPedido, "DestinoImpressao.Handle_Descricao", true, DataSourceUpdateMode.Never);
            lkpTipoDoctoBoleto.DataBindings.Add("EditValue", bsTipoPedido, "TpdocHandleBoleto.Handle_Descricao", true, DataSourceUpdateMode.Never);
            lkpTipoDoctoCarteira.DataBindings.Add("EditValue", bsTipoPedido, "TpdocHandleCarteira.Handle_Descricao", true, DataSourceUpdateMode.Never);
            // The condition lookup lists the conditions by Handle, so it is bound to the key.
            lkpCondicao.DataBindings.Add("EditValue", bsTipoPedido, "CndHandle.Handle", true, DataSourceUpdateMode.Never);

            cbbPreco.DataBindings.Add("EditValue", bsTipoPedido, "Preco");
            cbbFrete.DataBindings.Add("EditValue", bsTipoPedido, "Frete");
            rdgEmissaoPedido.DataBindings.Add("EditValue", bsTipoPedido, "PedEmite");
            lkpIndicadorPresenca.DataBindings.Add("EditValue", bsTipoPedido, "IndicadorPresenca", true);
            edtCarenciaDias.DataBindings.Add("EditValue", bsTipoPedido, "CarenciaDias", true);
            cbbPlataforma.DataBindings.Add("EditValue", bsTipoPedido, "Plataforma");
            cbbAcaoRepeticaoItem.DataBindings.Add("SelectedIndex", bsTipoPedido, "AcaoRepeticaoItem");
            cbbPreçoPorPessoa.DataBindings.Add("SelectedIndex", bsTipoPedido, "UtilizarPrecoPessoa");
            cbbTipoConferencia.DataBindings.Add("EditValue", bsTipoPedido, "TipoConferencia");

            chkCondicao.DataBindings.Add("Checked", bsTipoPedido, "Condicao");
            chkAvisarDtVenc.DataBindings.Add("Checked", bsTipoPedido, "AvisaData");
            chkItemDesc.DataBindings.Add("Checked", bsTipoPedido, "ItemDesc");
            chkVerificarComissao.DataBindings.Add("Checked", bsTipoPedido, "VerificaComissao");
            chkParcPrazoentrega.DataBindings.Add("Checked", bsTipoPedido, "ParcPrazoentrega");
            chkContasAbertas.DataBindings.Add("Checked", bsTipoPedido, "ContasAbertas");
            chkContasVencidas.DataBindings.Add("Checked", bsTipoPedido, "ContasVencidas");
            chkPedidosAbertos.DataBindings.Add("Checked", bsTipoPedido, "PedidosAbertos");
            chkReservaEstoque.DataBindings.Add("Checked", bsTipoPedido, "ReservaEstoque");
            chkPedirLote.DataBindings.Add("Checked", bsTipoPedido, "PedeLote");
            chkEditarUltimoCustoItem.DataBindings.Add("Checked", bsTipoPedido, "EditarUltimoCusto");
            ckdVerificarValorMinimo.DataBindings.Add("Checked", bsTipoPedido, "VerificaValorMinimo");
            ckdUtilizaConferencia.DataBindings.Add("Checked", bsTipoPedido, "UtilizaConferencia");
            chkEhParaImprimirExtrato.DataBindings.Add("Checked", bsTipoPedido, "EhParaImprimirExtrato");
            chkEhParaImprimirPedidoItem.DataBindings.Add("Checked", bsTipoPedido, "EhParaImprimirPedidoItem");
            chkIntegrarComFoodyDelivery.DataBindings.Add("Checked", bsTipoPedido, "IntegrarComFoodyDelivery");

            edtNomeCodigoAutomaticoPedido.DataBindings.Add("EditValue", bsTipoPedido, "NomeCodigoAutomaticoPedido");
            edtCaminhoPedidoFoods.DataBindings.Add("EditValue", bsTipoPedido, "PathModeloPedidoFoods");
            edtCaminhoExtratoFoods.DataBindings.Add("EditValue", bsTipoPedido, "PathModeloExtratoFoods");
            edtPathModeloPedidoFichaFoods.DataBindings.Add("EditValue", bsTipoPedido, "PathModeloPedidoFichaFoods");
            edtQtdViasPedidoFoods.DataBindings.Add("EditValue", bsTipoPedido, "QtdViasPedidoFoods", true);
            edtQtdViasExtratoFoods.DataBindings.Add("EditValue", bsTipoPedido, "QtdViasExtratoFoods", true);

            lkpCondicao.SetDataSource(new EntityManagerBLL().List<Condicoes>(), "Handle_Descricao", "Handle");
            lkpIndicadorPresenca.SetDataSource(new FuncoesBLL().getTradeListasOrderByDescricao("NFE_indPres"), "Descricao", "Valor");

            dxValidationProvider.SetValidationRule(edtDescricao, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(lkpFilial, ValidationRuleNotSelected);
            dxValidationProvider.SetValidationRule(lkpModelo, ValidationRuleNotSelected);
        }

        protected override void LoadKey(object value)
        {
            bsTipoPedido.DataSource = new EntityManagerBLL().LoadAbortarRegistroNaoExiste<Tipopedido>((int)value);
        }

        /// <summary>
        /// A handle of zero marks a type never stored: the key is generated here and reset if the
        /// insert fails, so a later save takes the insert path again.
        /// </summary>
        protected override bool Save()
        {
            new EntityManagerBLL().Clear();
            Tipopedido tipoPedido = bsTipoPedido.DataSource as Tipopedido;

            if (tipoPedido.Handle == 0)
            {
                try
                {
                    tipoPedido.Handle = new HandleBLL().GeraHandle("Tipopedido", 1);
                    new EntityManagerBLL().InsertAutoTransaction(tipoPedido);
                }
                catch (Exception)
                {
                    tipoPedido.Handle = 0;
                    throw;
                }
            }
            else
                new EntityManagerBLL().UpdateAutoTransaction(tipoPedido, tipoPedido.Handle);

            return true;
        }

        protected override object AfterPersist()
        {
            return (bsTipoPedido.DataSource as Tipopedido).Handle;
        }
    }
}
