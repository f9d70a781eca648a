/*
 * Event handlers and one validation override behind a financial search filter dialog, whose
 * editors are laid out in the companion designer partial. Each lookup editor has two paths that
 * end in the same resolved text. The ellipsis button opens a search dialog and writes back the
 * selected key. The Leave handler resolves whatever was typed through a lookup helper and rewrites
 * the text. Leaving an initial Pessoa or Vendedor editor copies its value into the matching final
 * editor, using backup fields seeded in the Shown handler to detect a real change.
 * ValidarInformacoesFiltro overrides a base-class hook and returns false to reject reversed date
 * ranges.
 */
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraEditors.Controls;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Forms.Util;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Util;
using System;
using System.Collections.Generic;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Xml.Serialization;


namespace Zalneren.Forms.Forms.Util
{
    public partial class FormFiltroPesquisaFinanceiro : FormUtilFiltro
    {
        /// <summary>
        /// Last text seen in lkpPessoaIni, seeded on Shown. The final Pessoa editor is overwritten
        /// only when the initial text differs from this, so a hand-edited final value survives
        /// leaving an unchanged initial editor.
        /// </summary>
        private string _bkpLookupPessoaIni;
        /// <summary>
        /// Same role as _bkpLookupPessoaIni, for the Vendedor pair.
        /// </summary>
        private string _bkpLookupVendedorIni;

        public FormFiltroPesquisaFinanceiro()
        {
            InitializeComponent();
        }

        #region Eventos

        /// <summary>
        /// Opens a check-list dialog over all TipoDocumento rows sorted by Descricao, showing
        /// Descricao and keyed by Handle. The current editor text is passed in as the preselection.
        /// The text is replaced only on DialogResult.OK, so cancelling keeps the previous
        /// selection. The using block disposes the dialog even though it is shown modally.
        /// </summary>
        private void edtTiposDocumento_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            using (FormUtilCheckSelecao formCheckSelecao = new FormUtilCheckSelecao())
            {
                formCheckSelecao.Tipo = typeof(TipoDocumento);
                formCheckSelecao._lista = new EntityManagerBLL().ListOrderBy<TipoDocumento>("Descricao");
                formCheckSelecao._display = "Descricao";
                formCheckSelecao._value = "Handle";
                formCheckSelecao._value_Selecionados = edtTiposDocumento.Text;
                formCheckSelecao.ShowDialog();

                if (formCheckSelecao.DialogResult == DialogResult.OK)
                    edtTiposDocumento.Text = formCheckSelecao._value_Selecionados;
            }
        }

