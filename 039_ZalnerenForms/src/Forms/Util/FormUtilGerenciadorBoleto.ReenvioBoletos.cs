/*
 * Handles the resend step of the boleto manager. The user picks clients and a portador in
 * multi-select dialogs and a document type through a lookup, and ticks grid rows whose Selecionado
 * column reads "SIM". The resend button checks that the bank, the single chosen portador and the
 * bank's collection settings agree, copies the form's protest, write-off and remittance settings
 * onto the ticked boletos, and hands them to BoletoBLL.PrepararLoteDeReenvio before reloading the
 * grid. The grid's DocValor total counts only ticked rows and is refreshed on each checkbox edit,
 * and the menu items export or print the grid.
 */
using DevExpress.XtraGrid;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Zalneren.BLL;
using Zalneren.Component.Infra.Extensions;
using Zalneren.Component.Infra.Util;
using Zalneren.Entity;
using Zalneren.Entity.DTO.ImpBoleto;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Forms.Util;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Util;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Zalneren.Forms.Forms.Util
{
    public partial class FormUtilGerenciadorBoleto : FormBase
    {
        /// <summary>
        /// Cedentes known to the form; the resend takes the one whose BancoHandle matches the first
        /// loaded boleto's bank, and with the list empty that lookup yields null.
        /// </summary>
        private IList<CedenteDTO> listaCedente = new List<CedenteDTO>();
        /// <summary>
        /// Stays null until boletos are loaded; getQtdRegistrosSelecionados treats null or empty as
        /// zero ticked rows, which blocks the resend.
        /// </summary>
        private IList<BoletoDTO> listaBoleto = null;

        /// <summary>
        /// Opens a check-list of active clients (Indcli and Ativo) sorted by name, with the edit's
        /// current text passed in as the prior selection; the text, which holds handles because
        /// _value is "Handle", is replaced only when the dialog returns OK.
        /// </summary>
        private void edtPessoa_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            using (FormUtilCheckSelecao _formSelecao = new FormUtilCheckSelecao())
            {
                _formSelecao.Tipo = typeof(PessoasDTO);
                // ToList runs the query before OrderBy, so the sort by name happens in memory over
                // the projected DTOs.
                _formSelecao._lista = new EntityManagerBLL().Consultar<Pessoas>(c => c.Indcli == true && c.Ativo == true)
                                                            .Select(s => new PessoasDTO { Handle = s.Handle, Codigo = s.Codigo, Nome = s.Nome })
                                                            .ToList()
                                                            .OrderBy(o => o.Nome);
                _formSelecao._display = "Nome";
                _formSelecao._value = "Handle";

                _formSelecao._value_Selecionados = edtCliente.Text;
                _formSelecao.ShowDialog();

                if (_formSelecao.DialogResult == DialogResult.OK)
                    edtCliente.Text = _formSelecao._value_Selecionados;
            }
        }

        private void edtCliente_KeyPress(object sender, KeyPressEventArgs e)
        {
            GeralUtil.ValidarCampoMultiSelecao(e);
        }

        private void chkAlterarPrevisao_CheckedChanged(object sender, EventArgs e)
        {
            ValidarCampoAlterarPrevisao();
        }

        /// <summary>
        /// The new due date and the interest and fine flags are editable only while "alterar
        /// previsão" is ticked; ticking it defaults the date to today, and unticking clears the
        /// date and both flags so no stale choice survives.
        /// </summary>
        private void ValidarCampoAlterarPrevisao()
        {
            edtNovaPrevisao.Enabled = chkAlterarPrevisao.Checked;
            chkJuros.Enabled = chkAlterarPrevisao.Checked;
            chkMulta.Enabled = chkAlterarPrevisao.Checked;

            if (chkAlterarPrevisao.Checked)
                edtNovaPrevisao.EditValue = DateTime.Today;
            else
            {
                edtNovaPrevisao.EditValue = null;
                chkJuros.EditValue = false;
                chkMulta.EditValue = false;
            }
        }

        /// <summary>
        /// Sets DocValor to the original value plus a flat fine plus daily interest and moves
        /// DocVencimento to the new date. Example: original 1000, PercMultaAtraso 2,
        /// PercJurosDiaAtraso 0.033, 10 days late: fine 1000*2/100 = 20, interest 1000*0.033/100*10
        /// = 3.30, DocValor 1023.30. The fine does not depend on the day count, so it applies even
        /// at zero days, and a null original value counts as zero.
        /// </summary>
        private void CalcularJurosMulta(BoletoDTO boletoDTO,
                                        CedenteDTO cedenteDTO,
                                        DateTime novaPrevisao,
                                        bool calcJuros,
                                        bool calcMulta)
        {
            decimal valMulta = default(decimal);
            decimal valJuros = default(decimal);

            // The original value and due date are captured only on the first call, so later
            // recalculations start from them rather than from an already adjusted value.
            if (boletoDTO.DocValorOriginal == null)
                boletoDTO.DocValorOriginal = boletoDTO.DocValor;

            if (!boletoDTO.DocPrevisaoOriginal.HasValue)
                boletoDTO.DocPrevisaoOriginal = boletoDTO.DocVencimento;

            // Days past the first-recorded due date, not the current one, so recalculating twice
            // never compounds the delay. A new date earlier than that counts as zero days, and
            // so no interest.
            int qtdDiasPorAtraso = Math.Max(0, (novaPrevisao - (DateTime)boletoDTO.DocPrevisaoOriginal.Value).Days);

            if (calcMulta)
                valMulta = ((boletoDTO.DocValorOriginal ?? default(decimal)) * cedenteDTO.PercMultaAtraso) / 100; ;

            if (calcJuros)
                valJuros = (((decimal)(boletoDTO.DocValorOriginal ?? default(decimal)) * cedenteDTO.PercJurosDiaAtraso) / 100) * (decimal)qtdDiasPorAtraso;

            boletoDTO.DocValor = (boletoDTO.DocValorOriginal ?? default(decimal)) + valMulta + valJuros;
            boletoDTO.DocVencimento = novaPrevisao;
        }

        /// <summary>
        /// Custom total for the DocValor column only: Start resets validRowCount, Calculate adds
        /// the row's DocValor when its Selecionado cell reads "SIM", and Finalize publishes the
        /// sum. Example: rows of 100 (SIM), 50 (NÃO) and 30 (SIM) give 130.
        /// </summary>
        private void gridViewBoletos_CustomSummaryCalculate(object sender, CustomSummaryEventArgs e)
        {
            GridColumnSummaryItem item = e.Item as GridColumnSummaryItem;
            GridView view = sender as GridView;

            if (Equals("DocValor", item.FieldName))
            {
                if (e.SummaryProcess == CustomSummaryProcess.Start) validRowCount = 0;
                if (e.SummaryProcess == CustomSummaryProcess.Calculate)
                {
                    bool selecionado = Convert.ToString(view.GetRowCellValue(e.RowHandle, "Selecionado")) == "SIM";
                    if (selecionado)
                        validRowCount = validRowCount + Convert.ToDecimal(view.GetRowCellValue(e.RowHandle, "DocValor"));
                }
                if (e.SummaryProcess == CustomSummaryProcess.Finalize)
                    e.TotalValue = this.validRowCount;
            }
        }

        /// <summary>
        /// PostEditor commits the checkbox value to the row first; without it UpdateTotalSummary
        /// would still read the old Selecionado value.
        /// </summary>
        private void chkSelecionado_EditValueChanged(object sender, EventArgs e)
        {
            gridViewBoletos.PostEditor();
            gridViewBoletos.UpdateTotalSummary();
        }

        /// <summary>
        /// The ellipsis opens the document-type search; a handle is taken only when the search did
        /// not set donotlookup, and it is written as text for lkpTipoDocto_Validated to resolve.
        /// </summary>
        private void lkpTipoDocto_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Ellipsis)
            {
                using (FormPesTipoDocumento _formPesq = new FormPesTipoDocumento())
                {
                    _formPesq.ShowDialog();
                    object _handle = !_formPesq.donotlookup ? _formPesq.GetValueSelectedByFieldName("handle") : default(int?);

                    if (_handle != null)
                        lkpTipoDocto.Text = _handle.ToString();

                    lkpTipoDocto.Focus();
                }
            }

            // The Delete button clears the document type.
            if (e.Button.Kind == ButtonPredefines.Delete)
                lkpTipoDocto.EditValue = null;
        }

        /// <summary>
        /// Resolves the typed text into a TipoDocumento; on a match the edit shows Handle_Descricao
        /// and Tag holds the Handle, otherwise the text is cleared and Tag becomes 0.
        /// </summary>
        private void lkpTipoDocto_Validated(object sender, EventArgs e)
        {
            TipoDocumento _model = new LookupTipoDocumento().LookupTipoDocumentoHandleDescricao<TipoDocumento>(lkpTipoDocto, "Handle_Descricao");

            lkpTipoDocto.Text = _model != null ? _model.Handle_Descricao : "";
            lkpTipoDocto.Tag = _model != null ? _model.Handle : 0;
        }
        
        /// <summary>
        /// Counts the view's data rows whose Selecionado cell reads "SIM", visiting row handles 0
        /// to DataRowCount-1; a null cell counts as not ticked.
        /// </summary>
        private int getQtdRegistrosSelecionados()
        {
            int qtd = 0;

            if (listaBoleto == null || listaBoleto.Count <= 0)
                return qtd;

            // Closes any open cell editor so a checkbox still being edited is counted with its new
            // value.
            this.gridViewBoletos.CloseEditor();

            GridColumn col_selecionar = this.gridViewBoletos.Columns.ColumnByFieldName("Selecionado");
            for (int i = 0; i < this.gridViewBoletos.DataRowCount; i++)
            {
                object selecionado = this.gridViewBoletos.GetRowCellValue(i, col_selecionar);
                if (selecionado != null)
                    if (Convert.ToString(selecionado) == "SIM")
                        qtd++;
            }

            return qtd;
        }

        /// <summary>
        /// Checks run in a fixed order and each failure shows a message and stops: the bank must
        /// resolve, exactly one portador must be chosen, the bank's collection settings must name a
        /// write-off portador, and that portador must be the chosen one. Only then are ticked rows
        /// counted and the user asked to confirm.
        /// </summary>
        private void btnReenviarBoletos_Click(object sender, EventArgs e)
        {
            EntityManagerBLL entityManagerBLL = new EntityManagerBLL();

            Bancos banco = new LookupBancos().LookupBancosHandleNome<Bancos>(lkpBanco, "Handle_Nome");
            if (banco == null)
            {
                ControlMessage.ShowMessage("O Reenviar Boletos deve ser feito pelo Gerenciador de Boletos, para a seleção de um banco. Verifique.");
                return;
            }

            // Takes the first collection configuration for the bank; a missing one is reported
            // only after the portador count checks.
            BancosCfgcobranca bancosCfgcobranca = entityManagerBLL.Consultar<BancosCfgcobranca>(c => c.BcoHandle.Handle == banco.Handle).FirstOrDefault();
            // The portador edit holds comma-separated handles, so "3,5" gives two entries and is
            // rejected below, while an empty edit gives none.
            List<int> portadoresBaixa = System.Convert.ToString(edtPortador.EditValue).TransformarListInt(',');
            if (!portadoresBaixa.Any())
            {
                ControlMessage.ShowMessage("Para reenviar boletos deve ser selecionado um portador. Verifique.");
                return;
            }

            if (portadoresBaixa.Count() > 1)
            {
                ControlMessage.ShowMessage("Para reenviar boletos deve ser selecionado somente um portador. Verifique.");
                return;
            }

            if (bancosCfgcobranca == null || bancosCfgcobranca.PortadorBaixa is null)
            {
                ControlMessage.ShowMessage("Não foi configurado um portador para baixa de documentos no banco selecionado. Verifique.");
                return;
            }

            if (bancosCfgcobranca.PortadorBaixa.Handle != portadoresBaixa.FirstOrDefault())
            {
                ControlMessage.ShowMessage("O portador selecionado não está configurado como portador para baixa de boletos no banco selecionado. Verifique.");
                return;
            }

            int qtdSelecionados = getQtdRegistrosSelecionados();
            if (qtdSelecionados > 0)
            {
                if (!ControlMessage.ShowMessageConfirmation(ResourceMessage.DesejaConfirmarOperacao))
                    return;

                try
                {
                    ControlMessage.ShowMessageWait("Preparando arquivo de reenvio com os boletos selecionados...");
                    try
                    {
                        // One cedente, matched by the bank of the first loaded boleto, is used for
                        // the whole batch.
                        BoletoDTO boleto = listaBoleto.FirstOrDefault();
                        CedenteDTO cedente = listaCedente.FirstOrDefault(w => w.BancoHandle == boleto.DocBancoHandle);

                        var boletosSelecionados = GetListaBoletoSelecionado();
                        if (boletosSelecionados.Count == 0)
                            validBoleto();

                        // Copies the form's protest, write-off and remittance settings onto each
                        // ticked boleto; an empty editor gives an empty code, and an empty day
                        // field gives 0.
                        foreach (var boletoDTO in boletosSelecionados.Where(w => w.Selecionado == "SIM"))
                        {
                            boletoDTO.CodigoProtesto = Convert.ToString(lkpCodigoProtesto.EditValue);    
                            boletoDTO.DiasProtesto = Convert.ToInt32(edtDiasProtesto.EditValue);    
                            boletoDTO.CodigoBaixaDevolucao = Convert.ToString(lkpCodigoBaixa.EditValue);    
                            boletoDTO.DiasBaixaDevolucao = Convert.ToInt32(edtDiasBaixaDevolucao.EditValue);    
                            boletoDTO.CodigoRemessa = Convert.ToString(lkpCodigoRemessa.EditValue);    
                        }

                        BoletoBLL boletoBLL = new BoletoBLL(GlobalUsuario.Usuario.Login);
                        // Item1 reports success and Item2 carries the message; a failure is turned
                        // into an exception so it reaches the error dialog below.
                        var processamento = boletoBLL.PrepararLoteDeReenvio(cedente, boletosSelecionados.Where(w => w.Selecionado == "SIM").ToList());
                        if (!processamento.Item1)
                            throw new Exception(processamento.Item2);
                    }
                    catch (Exception ex)
                    {
                        throw ex;
                    }
                    finally
                    {
                        // Runs on success and failure alike: the grid is refiltered and the wait
                        // message closed before the outer catch shows any error.
                        btnFiltrar_Click(sender, e);
                        ControlMessage.CloseMessageWait();
                    }
                }
                catch (Exception ex)
                {
                    // The fixed heading is followed by a blank line and the text
                    // MessageException.Tratar builds from the exception.
                    ControlMessage.ShowMessageError(string.Format("{0}\n\n{1}", "Não foi possível reenviar o(s) boleto(s).", (MessageException.Tratar(ex))));
                }
            }
            else
                ControlMessage.ShowMessage("Antes de reenviar os boletos você deverá selecionar um boleto.\nVerifique se os boletos foram carregados.");
        }

        /// <summary>
        /// An empty name means the save dialog was cancelled and nothing is written; a name
        /// containing ".xlsx" in any letter case exports as Xlsx, and any other name as Xls.
        /// </summary>
        private void exportarParaExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string documentName = ControlMessage.ShowSaveFileDialog("Documento Excel", gridViewBoletos.Name, "Arquivos Excel Xls|*.xls|Arquivos Excel Xlsx|*.xlsx");
            if (!string.IsNullOrEmpty(documentName))
            {
                if (documentName.ToUpper().Contains(".XLSX"))
                    this.gridViewBoletos.ExportToXlsx(documentName);
                else
                    this.gridViewBoletos.ExportToXls(documentName);
            }
        }

        private void exportarParaTextoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Writes the grid's rows as plain text to the chosen file; cancelling the dialog
            // writes nothing.
            string documentName = ControlMessage.ShowSaveFileDialog("Documento Texto", gridViewBoletos.Name, "Arquivos Texto|*.txt");
            if (!string.IsNullOrEmpty(documentName))
                this.gridViewBoletos.ExportToText(documentName);
        }

        private void exportarParaPDFToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Exports the grid to PDF only when a file name was chosen.
            string documentName = ControlMessage.ShowSaveFileDialog("Documento PDF", gridViewBoletos.Name, "Arquivos PDF|*.pdf");
            if (!string.IsNullOrEmpty(documentName))
                this.gridViewBoletos.ExportToPdf(documentName);
        }

        private void exportarParaHTMLToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Exports the grid to HTML only when a file name was chosen.
            string documentName = ControlMessage.ShowSaveFileDialog("Documento HTML", gridViewBoletos.Name, "Arquivos HTML|*.html");
            if (!string.IsNullOrEmpty(documentName))
                this.gridViewBoletos.ExportToHtml(documentName);
        }

        private void imprimirToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the grid's print preview, from which the user can print.
            this.gridViewBoletos.ShowPrintPreview();
        }

        /// <summary>
        /// Same check-list pattern as the client picker, over every portador with Handle above
        /// zero; the resend accepts only one selected handle.
        /// </summary>
        private void edtPortador_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            using (FormUtilCheckSelecao _formSelecao = new FormUtilCheckSelecao())
            {
                _formSelecao.Tipo = typeof(Portadores);
                _formSelecao._lista = new EntityManagerBLL().Consultar<Portadores>(c => c.Handle > 0)
                                                            .Select(s => new Portadores { Handle = s.Handle, Nome = s.Nome })
                                                            .ToList()
                                                            .OrderBy(o => o.Nome);
                _formSelecao._display = "Nome";
                _formSelecao._value = "Handle";

                _formSelecao._value_Selecionados = edtPortador.Text;
                _formSelecao.ShowDialog();

                if (_formSelecao.DialogResult == DialogResult.OK)
                    edtPortador.Text = _formSelecao._value_Selecionados;
            }
        }

        /// <summary>
        /// Toggles the filter panel: any mode other than Default switches to Default, and Default
        /// switches to Never.
        /// </summary>
        private void mostrarFiltroToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.gridViewBoletos.OptionsView.ShowFilterPanelMode != DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Default)
                this.gridViewBoletos.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Default;
            else
                this.gridViewBoletos.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
        }

        

        #region DesignerControl

        public DevExpress.XtraGrid.Views.Grid.GridView gridViewBoletos;
        private LookUpEdit lkpCodigoProtesto;
        private SpinEdit edtDiasProtesto;
        private LookUpEdit lkpCodigoBaixa;
        private SpinEdit edtDiasBaixaDevolucao;
        private ButtonEdit edtCliente;
        private CheckEdit chkMulta;
        private CheckEdit chkJuros;
        public DateEdit edtNovaPrevisao;
        private CheckEdit chkAlterarPrevisao;
        private ComboBoxEdit lkpBanco;
        private LookUpEdit lkpCodigoRemessa;
        private ComboBoxEdit lkpTipoDocto;
        private ButtonEdit edtPortador;

        #endregion
    }
}
