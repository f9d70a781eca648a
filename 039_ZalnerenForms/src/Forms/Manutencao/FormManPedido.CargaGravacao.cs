/*
 * Loads an order record into the maintenance form, lets the user edit it, and writes it back when
 * saved. The order entity lives in bsPedido.DataSource, and every method here reads and writes it
 * through that binding source, so LoadKey (or the defaults for a new order) must fill it before
 * anything else runs. LoadKey binds items, installments and sellers to their own binding sources
 * and keeps snapshots of handles and totals, such as _HandleTipoPedido, which
 * FazerLookupTipoPedido compares against. Save copies editor values onto the entity, recalculates
 * derived fields, saves installment and seller lists, inserts or updates the order, then runs
 * follow-up steps. Choosing an order type sets condition, cost centre, seller and layout in a
 * fixed order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraNavBar;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using Zalneren.BLL;
using Zalneren.Component.Infra.Util;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Util;
namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManPedido : FormMan
    {
        /// <summary>
        /// Changes control state from the current order type. When no type is set it does nothing,
        /// so the controls keep whatever state they had before.
        /// </summary>
        private void AtualizarLayoutTipoPedido()
        {
            if ((bsPedido.DataSource as GPedidos).TpedHandle != null)
            {
                gpbVendedores.Visible = ((bsPedido.DataSource as GPedidos).TpedHandle != null && Convert.ToBoolean((bsPedido.DataSource as GPedidos).TpedHandle.VerificaComissao));
                // A type whose _EntSai is "E" labels the party as supplier. Any other value,
                // including null, labels it as customer.
                lblPessoa.Text = (bsPedido.DataSource as GPedidos).TpedHandle._EntSai == "E" ? "Fornec.:" : "Cliente :";
                // TabStop and both lookup buttons follow ReadOnly, so neither keyboard focus nor
                // the buttons can change a field the type locks. The same pattern is used for the
                // seller lookup below.
                lkpCentroCusto.Properties.ReadOnly = ((bsPedido.DataSource as GPedidos).TpedHandle.LgCcHandle == null);
                lkpCentroCusto.TabStop = !lkpCentroCusto.Properties.ReadOnly;
                lkpCentroCusto.Properties.Buttons[0].Enabled = !lkpCentroCusto.Properties.ReadOnly;
                lkpCentroCusto.Properties.Buttons[1].Enabled = !lkpCentroCusto.Properties.ReadOnly;
                // Uses the same commission rule as the seller group's visibility, so the seller is
                // editable exactly when the group is shown.
                lkpVendedor.Properties.ReadOnly = ((bsPedido.DataSource as GPedidos).TpedHandle == null || !Convert.ToBoolean((bsPedido.DataSource as GPedidos).TpedHandle.VerificaComissao));
                lkpVendedor.TabStop = !lkpVendedor.Properties.ReadOnly;
                lkpVendedor.Properties.Buttons[0].Enabled = !lkpVendedor.Properties.ReadOnly;
                lkpVendedor.Properties.Buttons[1].Enabled = !lkpVendedor.Properties.ReadOnly;

                // The comparison is exact and case-sensitive. This method only hides or disables
                // these items and never turns them back on.
                if (GlobalUsuario.Usuario.AcessoCamposCustos == "Ocultar")
                {
                    // The index depends on the menu's item order, so reordering cmsItemPedido
                    // changes which entry gets disabled.
                    cmsItemPedido.Items[8].Enabled = false;
                    gridColumnUltimoCusto.Visible = false;
                    gridColumnPercAcrescimoCusto.Visible = false;
                }
            }
        }

        /// <summary>
        /// The key must be a boxed int, because of the direct cast. After loading, fields that are
        /// not data-bound are filled by hand and state snapshots are kept for later steps.
        /// </summary>
        protected override void LoadKey(object value)
        {
            var gPedidos = new EntityManagerBLL().LoadAbortarRegistroNaoExiste<GPedidos>((int)value);

            // Only the first linked web order is checked. When its integration origin contains the
            // marker tested below, the seller lookup is disabled for this record.
            WebPedido uv =
                new EntityManagerBLL()
                    .Consultar<WebPedido>(c => c.GpeHandle == gPedidos.Handle)
                    .FirstOrDefault();

            if (uv != null && uv.OrigemIntegracao.Contains("PlugSales"))
            {
                lkpVendedor.Enabled = false;
            }

            // Keeps the stored Validade before binding, so the original delivery date is still
            // known after the user edits it.
            _bkpDataEntrega = gPedidos.Validade;
            // Setting DataSource binds the bound editors to the loaded entity. The assignments
            // that follow cover values the binding does not show.
            bsPedido.DataSource = gPedidos;

            edtNumero.EditValue = gPedidos.Numero;
            edtNumExterno.EditValue = gPedidos.PedidoExterno;

            // A null Preco shows as "1", the same default setValoresPadroes gives a new order.
            cbbPreco.EditValue = gPedidos.Preco ?? "1";
            _integracao = gPedidos.Integracao;
            lkpHandleIntegracao.Text = _integracao != null ? _integracao.Handle_Empresa : "";

            // TnoHandle is an int, so only a positive value is looked up. The text is in
            // Handle_Descricao form, which Save later splits on '|' to recover the handle.
            if (gPedidos.TnoHandle > 0)
            {
                var tiponota = new TipoNotaBLL().LoadTipoNota(gPedidos.TnoHandle);
                lkpTipoNota.Text = tiponota.Handle_Descricao;
            }

            _itensPedido = new PedidoBLL().ListItensPedido(gPedidos);
            _listpGeraParcelas = new PedidoBLL().ListpGeraParcelas(gPedidos);
            _gpedidosParc = new PedidoBLL().ListPedidosParc(gPedidos);

            // Sellers are loaded by two calls. _gpedidoVendedor is the working list bound to the
            // grid, and _gpedidoVendedorBD is passed next to it to setSalvarListaGpedVendedor in
            // Save as the stored reference.
            _gpedidoVendedor = new PedidoBLL().ListVendedores(gPedidos);
            _gpedidoVendedorBD = new PedidoBLL().ListVendedores(gPedidos);
            // A null result becomes an empty list so the grid and Save still get a list.
            // _gpedidoVendedorBD stays null in that case.
            if (_gpedidoVendedor == null)
                _gpedidoVendedor = new List<GPedidoVendedor>();

            _bkpMotivoBloqueio = gPedidos.MotivoBloqueio;

            // A null list leaves the binding source with its earlier data source.
            if (_listpGeraParcelas != null)
                bsGpedidosParc.DataSource = _listpGeraParcelas;

            if (_itensPedido != null)
                bsItensPed.DataSource = _itensPedido;

            if (_gpedidoVendedor != null)
                bsGPedidoVendedor.DataSource = _gpedidoVendedor;

            // Maps the freight code to the combo position: CIF 0, FOB 1, TER 2, SEF 3. Any other
            // code leaves the current selection unchanged, and the order must match the combo's
            // item list.
            if (gPedidos.Frete == "CIF")
                cbbFrete.SelectedIndex = 0;
            else if (gPedidos.Frete == "FOB")
                cbbFrete.SelectedIndex = 1;
            else if (gPedidos.Frete == "TER")
                cbbFrete.SelectedIndex = 2;
            else if (gPedidos.Frete == "SEF")
                cbbFrete.SelectedIndex = 3;

            // Snapshots of the referenced handles, with 0 standing for a missing reference.
            // FazerLookupTipoPedido uses _HandleTipoPedido to detect a real type change.
            _HandleTipoPedido = (bsPedido.DataSource as GPedidos).TpedHandle != null ? (bsPedido.DataSource as GPedidos).TpedHandle.Handle : 0;
            _HandleCondicao = (bsPedido.DataSource as GPedidos).CndHandle != null ? (bsPedido.DataSource as GPedidos).CndHandle.Handle : 0;
            _HandlePessoa = (bsPedido.DataSource as GPedidos).PesHandle != null ? (bsPedido.DataSource as GPedidos).PesHandle.Handle : 0;
            _HandlePessoaFaturamento = (bsPedido.DataSource as GPedidos).PesHandleFat != null ? (bsPedido.DataSource as GPedidos).PesHandleFat.Handle : 0;
            _Total = (bsPedido.DataSource as GPedidos)._Total;
            _HandleFilial = (bsPedido.DataSource as GPedidos).FilHandle != null ? (bsPedido.DataSource as GPedidos).FilHandle.Handle : 0;
            _HandleVendedor = (bsPedido.DataSource as GPedidos).VenHandle != null ? (bsPedido.DataSource as GPedidos).VenHandle.Handle : 0;

            // edtTotalItens must hold a boxed decimal here, since unboxing fails on null or
            // another numeric type.
            _bkpSubTotal = (decimal)edtTotalItens.EditValue;
            _bkpTotal = _Total;

            // Manager notes appear only when present. This method never hides edtGerenteObs, so a
            // visibility set earlier carries over.
            if (!string.IsNullOrEmpty(gPedidos.GerenteObs))
            {
                edtGerenteObs.Text = gPedidos.GerenteObs;
                edtGerenteObs.Visible = true;
            }
                
            // edtObs6 and the manager notes share the same space: exactly one of them is visible.
            edtObs6.Visible = !edtGerenteObs.Visible;
        }

        /// <summary>
        /// Clears the entity manager first, then asks for confirmation. Declining either prompt
        /// returns false before anything is written.
        /// </summary>
        protected override bool Save()
        {
            new EntityManagerBLL().Clear();

            if (Operation == OperationForm.Insert && !ControlMessage.ShowMessageConfirmation(string.Format("Tudo OK para gravar o Pedido ? \n\n [{0}] Cliente: {1}\n", (bsPedido.DataSource as GPedidos).TpedHandle != null ? (bsPedido.DataSource as GPedidos).TpedHandle.Modelo.Descricao : "", edtPesNome.Text)))
                return false;

            if (Operation == OperationForm.Update && !ControlMessage.ShowMessageConfirmation(string.Format("Confirma alteração do Pedido ? \n[{0}]\n Filial : {1}\n Data : {2}\n Número : {3}", (bsPedido.DataSource as GPedidos).TpedHandle != null ? (bsPedido.DataSource as GPedidos).TpedHandle.Modelo.Descricao : "", lkpFilial.Text, edtData.Text, (bsPedido.DataSource as GPedidos).Handle)))
                return false;

            (bsPedido.DataSource as GPedidos).Data = edtData.Text == "" ? null : (bsPedido.DataSource as GPedidos).Data = DateTimeUtil.RemoveHoras(edtData.DateTime);

            (bsPedido.DataSource as GPedidos).Validade = edtDtEntrega.Text == "" ? null : (bsPedido.DataSource as GPedidos).Validade = DateTimeUtil.RemoveHoras(edtDtEntrega.DateTime);


            (bsPedido.DataSource as GPedidos).Preco = cbbPreco.EditValue == null ? null : cbbPreco.EditValue.ToString();
            (bsPedido.DataSource as GPedidos).Numero = string.IsNullOrEmpty(edtNumero.Text) ? (int?)null : Convert.ToInt32(edtNumero.Text);
            (bsPedido.DataSource as GPedidos).PedidoExterno = edtNumExterno.Text;
            (bsPedido.DataSource as GPedidos).Integracao = _integracao;

            // Takes the handle from the text before the first '|'; for example "12|Venda" gives
            // TnoHandle 12. Convert.ToInt32 throws if that part is not numeric, and empty text
            // leaves TnoHandle unchanged.
            if (!string.IsNullOrEmpty(lkpTipoNota.Text))
            {
                string[] text = lkpTipoNota.Text.Split('|');
                (bsPedido.DataSource as GPedidos).TnoHandle = !string.IsNullOrEmpty(lkpTipoNota.Text) ? Convert.ToInt32(text[0]) : 0;
            }

            // Derived order and item fields are recalculated from the current items before any
            // list or the order itself is saved.
            new PedidoBLL().setAtualizarCamposNaoEditaveis(bsPedido.DataSource as GPedidos, new PedidoBLL().getTotalQtdContratada(_itensPedido));
            new PedidoBLL().setAtualizarCamposNaoEditaveisItens(bsPedido.DataSource as GPedidos, _itensPedido);

            // Installments are saved before the order row. A false result ends Save with false
            // before the insert or update below.
            if (!PedidoBLL.setSalvarListaParcelas(bsPedido.DataSource as GPedidos, _listpGeraParcelas, _gpedidosParc))
            {
                return false;
            }

            // Sellers are saved with the working list and the stored reference. A false result
            // also stops Save before the order row is written.
            if (!new PedidoBLL().setSalvarListaGpedVendedor(bsPedido.DataSource as GPedidos, _gpedidoVendedor, _gpedidoVendedorBD))
                return false;

            // Handle 0 marks an order not yet stored, which goes through setIncluirPedido. A
            // stored order gets the change user, the date without time (AData) and the time
            // without date (AHora) before it is updated.
            if ((bsPedido.DataSource as GPedidos).Handle == 0)
            {
                setIncluirPedido(false);
            }
            else
            {
                (bsPedido.DataSource as GPedidos).AUsu = GlobalUsuario.Usuario.Login;
                (bsPedido.DataSource as GPedidos).AData = DateTimeUtil.RemoveHoras(DateTime.Now);
                (bsPedido.DataSource as GPedidos).AHora = DateTimeUtil.RemoveData(DateTime.Now);

                new EntityManagerBLL().UpdateAutoTransaction(bsPedido.DataSource as GPedidos, (bsPedido.DataSource as GPedidos).Handle);
            }

            // With UTILIZA_ANOMALIA set to SIM, anomaly generation runs instead of the status
            // refresh; exactly one of the two runs. Both need the order's handle, so they come
            // after the insert or update.
            if (_paramUtilizaAnomalia == "SIM")
                new PedidoBLL().GerarAnomalias((bsPedido.DataSource as GPedidos).Handle);
            else
                setAtualizarStatusPedido();

            // An order that was inactive is made active again once it has been saved.
            if ((bsPedido.DataSource as GPedidos).Inativo == true)
                new PedidoBLL().setarPedidoAtivo((bsPedido.DataSource as GPedidos).Handle);

            // TpedHandle must be set at this point, because it is dereferenced without a null
            // check. Only the value 1 triggers the commission update.
            if (((bsPedido.DataSource as GPedidos).TpedHandle).VerificaComissao == 1)
                new PedidoBLL().setAtualizarComissao((bsPedido.DataSource as GPedidos).Handle);

            // Refreshes the subtotal snapshot so it matches what was just saved.
            _bkpSubTotal = (decimal)edtTotalItens.EditValue;

            // The grade report prints only for a new order, and only when IMPRIME_RELATORIO_GRADE
            // is SIM.
            if (Operation == OperationForm.Insert && _paramImprimeRelatorioGrade == "SIM")
                ExecutarRelatorioGradePedido((bsPedido.DataSource as GPedidos).Handle);

            return true;
        }

        /// <summary>
        /// Returns the saved order's handle as the record key. For a new order this is the handle
        /// assigned during Save.
        /// </summary>
        protected override object AfterPersist()
        {
            return (bsPedido.DataSource as GPedidos).Handle;
        }

        /// <summary>
        /// Rebuilds the installment list from edtTotal, which must hold a decimal, and refreshes
        /// the installment grid to match.
        /// </summary>
        private void AtualizarParcela()
        {
            _listpGeraParcelas = new p_Gera_ParcelasBLL().setAtualizarListaParcelas(_listpGeraParcelas, (decimal)edtTotal.EditValue, 0);
            AtualizarGridParcelas();
        }

        /// <summary>
        /// Fills a new order with defaults: the configured branch, today's date without time for
        /// issue and validity, the creating user, CIF freight and price "1". It also reads the
        /// form's parameters. A price table is set only when the configured TabHandle is positive.
        /// </summary>
        private void setValoresPadroes()
        {
            (bsPedido.DataSource as GPedidos).FilHandle = GlobalConfig.Config.FilHandle;

            if (GlobalConfig.Config.TabHandle > 0)
                (bsPedido.DataSource as GPedidos).TabHandle = new TabelasBLL().GetTabelaPorHandle(GlobalConfig.Config.TabHandle);

            (bsPedido.DataSource as GPedidos).Data = DateTimeUtil.RemoveHoras(DateTime.Now);
            (bsPedido.DataSource as GPedidos).Validade = DateTimeUtil.RemoveHoras(DateTime.Now);
            (bsPedido.DataSource as GPedidos).IUsu = GlobalUsuario.Usuario.Login;
            (bsPedido.DataSource as GPedidos).Frete = "CIF";
            (bsPedido.DataSource as GPedidos).Preco = "1";
            (bsPedido.DataSource as GPedidos).GrgHandle = GlobalConfig.Config.FilHandle.GrgHandle;
            // Most parameters are upper-cased, so their "SIM" checks ignore case.
            // DADOS_VEICULO_PEDIDO and TIPO_VALIDACAO_PEDIDO_COMPRA are kept as stored, so
            // comparisons against them are case-sensitive. A field that is still null never equals
            // "SIM", so its option counts as off.
            _paramHabilitarEquipamento = new ParametrosBLL().getValorParametro("PEDIDO", "HABILITAR_EQUIPAMENTO").ToUpper();
            _paramHabilitarDescMO = new ParametrosBLL().getValorParametro("PEDIDO", "LABEL_MO").ToUpper();
            _paramHabilitarDadosVeiculo = new ParametrosBLL().getValorParametro("PEDIDO", "DADOS_VEICULO_PEDIDO");
            _paramValidarPendenciasPessoa = new ParametrosBLL().getValorParametro("SISTEMA", "VALIDAR_PENDENCIAS_PESSOA").ToUpper();
            _paramEquipararValorItensPed = new ParametrosBLL().getValorParametro("PEDIDO", "EQUIPARAR_VALOR_ITENS_PED").ToUpper();
            _paramSeqGPedExterno = new ParametrosBLL().getValorParametro("FATURAMENTO", "SEQ_GPEDIDOS_EXTERNO").ToUpper();
            _paramCalculoImpostoPedido = new ParametrosBLL().getValorParametro("PEDIDO", "CALCULA_IMPOSTO_PEDIDO").ToUpper();
            _paramImprimeRelatorioGrade = new ParametrosBLL().getValorParametro("PEDIDO", "IMPRIME_RELATORIO_GRADE").ToUpper();
            _paramTipoValidacaoPedidoCompra = new ParametrosBLL().getValorParametro("PEDIDO", "TIPO_VALIDACAO_PEDIDO_COMPRA");
            _paramUtilizaCodAutomaticoPedido = new ParametrosBLL().getValorParametro("PEDIDO", "UTILIZA_COD_AUTOMATICO_PEDIDO").ToUpper();
            _paramUtilizaAnomalia = new ParametrosBLL().getValorParametro("PEDIDO", "UTILIZA_ANOMALIA").ToUpper();
        }

        /// <summary>
        /// Only button index 1 of the equipment lookup is switched; the other buttons keep their
        /// designer state.
        /// </summary>
        private void HabilitarEquipamento()
        {
            if (_paramHabilitarEquipamento == "SIM")
            {
                lkpEquipamento.Properties.Buttons[1].Enabled = true;
                lkpEquipamento.Properties.ReadOnly = false;
                lkpEquipamento.TabStop = true;
            }
            else
            {
                lkpEquipamento.Properties.Buttons[1].Enabled = false;
                lkpEquipamento.Properties.ReadOnly = true;
                lkpEquipamento.TabStop = false;
            }
        }

        /// <summary>
        /// Vehicle and plate are unlocked together. HabilitarDadosVeiculo compares against the raw,
        /// not upper-cased, parameter value.
        /// </summary>
        private void HabilitarDadosVeiculo()
        {
            if (_paramHabilitarDadosVeiculo == "SIM")
            {
                edtVeiculo.Properties.ReadOnly = false;
                edtVeiculo.TabStop = true;
                edtPlaca.Properties.ReadOnly = false;
                edtPlaca.TabStop = true;

            }
            else
            {
                edtVeiculo.Properties.ReadOnly= true;
                edtVeiculo.TabStop = false;
                edtPlaca.Properties.ReadOnly = true;
                edtPlaca.TabStop = false;
            }
        }

        /// <summary>
        /// Renames the label only when LABEL_MO is SIM; otherwise the designer text stays.
        /// </summary>
        private void HabilitarDescricaoMO()
        {
            if (_paramHabilitarDescMO == "SIM")
                lblValorOutros.Text = "MO : ";
        }

        /// <summary>
        /// Applies the chosen type's defaults only when the type differs from the current one.
        /// Choosing the same type again changes nothing but the remembered handle and the text. The
        /// refresh calls run after TpedHandle is assigned, because AtualizarCentroCusto
        /// dereferences it without a null check.
        /// </summary>
        private void FazerLookupTipoPedido(Tipopedido tipoPedido)
        {
            if (tipoPedido != null && tipoPedido.Handle != _HandleTipoPedido)
            {
                (bsPedido.DataSource as GPedidos).TpedHandle = tipoPedido;
                (bsPedido.DataSource as GPedidos).Modelo = tipoPedido.Modelo;
                (bsPedido.DataSource as GPedidos).TnoHandle = tipoPedido.TnoHandle != null ? tipoPedido.TnoHandle.Handle : 0;
                // A type without a note type clears the text and sets TnoHandle to 0.
                lkpTipoNota.Text = tipoPedido.TnoHandle != null ? tipoPedido.TnoHandle.Handle_Descricao : "";
                // The price table is replaced only when the type defines one; otherwise the order
                // keeps its current table.
                if (tipoPedido.TabHandle != null)
                {
                    (bsPedido.DataSource as GPedidos).TabHandle = tipoPedido.TabHandle;
                    lkpTabela.Text = tipoPedido.TabHandle.Handle_Descricao;
                }
                (bsPedido.DataSource as GPedidos).Preco = tipoPedido.Preco;
                cbbPreco.Text = (bsPedido.DataSource as GPedidos).Preco;
                (bsPedido.DataSource as GPedidos).Frete = tipoPedido.Frete;
                cbbFrete.Text = (bsPedido.DataSource as GPedidos).Frete;
                (bsPedido.DataSource as GPedidos).IndicadorPresenca = tipoPedido.IndicadorPresenca;
                // The displayed presence text comes from the NFE_indPres list, keyed by the type's
                // value as a string.
                lkpIndicadorPresenca.Text = new FuncoesBLL().getDescricaoTradeListas("NFE_indPres", tipoPedido.IndicadorPresenca.ToString());
                lkpIndicadorPresenca.CancelPopup();

                AtualizarCondicao();
                AtualizarCentroCusto();
                AtualizarVendedor();
                AtualizarLayoutTipoPedido();
                AtualizarLayoutCondicao();
            }

            // Records the handle even when nothing changed, or 0 for a null type. The lookup text
            // is rewritten only for a non-null type.
            _HandleTipoPedido = tipoPedido != null ? tipoPedido.Handle : 0;
            if (tipoPedido != null)
                lkpTipoPedido.Text = tipoPedido.Handle_Descricao;
        }

        /// <summary>
        /// Runs after the form is shown. For a new order it fixes the lot when one was passed in
        /// and fills the external and internal numbers from sequences when their parameters are
        /// SIM.
        /// </summary>
        private void FormManPedido_Shown(object sender, EventArgs e)
        {
            AtualizarLayout();

            if (Operation == OperationForm.Insert)
            {
                if (_handleLote > 0)
                {
                    // The lot is locked in (read-only, no search button, no tab stop) so the order
                    // stays in the lot it was opened for.
                    PedidosLote pedidosLote = new PedidoBLL().LoadPedidosLote(_handleLote);
                    (bsPedido.DataSource as GPedidos).PedlHandle = pedidosLote;
                    lkpLote.Text = pedidosLote.Handle_Descricao;
                    lkpLote.Properties.ReadOnly = true;
                    lkpLote.Properties.Buttons[1].Enabled = false;
                    lkpLote.TabStop = false;
                }

                if (_paramSeqGPedExterno == "SIM")
                {
                    edtNumExterno.EditValue = new PedidoBLL().GetUltimoCodExterno();
                    (bsPedido.DataSource as GPedidos).PedidoExterno = edtNumExterno.EditValue.ToString();
                }

                if (_paramUtilizaCodAutomaticoPedido == "SIM")
                {
                    // The number comes from the COD_PEDIDO counter and is copied onto the entity
                    // as an int.
                    edtNumero.EditValue = new HandleBLL().GeraHandleSemBase("COD_PEDIDO");
                    (bsPedido.DataSource as GPedidos).Numero = Convert.ToInt32(edtNumero.EditValue);
                }
            }

            // Billing address lookups stay disabled until a billing person is chosen.
            if (lkpFatPessoa.EditValue == null)
            {
                lkpEndFatCobranca.Enabled = false;
                lkpEndFatEntrega.Enabled = false;
                lkpEndFatFaturamento.Enabled = false;
            }

            if (lkpFilial.CanFocus)
                lkpFilial.Focus();
        }

        /// <summary>
        /// When the type uses conditions, the person's condition takes priority over the type's,
        /// and null when neither has one. For example, with current condition 3, the person's
        /// condition 5 and two existing installments, the user is asked; declining keeps condition
        /// 3 and the installments. Without a prompt, the new condition, even null, is applied and
        /// installments are rebuilt.
        /// </summary>
        public void AtualizarCondicao()
        {
            if ((bsPedido.DataSource as GPedidos).TpedHandle != null
                && Convert.ToBoolean((bsPedido.DataSource as GPedidos).TpedHandle.Condicao))
            {
                var cndAtual = (bsPedido.DataSource as GPedidos).CndHandle;
                Condicoes cndNova = null;

                if ((bsPedido.DataSource as GPedidos).PesHandle != null
                    && (bsPedido.DataSource as GPedidos).PesHandle.CndHandle != null)
                    cndNova = (bsPedido.DataSource as GPedidos).PesHandle.CndHandle;
                else if ((bsPedido.DataSource as GPedidos).TpedHandle.CndHandle != null)
                    cndNova = (bsPedido.DataSource as GPedidos).TpedHandle.CndHandle;

                if (_listpGeraParcelas != null && _listpGeraParcelas.Count > 0 && cndAtual != null && cndNova != null && cndAtual.Handle != cndNova.Handle)
                {
                    // The prompt defaults to No, so simply confirming the dialog keeps the current
                    // condition.
                    if (ControlMessage.ShowMessageConfirmationDefaultNo("Deseja trocar a Condição Atual e atualizar as parcelas para a Nova Condição ?\n\nCondição Atual = " + cndAtual.Handle_Descricao + "\nNova Condição = " + (cndNova != null ? cndNova.Handle_Descricao : "")))
                    {
                        (bsPedido.DataSource as GPedidos).CndHandle = cndNova;
                        lkpCondicao.Text = cndNova != null ? cndNova.Handle_Descricao : "";
                        lkpCondicao.CancelPopup();

                        setListaParcelas();
                    }
                }
                else
                {
                    (bsPedido.DataSource as GPedidos).CndHandle = cndNova;
                    lkpCondicao.Text = cndNova != null ? cndNova.Handle_Descricao : "";
                    lkpCondicao.CancelPopup();

                    setListaParcelas();
                }
            }
            else
            {
                (bsPedido.DataSource as GPedidos).CndHandle = null;
                lkpCondicao.EditValue = null;
                // A type without conditions drops the installment list entirely, and the grid is
                // refreshed to show it empty.
                _listpGeraParcelas = null;

                AtualizarGridParcelas();
            }
        }

        /// <summary>
        /// TpedHandle must be non-null here, because it is dereferenced directly. The cost centre
        /// always follows the type, and is cleared when the type has none.
        /// </summary>
        public void AtualizarCentroCusto()
        {
            if ((bsPedido.DataSource as GPedidos).TpedHandle.LgCcHandle != null)
            {
                (bsPedido.DataSource as GPedidos).LgCcHandle = (bsPedido.DataSource as GPedidos).TpedHandle.LgCcHandle;
                lkpCentroCusto.Text = (bsPedido.DataSource as GPedidos).LgCcHandle.Codigo_Descricao;
                lkpCentroCusto.CancelPopup();
            }
            else
            {
                (bsPedido.DataSource as GPedidos).LgCcHandle = null;
                lkpCentroCusto.EditValue = null;
            }
        }

        /// <summary>
        /// The seller is cleared only when a type is set and does not check commission. With no
        /// type, the current seller is kept.
        /// </summary>
        public void AtualizarVendedor()
        {
            if ((bsPedido.DataSource as GPedidos).TpedHandle != null && !Convert.ToBoolean((bsPedido.DataSource as GPedidos).TpedHandle.VerificaComissao))
            {
                (bsPedido.DataSource as GPedidos).VenHandle = null;
                lkpVendedor.EditValue = null;
            }
        }

        /// <summary>
        /// Acts only when the lookup is enabled and editable. It resolves the typed text to a
        /// carrier and stores it on the order, with empty text when nothing matches.
        /// </summary>
        private void lkpPortador_Validated(object sender, EventArgs e)
        {
            if (lkpPortador.Enabled && lkpPortador.Properties.ReadOnly == false)
            {
                Portadores portadores = new Zalneren.Forms.Util.LookupPortadores().LookupPortadoresHandleNome<Portadores>(lkpPortador, "Handle_Nome");
                (bsPedido.DataSource as GPedidos).PorHandle = portadores;
                lkpPortador.Text = portadores != null ? portadores.Handle_Nome : "";
            }
        }

        /// <summary>
        /// Same pattern for the price table: a text that does not resolve sets TabHandle to null
        /// and clears the lookup text.
        /// </summary>
        private void lkpTabela_Validated(object sender, EventArgs e)
        {
            if (lkpTabela.Enabled && lkpTabela.Properties.ReadOnly == false)
            {
                Tabelas tabelas = Zalneren.Forms.Util.LookupTabelas.Lookup<Tabelas>(lkpTabela, "Handle_Descricao");
                (bsPedido.DataSource as GPedidos).TabHandle = tabelas;
                lkpTabela.Text = tabelas != null ? tabelas.Handle_Descricao : "";
            }
        }
    }
}
