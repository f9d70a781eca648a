/*
 * Supports the note maintenance form by spreading import declaration data across the note items,
 * choosing the payment condition, filling default seller commission and withholdings from the
 * person, validating installments and item discounts, and linking a referenced note. Almost every
 * method works on the Notas held in bsNotas.DataSource together with the form's lists _itensNota,
 * _listpGeraParcelas, _notaAbatimento and _notaVendedor. After a method changes one of these lists
 * it calls the matching AtualizarGrid method or AtualizarTotais so the screen stays in step.
 * Condition changes go through setListaParcelas to rebuild the installments, and the business
 * rules come from the BLL classes.
 */
#region Imports

using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Blending;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using FileHelpers;
using Zalneren.BLL;
using Zalneren.Component;
using Zalneren.Component.Infra;
using Zalneren.Component.Infra.Util;
using Zalneren.DAL;
using Zalneren.Entity;
using Zalneren.Entity.Procedures;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms;
using Zalneren.Forms.Forms.Rotina;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Util;
using Zalneren.Integracao.Foods.Solucoes;
using Zalneren.Util;

#endregion


namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManNotas : FormMan
    {
        #region Importação
        /// <summary>
        /// Checks the import header fields in a fixed order and stops at the first empty one,
        /// showing the required-field message and focusing that editor. Only after every check
        /// passes and the user confirms does it copy the header into every item of _itensNota.
        /// Values shared across the note, such as FRMM and the import tax, are split among the
        /// items in proportion to each item's total.
        /// </summary>
        private void btnAplicarII_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(edtNfeI19nDI.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Nr. Doc. Importação"));
                edtNfeI19nDI.Focus();
                return;
            }

            if (string.IsNullOrEmpty(edtNfeI20dDI.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Data do Registro"));
                edtNfeI20dDI.Focus();
                return;
            }

            if (string.IsNullOrEmpty(edtNfeI23dDesemb.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Data Desembaraço"));
                edtNfeI23dDesemb.Focus();
                return;
            }

            if (string.IsNullOrEmpty(edtNfeI21xLocDesemb.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Local Desembaraço"));
                edtNfeI21xLocDesemb.Focus();
                return;
            }

            if (string.IsNullOrEmpty(edtNfeI22UfDesemb.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "UF Desembaraço"));
                edtNfeI22UfDesemb.Focus();
                return;
            }

            if (string.IsNullOrEmpty(edtNfeI24cExportador.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Código Exportador"));
                edtNfeI24cExportador.Focus();
                return;
            }

            if (string.IsNullOrEmpty(cbbNfeI23aTpViaTransp.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Via de Transporte"));
                cbbNfeI23aTpViaTransp.Focus();
                return;
            }

            if (string.IsNullOrEmpty(cbbNfeI23cTpIntermedio.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Forma de Importação"));
                cbbNfeI23cTpIntermedio.Focus();
                return;
            }

            if (string.IsNullOrEmpty(edtNfeI26nAdicao.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Numero da Adição"));
                edtNfeI26nAdicao.Focus();
                return;
            }

            if (string.IsNullOrEmpty(edtNfeI28cFabricante.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Código do Fabricante"));
                edtNfeI28cFabricante.Focus();
                return;
            }

            // EditValue is unboxed straight to decimal, and the negated test rejects both zero and
            // negative import tax totals.
            if (!((decimal)edtTotalII.EditValue > 0))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Total Imposto Importação"));
                edtTotalII.Focus();
                return;
            }

            if (ControlMessage.ShowMessageConfirmation("Deseja aplicar as informações de Importação nos Itens da Nota ?"))
            {
                decimal percDesc = 0;

                for (int i = 0; i < _itensNota.Count; i++)
                {
                    // percDesc is the item's share of the product subtotal as a percentage rounded
                    // to two places. Example: an item total of 250 against a subtotal of 1000
                    // gives 25.00. Because of the rounding, the shares of all items may not add up
                    // to exactly 100.
                    percDesc = decimal.Round((_itensNota[i].Total*100)/(decimal) edtProdSubTotal.EditValue, 2);

                    _itensNota[i].NfeI19nDI = edtNfeI19nDI.Text;
                    // The registration date is stored only when the editor has a value, otherwise
                    // the item gets null. The same rule applies to the clearance date below.
                    _itensNota[i].NfeI20dDI = edtNfeI20dDI.EditValue != null ? (DateTime?) edtNfeI20dDI.DateTime : null;
                    _itensNota[i].NfeI21xLocDesemb = edtNfeI21xLocDesemb.Text;
                    _itensNota[i].NfeI22UfDesemb = edtNfeI22UfDesemb.Text;
                    _itensNota[i].NfeI23dDesemb = edtNfeI23dDesemb.EditValue != null ? (DateTime?)edtNfeI23dDesemb.DateTime : null;
                    // The stored code is the combo's SelectedIndex, so the order of the combo
                    // items defines the code values, and empty text stores 0.
                    _itensNota[i].NfeI23aTpViaTransp = !string.IsNullOrEmpty(cbbNfeI23aTpViaTransp.Text) ? (short)cbbNfeI23aTpViaTransp.SelectedIndex : (short)0;
                    // The FRMM value is scaled by the item's share. Example: FRMM 40 with a 25.00
                    // share gives 10 for that item.
                    _itensNota[i].NfeI23bVafrmm = (decimal)edtNfeI23bVafrmm.EditValue*(percDesc/100);
                    _itensNota[i].NfeI23cTpIntermedio = !string.IsNullOrEmpty(cbbNfeI23cTpIntermedio.Text) ? (short)cbbNfeI23cTpIntermedio.SelectedIndex : (short)0;
                    _itensNota[i].NfeI23dCnpj = edtNfeI23dCnpj.Text;
                    _itensNota[i].NfeI23eUfTerceiro = edtNfeI23eUfTerceiro.Text;
                    _itensNota[i].NfeI24cExportador = edtNfeI24cExportador.Text;
                    _itensNota[i].NfeI26nAdicao = string.IsNullOrEmpty(edtNfeI26nAdicao.Text) ? 0 : Convert.ToInt16(edtNfeI26nAdicao.EditValue);
                    // The addition sequence number reuses the item's own Seq, so each item is
                    // numbered by its position within the note.
                    _itensNota[i].NfeI27nSeqAdic = _itensNota[i].Seq;
                    _itensNota[i].NfeI28cFabricante = edtNfeI28cFabricante.Text;
                    // The import tax is split the same way. Example: a total of 80 with a 25.00
                    // share gives 20.
                    _itensNota[i].NfeP04vII = (decimal) edtTotalII.EditValue*(percDesc/100);
                    // The item's tax base is its total minus its own share of import tax. Example:
                    // 250 - 20 = 230.
                    _itensNota[i].NfeP02vBC = _itensNota[i].Total - _itensNota[i].NfeP04vII;
                }
            }
        }

        /// <summary>
        /// Writes the parsed registration date into the bound Notas only when the value is really a
        /// DateTime. A null value or any other type, such as text still being typed, leaves the
        /// property unchanged.
        /// </summary>
        private void edtNfeI20dDI_ParseEditValue(object sender, ConvertEditValueEventArgs e)
        {
            if (e.Value != null)
                if (e.Value.GetType() == typeof (DateTime))
                    (bsNotas.DataSource as Notas).NfeI20dDI = (DateTime?) e.Value;
        }

        /// <summary>
        /// Same rule as the registration date handler, but for the clearance date.
        /// </summary>
        private void edtNfeI23dDesemb_ParseEditValue(object sender, ConvertEditValueEventArgs e)
        {
            if (e.Value != null)
                if (e.Value.GetType() == typeof(DateTime))
                    (bsNotas.DataSource as Notas).NfeI23dDesemb = (DateTime?)e.Value;
        }
        #endregion

        #region Condicao

        /// <summary>
        /// Acts only when the lookup is enabled and not read-only, so locked layouts from
        /// AtualizarLayoutCondicao are never changed by leaving the field.
        /// </summary>
        private void lkpCondicao_Leave(object sender, EventArgs e)
        {
            if (lkpCondicao.Enabled && !lkpCondicao.Properties.ReadOnly)
            {
                if (!string.IsNullOrEmpty(lkpCondicao.Text))
                {
                    // Resolves the typed text to a Condicoes, assigns it to the note and rewrites
                    // the text as its Handle_Descricao. If nothing is found, the condition and the
                    // text are cleared.
                    Condicoes lkpCondicao2 = LookupCondicoes.LookupCondicoesHandleDescricao<Condicoes>(this.lkpCondicao, "Handle_Descricao");
                    (bsNotas.DataSource as Notas).CndHandle = lkpCondicao2;
                    lkpCondicao.Text = lkpCondicao2 != null ? lkpCondicao2.Handle_Descricao : "";

                    // Installments are rebuilt only when the handle differs from _HandleCondicao,
                    // so leaving the field without changing the condition keeps the installments
                    // already generated. A failed lookup leaves _HandleCondicao and the
                    // installment list as they were.
                    if (lkpCondicao2 != null && lkpCondicao2.Handle != _HandleCondicao)
                    {
                        _HandleCondicao = lkpCondicao2.Handle;
                        setListaParcelas();
                    }
                }
                else
                {
                    (bsNotas.DataSource as Notas).CndHandle = null;
                    // Empty text clears the condition, the cached handle and the installment list
                    // together, then refreshes the installment grid so it shows nothing.
                    _HandleCondicao = 0;
                    lkpCondicao.EditValue = null;
                    _listpGeraParcelas = null;

                    AtualizarGridParcelas();
                }
            }
        }
        #endregion

        #region Abatimentos
        /// <summary>
        /// Adds one default seller to the note when three things are true: the note type has the
        /// Comissao flag, the note has no sellers yet, and the person has a seller whose Inativo is
        /// 0. The seller gets 100% participation.
        /// </summary>
        private void setVendedorPessoaNaNota(Pessoas pessoa)
        {
            if ((bsNotas.DataSource as Notas).TnoHandle != null && Convert.ToBoolean((bsNotas.DataSource as Notas).TnoHandle.Comissao))
            {

                if ((_notaVendedor == null || _notaVendedor.Count == 0) && pessoa.VenHandle != null && pessoa.VenHandle.Inativo == 0)
                {
                    NotaVendedor pesVendedor = new NotaVendedor();
                    pesVendedor.NtaHandle = (bsNotas.DataSource as Notas);
                    pesVendedor.VenHandle = pessoa.VenHandle;
                    pesVendedor.Participacao = 100;

                    // Only calculation type "4" fills the base and commission values; with any
                    // other type these fields keep their defaults. Example: items 1000, discount
                    // 100 and Comissao1 5 give a base of 900 and a commission of 900 × 1 × 0.05 =
                    // 45.
                    if (ComissaoBLL.getTipoCalculoComissao() == "4")
                    {
                        pesVendedor.VlrBaseComissao = (bsNotas.DataSource as Notas).ItensTotal - (bsNotas.DataSource as Notas).DescontoValor;
                        pesVendedor.VlrBaseComissaoDigitada = (bsNotas.DataSource as Notas).ItensTotal - (bsNotas.DataSource as Notas).DescontoValor;
                        pesVendedor.PorcComMedia = pessoa.VenHandle.Comissao1;
                        pesVendedor.PorcComDigitada = pessoa.VenHandle.Comissao1;
                        pesVendedor.VlrComissao = (pesVendedor.VlrBaseComissao*(pesVendedor.Participacao/100))*(pesVendedor.PorcComMedia/100);
                        pesVendedor.VlrComissaoLanc = (pesVendedor.VlrBaseComissaoDigitada*(pesVendedor.Participacao/100))*(pesVendedor.PorcComDigitada/100);
                    }

                    pesVendedor.IUsu = GlobalUsuario.Usuario.Login;
                    // IData keeps only the date part and IHora only the time part, each taken from
                    // its own read of DateTime.Now.
                    pesVendedor.IData = DateTimeUtil.RemoveHoras(DateTime.Now);
                    pesVendedor.IHora = DateTimeUtil.RemoveData(DateTime.Now);

                    _notaVendedor.Add(pesVendedor);
                    AtualizarGridVendedores();
                }
            }
        }

        /// <summary>
        /// On a non-empty grid, opens the selected withholding in View mode when the form is in
        /// View mode, otherwise in Update mode. The seller grid below follows the same rule.
        /// </summary>
        private void grdvwAbatimentos_DoubleClick(object sender, EventArgs e)
        {
            if (grdvwAbatimentos.RowCount > 0)
                ExecutarManutencaoNotaAbatimento(Operation == OperationForm.View ? Operation : OperationForm.Update);
        }

        private void grdvwVendedores_DoubleClick(object sender, EventArgs e)
        {
            if (grdvwVendedores.RowCount > 0)
                ExecutarManutencaoNotaVendedor(Operation == OperationForm.View ? Operation : OperationForm.Update);
        }
        #endregion

        #region AtualizarLayoutCondicao
        /// <summary>
        /// Makes the condition lookup editable when the note has no type or its type allows a
        /// condition, unless the person has BloqueiaCnd set. ReadOnly, the first three editor
        /// buttons and TabStop are always switched together, so the lookup is either fully usable
        /// or fully locked.
        /// </summary>
        private void AtualizarLayoutCondicao()
        {
            if (((bsNotas.DataSource as Notas).TnoHandle == null || Convert.ToBoolean((bsNotas.DataSource as Notas).TnoHandle.Condicao)) && !((bsNotas.DataSource as Notas).PesHandle != null && (bsNotas.DataSource as Notas).PesHandle.BloqueiaCnd))
            {
                lkpCondicao.Properties.ReadOnly = false;
                (lkpCondicao.Properties as RepositoryItemButtonEdit).Buttons[0].Enabled = true;
                (lkpCondicao.Properties as RepositoryItemButtonEdit).Buttons[1].Enabled = true;
                (lkpCondicao.Properties as RepositoryItemButtonEdit).Buttons[2].Enabled = true;
                lkpCondicao.TabStop = true;
            }
            else
            {
                lkpCondicao.Properties.ReadOnly = true;
                (lkpCondicao.Properties as RepositoryItemButtonEdit).Buttons[0].Enabled = false;
                (lkpCondicao.Properties as RepositoryItemButtonEdit).Buttons[1].Enabled = false;
                (lkpCondicao.Properties as RepositoryItemButtonEdit).Buttons[2].Enabled = false;
                lkpCondicao.TabStop = false;
            }
        }
        #endregion

        #region AtualizarCondicao

        /// <summary>
        /// When the note type has the Condicao flag, picks the person's condition first and falls
        /// back to the note type's condition. If neither has one, the candidate is null.
        /// </summary>
        public void AtualizarCondicao()
        {
            if ((bsNotas.DataSource as Notas).TnoHandle != null && Convert.ToBoolean((bsNotas.DataSource as Notas).TnoHandle.Condicao))
            {
                Condicoes cndAtual = (bsNotas.DataSource as Notas).CndHandle;
                Condicoes cndPessoaTipoNota = null;

                //Condicao da Pessoa
                if ((bsNotas.DataSource as Notas).PesHandle != null && (bsNotas.DataSource as Notas).PesHandle.CndHandle != null)
                    cndPessoaTipoNota = (bsNotas.DataSource as Notas).PesHandle.CndHandle;
                //Condicao do Tipo da Nota
                else if ((bsNotas.DataSource as Notas).TnoHandle.CndHandle != null)
                    cndPessoaTipoNota = (bsNotas.DataSource as Notas).TnoHandle.CndHandle;

                // The user is asked only when installments already exist and the current and new
                // conditions are both set and differ. The question defaults to No, and declining
                // keeps the current condition and its installments. In every other case the
                // candidate, which may be null, replaces the condition without asking and the
                // installments are rebuilt.
                if (_listpGeraParcelas != null && _listpGeraParcelas.Count > 0
                    && cndAtual != null && cndPessoaTipoNota != null && cndAtual.Handle != cndPessoaTipoNota.Handle)
                {
                    if (ControlMessage.ShowMessageConfirmationDefaultNo("Deseja trocar a Condição Atual e atualizar as parcelas para a Nova Condição ?"
                        + "\n\nCondição Atual = " + (cndAtual != null ? cndAtual.Handle_Descricao : "")
                        + "\nNova Condição = " + (cndPessoaTipoNota != null ? cndPessoaTipoNota.Handle_Descricao : "")))
                    {
                        (bsNotas.DataSource as Notas).CndHandle = cndPessoaTipoNota;
                        lkpCondicao.Text = cndPessoaTipoNota != null ? cndPessoaTipoNota.Handle_Descricao : "";
                        // Closes any open dropdown of the lookup after its text has been set.
                        lkpCondicao.CancelPopup();

                        setListaParcelas();
                    }
                }
                else
                {
                    (bsNotas.DataSource as Notas).CndHandle = cndPessoaTipoNota;
                    lkpCondicao.Text = cndPessoaTipoNota != null ? cndPessoaTipoNota.Handle_Descricao : "";
                    lkpCondicao.CancelPopup();

                    setListaParcelas();
                }
            }
            else
            {
                (bsNotas.DataSource as Notas).CndHandle = null;
                // With no note type, or a type without the Condicao flag, the note has no
                // condition and no installments.
                lkpCondicao.EditValue = null;
                _listpGeraParcelas = null;
                AtualizarGridParcelas();
            }
        }

        #endregion

        #region Abatimentos

        /// <summary>
        /// Withholdings apply only when the note type has a model and ModelosBLL reports that model
        /// as a service note model. Otherwise the result is false.
        /// </summary>
        private bool HabilitarAbatimentos()
        {
            if ((bsNotas.DataSource as Notas).TnoHandle != null &&  (bsNotas.DataSource as Notas).TnoHandle.Modelo != null)
                return ModelosBLL.getIsModeloNotaServico((bsNotas.DataSource as Notas).TnoHandle.Modelo.Handle);
            return false;
        }

        /// <summary>
        /// Asks the user only when the person has withholdings configured. On confirmation, the
        /// note's current withholdings are replaced by new NotaAbatimento records copied from each
        /// of the person's withholding settings.
        /// </summary>
        private void setAbatimentosPessoa(Pessoas pessoa, int pessoaAnterior)
        {
            if (HabilitarAbatimentos())
            {
                //Busca Retencoes da pessoa
                IList<PessoasAbatimentos> lstPesAbatimentos = new List<PessoasAbatimentos>(); ;
                lstPesAbatimentos = new PessoasBLL().ListAbatimentosDaPessoa(pessoa);

                if (lstPesAbatimentos != null && lstPesAbatimentos.Count > 0
                    && ControlMessage.ShowMessageConfirmation("ATENÇÃO!\n\nEsta pessoa possui retenções configuradas em seu cadastro.\nDeseja lançar as retenções da pessoa na Nota ?"))
                {
                    //Removi as retencoes da nota
                    if (_notaAbatimento != null)
                    {
                        // Removing from the last index down keeps the remaining indexes valid
                        // while the list shrinks.
                        for (int i = _notaAbatimento.Count - 1; i >= 0; i--)
                            _notaAbatimento.RemoveAt(i);
                    }

                    //Adiciona retencoes da pessoa na nota
                    foreach (PessoasAbatimentos pesAbat in lstPesAbatimentos)
                    {
                        NotaAbatimento notaAbatimento = new NotaAbatimento();
                        notaAbatimento.NtaHandle = (bsNotas.DataSource as Notas);
                        notaAbatimento.PesHandle = pesAbat.AbtHandle.PesHandle;
                        notaAbatimento.AbtHandle = pesAbat.AbtHandle;
                        // GerarDocto comes from the withholding setting, except for outgoing
                        // service-note models, where it is forced to 0.
                        notaAbatimento.GerarDocto = !ModelosBLL.getIsModeloSaidaNotaServico((bsNotas.DataSource as Notas).TnoHandle.Modelo.Handle) ? pesAbat.AbtHandle.GerarDocto : (byte)0;
                        notaAbatimento.LgPctaHandlePessoa = pesAbat.AbtHandle.LgPctaHandlePessoa;
                        notaAbatimento.LgPctaHandle = pesAbat.AbtHandle.LgPctaHandle;
                        notaAbatimento.LgPctaHandleFin = pesAbat.AbtHandle.LgPctaHandleFin;
                        notaAbatimento.TpdocHandle = pesAbat.AbtHandle.TpdocHandle;
                        notaAbatimento.PrefixoHistorico = pesAbat.AbtHandle.PrefixoHistorico;
                        notaAbatimento.HisHandle = pesAbat.AbtHandle.HisHandle;
                        notaAbatimento.Aliquota = pesAbat.AbtHandle.Aliquota;
                        // Campo do Faturamento.
                        notaAbatimento.PercentualInss = pesAbat.AbtHandle.Aliquota; 
                        
                        notaAbatimento.MensagemV = pesAbat.AbtHandle.MensagemV;
                        notaAbatimento.MensagemF = pesAbat.AbtHandle.MensagemF;
                        notaAbatimento.HandleImposto = pesAbat.AbtHandle.HandleImposto;
                        notaAbatimento.PrefixoHistorico = pesAbat.AbtHandle.PrefixoHistorico;

                        notaAbatimento.Valor = notaAbatimento.Aliquota / 100 *
                                               (bsNotas.DataSource as Notas).AbtBase;
                        // Valor ends up as the rate over the INSS base. Example: rate 11 on an
                        // Abt_Base_INSS of 2000 gives 220.
                        notaAbatimento.Valor = notaAbatimento.PercentualInss / 100 *
                                               (bsNotas.DataSource as Notas).Abt_Base_INSS;

                        // Both calculated fields record the final Valor, so they start out equal
                        // to the value actually posted.
                        notaAbatimento.ValorCalculado = notaAbatimento.Valor;
                        notaAbatimento.ValorCalculadoInss = notaAbatimento.Valor;

                        _notaAbatimento.Add(notaAbatimento);
                    }

                    // The grid and the note totals are refreshed once, after all withholdings have
                    // been added.
                    AtualizarGridAbatimentos();
                    AtualizarTotais(false);

                    ControlMessage.ShowMessageInformation("As retenções foram lançadas com sucesso.\nPara conferir verifique na aba Abatimentos.");
                }
            }
        }
        #endregion

        /* Parcelas */
        private bool ValidarParcelas()
        {
            // A null or empty installment list passes validation. Otherwise the checks run in
            // order: the date check (only when the type has AvisaData and an emission date is
            // set), no negative installment, the sum matching the note, and withholdings against
            // the first installment. The first failing check shows its message, moves the user to
            // the right place and returns false.
            if (_listpGeraParcelas != null && _listpGeraParcelas.Count > 0)
            {
                if ((bsNotas.DataSource as Notas).TnoHandle != null && Convert.ToBoolean((bsNotas.DataSource as Notas).TnoHandle.AvisaData))
                {
                    DateTime dataEmissao = edtDataEmissao.DateTime;

                    if (dataEmissao != DateTimeUtil.DataNula())
                    {
                        // Rejects the installments when any of them falls before the emission
                        // date, as decided by p_Gera_ParcelasBLL.
                        bool existeMenor = new p_Gera_ParcelasBLL().ExisteParcelaMenorQueDataBase(_listpGeraParcelas, dataEmissao);
                        if (existeMenor)
                        {
                            ControlMessage.ShowMessage(string.Format(ResourceMessage.ValidaDataMenorQueDataBase, dataEmissao.ToString("dd/MM/yyyy")));
                            pgcPrincipal.SelectedTabPage = tabOutros;
                            return false;
                        }
                    }
                }

                if (!p_Gera_ParcelasBLL.ValidaParcelas(_listpGeraParcelas))
                {
                    ControlMessage.ShowMessage(ResourceMessage.ValorParcelaNegativo);
                    pgcPrincipal.SelectedTabPage = tabOutros;
                    return false;
                }

                // The installments must add up exactly to the note total plus change. Example: a
                // total of 500 with change of 20 needs installments summing to 520.
                if (p_Gera_ParcelasBLL.SomaParcelas(_listpGeraParcelas) !=
                    (decimal) edtTotalNota.EditValue + (decimal) edtValorTroco.EditValue)
                {
                    ControlMessage.ShowMessage(ResourceMessage.ValorParcelaDiferenteTotal);
                    if (edtTotalNota.CanFocus)
                        edtTotalNota.Focus();
                    return false;
                }

                // Valida erro do Abatimentos e Valor da Parcela.
                if (Convert.ToDecimal(edtTotalAbatimento.EditValue) > _listpGeraParcelas[0].Valor_da_Parcela)
                {
                    // Only the first installment is compared. Example: withholdings of 150 fail
                    // against a first installment of 100, even when later installments are larger.
                    ControlMessage.ShowMessage("A soma dos Abatimentos não pode ser maior do que o valor da primeira parcela.");
                    pgcPrincipal.SelectedTabPage = tabOutros;
                    return false;
                }
            }

            return true;
        }

        #region Metodos

        /// <summary>
        /// Asks NotasBLL to build a transfer note from the current note handle and the user's
        /// login. A message is shown only when the first returned row has a handle greater than 0.
        /// </summary>
        private void GerarNotaTransferencia()
        {
            IList<p_Gerar_Nota_Transferencia> lstpGerarNtaTranferencia = new List<p_Gerar_Nota_Transferencia>();
            lstpGerarNtaTranferencia = NotasBLL.GerarNotaTransferencia((bsNotas.DataSource as Notas).Handle, GlobalUsuario.Usuario.Login);

            if (lstpGerarNtaTranferencia != null && lstpGerarNtaTranferencia[0].HANDLE_NOTA > 0)
                ControlMessage.ShowMessageInformation(string.Format("Foi gerada a nota de transferência {0}.",
                    lstpGerarNtaTranferencia[0].HANDLE_NOTA));
        }

        /// <summary>
        /// Valida de desconto máximo definido no cadastro de vendedores, considerando os descontos individuais dos itens
        /// </summary>
        private bool ValidarLimiteDescontoItensNota(decimal percentualDesconto)
        {
            // The filial and condition codes are the text before the first '|' in each lookup's
            // text. Example: "12|Matriz" gives 12. With no condition text, 0 is passed.
            string[] filial = new string[0];
            string[] condicao = new string[0];

            if (!string.IsNullOrEmpty(lkpFilial.Text)) filial = lkpFilial.Text.Split('|');
            if (!string.IsNullOrEmpty(lkpCondicao.Text)) condicao = lkpCondicao.Text.Split('|');

            _statusItem = DescontoBLL.ValidarLimiteDescontoItens("ITENS_NOTA", (bsNotas.DataSource as Notas).Handle, Convert.ToInt32(filial[0]), (condicao.Length != 0 ? Convert.ToInt32(condicao[0]) : 0), percentualDesconto);

            if (_statusItem != null)
            {
                string acao = string.Empty;
                // Items with status "B" or "G" stop the save until the user is authorized; any
                // other status passes. If any item has "B", the whole check uses "B" (block) even
                // when others have "G" (manager release).
                if (_statusItem.Any(x => new[] {"B", "G"}.Contains(x.StatusItem)))
                {
                    acao = _statusItem.Any(x => x.StatusItem == "B") ? "B" : "G"; // Bloquear : (Gerente = Liberar com autorizacao)
                    using (FormRotSituacaoItens form = new FormRotSituacaoItens())
                    {

                        form._statusItemPedido = new DescontoBLL().GetLimiteporItemSituacao(_statusItem, acao);
                        form._situacao = acao;
                        form.edtMensagem.Text = acao == "G"
                            ? "O percentual dado de desconto necessita da autorização do gerente"
                            : "O percentual de desconto não permitido";
                        form.ShowDialog();

                        // Closing the dialog without OK, or with autorizado false, rejects the
                        // discount and returns focus to the discount percentage editor.
                        if (form.DialogResult != DialogResult.OK || !form.autorizado)
                        {
                            if (edtProdDescontoPerc.CanFocus)
                                edtProdDescontoPerc.Focus();
                            return false;
                        } 
                    }
                }
            }


            return true;
        }

        /// <summary>
        /// Runs only when Operation equals 0, in two independent steps. Each step validates the
        /// required fields and first saves the note through setIncluirNota when its Handle is still
        /// 0, so the BLL calls that follow have a real note handle.
        /// </summary>
        private void ExecutarRotinaIncluirItensNotaReferenciada(Notas notaReferenciada)
        {
            if (Operation == 0 && (bsNotas.DataSource as Notas).TnoHandle != null)
            {
                if (ControlMessage.ShowMessageConfirmation("Deseja incluir os Itens da Nota referenciada ?"))
                {
                    if (ValidarCamposObrigatorios())
                    {
                        if ((bsNotas.DataSource as Notas).Handle == 0)
                            setIncluirNota(true);

                        // The items are copied on the server side from the referenced note into
                        // this note. The item list is then reloaded, so totals and the grid
                        // reflect the saved items before the first row is selected.
                        NotasBLL.IncluirItensNotaDevolucao(notaReferenciada.Handle,
                            (bsNotas.DataSource as Notas).Handle, GlobalUsuario.Usuario.Login);

                        _itensNota = new NotasBLL().ListItensNota((bsNotas.DataSource as Notas));

                        AtualizarTotais(true);
                        AtualizarGridItens();
                        grid_setPosicionarRegistroNoGrid(grdvwItens, 0, "Handle", 0);
                    }
                }
            }

            if (Operation == 0)
            {
                // Only models 55 and 65 are linked by access key, and only when a stored NFe
                // record with a non-empty key exists. The link is saved as a NotaReferenciada of
                // type "NFE", and the NFe reference list is reloaded from the BLL.
                if (notaReferenciada.ModeloDocto == 55 || notaReferenciada.ModeloDocto == 65)
                {
                    IList<NotaNfe> notaFiscal = new NotasBLL().ListNotaNFe(notaReferenciada);
                    if (notaFiscal != null && notaFiscal.Count > 0 && !string.IsNullOrEmpty(notaFiscal[0].Chave))
                    {
                        if (ValidarCamposObrigatorios())
                        {
                            if ((bsNotas.DataSource as Notas).Handle == 0)
                                setIncluirNota(true);

                            //Savar Nota Referenciada.
                            NotaReferenciada notaRef = new NotaReferenciada();
                            notaRef.NtaHandle = (bsNotas.DataSource as Notas);
                            notaRef.Tipo = "NFE";
                            notaRef.refNFe_chave = notaFiscal[0].Chave;
                            new EntityManagerBLL().SaveAutoTransaction(notaRef);

                            _notaRefNFe = new NotasBLL().ListNotaReferenciadaPorNotaTipo((bsNotas.DataSource as Notas), "NFE");
                            AtualizarGridRefNFe();

                            ControlMessage.ShowMessageInformation("ATENÇÃO, a chave " + notaFiscal[0].Chave + " foi inclusa na lista de NFe-s referenciadas.\nEsta chave pode ser consultada na aba Notas Referenciadas.");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns the note type's model handle as text, or _modeloTelaNota when the note has no
        /// type or its type has no model.
        /// </summary>
        private string getModeloTela()
        {
            string modelo = "";

            if ((bsNotas.DataSource as Notas).TnoHandle != null && (bsNotas.DataSource as Notas).TnoHandle.Modelo != null)
                modelo = (bsNotas.DataSource as Notas).TnoHandle.Modelo.Handle.ToString();
            else
                modelo = _modeloTelaNota;

            return modelo;
        }

        #endregion
    }
}
