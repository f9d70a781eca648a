/*
 * A form for paying commissions. The user picks a vendor, a branch and a date range, and the form
 * loads the matching commission rows from PagamentoComissaoBll into a grid. The user then ticks
 * the rows to pay, fills in document type, condition, bank, carrier, date and due date, and
 * generates the payment. Each lookup combo box has a Plus button that opens a search dialog, and a
 * Leave handler that resolves the typed text to an entity and rewrites the text in its display
 * form. The grid's custom footer summary keeps a signed total of the ticked rows in
 * valorTotalComissoesSelecionadas, which is later sent to GerarPagamento. The search must run
 * first, because listaPagamentoComissao feeds both the grid and the rows sent for payment.
 */
#region

using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Zalneren.BLL.PagamentoComissao;
using Zalneren.Component.Infra.Util;
using Zalneren.Entity;
using Zalneren.Entity.DTO.PagamentoComissao;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Util;

#endregion

namespace Zalneren.Forms.Forms.Rotina
{
    /// <summary>
    /// Formulário de pagamento de comissão
    /// </summary>
    public class FormRotPagamentoComissao : FormBase
    {
        #region CostumFields
        /// <summary>
        /// Bll de PagamentoComissao
        /// </summary>
        private PagamentoComissaoBll _pagamentoComissaoBll { get; set; }

        /// <summary>
        /// Lista com as comissões 
        /// </summary>
        IList<PagamentoComissaoDto> listaPagamentoComissao;

        /// <summary>
        /// Valor em decimal que guarda a soma de todas as comissões selecionadas
        /// </summary>
        decimal valorTotalComissoesSelecionadas = 0;
        #endregion
        #region constructors
        /// <summary>
        /// Construtor da classe, inicializa os controles na tela
        /// </summary>
        public FormRotPagamentoComissao()
        {
            InitializeComponent();
            // A single BLL instance is created per form and shared by the search, validation and
            // payment steps.
            _pagamentoComissaoBll = new PagamentoComissaoBll();
        }
        #endregion
        #region methods
        /// <summary>
        /// Busca o vendedor na caixa de texto
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lkpVendedor_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Only the Plus button, bound to F5 in the designer, opens the search; the Combo
            // dropdown button does nothing here.
            if (e.Button.Kind != ButtonPredefines.Plus) return;
            using (FormPesVendedor f = new FormPesVendedor())
            {
                f.ShowDialog();
                // When f.donotlookup is true, the dialog's selection is ignored and result stays
                // null, so the editor text is left unchanged.
                var result = f.donotlookup ? null : f.GetValueSelectedByFieldName("nome");
                if (result != null) lkpVendedor.Text = result.ToString();
            }
            // Focus goes back to the editor after the dialog, so the Leave handler runs when the
            // user moves on and resolves the picked name.
            lkpVendedor.Focus();
        }

        /// <summary>
        /// Popula a descrição do vendedor na caixa de texto
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lkpVendedor_Leave(object sender, EventArgs e)
        {
            // Resolution is skipped when the editor is disabled or read-only.
            if (lkpVendedor.Enabled && !lkpVendedor.Properties.ReadOnly)
            {
                var vendedor = LookupVendedor.LookupVendedorPorHandleNome<Vendedores>(lkpVendedor, "Handle_Nome");
                // Text that matches no vendor is cleared; a match is rewritten to its Handle_Nome
                // form.
                lkpVendedor.Text = (vendedor != null) ? vendedor.Handle_Nome : "";
            }
        }

