/*
 * Part of the service-order (OS) maintenance form that handles field events, lookup dialogs,
 * manager-authorisation prompts, the attachments grid and the spreading of discount and surcharge
 * over order items. The bound order is the Os entity held in bsOs.DataSource, and most handlers
 * read or write it directly. The branch handle in _HandleFilial and the totals snapshot taken by
 * setGuardarTotais are kept between events, so later handlers compare against them. For the
 * rateio, CalculaListaRateio zeroes and filters the items, and RatearValoresItensNota then spreads
 * the amounts and saves each item.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Forms.Rotina;
using Zalneren.Forms.Properties;
using DevExpress.XtraPrinting;
using Zalneren.Util;
using Zalneren.Forms.Util;
using Zalneren.Componentes;
using Newtonsoft.Json;
using DevExpress.XtraGrid.Views.Grid;



namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManOS : FormMan
    {
        /// <summary>
        /// The duplicate check runs only when inserting, only for a non-empty number, and only when
        /// the _paramValidarNExterno setting is "SIM". On a duplicate the text is kept and focus is
        /// sent back to the field.
        /// </summary>
        private void edtNumeroExterno_Leave(object sender, EventArgs e)
        {
            var numeroExterno = edtNumeroExterno.Text;
            if (Operation == OperationForm.Insert && !string.IsNullOrEmpty(numeroExterno) && _paramValidarNExterno == "SIM")
            {
                bool NumeroExternoJaCadastrado = new OsBLL().validaNumeroExternoJaCadastrado(numeroExterno);
                if (NumeroExternoJaCadastrado)
                {
                    ControlMessage.ShowMessage("Já existe Os cadastrada com esse Número Externo");
                    edtNumeroExterno.Focus();
                }
            }
        }

        /// <summary>
        /// Only digits and backspace (character code 8) get through; every other key is marked
        /// handled, so the control never receives it.
        /// </summary>
        private void edtNumeroExterno_KeyPress(object sender, KeyPressEventArgs e)
        {
            char number = e.KeyChar;
            if (!Char.IsDigit(number) && number != 8)
                e.Handled = true;
        }

        /// <summary>
        /// Takes the snapshot that FormManOS_FormClosing compares against. Each EditValue must hold
        /// a boxed decimal, because unboxing null or another numeric type to decimal throws.
        /// </summary>
        private void setGuardarTotais()
        {
            bkpTotalProdutos = (decimal)edtTotalProdutos.EditValue;
            bkpTotalServicos = (decimal)edtTotalServicos.EditValue;
            bkpPercDesconto = (decimal)edtDescontoPercentual.EditValue;
        }
        /// <summary>
        /// Returns true only when both hold: the selected status is not the "Orçamento" status, and
        /// _Validar is set. A quote-status order always gives false.
        /// </summary>
        private bool getValidarOS()
        {
            if ((int)lkpStatusOrdem.EditValue != OsStatusBLL.GetOSStatus("Orçamento").Handle && _Validar)
            {
                return true;
            }
            return false;
        }


        /// <summary>
        /// Runs only if nothing earlier has cancelled the close. In Update mode, a product or
        /// service total that differs from the snapshot blocks the close. The discount percentage
        /// is not part of this comparison.
        /// </summary>
        private void FormManOS_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!e.Cancel)
            {
                if (Operation == OperationForm.Update && (bkpTotalProdutos != (decimal)edtTotalProdutos.EditValue || bkpTotalServicos != (decimal)edtTotalServicos.EditValue))
                {
                    ControlMessage.ShowMessage(@"As alterações na OS precisam ser confirmadas, porque houve alteração de Totais.");
                    e.Cancel = true;
                }
                else
                    e.Cancel = false;
            }
        }
        #region Look-ups

        /// <summary>
        /// The branch field text is split on '|', and its first part is parsed as the branch
        /// handle. For example, "12|Matriz" gives 12. Every case other than Plus with a branch
        /// filled in, including other button kinds, falls to the required-branch message.
        /// </summary>
        private void lkpTipoNota_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus && !string.IsNullOrEmpty(lkpFilial.Text))
            {
                string[] filial = new string[0];
                filial = lkpFilial.Text.Split('|');
                SigFiliais _filial = new FiliaisBLL().GetFilialPorHandle
                (Convert.ToInt32(filial[0]));
                using (FormPesTipoNota frmPes = new FormPesTipoNota())
                {
                    frmPes.filtrarMostra = true;
                    frmPes.filtrarTipoNotaProduto = true;
                    // A branch that is not found sends 0 as the handle filter to the search
                    // dialog.
                    frmPes.filHandle = _filial != null ? _filial.Handle : 0;
                    frmPes.ShowDialog();
                    // When donotlookup is set, the dialog ended with no pick, so the field keeps
                    // its text.
                    object valorSelec = (!frmPes.donotlookup) ? frmPes.GetValueSelectedByFieldName("handle") : null;
                    if (valorSelec != null)
                        lkpTipoNota.Text = valorSelec.ToString();
                }
                lkpTipoNota.Focus();
            }
            else
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Filial"));
                if (lkpFilial.CanFocus) lkpFilial.Focus();
            }
        }
        /// <summary>
        /// Works like the product invoice-type button, but the search is filtered to outgoing
        /// service types. The required-branch message appears only when the Plus button was
        /// pressed.
        /// </summary>
        private void lkpTipoNotaServico_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus && !string.IsNullOrEmpty(lkpFilial.Text))
            {
                string[] filial = new string[0];
                filial = lkpFilial.Text.Split('|');
                SigFiliais _filial = new FiliaisBLL().GetFilialPorHandle
                (Convert.ToInt32(filial[0]));
                using (FormPesTipoNota frmPes = new FormPesTipoNota())
                {
                    frmPes.filtrarMostra = true;
                    frmPes.filtrarTipoNotaServicoSaida = true;
                    frmPes.filHandle = _filial != null ? _filial.Handle : 0;
                    frmPes.ShowDialog();
                    object valorSelec = (!frmPes.donotlookup) ? frmPes.GetValueSelectedByFieldName("handle") : null;
                    if (valorSelec != null)
                    {
                        lkpTipoNotaServico.Text = valorSelec.ToString();
                    }
                }
                lkpTipoNotaServico.Focus();
            }
            else if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Filial"));
                if (lkpFilial.CanFocus) lkpFilial.Focus();
            }
        }
        /// <summary>
        /// Turns the typed text into a Tiponota and writes its display text back to the field. The
        /// result is assigned to the order even when it is null, so an unmatched text clears the
        /// previous service type.
        /// </summary>
        private void lkpTipoNotaServico_Validated_1(object sender, EventArgs e)
        {
            if (lkpTipoNotaServico.Enabled && !lkpTipoNotaServico.Properties.ReadOnly)
            {
                var tipoNotaServicoValidado = new Zalneren.Forms.Util.LookupTipoNota().LookupTipoNotaServicoHandleDescricao<Tiponota>(lkpTipoNotaServico, "Handle_Descricao");

                if (tipoNotaServicoValidado != null) lkpTipoNotaServico.Text = tipoNotaServicoValidado.Handle_Descricao;

                (bsOs.DataSource as Os).HandleTipoNotaServico = tipoNotaServicoValidado;
            }
        }
        #endregion

        #region Textbox




        /// <summary>
        /// Puts the caret after the existing text instead of selecting it, so typing adds to the
        /// note rather than replacing it.
        /// </summary>
        private void edtObservacao_Enter(object sender, EventArgs e)
        {
            edtObservacao.Select(edtObservacao.Text.Length, 0);
        }

        private void edtProblemaRelat_Enter(object sender, EventArgs e)
        {
            edtProblemaRelat.Select(edtProblemaRelat.Text.Length, 0);

        }

        private void edtProblemaEncont_Enter(object sender, EventArgs e)
        {
            edtProblemaEncont.Select(edtProblemaEncont.Text.Length, 0);

        }
        #endregion

        #region Metodos privados

        /// <summary>
        /// Returns true at once when the current user's login does not require authorisation.
        /// Otherwise it returns false if the user declines the prompt. The manager login dialog is
        /// then shown once, because both of its branches return. OK stores the manager login in
        /// autorizador and returns true.
        /// </summary>
        private bool ExecutarValidacaoAlteracaoData()
        {
            bool Solicitariasenha = OsBLL.SolicitarSenhaLiberacao(GlobalUsuario.Usuario.Login);
            bool autorizado = true;

            if (Solicitariasenha)
            {
                autorizado = false;
                if (!ControlMessage.ShowMessageConfirmation("A data da Ordem de Serviço sofreu alteração.\nPara continuar será necessário a autorização de um usuário Gerente.\n\nDeseja continuar o processo ?"))
                {
                    return false;
                }

                while (!autorizado)
                {
                    using (FormUtilLoginAdmin frmUtilgerente = new FormUtilLoginAdmin())
                    {
                        if (frmUtilgerente.ShowDialog() == DialogResult.OK)
                        {
                            autorizado = true;
                            autorizador = frmUtilgerente.edtLoginGerente.Text;
                            return true;
                        }
                        else
                        {
                            return false;
                        }
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Asks the business layer to merge repeated product items of this order, then reloads
        /// them. Both data sources are set to null before being reassigned, which forces the grid
        /// to rebind to the new list.
        /// </summary>
        private void btnAgruparItens_Click(object sender, EventArgs e)
        {
            if (bsOsProdutos != null && bsOsProdutos.Count > 0)
            {
                if (ControlMessage.ShowMessageConfirmation("Deseja agrupar os Itens repetidos ? \n"))
                {

                    OsItensBLL.AgruparOSItens((bsOs.DataSource as Os).Handle, "Produto");
                    _listItens = OsBLL.ListItensdaOsPorTipo(bsOs.DataSource as Os, "Produto");
                    bsOsProdutos.DataSource = null;
                    bsOsProdutos.DataSource = _listItens;
                    grdProduto.DataSource = null;
                    grdProduto.DataSource = bsOsProdutos;
                }
            }
        }
        /// <summary>
        /// Consulta no banco de dados qual o percentual de desconto individualmente  por item e se não 
        /// for permitido faz consulta de faixa de desconto permitido e abre o formRotSituacaoItens onde
        /// pode o usuário pode Alterar o desconto ou pedir a autorização para um usuário gerente
        /// </summary>
        private bool ValidarLimiteDescontoItensOs(decimal percentualdesconto)
        {
            // With an empty branch field, the array stays empty, so the branch is read from an
            // empty array.
            string[] filial = new string[0];
            if (!string.IsNullOrEmpty(lkpFilial.Text))
                filial = lkpFilial.Text.Split('|');

            // Gets a per-item status for this discount percentage, branch and order. Statuses
            // other than "B" and "G" need no action.
            _statusItem = OsBLL.ValidarLimiteDescontoOs(percentualdesconto, Convert.ToInt32(filial[0]), (bsOs.DataSource as Os).Handle);
            _situacao = string.Empty;

            if (_statusItem != null)
            {
                var keys = new[] { "B", "G" };
                var caso = _statusItem.Any(x => keys.Contains(x.StatusItem));


                if (caso)
                {
                    // "B" outranks "G". For example, statuses [G, B] give situation "B", which the
                    // dialog reports as a disallowed discount. Only all-"G" gives the
                    // manager-authorisation case.
                    bool verificarAfaixa = _statusItem.Any(x => x.StatusItem == "B");
                    _situacao = verificarAfaixa ? "B" : "G";
                    using (FormRotSituacaoItens frmRotItem = new FormRotSituacaoItens())
                    {
                        // The dialog receives only the items that match the chosen situation.
                        frmRotItem._statusItem = new OsBLL().GetLimiteporItemSituacao(_statusItem, _situacao);
                        frmRotItem._situacao = _situacao;
                        frmRotItem.edtMensagem.Text = _situacao == "G" ? "O percentual dado de desconto necessita da autorização do gerente" : "O percentual de desconto não permitido";
                        frmRotItem.ShowDialog();
                        // Anything other than OK together with autorizado rejects the discount and
                        // returns focus to the percentage field.
                        if (frmRotItem.DialogResult != DialogResult.OK || !frmRotItem.autorizado)
                        {
                            if (edtDescontoPercentual.CanFocus) edtDescontoPercentual.Focus();
                            return false;
                        }
                        autorizadorDescontoOs = frmRotItem.autorizador;
                    }
                }
            }
            // Also reached when the service returns null or no item is "B" or "G".
            return true;
        }


        #endregion

        /// <summary>
        /// The chosen name decides the format: any name containing ".xlsx", in any case, is saved
        /// as Xlsx, and every other name is saved as Xls.
        /// </summary>
        private void mniExportarExcel_Click(object sender, EventArgs e)
        {
            string fileName = ControlMessage.ShowSaveFileDialog(" Documento Microsoft Excel", "Itens_OrdemServico", "Arquivos Excel Xls|*.xls|Arquivos Excel Xlsx|*.xlsx");
            if (!string.IsNullOrEmpty(fileName))
            {
                //Salvar o gridview no arquivo selecionado.
                if (fileName.ToUpper().Contains(".XLSX"))
                {
                    grdvwProduto.ExportToXlsx(fileName);
                }
                else
                {
                    grdvwProduto.ExportToXls(fileName);
                }
            }
        }

        /// <summary>
        /// The search returns the branch handle as text. lkpFilial_Leave turns it into the full
        /// "handle|name" text and binds it to the order.
        /// </summary>
        private void lkpFilial_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (FormPesFiliais frm = new FormPesFiliais())
                {
                    frm.ShowDialog();
                    object valorSelec = (!frm.donotlookup) ? frm.GetValueSelectedByFieldName("handle") : null;
                    if (valorSelec != null)
                        lkpFilial.Text = valorSelec.ToString();
                }
                lkpFilial.Focus();
            }
        }




        #region Métodos Privados
        /// <summary>
        /// Resolves the typed text into a branch, binds it to the order, and shows its HandleNome,
        /// or an empty field when no match is found. Both invoice-type searches are filtered by
        /// branch, so a change of branch clears both types. For example, _HandleFilial 3 changed to
        /// 5 clears them. An unmatched text leaves _HandleFilial and the types as they were.
        /// </summary>
        private void lkpFilial_Leave(object sender, EventArgs e)
        {
            if (lkpFilial.Enabled && !lkpFilial.Properties.ReadOnly)
            {

                SigFiliais _filial = LookupFilial.LookupFilialGeral<SigFiliais>(lkpFilial, "HandleNome");
                (bsOs.DataSource as Os).HandleFiliais = _filial;
                lkpFilial.Text = _filial != null ? _filial.HandleNome : "";
                if (_filial != null && (_filial.Handle != _HandleFilial))
                {
                    _HandleFilial = _filial.Handle;
                    (bsOs.DataSource as Os).HandleTipoNota = null;
                    lkpTipoNota.EditValue = null;

                    (bsOs.DataSource as Os).HandleTipoNotaServico = null;
                    lkpTipoNotaServico.EditValue = null;
                }
            }
        }

        #endregion        
        #region equipamentobalança
        /// <summary>
        /// The equipment search returns the serial number ("serie"), not the handle, because
        /// lkpEquipamentoBalanca_Validated resolves by serial.
        /// </summary>
        private void lkpEquipamentoBalanca_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (FormPesEquipamento frm = new FormPesEquipamento())
                {
                    frm.ShowDialog();
                    object valorSelec = (!frm.donotlookup) ? frm.GetValueSelectedByFieldName("serie") : null;
                    if (valorSelec != null)
                        lkpEquipamentoBalanca.Text = valorSelec.ToString();
                }
                lkpEquipamentoBalanca.Focus();
            }
        }
        /// <summary>
        /// The four detail fields are cleared before filling, so an unmatched serial leaves no
        /// details from the previously chosen equipment. The brand is filled only when the
        /// equipment has one.
        /// </summary>
        private void lkpEquipamentoBalanca_Validated(object sender, EventArgs e)
        {
            if (lkpEquipamentoBalanca.Enabled && !lkpEquipamentoBalanca.Properties.ReadOnly)
            {
                var equipamento = new Zalneren.Forms.Util.LookupEquipamento().LookupPorSerie<Equipamento>(lkpEquipamentoBalanca, "Serie");
                (bsOs.DataSource as Os).HandleEquipamento = equipamento;
                edtDescricaoEquipamentoBalanca.EditValue = null;
                edtMarcaEquipamentoBalanca.EditValue = null;
                edtNumeroIpemEquipamentoBalanca.EditValue = null;
                edtPortariaEquipamentoBalanca.EditValue = null;
                if (equipamento != null)
                {
                    edtDescricaoEquipamentoBalanca.EditValue = equipamento.Descricao;
                    if (equipamento.HandleMarca != null) edtMarcaEquipamentoBalanca.EditValue = equipamento.HandleMarca.Descricao;
                    edtNumeroIpemEquipamentoBalanca.EditValue = equipamento.NumeroIpem;
                    edtPortariaEquipamentoBalanca.EditValue = equipamento.Portaria;
                }
            }
        }
        #endregion
        #region "Anexos"
        // Consulta a imagem
        protected bool ValidarManutencaoAnexo()
        {
            // The focused row's Handle cell must hold an int. The record is read again from the
            // database, so an attachment deleted in the meantime is reported as not selected.
            int handleOsImagem = (int)grdvwAnexos.GetFocusedRowCellValue("Handle");
            OsImagem osImagem = managerBll.Consultar<OsImagem>(c => c.Handle == handleOsImagem).FirstOrDefault();

            if (osImagem == null)
            {
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
                return false;
            }

            return true;
        }


        /// <summary>
        /// Keeps opening a new attachment dialog for as long as the user confirms with OK. Cancel
        /// ends the loop.
        /// </summary>
        private void btnIncluirAnexo_Click(object sender, EventArgs e)
        {
            continuaInclusao = true;

            while (continuaInclusao)
            {
                try
                {
                    // A new order (Handle 0) is saved first, so the attachment has a persisted
                    // order to belong to.
                    if ((bsOs.DataSource as Os).Handle == 0)
                        Save();

                    FormManOsImagens frmOsImagem = new FormManOsImagens();
                    frmOsImagem._ordemServico = bsOs.DataSource as Os;
                    frmOsImagem.Operation = OperationForm.Insert;
                    try
                    {
                        continuaInclusao = (frmOsImagem.ShowDialog() == DialogResult.OK);
                    }
                    finally
                    {
                        // The dialog is disposed and the attachments grid is reloaded even if the
                        // dialog throws, so the grid shows what was actually saved.
                        frmOsImagem.Dispose();
                        bsAnexos.DataSource = null;
                        bsAnexos.DataSource = getAnexosOs((bsOs.DataSource as Os).Handle);
                    }
                }
                catch (Exception ex)
                {
                    // Clears the loop flag before rethrowing, so the loop does not continue.
                    continuaInclusao = false;
                    throw ex;
                }
            }
        }

        private void btnAlterarAnexo_Click(object sender, EventArgs e)
        {
            if (registroFoiSelecionado(bsAnexos, grdvwAnexos))
            {
                if (ValidarManutencaoAnexo())
                {
                    try
                    {
                        // The order is saved before the attachment editor opens.
                        if ((bsOs.DataSource as Os).Handle >= 0)
                            Save();

                        FormManOsImagens frmOsImagen = new FormManOsImagens();
                        frmOsImagen._ordemServico = bsOs.DataSource as Os;
                        // The editor opens in Update mode on the handle of the current attachment
                        // row.
                        frmOsImagen.KeyValue = (bsAnexos.Current as OsImagem).Handle;
                        frmOsImagen.Operation = OperationForm.Update;
                        try
                        {
                            frmOsImagen.ShowDialog();
                        }
                        finally
                        {
                            // The grid is reloaded after the editor closes, whatever the result,
                            // so any edits appear.
                            frmOsImagen.Dispose();
                            bsAnexos.DataSource = null;
                            bsAnexos.DataSource = getAnexosOs((bsOs.DataSource as Os).Handle);
                        }
                    }
                    catch (Exception ex)
                    {
                        continuaInclusao = false;
                        throw ex;
                    }
                }
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        private void btnExcluirAnexo_Click(object sender, EventArgs e)
        {
            if (registroFoiSelecionado(bsAnexos, grdvwAnexos))
            {
                if (ValidarManutencaoAnexo())
                {
                    if (ControlMessage.ShowMessageConfirmation(ResourceMessage.DesejaExcluirRegistro))
                    {
                        // The focused row index is kept so that focus can be placed near the
                        // deleted row afterwards. The entity manager is cleared before the delete
                        // so that no earlier tracked state interferes with it.
                        int index = grdvwAnexos.FocusedRowHandle;
                        managerBll.Clear();
                        managerBll.DeleteAutoTransaction(bsAnexos.Current);
                        bsAnexos.RemoveCurrent();
                        bsAnexos.DataSource = getAnexosOs((bsOs.DataSource as Os).Handle);

                        // If the old index still exists, focus stays there; otherwise it moves up
                        // one. For example, deleting row 2 of 3 leaves 2 rows, and 2 is not
                        // greater than 2, so row 1 gets focus.
                        if (grdvwAnexos.DataRowCount > index)
                            grid_setPosicionarRegistroNoGrid(grdvwAnexos, index, "", 0);
                        else
                            grid_setPosicionarRegistroNoGrid(grdvwAnexos, index - 1, "", 0);
                    }
                }
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        private void btnVisualizar_Click(object sender, EventArgs e)
        {
            //Abrir o Anexo Caso exista.
            if(registroFoiSelecionado(bsAnexos, grdvwAnexos))
            {
                if (ValidarManutencaoAnexo())
                {
                    // The stored bytes are written to BaseDirectory\TempAnexoOS\<login>, which
                    // keeps each user's files in a separate folder.
                    OsImagem osImagem = bsAnexos.Current as OsImagem;

                    //Gerar Diretórios para salvar os anexos
                    string dirpath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "TempAnexoOS");
                    if (!Directory.Exists(dirpath))
                        Directory.CreateDirectory(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, dirpath));

                    dirpath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "TempAnexoOS", GlobalUsuario.Usuario.Login);
                    if (!Directory.Exists(dirpath))
                        Directory.CreateDirectory(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, dirpath));

                    // The file name is the last backslash-separated part of the stored path. For
                    // example, "C:\docs\foto.jpg" gives "foto.jpg".
                    string[] arrCaminho = osImagem.Caminho.Split(new char[] {'\\'});

                    string pathImagem = dirpath + "/" + arrCaminho[arrCaminho.Length - 1];
                    // An earlier copy with the same name is deleted and written again, so the
                    // viewer always opens the current bytes.
                    if (File.Exists(pathImagem))
                        File.Delete(pathImagem);

                    FileStream stream = new FileStream(pathImagem, FileMode.Create);
                    stream.Write(osImagem.Imagem, 0, osImagem.Imagem.Length);
                    stream.Close();

                    // Opens the file with whatever program the operating system associates with
                    // its extension.
                    Process.Start(pathImagem);
                }
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }
        #endregion
        /// <summary>
        /// A record counts as selected only when the BindingSource has a current item and the grid
        /// also has a focused row.
        /// </summary>
        private bool registroFoiSelecionado(BindingSource bs, GridView gridView)
        {
            bool result = false;
            result = bs.Current != null && gridView.GetFocusedRow() != null;
            return result;
        }

        /// <summary>
        /// Aplica o Desconto e Acrescimo conforme o Percentual de sua composição no Valor Total Geral
        /// </summary>
        /// <param name="listItem">Conjunto de Itens que pertencem a composição do Valor Total</param>
        /// <param name="totalGeral">Valor total geral da Nota Fiscal</param>
        /// <param name="valorDesconto">Valor a ser ratiado de Desconto</param>
        /// <param name="valorAcrescimo">Valor a ser ratiado de Acrescimo</param>     
        private void RatearValoresItensNota(IList<OsItens> listItem, decimal totalGeral, decimal valorDesconto, decimal valorAcrescimo)
        {
            // The accumulators hold the rounded shares already given out, so that the last item
            // can take the exact remainder.
            int i = 0; decimal acumuladorAcres = 0, acumuladorDesc = 0;
            if (listItem != null)
            {
                for (i = 0; i < listItem.Count; i++)
                {
                    if (i == listItem.Count - 1) //Ultimo Item desconta o restante do rateio pra evitar arredondamentos divergentes no total do acumulado
                    {
                        listItem[i].RatAcrescimo = valorAcrescimo - acumuladorAcres;
                        listItem[i].RatDesconto = valorDesconto - acumuladorDesc;
                    }
                    else
                    {
                        // Each share is the item's percentage of totalGeral times the amount. For
                        // example, three items of 30 with a total of 90 and a discount of 10 each
                        // get 33.33% × 0.10 = 3.33 after rounding, and the last item gets 10 −
                        // 6.66 = 3.34. A single item gets the whole amount with no division. With
                        // two or more items and a positive amount, totalGeral must not be zero,
                        // because decimal division by zero throws.
                        listItem[i].RatAcrescimo = valorAcrescimo > 0 ? Math.Round(((listItem[i].ValorTotal * 100) / totalGeral) * (valorAcrescimo / 100), 2) : 0;
                        listItem[i].RatDesconto = valorDesconto > 0 ? Math.Round(((listItem[i].ValorTotal * 100) / totalGeral) * (valorDesconto / 100), 2) : 0;
                        acumuladorAcres += listItem[i].RatAcrescimo;
                        acumuladorDesc += listItem[i].RatDesconto;
                    }
                    // Handle 0 marks an item that has not been saved yet, so it is inserted. Other
                    // items are updated. Each item is written in its own transaction.
                    if (listItem[i].Handle == 0)
                    {
                        new EntityManagerBLL().Clear();
                        new EntityManagerBLL().InsertAutoTransaction(listItem[i]);
                    }
                    else
                    {
                        new EntityManagerBLL().Clear();
                        new EntityManagerBLL().UpdateAutoTransaction(listItem[i], listItem[i].Handle);
                    }
                }

            }
        }

        /// <summary>
        /// Every item's rateio is zeroed and saved before filtering, so items left out by the
        /// setting do not keep old values. Setting "1" keeps only products, "2" keeps only
        /// services, and any other value returns the original list unchanged.
        /// </summary>
        private IList<OsItens> CalculaListaRateio(IList<OsItens> lista)
        {           
            foreach (OsItens _osItemLimpar in lista)
            {
                _osItemLimpar.RatDesconto = 0;
                _osItemLimpar.RatAcrescimo = 0;
                new EntityManagerBLL().Clear();
                new EntityManagerBLL().UpdateAutoTransaction(_osItemLimpar, _osItemLimpar.Handle);
            }
            if (_paramAplicarDescAcrescEm == "1")
            {
                lista = lista.Where(w => w.TipoItem == "Produto").ToList();
            }
            else if (_paramAplicarDescAcrescEm == "2")
            {
                lista = lista.Where(w => w.TipoItem == "Serviço").ToList();
            }
            return lista;
        }
    }
}
