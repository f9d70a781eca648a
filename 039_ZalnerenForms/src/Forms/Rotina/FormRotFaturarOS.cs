/*
 * Runs the dialog that invoices one or more service orders (Os). It pre-fills the note type,
 * payment condition, bank and bearer for the product and service sides from the first order, and
 * shows an installment list in a grid. The caller fills _listaOs, and may preset the three public
 * totals, before showing the form. The Shown handler then loads the lookup sources and the initial
 * installments. Changing the group checkbox, either condition or the date rebuilds
 * _listpGeraParcelas, and a double-click on the grid edits one installment. On confirm,
 * ValidarCampos runs first; then, for each order, SalvarParcelas splits the on-screen installments
 * by that order's share before the order is saved, and the typed note numbers are returned with
 * DialogResult.OK.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraEditors.DXErrorProvider;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Util;
using System.Windows.Forms;
using Zalneren.Forms.Forms.Manutencao;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Controls;
using System.Linq;
using Zalneren.Component.Infra.Util;
using System.ComponentModel;

namespace Zalneren.Forms.Forms.Rotina
{
    public class FormRotFaturarOS : FormBase
    {
        public FormRotFaturarOS()
        {
            InitializeComponent();
            // Both OS parameters are read once per form instance and kept uppercased, so the later
            // comparison with "SIM" in the Shown handler does not depend on how the stored value
            // is cased.
            paramAgruparFinanceiro = new ParametrosBLL().getValorParametro("OS", "AGRUPAR_FINANCEIRO").ToUpper();
            paramPermitirAgruparOS = new ParametrosBLL().getValorParametro("OS", "PERMITIR_AGRUPAR_OS").ToUpper();
        }

        #region Propriedades
        private string paramAgruparFinanceiro;
        private string paramPermitirAgruparOS;
        /// <summary>
        /// Date the current installments were generated for. It is set from the first order on
        /// Shown and changed only when the user accepts regeneration in edtData_Leave, so a
        /// declined prompt is asked again on the next leave.
        /// </summary>
        private DateTime dataOsBKP;
        /// <summary>
        /// Set only after a successful save in btnConfirmar_Click, so the caller should read these
        /// only when DialogResult is OK.
        /// </summary>
        public string numeroNotaProduto { get; set; }
        public string numeroNotaServico { get; set; }
        /// <summary>
        /// Public so the caller can preset them. ValidarCampos reads them as they stand, while
        /// somaValoresOs overwrites them from _listaOs whenever a condition changes or the
        /// installments are rebuilt. ValotTotalGeral is also the divisor for each order's share in
        /// SalvarParcelas.
        /// </summary>
        public decimal ValotTotalGeral;
        public decimal ValorTotalProdutos;
        public decimal ValorTotalServicos;

        /// <summary>
        /// Orders being invoiced. The first element is the template for every pre-filled field, for
        /// the validity-date check and for the initial installment list. The grouping button
        /// changes this instance in place rather than replacing it.
        /// </summary>
        public IList<Os> _listaOs = new List<Os>();

        /// <summary>
        /// Working installment list bound to grdParcelas. Rows are told apart by Tipo (compared
        /// with "Produto", "Serviço" and "Geral") and by Id_Parcela, and SalvarParcelas matches on
        /// that pair to carry grid edits into the saved installments.
        /// </summary>
        private IList<p_Gera_Parcelas> _listpGeraParcelas { get; set; }

        #endregion

        #region Eventos

        /// <summary>
        /// Setting chkAgrupar and the condition lookups here fires their EditValueChanged handlers.
        /// Because _listpGeraParcelas is still null at that point, those handlers only rebind an
        /// empty grid, and the real list is loaded afterwards from the first order.
        /// </summary>
        private void FormRotFaturarOS_Shown(object sender, EventArgs e)
        {
            if (_listaOs != null)
            {
                dataOsBKP = _listaOs[0].Data;

                edtFilial.Text = _listaOs[0].HandleFiliais.Nome;
                edtData.DateTime = _listaOs[0].Data;

                chkAgrupar.Checked = _listaOs[0].FinanceiroAgrupado;
                #region Produtos
                // Data sources are assigned before any EditValue below, so each lookup can resolve
                // the stored Handle to a display row.
                lkpBancoProduto.Properties.DataSource = new BancosBLL().ListBancos();
                lkpPortadorProduto.Properties.DataSource = new OsBLL().ListPortadores();
                lkpCondicaoProduto.Properties.DataSource = new CondicoesBLL().ListCondicoes();
                lkpBancoServico.Properties.DataSource = new BancosBLL().ListBancos();
                lkpPortadorServico.Properties.DataSource = new OsBLL().ListPortadores();
                lkpCondicaoServico.Properties.DataSource = new CondicoesBLL().ListCondicoes();

                // The note-type editors are combo boxes, so the stored note type goes in as
                // Handle_Descricao text. It is later read back by converting the text before the
                // first '|' to the handle.
                if (_listaOs[0].HandleTipoNota != null)
                    lkpTipoNotaProduto.Text = _listaOs[0].HandleTipoNota.Handle_Descricao;

                if (_listaOs[0].HandleCondicoes != null)
                    lkpCondicaoProduto.EditValue = _listaOs[0].HandleCondicoes.Handle;

                // The bank falls back in order: the order's own BancoProduto when above zero,
                // otherwise the note type's Banco, otherwise it is left empty. The bearer below
                // follows the same rule with PorHandle.
                if (_listaOs[0].BancoProduto > 0)
                    lkpBancoProduto.EditValue = _listaOs[0].BancoProduto;
                else if (_listaOs[0].HandleTipoNota != null && _listaOs[0].HandleTipoNota.Banco != null)
                    lkpBancoProduto.EditValue = _listaOs[0].HandleTipoNota.Banco.Handle;

                if (_listaOs[0].PortadorProduto > 0)
                    lkpPortadorProduto.EditValue = _listaOs[0].PortadorProduto;
                else if (_listaOs[0].HandleTipoNota != null && _listaOs[0].HandleTipoNota.PorHandle != null)
                    lkpPortadorProduto.EditValue = _listaOs[0].HandleTipoNota.PorHandle.Handle;
                #endregion
                #region Serviços
                if (_listaOs[0].HandleTipoNotaServico != null)
                    lkpTipoNotaServico.Text = _listaOs[0].HandleTipoNotaServico.Handle_Descricao;

                if (_listaOs[0].HandleCondicoesServicos != null)
                    lkpCondicaoServico.EditValue = _listaOs[0].HandleCondicoesServicos.Handle;

                // The service side repeats the product fallbacks, using HandleTipoNotaServico.
                if (_listaOs[0].BancoServico > 0)
                    lkpBancoServico.EditValue = _listaOs[0].BancoServico;
                else if (_listaOs[0].HandleTipoNotaServico != null && _listaOs[0].HandleTipoNotaServico.Banco != null)
                    lkpBancoServico.EditValue = _listaOs[0].HandleTipoNotaServico.Banco.Handle;

                if (_listaOs[0].PortadorServico > 0)
                    lkpPortadorServico.EditValue = _listaOs[0].PortadorServico;
                else if (_listaOs[0].HandleTipoNotaServico != null && _listaOs[0].HandleTipoNotaServico.PorHandle != null)
                    lkpPortadorServico.EditValue = _listaOs[0].HandleTipoNotaServico.PorHandle.Handle;
                #endregion

                // Initial installments come from OsBLL for the first order only; later rebuilds
                // use totals summed over the whole list.
                _listpGeraParcelas = new OsBLL().ListpGeraParcelasOs(_listaOs[0]);
                // Clearing DataSource first makes the grid rebind even when the same list instance
                // is assigned again; every rebind in this form uses this pair of assignments.
                grdParcelas.DataSource = null;
                grdParcelas.DataSource = _listpGeraParcelas;

                // The grouping button is shown only when the PERMITIR_AGRUPAR_OS parameter reads
                // "SIM".
                btnFaturarOSAgrupada.Visible = paramPermitirAgruparOS == "SIM";
            }
        }

        /// <summary>
        /// Cancel writes nothing and leaves numeroNotaProduto and numeroNotaServico unset.
        /// </summary>
        private void btnFechar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Nothing is written unless ValidarCampos passes. Exceptions propagate out of the handler,
        /// so the form stays open with DialogResult unset; the note numbers and OK are set only
        /// after every order has been saved.
        /// </summary>
        private void btnConfirmar_Click(object sender, EventArgs e)
        {
            if (ValidarCampos())
            {
                try
                {
                    #region Faturamento
                    if (_listaOs != null && _listaOs.Count > 0)
                    {
                        // With more than one order, one new handle from the AGRUPAR_OS sequence is
                        // shared by all of them in AgrupadorFat; a single order gets 0.
                        int AgrupadorFat = _listaOs.Count > 1 ? new HandleBLL().GeraHandleSemBase("AGRUPAR_OS") : 0;

                        // SalvarParcelas runs first for each order, replacing its stored
                        // installments before the order's own fields are assigned and saved.
                        foreach (Os os in _listaOs)
                        {
                            //Grava Parcelas
                            SalvarParcelas(os);

                            os.FinanceiroAgrupado = chkAgrupar.Checked;

                            #region Produtos
                            if (!String.IsNullOrEmpty(lkpTipoNotaProduto.Text))
                            {
                                // Only the part before the first '|' is converted. Text with a
                                // description after '|' and a bare handle put in by the search
                                // button both yield the handle.
                                String[] texto = lkpTipoNotaProduto.Text.Split('|');
                                os.HandleTipoNota = OsBLL.GetTipoNotaPorHandle(Convert.ToInt32(texto[0]));
                            }
                            os.HandleCondicoes = CondicoesBLL.getCondicaoPorHandle(Convert.ToInt32(lkpCondicaoProduto.EditValue));
                            os.BancoProduto = Convert.ToInt32(lkpBancoProduto.EditValue);
                            os.PortadorProduto = (int)lkpPortadorProduto.EditValue;
                            #endregion

                            #region Serviços
                            if (!String.IsNullOrEmpty(lkpTipoNotaServico.Text))
                            {
                                String[] texto = lkpTipoNotaServico.Text.Split('|');
                                os.HandleTipoNotaServico = OsBLL.GetTipoNotaPorHandle(Convert.ToInt32(texto[0]));
                            }

                            // When grouped, the service lookups are disabled. If they are empty,
                            // the product condition, bank and bearer are copied to the service
                            // side.
                            if (chkAgrupar.Checked && String.IsNullOrEmpty(lkpCondicaoServico.Text))
                                os.HandleCondicoesServicos = CondicoesBLL.getCondicaoPorHandle(Convert.ToInt32(lkpCondicaoProduto.EditValue));
                            else
                                os.HandleCondicoesServicos = CondicoesBLL.getCondicaoPorHandle(Convert.ToInt32(lkpCondicaoServico.EditValue));

                            if (chkAgrupar.Checked && String.IsNullOrEmpty(lkpBancoServico.Text))
                                os.BancoServico = (int)lkpBancoProduto.EditValue;
                            else
                                os.BancoServico = Convert.ToInt32(lkpBancoServico.EditValue);

                            if (chkAgrupar.Checked && String.IsNullOrEmpty(lkpPortadorServico.Text))
                                os.PortadorServico = (int)lkpPortadorProduto.EditValue;
                            else
                                os.PortadorServico = Convert.ToInt32(lkpPortadorServico.EditValue);
                            #endregion

                            //Se não gerando título na Nota -> Informa que título do PDV será "Nota"
                            os.VincularosNotaFinanceiro = Desagrupado() ? "NOTA" : "OS";
                            // Audit fields: the date and the time of the change are stored
                            // separately, each with the other part removed by DateTimeUtil.
                            os.AUsuario = GlobalUsuario.Usuario.Login;
                            os.AData = DateTimeUtil.RemoveHoras(DateTime.Now);
                            os.AHora = DateTimeUtil.RemoveData(DateTime.Now);
                            os.AgrupadorFat = AgrupadorFat;

                            // Clear runs before each order's save, after SalvarParcelas has
                            // already saved its own installments and cleared the manager after
                            // each one.
                            new EntityManagerBLL().Clear();
                            //Salvar os
                            new EntityManagerBLL().SaveAutoTransaction(os);
                        }
                    }
                    #endregion
                }
                catch (Exception exc)
                {
                    // An exception that has an inner exception is rethrown as that inner
                    // exception, so the caller sees the underlying error; otherwise the original
                    // is rethrown.
                    if (exc.InnerException != null) throw exc.InnerException;
                    throw;
                }

                //Numero da nota 
                numeroNotaProduto = edtNrNotaProduto.Text;
                numeroNotaServico = edtNrNotaServico.Text;

                DialogResult = DialogResult.OK;
                Close();
            }
        }

        /// <summary>
        /// Checks run in a fixed order and stop at the first failure, which shows a message and
        /// moves focus to the offending editor when it can take focus. The order is: dates, product
        /// fields, service fields, note numbers, note-type branches, installment presence,
        /// installment totals, and last inactive conditions.
        /// </summary>
        private bool ValidarCampos()
        {
            #region Datas
            if (edtData.EditValue == null || edtData.EditValue.ToString() == "")
            {
                ControlMessage.ShowMessage(String.Format(ResourceMessage.CampoObrigatorio, "Data"));
                if (edtData.CanFocus) edtData.Focus();
                return false;
            }
            else if (!GlobalConfig.getValidarDataPeriodoLancamento(edtData.DateTime, false, "Data de Faturamento"))
            {
                if (edtData.CanFocus) edtData.Focus();
                return false;
            }
            #endregion
            else if (_listaOs != null && _listaOs[0].DataValidade.ToString() != "" && edtData.DateTime > _listaOs[0].DataValidade)
            {
                // Only the first order's DataValidade limits the invoice date, and the test is
                // strictly greater. A date one day after DataValidade fails, while the same day
                // passes.
                ControlMessage.ShowMessage("A Data não pode ser maior que a Data de Validade (" + DateTimeUtil.DateTimeToStr(_listaOs[0].DataValidade) + ")");
                if (edtData.CanFocus) edtData.Focus();
                return false;
            }

            #region Produtos
            // Product note type, condition and bank are required only when there is a product
            // value or the financials are grouped, because grouped installments are generated from
            // the product condition. The bearer check after this block applies in every case.
            if (ValorTotalProdutos > 0 || chkAgrupar.Checked)
            {
                if (string.IsNullOrEmpty(lkpTipoNotaProduto.Text))
                {
                    ControlMessage.ShowMessage(String.Format(ResourceMessage.CampoObrigatorio, "Tipo Nota Produto"));
                    if (lkpTipoNotaProduto.CanFocus) lkpTipoNotaProduto.Focus();
                    return false;
                }
                // EditValue is tested for null and for empty text before the int cast, and a
                // handle of 0 counts as not chosen.
                if (lkpCondicaoProduto.EditValue == null || lkpCondicaoProduto.EditValue.ToString() == "" || (int)lkpCondicaoProduto.EditValue == 0)
                {
                    ControlMessage.ShowMessage(String.Format(ResourceMessage.CampoObrigatorio, "Condição Produto"));
                    if (lkpCondicaoProduto.CanFocus) lkpCondicaoProduto.Focus();
                    return false;
                }
                if (lkpBancoProduto.EditValue == null || lkpBancoProduto.EditValue.ToString() == "" || (int)lkpBancoProduto.EditValue == 0)
                {
                    ControlMessage.ShowMessage(String.Format(ResourceMessage.CampoObrigatorio, "Banco Produto"));
                    if (lkpBancoProduto.CanFocus) lkpBancoProduto.Focus();
                    return false;
                }
            }
            if (lkpPortadorProduto.EditValue == null || lkpPortadorProduto.EditValue.ToString() == "" || (int)lkpPortadorProduto.EditValue == 0)
            {
                ControlMessage.ShowMessage(String.Format(ResourceMessage.CampoObrigatorio, "Portador Produto"));
                if (lkpPortadorProduto.CanFocus) lkpPortadorProduto.Focus();
                return false;
            }

            #endregion

            #region Serviços
            // The service note type is required even when the service total is zero.
            if (string.IsNullOrEmpty(lkpTipoNotaServico.Text))
            {
                ControlMessage.ShowMessage(String.Format(ResourceMessage.CampoObrigatorio, "Tipo Nota Serviço"));
                if (lkpTipoNotaServico.CanFocus) lkpTipoNotaServico.Focus();
                return false;
            }

            // Service condition, bank and bearer are required only when the service total is
            // positive and the lookups are enabled. Grouping disables them, and the confirm
            // handler then takes the product values instead.
            if (ValorTotalServicos > 0 && lkpCondicaoServico.Enabled && (lkpCondicaoServico.EditValue == null || lkpCondicaoServico.EditValue.ToString() == "" || (int)lkpCondicaoServico.EditValue == 0))
            {
                ControlMessage.ShowMessage(String.Format(ResourceMessage.CampoObrigatorio, "Condição Serviço"));
                if (lkpCondicaoServico.CanFocus) lkpCondicaoServico.Focus();
                return false;
            }
            if (ValorTotalServicos > 0 && lkpBancoServico.Enabled && (lkpBancoServico.EditValue == null || lkpBancoServico.EditValue.ToString() == "" || (int)lkpBancoServico.EditValue == 0))
            {
                ControlMessage.ShowMessage(String.Format(ResourceMessage.CampoObrigatorio, "Banco Serviço"));
                if (lkpBancoServico.CanFocus) lkpBancoServico.Focus();
                return false;
            }
            if (ValorTotalServicos > 0 && lkpPortadorServico.Enabled && (lkpPortadorServico.EditValue == null || lkpPortadorServico.EditValue.ToString() == "" || (int)lkpPortadorServico.EditValue == 0))
            {
                ControlMessage.ShowMessage(String.Format(ResourceMessage.CampoObrigatorio, "Portador Serviço"));
                if (lkpPortadorServico.CanFocus) lkpPortadorServico.Focus();
                return false;
            }
            #endregion

            if (!ValidarNumeroNota()) { return false; }

            // Fails when grouped and the two note types belong to different branches. The message
            // is shown here because ValidaTipoNota shows none.
            if (!ValidaTipoNota())
            {
                ControlMessage.ShowMessage("O Tipo de Nota escolhido está Inválido.\nA Ordem de Serviço possui Financeiro Agrupado, porém os Tipos de Nota possuem Filiais Diferentes.");
                return false;
            }

            if (_listpGeraParcelas == null || _listpGeraParcelas.Count == 0)
            {
                ControlMessage.ShowMessage(ResourceMessage.RegistroNaoPossuiParcelas);
                return false;
            }

            // The totals compared here are whatever the fields hold at this moment, last set by
            // the caller or by somaValoresOs. The grouped flag is passed along with them.
            if (!OsBLL.ValidarTotaisParcelas(_listpGeraParcelas, !Desagrupado(), ValotTotalGeral, ValorTotalProdutos, ValorTotalServicos))
            {
                ControlMessage.ShowMessage("Existe diferença entre os totais da(s) parcela(s) e os totais da OS.");
                return false;
            }

            // Inactive conditions are rejected last, after each chosen condition is read again by
            // its handle.
            if (!String.IsNullOrEmpty(lkpCondicaoProduto.Text))
            {
                Condicoes _condicoes = CondicoesBLL.getCondicaoPorHandle(Convert.ToInt32(lkpCondicaoProduto.EditValue));
                if (_condicoes.Inativo)
                {
                    ControlMessage.ShowMessage(ResourceMessage.CondicaoInativa);
                    if (lkpCondicaoProduto.CanFocus) lkpCondicaoProduto.Focus();
                    return false;
                }
            }
            if (!String.IsNullOrEmpty(lkpCondicaoServico.Text))
            {
                Condicoes _condicoes = CondicoesBLL.getCondicaoPorHandle(Convert.ToInt32(lkpCondicaoServico.EditValue));
                if (_condicoes.Inativo)
                {
                    ControlMessage.ShowMessage(ResourceMessage.CondicaoInativa);
                    if (lkpCondicaoServico.CanFocus) lkpCondicaoServico.Focus();
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// A typed note number is rejected when FaturamentoBLL reports that it already exists for
        /// the series (SnfHandle) of the chosen note type. The service number is checked only if
        /// the product number passed, so at most one message is shown.
        /// </summary>
        private bool ValidarNumeroNota()
        {
            bool resultado = true;

            #region Produtos
            if (!String.IsNullOrEmpty(edtNrNotaProduto.Text) && !String.IsNullOrEmpty(lkpTipoNotaProduto.Text))
            {
                string[] textoP = lkpTipoNotaProduto.Text.Split('|');
                Tiponota tiponotaproduto = OsBLL.GetTipoNotaPorHandle(Convert.ToInt32(textoP[0]));

                bool existeNumeroNotaProduto = FaturamentoBLL.getExisteNumeroNotaSerie(edtNrNotaProduto.Text, tiponotaproduto.SnfHandle.Handle);
                if (existeNumeroNotaProduto)
                {
                    ControlMessage.ShowMessage(ResourceMessage.ExisteNumeroNota);
                    if (edtNrNotaProduto.CanFocus) edtNrNotaProduto.Focus();
                    resultado = false;
                }
            }
            #endregion

            #region Serviços
            if (resultado && !String.IsNullOrEmpty(edtNrNotaServico.Text))
            {
                string[] textoS = lkpTipoNotaServico.Text.Split('|');
                Tiponota tiponotaservico = OsBLL.GetTipoNotaPorHandle(Convert.ToInt32(textoS[0]));

                bool existeNumeroNotaServico = FaturamentoBLL.getExisteNumeroNotaSerie(edtNrNotaServico.Text, tiponotaservico.SnfHandle.Handle);
                if (existeNumeroNotaServico)
                {
                    ControlMessage.ShowMessage(ResourceMessage.ExisteNumeroNota);
                    if (edtNrNotaServico.CanFocus) edtNrNotaServico.Focus();
                    resultado = false;
                }
            }
            #endregion

            return resultado;
        }

        /// <summary>
        /// Returns false when the order list is null, and true when not grouped or when either note
        /// type is empty. When grouped with both types chosen, both must be found and share the
        /// same FilHandle: a product type of one branch and a service type of another returns
        /// false.
        /// </summary>
        private bool ValidaTipoNota()
        {
            #region Produtos
            if (_listaOs != null)
            {
                if (chkAgrupar.Checked && !String.IsNullOrEmpty(lkpTipoNotaProduto.Text) && !String.IsNullOrEmpty(lkpTipoNotaServico.Text))
                {
                    String[] textoP = lkpTipoNotaProduto.Text.Split('|');
                    String[] textoS = lkpTipoNotaServico.Text.Split('|');
                    Tiponota tiponotaproduto = OsBLL.GetTipoNotaPorHandle(Convert.ToInt32(textoP[0]));
                    Tiponota tiponotaservico = OsBLL.GetTipoNotaPorHandle(Convert.ToInt32(textoS[0]));

                    if (tiponotaproduto != null && tiponotaservico != null)
                        return tiponotaproduto.FilHandle.Handle == tiponotaservico.FilHandle.Handle;
                    else
                        return false;
                }
                else
                    return true;
            }
            else
                return false;
            #endregion
        }

        #region Numeros da Nota
        /// <summary>
        /// Every keystroke that is not a digit and not character 0x8 is marked handled, so it never
        /// reaches the editor.
        /// </summary>
        private void edtNrNota_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != 0x8)
                e.Handled = true;
        }
        /// <summary>
        /// Left-pads a typed number with zeros to the nine-character MaxLength, so "123" becomes
        /// "000000123" and the duplicate check always sees one format. Empty text stays empty.
        /// </summary>
        private void edtNrNota_Leave(object sender, EventArgs e)
        {
            if (!String.IsNullOrEmpty(edtNrNotaProduto.Text))
                edtNrNotaProduto.Text = edtNrNotaProduto.Text.PadLeft(9, '0');
        }
        /// <summary>
        /// Same zero padding for the service note number.
        /// </summary>
        private void edtNrNotaServico_Leave(object sender, EventArgs e)
        {
            if (!String.IsNullOrEmpty(edtNrNotaServico.Text))
                edtNrNotaServico.Text = edtNrNotaServico.Text.PadLeft(9, '0');
        }
        /// <summary>
        /// Same digit filter as the product note number.
        /// </summary>
        private void edtNrNotaServico_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != 0x8)
                e.Handled = true;
        }
        #endregion

        /// <summary>
        /// The grid view is not editable, so this dialog is the only way to change a single
        /// installment. After a change, every installment of the edited row's Tipo is passed to
        /// AtualizaParcela so the list can be recomputed with them.
        /// </summary>
        private void grdvwParcelas_DoubleClick(object sender, EventArgs e)
        {
            p_Gera_Parcelas _parcela = (p_Gera_Parcelas)grdvwParcelas.GetFocusedRow();
            int focusedRowHandleAntes = grdvwParcelas.FocusedRowHandle;

            using (FormManParcelas f = new FormManParcelas() { _parcela = _parcela, KeyValue = focusedRowHandleAntes, Operation = OperationForm.Update })
            {
                f.ShowDialog();
                if (f._alterado)
                    AtualizaParcela(OsBLL.getParcelasDoTipo(_listpGeraParcelas, _parcela.Tipo), _parcela.Tipo);
            }
        }

        /// <summary>
        /// True when the group checkbox is off; product and service then use their own "Produto"
        /// and "Serviço" installments instead of "Geral".
        /// </summary>
        protected bool Desagrupado()
        {
            return !chkAgrupar.Checked;
        }

        /// <summary>
        /// Totals are recomputed first so OsBLL receives current values. The returned list replaces
        /// _listpGeraParcelas and is rebound.
        /// </summary>
        private void AtualizaParcela(IList<p_Gera_Parcelas> lista, string tipo)
        {
            somaValoresOs();

            _listpGeraParcelas = new OsBLL().setAtualizarListaParcelas(_listpGeraParcelas, lista, tipo, ValotTotalGeral, ValorTotalProdutos, ValorTotalServicos);

            grdParcelas.DataSource = null;
            grdParcelas.DataSource = _listpGeraParcelas;
        }

        /// <summary>
        /// Replaces the rows of one Tipo with installments freshly generated from Condicao, Valor
        /// and the form date. Nothing changes when Condicao is null, the current list is empty or
        /// generation returns no rows, but the grid is rebound in every case.
        /// </summary>
        private void setarLista(string Tipo, Condicoes Condicao, decimal Valor)
        {
            //Apaga as parcelas daquele Tipo
            if (Condicao != null && _listpGeraParcelas != null && _listpGeraParcelas.Count > 0)
            {
                //Busca as parcelas
                IList<p_Gera_Parcelas> _listTemp = p_Gera_ParcelasBLL.getParcelas(Condicao.Handle, Valor, edtData.DateTime, Tipo, 0);

                if (_listTemp != null && _listTemp.Count > 0)
                {
                    //Remove parcelas da lista original
                    int i = 0;
                    // Rows of the given Tipo and every "Geral" row are removed. i advances only
                    // when nothing was removed, because Remove shifts the next row into index i.
                    // For example, Produto 1, Produto 2 and Serviço 1 with Tipo "Produto" leave
                    // only Serviço 1 before the new rows are added.
                    while (i < _listpGeraParcelas.Count)
                    {
                        if (_listpGeraParcelas[i].Tipo == Tipo || _listpGeraParcelas[i].Tipo == "Geral")
                            _listpGeraParcelas.Remove(_listpGeraParcelas[i]);
                        else
                            i++;
                    }
                    // Adiciona novas parcelas na lista original
                    if (Valor > 0 && _listTemp != null)
                    {
                        // New rows are appended only for a positive Valor, so a zero total leaves
                        // this Tipo with no rows at all.
                        foreach (p_Gera_Parcelas _parcela in _listTemp)
                            _listpGeraParcelas.Add(_parcela);
                    }
                }
            }

            grdParcelas.DataSource = null;
            grdParcelas.DataSource = _listpGeraParcelas;
        }

        /// <summary>
        /// Rebuilds the whole list from the product condition, the optional service condition (null
        /// when its text is empty), the form date and freshly summed totals. It is skipped while no
        /// product condition is chosen.
        /// </summary>
        private void setListaParcelas()
        {
            if (lkpCondicaoProduto.Text != String.Empty)
            {
                somaValoresOs();

                _listpGeraParcelas = new OsBLL().setGerarListaParcelas(!Desagrupado(), CondicoesBLL.getCondicaoPorHandle((int)lkpCondicaoProduto.EditValue), String.IsNullOrEmpty(lkpCondicaoServico.Text) ? null : CondicoesBLL.getCondicaoPorHandle((int)lkpCondicaoServico.EditValue), edtData.DateTime, ValotTotalGeral, ValorTotalProdutos, ValorTotalServicos);

                grdParcelas.DataSource = null;
                grdParcelas.DataSource = _listpGeraParcelas;
            }
        }

        /// <summary>
        /// Grouping disables the three service lookups, whose values are then taken from the
        /// product side at save time. The list is regenerated only if one already exists, so the
        /// initial checkbox assignment in Shown does not build one early.
        /// </summary>
        private void chkAgrupar_EditValueChanged(object sender, EventArgs e)
        {
            lkpCondicaoServico.Enabled = !chkAgrupar.Checked;
            lkpBancoServico.Enabled = !chkAgrupar.Checked;
            lkpPortadorServico.Enabled = !chkAgrupar.Checked;

            if (_listpGeraParcelas != null && _listpGeraParcelas.Count > 0)
                setListaParcelas();
        }

        /// <summary>
        /// Ungrouped, only the Produto rows are replaced, using the product total. Grouped, the
        /// product condition drives the Geral rows with ValotTotalGeral.
        /// </summary>
        private void lkpCondicaoProduto_EditValueChanged(object sender, EventArgs e)
        {
            somaValoresOs();
            //Atualiza Lista
            if (Desagrupado())
                setarLista("Produto", CondicoesBLL.getCondicaoPorHandle((int)lkpCondicaoProduto.EditValue), ValorTotalProdutos);
            else
                setarLista("Geral", CondicoesBLL.getCondicaoPorHandle((int)lkpCondicaoProduto.EditValue), ValotTotalGeral);
        }

        /// <summary>
        /// Grouped, a change here still rebuilds the Geral rows from the product condition.
        /// Ungrouped, empty service text passes a null condition, which leaves the list untouched.
        /// </summary>
        private void lkpCondicaoServico_EditValueChanged(object sender, EventArgs e)
        {
            somaValoresOs();
            //Atualiza Lista
            if (Desagrupado())
                setarLista("Serviço", String.IsNullOrEmpty(lkpCondicaoServico.Text) ? null : CondicoesBLL.getCondicaoPorHandle((int)lkpCondicaoServico.EditValue), ValorTotalServicos);
            else
                setarLista("Geral", CondicoesBLL.getCondicaoPorHandle((int)lkpCondicaoProduto.EditValue), ValotTotalGeral);
        }

        /// <summary>
        /// Acts only when the date differs from dataOsBKP, installments exist and the user
        /// confirms. Calling chkAgrupar_EditValueChanged reapplies the lookup enabling and
        /// regenerates the installments with the new date.
        /// </summary>
        private void edtData_Leave(object sender, EventArgs e)
        {
            if (dataOsBKP != edtData.DateTime && _listpGeraParcelas != null && _listpGeraParcelas.Count > 0 && ControlMessage.ShowMessageConfirmation("Deseja atualizar as parcelas?"))
            {
                dataOsBKP = edtData.DateTime;
                chkAgrupar_EditValueChanged(sender, e);
            }
        }

        #region LookUpEdit

        /// <summary>
        /// When the editor is editable, the typed text is resolved through LookupTipoNota. If a
        /// note type is found, the text is replaced by its Handle_Descricao; otherwise it is left
        /// as typed.
        /// </summary>
        private void lkpTipoNotaProduto_Validated(object sender, EventArgs e)
        {
            if (lkpTipoNotaProduto.Enabled && !lkpTipoNotaProduto.Properties.ReadOnly)
            {
                Tiponota t = new LookupTipoNota().LookupTipoNotaProdutoHandleDescricao<Tiponota>(this.lkpTipoNotaProduto, "Handle_Descricao");
                if (t != null)
                    lkpTipoNotaProduto.Text = t.Handle_Descricao;
            }
        }
        /// <summary>
        /// Service counterpart, using the service note-type lookup.
        /// </summary>
        private void lkpTipoNotaServico_Validated(object sender, EventArgs e)
        {
            if (lkpTipoNotaServico.Enabled && !lkpTipoNotaServico.Properties.ReadOnly)
            {
                Tiponota t = new LookupTipoNota().LookupTipoNotaServicoHandleDescricao<Tiponota>(this.lkpTipoNotaServico, "Handle_Descricao");
                if (t != null)
                    lkpTipoNotaServico.Text = t.Handle_Descricao;
            }
        }
        /// <summary>
        /// The ellipsis button, also bound to F5, opens the note-type search filtered to product
        /// types. A chosen row's handle becomes the editor text, and focus returns to the editor so
        /// its Validated handler can run when the user leaves.
        /// </summary>
        private void lkpTipoNotaProduto_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
            {
                using (FormPesTipoNota pes = new FormPesTipoNota())
                {
                    pes.filtrarMostra = true;
                    pes.filtrarTipoNotaProduto = true;

                    pes.ShowDialog();

                    object id = !pes.donotlookup ? pes.GetValueSelectedByFieldName("handle") : null;
                    if (id != null)
                    {
                        lkpTipoNotaProduto.Text = id.ToString();
                    }
                }
                lkpTipoNotaProduto.Focus();
            }
        }
        /// <summary>
        /// Same search for service note types, with filtrarTipoNotaServicoSaida set instead of the
        /// product filter.
        /// </summary>
        private void lkpTipoNotaServico_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
            {
                using (FormPesTipoNota pes = new FormPesTipoNota())
                {
                    pes.filtrarMostra = true;
                    pes.filtrarTipoNotaServicoSaida = true;

                    pes.ShowDialog();

                    object id = !pes.donotlookup ? pes.GetValueSelectedByFieldName("handle") : null;
                    if (id != null)
                    {
                        lkpTipoNotaServico.Text = id.ToString();
                    }
                }
                lkpTipoNotaServico.Focus();
            }
        }

        #endregion

        /// <summary>
        /// The other form receives this same list instance. On OK the list is cleared and refilled
        /// in place with the selected orders, so any holder of _listaOs sees the new set, and
        /// installments are regenerated from the combined totals. If no selection comes back, the
        /// list stays empty and nothing is regenerated.
        /// </summary>
        private void btnFaturarOSAgrupada_Click(object sender, EventArgs e)
        {
            if (_listaOs != null)
            {
                //Enviar informações para a Tela Faturamento OS Agrupada verificar quais OS podem ser Faturadas juntas
                using (FormRotFaturarOSAgrupada f = new FormRotFaturarOSAgrupada())
                {
                    f._listOS = _listaOs;
                    f.ShowDialog();

                    if (f.DialogResult == DialogResult.OK)
                    {
                        _listaOs.Clear();

                        if (f._listaOsSelecionadas != null)
                        {
                            foreach (Os os in f._listaOsSelecionadas)
                                _listaOs.Add(os);

                            setListaParcelas();
                        }
                    }
                }
            }
        }

        #endregion

        #region Metodos Gerais

        /// <summary>
        /// Sums over all orders. Product net is products minus product discount plus product
        /// surcharge, service net is built the same way, and the general total is the two added
        /// together. Products 100 and 50 with a 10 product discount, and services 200 with a 20
        /// discount, give 140, 180 and 320.
        /// </summary>
        private void somaValoresOs()
        {
            if (_listaOs != null)
            {
                //Total Geral
                ValotTotalGeral = _listaOs.Select(p => p.ValorTotalProdutos).Sum()
                    + _listaOs.Select(p => p.ValorTotalServicos).Sum()
                    - _listaOs.Select(p => p.ValorDescontoProduto).Sum()
                    + _listaOs.Select(p => p.ValorAcrescimoProduto).Sum()
                    - _listaOs.Select(p => p.ValorDescontoServico).Sum()
                    + _listaOs.Select(p => p.ValorAcrescimoServico).Sum();

                //Produtos
                ValorTotalProdutos = _listaOs.Select(p => p.ValorTotalProdutos).Sum()
                    - _listaOs.Select(p => p.ValorDescontoProduto).Sum()
                    + _listaOs.Select(p => p.ValorAcrescimoProduto).Sum();

                //Serviços
                ValorTotalServicos = _listaOs.Select(p => p.ValorTotalServicos).Sum()
                    - _listaOs.Select(p => p.ValorDescontoServico).Sum()
                    + _listaOs.Select(p => p.ValorAcrescimoServico).Sum();
            }
        }

        #endregion

        #region Salvar Parcelas

        /// <summary>
        /// Replaces one order's stored installments. It regenerates that order's installments from
        /// its own totals, then takes the due date, document type, settled flag and a proportional
        /// value from the matching on-screen row, so grid edits carry over to every order of a
        /// group.
        /// </summary>
        private void SalvarParcelas(Os os)
        {
            IList<p_Gera_Parcelas> novaLista = null;
            decimal VlrTotProdutos = os.ValorTotalProdutos - os.ValorDescontoProduto + os.ValorAcrescimoProduto;
            decimal VlrTotServicos = os.ValorTotalServicos - os.ValorDescontoServico + os.ValorAcrescimoServico;
            // This order's share of the form-wide total; the *100 and /100 cancel, so an order
            // worth 200 of 800 gives 0.25. TotPercProd and TotPercServ below are the same ratio
            // for each side and stay 0 when that side's form total is 0.
            decimal VlrTotParcGeral = (os.ValotTotalGeral - os.ValorDesconto) * 100 / ValotTotalGeral / 100;
            decimal TotPercProd = 0;
            decimal TotPercServ = 0;
            decimal TotValorGeral = 0;
            decimal TotValorProd = 0;
            decimal TotValorServ = 0;

            Condicoes Cond_Produto = !String.IsNullOrEmpty(lkpCondicaoProduto.Text) ? CondicoesBLL.getCondicaoPorHandle((int)lkpCondicaoProduto.EditValue) : null;
            Condicoes Cond_Servico = !String.IsNullOrEmpty(lkpCondicaoServico.Text) ? CondicoesBLL.getCondicaoPorHandle((int)lkpCondicaoServico.EditValue) : null;

            // The Geral count comes from the product condition because grouped installments are
            // generated from it. A row whose Id_Parcela equals the count is treated as the last
            // one.
            int QtParcelasGeral = Cond_Produto == null ? 0 : Cond_Produto.QtParcelas;
            int QtParcelasProdutos = Cond_Produto == null ? 0 : Cond_Produto.QtParcelas;
            int QtParcelasServico = Cond_Servico == null ? 0 : Cond_Servico.QtParcelas;

            if (ValorTotalProdutos > 0) TotPercProd = VlrTotProdutos * 100 / ValorTotalProdutos / 100;
            if (ValorTotalServicos > 0) TotPercServ = VlrTotServicos * 100 / ValorTotalServicos / 100;

            //Deleta Parcelas anteriores
            if (!OsBLL.DeletarParcelasOS(os))
                throw new Exception("Não foi possível excluir as Parcelas da OS (" + os.Handle.ToString() + ").");

            // Old installments were deleted just before this, and a failed delete throws, so the
            // confirm handler stops before the order is saved. The same grouped flag, conditions
            // and date as on screen are used, so rows can be matched to _listpGeraParcelas by
            // Id_Parcela and Tipo.
            novaLista = new OsBLL().setGerarListaParcelas(!Desagrupado(), Cond_Produto, Cond_Servico, edtData.DateTime, os.ValotTotalGeral, VlrTotProdutos, VlrTotServicos);

            foreach (p_Gera_Parcelas parcela in novaLista)
            {
                OsParcelas _parcela = new OsParcelas();
                _parcela.HandleOs = os;
                _parcela.Tipo = parcela.Tipo;

                #region Passa Dados da Parcela Nova
                foreach (p_Gera_Parcelas parcela2 in _listpGeraParcelas)
                {
                    if (parcela2.Id_Parcela == parcela.Id_Parcela && parcela2.Tipo == parcela.Tipo)
                    {
                        _parcela.DataVencimento = DateTimeUtil.RemoveHoras(parcela2.Vencimento_da_Parcela);
                        _parcela.HandleTipoDocumento = TipoDocumentoBLL.GetTipoDocumento(parcela2.Tipo_de_Documento_Parcela);
                        _parcela.Gerar_Parcela_Baixada = parcela2.Gerar_Parcela_Baixada;

                        if (parcela2.Tipo == "Produto")
                        {
                            // Earlier installments get the screen value times the share, rounded
                            // to 2 places, and the last takes the remainder so the rows add up
                            // exactly to this order's net. With screen rows 100.00, 100.00 and
                            // 100.01, an order net of 200 and a form total of 300.01, the values
                            // are 66.66, 66.66 and then 200 − 133.32 = 66.68.
                            if (QtParcelasProdutos == parcela2.Id_Parcela)
                                _parcela.Valor = VlrTotProdutos - TotValorProd;
                            else
                            {
                                _parcela.Valor = decimal.Round(parcela2.Valor_da_Parcela * TotPercProd, 2);
                                TotValorProd += _parcela.Valor;
                            }
                        }
                        else if (parcela2.Tipo == "Serviço")
                        {
                            if (QtParcelasServico == parcela2.Id_Parcela)
                                _parcela.Valor = VlrTotServicos - TotValorServ;
                            else
                            {
                                _parcela.Valor = decimal.Round(parcela2.Valor_da_Parcela * TotPercServ, 2);
                                TotValorServ += _parcela.Valor;
                            }
                        }
                        else
                        {
                            if (QtParcelasGeral == parcela2.Id_Parcela)
                                _parcela.Valor = os.ValotTotalGeral - TotValorGeral;
                            else
                            {
                                _parcela.Valor = decimal.Round(parcela2.Valor_da_Parcela * VlrTotParcGeral, 2);
                                TotValorGeral += _parcela.Valor;
                            }
                        }
                        // Stops at the first match. A generated row with no match keeps default
                        // values, which the fallbacks below fill in.
                        break;
                    }
                }
                #endregion

                #region Assegura Alguns Dados
                // When no screen row matched, the date and document type come from the generated
                // row. A value of 0, whether from no match or a zero share, is replaced by the
                // generated row's own value.
                if (_parcela.DataVencimento == DateTimeUtil.DataNula())
                    _parcela.DataVencimento = DateTimeUtil.RemoveHoras(parcela.Vencimento_da_Parcela);

                if (_parcela.HandleTipoDocumento == null)
                    _parcela.HandleTipoDocumento = TipoDocumentoBLL.GetTipoDocumento(parcela.Tipo_de_Documento_Parcela);

                if (_parcela.Valor == 0)
                    _parcela.Valor = parcela.Valor_da_Parcela;
                #endregion

                // Each installment is saved on its own, and the entity manager is cleared after
                // it.
                new EntityManagerBLL().SaveAutoTransaction(_parcela);
                new EntityManagerBLL().Clear();
            }
        }

        #endregion

        #region Designer

        /// <summary>
        /// Holds components such as the validation provider and the binding sources; Dispose
        /// releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.PanelControl panelControlBarra;
        public DevExpress.XtraEditors.SimpleButton btnConfirmar;
        public DevExpress.XtraEditors.SimpleButton btnFechar;
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider dxValidationProvider1;
        private System.Windows.Forms.BindingSource bsTipoNota;
        private System.Windows.Forms.GroupBox gpbProdutos;
        private DevExpress.XtraEditors.LabelControl lblTipoNota;
        private System.Windows.Forms.GroupBox gpbServicos;
        private DevExpress.XtraEditors.LabelControl lblTipoNotaServicos;
        private DevExpress.XtraEditors.LabelControl lblNrNotaServico;
        /// <summary>
        /// MaxLength 9 matches the zero padding applied in the Leave handlers.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit edtNrNotaProduto;
        private DevExpress.XtraEditors.LabelControl lblNrNota;
        private DevExpress.XtraEditors.TextEdit edtNrNotaServico;
        private DevExpress.XtraEditors.LabelControl lblBancoProduto;
        /// <summary>
        /// The bank, bearer and condition lookups use Handle as ValueMember, so EditValue holds the
        /// handle and Text holds the display column.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit lkpBancoProduto;
        private DevExpress.XtraEditors.LabelControl lblPortadorProduto;
        private DevExpress.XtraEditors.LookUpEdit lkpPortadorProduto;
        private DevExpress.XtraEditors.LabelControl lblPortadorServico;
        private DevExpress.XtraEditors.LabelControl lblBancoServico;
        private DevExpress.XtraEditors.LookUpEdit lkpPortadorServico;
        private DevExpress.XtraEditors.LookUpEdit lkpBancoServico;
        private System.Windows.Forms.GroupBox gbbAgruparFinanceiro;
        private DevExpress.XtraEditors.CheckEdit chkAgrupar;
        private DevExpress.XtraEditors.LookUpEdit lkpCondicaoProduto;
        private DevExpress.XtraEditors.LabelControl lblCondicao;
        private System.Windows.Forms.GroupBox gbbParcelas;
        public DevExpress.XtraGrid.GridControl grdParcelas;
        public DevExpress.XtraGrid.Views.Grid.GridView grdvwParcelas;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        private DevExpress.XtraEditors.LabelControl lblCondicaoServico;
        private DevExpress.XtraEditors.LookUpEdit lkpCondicaoServico;
        private System.Windows.Forms.BindingSource bsOsParcelas;
        private System.Windows.Forms.GroupBox gpbOS;
        /// <summary>
        /// This editor does not cause validation; date changes are handled in its Leave event.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit edtData;
        private DevExpress.XtraEditors.LabelControl lblData;
        private DevExpress.XtraEditors.LabelControl lblFilial;
        private DevExpress.XtraEditors.TextEdit edtFilial;
        /// <summary>
        /// The note-type editors are ComboBoxEdit, not LookUpEdit. Their Text carries the choice,
        /// which is why it is parsed with Split('|').
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit lkpTipoNotaProduto;
        private DevExpress.XtraEditors.ComboBoxEdit lkpTipoNotaServico;
        public DevExpress.XtraEditors.SimpleButton btnFaturarOSAgrupada;

        /// <summary>
        /// Disposes the components container along with the form when disposing is true.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the controls and wires every event handler used above: Shown, the
        /// button clicks, condition and checkbox EditValueChanged, note-number KeyPress and Leave,
        /// note-type ButtonClick and Validated, date Leave, and grid DoubleClick. The grid view is
        /// read-only, sorted by Tipo then Id_Parcela, and shows a footer sum of Valor_da_Parcela.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            this.panelControlBarra = new DevExpress.XtraEditors.PanelControl();
            this.btnFaturarOSAgrupada = new DevExpress.XtraEditors.SimpleButton();
            this.btnConfirmar = new DevExpress.XtraEditors.SimpleButton();
            this.btnFechar = new DevExpress.XtraEditors.SimpleButton();
            this.dxValidationProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
            this.bsTipoNota = new System.Windows.Forms.BindingSource(this.components);
            this.gpbProdutos = new System.Windows.Forms.GroupBox();
            this.lkpTipoNotaProduto = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblCondicao = new DevExpress.XtraEditors.LabelControl();
            this.lkpCondicaoProduto = new DevExpress.XtraEditors.LookUpEdit();
            this.lkpPortadorProduto = new DevExpress.XtraEditors.LookUpEdit();
            this.lblPortadorProduto = new DevExpress.XtraEditors.LabelControl();
            this.lblBancoProduto = new DevExpress.XtraEditors.LabelControl();
            this.lkpBancoProduto = new DevExpress.XtraEditors.LookUpEdit();
            this.edtNrNotaProduto = new DevExpress.XtraEditors.TextEdit();
            this.lblNrNota = new DevExpress.XtraEditors.LabelControl();
            this.lblTipoNota = new DevExpress.XtraEditors.LabelControl();
            this.gpbServicos = new System.Windows.Forms.GroupBox();
            this.lkpTipoNotaServico = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblCondicaoServico = new DevExpress.XtraEditors.LabelControl();
            this.lkpCondicaoServico = new DevExpress.XtraEditors.LookUpEdit();
            this.lblPortadorServico = new DevExpress.XtraEditors.LabelControl();
            this.lblBancoServico = new DevExpress.XtraEditors.LabelControl();
            this.lkpPortadorServico = new DevExpress.XtraEditors.LookUpEdit();
            this.lkpBancoServico = new DevExpress.XtraEditors.LookUpEdit();
            this.edtNrNotaServico = new DevExpress.XtraEditors.TextEdit();
            this.lblNrNotaServico = new DevExpress.XtraEditors.LabelControl();
            this.lblTipoNotaServicos = new DevExpress.XtraEditors.LabelControl();
            this.gbbAgruparFinanceiro = new System.Windows.Forms.GroupBox();
            this.chkAgrupar = new DevExpress.XtraEditors.CheckEdit();
            this.gbbParcelas = new System.Windows.Forms.GroupBox();
            this.grdParcelas = new DevExpress.XtraGrid.GridControl();
            this.grdvwParcelas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn18 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bsOsParcelas = new System.Windows.Forms.BindingSource(this.components);
            this.gpbOS = new System.Windows.Forms.GroupBox();
            this.lblFilial = new DevExpress.XtraEditors.LabelControl();
            this.edtFilial = new DevExpress.XtraEditors.TextEdit();
            this.edtData = new DevExpress.XtraEditors.DateEdit();
            this.lblData = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsTipoNota)).BeginInit();
            this.gpbProdutos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTipoNotaProduto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCondicaoProduto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPortadorProduto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpBancoProduto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNrNotaProduto.Properties)).BeginInit();
            this.gpbServicos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTipoNotaServico.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCondicaoServico.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPortadorServico.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpBancoServico.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNrNotaServico.Properties)).BeginInit();
            this.gbbAgruparFinanceiro.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkAgrupar.Properties)).BeginInit();
            this.gbbParcelas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdParcelas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwParcelas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsOsParcelas)).BeginInit();
            this.gpbOS.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtFilial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtData.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtData.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // styleController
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
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(249, 249, 251);
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlBarra.Controls.Add(this.btnFaturarOSAgrupada);
            this.panelControlBarra.Controls.Add(this.btnConfirmar);
            this.panelControlBarra.Controls.Add(this.btnFechar);
            this.panelControlBarra.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControlBarra.Location = new System.Drawing.Point(0, 472);
            this.panelControlBarra.Name = "panelControlBarra";
            this.panelControlBarra.Padding = new System.Windows.Forms.Padding(5);
            this.panelControlBarra.Size = new System.Drawing.Size(584, 40);
            this.panelControlBarra.TabIndex = 4;
            this.panelControlBarra.TabStop = true;
            // 
            // btnFaturarOSAgrupada
            // 
            this.btnFaturarOSAgrupada.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnFaturarOSAgrupada.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.money;
            this.btnFaturarOSAgrupada.Location = new System.Drawing.Point(5, 5);
            this.btnFaturarOSAgrupada.Margin = new System.Windows.Forms.Padding(0);
            this.btnFaturarOSAgrupada.Name = "btnFaturarOSAgrupada";
            this.btnFaturarOSAgrupada.Size = new System.Drawing.Size(89, 30);
            this.btnFaturarOSAgrupada.TabIndex = 6;
            this.btnFaturarOSAgrupada.Tag = "-1";
            this.btnFaturarOSAgrupada.Text = "Agrupar OS";
            this.btnFaturarOSAgrupada.ToolTip = "Para faturar várias OS agrupadas";
            this.btnFaturarOSAgrupada.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnFaturarOSAgrupada.Click += new System.EventHandler(this.btnFaturarOSAgrupada_Click);
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnConfirmar.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.confirmar;
            this.btnConfirmar.Location = new System.Drawing.Point(419, 5);
            this.btnConfirmar.Margin = new System.Windows.Forms.Padding(0);
            this.btnConfirmar.Name = "btnConfirmar";
            this.btnConfirmar.Size = new System.Drawing.Size(80, 30);
            this.btnConfirmar.TabIndex = 0;
            this.btnConfirmar.Tag = "-1";
            this.btnConfirmar.Text = "&Confirmar";
            this.btnConfirmar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnConfirmar.Click += new System.EventHandler(this.btnConfirmar_Click);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnFechar.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.close;
            this.btnFechar.Location = new System.Drawing.Point(499, 5);
            this.btnFechar.Margin = new System.Windows.Forms.Padding(0);
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.Size = new System.Drawing.Size(80, 30);
            this.btnFechar.TabIndex = 1;
            this.btnFechar.TabStop = false;
            this.btnFechar.Tag = "-1";
            this.btnFechar.Text = "&Sair";
            this.btnFechar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnFechar.Click += new System.EventHandler(this.btnFechar_Click);
            // 
            // dxValidationProvider1
            // 
            this.dxValidationProvider1.ValidationMode = DevExpress.XtraEditors.DXErrorProvider.ValidationMode.Auto;
            // 
            // gpbProdutos
            // 
            this.gpbProdutos.Controls.Add(this.lkpTipoNotaProduto);
            this.gpbProdutos.Controls.Add(this.lblCondicao);
            this.gpbProdutos.Controls.Add(this.lkpCondicaoProduto);
            this.gpbProdutos.Controls.Add(this.lkpPortadorProduto);
            this.gpbProdutos.Controls.Add(this.lblPortadorProduto);
            this.gpbProdutos.Controls.Add(this.lblBancoProduto);
            this.gpbProdutos.Controls.Add(this.lkpBancoProduto);
            this.gpbProdutos.Controls.Add(this.edtNrNotaProduto);
            this.gpbProdutos.Controls.Add(this.lblNrNota);
            this.gpbProdutos.Controls.Add(this.lblTipoNota);
            this.gpbProdutos.Location = new System.Drawing.Point(18, 53);
            this.gpbProdutos.Name = "gpbProdutos";
            this.gpbProdutos.Size = new System.Drawing.Size(547, 95);
            this.gpbProdutos.TabIndex = 2;
            this.gpbProdutos.TabStop = false;
            this.gpbProdutos.Text = "Produtos";
            // 
            // lkpTipoNotaProduto
            // 
            this.lkpTipoNotaProduto.Location = new System.Drawing.Point(80, 16);
            this.lkpTipoNotaProduto.Name = "lkpTipoNotaProduto";
            this.lkpTipoNotaProduto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpTipoNotaProduto.Size = new System.Drawing.Size(456, 20);
            this.lkpTipoNotaProduto.StyleController = this.styleController;
            this.lkpTipoNotaProduto.TabIndex = 1;
            this.lkpTipoNotaProduto.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpTipoNotaProduto_ButtonClick);
            this.lkpTipoNotaProduto.Validated += new System.EventHandler(this.lkpTipoNotaProduto_Validated);
            // 
            // lblCondicao
            // 
            this.lblCondicao.Location = new System.Drawing.Point(8, 45);
            this.lblCondicao.Name = "lblCondicao";
            this.lblCondicao.Size = new System.Drawing.Size(51, 13);
            this.lblCondicao.TabIndex = 2;
            this.lblCondicao.Text = "Condição :";
            // 
            // lkpCondicaoProduto
            // 
            this.lkpCondicaoProduto.Location = new System.Drawing.Point(80, 42);
            this.lkpCondicaoProduto.Name = "lkpCondicaoProduto";
            this.lkpCondicaoProduto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpCondicaoProduto.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Handle_Descricao", "Handle_Descricao")});
            this.lkpCondicaoProduto.Properties.DisplayMember = "Handle_Descricao";
            this.lkpCondicaoProduto.Properties.NullText = "";
            this.lkpCondicaoProduto.Properties.ShowHeader = false;
            this.lkpCondicaoProduto.Properties.ValueMember = "Handle";
            this.lkpCondicaoProduto.Size = new System.Drawing.Size(329, 20);
            this.lkpCondicaoProduto.StyleController = this.styleController;
            this.lkpCondicaoProduto.TabIndex = 3;
            this.lkpCondicaoProduto.EditValueChanged += new System.EventHandler(this.lkpCondicaoProduto_EditValueChanged);
            // 
            // lkpPortadorProduto
            // 
            this.lkpPortadorProduto.Location = new System.Drawing.Point(340, 67);
            this.lkpPortadorProduto.Name = "lkpPortadorProduto";
            this.lkpPortadorProduto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpPortadorProduto.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Handle_Nome", "Handle_Nome")});
            this.lkpPortadorProduto.Properties.DisplayMember = "Handle_Nome";
            this.lkpPortadorProduto.Properties.NullText = "";
            this.lkpPortadorProduto.Properties.ShowHeader = false;
            this.lkpPortadorProduto.Properties.ValueMember = "Handle";
            this.lkpPortadorProduto.Size = new System.Drawing.Size(196, 20);
            this.lkpPortadorProduto.StyleController = this.styleController;
            this.lkpPortadorProduto.TabIndex = 9;
            // 
            // lblPortadorProduto
            // 
            this.lblPortadorProduto.Location = new System.Drawing.Point(286, 70);
            this.lblPortadorProduto.Name = "lblPortadorProduto";
            this.lblPortadorProduto.Size = new System.Drawing.Size(49, 13);
            this.lblPortadorProduto.TabIndex = 8;
            this.lblPortadorProduto.Text = "Portador :";
            // 
            // lblBancoProduto
            // 
            this.lblBancoProduto.Location = new System.Drawing.Point(8, 70);
            this.lblBancoProduto.Name = "lblBancoProduto";
            this.lblBancoProduto.Size = new System.Drawing.Size(36, 13);
            this.lblBancoProduto.TabIndex = 6;
            this.lblBancoProduto.Text = "Banco :";
            // 
            // lkpBancoProduto
            // 
            this.lkpBancoProduto.Location = new System.Drawing.Point(80, 67);
            this.lkpBancoProduto.Name = "lkpBancoProduto";
            this.lkpBancoProduto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpBancoProduto.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Handle_Nome", "Handle_Nome")});
            this.lkpBancoProduto.Properties.DisplayMember = "Handle_Nome";
            this.lkpBancoProduto.Properties.NullText = "";
            this.lkpBancoProduto.Properties.ShowHeader = false;
            this.lkpBancoProduto.Properties.ValueMember = "Handle";
            this.lkpBancoProduto.Size = new System.Drawing.Size(196, 20);
            this.lkpBancoProduto.StyleController = this.styleController;
            this.lkpBancoProduto.TabIndex = 7;
            // 
            // edtNrNotaProduto
            // 
            this.edtNrNotaProduto.EditValue = "";
            this.edtNrNotaProduto.Location = new System.Drawing.Point(472, 42);
            this.edtNrNotaProduto.Name = "edtNrNotaProduto";
            this.edtNrNotaProduto.Properties.Mask.PlaceHolder = '0';
            this.edtNrNotaProduto.Properties.MaxLength = 9;
            this.edtNrNotaProduto.Size = new System.Drawing.Size(64, 20);
            this.edtNrNotaProduto.StyleController = this.styleController;
            this.edtNrNotaProduto.TabIndex = 5;
            this.edtNrNotaProduto.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edtNrNota_KeyPress);
            this.edtNrNotaProduto.Leave += new System.EventHandler(this.edtNrNota_Leave);
            // 
            // lblNrNota
            // 
            this.lblNrNota.Location = new System.Drawing.Point(418, 45);
            this.lblNrNota.Name = "lblNrNota";
            this.lblNrNota.Size = new System.Drawing.Size(48, 13);
            this.lblNrNota.TabIndex = 4;
            this.lblNrNota.Text = "Nr. Nota :";
            // 
            // lblTipoNota
            // 
            this.lblTipoNota.Location = new System.Drawing.Point(8, 20);
            this.lblTipoNota.Name = "lblTipoNota";
            this.lblTipoNota.Size = new System.Drawing.Size(68, 13);
            this.lblTipoNota.TabIndex = 0;
            this.lblTipoNota.Text = "Tipo de Nota :";
            // 
            // gpbServicos
            // 
            this.gpbServicos.Controls.Add(this.lkpTipoNotaServico);
            this.gpbServicos.Controls.Add(this.lblCondicaoServico);
            this.gpbServicos.Controls.Add(this.lkpCondicaoServico);
            this.gpbServicos.Controls.Add(this.lblPortadorServico);
            this.gpbServicos.Controls.Add(this.lblBancoServico);
            this.gpbServicos.Controls.Add(this.lkpPortadorServico);
            this.gpbServicos.Controls.Add(this.lkpBancoServico);
            this.gpbServicos.Controls.Add(this.edtNrNotaServico);
            this.gpbServicos.Controls.Add(this.lblNrNotaServico);
            this.gpbServicos.Controls.Add(this.lblTipoNotaServicos);
            this.gpbServicos.Location = new System.Drawing.Point(18, 149);
            this.gpbServicos.Name = "gpbServicos";
            this.gpbServicos.Size = new System.Drawing.Size(547, 95);
            this.gpbServicos.TabIndex = 3;
            this.gpbServicos.TabStop = false;
            this.gpbServicos.Text = "Serviços";
            // 
            // lkpTipoNotaServico
            // 
            this.lkpTipoNotaServico.Location = new System.Drawing.Point(80, 16);
            this.lkpTipoNotaServico.Name = "lkpTipoNotaServico";
            this.lkpTipoNotaServico.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpTipoNotaServico.Size = new System.Drawing.Size(456, 20);
            this.lkpTipoNotaServico.StyleController = this.styleController;
            this.lkpTipoNotaServico.TabIndex = 1;
            this.lkpTipoNotaServico.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpTipoNotaServico_ButtonClick);
            this.lkpTipoNotaServico.Validated += new System.EventHandler(this.lkpTipoNotaServico_Validated);
            // 
            // lblCondicaoServico
            // 
            this.lblCondicaoServico.Location = new System.Drawing.Point(8, 45);
            this.lblCondicaoServico.Name = "lblCondicaoServico";
            this.lblCondicaoServico.Size = new System.Drawing.Size(51, 13);
            this.lblCondicaoServico.TabIndex = 2;
            this.lblCondicaoServico.Text = "Condição :";
            // 
            // lkpCondicaoServico
            // 
            this.lkpCondicaoServico.Location = new System.Drawing.Point(80, 42);
            this.lkpCondicaoServico.Name = "lkpCondicaoServico";
            this.lkpCondicaoServico.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpCondicaoServico.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Handle_Descricao", "Handle_Descricao")});
            this.lkpCondicaoServico.Properties.DisplayMember = "Handle_Descricao";
            this.lkpCondicaoServico.Properties.NullText = "";
            this.lkpCondicaoServico.Properties.ShowHeader = false;
            this.lkpCondicaoServico.Properties.ValueMember = "Handle";
            this.lkpCondicaoServico.Size = new System.Drawing.Size(329, 20);
            this.lkpCondicaoServico.StyleController = this.styleController;
            this.lkpCondicaoServico.TabIndex = 3;
            this.lkpCondicaoServico.EditValueChanged += new System.EventHandler(this.lkpCondicaoServico_EditValueChanged);
            // 
            // lblPortadorServico
            // 
            this.lblPortadorServico.Location = new System.Drawing.Point(286, 70);
            this.lblPortadorServico.Name = "lblPortadorServico";
            this.lblPortadorServico.Size = new System.Drawing.Size(49, 13);
            this.lblPortadorServico.TabIndex = 8;
            this.lblPortadorServico.Text = "Portador :";
            // 
            // lblBancoServico
            // 
            this.lblBancoServico.Location = new System.Drawing.Point(8, 70);
            this.lblBancoServico.Name = "lblBancoServico";
            this.lblBancoServico.Size = new System.Drawing.Size(36, 13);
            this.lblBancoServico.TabIndex = 6;
            this.lblBancoServico.Text = "Banco :";
            // 
            // lkpPortadorServico
            // 
            this.lkpPortadorServico.Location = new System.Drawing.Point(340, 67);
            this.lkpPortadorServico.Name = "lkpPortadorServico";
            this.lkpPortadorServico.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpPortadorServico.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Handle_Nome", "Handle_Nome")});
            this.lkpPortadorServico.Properties.DisplayMember = "Handle_Nome";
            this.lkpPortadorServico.Properties.NullText = "";
            this.lkpPortadorServico.Properties.ShowHeader = false;
            this.lkpPortadorServico.Properties.ValueMember = "Handle";
            this.lkpPortadorServico.Size = new System.Drawing.Size(196, 20);
            this.lkpPortadorServico.StyleController = this.styleController;
            this.lkpPortadorServico.TabIndex = 9;
            // 
            // lkpBancoServico
            // 
            this.lkpBancoServico.Location = new System.Drawing.Point(80, 67);
            this.lkpBancoServico.Name = "lkpBancoServico";
            this.lkpBancoServico.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpBancoServico.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Handle_Nome", "Handle_Nome")});
            this.lkpBancoServico.Properties.DisplayMember = "Handle_Nome";
            this.lkpBancoServico.Properties.NullText = "";
            this.lkpBancoServico.Properties.ShowHeader = false;
            this.lkpBancoServico.Properties.ValueMember = "Handle";
            this.lkpBancoServico.Size = new System.Drawing.Size(196, 20);
            this.lkpBancoServico.StyleController = this.styleController;
            this.lkpBancoServico.TabIndex = 7;
            // 
            // edtNrNotaServico
            // 
            this.edtNrNotaServico.Location = new System.Drawing.Point(472, 42);
            this.edtNrNotaServico.Name = "edtNrNotaServico";
            this.edtNrNotaServico.Properties.Mask.PlaceHolder = '0';
            this.edtNrNotaServico.Properties.MaxLength = 9;
            this.edtNrNotaServico.Size = new System.Drawing.Size(64, 20);
            this.edtNrNotaServico.StyleController = this.styleController;
            this.edtNrNotaServico.TabIndex = 5;
            this.edtNrNotaServico.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edtNrNotaServico_KeyPress);
            this.edtNrNotaServico.Leave += new System.EventHandler(this.edtNrNotaServico_Leave);
            // 
            // lblNrNotaServico
            // 
            this.lblNrNotaServico.Location = new System.Drawing.Point(418, 45);
            this.lblNrNotaServico.Name = "lblNrNotaServico";
            this.lblNrNotaServico.Size = new System.Drawing.Size(48, 13);
            this.lblNrNotaServico.TabIndex = 4;
            this.lblNrNotaServico.Text = "Nr. Nota :";
            // 
            // lblTipoNotaServicos
            // 
            this.lblTipoNotaServicos.Location = new System.Drawing.Point(8, 20);
            this.lblTipoNotaServicos.Name = "lblTipoNotaServicos";
            this.lblTipoNotaServicos.Size = new System.Drawing.Size(68, 13);
            this.lblTipoNotaServicos.TabIndex = 0;
            this.lblTipoNotaServicos.Text = "Tipo de Nota :";
            // 
            // gbbAgruparFinanceiro
            // 
            this.gbbAgruparFinanceiro.Controls.Add(this.chkAgrupar);
            this.gbbAgruparFinanceiro.Location = new System.Drawing.Point(451, 6);
            this.gbbAgruparFinanceiro.Name = "gbbAgruparFinanceiro";
            this.gbbAgruparFinanceiro.Size = new System.Drawing.Size(114, 46);
            this.gbbAgruparFinanceiro.TabIndex = 1;
            this.gbbAgruparFinanceiro.TabStop = false;
            this.gbbAgruparFinanceiro.Text = "Agrupar Financeiro";
            // 
            // chkAgrupar
            // 
            this.chkAgrupar.Location = new System.Drawing.Point(6, 20);
            this.chkAgrupar.Name = "chkAgrupar";
            this.chkAgrupar.Properties.Caption = "Agrupar";
            this.chkAgrupar.Size = new System.Drawing.Size(75, 20);
            this.chkAgrupar.TabIndex = 4;
            this.chkAgrupar.EditValueChanged += new System.EventHandler(this.chkAgrupar_EditValueChanged);
            // 
            // gbbParcelas
            // 
            this.gbbParcelas.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbbParcelas.Controls.Add(this.grdParcelas);
            this.gbbParcelas.Location = new System.Drawing.Point(0, 247);
            this.gbbParcelas.Name = "gbbParcelas";
            this.gbbParcelas.Size = new System.Drawing.Size(577, 216);
            this.gbbParcelas.TabIndex = 4;
            this.gbbParcelas.TabStop = false;
            this.gbbParcelas.Text = "Parcelas";
            // 
            // grdParcelas
            // 
            this.grdParcelas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdParcelas.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.grdParcelas.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdParcelas.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.grdParcelas.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdParcelas.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.grdParcelas.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdParcelas.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.grdParcelas.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdParcelas.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.grdParcelas.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grdParcelas.Location = new System.Drawing.Point(3, 17);
            this.grdParcelas.LookAndFeel.UseWindowsXPTheme = true;
            this.grdParcelas.MainView = this.grdvwParcelas;
            this.grdParcelas.Name = "grdParcelas";
            this.grdParcelas.Size = new System.Drawing.Size(571, 196);
            this.grdParcelas.TabIndex = 0;
            this.grdParcelas.UseEmbeddedNavigator = true;
            this.grdParcelas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwParcelas});
            // 
            // grdvwParcelas
            // 
            this.grdvwParcelas.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.grdvwParcelas.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.grdvwParcelas.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.grdvwParcelas.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.grdvwParcelas.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grdvwParcelas.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.grdvwParcelas.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grdvwParcelas.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn14,
            this.gridColumn12,
            this.gridColumn13,
            this.gridColumn18});
            this.grdvwParcelas.GridControl = this.grdParcelas;
            this.grdvwParcelas.GroupFormat = "{0} : [#image]{1} {2}";
            this.grdvwParcelas.Name = "grdvwParcelas";
            this.grdvwParcelas.OptionsBehavior.AllowIncrementalSearch = true;
            this.grdvwParcelas.OptionsBehavior.AutoExpandAllGroups = true;
            this.grdvwParcelas.OptionsBehavior.Editable = false;
            this.grdvwParcelas.OptionsPrint.ExpandAllDetails = true;
            this.grdvwParcelas.OptionsView.ColumnAutoWidth = false;
            this.grdvwParcelas.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.grdvwParcelas.OptionsView.ShowFooter = true;
            this.grdvwParcelas.OptionsView.ShowGroupedColumns = true;
            this.grdvwParcelas.OptionsView.ShowGroupPanel = false;
            this.grdvwParcelas.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn18, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn14, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.grdvwParcelas.DoubleClick += new System.EventHandler(this.grdvwParcelas_DoubleClick);
            // 
            // gridColumn14
            // 
            this.gridColumn14.Caption = "Controle";
            this.gridColumn14.DisplayFormat.FormatString = "N0";
            this.gridColumn14.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn14.FieldName = "Id_Parcela";
            this.gridColumn14.GroupFormat.FormatString = "N0";
            this.gridColumn14.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.Visible = true;
            this.gridColumn14.VisibleIndex = 0;
            this.gridColumn14.Width = 70;
            // 
            // gridColumn12
            // 
            this.gridColumn12.Caption = "Data Vencimento";
            this.gridColumn12.DisplayFormat.FormatString = "d";
            this.gridColumn12.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn12.FieldName = "Vencimento_da_Parcela";
            this.gridColumn12.GroupFormat.FormatString = "d";
            this.gridColumn12.GroupFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 1;
            this.gridColumn12.Width = 91;
            // 
            // gridColumn13
            // 
            this.gridColumn13.Caption = "Valor da Parcela";
            this.gridColumn13.DisplayFormat.FormatString = "N02";
            this.gridColumn13.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn13.FieldName = "Valor_da_Parcela";
            this.gridColumn13.GroupFormat.FormatString = "N02";
            this.gridColumn13.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Valor_da_Parcela", "{0:n}")});
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 2;
            this.gridColumn13.Width = 94;
            // 
            // gridColumn18
            // 
            this.gridColumn18.Caption = "Tipo";
            this.gridColumn18.FieldName = "Tipo";
            this.gridColumn18.Name = "gridColumn18";
            this.gridColumn18.Visible = true;
            this.gridColumn18.VisibleIndex = 3;
            this.gridColumn18.Width = 90;
            // 
            // gpbOS
            // 
            this.gpbOS.Controls.Add(this.lblFilial);
            this.gpbOS.Controls.Add(this.edtFilial);
            this.gpbOS.Controls.Add(this.edtData);
            this.gpbOS.Controls.Add(this.lblData);
            this.gpbOS.Location = new System.Drawing.Point(18, 6);
            this.gpbOS.Name = "gpbOS";
            this.gpbOS.Size = new System.Drawing.Size(423, 46);
            this.gpbOS.TabIndex = 0;
            this.gpbOS.TabStop = false;
            this.gpbOS.Text = "Ordem de Serviço";
            // 
            // lblFilial
            // 
            this.lblFilial.Location = new System.Drawing.Point(8, 23);
            this.lblFilial.Name = "lblFilial";
            this.lblFilial.Size = new System.Drawing.Size(27, 13);
            this.lblFilial.TabIndex = 0;
            this.lblFilial.Text = "Filial :";
            // 
            // edtFilial
            // 
            this.edtFilial.Location = new System.Drawing.Point(80, 20);
            this.edtFilial.Name = "edtFilial";
            this.edtFilial.Properties.MaxLength = 60;
            this.edtFilial.Properties.ReadOnly = true;
            this.edtFilial.Size = new System.Drawing.Size(196, 20);
            this.edtFilial.StyleController = this.styleController;
            this.edtFilial.TabIndex = 1;
            this.edtFilial.TabStop = false;
            // 
            // edtData
            // 
            this.edtData.CausesValidation = false;
            this.edtData.EditValue = null;
            this.edtData.Location = new System.Drawing.Point(322, 19);
            this.edtData.Name = "edtData";
            this.edtData.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtData.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtData.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtData.Size = new System.Drawing.Size(87, 20);
            this.edtData.StyleController = this.styleController;
            this.edtData.TabIndex = 3;
            this.edtData.Leave += new System.EventHandler(this.edtData_Leave);
            // 
            // lblData
            // 
            this.lblData.Location = new System.Drawing.Point(286, 23);
            this.lblData.Name = "lblData";
            this.lblData.Size = new System.Drawing.Size(30, 13);
            this.lblData.TabIndex = 2;
            this.lblData.Text = "Data :";
            // 
            // FormRotFaturarOS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(584, 512);
            this.Controls.Add(this.gpbOS);
            this.Controls.Add(this.gbbParcelas);
            this.Controls.Add(this.gbbAgruparFinanceiro);
            this.Controls.Add(this.gpbServicos);
            this.Controls.Add(this.gpbProdutos);
            this.Controls.Add(this.panelControlBarra);
            this.IconOptions.ShowIcon = false;
            this.Name = "FormRotFaturarOS";
            this.Text = "Faturar OS";
            this.Shown += new System.EventHandler(this.FormRotFaturarOS_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsTipoNota)).EndInit();
            this.gpbProdutos.ResumeLayout(false);
            this.gpbProdutos.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTipoNotaProduto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCondicaoProduto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPortadorProduto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpBancoProduto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNrNotaProduto.Properties)).EndInit();
            this.gpbServicos.ResumeLayout(false);
            this.gpbServicos.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTipoNotaServico.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCondicaoServico.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPortadorServico.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpBancoServico.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNrNotaServico.Properties)).EndInit();
            this.gbbAgruparFinanceiro.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkAgrupar.Properties)).EndInit();
            this.gbbParcelas.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdParcelas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwParcelas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsOsParcelas)).EndInit();
            this.gpbOS.ResumeLayout(false);
            this.gpbOS.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtFilial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtData.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtData.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