        /// <summary>
        /// Busca a filial na caixa de texto
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lkpFilial_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Plus)
            {
                using (FormPesFiliais f = new FormPesFiliais())
                {
                    f.ShowDialog();
                    // The branch dialog returns the "handle" field, not a name; lkpFilial_Leave
                    // then resolves that value through LookupFilialGeral.
                    var result = f.donotlookup ? null : f.GetValueSelectedByFieldName("handle");
                    if (result != null) lkpFilial.Text = result.ToString();
                }
                lkpFilial.Focus();
            }
        }

        /// <summary>
        /// Popula a descrição da filial na caixa de texto
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lkpFilial_Leave(object sender, EventArgs e)
        {
            if (lkpFilial.Enabled && !lkpFilial.Properties.ReadOnly)
            {
                var filial = LookupFilial.LookupFilialGeral<SigFiliais>(lkpFilial, "HandleNome");
                // As with the vendor editor, text that matches no branch is cleared and a match
                // becomes its HandleNome.
                lkpFilial.Text = (filial != null) ? filial.HandleNome : "";
            }
        }

        /// <summary>
        /// Efetua a pesquisa no banco e traz as comissões do vendedor/filial e período informados pelo usuário
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPesquisarComissao_Click(object sender, EventArgs e)
        {
            //Pega o vendedor na textbox
            var vendedor = LookupVendedor.LookupVendedorPorHandleNome<Vendedores>(lkpVendedor, "Handle_Nome");
            //Pega a filial na textbox
            var filial = LookupFilial.LookupFilialGeral<SigFiliais>(lkpFilial, "HandleNome");
            //Pega o período de pesquisa inicial
            DateTime? dataInicio = null;
            // An empty date editor gives a null date; ValidarPesquisa decides whether a missing
            // start or end date is acceptable.
            if (edtDataInicial.EditValue != null) dataInicio = Convert.ToDateTime(edtDataInicial.EditValue);
            //Pega o período de pesquisa final
            DateTime? dataFim = null;
            if (edtDataFinal.EditValue != null) dataFim = Convert.ToDateTime(edtDataFinal.EditValue);            
            // vendedor.Handle and filial.Handle are read only after ValidarPesquisa returns true;
            // on false, the grid and listaPagamentoComissao keep the previous search. The new list
            // replaces listaPagamentoComissao, which btnConfirmar_Click later filters for payment.
            // The binding source is set to null before the list is assigned, so the grid rebinds
            // to the new list.
            try
            {
                //Valida se foi informado o vendedor/filial e o período
                if (!_pagamentoComissaoBll.ValidarPesquisa(vendedor, filial, dataInicio, dataFim)) return;
                //Chama o método que pesquisa as comissões baseadas nos filtros
                listaPagamentoComissao = _pagamentoComissaoBll.GetLista(vendedor.Handle, filial.Handle, dataInicio, dataFim);
                //Seta datasource como null, para nao acumular nas pesquisas seguidas
                bsComissao.DataSource = null;
                //Inclui a lista no binding source para mostrar na tela
                bsComissao.DataSource = listaPagamentoComissao;
                // An empty result still replaces the grid contents, so the grid is blank when this
                // warning appears.
                if (!listaPagamentoComissao.Any())
                    //Se nao encontrou comissoes, joga mensagem de aviso
                    MessageBox.Show("Não foi encontrado comissões a serem pagas. Verifique o filtro.", "Aviso",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            catch (Exception ex)
            {
                // Exceptions from validation, the query or the binding are shown as an error
                // message, and the form stays open.
                MessageBox.Show(MessageException.Tratar(ex), "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Fecha o formulário
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Builds the Valor footer as a signed sum over ticked rows only. Start resets the field,
        /// Calculate visits each row, and Finalize publishes the result. The field keeps the last
        /// computed total, and btnConfirmar_Click sends that total to GerarPagamento, so the footer
        /// must be recomputed after every change to the marks.
        /// </summary>
        private void gridViewComissao_CustomSummaryCalculate(object sender, CustomSummaryEventArgs e)
        {
            GridColumnSummaryItem item = e.Item as GridColumnSummaryItem;
            GridView view = sender as GridView;
            // Other summary items are ignored; the designer defines the custom summary only on the
            // Valor column.
            if (Equals("Valor", item.FieldName))
            {
                if (e.SummaryProcess == CustomSummaryProcess.Start)
                    valorTotalComissoesSelecionadas = 0;
                if (e.SummaryProcess == CustomSummaryProcess.Calculate)
                {
                    // Selection is stored as the strings "SIM" and "NÃO" (the checkbox's
                    // ValueChecked and ValueUnchecked), so it is compared as text; any other value
                    // counts as not ticked.
                    bool selecionado = Convert.ToString(view.GetRowCellValue(e.RowHandle, "Selecionado")) == "SIM";
                    if (selecionado)
                    {
                        bool eDevolucaoComissao = Convert.ToString(view.GetRowCellValue(e.RowHandle, "EntSai")) == "E";

                        // Rows with EntSai "E" add their Valor and every other row subtracts it.
                        // Example: ticked rows E 100.00 and S 30.00 give 0 + 100.00 − 30.00 =
                        // 70.00 in the footer.
                        if (eDevolucaoComissao)
                            valorTotalComissoesSelecionadas += (decimal)Convert.ToDecimal(view.GetRowCellValue(e.RowHandle, "Valor"));
                        else
                            valorTotalComissoesSelecionadas -= (decimal)Convert.ToDecimal(view.GetRowCellValue(e.RowHandle, "Valor"));
                    }
                }

                // Only the Finalize step writes e.TotalValue; the Start and Calculate steps just
                // update the field.
                if (e.SummaryProcess == CustomSummaryProcess.Finalize)
                    e.TotalValue = valorTotalComissoesSelecionadas;
            }
        }

        /// <summary>
        /// Inicializa o processamento dos outputs do resumo (o rodapé do grid)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkSelecionado_EditValueChanged(object sender, EventArgs e)
        {
            // PostEditor pushes the new checkbox value into the row first; otherwise
            // UpdateTotalSummary would read the cell's previous value and the footer would be one
            // click behind.
            gridViewComissao.PostEditor(); //envia as modificações para a fonte de dados
            gridViewComissao.UpdateTotalSummary(); //calcula o valor dos itens de sumário totais do rodapé do grid
        }

        /// <summary>
        /// Função que marca e desmarca os registros de acordo com o valor do parametro marcar
        /// </summary>
        /// <param name="marcar"></param>
        private void MarcarRegistros(bool marcar)
        {
            // ColumnByFieldName returns null when no column is bound to Selecionado; the method
            // then shows an error and returns without changing any row or the total.
            var colSelecao = gridViewComissao.Columns.ColumnByFieldName("Selecionado");

            if (colSelecao == null)
            {
                ControlMessage.ShowMessageError("Não foi encontrada a coluna que marca os registros a processar.\n" + "Tente restaurar as configurações do grid."); return;
            }

            // Row handles 0 to DataRowCount − 1 are the view's data rows, so each row the view
            // currently holds gets the same "SIM" or "NÃO" string the checkbox would store.
            for (int index = 0; index < gridViewComissao.DataRowCount; index++)
            {
                object valor = marcar ? "SIM" : "NÃO";
                gridViewComissao.SetRowCellValue(index, colSelecao, valor);
            }

            // After the batch, the footer is recomputed once, so valorTotalComissoesSelecionadas
            // matches the new marks.
            gridViewComissao.PostEditor();
            gridViewComissao.UpdateTotalSummary();
        }

        /// <summary>
        /// Evento que marca todos os registros do grid como selecionados
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnTodos_Click(object sender, EventArgs e)
        {
            MarcarRegistros(true);
        }

        /// <summary>
        /// Evento que desmarca todos os registros do grid como nao selecionados
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnNenhum_Click(object sender, EventArgs e)
        {
            MarcarRegistros(false);
        }

        /// <summary>
        /// Buscar oo tipo de documento na textbox
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lkpTipoDoc_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Plus)
            {
                using (FormPesTipoDocumento f = new FormPesTipoDocumento())
                {
                    f.ShowDialog();
                    // The document type dialog returns "descricao"; lkpTipoDoc_Leave resolves it
                    // and also fills in the bank and carrier.
                    var result = f.donotlookup ? null : f.GetValueSelectedByFieldName("descricao");
                    if (result != null) lkpTipoDoc.Text = (result != null) ? result.ToString() : "";
                }
                lkpTipoDoc.Focus();
            }
        }

        /// <summary>
        /// Popula descriçao do tipo de docuemnto
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lkpTipoDoc_Leave(object sender, EventArgs e)
        {
            if (lkpTipoDoc.Enabled && !lkpTipoDoc.Properties.ReadOnly)
            {
                var tipoDocumento = new LookupTipoDocumento().LookupTipoDocumentoHandleDescricao<TipoDocumento>(lkpTipoDoc, "Handle_Descricao");
                // Only a match changes anything. Its Handle_Descricao replaces the text, and its
                // default bank and carrier overwrite lkpBanco and lkpPortador, each cleared when
                // the document type has none. Text that matches nothing leaves all three editors
                // as they were.
                if (tipoDocumento != null)
                {
                    lkpTipoDoc.Text = tipoDocumento.Handle_Descricao;
                    lkpBanco.Text = (tipoDocumento.BanHandle != null) ? tipoDocumento.BanHandle.Handle_Nome : "";
                    // The bank and carrier Leave handlers are called directly, so the new texts
                    // are resolved without the user visiting those fields; both handlers ignore
                    // sender and e.
                    lkpBanco_Leave(sender, e);
                    lkpPortador.Text = (tipoDocumento.PorHandle != null) ? tipoDocumento.PorHandle.Handle_Nome : "";
                    lkpPortador_Leave(sender, e);

                }
            }
        }

        /// <summary>
        /// Busca a condição de pagamento na textbox
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lkpCondicao_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Plus)
            {
                using (FormPesCondicoes f = new FormPesCondicoes())
                {
                    f.ShowDialog();
                    // Like the branch dialog, the condition dialog returns the "handle" field.
                    var result = f.donotlookup ? null : f.GetValueSelectedByFieldName("handle");
                    if (result != null) lkpCondicao.Text = result.ToString();
                }
                lkpCondicao.Focus();
            }
            // The Delete button, bound to the Del key, exists only on the condition editor and
            // clears its value to null.
            if (e.Button.Kind == ButtonPredefines.Delete)
                lkpCondicao.EditValue = null;
        }

        /// <summary>
        /// Completa o campo de descrição da condição de pagamento
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lkpCondicao_Leave(object sender, EventArgs e)
        {
            if (lkpCondicao.Enabled && !lkpCondicao.Properties.ReadOnly)
            {
                // An empty text sets EditValue to null without a lookup; a non-empty text is
                // resolved to its Handle_Descricao, or cleared when nothing matches.
                if (!string.IsNullOrEmpty(lkpCondicao.Text))
                {
                    var objeto = LookupCondicoes.LookupCondicoesHandleDescricao<Condicoes>(lkpCondicao, "Handle_Descricao");
                    lkpCondicao.Text = (objeto != null) ? objeto.Handle_Descricao : "";
                }
                else
                    lkpCondicao.EditValue = null;
            }
        }

        /// <summary>
        /// Busca o banco na caixa de texto
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lkpBanco_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Plus)
            {
                using (FormPesBancos f = new FormPesBancos())
                {
                    f.ShowDialog();
                    // The bank dialog returns the "nome" field, which lkpBanco_Leave then
                    // resolves.
                    var result = f.donotlookup ? null : f.GetValueSelectedByFieldName("nome");
                    if (result != null) lkpBanco.Text = (result != null) ? result.ToString() : "";
                }
                lkpBanco.Focus();
            }
        }

        /// <summary>
        /// Popula a descrição do banco na caixa de texto
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lkpBanco_Leave(object sender, EventArgs e)
        {
            if (lkpBanco.Enabled && !lkpBanco.Properties.ReadOnly)
            {
                var banco = new LookupBancos().LookupBancosHandleNome<Bancos>(lkpBanco, "Handle_Nome");
                // Text that matches no bank is cleared; a match becomes its Handle_Nome.
                lkpBanco.Text = (banco != null) ? banco.Handle_Nome : "";
            }
        }

        /// <summary>
        /// Busca o portador na caixa de texto
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lkpPortador_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Plus)
            {
                using (FormPesPortador f = new FormPesPortador())
                {
                    f.ShowDialog();
                    // The carrier dialog also returns "nome", which lkpPortador_Leave resolves.
                    var result = f.donotlookup ? null : f.GetValueSelectedByFieldName("nome");
                    if (result != null) lkpPortador.Text = (result != null) ? result.ToString() : "";
                }
                lkpPortador.Focus();
            }
        }

        /// <summary>
        /// Popula a descrição do portador na caixa de texto
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lkpPortador_Leave(object sender, EventArgs e)
        {
            if (lkpPortador.Enabled && !lkpPortador.Properties.ReadOnly)
            {
                var portador = new LookupPortadores().LookupPortadoresHandleNome<Portadores>(lkpPortador, "Handle_Nome");
                // Text that matches no carrier is cleared; a match becomes its Handle_Nome.
                lkpPortador.Text = (portador != null) ? portador.Handle_Nome : "";
            }
        }

        /// <summary>
        /// Retorna a qtde de registros que estao marcados como SIM na coluna seleção
        /// </summary>
        /// <returns></returns>
        private int getQtdRegistrosSelecionados()
        {
            var totalSelecionado = 0;
            // Returns 0 when no search has run or the last search found nothing, before any grid
            // access.
            if (listaPagamentoComissao == null || !(listaPagamentoComissao.Count > 0)) return totalSelecionado;
            // CloseEditor commits a checkbox edit still in progress, so a row ticked just before
            // clicking Gerar Pagamento is counted.
            gridViewComissao.CloseEditor();

            var colSelecao = gridViewComissao.Columns.ColumnByFieldName("Selecionado");
            // Counts the view's data rows whose Selecionado text is "SIM"; null cells and "NÃO"
            // are skipped. Example: three rows marked SIM, NÃO, SIM give 2.
            for (int index = 0; index < gridViewComissao.DataRowCount; index++)
            {
                object valor = gridViewComissao.GetRowCellValue(index, colSelecao);
                if (valor != null && Convert.ToString(valor) == "SIM") totalSelecionado += 1;
            }
            return totalSelecionado;
        }

        /// <summary>
        /// Evento que gera o pagamento da comissao
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnConfirmar_Click(object sender, EventArgs e)
        {
            // The count comes from the grid rows, while the rows sent for payment come from
            // filtering listaPagamentoComissao. Both read the same marks because the grid is bound
            // to that list through bsComissao.
            var qtdRegistrosSelecionados = getQtdRegistrosSelecionados();
            // Every entity is resolved again from the current editor texts at confirm time; any
            // that fail to resolve are passed to ValidarPagamento as null.
            var tipoDocumento = new LookupTipoDocumento().LookupTipoDocumentoHandleDescricao<TipoDocumento>(lkpTipoDoc, "Handle_Descricao");
            var condicao = LookupCondicoes.LookupCondicoesHandleDescricao<Condicoes>(lkpCondicao, "Handle_Descricao");
            var banco = new LookupBancos().LookupBancosHandleNome<Bancos>(lkpBanco, "Handle_Nome");
            var portador = new LookupPortadores().LookupPortadoresHandleNome<Portadores>(lkpPortador, "Handle_Nome");
            var filial = LookupFilial.LookupFilialGeral<SigFiliais>(lkpFilial, "HandleNome");
            var vendedor = LookupVendedor.LookupVendedorPorHandleNome<Vendedores>(lkpVendedor, "Handle_Nome");

            DateTime? data = null;
            // A cleared date editor gives null for the payment date or the due date.
            if (edtData.EditValue != null) data = Convert.ToDateTime(edtData.EditValue);

            DateTime? dtVencimento = null;
            if (edtVencimento.EditValue != null) dtVencimento = Convert.ToDateTime(edtVencimento.EditValue);

            try
            {
                // Validation runs before the confirmation prompt, so the user is asked only when
                // the inputs pass.
                if (!_pagamentoComissaoBll.ValidarPagamento(qtdRegistrosSelecionados, vendedor, tipoDocumento, condicao, banco, portador, data, dtVencimento))
                    return;
                // Declining the confirmation returns without any payment being generated.
                if (!ControlMessage.ShowMessageConfirmation(ResourceMessage.DesejaConfirmarOperacao)) return;
                // Only rows whose Selecionado is "SIM" are sent, with the signed footer total from
                // the last summary pass and the logged-in user's login.
                var sucesso = _pagamentoComissaoBll.GerarPagamento(qtdRegistrosSelecionados, listaPagamentoComissao.Where(w => w.Selecionado == "SIM").ToList(), filial, vendedor, tipoDocumento,
                    condicao, banco, portador, data, dtVencimento, valorTotalComissoesSelecionadas, GlobalUsuario.Usuario.Login);
                // A false result returns silently, leaving the grid and the marks as they were.
                if (!sucesso) return;
                // On success, the search runs again with the same filters to refresh the grid. If
                // nothing remains to pay, its empty-result warning appears before the success
                // message.
                btnPesquisarComissao_Click(sender, e);
                MessageBox.Show("Pagamento de comissão gerado com sucesso", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                // Exceptions from validation or generation are shown as an error message, and the
                // grid is not refreshed.
                MessageBox.Show(MessageException.Tratar(ex), "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region "Designer"

        #region "Global Declaration"

        public DevExpress.XtraEditors.SimpleButton btnConfirmar;
        public DevExpress.XtraEditors.SimpleButton btnCancelar;
        private DevExpress.XtraEditors.PanelControl panelControlBarra;
        private DevExpress.XtraEditors.LabelControl lblVendedor;
        private DevExpress.XtraEditors.ComboBoxEdit lkpVendedor;
        private DevExpress.XtraEditors.ComboBoxEdit lkpFilial;
        private DevExpress.XtraEditors.LabelControl lblFilial;
        private DevExpress.XtraEditors.LabelControl lblDataFinal;
        private DevExpress.XtraEditors.DateEdit edtDataInicial;
        private DevExpress.XtraEditors.LabelControl lblDataInicial;
        private DevExpress.XtraEditors.DateEdit edtDataFinal;
        public DevExpress.XtraEditors.SimpleButton btnPesquisarComissao;
        public DevExpress.XtraGrid.GridControl gridControlComissao;
        public DevExpress.XtraGrid.Views.Grid.GridView gridViewComissao;
        private GridColumn gridColumn13;
        /// <summary>
        /// The repository checkbox behind the Selecionado column; its checked and unchecked values
        /// are the "SIM" and "NÃO" strings that the code compares.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkSelecionado;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private GridColumn gridColumn9;
        private GridColumn gridColumn10;
        private GridColumn gridColumn11;
        private GridColumn gridColumn4;
        private GridColumn gridColumn5;
        private DevExpress.XtraEditors.SimpleButton btnNenhum;
        private DevExpress.XtraEditors.SimpleButton btnTodos;
        /// <summary>
        /// Sits between listaPagamentoComissao and the grid, so grid edits write into the same
        /// objects that the confirm step filters.
        /// </summary>
        private BindingSource bsComissao;
        private DevExpress.XtraEditors.ComboBoxEdit lkpTipoDoc;
        private DevExpress.XtraEditors.LabelControl lblTipDoc;
        private DevExpress.XtraEditors.LabelControl lblBanco;
        private DevExpress.XtraEditors.ComboBoxEdit lkpBanco;
        private DevExpress.XtraEditors.ComboBoxEdit lkpPortador;
        private DevExpress.XtraEditors.LabelControl lblPortador;
        private DevExpress.XtraEditors.LabelControl lblData;
        private DevExpress.XtraEditors.DateEdit edtData;
        private DevExpress.XtraEditors.LabelControl lblVencimento;
        private DevExpress.XtraEditors.DateEdit edtVencimento;
        private DevExpress.XtraEditors.ComboBoxEdit lkpCondicao;
        private DevExpress.XtraEditors.LabelControl lblCondicao;
        /// <summary>
        /// Container that owns components created with it, such as bsComissao; Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion


        #endregion

        /// <summary>
        /// Disposes the component container only during explicit disposal, then lets the base form
        /// release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and lays out the controls and wires every handler in this form. This includes the
        /// Valor custom footer summary, the CustomSummaryCalculate hook, the SIM/NÃO checkbox
        /// values and F5 on each Plus button. Only lkpCondicao gets a Delete button.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SerializableAppearanceObject SerializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject SerializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject SerializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject SerializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject SerializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject SerializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraGrid.GridLevelNode GridLevelNode2 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.Utils.SerializableAppearanceObject SerializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            this.btnConfirmar = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.panelControlBarra = new DevExpress.XtraEditors.PanelControl();
            this.btnNenhum = new DevExpress.XtraEditors.SimpleButton();
            this.btnTodos = new DevExpress.XtraEditors.SimpleButton();
            this.lblVendedor = new DevExpress.XtraEditors.LabelControl();
            this.lkpVendedor = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lkpFilial = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblFilial = new DevExpress.XtraEditors.LabelControl();
            this.lblDataFinal = new DevExpress.XtraEditors.LabelControl();
            this.edtDataInicial = new DevExpress.XtraEditors.DateEdit();
            this.lblDataInicial = new DevExpress.XtraEditors.LabelControl();
            this.edtDataFinal = new DevExpress.XtraEditors.DateEdit();
            this.btnPesquisarComissao = new DevExpress.XtraEditors.SimpleButton();
            this.gridControlComissao = new DevExpress.XtraGrid.GridControl();
            this.bsComissao = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewComissao = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkSelecionado = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lkpTipoDoc = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblTipDoc = new DevExpress.XtraEditors.LabelControl();
            this.lblBanco = new DevExpress.XtraEditors.LabelControl();
            this.lkpBanco = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lkpPortador = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblPortador = new DevExpress.XtraEditors.LabelControl();
            this.lblData = new DevExpress.XtraEditors.LabelControl();
            this.edtData = new DevExpress.XtraEditors.DateEdit();
            this.lblVencimento = new DevExpress.XtraEditors.LabelControl();
            this.edtVencimento = new DevExpress.XtraEditors.DateEdit();
            this.lkpCondicao = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblCondicao = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpVendedor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFilial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataInicial.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataInicial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataFinal.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataFinal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlComissao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsComissao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewComissao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSelecionado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTipoDoc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpBanco.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPortador.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtData.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtData.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtVencimento.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtVencimento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCondicao.Properties)).BeginInit();
            this.SuspendLayout();
            //
            //StyleController
            //
            this.styleController.AppearanceDisabled.BackColor = System.Drawing.Color.Azure;
            this.styleController.AppearanceDisabled.BackColor2 = System.Drawing.Color.Azure;
            this.styleController.AppearanceDisabled.Options.UseBackColor = true;
            this.styleController.AppearanceDisabled.Options.UseFont = true;
            this.styleController.AppearanceFocused.BackColor = System.Drawing.Color.Yellow;
            this.styleController.AppearanceFocused.BackColor2 = System.Drawing.Color.Yellow;
            this.styleController.AppearanceFocused.Options.UseBackColor = true;
            this.styleController.AppearanceReadOnly.BackColor = System.Drawing.Color.Azure;
            this.styleController.AppearanceReadOnly.BackColor2 = System.Drawing.Color.LightGray;
            this.styleController.AppearanceReadOnly.Options.UseBackColor = true;
            this.styleController.AppearanceReadOnly.Options.UseBorderColor = true;
            this.styleController.AppearanceReadOnly.Options.UseFont = true;
            //
            //btnConfirmar
            //
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.Dock = DockStyle.Right;
            this.btnConfirmar.Image = (System.Drawing.Image)Zalneren.Forms.Properties.Resources.exportar;
            this.btnConfirmar.Location = new System.Drawing.Point(501, 5);
            this.btnConfirmar.Margin = new Padding(0);
            this.btnConfirmar.Name = "btnConfirmar";
            this.btnConfirmar.Size = new System.Drawing.Size(127, 26);
            this.btnConfirmar.TabIndex = 2;
            this.btnConfirmar.Tag = "-1";
            this.btnConfirmar.Text = "&Gerar Pagamento";
            this.btnConfirmar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnConfirmar.Click += new System.EventHandler(this.btnConfirmar_Click);
            //
            //btnCancelar
            //
            this.btnCancelar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancelar.Appearance.Options.UseFont = true;
            this.btnCancelar.Dock = DockStyle.Right;
            this.btnCancelar.Image = (System.Drawing.Image)Zalneren.Forms.Properties.Resources.close;
            this.btnCancelar.Location = new System.Drawing.Point(628, 5);
            this.btnCancelar.Margin = new Padding(0);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(80, 26);
            this.btnCancelar.TabIndex = 3;
            this.btnCancelar.TabStop = false;
            this.btnCancelar.Tag = "-1";
            this.btnCancelar.Text = "&Cancelar";
            this.btnCancelar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            //
            //panelControlBarra
            //
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlBarra.Controls.Add(this.btnNenhum);
            this.panelControlBarra.Controls.Add(this.btnTodos);
            this.panelControlBarra.Controls.Add(this.btnConfirmar);
            this.panelControlBarra.Controls.Add(this.btnCancelar);
            this.panelControlBarra.Dock = DockStyle.Bottom;
            this.panelControlBarra.Location = new System.Drawing.Point(0, 499);
            this.panelControlBarra.Name = "panelControlBarra";
            this.panelControlBarra.Padding = new Padding(5);
            this.panelControlBarra.Size = new System.Drawing.Size(713, 36);
            this.panelControlBarra.TabIndex = 22;
            this.panelControlBarra.TabStop = true;
            //
            //btnNenhum
            //
            this.btnNenhum.Dock = DockStyle.Left;
            this.btnNenhum.Image = (System.Drawing.Image)Zalneren.Forms.Properties.Resources.Nenhum;
            this.btnNenhum.Location = new System.Drawing.Point(83, 5);
            this.btnNenhum.Name = "btnNenhum";
            this.btnNenhum.Size = new System.Drawing.Size(78, 26);
            this.btnNenhum.TabIndex = 1;
            this.btnNenhum.Text = "&Nenhum";
            this.btnNenhum.ToolTip = "Desmarcar todos registros";
            this.btnNenhum.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnNenhum.Click += new System.EventHandler(this.btnNenhum_Click);
            //
            //btnTodos
            //
            this.btnTodos.Dock = DockStyle.Left;
            this.btnTodos.Image = (System.Drawing.Image)Zalneren.Forms.Properties.Resources.Todos;
            this.btnTodos.Location = new System.Drawing.Point(5, 5);
            this.btnTodos.Name = "btnTodos";
            this.btnTodos.Size = new System.Drawing.Size(78, 26);
            this.btnTodos.TabIndex = 0;
            this.btnTodos.Text = "&Todos";
            this.btnTodos.ToolTip = "Marcar todos registros";
            this.btnTodos.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnTodos.Click += new System.EventHandler(this.btnTodos_Click);
            //
            //lblVendedor
            //
            this.lblVendedor.Location = new System.Drawing.Point(36, 15);
            this.lblVendedor.Name = "lblVendedor";
            this.lblVendedor.Size = new System.Drawing.Size(53, 13);
            this.lblVendedor.TabIndex = 0;
            this.lblVendedor.Text = "Vendedor :";
            //
            //lkpVendedor
            //
            this.lkpVendedor.Location = new System.Drawing.Point(95, 12);
            this.lkpVendedor.Name = "lkpVendedor";
            this.lkpVendedor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(Keys.F5), SerializableAppearanceObject1, "", null, null, true) });
            this.lkpVendedor.Size = new System.Drawing.Size(604, 20);
            this.lkpVendedor.StyleController = this.styleController;
            this.lkpVendedor.TabIndex = 1;
            this.lkpVendedor.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpVendedor_ButtonClick);
            this.lkpVendedor.Leave += new System.EventHandler(this.lkpVendedor_Leave);
            //
            //lkpFilial
            //
            this.lkpFilial.Location = new System.Drawing.Point(94, 38);
            this.lkpFilial.Name = "lkpFilial";
            this.lkpFilial.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.lkpFilial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(Keys.F5), SerializableAppearanceObject2, "", null, null, true) });
            this.lkpFilial.Size = new System.Drawing.Size(604, 20);
            this.lkpFilial.StyleController = this.styleController;
            this.lkpFilial.TabIndex = 3;
            this.lkpFilial.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpFilial_ButtonClick);
            this.lkpFilial.Leave += new System.EventHandler(this.lkpFilial_Leave);
            //
            //lblFilial
            //
            this.lblFilial.Location = new System.Drawing.Point(62, 41);
            this.lblFilial.Name = "lblFilial";
            this.lblFilial.Size = new System.Drawing.Size(27, 13);
            this.lblFilial.TabIndex = 2;
            this.lblFilial.Text = "Filial :";
            //
            //lblDataFinal
            //
            this.lblDataFinal.Location = new System.Drawing.Point(179, 68);
            this.lblDataFinal.Name = "lblDataFinal";
            this.lblDataFinal.Size = new System.Drawing.Size(22, 13);
            this.lblDataFinal.TabIndex = 6;
            this.lblDataFinal.Text = " até ";
            //
            //edtDataInicial
            //
            this.edtDataInicial.CausesValidation = false;
            this.edtDataInicial.EditValue = null;
            this.edtDataInicial.Location = new System.Drawing.Point(94, 64);
            this.edtDataInicial.Name = "edtDataInicial";
            this.edtDataInicial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.edtDataInicial.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            this.edtDataInicial.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtDataInicial.Size = new System.Drawing.Size(80, 20);
            this.edtDataInicial.StyleController = this.styleController;
            this.edtDataInicial.TabIndex = 5;
            //
            //lblDataInicial
            //
            this.lblDataInicial.Location = new System.Drawing.Point(48, 67);
            this.lblDataInicial.Name = "lblDataInicial";
            this.lblDataInicial.Size = new System.Drawing.Size(40, 13);
            this.lblDataInicial.TabIndex = 4;
            this.lblDataInicial.Text = "Período:";
            //
            //edtDataFinal
            //
            this.edtDataFinal.CausesValidation = false;
            this.edtDataFinal.EditValue = null;
            this.edtDataFinal.Location = new System.Drawing.Point(207, 65);
            this.edtDataFinal.Name = "edtDataFinal";
            this.edtDataFinal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.edtDataFinal.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            this.edtDataFinal.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtDataFinal.Size = new System.Drawing.Size(80, 20);
            this.edtDataFinal.StyleController = this.styleController;
            this.edtDataFinal.TabIndex = 7;
            //
            //btnPesquisarComissao
            //
            this.btnPesquisarComissao.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPesquisarComissao.Appearance.Options.UseFont = true;
            this.btnPesquisarComissao.Image = (System.Drawing.Image)Zalneren.Forms.Properties.Resources.exportar;
            this.btnPesquisarComissao.Location = new System.Drawing.Point(572, 62);
            this.btnPesquisarComissao.Margin = new Padding(0);
            this.btnPesquisarComissao.Name = "btnPesquisarComissao";
            this.btnPesquisarComissao.Size = new System.Drawing.Size(127, 26);
            this.btnPesquisarComissao.TabIndex = 8;
            this.btnPesquisarComissao.Tag = "-1";
            this.btnPesquisarComissao.Text = "&Pesquisar Comissão";
            this.btnPesquisarComissao.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnPesquisarComissao.Click += new System.EventHandler(this.btnPesquisarComissao_Click);
            //
            //gridControlComissao
            //
            this.gridControlComissao.DataSource = this.bsComissao;
            this.gridControlComissao.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.gridControlComissao.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridControlComissao.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.gridControlComissao.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridControlComissao.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.gridControlComissao.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridControlComissao.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.gridControlComissao.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridControlComissao.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.gridControlComissao.EmbeddedNavigator.Buttons.Remove.Visible = false;
            GridLevelNode2.RelationName = "Level1";
            this.gridControlComissao.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] { GridLevelNode2 });
            this.gridControlComissao.Location = new System.Drawing.Point(12, 91);
            this.gridControlComissao.LookAndFeel.UseWindowsXPTheme = true;
            this.gridControlComissao.MainView = this.gridViewComissao;
            this.gridControlComissao.Name = "gridControlComissao";
            this.gridControlComissao.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.chkSelecionado });
            this.gridControlComissao.Size = new System.Drawing.Size(687, 319);
            this.gridControlComissao.TabIndex = 9;
            this.gridControlComissao.TabStop = false;
            this.gridControlComissao.UseEmbeddedNavigator = true;
            this.gridControlComissao.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridViewComissao });
            //
            //gridViewComissao
            //
            this.gridViewComissao.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.gridViewComissao.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.gridViewComissao.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.gridViewComissao.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.gridViewComissao.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewComissao.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.gridViewComissao.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridViewComissao.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.gridColumn13, this.gridColumn1, this.gridColumn2, this.gridColumn3, this.gridColumn9, this.gridColumn10, this.gridColumn4, this.gridColumn5, this.gridColumn11 });
            this.gridViewComissao.GridControl = this.gridControlComissao;
            this.gridViewComissao.GroupFormat = "{0} : [#image]{1} {2}";
            this.gridViewComissao.Name = "gridViewComissao";
            this.gridViewComissao.OptionsBehavior.AllowIncrementalSearch = true;
            this.gridViewComissao.OptionsBehavior.AutoExpandAllGroups = true;
            this.gridViewComissao.OptionsPrint.ExpandAllDetails = true;
            this.gridViewComissao.OptionsView.ColumnAutoWidth = false;
            this.gridViewComissao.OptionsView.ShowFooter = true;
            this.gridViewComissao.OptionsView.ShowGroupPanel = false;
            this.gridViewComissao.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] { new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn9, DevExpress.Data.ColumnSortOrder.Ascending) });
            this.gridViewComissao.CustomSummaryCalculate += new DevExpress.Data.CustomSummaryEventHandler(gridViewComissao_CustomSummaryCalculate);
            //
            //gridColumn13
            //
            this.gridColumn13.Caption = " ";
            this.gridColumn13.ColumnEdit = this.chkSelecionado;
            this.gridColumn13.FieldName = "Selecionado";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.OptionsColumn.ShowCaption = false;
            this.gridColumn13.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn13.UnboundType = DevExpress.Data.UnboundColumnType.Bound;
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 0;
            this.gridColumn13.Width = 34;
            //
            //chkSelecionado
            //
            this.chkSelecionado.AutoHeight = false;
            this.chkSelecionado.Name = "chkSelecionado";
            this.chkSelecionado.ValueChecked = "SIM";
            this.chkSelecionado.ValueUnchecked = "NÃO";
            this.chkSelecionado.EditValueChanged += new System.EventHandler(this.chkSelecionado_EditValueChanged);
            //
            //gridColumn1
            //
            this.gridColumn1.Caption = "Ent/Sai";
            this.gridColumn1.FieldName = "EntSai";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 1;
            this.gridColumn1.Width = 50;
            //
            //gridColumn2
            //
            this.gridColumn2.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn2.Caption = "Sequencia";
            this.gridColumn2.FieldName = "Handle";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 2;
            this.gridColumn2.Width = 72;
            //
            //gridColumn3
            //
            this.gridColumn3.Caption = "Origem";
            this.gridColumn3.FieldName = "Origem";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 3;
            this.gridColumn3.Width = 61;
            //
            //gridColumn9
            //
            this.gridColumn9.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn9.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn9.Caption = "Série";
            this.gridColumn9.FieldName = "SerieNota";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.OptionsColumn.AllowEdit = false;
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 4;
            this.gridColumn9.Width = 80;
            //
            //gridColumn10
            //
            this.gridColumn10.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn10.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn10.Caption = "Número Nota";
            this.gridColumn10.FieldName = "NumeroNota";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.OptionsColumn.AllowEdit = false;
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 5;
            this.gridColumn10.Width = 80;
            //
            //gridColumn4
            //
            this.gridColumn4.Caption = "Data";
            this.gridColumn4.FieldName = "Data";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowEdit = false;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 6;
            this.gridColumn4.Width = 90;
            //
            //gridColumn5
            //
            this.gridColumn5.Caption = "Data Lanc.";
            this.gridColumn5.FieldName = "DataLancamento";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.AllowEdit = false;
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 7;
            this.gridColumn5.Width = 90;
            //
            //gridColumn11
            //
            this.gridColumn11.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn11.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn11.Caption = "Valor";
            this.gridColumn11.DisplayFormat.FormatString = "N02";
            this.gridColumn11.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.gridColumn11.FieldName = "Valor";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.OptionsColumn.AllowEdit = false;
            this.gridColumn11.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Custom, "Valor", "{0:n02}") });
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 8;
            this.gridColumn11.Width = 85;
            //
            //lkpTipoDoc
            //
            this.lkpTipoDoc.Location = new System.Drawing.Point(83, 416);
            this.lkpTipoDoc.Name = "lkpTipoDoc";
            this.lkpTipoDoc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(Keys.F5), SerializableAppearanceObject3, "", null, null, true) });
            this.lkpTipoDoc.Size = new System.Drawing.Size(242, 20);
            this.lkpTipoDoc.StyleController = this.styleController;
            this.lkpTipoDoc.TabIndex = 11;
            this.lkpTipoDoc.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpTipoDoc_ButtonClick);
            this.lkpTipoDoc.Leave += new System.EventHandler(this.lkpTipoDoc_Leave);
            //
            //lblTipDoc
            //
            this.lblTipDoc.Location = new System.Drawing.Point(19, 419);
            this.lblTipDoc.Name = "lblTipDoc";
            this.lblTipDoc.Size = new System.Drawing.Size(58, 13);
            this.lblTipDoc.TabIndex = 10;
            this.lblTipDoc.Text = "Tipo Docto :";
            //
            //lblBanco
            //
            this.lblBanco.Location = new System.Drawing.Point(41, 445);
            this.lblBanco.Name = "lblBanco";
            this.lblBanco.Size = new System.Drawing.Size(36, 13);
            this.lblBanco.TabIndex = 14;
            this.lblBanco.Text = "Banco :";
            //
            //lkpBanco
            //
            this.lkpBanco.Location = new System.Drawing.Point(83, 442);
            this.lkpBanco.Name = "lkpBanco";
            this.lkpBanco.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(Keys.F5), SerializableAppearanceObject4, "", null, null, true) });
            this.lkpBanco.Size = new System.Drawing.Size(242, 20);
            this.lkpBanco.StyleController = this.styleController;
            this.lkpBanco.TabIndex = 15;
            this.lkpBanco.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpBanco_ButtonClick);
            this.lkpBanco.Leave += new System.EventHandler(this.lkpBanco_Leave);
            //
            //lkpPortador
            //
            this.lkpPortador.Location = new System.Drawing.Point(451, 442);
            this.lkpPortador.Name = "lkpPortador";
            this.lkpPortador.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(Keys.F5), SerializableAppearanceObject5, "", null, null, true) });
            this.lkpPortador.Size = new System.Drawing.Size(247, 20);
            this.lkpPortador.StyleController = this.styleController;
            this.lkpPortador.TabIndex = 17;
            this.lkpPortador.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpPortador_ButtonClick);
            this.lkpPortador.Leave += new System.EventHandler(this.lkpPortador_Leave);
            //
            //lblPortador
            //
            this.lblPortador.Location = new System.Drawing.Point(397, 446);
            this.lblPortador.Name = "lblPortador";
            this.lblPortador.Size = new System.Drawing.Size(49, 13);
            this.lblPortador.TabIndex = 16;
            this.lblPortador.Text = "Portador :";
            //
            //lblData
            //
            this.lblData.Location = new System.Drawing.Point(47, 471);
            this.lblData.Name = "lblData";
            this.lblData.Size = new System.Drawing.Size(30, 13);
            this.lblData.TabIndex = 18;
            this.lblData.Text = "Data :";
            //
            //edtData
            //
            this.edtData.EditValue = null;
            this.edtData.Location = new System.Drawing.Point(84, 468);
            this.edtData.Name = "edtData";
            this.edtData.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.edtData.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            this.edtData.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtData.Size = new System.Drawing.Size(90, 20);
            this.edtData.StyleController = this.styleController;
            this.edtData.TabIndex = 19;
            //
            //lblVencimento
            //
            this.lblVencimento.Location = new System.Drawing.Point(384, 471);
            this.lblVencimento.Name = "lblVencimento";
            this.lblVencimento.Size = new System.Drawing.Size(62, 13);
            this.lblVencimento.TabIndex = 20;
            this.lblVencimento.Text = "Vencimento :";
            //
            //edtVencimento
            //
            this.edtVencimento.EditValue = null;
            this.edtVencimento.Location = new System.Drawing.Point(451, 468);
            this.edtVencimento.Name = "edtVencimento";
            this.edtVencimento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.edtVencimento.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            this.edtVencimento.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtVencimento.Size = new System.Drawing.Size(90, 20);
            this.edtVencimento.StyleController = this.styleController;
            this.edtVencimento.TabIndex = 21;
            //
            //lkpCondicao
            //
            this.lkpCondicao.EditValue = "";
            this.lkpCondicao.Location = new System.Drawing.Point(451, 416);
            this.lkpCondicao.Name = "lkpCondicao";
            this.lkpCondicao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(Keys.F5), SerializableAppearanceObject6, "", null, null, true), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(Keys.Delete), SerializableAppearanceObject7, "", null, null, true) });
            this.lkpCondicao.Size = new System.Drawing.Size(247, 20);
            this.lkpCondicao.StyleController = this.styleController;
            this.lkpCondicao.TabIndex = 13;
            this.lkpCondicao.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpCondicao_ButtonClick);
            this.lkpCondicao.Leave += new System.EventHandler(this.lkpCondicao_Leave);
            //
            //lblCondicao
            //
            this.lblCondicao.Location = new System.Drawing.Point(395, 419);
            this.lblCondicao.Name = "lblCondicao";
            this.lblCondicao.Size = new System.Drawing.Size(51, 13);
            this.lblCondicao.TabIndex = 12;
            this.lblCondicao.Text = "Condição :";
            //
            //FormRotPagamentoComissao
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6.0F, 13.0F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(713, 535);
            this.Controls.Add(this.lkpCondicao);
            this.Controls.Add(this.lblCondicao);
            this.Controls.Add(this.lblVencimento);
            this.Controls.Add(this.edtVencimento);
            this.Controls.Add(this.lblData);
            this.Controls.Add(this.edtData);
            this.Controls.Add(this.lkpPortador);
            this.Controls.Add(this.lblPortador);
            this.Controls.Add(this.lblBanco);
            this.Controls.Add(this.lkpBanco);
            this.Controls.Add(this.lkpTipoDoc);
            this.Controls.Add(this.lblTipDoc);
            this.Controls.Add(this.gridControlComissao);
            this.Controls.Add(this.btnPesquisarComissao);
            this.Controls.Add(this.lblDataFinal);
            this.Controls.Add(this.edtDataInicial);
            this.Controls.Add(this.lblDataInicial);
            this.Controls.Add(this.edtDataFinal);
            this.Controls.Add(this.lkpFilial);
            this.Controls.Add(this.lblFilial);
            this.Controls.Add(this.lblVendedor);
            this.Controls.Add(this.lkpVendedor);
            this.Controls.Add(this.panelControlBarra);
            this.Name = "FormRotPagamentoComissao";
            this.Text = "FormRotPagamentoComissao";
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lkpVendedor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFilial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataInicial.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataInicial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataFinal.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataFinal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlComissao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsComissao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewComissao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSelecionado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTipoDoc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpBanco.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPortador.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtData.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtData.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtVencimento.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtVencimento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCondicao.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
