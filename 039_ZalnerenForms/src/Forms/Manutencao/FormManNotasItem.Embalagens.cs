/*
 * Holds the event handlers and helpers of the note-item maintenance form that recompute tax
 * values, prices, commission tables and import-tax shares from the fields on screen and from the
 * loaded `nota`. It also manages the item's packaging grid. The insert and update buttons open
 * `FormManItensNotaEmbalagem` as a modal dialog, and an OK result reloads the grid through
 * `GetEmbalagens`. Delete removes the row from the database when it has been persisted, then from
 * `itemNota.Embalagens` and the grid. The methods share the form's state: `nota`, `itemNota`,
 * `_Item`, `_modelo`, `_tabela`, `_percComissao` and the `bsItensEmbalagem` binding source.
 */
using Zalneren.Entity.Functions;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using NHibernate.Linq;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Forms.Rotina;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Util;
using Zalneren.Util;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManNotasItem : FormMan
    {
        #region Events

        private void edtCofinsAliq_Leave(object sender, EventArgs e)
        {
            // The COFINS value is recomputed only while the rate is editable, as base times rate
            // over 100; for example, base 1000 and rate 7.6 give 76. Both editors must hold
            // decimal values for the casts to succeed.
            if (this.edtCofinsAliq.Properties.ReadOnly == false)
                this.edtCofinsValor.EditValue = (decimal)this.edtCofinsBase.EditValue * ((decimal)this.edtCofinsAliq.EditValue / 100);
        }

        private void setAtualizarTabelaComissao()
        {
            // Starts from the note's own table (0 when it has none) and clears the percentage, so
            // a failed lookup leaves the note's table and no commission.
            _tabela = nota.TabHandle != null ? nota.TabHandle.Handle : 0;
            _percComissao = default(decimal?);

            // A by-table lookup runs only when the note's operation type asks for it; it is keyed
            // by branch, item, price-type text and the unit value on screen.
            if (NotasBLL.getCalcularComissaoPorTabela(nota.TnoHandle) == true)
            {
                IList<f_RetornarComissaoPorTabela> fListaRetorno = new List<f_RetornarComissaoPorTabela>();

                fListaRetorno = ComissaoBLL.getComissaoPorTabela(nota.FilHandle.Handle, _Item.Handle, this.cbbPreco.Text, (decimal)this.edtValor.EditValue);

                // Only the first returned row is used, and only when it names a nonzero table and
                // carries a percentage; otherwise the user is told that no commission was found.
                if (fListaRetorno != null && fListaRetorno.Count > 0 && fListaRetorno[0].HandleTabela != 0 && fListaRetorno[0].PercentualComissao != null)
                {
                    _tabela = fListaRetorno[0].HandleTabela;
                    _percComissao = fListaRetorno[0].PercentualComissao;
                }
                else
                    ControlMessage.ShowMessage(ResourceMessage.NaoFoiEncontradaComissaoTabelaItem);
            }

            // The lookup text is refreshed in both cases, so it shows either the commission table
            // or the note's table.
            setPreencherLookupTabela(_tabela);
        }

        private void setPreencherLookupTabela(int handleTabela)
        {
            var bllTabela = new TabelasBLL();

            Tabelas Tabela = bllTabela.GetTabelaPorHandle(handleTabela);

            // When no table comes back for the handle, the lookup is left blank.
            lkpTabela.Text = Tabela != null ? Tabela.Handle_Descricao : "";
        }

        private void FormManNotasItem_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+F7 opens the taxation routine as a modal dialog and disposes of it on close.
            if (e.KeyCode == Keys.F7 && e.Modifiers == Keys.Control)
            {
                using (FormRotTributacao fRotTributacao = new FormRotTributacao())
                {
                    fRotTributacao.ShowDialog();
                }
            }
        }

        #endregion

        #region Methods

        private void setValoresPadroes()
        {
            _paramQtdInicialIteNta = new ParametrosBLL().getValorParametro("SISTEMA", "QTD_INICIAL_ITE_NTA");
            _paramArredondarVolumeItens = new ParametrosBLL().getValorParametro("NOTAS", "ARREDONDAR_VOLUME_ITENS");
            // The text is upper-cased before comparison, so any casing of "SIM" turns the discount
            // behaviour on and any other value turns it off.
            _paramConsiderarDiferencaComoDesconto = new ParametrosBLL().getValorParametro("FATURAMENTO", "CONSIDERAR_DIFERENCA_COMO_DESCONTO").ToUpper() == "SIM";
            _paramUtilizarModuloFracionamento = ParametrosBLL.getUtilizaModuloOrdemFracionamento();
        }

        private void AtualizarLayoutNotaComplementar(int modelo)
        {
            // Every control is made read-only first and the allowed ones are reopened afterwards;
            // reversing the order would let the blanket call undo the re-enables.
            SetControlPropertiesReadOnly(this);

            // Value and quantity stay locked unless the model is an adjustment note; the fields
            // below are reopened for every complementary note.
            if (ModelosBLL.getIsModeloNotadeAjuste(modelo))
            {
                this.edtValor.Properties.ReadOnly = false;
                this.edtValor.TabStop = true;

                this.edtQuantidade.Properties.ReadOnly = false;
                this.edtQuantidade.TabStop = true;
            }

            this.lkpItem.Properties.ReadOnly = false;
            this.lkpItem.TabStop = true;

            this.edtIteComplemento.Properties.ReadOnly = false;
            this.edtIteComplemento.TabStop = true;

            this.edtIteDescricao.Properties.ReadOnly = false;
            this.edtIteDescricao.TabStop = true;

            this.edtIcmsBase.Properties.ReadOnly = false;
            this.edtIcmsBase.TabStop = true;

            this.edtIcmsValor.Properties.ReadOnly = false;
            this.edtIcmsValor.TabStop = true;

            this.edtIcmsCst.Properties.ReadOnly = false;
            this.edtIcmsCst.TabStop = true;

            this.edtIcmsBaseSubst.Properties.ReadOnly = false;
            this.edtIcmsBaseSubst.TabStop = true;

            this.edtSubstIcmsAliq.Properties.ReadOnly = false;
            this.edtSubstIcmsAliq.TabStop = true;

            this.edtIcmsRetido.Properties.ReadOnly = false;
            this.edtIcmsRetido.TabStop = true;

            this.edtIcmsBaseSubstND.Properties.ReadOnly = false;
            this.edtIcmsBaseSubstND.TabStop = true;

            this.edtSubstIcmsAliqND.Properties.ReadOnly = false;
            this.edtSubstIcmsAliqND.TabStop = true;

            this.edtIcmsRetidoND.Properties.ReadOnly = false;
            this.edtIcmsRetidoND.TabStop = true;

            this.edtValorICMSSubstituto.Properties.ReadOnly = false;
            this.edtValorICMSSubstituto.TabStop = true;

            this.edtIpiBase.Properties.ReadOnly = false;
            this.edtIpiBase.TabStop = true;

            this.edtIpiValor.Properties.ReadOnly = false;
            this.edtIpiValor.TabStop = true;

            this.edtIpiCst.Properties.ReadOnly = false;
            this.edtIpiCst.TabStop = true;

            this.edtCodigoEnquadramentoLegalIPI.Properties.ReadOnly = false;
            this.edtCodigoEnquadramentoLegalIPI.TabStop = true;
        }

        private void AtualizarPrecos()
        {
            this.edtValor.EditValue = getCalcularValorItem();
        }

        private decimal getCalcularValorItem()
        {
            // An empty item lookup yields a price of 0.
            if (String.IsNullOrEmpty(lkpItem.Text) == false)
            {
                // The lookup text holds the code before the first '|'; for example, "123|Parafuso"
                // looks up item "123".
                string[] Values = lkpItem.Text.Split('|');

                Itens fItens = new ItensBLL().GetItemPorCodigo(Values[0]);

                // The per-person price applies only to exit-note models, when billing allows it
                // and the note's operation type enables it.
                if (getUtilizarPrecoPorPessoa())
                    return new ItensBLL().getPrecoItemPorPessoa(nota.PesHandle, fItens);
                else
                    return new ItensBLL().getCalcPrecoItem(
                                    fItens.Handle, this.cbbPreco.Text,
                                    nota.FilHandle.Handle, _modelo,
                                    nota.CndHandle != null ? nota.CndHandle.Handle : 0,
                                    nota.TabHandle != null ? nota.TabHandle.Handle : 0,
                                    fItens.Gr1Handle.Tipo != "Combo" ? GlobalConfig.Config._ParamUtilizaPromocaoVenda : false, "Geral");
            }
            return 0m;
        }

        /// <summary>
        /// All three conditions must hold; the first false one ends the evaluation.
        /// </summary>
        private bool getUtilizarPrecoPorPessoa() => 
            ModelosBLL.getIsModeloSaidaNota(_modelo) && 
            FaturamentoBLL.getPermitirPrecoPorPessoa() &&
            nota.TnoHandle.UtilizarPrecoPessoa;

        private bool getPossuiInformacoesDeImportacao() => nota.TnoHandle.HabilitarInformacoesImportacao;

        private void setAtualizarValoresII()
        {
            if (getPossuiInformacoesDeImportacao())
            {
                // Despite its name, this holds the total of the note's items and is used as the
                // denominator of the item's share.
                decimal fPercentualDiferenca = getTotalItensNota();
                // The share is a percentage rounded to two decimals; for example, item total 250
                // over items total 1000 gives 25.00.
                decimal percentualItem = Math.Round(((decimal)this.edtTotal.EditValue * 100) / (fPercentualDiferenca), 2);

                // With that 25.00 share and a note II of 80, the item's II is 20.00 and its base
                // becomes 250 − 20 = 230; AFRMM is split by the same share. The shares are rounded
                // per item, so their sum can differ slightly from the note totals.
                this.edtNfeP04vII.EditValue = Math.Round(nota.TotalII * (percentualItem / 100), 2);
                this.edtNfeP02vBC.EditValue = (decimal)this.edtTotal.EditValue - (decimal)this.edtNfeP04vII.EditValue;
                this.edtNfeI23bVafrmm.EditValue = Math.Round(nota.NfeI23bVafrmm * (percentualItem / 100), 2);
            }
        }
        #endregion

        private void lkpTribCFOP_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Ellipsis)
            {
                using (FormPesCodFiscal f = new FormPesCodFiscal())
                {
                    f.ShowDialog();
                    // No code is taken when the search dialog flags `donotlookup`; otherwise the
                    // "cfop" column of the chosen row is written to the lookup.
                    var codigo = f.donotlookup ? null : f.GetValueSelectedByFieldName("cfop");

                    if (codigo != null)
                        this.lkpTribCFOP.Text = codigo.ToString();
                }


                // Focus returns to the CFOP lookup whether or not a code was chosen.
                this.lkpTribCFOP.Focus();
            }
        }

        private void edtValorAcrescimo_Leave(object sender, EventArgs e)
        {
            // Totals are recomputed only when the surcharge differs from the backed-up value
            // `_bkpAcrescimo`, which avoids a recalculation when the field is merely visited.
            if((decimal)this.edtValorAcrescimo.EditValue != _bkpAcrescimo)
                setAtualizarTotais(0);
        }


        private void btnIncluirItemNotaEmbalagem_Click(object sender, EventArgs e)
        {

            // With no lot typed, a fresh `LoteEstoque` is used, so the dialog receives that
            // object's default `Lote`.
            LoteEstoque fLoteEstoque = new LoteEstoque();
            if (lkpLoteEstoque.Text != "")
                fLoteEstoque = LookupLoteEstoque.LookupLoteEstoqueHandlePorItem_SemLimpar<LoteEstoque>(lkpLoteEstoque, "Handle_Lote", _Item.Handle);

            using (FormManItensNotaEmbalagem frmItensNotaEmbalagem = new FormManItensNotaEmbalagem()
            {
                _item = itemNota,
                Operation = OperationForm.Insert,
                _loteEstoque = fLoteEstoque.Lote,
                _quantidade = (decimal)this.edtQuantidade.EditValue,
                _volume = (decimal)this.edtQtdVolume.EditValue
            })
            {
                // The grid is reloaded only when the dialog closes with OK.
                frmItensNotaEmbalagem.ShowDialog();
                if (frmItensNotaEmbalagem.DialogResult == DialogResult.OK)
                {
                    GetEmbalagens();
                }
            }
        }

        /// <summary>
        /// Método responsavel por buscar as embalagens que estão relacionadas ao item da nota selecionado.
        /// </summary>
        public void GetEmbalagens()
        {
            // Persisted packaging rows are read by the note item's handle first; the in-memory
            // `itemNota.Embalagens` list is the fallback for rows not yet saved.
            List<ItensNotaEmbalagem> fItens_embalagem = managerBll.Consultar<ItensNotaEmbalagem>(w => w.INO_HANDLE.Handle == itemNota.Handle).ToList();
            if (fItens_embalagem != null && fItens_embalagem.Count > 0)
            {
                // The data source is nulled before rebinding so the grid refreshes even when the
                // list instance is unchanged.
                bsItensEmbalagem.DataSource = null;
                bsItensEmbalagem.DataSource = fItens_embalagem;
            }
            else
            {
                fItens_embalagem = itemNota.Embalagens;
                // When neither source has rows, the binding is left untouched and the grid keeps
                // whatever it showed before.
                if (fItens_embalagem != null && fItens_embalagem.Count > 0)
                {
                    bsItensEmbalagem.DataSource = null;
                    bsItensEmbalagem.DataSource = fItens_embalagem;
                }
            }

        }

        private void btnAlterarItemNotaEmabalagem_Click(object sender, EventArgs e)
        {
            // The focused grid row is cast to the packaging entity; without a focused row the user
            // is asked to select one.
            ItensNotaEmbalagem fItem = (ItensNotaEmbalagem)this.grdvwItensEmbalagem.GetFocusedRow();
            if (fItem == null)
            {
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
                return;
            }
            // Update mode passes the row's `Handle` as `KeyValue`, so the dialog can identify
            // which packaging record to edit.
            using (FormManItensNotaEmbalagem frmItensNotaEmbalagem = new FormManItensNotaEmbalagem()
            {
                _item = itemNota,
                KeyValue = fItem.Handle,
                Operation = OperationForm.Update
            })
            {
                frmItensNotaEmbalagem.ShowDialog();
                if (frmItensNotaEmbalagem.DialogResult == DialogResult.OK)
                {
                    GetEmbalagens();
                }
            }
        }

        private void btnExcluirItemNotaEmbalagem_Click(object sender, EventArgs e)
        {
            // Deletion needs both a non-empty packaging list on the item and a current row in the
            // binding source, and it proceeds only after the user confirms.
            if (itemNota.Embalagens.Count > 0 && this.bsItensEmbalagem.Current != null)
            {
                if (ControlMessage.ShowMessageConfirmation(ResourceMessage.ConfirmaExclusaoRegistro))
                {
                    ItensNotaEmbalagem emb = this.bsItensEmbalagem.Current as ItensNotaEmbalagem;
                    int selectedRowHandle = this.grdvwItensEmbalagem.FocusedRowHandle;

                    // Only rows with a positive `Handle` exist in the database; the session is
                    // cleared before the auto-transaction delete. Rows not yet saved are removed
                    // from memory only.
                    if ((this.bsItensEmbalagem.Current as ItensNotaEmbalagem).Handle > 0)
                    {
                        new EntityManagerBLL().Clear();
                        new EntityManagerBLL().DeleteAutoTransaction(emb);
                    }

                    // The entry is removed from itemNota.Embalagens (the same instance when present,
                    // otherwise by Handle), and the grid row is removed separately.
                    itemNota.Embalagens.Remove(itemNota.Embalagens.Contains(emb) ? emb : itemNota.Embalagens.Where(w => w.Handle == emb.Handle).FirstOrDefault());
                    this.bsItensEmbalagem.RemoveCurrent();

                    // The reload afterwards reflects the database, or the in-memory list when the
                    // database has no rows left for this item.
                    GetEmbalagens();
                }
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on explicit disposal, before the base form
            // disposes of itself.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
