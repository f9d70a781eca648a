/*
 * Lets the user pick a bank and a history, load rows for that bank into the grid, and then run up
 * to three BoletoBLL updates on those rows. Load creates gerenciadorBoleto and the cedente list;
 * leaving the bank field checks that bank's BancosCfgcobranca.UtilizaApi flag and either enables
 * the date filters or enables the file path editor. Reading looks up the same flag again. With it
 * set, the dates are validated, boletos are loaded through gerenciadorBoleto, and those boletos go
 * to LerArquivoRetorno along with the file path. Without it, only the cedente and the file path
 * go. The result replaces listaBoleto, which the grid and the prepare button share.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Container;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Repository;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Layout.ViewInfo;
using DevExpress.XtraSplashScreen;
using Zalneren.DAL;
using Zalneren.Entity;
using Zalneren.Forms.Util.GerenciadorBoleto;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Properties;
using Zalneren.Entity.DTO.ImpBoleto;
using Zalneren.Util;
using Zalneren.Forms.Util;
using Zalneren.Entity.DTO;
using Zalneren.Component.Infra.Util;
using Zalneren.Component.Boleto.Zalneren.Dto;
using Zalneren.BLL;


namespace Zalneren.Forms.Forms.Util
{
    public partial class FormUtilRetornoBoleto : FormBase
    {
        #region Fields

        /// <summary>
        /// Created in the Load handler and null until then, so AtualizarInformacaoCedente and the
        /// read button depend on Load having run first.
        /// </summary>
        IGerenciadorBoleto gerenciadorBoleto;
        /// <summary>
        /// Reloaded on Load and on every bank change; the read button picks its cedente from here
        /// by BancoHandle, and FirstOrDefault yields null when no entry matches.
        /// </summary>
        IList<CedenteDTO> listaCedente = new List<CedenteDTO>();
        /// <summary>
        /// The rows bound to the grid. Selecionado holds the strings "SIM" or "NÃO", the same
        /// values chkSelecionado writes. The list is replaced after each successful read and reset
        /// to empty after a prepare that changed something.
        /// </summary>
        IList<BoletoRetorno> listaBoleto = new List<BoletoRetorno>();

        #endregion Fields


        #region Construtor

        public FormUtilRetornoBoleto()
        {
            InitializeComponent();
        }

        #endregion Construtor


        #region Eventos
        /// <summary>
        /// Must run before any bank lookup, because AtualizarInformacaoCedente calls
        /// gerenciadorBoleto, which is created here.
        /// </summary>
        private void FormUtilImpBoletoEmpresa_Load(object sender, EventArgs e)
        {
            gerenciadorBoleto = new GerenciadorBoletoFiltro();
            listaCedente = gerenciadorBoleto.CarregarListaCedente();
            bsCedente.DataSource = listaCedente;
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// All three update blocks share one confirmation answer, but each has its own try/catch. A
        /// failure in one shows an error and the next still runs.
        /// </summary>
        private void btnPrepararBaixa_Click(object sender, EventArgs e)
        {
            // Only EditValue is checked here; the handle actually sent comes from Tag, which
            // lkpHistorico_Leave sets (0 when the text matched nothing).
            if (lkpHistorico.EditValue == null)
            {
                ControlMessage.ShowMessage("Não foi selecionado um histórico para preparar os documentos para baixa.");
                lkpHistorico.Focus();
            }
            else
            {
                bool confirmar = ControlMessage.ShowMessageConfirmation(ResourceMessage.DesejaConfirmarOperacao);
                bool alterou = false;
                bool abrirForm = false;

                #region Alterar dados principais do documento

                // The null-conditional with ?? false lets a null list skip the block. Only rows
                // marked "SIM" are sent; for example, with 5 rows of which 2 are "SIM", the call
                // receives 2.
                if ((listaBoleto?.Any(w => w.Selecionado == "SIM") ?? false) && confirmar)
                {
                    try
                    {
                        ControlMessage.ShowMessageWait("Preparando documento(s) para baixa...");
                        try
                        {
                            // The bank value is split on '|' and the first part parsed as the
                            // handle; for example "12|ABC" gives 12.
                            int handleBanco = Convert.ToInt32(lkpBanco.EditValue.ToString().Split('|')[0]);
                            int handleHistorico = Convert.ToInt32(lkpHistorico.Tag);

                            BoletoBLL boletoBLL = new BoletoBLL(GlobalUsuario.Usuario.Login);
                            Tuple<bool, string> gravarBoletoBaixa = boletoBLL.PrepararBoletoBaixa(GlobalUsuario.Usuario.Login, handleBanco, handleHistorico, listaBoleto.Where(w => w.Selecionado == "SIM").ToList());
                            alterou = true;
                            abrirForm = true;

                            // A false result is turned into an exception so the same catch reports
                            // it, after the finally has already closed the wait message.
                            if (!gravarBoletoBaixa.Item1)
                            {
                                throw new Exception(gravarBoletoBaixa.Item2);
                            }
                        }
                        finally
                        {
                            ControlMessage.CloseMessageWait();
                        }
                    }
                    catch (Exception ex)
                    {
                        ControlMessage.ShowMessageError(string.Format("{0}\n\n{1}", "Não foi possível preparar documento(s) para baixar.", MessageException.Tratar(ex)));
                    }
                }

                #endregion Alterar dados principais do documento

                #region inserir caução

                // Selects by EhParaAlterarPortadorCaucao alone, so rows go here whether or not
                // Selecionado is "SIM".
                if ((listaBoleto?.Any(w => w.EhParaAlterarPortadorCaucao) ?? false) && confirmar)
                {
                    try
                    {
                        ControlMessage.ShowMessageWait("Trocando o portador dos documentos selecionados...");
                        try
                        {
                            BoletoBLL boletoBLL = new BoletoBLL(GlobalUsuario.Usuario.Login);
                            Tuple<bool, string> gravarBoletoBaixa = boletoBLL.TrocarPortadorCaucaoDocumento(GlobalUsuario.Usuario.Login, listaBoleto.Where(w => w.EhParaAlterarPortadorCaucao).ToList());

                            if (!gravarBoletoBaixa.Item1)
                            {
                                throw new Exception(gravarBoletoBaixa.Item2);
                            }
                            alterou = true;
                        }
                        finally
                        {
                            ControlMessage.CloseMessageWait();
                        }
                    }
                    catch (Exception ex)
                    {
                        ControlMessage.ShowMessageError(string.Format("{0}\n\n{1}", "Não foi possível preparar documento(s) para baixar.", MessageException.Tratar(ex)));
                    }
                }

                #endregion inserir caução

                #region inserir portador baixa

                // Same pattern as the caução block but filters on EhParaAlterarPortador; alterou
                // is set only after a true result.
                if ((listaBoleto?.Any(w => w.EhParaAlterarPortador) ?? false) && confirmar)
                {
                    try
                    {
                        ControlMessage.ShowMessageWait("Trocando o portador dos documentos selecionados...");
                        try
                        {
                            BoletoBLL boletoBLL = new BoletoBLL(GlobalUsuario.Usuario.Login);
                            Tuple<bool, string> gravarBoletoBaixa = boletoBLL.TrocarPortadorDocumento(GlobalUsuario.Usuario.Login, listaBoleto.Where(w => w.EhParaAlterarPortador).ToList());

                            if (!gravarBoletoBaixa.Item1)
                            {
                                throw new Exception(gravarBoletoBaixa.Item2);
                            }
                            alterou = true;
                        }
                        finally
                        {
                            ControlMessage.CloseMessageWait();
                        }
                    }
                    catch (Exception ex)
                    {
                        ControlMessage.ShowMessageError(string.Format("{0}\n\n{1}", "Não foi possível preparar documento(s) para baixar.", MessageException.Tratar(ex)));
                    }
                }

                #endregion inserir portador baixa

                #region limpar tela

                // Clearing the list means a second click finds no rows and skips all three blocks
                // until the data is read again.
                if (alterou)
                {
                    bsBoleto.DataSource = null;
                    gridControlBoletos.DataSource = null;
                    listaBoleto = new List<BoletoRetorno>();
                    edtArqRetorno.EditValue = null;
                    edtArqRetorno.Text = string.Empty;

                    if (abrirForm)
                    {
                        // Opened modally, and only when the first block reached its BLL call; the
                        // portador blocks alone never open it.
                        using (FormPesFinDoctoPrepBaixa formPesFinDoctoPrepBaixa = new FormPesFinDoctoPrepBaixa())
                            formPesFinDoctoPrepBaixa.ShowDialog();
                    }
                }

                #endregion limpar tela
            }
        }

        private void MarcarRegistros(bool marcar)
        {
            if (listaBoleto != null)
            {
                foreach (var item in listaBoleto)
                {
                    // The inner checks only skip rows already at the target value; the end state
                    // is the same for every row.
                    if (marcar && item.Selecionado != "SIM")
                        item.Selecionado = "SIM";
                    else if (!marcar && item.Selecionado != "NÃO")
                        item.Selecionado = "NÃO";
                }
            }

            bsBoleto.DataSource = null;
            bsBoleto.DataSource = listaBoleto;
            gridControlBoletos.DataSource = null;
            gridControlBoletos.DataSource = listaBoleto;
        }

        private void btnTodos_Click(object sender, EventArgs e)
        {
            MarcarRegistros(true);
        }

        private void btnNenhum_Click(object sender, EventArgs e)
        {
            MarcarRegistros(false);
        }

        /// <summary>
        /// The outer finally closes the wait message on every exit, including the early returns.
        /// </summary>
        private void btnLerArquivoRetorno_Click(object sender, EventArgs e)
        {
            try
            {

                ControlMessage.ShowMessageWait("Lendo o aquivo de retorno selecionado...");

                // The check uses Text, so any text passes even if it did not resolve to a bank;
                // the handle below is parsed from EditValue.
                if (string.IsNullOrEmpty(lkpBanco.Text))
                {
                    ControlMessage.ShowMessageError("Deve ser selecionado um banco antes de filtrar os registros.");
                    lkpBanco.Focus();
                    return;
                }

                int handleBanco = Convert.ToInt32(lkpBanco.EditValue.ToString().Split('|')[0]);
                // With no matching configuration row, FirstOrDefault returns false and the file
                // branch runs.
                bool utilizaApi = managerBll.Consultar<BancosCfgcobranca>(c => c.BcoHandle.Handle == handleBanco).Select(s => s.UtilizaApi).FirstOrDefault();

                if (utilizaApi)
                {
                    #region validar periodo

                    try
                    {
                        // Vencimento is checked with true and emissão with false as the last
                        // argument. Any exception's message is shown, focus moves to the start
                        // vencimento date, and reading stops.
                        ValidarPeriodoData.Executar("vencimento", (DateTime?)edtPeriodoIni.EditValue, (DateTime?)edtPeriodoFim.EditValue, true);
                        ValidarPeriodoData.Executar("emissão", (DateTime?)edtEmissaoIni.EditValue, (DateTime?)edtEmissaoFim.EditValue, false);
                    }
                    catch (Exception ex)
                    {
                        ControlMessage.ShowMessageError(ex.Message);
                        edtPeriodoIni.Focus();
                        return;
                    }
                    #endregion validar periodo

                    // A second wait message; the inner finally closes it, and the outer finally
                    // calls CloseMessageWait again.
                    ControlMessage.ShowMessageWait("Filtrando os registros...");

                    try
                    {
                        string handle = lkpBanco.EditValue.ToString().Split('|')[0];
                        // Passes empty strings and zeros for the other filters; the vencimento
                        // dates are cast to non-nullable DateTime, while the emissão dates stay
                        // nullable.
                        List<BoletoDTO> listaBoletoTemp = gerenciadorBoleto.CarregarListaBoletos(Convert.ToInt32(handle), "", "", (DateTime)edtPeriodoIni.EditValue, (DateTime)edtPeriodoFim.EditValue, 0, (DateTime?)edtEmissaoIni.EditValue, (DateTime?)edtEmissaoFim.EditValue, 0);
                        // An empty result stops the read before LerArquivoRetorno, leaving the
                        // previous grid contents in place.
                        if (listaBoletoTemp.Count == 0)
                        {
                            ControlMessage.ShowMessageError("Nenhum Registro encontrado para o Banco e período Informado.");
                            lkpBanco.Focus();
                            return;
                        }

                        CedenteDTO cedente = listaCedente.FirstOrDefault(w => w.BancoHandle == handleBanco);
                        BoletoBLL boletoBLL = new BoletoBLL(GlobalUsuario.Usuario.Login);
                        Tuple<bool, List<BoletoRetorno>> tupleBoleto = boletoBLL.LerArquivoRetorno(cedente, (string)edtArqRetorno.EditValue, GlobalUsuario.Usuario.Login, listaBoletoTemp);

                        // On a false result the previous listaBoleto and grid binding are left as
                        // they were.
                        if (!tupleBoleto.Item1)
                            return;

                        listaBoleto = tupleBoleto.Item2;

                        // Both data sources are nulled before reassigning, so each is re-bound to
                        // the new list.
                        bsBoleto.DataSource = null;
                        bsBoleto.DataSource = listaBoleto;
                        gridControlBoletos.DataSource = null;
                        gridControlBoletos.DataSource = listaBoleto;
                    }
                    finally
                    {
                        ControlMessage.CloseMessageWait();
                    }
                }
                else
                {
                    // Without UtilizaApi no boletos are preloaded and no dates are validated; only
                    // the cedente, the file path and the login go to LerArquivoRetorno.
                    CedenteDTO cedente = listaCedente.FirstOrDefault(w => w.BancoHandle == handleBanco);
                    BoletoBLL boletoBLL = new BoletoBLL(GlobalUsuario.Usuario.Login);
                    Tuple<bool, List<BoletoRetorno>> tupleBoleto = boletoBLL.LerArquivoRetorno(cedente, (string)edtArqRetorno.EditValue, GlobalUsuario.Usuario.Login);

                    if (!tupleBoleto.Item1)
                        return;

                    listaBoleto = tupleBoleto.Item2;

                    bsBoleto.DataSource = null;
                    bsBoleto.DataSource = listaBoleto;
                    gridControlBoletos.DataSource = null;
                    gridControlBoletos.DataSource = listaBoleto;
                }
            }
            finally
            {
                ControlMessage.CloseMessageWait();
            }
        }

        /// <summary>
        /// Plus opens the bank search and copies the "nome" value into Text only when donotlookup
        /// is false. The text is resolved to a bank later, when lkpBanco_Leave runs. Delete clears
        /// EditValue.
        /// </summary>
        private void lkpBanco_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Plus)
            {
                using (FormPesBancos f = new FormPesBancos())
                {
                    f.ShowDialog();

                    // Cancelling the search (donotlookup true) leaves the current text untouched.
                    object obj = (f.donotlookup == false) ? f.GetValueSelectedByFieldName("nome") : null;
                    if (obj != null)
                        lkpBanco.Text = obj?.ToString() ?? "";
                }

                lkpBanco.Focus();
                AtualizarInformacaoCedente();
            }

            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                lkpBanco.EditValue = null;
            }
        }

        /// <summary>
        /// Same flow as the bank lookup, using "cdeschistorico". Tag, which the prepare button
        /// reads, is only updated when the field is left.
        /// </summary>
        private void lkpHistorico_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Plus)
            {
                using (FormPesHistorico f = new FormPesHistorico())
                {
                    f.ShowDialog();

                    object obj = (f.donotlookup == false) ? f.GetValueSelectedByFieldName("cdeschistorico") : null;
                    if (obj != null)
                        lkpHistorico.Text = obj?.ToString() ?? "";
                }

                lkpHistorico.Focus();
            }

            if (e.Button.Kind == ButtonPredefines.Delete)
                lkpHistorico.EditValue = null;
        }

        /// <summary>
        /// Applies the layout stored under the view's name each time the form is shown.
        /// </summary>
        private void FormUtilGerenciadorBoleto_Shown(object sender, EventArgs e)
        {
            this.grid_LoadConfXml(gridViewBoletos, gridViewBoletos.Name);
        }

        private void mniGridBoletosSalvarLayout_Click(object sender, EventArgs e)
        {
            this.grid_SaveConfXml(gridViewBoletos, gridViewBoletos.Name);
        }

        /// <summary>
        /// Only deletes the stored layout for this view; nothing here reloads the view.
        /// </summary>
        private void mniGridBoletosRestaurarLayout_Click(object sender, EventArgs e)
        {
            this.grid_DeleteConfXml(gridViewBoletos.Name);
        }

        private void edtArqRetorno_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Starts in the current directory when the field is empty; otherwise in the typed
            // path's folder, for example "C:\ret\a.ret" gives "C:\ret".
            fdArquivoRetorno.InitialDirectory = string.IsNullOrEmpty(edtArqRetorno.Text) ? System.IO.Path.GetFullPath(@".\") : System.IO.Path.GetDirectoryName(edtArqRetorno.Text);

            var result = fdArquivoRetorno.ShowDialog();
            // The field changes only on OK; cancelling keeps the previous path.
            if (result == System.Windows.Forms.DialogResult.OK)
            {
                edtArqRetorno.EditValue = fdArquivoRetorno.FileName;
            }
        }

        private void mniExpGridPesExcel_Click(object sender, EventArgs e)
        {
            string fileName = ControlMessage.ShowSaveFileDialog("Documento Excel", "ListaBoletos", "Arquivos Excel Xls|*.xls|Arquivos Excel Xlsx|*.xlsx");
            if (!string.IsNullOrEmpty(fileName))
            {
                // The name is upper-cased before the check, so "Lista.xlsx" gives XLSX; any name
                // without ".XLSX" is written as XLS.
                if (fileName.ToUpper().Contains(".XLSX"))
                    gridViewBoletos.ExportToXlsx(fileName);
                else
                    gridViewBoletos.ExportToXls(fileName);
            }
        }

        /// <summary>
        /// Resolves the typed text to a bank and replaces the text with its Handle_Nome, or empty
        /// when nothing matched.
        /// </summary>
        private void lkpBanco_Leave(object sender, EventArgs e)
        {
            Bancos banco = new LookupBancos().LookupBancosHandleNome<Bancos>(lkpBanco, "Handle_Nome");
            lkpBanco.Text = banco?.Handle_Nome ?? "";

            // With no bank or no configuration row the flag counts as false, so the form falls
            // into file mode.
            BancosCfgcobranca oBancosCfgcobranca = banco == null ? null : managerBll.Consultar<BancosCfgcobranca>(c => c.BcoHandle.Handle == banco.Handle).FirstOrDefault();
            AtualizarInformacaoCedente();
            // API mode enables the four date editors and disables the file path; otherwise the
            // reverse. This mirrors the branch the read button takes.
            if (oBancosCfgcobranca?.UtilizaApi ?? false)
            {
                edtEmissaoFim.Enabled = true;
                edtEmissaoIni.Enabled = true;
                edtPeriodoFim.Enabled = true;
                edtPeriodoIni.Enabled = true;
                edtArqRetorno.Enabled = false;
            }
            else
            {
                edtEmissaoFim.Enabled = false;
                edtEmissaoIni.Enabled = false;
                edtPeriodoFim.Enabled = false;
                edtPeriodoIni.Enabled = false;
                edtArqRetorno.Enabled = true;
            }
        }

        /// <summary>
        /// Reloads cedentes from gerenciadorBoleto and rebinds bsCedente, nulling it first.
        /// </summary>
        private void AtualizarInformacaoCedente()
        {
            bsCedente.DataSource = null;
            listaCedente = gerenciadorBoleto.CarregarListaCedente();
            bsCedente.DataSource = listaCedente;
        }

        private void lkpHistorico_Leave(object sender, EventArgs e)
        {
            Historicos historico = new LookupHistoricos().LookupHistoricoCodigoDescricao<Historicos>(lkpHistorico, "Historico_Descricao");
            lkpHistorico.Text = historico?.Historico_Descricao ?? "";
            // Tag becomes the history handle, or 0 when the text matched nothing; the prepare
            // button converts it to the handle it sends.
            lkpHistorico.Tag = historico?.Handle ?? 0;
        }

        #endregion Eventos
    }
}