        /// <summary>
        /// Same multi-select pattern as edtTiposDocumento_ButtonClick, but over SigFiliais. It uses
        /// List rather than ListOrderBy, so rows appear in whatever order the BLL returns them.
        /// </summary>
        private void edtFiliais_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            using (FormUtilCheckSelecao formCheckSelecao = new FormUtilCheckSelecao())
            {
                formCheckSelecao.Tipo = typeof(SigFiliais);
                formCheckSelecao._lista = new EntityManagerBLL().List<SigFiliais>();
                formCheckSelecao._display = "Nome";
                formCheckSelecao._value = "Handle";
                formCheckSelecao._value_Selecionados = edtFiliais.Text;
                formCheckSelecao.ShowDialog();

                if (formCheckSelecao.DialogResult == DialogResult.OK)
                    edtFiliais.Text = formCheckSelecao._value_Selecionados;
            }
        }

        /// <summary>
        /// Same multi-select pattern over Portadores, sorted and displayed by Nome and keyed by
        /// Handle.
        /// </summary>
        private void edtPortadores_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            using (FormUtilCheckSelecao formCheckSelecao = new FormUtilCheckSelecao())
            {
                formCheckSelecao.Tipo = typeof(Entity.Portadores);
                formCheckSelecao._lista = new EntityManagerBLL().ListOrderBy<Entity.Portadores>("Nome");
                formCheckSelecao._display = "Nome";
                formCheckSelecao._value = "Handle";
                formCheckSelecao._value_Selecionados = edtPortadores.Text;
                formCheckSelecao.ShowDialog();

                if (formCheckSelecao.DialogResult == DialogResult.OK)
                    edtPortadores.Text = formCheckSelecao._value_Selecionados;
            }
        }

        /// <summary>
        /// Every multi-select ButtonEdit routes its keystrokes through the same
        /// GeralUtil.ValidarCampoMultiSelecao check, so typed input follows one shared rule.
        /// </summary>
        private void edtTiposDocumento_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            GeralUtil.ValidarCampoMultiSelecao(e);
        }

        private void edtPessoas_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            GeralUtil.ValidarCampoMultiSelecao(e);
        }

        private void edtFiliais_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            GeralUtil.ValidarCampoMultiSelecao(e);
        }

        private void edtPortadores_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            GeralUtil.ValidarCampoMultiSelecao(e);
        }

        /// <summary>
        /// Shows the caption in black when the filter is enabled and red when it is disabled. The
        /// designer starts the box checked with a black bold font.
        /// </summary>
        private void chkAplicarFiltro_CheckStateChanged(object sender, EventArgs e)
        {
            chkAplicarFiltro.Properties.Appearance.ForeColor = chkAplicarFiltro.Checked ? System.Drawing.Color.Black : System.Drawing.Color.Red;
            chkAplicarFiltro.Properties.Appearance.Options.UseForeColor = false;
            chkAplicarFiltro.Properties.Appearance.Options.UseForeColor = true;
        }

        /// <summary>
        /// Left-pads the invoice number to the editor's MaxLength of 9 with zeros, so "123" becomes
        /// "000000123". An empty field is left empty rather than turned into nine zeros.
        /// </summary>
        private void edtNtaNumeroIni_Leave(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(edtNtaNumeroIni.Text))
                edtNtaNumeroIni.Text = edtNtaNumeroIni.Text.PadLeft(9, '0');
        }

        private void edtNtaNumeroFim_Leave(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(edtNtaNumeroFim.Text))
                edtNtaNumeroFim.Text = edtNtaNumeroFim.Text.PadLeft(9, '0');
        }

        /// <summary>
        /// Runs only while the editor is enabled and editable. The typed text is resolved against
        /// Codigo_Nome. Text that matches nothing is cleared to "" rather than kept.
        /// </summary>
        private void lkpPessoaIni_Leave(object sender, EventArgs e)
        {
            if (lkpPessoaIni.Enabled && !lkpPessoaIni.Properties.ReadOnly)
            {
                Pessoas pessoa = new LookupPessoa().LookupPessoasPorCodigoNome<Pessoas>(lkpPessoaIni, "Codigo_Nome", "");
                lkpPessoaIni.Text = pessoa != null ? pessoa.Codigo_Nome : "";

                // Ajusta o campo final
                if (_bkpLookupPessoaIni != lkpPessoaIni.Text)
                {
                    // Example: with the backup at "" and the user resolving the initial field to
                    // some person P, the final field also becomes P. Leaving again without
                    // changing P leaves the final field untouched.
                    lkpPessoaFim.Text = lkpPessoaIni.Text;
                    _bkpLookupPessoaIni = lkpPessoaIni.Text;
                }
            }
        }

        /// <summary>
        /// Same resolution as lkpPessoaIni_Leave but with no propagation. An unmatched final value
        /// is cleared.
        /// </summary>
        private void lkpPessoaFim_Leave(object sender, EventArgs e)
        {
            if (lkpPessoaFim.Enabled && !lkpPessoaFim.Properties.ReadOnly)
            {
                Pessoas pessoa = new LookupPessoa().LookupPessoasPorCodigoNome<Pessoas>(lkpPessoaFim, "Codigo_Nome", "");
                lkpPessoaFim.Text = pessoa != null ? pessoa.Codigo_Nome : "";
            }
        }

        /// <summary>
        /// Only the Ellipsis button opens the search; the Combo button is ignored here. The
        /// "codigo" column is read only when the dialog's donotlookup flag is false. A null result
        /// keeps the current text. Focus is returned to the editor, so its Leave handler resolves
        /// the raw code into Codigo_Nome when the user moves on.
        /// </summary>
        private void lkpPessoaIni_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Executa pesquisa se o botão de pesquisa for clicado
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
            {
                using (FormPesPessoas form = new FormPesPessoas())
                {
                    form.chkInativos.Visible = true;
                    form.ShowDialog();
                    object donotlookup = form.donotlookup == false ? form.GetValueSelectedByFieldName("codigo") : null;

                    if (donotlookup != null)
                        lkpPessoaIni.Text = donotlookup.ToString();
                }
                lkpPessoaIni.Focus();
            }
        }

        /// <summary>
        /// Mirror of lkpPessoaIni_ButtonClick for the final Pessoa editor, likewise showing the
        /// inactive-records checkbox on the search form.
        /// </summary>
        private void lkpPessoaFim_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Executa pesquisa se o botão de pesquisa for clicado
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
            {
                using (FormPesPessoas form = new FormPesPessoas())
                {
                    form.chkInativos.Visible = true;
                    form.ShowDialog();
                    object donotlookup = form.donotlookup == false ? form.GetValueSelectedByFieldName("codigo") : null;

                    if (donotlookup != null)
                        lkpPessoaFim.Text = donotlookup.ToString();
                }
                lkpPessoaFim.Focus();
            }
        }
        #endregion

        #region Metodos
        /// <summary>
        /// Each range is compared only when both of its ends have text, so an open-ended range such
        /// as only an initial date passes. Equal dates also pass. The launch-date range is checked
        /// before the due-date range, so at most one message is shown per call, and focus moves to
        /// the offending initial date.
        /// </summary>
        protected override bool ValidarInformacoesFiltro()
        {
            // Valida datas lançamento
            if (!string.IsNullOrEmpty(edtDtLanctoIni.Text) && !string.IsNullOrEmpty(edtDtLanctoFim.Text) && edtDtLanctoIni.DateTime > edtDtLanctoFim.DateTime)
            {
                ControlMessage.ShowMessage(ResourceMessage.DataInicialMaiorDataFinal);
                edtDtLanctoIni.Focus();
                return false;
            }

            // Valida datas vencimento
            if (!string.IsNullOrEmpty(edtDtVenctoIni.Text) && !string.IsNullOrEmpty(edtDtVenctoFim.Text) && edtDtVenctoIni.DateTime > edtDtVenctoFim.DateTime)
            {
                ControlMessage.ShowMessage(ResourceMessage.DataInicialMaiorDataFinal);
                edtDtVenctoIni.Focus();
                return false;
            }

            return true;
        }

        #endregion

        /// <summary>
        /// The search returns the "ncdccusto" column. A cancelled search leaves the existing text
        /// as is.
        /// </summary>
        private void lkpCentroCusto_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Executa pesquisa se o botão de pesquisa for clicado
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
            {
                using (FormPesLgCentroCustos form = new FormPesLgCentroCustos())
                {
                    form.ShowDialog();
                    object donotlookup = form.donotlookup == false ? form.GetValueSelectedByFieldName("ncdccusto") : null;

                    if (donotlookup != null)
                        lkpCentroCusto.Text = donotlookup.ToString();
                }
                lkpCentroCusto.Focus();
            }
        }

        /// <summary>
        /// The search returns the category "handle". lkpCategoria_Leave later resolves it to the
        /// _Handle_Reduzido display text.
        /// </summary>
        private void lkpCategoria_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Executa pesquisa se o botão de pesquisa for clicado
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
            {
                using (FormPesCategorias form = new FormPesCategorias())
                {
                    form.ShowDialog();
                    object donotlookup = form.donotlookup == false ? form.GetValueSelectedByFieldName("handle") : null;

                    if (donotlookup != null)
                        lkpCategoria.Text = donotlookup.ToString();
                }
                lkpCategoria.Focus();
            }
        }

        /// <summary>
        /// Searches the accounting chart given by GlobalConfig.Config.PlnHandle and writes back
        /// "cclassificacao". Unlike the Pessoa and Vendedor searches, a cancelled or empty search
        /// clears the editor to "". The form is disposed explicitly instead of through a using
        /// block.
        /// </summary>
        private void lkpContaCtbIni_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Executa pesquisa se o botão de pesquisa for clicado
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
            {
                FormPesLgPlanoContas form = new FormPesLgPlanoContas();
                form.handlePlano = GlobalConfig.Config.PlnHandle;
                form.ShowDialog();
                object donotlookup = form.donotlookup == false ? form.GetValueSelectedByFieldName("cclassificacao") : null;
                lkpContaCtbIni.Text = donotlookup != null ? donotlookup.ToString() : "";
                form.Dispose();
                lkpContaCtbIni.Focus();
            }
        }

        private void lkpContaCtbFim_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Executa pesquisa se o botão de pesquisa for clicado
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
            {
                FormPesLgPlanoContas form = new FormPesLgPlanoContas();
                form.handlePlano = GlobalConfig.Config.PlnHandle;
                form.ShowDialog();
                object donotlookup = form.donotlookup == false ? form.GetValueSelectedByFieldName("cclassificacao") : null;
                lkpContaCtbFim.Text = donotlookup != null ? donotlookup.ToString() : "";
                form.Dispose();
                lkpContaCtbFim.Focus();
            }
        }

        /// <summary>
        /// Same as the accounting-account search but over the chart in PlnHandleFin. The two pairs
        /// of account editors differ only in which chart handle they pass.
        /// </summary>
        private void lkpContaFinIni_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Executa pesquisa se o botão de pesquisa for clicado
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
            {
                FormPesLgPlanoContas form = new FormPesLgPlanoContas();
                form.handlePlano = GlobalConfig.Config.PlnHandleFin;
                form.ShowDialog();
                object donotlookup = form.donotlookup == false ? form.GetValueSelectedByFieldName("cclassificacao") : null;
                lkpContaFinIni.Text = donotlookup != null ? donotlookup.ToString() : "";
                form.Dispose();
                lkpContaFinIni.Focus();
            }
        }

        private void lkpContaFinFim_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Executa pesquisa se o botão de pesquisa for clicado
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
            {
                FormPesLgPlanoContas form = new FormPesLgPlanoContas();
                form.handlePlano = GlobalConfig.Config.PlnHandleFin;
                form.ShowDialog();
                object donotlookup = form.donotlookup == false ? form.GetValueSelectedByFieldName("cclassificacao") : null;
                lkpContaFinFim.Text = donotlookup != null ? donotlookup.ToString() : "";
                form.Dispose();
                lkpContaFinFim.Focus();
            }
        }

        /// <summary>
        /// Resolves the typed cost centre within the PlnHandle chart and shows its
        /// Codigo_Descricao. An unmatched entry is cleared.
        /// </summary>
        private void lkpCentroCusto_Leave(object sender, EventArgs e)
        {
            if (lkpCentroCusto.Enabled && !lkpCentroCusto.Properties.ReadOnly)
            {
                LgCentcust centcust = new LookupCentroCusto().LookupCentroCustoCodigoDescricao<LgCentcust>(lkpCentroCusto, "Codigo_Descricao", GlobalConfig.Config.PlnHandle);
                lkpCentroCusto.Text = centcust != null ? centcust.Codigo_Descricao : "";
            }
        }

        /// <summary>
        /// An unmatched category clears the editor.
        /// </summary>
        private void lkpCategoria_Leave(object sender, EventArgs e)
        {
            if (lkpCategoria.Enabled && !lkpCategoria.Properties.ReadOnly)
            {
                Categorias categoria = new LookupCategoria().LookupCategorias<Categorias>(lkpCategoria, "_Handle_Reduzido");
                lkpCategoria.Text = categoria != null ? categoria._Handle_Reduzido : "";
            }
        }

        /// <summary>
        /// The lookup matches on Reduzido_Descricao but writes back CClassificacao. This is the
        /// same column the search dialog returns, so both paths leave the editor holding a
        /// classification.
        /// </summary>
        private void lkpContaCtbIni_Leave(object sender, EventArgs e)
        {
            if (lkpContaCtbIni.Enabled && !lkpContaCtbIni.Properties.ReadOnly)
            {
                LgPlanoctas lgPlanoctas = new LookupPlanoCtas().LookupContasClassificacaoTodasContas<LgPlanoctas>(lkpContaCtbIni, "Reduzido_Descricao", GlobalConfig.Config.PlnHandle);
                lkpContaCtbIni.Text = lgPlanoctas != null ? lgPlanoctas.CClassificacao : "";
            }
        }

        private void lkpContaCtbFim_Leave(object sender, EventArgs e)
        {
            if (lkpContaCtbFim.Enabled && !lkpContaCtbFim.Properties.ReadOnly)
            {
                LgPlanoctas lgPlanoctas = new LookupPlanoCtas().LookupContasClassificacaoTodasContas<LgPlanoctas>(lkpContaCtbFim, "Reduzido_Descricao", GlobalConfig.Config.PlnHandle);
                lkpContaCtbFim.Text = lgPlanoctas != null ? lgPlanoctas.CClassificacao : "";
            }
        }

        /// <summary>
        /// Financial-chart counterpart of lkpContaCtbIni_Leave, passing PlnHandleFin.
        /// </summary>
        private void lkpContaFinIni_Leave(object sender, EventArgs e)
        {
            if (lkpContaFinIni.Enabled && !lkpContaFinIni.Properties.ReadOnly)
            {
                LgPlanoctas lgPlanoctas = new LookupPlanoCtas().LookupContasClassificacaoTodasContas<LgPlanoctas>(lkpContaFinIni, "Reduzido_Descricao", GlobalConfig.Config.PlnHandleFin);
                lkpContaFinIni.Text = lgPlanoctas != null ? lgPlanoctas.CClassificacao : "";
            }
        }

        private void lkpContaFinFim_Leave(object sender, EventArgs e)
        {
            if (lkpContaFinFim.Enabled && !lkpContaFinFim.Properties.ReadOnly)
            {
                LgPlanoctas lgPlanoctas = new LookupPlanoCtas().LookupContasClassificacaoTodasContas<LgPlanoctas>(lkpContaFinFim, "Reduzido_Descricao", GlobalConfig.Config.PlnHandleFin);
                lkpContaFinFim.Text = lgPlanoctas != null ? lgPlanoctas.CClassificacao : "";
            }
        }

        /// <summary>
        /// Shown fires after any values the caller preset are in the editors. Seeding the backups
        /// here keeps the first Leave of an unchanged initial field from overwriting preset final
        /// values.
        /// </summary>
        private void FormFiltroPesquisaFinanceiro_Shown(object sender, EventArgs e)
        {
            // Guarda o conteúdo do campo pessoa inicial para validar nos conteúdo do campo pessoa final
            _bkpLookupPessoaIni = lkpPessoaIni.Text;
            _bkpLookupVendedorIni = lkpVendedorIni.Text;

            // A positive modeloTela, inherited from the base form, hides the payable/receivable
            // choice together with its label.
            if (this.modeloTela > 0)
            {
                lblConta.Visible = false;
                chkPagar.Visible = false;
                chkReceber.Visible = false;
            }
        }

        /// <summary>
        /// Searches loads and writes back the "handle" column. A cancelled search clears the editor
        /// to "".
        /// </summary>
        private void lkpCargaInicial_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Executa pesquisa se o botão de pesquisa for clicado
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
            {
                FormPesCargas form = new FormPesCargas();
                form.ShowDialog();
                object donotlookup = form.donotlookup == false ? form.GetValueSelectedByFieldName("handle") : null;
                lkpCargaInicial.Text = donotlookup != null ? donotlookup.ToString() : "";
                form.Dispose();
                lkpCargaInicial.Focus();
            }
        }

        private void lkpCargaFinal_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Executa pesquisa se o botão de pesquisa for clicado
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
            {
                FormPesCargas form = new FormPesCargas();
                form.ShowDialog();
                object donotlookup = form.donotlookup == false ? form.GetValueSelectedByFieldName("handle") : null;
                lkpCargaFinal.Text = donotlookup != null ? donotlookup.ToString() : "";
                form.Dispose();
                lkpCargaFinal.Focus();
            }
        }

        /// <summary>
        /// Resolves the typed value by Handle and rewrites it as the Handle number. Unmatched input
        /// is cleared.
        /// </summary>
        private void lkpCargaInicial_Leave(object sender, EventArgs e)
        {
            if (lkpCargaInicial.Enabled && !lkpCargaInicial.Properties.ReadOnly)
            {
                Cargas cargas = new LookupCarga().LookupCargas<Cargas>(lkpCargaInicial, "Handle");
                lkpCargaInicial.Text = cargas != null ? cargas.Handle.ToString() : "";
            }
        }

        private void lkpCargaFinal_Leave(object sender, EventArgs e)
        {
            if (lkpCargaFinal.Enabled && !lkpCargaFinal.Properties.ReadOnly)
            {
                Cargas cargas = new LookupCarga().LookupCargas<Cargas>(lkpCargaFinal, "Handle");
                lkpCargaFinal.Text = cargas != null ? cargas.Handle.ToString() : "";
            }
        }

        /// <summary>
        /// Same pattern as the Pessoa search, reading the vendor "handle". A null result keeps the
        /// current text.
        /// </summary>
        private void lkpVendedorIni_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Executa pesquisa se o botão de pesquisa for clicado
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
            {
                using (FormPesVendedor form = new FormPesVendedor())
                {
                    form.ShowDialog();
                    object donotlookup = form.donotlookup == false ? form.GetValueSelectedByFieldName("handle") : null;

                    if (donotlookup != null)
                        lkpVendedorIni.Text = donotlookup.ToString();
                }
                lkpVendedorIni.Focus();
            }
        }

        /// <summary>
        /// Unlike the Pessoa handler, an unmatched vendor is not cleared; the typed text stays. On
        /// a match, EditValue is set to the vendor Handle and then Text to Handle_Nome, so the
        /// displayed text ends as Handle_Nome. The text is then compared with the backup and copied
        /// into lkpVendedorFim only on a change. An unmatched but changed entry is copied as typed.
        /// </summary>
        private void lkpVendedorIni_Leave(object sender, EventArgs e)
        {
            if (lkpVendedorIni.Enabled && !lkpVendedorIni.Properties.ReadOnly)
            {
                Vendedores vendedor = LookupVendedor.LookupVendedorPorHandleNome<Vendedores>(lkpVendedorIni, "Handle_Nome");

                if (vendedor != null)
                {
                    lkpVendedorIni.EditValue = vendedor.Handle;
                    lkpVendedorIni.Text = vendedor.Handle_Nome;
                }

                if (_bkpLookupVendedorIni != lkpVendedorIni.Text)
                {
                    lkpVendedorFim.Text = lkpVendedorIni.Text;
                    _bkpLookupVendedorIni = lkpVendedorIni.Text;
                }
            }
        }

        /// <summary>
        /// Mirror of lkpVendedorIni_ButtonClick for the final vendor editor.
        /// </summary>
        private void lkpVendedorFim_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Executa pesquisa se o botão de pesquisa for clicado
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
            {
                using (FormPesVendedor form = new FormPesVendedor())
                {
                    form.ShowDialog();
                    object donotlookup = form.donotlookup == false ? form.GetValueSelectedByFieldName("handle") : null;

                    if (donotlookup != null)
                        lkpVendedorFim.Text = donotlookup.ToString();
                }
                lkpVendedorFim.Focus();
            }
        }

        /// <summary>
        /// Resolves the final vendor the same way as the initial one, but does not propagate.
        /// Unmatched text is kept.
        /// </summary>
        private void lkpVendedorFim_Leave(object sender, EventArgs e)
        {
            if (lkpVendedorFim.Enabled && !lkpVendedorFim.Properties.ReadOnly)
            {
                Vendedores vendedor = LookupVendedor.LookupVendedorPorHandleNome<Vendedores>(lkpVendedorFim, "Handle_Nome");

                if (vendedor != null)
                {
                    lkpVendedorFim.EditValue = vendedor.Handle;
                    lkpVendedorFim.Text = vendedor.Handle_Nome;
                }
            }
        }
    }
}
