/*
 * Manages the transport note screen's child lists, tomador choice, service total, default values
 * and location pickers, all by reading and writing the NotaTransporte in bsTransp.DataSource and
 * the Notas in bsNotas.DataSource. The vehicle, dangerous product and previous document lists
 * share one flow: check required fields, call setIncluirNota(true) while the note's Handle is 0,
 * open a modal child form with the note and the selected row's Handle, and on OK reload that list
 * through NotasBLL and refresh its grid. Deletion goes through EntityManagerBLL only for rows with
 * a positive Handle. Other rows are only removed from the binding source. The location pickers
 * read a person code from a lookup's text, let the user pick a PessoasComplemento, store it on the
 * note and show its city.
 */
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using FileHelpers;
using Microsoft.CSharp;
using Newtonsoft.Json;
using NHibernate;
using NHibernate.Criterion;
using Zalneren.BLL;
using Zalneren.Componentes.eDoc;
using Zalneren.Entity;
using Zalneren.EDoc;
using Zalneren.EDoc.NFe;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Util;
using System;
using System.ComponentModel;
using System.Net.NetworkInformation;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManNotasTransporte : FormMan
    {
        #region Nota Transporte Veiculo

        /// <summary>
        /// Executa a manutenção dos veículos da nota de transporte
        /// </summary>
        /// <param name="op">operação (inserir, alterar)</param>
        /// <returns></returns>
        private DialogResult ExecutarManutencaoTransporteVeiculo(OperationForm op = OperationForm.None)
        {
            // Starts as None, so the caller gets None when required-field validation fails and no
            // dialog is shown.
            System.Windows.Forms.DialogResult resultado = System.Windows.Forms.DialogResult.None;
            if (ValidarCamposObrigatorios())
            {
                // A note whose Handle is still 0 goes through setIncluirNota(true) first, so the
                // child form is opened only after that step and is handed the same NotaTransporte
                // object held by bsTransp.
                if ((bsTransp.DataSource as NotaTransporte).Handle == 0)
                    this.setIncluirNota(true);
                NotaTransporteVeiculo notaTranspVeiculo;
                // Insert works on a new NotaTransporteVeiculo. Any other op, including the default
                // None, takes the grid's focused row, so the caller must make sure a row is
                // focused, as btnAlterarVeiculo_Click does.
                if (op == OperationForm.Insert)
                    notaTranspVeiculo = new NotaTransporteVeiculo();
                else
                    notaTranspVeiculo = (NotaTransporteVeiculo)grdvwVeiculo.GetFocusedRow();
                // KeyValue is the row's Handle only when it is positive, so a new or unsaved row
                // reaches the child form as null, while Operation carries the requested mode.
                using (FormManNotasTransporteVeiculo form = new FormManNotasTransporteVeiculo
                {
                    notaTransporte = bsTransp.DataSource as NotaTransporte,
                    KeyValue = (notaTranspVeiculo.Handle > 0 ? (object)notaTranspVeiculo.Handle : null),
                    Operation = op
                })
                {
                    // ShowDialog blocks until the child form closes, and its DialogResult decides
                    // whether the list is reloaded.
                    form.ShowDialog();
                    resultado = form.DialogResult;
                    if (resultado == System.Windows.Forms.DialogResult.OK)
                    {
                        // On OK the whole vehicle list for this note is read again through
                        // NotasBLL and replaces _notaTransporteVeiculos before the grid is
                        // redrawn, rather than the in-memory list being patched.
                        _notaTransporteVeiculos = new NotasBLL().ListNotaTransporteVeiculo((bsTransp.DataSource as NotaTransporte));
                        AtualizarGridVeiculo();
                        // Focus is sought by the Handle of the object chosen before the dialog
                        // opened. For Insert that is the locally created object, not anything
                        // returned by the child form.
                        this.grid_setPosicionarRegistroNoGrid(grdvwVeiculo, 0, "Handle", notaTranspVeiculo.Handle);
                    }
                }
            }
            // None when validation failed, otherwise whatever result the child form closed with.
            return resultado;
        }

        /// <summary>
        /// Exibe a tela de alteração do veículo
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAlterarVeiculo_Click(object sender, EventArgs e)
        {
            // Update needs both a nonempty vehicle list and a focused grid row. Otherwise the user
            // is asked to select a record and no form opens.
            if (_notaTransporteVeiculos.Count > 0 && grdvwVeiculo.GetFocusedRow() != null)
                this.ExecutarManutencaoTransporteVeiculo(OperationForm.Update);
            else
                Zalneren.Forms.Controls.ControlMessage.ShowMessage(Zalneren.Forms.Properties.ResourceMessage.SelecioneUmRegistro);
        }

        /// <summary>
        /// Exclui o veículo
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExcluirVeiculo_Click(object sender, EventArgs e)
        {
            // Unlike the update button, deletion checks the binding source's Current rather than
            // the grid's focused row.
            if (_notaTransporteVeiculos.Count > 0 && bsVeiculo.Current != null)
            {
                // Nothing is removed unless the user confirms the deletion message.
                if (Zalneren.Forms.Controls.ControlMessage.ShowMessageConfirmation(Zalneren.Forms.Properties.ResourceMessage.ConfirmaExclusaoRegistro))
                {
                    // The focused row handle is saved before removal so focus can be put back near
                    // the same place afterwards.
                    int posicaoAtual = grdvwVeiculo.FocusedRowHandle;
                    // Only a row with a positive Handle is deleted through EntityManagerBLL. A row
                    // with Handle 0 or less is only dropped from the binding source below.
                    if ((bsVeiculo.Current as NotaTransporteVeiculo).Handle > 0)
                    {
                        // One new EntityManagerBLL instance is cleared, then a second new instance
                        // runs DeleteAutoTransaction on the current object, in that order.
                        new EntityManagerBLL().Clear();
                        (new EntityManagerBLL()).DeleteAutoTransaction(bsVeiculo.Current);
                    }
                    // RemoveCurrent takes the row out of bsVeiculo whether or not a database
                    // delete ran.
                    bsVeiculo.RemoveCurrent();
                    AtualizarGridVeiculo();
                    // If a row still exists at the saved position, focus stays there. Otherwise it
                    // moves one up. For example, with three rows and the last one (position 2)
                    // removed, DataRowCount becomes 2, 2 > 2 is false, and position 1 gets focus.
                    // Removing the only row at position 0 passes -1.
                    if (grdvwVeiculo.DataRowCount > posicaoAtual)
                        this.grid_setPosicionarRegistroNoGrid(grdvwVeiculo, posicaoAtual, "", 0);
                    else
                        this.grid_setPosicionarRegistroNoGrid(grdvwVeiculo, posicaoAtual - 1, "", 0);
                }
            }
            else
                Zalneren.Forms.Controls.ControlMessage.ShowMessage(Zalneren.Forms.Properties.ResourceMessage.SelecioneUmRegistro);
        }
        #endregion

        #region Toma

        /// <summary>
        /// Está rotina atualiza o tipo do tomador na nota transporte de acordo com a 
        /// selecão do tomador.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lkpToma_Leave(object sender, EventArgs e)
        {
            // _TipoTomador holds the last EditValue handled here, so leaving the lookup without
            // changing it does nothing and does not overwrite the people fields.
            if (_TipoTomador != Convert.ToString(lkpToma.EditValue))
            {
                // People are assigned before the layout is locked. Both steps read lkpToma.Text
                // rather than EditValue.
                this.AtualizarPessoaTomador();
                this.AtualizarLayoutPessoaTomador();
                // ForPag is chosen from the displayed text. Remetente gives 0, Destinatário and
                // Outros both give 1, and any other text leaves ForPag as it was.
                if (lkpToma.Text == "Remetente")
                    (bsTransp.DataSource as NotaTransporte).ForPag = 0;
                else if (lkpToma.Text == "Destinatário")
                    (bsTransp.DataSource as NotaTransporte).ForPag = 1;
                else if (lkpToma.Text == "Outros")
                    (bsTransp.DataSource as NotaTransporte).ForPag = 1;
                // The payment lookup is synced by index, so ForPag 0 and 1 select the first and
                // second items of lkpForPag.
                lkpForPag.ItemIndex = (bsTransp.DataSource as NotaTransporte).ForPag;
                // Recorded only after all updates, so the next Leave compares against the value
                // just applied.
                _TipoTomador = Convert.ToString(lkpToma.EditValue);
            }
        }

        /// <summary>
        /// Atualiza o layout do tomador.
        /// </summary>
        private void AtualizarLayoutPessoaTomador()
        {
            // Both lookups are made editable first, so switching from Remetente to Destinatário
            // does not leave the previous field locked.
            lkpPesRemetente.Properties.ReadOnly = false;
            lkpPesRemetente.TabStop = true;

            lkpPesDestinatario.Properties.ReadOnly = false;
            lkpPesDestinatario.TabStop = true;

            // The party that is the tomador is locked, because AtualizarPessoaTomador fills it
            // from the note's person. With Outros or any other text, both fields stay editable.
            if (lkpToma.Text == "Remetente")
            {
                lkpPesRemetente.Properties.ReadOnly = true;
                lkpPesRemetente.TabStop = false;
            }
            else if (lkpToma.Text == "Destinatário")
            {
                lkpPesDestinatario.Properties.ReadOnly = true;
                lkpPesDestinatario.TabStop = false;
            }
        }

        /// <summary>
        /// Atualiza o tomador de acordo com a seleção da nota.
        /// </summary>
        private void AtualizarPessoaTomador()
        {
            //Após carregar a informação padrão de Toma, o evento lkpToma_Leave será executado apenas
            //se houver edição no campo. Caso contrário, irá executar o código do método AtualizarPessoaTomador e reescrever as informações dos campos
            Pessoas pesNota = (bsNotas.DataSource as Notas).PesHandle;
            // With Remetente, the note's person becomes the remetente, and a destinatário with the
            // same Handle is cleared so one person does not fill both roles. For example, note
            // person 10 with destinatário 10 leaves the destinatário empty.
            if (lkpToma.Text == "Remetente")
            {
                // pesNota can be null here. In that case setPessoaRemetente receives null and the
                // destinatário comparison is skipped by the null check.
                setPessoaRemetente(pesNota);
                if (pesNota != null && (bsTransp.DataSource as NotaTransporte).PesHandleDestinatario != null && (bsTransp.DataSource as NotaTransporte).PesHandleDestinatario.Handle == pesNota.Handle)
                    setPessoaDestinatario(null);
            }
            else if (lkpToma.Text == "Destinatário")
            {
                // Mirrors the Remetente case with the roles swapped: the note's person becomes
                // destinatário, and a remetente with the same Handle is cleared.
                setPessoaDestinatario(pesNota);
                if (pesNota != null && (bsTransp.DataSource as NotaTransporte).PesHandleRemetente != null && (bsTransp.DataSource as NotaTransporte).PesHandleRemetente.Handle == pesNota.Handle)
                    setPessoaRemetente(null);
            }
            else
            {
                // For any other tomador text, including Outros, both remetente and destinatário
                // are cleared and left for the user to fill.
                setPessoaDestinatario(null);
                setPessoaRemetente(null);
            }
        }
        #endregion

        #region Valores

        /// <summary>
        /// Atualiza o valor total prestado
        /// </summary>
        private void AtualizarTotalServico()
        {
            decimal ItemValorUnitario;
            decimal ItemQuantidade;

            // Both fields are parsed with decimal.TryParse under the current culture. If either
            // parse fails, neither the total editor nor VtPrest changes.
            var tryItemValorUnitario = Decimal.TryParse(edtItemValor.Text, out ItemValorUnitario);
            var tryQtdItem = Decimal.TryParse(edtItemQuantidade.Text, out ItemQuantidade);

            if (tryItemValorUnitario && tryQtdItem)
            {
                // somaComponentes is held by the form. When it is positive, the total comes from
                // the components path and the quantity field is not used.
                if (somaComponentes > 0)
                {
                    this.AtualizarValorComponentes(somaComponentes);
                }
                else
                {
                    // Without components, the total is unit value times quantity, rounded to two
                    // places with decimal.Round's default to-even rule: 10.555 × 3 = 31.665
                    // becomes 31.66. The boxed decimal just placed in EditValue is then unboxed
                    // into VtPrest.
                    edtValorTotalPrest.EditValue = decimal.Round(ItemValorUnitario * ItemQuantidade, 2);
                    (bsTransp.DataSource as NotaTransporte).VtPrest = (decimal)edtValorTotalPrest.EditValue;
                }
            }
        }

        /// <summary>
        /// Atualiza o valor total prestado mediante componentes
        /// </summary>
        /// <param name="valorcomponente"></param>
        private void AtualizarValorComponentes(decimal valorcomponente)
        {
            decimal ItemValorUnitario;
            // Only the unit value is parsed here. The quantity is ignored, and a failed parse
            // leaves the total untouched.
            var tryItemValorUnitario = decimal.TryParse(edtItemValor.Text, out ItemValorUnitario);
            if (tryItemValorUnitario)
            {
                // The total is unit value plus the component sum with no rounding. For example,
                // unit 100 and components 25.50 give 125.50, which is copied to VtPrest by reading
                // back the decimal just assigned.
                edtValorTotalPrest.EditValue = ItemValorUnitario + valorcomponente;
                (bsTransp.DataSource as NotaTransporte).VtPrest = (decimal)edtValorTotalPrest.EditValue;
            }
        }

        #endregion

        #region Cidade

        /// <summary>
        /// Atualiza a cidade de emissão do cte
        /// </summary>
        /// <param name="pessoaComplementoEmitente">Pessoa complemento</param>
        private void AtualizarCidadeEmissao(PessoasComplemento pessoaComplementoEmitente)
        {
            // A null complement clears both the note's CidHandleEnv and the lookup text. A
            // complement without a city also leaves CidHandleEnv null, because its CidHandle is
            // null.
            if (pessoaComplementoEmitente != null)
            {
                (bsTransp.DataSource as NotaTransporte).CidHandleEnv = pessoaComplementoEmitente.CidHandle;
                // The lookup shows the city's Cidade_Uf, or an empty string when the complement
                // has no city.
                lkpCidHandleEnv.Text = pessoaComplementoEmitente.CidHandle != null ? pessoaComplementoEmitente.CidHandle.Cidade_Uf : "";
            }
            else
            {
                (bsTransp.DataSource as NotaTransporte).CidHandleEnv = null;
                lkpCidHandleEnv.Text = "";
            }
        }

        /// <summary>
        /// Atualiza a cidade de origem do cte
        /// </summary>
        /// <param name="pessoaComplementoRemetente">Pessoa complemento</param>
        private void AtualizarCidadeOrigem(PessoasComplemento pessoaComplementoRemetente)
        {
            // Same rule as the emission city, writing CidHandleIni on the note and lkpCidHandleIni
            // on screen.
            if (pessoaComplementoRemetente != null)
            {
                (bsTransp.DataSource as NotaTransporte).CidHandleIni = pessoaComplementoRemetente.CidHandle;
                lkpCidHandleIni.Text = pessoaComplementoRemetente.CidHandle != null ? pessoaComplementoRemetente.CidHandle.Cidade_Uf : "";
            }
            else
            {
                (bsTransp.DataSource as NotaTransporte).CidHandleIni = null;
                lkpCidHandleIni.Text = "";
            }
        }

        /// <summary>
        /// Atualiza a cidade de destino do cte
        /// </summary>
        /// <param name="pessoaComplementoDestinatario">Pessoa complemento</param>
        private void AtualizarCidadeDestino(PessoasComplemento pessoaComplementoDestinatario)
        {
            // Same rule again for the destination, writing CidHandleFim and lkpCidHandleFim.
            if (pessoaComplementoDestinatario != null)
            {
                (bsTransp.DataSource as NotaTransporte).CidHandleFim = pessoaComplementoDestinatario.CidHandle;
                lkpCidHandleFim.Text = pessoaComplementoDestinatario.CidHandle != null ? pessoaComplementoDestinatario.CidHandle.Cidade_Uf : "";
            }
            else
            {
                (bsTransp.DataSource as NotaTransporte).CidHandleFim = null;
                lkpCidHandleFim.Text = "";
            }
        }
        #endregion

        #region Aplica Parametro

        /// <summary>
        /// Aplica os valores padrões informados nos parâmetros da formação
        /// </summary>
        private void AplicarValoresParametros()
        {
            // Defaults apply only when inserting. An existing note keeps its stored type, service
            // text, RNTRC and previsão date.
            if (Operation == OperationForm.Insert)
            {
                //Se o Tipo de nota padrão estiver preenchido e o mesmo for localizado na base de dados, os valores serão atribuídos
                if (!string.IsNullOrEmpty(paramCTeTipoNotaPadrao))
                {
                    // The parameter string goes through Convert.ToInt32, so a non-numeric value
                    // throws FormatException before any lookup is made.
                    Tiponota tipoNota = new TipoNotaBLL().LoadTipoNota(Convert.ToInt32(paramCTeTipoNotaPadrao));
                    // A type that is not found leaves the lookup and the note's TnoHandle
                    // unchanged.
                    if (tipoNota != null)
                    {
                        // The type lookup editor is filled before TnoHandle is assigned on the
                        // Notas entity.
                        this.ExecutarLookupTipoNota(tipoNota);
                        (bsNotas.DataSource as Notas).TnoHandle = tipoNota;
                    }
                }

                //Se a Serviço padrão estiver preenchida e o mesmo for localizado na base de dados, os valores serão atribuídos
                if (!string.IsNullOrEmpty(paramCTeItemPadrao))
                {
                    // Converted the same way as the note type parameter, so it must hold a numeric
                    // item key.
                    Itens itens = new ItensBLL().LoadItens(Convert.ToInt32(paramCTeItemPadrao));
                    // Only the lookup's text is set, to the item's Codigo_Descricao_Complemento.
                    // No Itens entity is assigned to the note here.
                    if (itens != null)
                        lkpItemServico.Text = itens.Codigo_Descricao_Complemento;
                }

                //Se a RNTRC padrão estiver preenchida, os valores serão atribuídos
                if (!string.IsNullOrEmpty(paramCTeRntrcPadrao))
                {
                    //Atualiza o campo RNTRC de transportadores 
                    edtRntrc.Text = paramCTeRntrcPadrao;
                    (bsTransp.DataSource as NotaTransporte).Rntrc = paramCTeRntrcPadrao;
                }

                // Runs on every insert, even when none of the default parameters is set.
                this.AtualizarPrevisaoEntrega();
            }
        }

        /// <summary>
        /// Atualiza a data de previsão de entrega do cte.
        /// </summary>
        private void AtualizarPrevisaoEntrega()
        {
            // Previsão is the emission date plus paramCTeDiasPrevEntrega days, converted with
            // Convert.ToInt32, and is written to both the editor and DPrev. A value of 5 places it
            // five days after emission, and a negative value places it before.
            edtDPrev.DateTime = edtDtEmissao.DateTime.AddDays(Convert.ToInt32(paramCTeDiasPrevEntrega));
            (bsTransp.DataSource as NotaTransporte).DPrev = edtDPrev.DateTime;
        }
        #endregion

        #region Nota Transporte Produto Perigoso

        /// <summary>
        /// Executa a manutenção dos produtos perigosos da nota de transporte
        /// </summary>
        /// <param name="op">operação (inserir, alterar)</param>
        /// <returns></returns>
        private DialogResult ExecutarManutencaoTransporteProdPerigoso(OperationForm op = OperationForm.None)
        {
            // Same flow as ExecutarManutencaoTransporteVeiculo, applied to
            // NotaTransporteProdperigoso rows: None is returned when required-field validation
            // fails.
            System.Windows.Forms.DialogResult resultado = System.Windows.Forms.DialogResult.None;
            if (ValidarCamposObrigatorios())
            {
                // A note with Handle 0 goes through setIncluirNota(true) before the child form
                // receives it.
                if ((bsTransp.DataSource as NotaTransporte).Handle == 0)
                    this.setIncluirNota(true);
                NotaTransporteProdperigoso notatransporteprodperigoso;
                // Any op other than Insert uses the focused grid row, which
                // btnAlterarProdPerigoso_Click checks is present before calling.
                if (op == OperationForm.Insert)
                    notatransporteprodperigoso = new NotaTransporteProdperigoso();
                else
                    notatransporteprodperigoso = (NotaTransporteProdperigoso)grdvwProdPerigoso.GetFocusedRow();
                // A non-positive Handle reaches the child form as a null KeyValue.
                using (FormManNotasTransporteProdPerigoso form = new FormManNotasTransporteProdPerigoso
                {
                    notaTransporte = bsTransp.DataSource as NotaTransporte,
                    KeyValue = (notatransporteprodperigoso.Handle > 0 ? (object)notatransporteprodperigoso.Handle : null),
                    Operation = op
                })
                {
                    form.ShowDialog();
                    resultado = form.DialogResult;
                    if (resultado == System.Windows.Forms.DialogResult.OK)
                    {
                        // On OK the list is replaced by a fresh read from
                        // ListNotaTransporteProdPerigoso for this note, then the grid is refreshed
                        // from it.
                        _notaTransporteProdperigoso = new NotasBLL().ListNotaTransporteProdPerigoso((bsTransp.DataSource as NotaTransporte));
                        AtualizarGridProdPerigoso();
                        // Focus is sought by the Handle of the object chosen before the dialog
                        // opened.
                        this.grid_setPosicionarRegistroNoGrid(grdvwProdPerigoso, 0, "Handle", notatransporteprodperigoso.Handle);
                    }
                }
            }
            return resultado;
        }

        /// <summary>
        /// Exibe a tela de inclusão de produto perigoso
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnIncluirProdPerigoso_Click(object sender, EventArgs e)
        {
            try
            {
                // Insert skips the selection check, because the flow creates a new row itself.
                this.ExecutarManutencaoTransporteProdPerigoso(OperationForm.Insert);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Exibe a tela de alteração de produto perigoso
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAlterarProdPerigoso_Click(object sender, EventArgs e)
        {
            // Update needs a nonempty list and a focused row. Otherwise the select-a-record
            // message is shown.
            if (_notaTransporteProdperigoso.Count > 0 && grdvwProdPerigoso.GetFocusedRow() != null)
                this.ExecutarManutencaoTransporteProdPerigoso(OperationForm.Update);
            else
                Zalneren.Forms.Controls.ControlMessage.ShowMessage(Zalneren.Forms.Properties.ResourceMessage.SelecioneUmRegistro);
        }

        /// <summary>
        /// Exclui o produto perigoso
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExcluirProdPerigoso_Click(object sender, EventArgs e)
        {
            // As with vehicles, deletion checks bsProdPerigoso.Current rather than the grid's
            // focused row.
            if (_notaTransporteProdperigoso.Count > 0 && bsProdPerigoso.Current != null)
            {
                if (Zalneren.Forms.Controls.ControlMessage.ShowMessageConfirmation(Zalneren.Forms.Properties.ResourceMessage.ConfirmaExclusaoRegistro))
                {
                    // Saved before removal so focus can return near the deleted row.
                    int posicaoAtual = grdvwProdPerigoso.FocusedRowHandle;
                    // Only rows with a positive Handle are deleted through EntityManagerBLL, after
                    // another instance is cleared.
                    if ((bsProdPerigoso.Current as NotaTransporteProdperigoso).Handle > 0)
                    {
                        new EntityManagerBLL().Clear();
                        (new EntityManagerBLL()).DeleteAutoTransaction(bsProdPerigoso.Current);
                    }
                    // The row leaves the binding source in both cases.
                    bsProdPerigoso.RemoveCurrent();
                    AtualizarGridProdPerigoso();
                    // Keeps the saved position if a row remains there, otherwise focuses one row
                    // up. Removing the only row passes -1.
                    if (grdvwProdPerigoso.DataRowCount > posicaoAtual)
                        this.grid_setPosicionarRegistroNoGrid(grdvwProdPerigoso, posicaoAtual, "", 0);
                    else
                        this.grid_setPosicionarRegistroNoGrid(grdvwProdPerigoso, posicaoAtual - 1, "", 0);
                }
            }
            else
                Zalneren.Forms.Controls.ControlMessage.ShowMessage(Zalneren.Forms.Properties.ResourceMessage.SelecioneUmRegistro);
        }
        #endregion

        #region Documentos Anteriores da Nota Transporte

        /// <summary>
        /// Exibe a tela de inclusão de nota de Documentos Anteriores da Nota Transporte
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnIncluirDocAnt_Click(object sender, EventArgs e)
        {
            try
            {
                // Insert needs no selected row, so it goes straight to the maintenance flow.
                this.ExecutarManutencaoTransporteDocAnt(OperationForm.Insert);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Executa a manutenção dos documentos anteriores da nota de transporte
        /// </summary> 
        /// <param name="op">operação (inserir, alterar)</param>
        /// <returns></returns>
        private DialogResult ExecutarManutencaoTransporteDocAnt(OperationForm op = OperationForm.None)
        {
            // Same flow as the vehicle and dangerous product lists, for NotaTransporteDocAnt rows
            // of grdvwDocAnteriores.
            System.Windows.Forms.DialogResult resultado = System.Windows.Forms.DialogResult.None;
            if (ValidarCamposObrigatorios())
            {
                // A note with Handle 0 goes through setIncluirNota(true) before the child form is
                // opened.
                if ((bsTransp.DataSource as NotaTransporte).Handle == 0)
                    this.setIncluirNota(true);
                NotaTransporteDocAnt notatransporteDocant;
                // Non-Insert ops depend on a focused row, which btnAlterarDocAnt_Click checks
                // first.
                if (op == OperationForm.Insert)
                    notatransporteDocant = new NotaTransporteDocAnt();
                else
                    notatransporteDocant = (NotaTransporteDocAnt)grdvwDocAnteriores.GetFocusedRow();
                // A non-positive Handle reaches the child form as a null KeyValue, along with the
                // current note and op.
                using (FormManNotasTransporteDocAnt form = new FormManNotasTransporteDocAnt
                {
                    notaTransporte = bsTransp.DataSource as NotaTransporte,
                    KeyValue = (notatransporteDocant.Handle > 0 ? (object)notatransporteDocant.Handle : null),
                    Operation = op
                })
                {
                    form.ShowDialog();
                    resultado = form.DialogResult;
                    if (resultado == System.Windows.Forms.DialogResult.OK)
                    {
                        // On OK the list is reloaded through listNotaTransporteDocAnt and the grid
                        // is rebuilt from it.
                        _notaTransporteDocAnt = new NotasBLL().listNotaTransporteDocAnt((bsTransp.DataSource as NotaTransporte));
                        AtualizarGridDocAnteriores();
                        // Focus uses the Handle of the object picked before the dialog opened.
                        this.grid_setPosicionarRegistroNoGrid(grdvwDocAnteriores, 0, "Handle", notatransporteDocant.Handle);
                    }
                }
            }
            return resultado;
        }

        /// <summary>
        /// Exibe a tela de alteração de documento anterior
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAlterarDocAnt_Click(object sender, EventArgs e)
        {
            // Requires a nonempty list and a focused grid row before opening the update form.
            if (_notaTransporteDocAnt.Count > 0 && grdvwDocAnteriores.GetFocusedRow() != null)
                this.ExecutarManutencaoTransporteDocAnt(OperationForm.Update);
            else
                Zalneren.Forms.Controls.ControlMessage.ShowMessage(Zalneren.Forms.Properties.ResourceMessage.SelecioneUmRegistro);
        }

        /// <summary>
        /// Exclui o documento anterior
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExcluirDocAnt_Click(object sender, EventArgs e)
        {
            // Deletion requires a nonempty list and a current item in bsNotaTransporteDocAnt.
            if (_notaTransporteDocAnt.Count > 0 && bsNotaTransporteDocAnt.Current != null)
            {
                if (Zalneren.Forms.Controls.ControlMessage.ShowMessageConfirmation(Zalneren.Forms.Properties.ResourceMessage.ConfirmaExclusaoRegistro))
                {
                    // Saved before removal for repositioning afterwards.
                    int posicaoAtual = grdvwDocAnteriores.FocusedRowHandle;
                    // Only persisted rows, with a positive Handle, are deleted through
                    // EntityManagerBLL.
                    if ((bsNotaTransporteDocAnt.Current as NotaTransporteDocAnt).Handle > 0)
                    {
                        new EntityManagerBLL().Clear();
                        (new EntityManagerBLL()).DeleteAutoTransaction(bsNotaTransporteDocAnt.Current);
                    }
                    // The current item is removed from the binding source whether or not a
                    // database delete ran.
                    bsNotaTransporteDocAnt.RemoveCurrent();
                    AtualizarGridDocAnteriores();
                    // Keeps the saved position when a row remains there, otherwise moves one row
                    // up.
                    if (grdvwDocAnteriores.DataRowCount > posicaoAtual)
                        this.grid_setPosicionarRegistroNoGrid(grdvwDocAnteriores, posicaoAtual, "", 0);
                    else
                        this.grid_setPosicionarRegistroNoGrid(grdvwDocAnteriores, posicaoAtual - 1, "", 0);
                }
            }
            else
                Zalneren.Forms.Controls.ControlMessage.ShowMessage(Zalneren.Forms.Properties.ResourceMessage.SelecioneUmRegistro);
        }

        #endregion

        #region Pessoa Endereço / Locais


        /// <summary>
        /// Busca o endereço complemento da pessoa
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void edtPesEnderecoCompleto_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            string[] split;
            string handlePessoa = "";
            // Only the Ellipsis button (F5) opens the picker; other buttons on the editor do nothing
            // here.
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
            {
                // The person lookup text must start with a numeric code before the first '|'. The
                // trimmed first piece is converted to int, so a non-numeric piece throws
                // FormatException, and PessoasBLL turns the code into the person's handle.
                if (!string.IsNullOrEmpty(this.lkpPessoa.Text))
                {
                    split = this.lkpPessoa.Text.Split('|');
                    handlePessoa = new PessoasBLL().GetHandlePessoaPorCodigo(Convert.ToInt32(split[0].Trim()));
                }
                // The picker is disposed by the using block once closed. It receives the person
                // handle, or an empty string when the person lookup was empty.
                using (FormPesPessoaComplemento f = new FormPesPessoaComplemento())
                {
                    // The ternary turns a null or empty handle into "", so the picker always gets
                    // a string.
                    f.handlePessoa = !string.IsNullOrEmpty(handlePessoa) ? handlePessoa : "";
                    f.ShowDialog();
                    // When donotlookup is set, the selection is ignored. Otherwise the selected
                    // row's "handle" field is read.
                    object oHandle = !f.donotlookup ? f.GetValueSelectedByFieldName("handle") : null;
                    if (oHandle != null)
                    {
                        // oHandle is unboxed with (int), which throws InvalidCastException if the
                        // field holds a boxed value of another type.
                        PessoasComplemento pessoaComplemento = new EntityManagerBLL().Load<PessoasComplemento>((int)oHandle);
                        // The loaded complement is passed to setInformacoesPessoaEndereco. Nothing
                        // changes when no row was selected.
                        this.setInformacoesPessoaEndereco(pessoaComplemento);
                    }
                }
            }
        }

        #region Local Origem Destino Emissão

        /// <summary>
        /// Busca o local de destino da CTe
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnLocalDestino_Click(object sender, EventArgs e)
        {
            string[] split;
            string handlePessoa = "";
            // The destinatário lookup supplies the person code, parsed from the text before the
            // first '|'.
            if (!string.IsNullOrEmpty(this.lkpPesDestinatario.Text))
            {
                split = this.lkpPesDestinatario.Text.Split('|');
                handlePessoa = new PessoasBLL().GetHandlePessoaPorCodigo(Convert.ToInt32(split[0].Trim()));
            }
            using (FormPesPessoaComplemento f = new FormPesPessoaComplemento())
            {
                // An empty or unresolved person reaches the picker as "".
                f.handlePessoa = !string.IsNullOrEmpty(handlePessoa) ? handlePessoa : "";
                f.ShowDialog();
                // A picker closed with donotlookup set yields null and leaves the note untouched.
                object oHandle = !f.donotlookup ? f.GetValueSelectedByFieldName("handle") : null;
                if (oHandle != null)
                {
                    // The chosen complement becomes the note's PecHandleDestinatario, and its city
                    // feeds CidHandleFim through AtualizarCidadeDestino.
                    PessoasComplemento pessoaComplemento = new EntityManagerBLL().Load<PessoasComplemento>((int)oHandle);
                    (bsTransp.DataSource as NotaTransporte).PecHandleDestinatario = pessoaComplemento;
                    AtualizarCidadeDestino(pessoaComplemento);
                }
            }
        }

        /// <summary>
        /// Busca o local de emissão da CTe
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnLocalEmissao_Click(object sender, EventArgs e)
        {
            string[] split;
            string handlePessoa = "";
            // The emitente lookup supplies the person code used to filter the picker.
            if (!string.IsNullOrEmpty(this.lkpPesEmitente.Text))
            {
                split = this.lkpPesEmitente.Text.Split('|');
                handlePessoa = new PessoasBLL().GetHandlePessoaPorCodigo(Convert.ToInt32(split[0].Trim()));
            }
            using (FormPesPessoaComplemento f = new FormPesPessoaComplemento())
            {
                f.handlePessoa = !string.IsNullOrEmpty(handlePessoa) ? handlePessoa : "";
                f.ShowDialog();
                // Null when donotlookup is set, leaving the note and the emission city as they
                // were.
                object oHandle = !f.donotlookup ? f.GetValueSelectedByFieldName("handle") : null;
                if (oHandle != null)
                {
                    // The chosen complement becomes PecHandleEmitente, and its city feeds
                    // CidHandleEnv through AtualizarCidadeEmissao.
                    PessoasComplemento pessoaComplemento = new EntityManagerBLL().Load<PessoasComplemento>((int)oHandle);
                    (bsTransp.DataSource as NotaTransporte).PecHandleEmitente = pessoaComplemento;
                    AtualizarCidadeEmissao(pessoaComplemento);
                }
            }
        }

        /// <summary>
        /// Busca o local de origem da CTe
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnLocalOrigem_Click(object sender, EventArgs e)
        {
            string[] split;
            string handlePessoa = "";
            // The remetente lookup supplies the person code used to filter the picker.
            if (!string.IsNullOrEmpty(this.lkpPesRemetente.Text))
            {
                split = this.lkpPesRemetente.Text.Split('|');
                handlePessoa = new PessoasBLL().GetHandlePessoaPorCodigo(Convert.ToInt32(split[0].Trim()));
            }
            using (FormPesPessoaComplemento f = new FormPesPessoaComplemento())
            {
                f.handlePessoa = !string.IsNullOrEmpty(handlePessoa) ? handlePessoa : "";
                f.ShowDialog();
                // Null when donotlookup is set, so nothing is assigned.
                object oHandle = !f.donotlookup ? f.GetValueSelectedByFieldName("handle") : null;
                if (oHandle != null)
                {
                    // The chosen complement becomes PecHandleRemetente, and its city feeds
                    // CidHandleIni through AtualizarCidadeOrigem.
                    PessoasComplemento pessoaComplemento = new EntityManagerBLL().Load<PessoasComplemento>((int)oHandle);
                    (bsTransp.DataSource as NotaTransporte).PecHandleRemetente = pessoaComplemento;
                    AtualizarCidadeOrigem(pessoaComplemento);
                }
            }
        }
        #endregion

        #endregion

        #region Local Expedição e Recebimento
        /// <summary>
        /// Atualiza a cidade do local de expedição
        /// </summary>
        /// <param name="pessoaComplementoExped">Pessoa complemento</param>
        private void AtualizarCidadeExped(PessoasComplemento pessoaComplementoExped)
        {
            // Only the lookup text changes here. Unlike origem, destino and emissão, no city
            // handle is written to the note.
            if (pessoaComplementoExped != null)
                lkpLocalExped.Text = pessoaComplementoExped.CidHandle != null ? pessoaComplementoExped.CidHandle.Cidade_Uf : "";
            else
                lkpLocalExped.Text = "";
        }

        /// <summary>
        /// Atualiza a cidade do local de recebimento.
        /// </summary>
        /// <param name="pessoaComplementoReced">Pessoa complemento</param>
        private void AtualizarCidadeReceb(PessoasComplemento pessoaComplementoReced)
        {
            // Only lkpLocalReceb's text is set. No city handle is stored on the note.
            if (pessoaComplementoReced != null)
                lkpLocalReceb.Text = pessoaComplementoReced.CidHandle != null ? pessoaComplementoReced.CidHandle.Cidade_Uf : "";
            else
                lkpLocalReceb.Text = "";
        }
        /// <summary>
        /// Busca o local de expedição da NFe
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnLocalExped_Click(object sender, EventArgs e)
        {
            string[] split;
            string handlePessoa = "";
            // The expedidor lookup supplies the person code used to filter the picker.
            if (!string.IsNullOrEmpty(this.lkpPesExpedidor.Text))
            {
                split = this.lkpPesExpedidor.Text.Split('|');
                handlePessoa = new PessoasBLL().GetHandlePessoaPorCodigo(Convert.ToInt32(split[0].Trim()));
            }
            using (FormPesPessoaComplemento f = new FormPesPessoaComplemento())
            {
                f.handlePessoa = !string.IsNullOrEmpty(handlePessoa) ? handlePessoa : "";
                f.ShowDialog();
                // Null when donotlookup is set, so the expedidor location stays as it was.
                object oHandle = !f.donotlookup ? f.GetValueSelectedByFieldName("handle") : null;
                if (oHandle != null)
                {
                    // The complement is stored as PecHandleExpedidor, and its city is shown only
                    // as text.
                    PessoasComplemento pessoaComplemento = new EntityManagerBLL().Load<PessoasComplemento>((int)oHandle);
                    (bsTransp.DataSource as NotaTransporte).PecHandleExpedidor = pessoaComplemento;
                    AtualizarCidadeExped(pessoaComplemento);
                }
            }
        }

        /// <summary>
        /// Busca o local de recebimento da NFe
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnLocalReceb_Click(object sender, EventArgs e)
        {
            string[] split;
            string handlePessoa = "";
            // The recebedor lookup supplies the person code used to filter the picker.
            if (!string.IsNullOrEmpty(this.lkpPesRecebedor.Text))
            {
                split = this.lkpPesRecebedor.Text.Split('|');
                handlePessoa = new PessoasBLL().GetHandlePessoaPorCodigo(Convert.ToInt32(split[0].Trim()));
            }
            using (FormPesPessoaComplemento f = new FormPesPessoaComplemento())
            {
                f.handlePessoa = !string.IsNullOrEmpty(handlePessoa) ? handlePessoa : "";
                f.ShowDialog();
                // Null when donotlookup is set, so nothing is assigned.
                object oHandle = !f.donotlookup ? f.GetValueSelectedByFieldName("handle") : null;
                if (oHandle != null)
                {
                    // The complement is stored as PecHandleRecebedor, and its city is shown only
                    // as text.
                    PessoasComplemento pessoaComplemento = new EntityManagerBLL().Load<PessoasComplemento>((int)oHandle);
                    (bsTransp.DataSource as NotaTransporte).PecHandleRecebedor = pessoaComplemento;
                    AtualizarCidadeReceb(pessoaComplemento);
                }
            }
        }
        #endregion

        #region Auxiliar

        /// <summary>
        /// Atualiza o lkpLocalExped de acordo com o CidHAndle
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lkpLocalExped_Leave(object sender, EventArgs e)
        {
            // The typed text is resolved only while the user can edit the lookup. Disabled or
            // read-only lookups keep the text set by the picker.
            if (lkpLocalExped.Enabled && !lkpLocalExped.Properties.ReadOnly)
            {
                LookupCidade lu = new LookupCidade();
                // LookupCidadeHandleNomeUF resolves the lookup's contents into a Cidades entity
                // through the Cidade_Uf field.
                Cidades cidade = lu.LookupCidadeHandleNomeUF<Cidades>(lkpLocalExped, "Cidade_Uf");
                // The text is normalized to the city's Cidade_Uf, or cleared when no city matches.
                // The city is not stored on the note here.
                lkpLocalExped.Text = cidade != null ? cidade.Cidade_Uf : "";
            }
        }

        /// <summary>
        /// Atualiza o lkpCidHandleReceb de acordo com o CidHAndle
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lkpLocalReceb_Leave(object sender, EventArgs e)
        {
            // Resolved only while the lookup is enabled and not read-only.
            if (lkpLocalReceb.Enabled && !lkpLocalReceb.Properties.ReadOnly)
            {
                LookupCidade lu = new LookupCidade();
                Cidades cidade = lu.LookupCidadeHandleNomeUF<Cidades>(lkpLocalReceb, "Cidade_Uf");
                // The text is normalized to Cidade_Uf, or cleared when no city is found. Nothing
                // is written to the note.
                lkpLocalReceb.Text = cidade != null ? cidade.Cidade_Uf : "";
            }
        }
        #endregion

        #region Pessoas

        /// <summary>
        /// Evento de alteração do campo emitente da nota
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lkpPesEmitente_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
        }

        /// <summary>
        /// Evento de alteração do campo remetente da nota
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lkpPesRemetente_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
        }

        /// <summary>
        /// Evento de alteração do campo destinatario da nota
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lkpPesDestinatario_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
        }

        /// <summary>
        /// Evento de alteração do campo expedidor da nota
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lkpPesExpedidor_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
        }

        /// <summary>
        /// Evento de alteração do campo recebedor da nota
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lkpPesRecebedor_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
        }

        #endregion
    }
}
