/*
 * Shows a read-only grid of license rows, filtered to one configuration key, with a second tab
 * that edits that same row of LICENCA_CONFIG. The rows load through the base search form after
 * BeforeLoadData sets the filter. The configuration editors are filled on Shown and written back
 * by the save button with an UPDATE keyed by the same number. The row buttons read the focused
 * row's cells by field name ("handle", "pes_handle", "r_p_handle", "cnpj_cpf" and others), so
 * these must match the FieldName values set in InitializeComponent. F10 and F11 reach the
 * processing and API upload actions from the keyboard.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Manutencao;
using Zalneren.Forms.Pesquisa;
using Zalneren.Entity;
using Zalneren.Entity.DTO;
using Zalneren.Forms.Forms.Util;
using Zalneren.Forms.Util;
using Zalneren.Util;
using Zalneren.BLL;
using Zalneren.DAL;
using Zalneren.Forms.Properties;
using Zalneren.Util.Api;

namespace Zalneren.Forms.Forms.Pesquisa
{
    public class FormPesLicenca : FormPesAbas
    {
        /// <summary>
        /// Passed to LicencaBLL.gerarLicenca as the license key. The literal 12 in BeforeLoadData,
        /// carregarInformacoesConfig and btnSalvarConfiguracoes_Click must stay equal to it, or the
        /// grid, the loaded settings and the saved settings would refer to different rows.
        /// </summary>
        private const string _HandleLicencaTrade = "12";
        private DevExpress.XtraTab.XtraTabPage tabConfiguracoes;
        private DevExpress.XtraEditors.SplitterControl splitterControl1;
        private DevExpress.XtraEditors.SimpleButton btnProcessar;
        private DevExpress.XtraBars.BarManager barmMenu;
        private DevExpress.XtraBars.BarDockControl barDockControl5;
        private DevExpress.XtraBars.BarDockControl barDockControl6;
        private DevExpress.XtraBars.BarDockControl barDockControl7;
        private DevExpress.XtraBars.BarDockControl barDockControl8;
        private DevExpress.XtraBars.BarButtonItem bbiConsultarFinanceiro;
        private DevExpress.XtraBars.PopupMenu popupMenu;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnControle;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnRazaoSocial;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnNomeFantasia;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnCnpjCpf;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnTelefone;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnVencimento;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrevisao;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnLiberado;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnCidade;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnSaldo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnControlePessoa;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnValidade;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnBomPagador;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnUltimoPagto;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnUltimoVencto;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnQtReceberAberto;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDiasCarencia;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnLimiteUsuarios;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnEmail;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnTipoLicenca;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnLicencaAtiva;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnAtualizacaoAuto;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnBackupAutomatico;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnControleFinanceiro;
        private DevExpress.XtraEditors.SimpleButton btnAlterarPrevisao;
        public DevExpress.XtraEditors.SimpleButton btnFinanceiros;
        private DevExpress.XtraEditors.SimpleButton btnGerarSenha;
        private DevExpress.XtraEditors.GroupControl grpConfiguracoes;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl lblProduto;
        private DevExpress.XtraEditors.ButtonEdit edtGrupos2;
        private DevExpress.XtraEditors.ButtonEdit edtGrupos1;
        private DevExpress.XtraEditors.LabelControl lblGrupos2;
        private DevExpress.XtraEditors.LabelControl lblGrupos1;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl lblTrade;
        private DevExpress.XtraEditors.SpinEdit edtDiasTolerancia;
        private DevExpress.XtraEditors.SpinEdit edtDiasAviso;
        public DevExpress.XtraEditors.SimpleButton btnSalvarConfiguracoes;
        public DevExpress.XtraEditors.SimpleButton btnSimularLicenca;
        private DevExpress.XtraEditors.SimpleButton btnAtualizarApi;
        public DevExpress.XtraEditors.SimpleButton btnContratos;
        public DevExpress.XtraEditors.SimpleButton btnInfoSuporte;
        /// <summary>
        /// Owns the non-control components created with it in InitializeComponent, such as barmMenu
        /// and popupMenu, so Dispose can release them together.
        /// </summary>
        private IContainer components = null;

        public FormPesLicenca()
        {
            InitializeComponent();
            // "handle" is the same field that gridColumnControle binds and that
            // btnGerarSenha_Click and the reload in btnAlterarPrevisao_Click read from the focused
            // row.
            base.Key = "handle";
            base.Chave = "PesLicenca";
        }

        #region Metodos

        public override void BeforeLoadData()
        {
            // Sets Filter to the same key as _HandleLicencaTrade, so only rows whose LCFG_HANDLE
            // is 12 are listed.
            this.Filter = "LCFG_HANDLE = 12";
        }

        #endregion

        #region Eventos

        private void FormPesLicenca_Shown(object sender, EventArgs e)
        {
            // Detaching the grid's double-click handler leaves double-click with no action here;
            // removing a handler that was never attached has no effect. The configuration editors
            // are then filled once, because Shown fires only on the first display.
            this.gridViewPes.DoubleClick -= gridViewPes_DoubleClick;
            carregarInformacoesConfig();
        }
        
        private void FormPesLicenca_KeyDown(object sender, KeyEventArgs e)
        {
            // The two checks are independent and call the click handlers directly, so the keys
            // behave exactly like pressing F10 - Processar and F11 - Subir Licença.
            if (e.KeyCode == Keys.F10)
                btnProcessar_Click(sender, e);
            if (e.KeyCode == Keys.F11)
                btnAtualizarApi_Click(sender, e);
        }

        
        /// <summary>
        /// Opens a checklist over the Grupos1 list, pre-checked from the current text. Only OK
        /// replaces the text with the dialog's selected values string; Cancel keeps it. The text
        /// stays unsaved until btnSalvarConfiguracoes_Click writes it to GRUPOS1.
        /// </summary>
        private void edtGrupos1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            using (FormUtilCheckSelecao Form = new FormUtilCheckSelecao())
            {
                Form.Tipo = typeof(Grupos1);
                Form._lista = new GruposBLL().listaGrupos1();
                Form._display = "Nome";
                Form._value = "Handle";
                Form._value_Selecionados = this.edtGrupos1.Text;
                Form.ShowDialog();
                if (Form.DialogResult == DialogResult.OK) this.edtGrupos1.Text = Form._value_Selecionados;

            }
        }

        /// <summary>
        /// Mirrors edtGrupos1_ButtonClick for the Grupos2 list and the GRUPOS2 column; changes to
        /// one usually belong in both.
        /// </summary>
        private void edtGrupos2_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            using (FormUtilCheckSelecao Form = new FormUtilCheckSelecao())
            {
                Form.Tipo = typeof(Grupos2);
                Form._lista = new GruposBLL().listaGrupos2();
                Form._display = "Nome";
                Form._value = "Handle";
                Form._value_Selecionados = this.edtGrupos2.Text;
                Form.ShowDialog();
                if (Form.DialogResult == DialogResult.OK) this.edtGrupos2.Text = Form._value_Selecionados;

            }
        }

        private void gridViewPes_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            GridView View = sender as GridView;
            // Negative row handles, such as group rows, are skipped. The check relies on display
            // text: Liberado turns green only for the exact text "SIM", and any other text,
            // including empty, turns red. Previsão turns magenta when its displayed date differs
            // from Vencimento (for example, "10/05" against "15/05"), and uses the default color
            // when the two are equal or both empty.
            if (e.RowHandle >= 0)
            {
                GridColumn column = gridColumnLiberado;
                if (column != null && e.Column == column)
                {
                    string liberado = View.GetRowCellDisplayText(e.RowHandle, column);
                    e.Appearance.ForeColor = liberado == "SIM" ? Color.Green : Color.Red;
                }

                GridColumn vencimento = gridColumnVencimento;
                GridColumn previsao = gridColumnPrevisao;
                if (vencimento != null && previsao != null && e.Column == previsao)
                {
                    string dataVencimento = View.GetRowCellDisplayText(e.RowHandle, vencimento);
                    string dataPrevisao = View.GetRowCellDisplayText(e.RowHandle, previsao);
                    e.Appearance.ForeColor = dataVencimento != dataPrevisao ? Color.Magenta : Control.DefaultForeColor;
                }
            }

        }
        #endregion

        #region Eventos ControleLicenca

        private void carregarInformacoesConfig()
        {
            EntityManagerNHibernate _EntityManagerNHibernate = new EntityManagerNHibernate();
            // Reads the single settings row. If no row exists, the editors keep their designer
            // defaults (empty group lists, 0 days). DBNull values become empty text through
            // ToString.
            DataTable _informacoes = _EntityManagerNHibernate.NativeQuery("SELECT GRUPOS1, GRUPOS2, TOLERANCIA, AVISO FROM LICENCA_CONFIG WHERE HANDLE = 12");
            if (_informacoes != null && _informacoes.Rows.Count > 0)
            {
                this.edtGrupos1.Text = _informacoes.Rows[0]["GRUPOS1"].ToString();
                this.edtGrupos2.Text = _informacoes.Rows[0]["GRUPOS2"].ToString();
                this.edtDiasTolerancia.Text = _informacoes.Rows[0]["TOLERANCIA"].ToString();
                this.edtDiasAviso.Text = _informacoes.Rows[0]["AVISO"].ToString();
            }
        }

        private void btnProcessar_Click(object sender, EventArgs e)
        {
            // The finally block closes the wait message even if gerarLicenca throws. Here "0" is
            // passed as the person argument, whereas btnAlterarPrevisao_Click passes one person's
            // handle. The grid reloads only when gerarLicenca returns true.
            ControlMessage.ShowMessageWait(ResourceMessage.AguardeAtualizandoInformacoes);
            try
            {
                if (LicencaBLL.gerarLicenca(_HandleLicencaTrade, "0")) LoadData();
            }
            finally
            {
                ControlMessage.CloseMessageWait();
            }
        }

        /// <summary>
        /// Opens the financial search for the focused row's person, passing the origin as the pair
        /// ("Pessoa", handle) and showing it as a full dialog rather than a lookup.
        /// </summary>
        private void btnFinanceiros_Click(object sender, EventArgs e)
        {
            // A zero, missing or non-int pes_handle, as on a group row, counts as no selection.
            int handlePes = gridViewPes.RowCount > 0 ? (gridViewPes.GetFocusedRowCellValue("pes_handle") as int? ?? 0) : 0;
            if (handlePes > 0)
            {
                using (FormPesFinanceiro Form = new FormPesFinanceiro())
                {
                    Form._origemFinanceiro = new Tuple<string, int>("Pessoa", handlePes);
                    Form.isLookup = false;
                    Form.ShowDialog();
                }
            }
            else ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        private void btnAlterarPrevisao_Click(object sender, EventArgs e)
        {
            // The (int) cast requires the r_p_handle cell to hold a boxed int; an empty grid gives
            // 0 and so the "select a record" message.
            int handleFinanceiro = gridViewPes.RowCount > 0 ? (int)gridViewPes.GetFocusedRowCellValue("r_p_handle") : 0;
            if (handleFinanceiro > 0)
            {
                using (FormManFinPrevisao Form = new FormManFinPrevisao())
                {
                    Form.financeiro = handleFinanceiro;
                    if (Form.ShowDialog() == DialogResult.OK)
                    {
                        // The modal dialog leaves the grid focus unchanged, so these reads still
                        // refer to the same row. The license is regenerated only for that person,
                        // and LoadData receives the row's "handle" so the reload can return to it.
                        string handlePessoa = gridViewPes.GetFocusedRowCellValue("pes_handle").ToString();
                        if(LicencaBLL.gerarLicenca(_HandleLicencaTrade, handlePessoa))
                            LoadData((int)gridViewPes.GetFocusedRowCellValue("handle"));
                    }
                }
            }
            else ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        private void btnGerarSenha_Click(object sender, EventArgs e)
        {
            // The row key must be a boxed int for this cast; 0 from an empty grid falls through to
            // the selection message.
            int handle = gridViewPes.RowCount > 0 ? (int)gridViewPes.GetFocusedRowCellValue("handle") : 0;
            if (handle > 0)
            {
                string cnpj = gridViewPes.GetFocusedRowCellValue("cnpj_cpf").ToString();
                string doc_validade = gridViewPes.GetFocusedRowCellValue("data_validade").ToString();
                // A non-empty validity is parsed with Convert.ToDateTime under the current culture
                // and reformatted as dd/MM/yyyy, so both password calls receive the same
                // normalized text.
                if(!string.IsNullOrEmpty(doc_validade)) doc_validade = Convert.ToDateTime(doc_validade).ToString("dd/MM/yyyy");

                string user_limit = gridViewPes.GetFocusedRowCellValue("limite_usuarios").ToString();
                // The text comparison is case-insensitive, so a boolean cell whose ToString gives
                // "True" counts as active; any other text counts as inactive.
                bool ativa = gridViewPes.GetFocusedRowCellValue("licenca_ativa").ToString().ToLower() == "true";
                string tipo_licenca = gridViewPes.GetFocusedRowCellValue("tipo_licenca").ToString();

                // An empty tipo_licenca stops the process before any password is computed;
                // otherwise both the old-style and the new-style password are shown together.
                if (string.IsNullOrEmpty(tipo_licenca)) ControlMessage.ShowMessage("O Tipo Licença não está preenchido.");
                else
                {
                    string hashAntigoTrade = LicencaBLL.getCalcularSenhaLicencaAntiga(cnpj, "TRADE", doc_validade, user_limit);
                    string hashNovoTrade = LicencaBLL.getCalcularSenhaLicenca(cnpj, "TRADE", doc_validade, user_limit, ativa, tipo_licenca);

                    ControlMessage.ShowMessageInformation("Informações sobre a licença:\nNome Sistema = TRADE" + "\nCNPJ/CPF = " + cnpj + "\nLimite Usuários = " + user_limit + "\nData Validade = " + doc_validade + "\nTipo Licença = " + tipo_licenca + "\nSenha = " + hashAntigoTrade + "\nSenha Nova = " + hashNovoTrade);
                }

            }
            else ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        private void btnSalvarConfiguracoes_Click(object sender, EventArgs e)
        {
            // Single quotes in the group lists are doubled before the values are placed inside SQL
            // string literals. Convert.ToInt32 on the spin values rounds to the nearest integer;
            // the editors are integer-only with a maximum of 999. There is no confirmation and no
            // reload after the UPDATE.
            StringBuilder sb = new StringBuilder();
            sb.Append("UPDATE LICENCA_CONFIG ");
            sb.Append("SET ");
            sb.Append("GRUPOS1 = '" + this.edtGrupos1.Text.Replace("'", "''") + "', ");
            sb.Append("GRUPOS2 = '" + this.edtGrupos2.Text.Replace("'", "''") + "', ");
            sb.Append("AVISO = " + Convert.ToInt32(this.edtDiasAviso.Value) + ", ");
            sb.Append("TOLERANCIA = " + Convert.ToInt32(this.edtDiasTolerancia.Value));
            sb.Append(" WHERE HANDLE = 12");

            EntityManagerBLL _EntityManagerBLL = new EntityManagerBLL();
            _EntityManagerBLL.ExecuteNonQuery(sb.ToString());
        }

        private void btnSimularLicenca_Click(object sender, EventArgs e)
        {
            // An empty grid or an empty cnpj_cpf cell both lead to the "select a record" message.
            string cnpj = gridViewPes.RowCount > 0 ? gridViewPes.GetFocusedRowCellValue("cnpj_cpf").ToString() : "";

            if (!string.IsNullOrEmpty(cnpj))
            {
                string chaveApi = new ParametrosBLL().getValorParametro("WEB", "API");
                // Without the WEB/API parameter, or when GetLicenca reports failure in Item1, the
                // method returns without any message.
                if (!string.IsNullOrEmpty(chaveApi))
                {
                    Tuple<bool, LicencaDTO, string> licenca = Licenca.GetLicenca(cnpj, chaveApi);
                    if (licenca.Item1)
                    {
                        LicencaDTO _Licenca = licenca.Item2;

                        bool bloqueio = false;
                        string mensagem = "";
                        // TipoLicenca is matched as exact text. "Demonstração" and "Consulta" use
                        // their own builders, which receive the reseller name. Every other value
                        // goes to MensagemLicenca, which also sets bloqueio.
                        switch (_Licenca.TipoLicenca)
                        {
                            case "Demonstração":
                                mensagem = Licenca.MensagemLicencaDemonstracao(_Licenca, ParametrosBLL.getNomeRevenda());
                                break;
                            case "Consulta":
                                mensagem = Licenca.MensagemLicencaConsulta(_Licenca, ParametrosBLL.getNomeRevenda());
                                break;
                            default:
                                mensagem = Licenca.MensagemLicenca(_Licenca, out bloqueio);
                                break;
                        }

                        // A notice appears only when the chosen builder returns an empty message.
                        if (string.IsNullOrEmpty(mensagem)) ControlMessage.ShowMessageInformation("Não será exibida nenhuma mensagem para o cliente.");
                    }
                }
            }
            else ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        #endregion

        private void btnAtualizarApi_Click(object sender, EventArgs e)
        {
            // The finally block closes the wait message even if ExecutarNotifier throws.
            ControlMessage.ShowMessageWait(ResourceMessage.AguardeProcessamento);
            try
            {
                SistemasExternos sistemasExternos = new SistemasExternos();
                sistemasExternos.ExecutarNotifier();
            }
            finally
            {
                ControlMessage.CloseMessageWait();
            }
        }

        private void btnContratos_Click(object sender, EventArgs e)
        {
            // Uses the same selection rule as btnFinanceiros_Click and opens the contracts search
            // with the origin pair ("Pessoa", handle).
            int handlePes = gridViewPes.RowCount > 0 ? (gridViewPes.GetFocusedRowCellValue("pes_handle") as int? ?? 0) : 0;
            if (handlePes > 0)
            {
                using (FormPesFaturasHono Form = new FormPesFaturasHono())
                {
                    Form._origem = new Tuple<string, int>("Pessoa", handlePes);
                    Form.isLookup = false;
                    Form.ShowDialog();
                }
            }
            else ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        private void btnInfoSuporte_Click(object sender, EventArgs e)
        {
            int handlePes = gridViewPes.RowCount > 0 ? (gridViewPes.GetFocusedRowCellValue("pes_handle") as int? ?? 0) : 0;
            if (handlePes > 0)
            {
                EntityManagerBLL _EntityManagerBLL = new EntityManagerBLL();
                // Loads the person by the focused pes_handle, then looks up that person's support
                // record to decide between editing and creating it.
                Pessoas _pessoa = _EntityManagerBLL.Load<Pessoas>(handlePes);

                PessoasBLL _PessoasBLL = new PessoasBLL();
                PessoasSuporte _pesInfoSuporte = _PessoasBLL.getPessoaSuporte(_pessoa);

                using (FormManPessoasSuporte Form = new FormManPessoasSuporte())
                {
                    Form._pessoa = _pessoa;
                    // An existing record opens in Update mode with its Handle as KeyValue.
                    // Otherwise the form opens in Insert mode, and the person is passed in both
                    // cases.
                    if (_pesInfoSuporte != null)
                    {
                        Form.KeyValue = _pesInfoSuporte.Handle;
                        Form.Operation = OperationForm.Update;
                    }
                    else Form.Operation = OperationForm.Insert;
                    bool result = Form.ShowDialog() == DialogResult.OK;
                }
            }
            else ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }
        #region Designer
        protected override void Dispose(bool disposing)
        {
            // Disposes the components container only on explicit disposal, then lets the base form
            // release its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout, binds each grid column's FieldName, and wires the Click, ButtonClick,
        /// RowCellStyle, Shown and KeyDown handlers. Renaming a FieldName here without changing the
        /// matching GetFocusedRowCellValue string in the handlers makes those reads return no value
        /// at run time.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPesLicenca));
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
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions4 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject15 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject16 = new DevExpress.Utils.SerializableAppearanceObject();
            this.tabConfiguracoes = new DevExpress.XtraTab.XtraTabPage();
            this.grpConfiguracoes = new DevExpress.XtraEditors.GroupControl();
            this.btnSalvarConfiguracoes = new DevExpress.XtraEditors.SimpleButton();
            this.edtDiasTolerancia = new DevExpress.XtraEditors.SpinEdit();
            this.edtDiasAviso = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.lblTrade = new DevExpress.XtraEditors.LabelControl();
            this.edtGrupos2 = new DevExpress.XtraEditors.ButtonEdit();
            this.edtGrupos1 = new DevExpress.XtraEditors.ButtonEdit();
            this.lblGrupos2 = new DevExpress.XtraEditors.LabelControl();
            this.lblGrupos1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.lblProduto = new DevExpress.XtraEditors.LabelControl();
            this.splitterControl1 = new DevExpress.XtraEditors.SplitterControl();
            this.btnProcessar = new DevExpress.XtraEditors.SimpleButton();
            this.barmMenu = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControl5 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl6 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl7 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl8 = new DevExpress.XtraBars.BarDockControl();
            this.bbiConsultarFinanceiro = new DevExpress.XtraBars.BarButtonItem();
            this.popupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.gridColumnControle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnRazaoSocial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnNomeFantasia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnCnpjCpf = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnTelefone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnVencimento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPrevisao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnLiberado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnCidade = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnSaldo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnControlePessoa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnValidade = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnBomPagador = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnUltimoPagto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnUltimoVencto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnQtReceberAberto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDiasCarencia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnLimiteUsuarios = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnEmail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnTipoLicenca = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnLicencaAtiva = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnAtualizacaoAuto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnBackupAutomatico = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnControleFinanceiro = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnAlterarPrevisao = new DevExpress.XtraEditors.SimpleButton();
            this.btnFinanceiros = new DevExpress.XtraEditors.SimpleButton();
            this.btnGerarSenha = new DevExpress.XtraEditors.SimpleButton();
            this.btnSimularLicenca = new DevExpress.XtraEditors.SimpleButton();
            this.btnAtualizarApi = new DevExpress.XtraEditors.SimpleButton();
            this.btnContratos = new DevExpress.XtraEditors.SimpleButton();
            this.btnInfoSuporte = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlFiltro)).BeginInit();
            this.panelControlFiltro.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCarregarAuto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabCentral)).BeginInit();
            this.tabCentral.SuspendLayout();
            this.tabPes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barReport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popReport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            this.tabConfiguracoes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpConfiguracoes)).BeginInit();
            this.grpConfiguracoes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtDiasTolerancia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDiasAviso.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtGrupos2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtGrupos1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barmMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.Controls.Add(this.btnInfoSuporte);
            this.panelControlBarra.Controls.Add(this.btnContratos);
            this.panelControlBarra.Controls.Add(this.btnFinanceiros);
            this.panelControlBarra.Controls.Add(this.btnAlterarPrevisao);
            this.panelControlBarra.Controls.Add(this.btnGerarSenha);
            this.panelControlBarra.Controls.Add(this.btnSimularLicenca);
            this.panelControlBarra.Controls.Add(this.btnAtualizarApi);
            this.panelControlBarra.Location = new System.Drawing.Point(0, 496);
            this.panelControlBarra.Size = new System.Drawing.Size(919, 40);
            this.panelControlBarra.Controls.SetChildIndex(this.btnInsert, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnEdit, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnDelete, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnView, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnFiltro, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnClose, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnReport, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnAtualizarApi, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnSimularLicenca, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnGerarSenha, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnAlterarPrevisao, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnFinanceiros, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnContratos, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnInfoSuporte, 0);
            // 
            // btnDelete
            // 
            this.btnDelete.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete.ImageOptions.Image")));
            this.btnDelete.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnDelete.Visible = false;
            // 
            // btnEdit
            // 
            this.btnEdit.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit.ImageOptions.Image")));
            this.btnEdit.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnEdit.Visible = false;
            // 
            // btnInsert
            // 
            this.btnInsert.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnInsert.ImageOptions.Image")));
            this.btnInsert.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnInsert.Visible = false;
            // 
            // gridViewPes
            // 
            this.gridViewPes.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.gridViewPes.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.gridViewPes.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.gridViewPes.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.gridViewPes.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewPes.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.gridViewPes.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridViewPes.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnControle,
            this.gridColumnCodigo,
            this.gridColumnRazaoSocial,
            this.gridColumnNomeFantasia,
            this.gridColumnCnpjCpf,
            this.gridColumnTelefone,
            this.gridColumnVencimento,
            this.gridColumnPrevisao,
            this.gridColumnLiberado,
            this.gridColumnCidade,
            this.gridColumnSaldo,
            this.gridColumnControlePessoa,
            this.gridColumnValidade,
            this.gridColumnBomPagador,
            this.gridColumnUltimoPagto,
            this.gridColumnUltimoVencto,
            this.gridColumnQtReceberAberto,
            this.gridColumnDiasCarencia,
            this.gridColumnLimiteUsuarios,
            this.gridColumnEmail,
            this.gridColumnTipoLicenca,
            this.gridColumnLicencaAtiva,
            this.gridColumnAtualizacaoAuto,
            this.gridColumnBackupAutomatico,
            this.gridColumnControleFinanceiro});
            this.gridViewPes.OptionsBehavior.AllowIncrementalSearch = true;
            this.gridViewPes.OptionsBehavior.AutoExpandAllGroups = true;
            this.gridViewPes.OptionsBehavior.Editable = false;
            this.gridViewPes.OptionsPrint.ExpandAllDetails = true;
            this.gridViewPes.OptionsView.ColumnAutoWidth = false;
            this.gridViewPes.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridViewPes.OptionsView.ShowGroupedColumns = true;
            this.gridViewPes.OptionsView.ShowGroupPanel = false;
            this.gridViewPes.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridViewPes_RowCellStyle);
            // 
            // panelControlFiltro
            // 
            this.panelControlFiltro.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelControlFiltro.Appearance.Options.UseBackColor = true;
            this.panelControlFiltro.Controls.Add(this.btnProcessar);
            this.panelControlFiltro.Size = new System.Drawing.Size(919, 57);
            this.panelControlFiltro.Controls.SetChildIndex(this.btnFiltrar, 0);
            this.panelControlFiltro.Controls.SetChildIndex(this.txtCarregarAuto, 0);
            this.panelControlFiltro.Controls.SetChildIndex(this.btnRestaurarLayoutGrid, 0);
            this.panelControlFiltro.Controls.SetChildIndex(this.btnSalvarLayoutGrid, 0);
            this.panelControlFiltro.Controls.SetChildIndex(this.lblStatusFiltro, 0);
            this.panelControlFiltro.Controls.SetChildIndex(this.btnFavorito, 0);
            this.panelControlFiltro.Controls.SetChildIndex(this.btnProcessar, 0);
            // 
            // btnFiltrar
            // 
            this.btnFiltrar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnFiltrar.ImageOptions.Image")));
            // 
            // txtCarregarAuto.Properties
            // 
            this.txtCarregarAuto.Properties.Appearance.Options.UseFont = true;
            this.txtCarregarAuto.Size = new System.Drawing.Size(51, 22);
            // 
            // btnView
            // 
            this.btnView.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnView.ImageOptions.Image")));
            this.btnView.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnView.Visible = false;
            // 
            // lblStatusFiltro
            // 
            this.lblStatusFiltro.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblStatusFiltro.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblStatusFiltro.Appearance.Options.UseFont = true;
            this.lblStatusFiltro.Appearance.Options.UseForeColor = true;
            // 
            // gridControlPes
            // 
            this.gridControlPes.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.gridControlPes.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridControlPes.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.gridControlPes.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridControlPes.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.gridControlPes.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridControlPes.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.gridControlPes.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridControlPes.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.gridControlPes.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gridControlPes.LookAndFeel.UseWindowsXPTheme = true;
            this.gridControlPes.Size = new System.Drawing.Size(919, 439);
            // 
            // btnClose
            // 
            this.btnClose.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.ImageOptions.Image")));
            this.btnClose.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(884, 5);
            // 
            // tabCentral
            // 
            this.tabCentral.SelectedTabPage = this.tabPes;
            this.tabCentral.Size = new System.Drawing.Size(921, 561);
            this.tabCentral.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabConfiguracoes});
            this.tabCentral.Controls.SetChildIndex(this.tabConfiguracoes, 0);
            this.tabCentral.Controls.SetChildIndex(this.tabPes, 0);
            // 
            // tabPes
            // 
            this.tabPes.Size = new System.Drawing.Size(919, 536);
            this.tabPes.Text = "Licenças";
            // 
            // btnReport
            // 
            this.btnReport.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnReport.ImageOptions.Image")));
            this.btnReport.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            // 
            // btnFiltro
            // 
            this.btnFiltro.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnFiltro.ImageOptions.Image")));
            this.btnFiltro.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnFiltro.Visible = false;
            // 
            // btnSalvarLayoutGrid
            // 
            this.btnSalvarLayoutGrid.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnSalvarLayoutGrid.ImageOptions.Image")));
            this.btnSalvarLayoutGrid.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            // 
            // btnRestaurarLayoutGrid
            // 
            this.btnRestaurarLayoutGrid.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnRestaurarLayoutGrid.ImageOptions.Image")));
            this.btnRestaurarLayoutGrid.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            // 
            // btnFavorito
            // 
            this.btnFavorito.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnFavorito.ImageOptions.Image")));
            this.btnFavorito.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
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
            // tabConfiguracoes
            // 
            this.tabConfiguracoes.Controls.Add(this.grpConfiguracoes);
            this.tabConfiguracoes.Controls.Add(this.splitterControl1);
            this.tabConfiguracoes.Name = "tabConfiguracoes";
            this.tabConfiguracoes.Size = new System.Drawing.Size(788, 493);
            this.tabConfiguracoes.Text = "Configurações";
            // 
            // grpConfiguracoes
            // 
            this.grpConfiguracoes.Controls.Add(this.btnSalvarConfiguracoes);
            this.grpConfiguracoes.Controls.Add(this.edtDiasTolerancia);
            this.grpConfiguracoes.Controls.Add(this.edtDiasAviso);
            this.grpConfiguracoes.Controls.Add(this.labelControl4);
            this.grpConfiguracoes.Controls.Add(this.lblTrade);
            this.grpConfiguracoes.Controls.Add(this.edtGrupos2);
            this.grpConfiguracoes.Controls.Add(this.edtGrupos1);
            this.grpConfiguracoes.Controls.Add(this.lblGrupos2);
            this.grpConfiguracoes.Controls.Add(this.lblGrupos1);
            this.grpConfiguracoes.Controls.Add(this.labelControl2);
            this.grpConfiguracoes.Controls.Add(this.lblProduto);
            this.grpConfiguracoes.Location = new System.Drawing.Point(11, 11);
            this.grpConfiguracoes.Name = "grpConfiguracoes";
            this.grpConfiguracoes.Size = new System.Drawing.Size(607, 147);
            this.grpConfiguracoes.TabIndex = 1;
            this.grpConfiguracoes.Text = "Configurações";
            // 
            // btnSalvarConfiguracoes
            // 
            this.btnSalvarConfiguracoes.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.confirmar;
            this.btnSalvarConfiguracoes.Location = new System.Drawing.Point(453, 107);
            this.btnSalvarConfiguracoes.Margin = new System.Windows.Forms.Padding(0);
            this.btnSalvarConfiguracoes.Name = "btnSalvarConfiguracoes";
            this.btnSalvarConfiguracoes.Size = new System.Drawing.Size(141, 30);
            this.btnSalvarConfiguracoes.TabIndex = 10;
            this.btnSalvarConfiguracoes.Tag = "-1";
            this.btnSalvarConfiguracoes.Text = "Salvar Configurações";
            this.btnSalvarConfiguracoes.ToolTip = "Salvar as configurações da licença Trade";
            this.btnSalvarConfiguracoes.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnSalvarConfiguracoes.Click += new System.EventHandler(this.btnSalvarConfiguracoes_Click);
            // 
            // edtDiasTolerancia
            // 
            this.edtDiasTolerancia.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtDiasTolerancia.Location = new System.Drawing.Point(205, 107);
            this.edtDiasTolerancia.Name = "edtDiasTolerancia";
            this.edtDiasTolerancia.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.edtDiasTolerancia.Properties.Appearance.Options.UseForeColor = true;
            this.edtDiasTolerancia.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtDiasTolerancia.Properties.DisplayFormat.FormatString = "N00";
            this.edtDiasTolerancia.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtDiasTolerancia.Properties.EditFormat.FormatString = "N00";
            this.edtDiasTolerancia.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtDiasTolerancia.Properties.IsFloatValue = false;
            this.edtDiasTolerancia.Properties.Mask.EditMask = "N00";
            this.edtDiasTolerancia.Properties.MaxValue = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.edtDiasTolerancia.Size = new System.Drawing.Size(29, 20);
            this.edtDiasTolerancia.StyleController = this.styleController;
            this.edtDiasTolerancia.TabIndex = 9;
            this.edtDiasTolerancia.ToolTip = "Dias de tolerância";
            this.edtDiasTolerancia.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // edtDiasAviso
            // 
            this.edtDiasAviso.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtDiasAviso.Location = new System.Drawing.Point(76, 107);
            this.edtDiasAviso.Name = "edtDiasAviso";
            this.edtDiasAviso.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.edtDiasAviso.Properties.Appearance.Options.UseForeColor = true;
            this.edtDiasAviso.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtDiasAviso.Properties.DisplayFormat.FormatString = "N00";
            this.edtDiasAviso.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtDiasAviso.Properties.EditFormat.FormatString = "N00";
            this.edtDiasAviso.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtDiasAviso.Properties.IsFloatValue = false;
            this.edtDiasAviso.Properties.Mask.EditMask = "N00";
            this.edtDiasAviso.Properties.MaxValue = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.edtDiasAviso.Size = new System.Drawing.Size(29, 20);
            this.edtDiasAviso.StyleController = this.styleController;
            this.edtDiasAviso.TabIndex = 7;
            this.edtDiasAviso.ToolTip = "Dias de Aviso";
            this.edtDiasAviso.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(12, 111);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(56, 13);
            this.labelControl4.TabIndex = 6;
            this.labelControl4.Text = "Dias Aviso :";
            // 
            // lblTrade
            // 
            this.lblTrade.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblTrade.Appearance.Options.UseForeColor = true;
            this.lblTrade.Location = new System.Drawing.Point(76, 33);
            this.lblTrade.Name = "lblTrade";
            this.lblTrade.Size = new System.Drawing.Size(33, 13);
            this.lblTrade.TabIndex = 1;
            this.lblTrade.Text = "TRADE";
            // 
            // edtGrupos2
            // 
            this.edtGrupos2.EditValue = "";
            this.edtGrupos2.Location = new System.Drawing.Point(76, 81);
            this.edtGrupos2.Name = "edtGrupos2";
            this.edtGrupos2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtGrupos2.Properties.MaxLength = 500;
            this.edtGrupos2.Size = new System.Drawing.Size(518, 20);
            this.edtGrupos2.StyleController = this.styleController;
            this.edtGrupos2.TabIndex = 5;
            this.edtGrupos2.ToolTip = "Lista de Grupos 2";
            this.edtGrupos2.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtGrupos2_ButtonClick);
            // 
            // edtGrupos1
            // 
            this.edtGrupos1.EditValue = "";
            this.edtGrupos1.Location = new System.Drawing.Point(76, 55);
            this.edtGrupos1.Name = "edtGrupos1";
            this.edtGrupos1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtGrupos1.Properties.MaxLength = 500;
            this.edtGrupos1.Size = new System.Drawing.Size(518, 20);
            this.edtGrupos1.StyleController = this.styleController;
            this.edtGrupos1.TabIndex = 3;
            this.edtGrupos1.ToolTip = "Lista de Grupos 1";
            this.edtGrupos1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtGrupos1_ButtonClick);
            // 
            // lblGrupos2
            // 
            this.lblGrupos2.Location = new System.Drawing.Point(12, 85);
            this.lblGrupos2.Name = "lblGrupos2";
            this.lblGrupos2.Size = new System.Drawing.Size(53, 13);
            this.lblGrupos2.StyleController = this.styleController;
            this.lblGrupos2.TabIndex = 4;
            this.lblGrupos2.Text = "Grupos 2 : ";
            // 
            // lblGrupos1
            // 
            this.lblGrupos1.Location = new System.Drawing.Point(12, 59);
            this.lblGrupos1.Name = "lblGrupos1";
            this.lblGrupos1.Size = new System.Drawing.Size(53, 13);
            this.lblGrupos1.TabIndex = 2;
            this.lblGrupos1.Text = "Grupos 1 : ";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(120, 111);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(79, 13);
            this.labelControl2.TabIndex = 8;
            this.labelControl2.Text = "Dias Tolerância :";
            // 
            // lblProduto
            // 
            this.lblProduto.Location = new System.Drawing.Point(12, 33);
            this.lblProduto.Name = "lblProduto";
            this.lblProduto.Size = new System.Drawing.Size(45, 13);
            this.lblProduto.TabIndex = 0;
            this.lblProduto.Text = "Produto :";
            // 
            // splitterControl1
            // 
            this.splitterControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitterControl1.Location = new System.Drawing.Point(0, 0);
            this.splitterControl1.Name = "splitterControl1";
            this.splitterControl1.Size = new System.Drawing.Size(788, 10);
            this.splitterControl1.TabIndex = 0;
            this.splitterControl1.TabStop = false;
            // 
            // btnProcessar
            // 
            this.btnProcessar.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.gear;
            this.btnProcessar.Location = new System.Drawing.Point(697, 18);
            this.btnProcessar.Name = "btnProcessar";
            this.btnProcessar.Size = new System.Drawing.Size(115, 30);
            this.btnProcessar.TabIndex = 51;
            this.btnProcessar.Text = "F10 - Processar";
            this.btnProcessar.ToolTip = "Carregar alterações feitas no Trade, por exemplo manutenção no cadastro de client" +
    "es, financeiro, honorários.";
            this.btnProcessar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnProcessar.Click += new System.EventHandler(this.btnProcessar_Click);
            // 
            // barmMenu
            // 
            this.barmMenu.DockControls.Add(this.barDockControl5);
            this.barmMenu.DockControls.Add(this.barDockControl6);
            this.barmMenu.DockControls.Add(this.barDockControl7);
            this.barmMenu.DockControls.Add(this.barDockControl8);
            this.barmMenu.Form = this;
            this.barmMenu.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.bbiConsultarFinanceiro});
            this.barmMenu.MaxItemId = 29;
            // 
            // barDockControl5
            // 
            this.barDockControl5.CausesValidation = false;
            this.barDockControl5.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl5.Location = new System.Drawing.Point(0, 0);
            this.barDockControl5.Manager = this.barmMenu;
            this.barDockControl5.Size = new System.Drawing.Size(921, 0);
            // 
            // barDockControl6
            // 
            this.barDockControl6.CausesValidation = false;
            this.barDockControl6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl6.Location = new System.Drawing.Point(0, 561);
            this.barDockControl6.Manager = this.barmMenu;
            this.barDockControl6.Size = new System.Drawing.Size(921, 0);
            // 
            // barDockControl7
            // 
            this.barDockControl7.CausesValidation = false;
            this.barDockControl7.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl7.Location = new System.Drawing.Point(0, 0);
            this.barDockControl7.Manager = this.barmMenu;
            this.barDockControl7.Size = new System.Drawing.Size(0, 561);
            // 
            // barDockControl8
            // 
            this.barDockControl8.CausesValidation = false;
            this.barDockControl8.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl8.Location = new System.Drawing.Point(921, 0);
            this.barDockControl8.Manager = this.barmMenu;
            this.barDockControl8.Size = new System.Drawing.Size(0, 561);
            // 
            // bbiConsultarFinanceiro
            // 
            this.bbiConsultarFinanceiro.Caption = "Consultar Financeiro";
            this.bbiConsultarFinanceiro.Id = 24;
            this.bbiConsultarFinanceiro.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.visualizar;
            this.bbiConsultarFinanceiro.Name = "bbiConsultarFinanceiro";
            // 
            // popupMenu
            // 
            this.popupMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiConsultarFinanceiro)});
            this.popupMenu.Manager = this.barmMenu;
            this.popupMenu.Name = "popupMenu";
            // 
            // gridColumnControle
            // 
            this.gridColumnControle.Caption = "Controle";
            this.gridColumnControle.FieldName = "handle";
            this.gridColumnControle.Name = "gridColumnControle";
            this.gridColumnControle.OptionsColumn.AllowShowHide = false;
            this.gridColumnControle.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumnControle.Visible = true;
            this.gridColumnControle.VisibleIndex = 0;
            // 
            // gridColumnCodigo
            // 
            this.gridColumnCodigo.Caption = "Código";
            this.gridColumnCodigo.FieldName = "codigo";
            this.gridColumnCodigo.Name = "gridColumnCodigo";
            this.gridColumnCodigo.Visible = true;
            this.gridColumnCodigo.VisibleIndex = 1;
            // 
            // gridColumnRazaoSocial
            // 
            this.gridColumnRazaoSocial.Caption = "Razão Social";
            this.gridColumnRazaoSocial.FieldName = "razao";
            this.gridColumnRazaoSocial.Name = "gridColumnRazaoSocial";
            this.gridColumnRazaoSocial.Visible = true;
            this.gridColumnRazaoSocial.VisibleIndex = 2;
            // 
            // gridColumnNomeFantasia
            // 
            this.gridColumnNomeFantasia.Caption = "Nome Fantasia";
            this.gridColumnNomeFantasia.FieldName = "fantasia";
            this.gridColumnNomeFantasia.Name = "gridColumnNomeFantasia";
            this.gridColumnNomeFantasia.Visible = true;
            this.gridColumnNomeFantasia.VisibleIndex = 3;
            // 
            // gridColumnCnpjCpf
            // 
            this.gridColumnCnpjCpf.Caption = "CNPJ / CPF";
            this.gridColumnCnpjCpf.FieldName = "cnpj_cpf";
            this.gridColumnCnpjCpf.Name = "gridColumnCnpjCpf";
            this.gridColumnCnpjCpf.Visible = true;
            this.gridColumnCnpjCpf.VisibleIndex = 4;
            // 
            // gridColumnTelefone
            // 
            this.gridColumnTelefone.Caption = "Telefone";
            this.gridColumnTelefone.FieldName = "telefone";
            this.gridColumnTelefone.Name = "gridColumnTelefone";
            this.gridColumnTelefone.Visible = true;
            this.gridColumnTelefone.VisibleIndex = 5;
            // 
            // gridColumnVencimento
            // 
            this.gridColumnVencimento.Caption = "Vencimento";
            this.gridColumnVencimento.FieldName = "data_vencimento";
            this.gridColumnVencimento.Name = "gridColumnVencimento";
            this.gridColumnVencimento.Visible = true;
            this.gridColumnVencimento.VisibleIndex = 6;
            // 
            // gridColumnPrevisao
            // 
            this.gridColumnPrevisao.Caption = "Previsão";
            this.gridColumnPrevisao.FieldName = "data_vencimento_previsto";
            this.gridColumnPrevisao.Name = "gridColumnPrevisao";
            this.gridColumnPrevisao.Visible = true;
            this.gridColumnPrevisao.VisibleIndex = 7;
            // 
            // gridColumnLiberado
            // 
            this.gridColumnLiberado.Caption = "Liberado";
            this.gridColumnLiberado.FieldName = "situacao";
            this.gridColumnLiberado.Name = "gridColumnLiberado";
            this.gridColumnLiberado.Visible = true;
            this.gridColumnLiberado.VisibleIndex = 8;
            // 
            // gridColumnCidade
            // 
            this.gridColumnCidade.Caption = "Cidade";
            this.gridColumnCidade.FieldName = "cidade_uf";
            this.gridColumnCidade.Name = "gridColumnCidade";
            this.gridColumnCidade.Visible = true;
            this.gridColumnCidade.VisibleIndex = 9;
            // 
            // gridColumnSaldo
            // 
            this.gridColumnSaldo.Caption = "Saldo";
            this.gridColumnSaldo.DisplayFormat.FormatString = "N02";
            this.gridColumnSaldo.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnSaldo.FieldName = "saldo_documento";
            this.gridColumnSaldo.Name = "gridColumnSaldo";
            this.gridColumnSaldo.Visible = true;
            this.gridColumnSaldo.VisibleIndex = 10;
            // 
            // gridColumnControlePessoa
            // 
            this.gridColumnControlePessoa.Caption = "Controle Pessoa";
            this.gridColumnControlePessoa.FieldName = "pes_handle";
            this.gridColumnControlePessoa.Name = "gridColumnControlePessoa";
            this.gridColumnControlePessoa.OptionsColumn.AllowShowHide = false;
            this.gridColumnControlePessoa.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumnControlePessoa.Visible = true;
            this.gridColumnControlePessoa.VisibleIndex = 11;
            // 
            // gridColumnValidade
            // 
            this.gridColumnValidade.Caption = "Validade";
            this.gridColumnValidade.FieldName = "data_validade";
            this.gridColumnValidade.Name = "gridColumnValidade";
            this.gridColumnValidade.Visible = true;
            this.gridColumnValidade.VisibleIndex = 12;
            // 
            // gridColumnBomPagador
            // 
            this.gridColumnBomPagador.Caption = "Bom Pagador";
            this.gridColumnBomPagador.FieldName = "bom_pagador";
            this.gridColumnBomPagador.Name = "gridColumnBomPagador";
            this.gridColumnBomPagador.Visible = true;
            this.gridColumnBomPagador.VisibleIndex = 13;
            // 
            // gridColumnUltimoPagto
            // 
            this.gridColumnUltimoPagto.Caption = "Ultimo Pagto";
            this.gridColumnUltimoPagto.FieldName = "dt_mov_bp";
            this.gridColumnUltimoPagto.Name = "gridColumnUltimoPagto";
            this.gridColumnUltimoPagto.Visible = true;
            this.gridColumnUltimoPagto.VisibleIndex = 14;
            // 
            // gridColumnUltimoVencto
            // 
            this.gridColumnUltimoVencto.Caption = "Ultimo Vencto";
            this.gridColumnUltimoVencto.FieldName = "dt_recpag_bp";
            this.gridColumnUltimoVencto.Name = "gridColumnUltimoVencto";
            this.gridColumnUltimoVencto.Visible = true;
            this.gridColumnUltimoVencto.VisibleIndex = 15;
            // 
            // gridColumnQtReceberAberto
            // 
            this.gridColumnQtReceberAberto.Caption = "Qt Receber Aberto";
            this.gridColumnQtReceberAberto.FieldName = "qtd_receber_aberto";
            this.gridColumnQtReceberAberto.Name = "gridColumnQtReceberAberto";
            this.gridColumnQtReceberAberto.Visible = true;
            this.gridColumnQtReceberAberto.VisibleIndex = 16;
            // 
            // gridColumnDiasCarencia
            // 
            this.gridColumnDiasCarencia.Caption = "Dias Carência";
            this.gridColumnDiasCarencia.FieldName = "dias_carencia";
            this.gridColumnDiasCarencia.Name = "gridColumnDiasCarencia";
            this.gridColumnDiasCarencia.Visible = true;
            this.gridColumnDiasCarencia.VisibleIndex = 17;
            // 
            // gridColumnLimiteUsuarios
            // 
            this.gridColumnLimiteUsuarios.Caption = "Limite Usuários";
            this.gridColumnLimiteUsuarios.FieldName = "limite_usuarios";
            this.gridColumnLimiteUsuarios.Name = "gridColumnLimiteUsuarios";
            this.gridColumnLimiteUsuarios.Visible = true;
            this.gridColumnLimiteUsuarios.VisibleIndex = 18;
            // 
            // gridColumnEmail
            // 
            this.gridColumnEmail.Caption = "E-mail";
            this.gridColumnEmail.FieldName = "email";
            this.gridColumnEmail.Name = "gridColumnEmail";
            this.gridColumnEmail.Visible = true;
            this.gridColumnEmail.VisibleIndex = 19;
            // 
            // gridColumnTipoLicenca
            // 
            this.gridColumnTipoLicenca.Caption = "Tipo Licença";
            this.gridColumnTipoLicenca.FieldName = "tipo_licenca";
            this.gridColumnTipoLicenca.Name = "gridColumnTipoLicenca";
            this.gridColumnTipoLicenca.Visible = true;
            this.gridColumnTipoLicenca.VisibleIndex = 20;
            // 
            // gridColumnLicencaAtiva
            // 
            this.gridColumnLicencaAtiva.Caption = "Licença Ativa";
            this.gridColumnLicencaAtiva.FieldName = "licenca_ativa";
            this.gridColumnLicencaAtiva.Name = "gridColumnLicencaAtiva";
            this.gridColumnLicencaAtiva.Visible = true;
            this.gridColumnLicencaAtiva.VisibleIndex = 21;
            // 
            // gridColumnAtualizacaoAuto
            // 
            this.gridColumnAtualizacaoAuto.Caption = "Atualização Auto";
            this.gridColumnAtualizacaoAuto.FieldName = "atualizacao_auto";
            this.gridColumnAtualizacaoAuto.Name = "gridColumnAtualizacaoAuto";
            this.gridColumnAtualizacaoAuto.Visible = true;
            this.gridColumnAtualizacaoAuto.VisibleIndex = 22;
            // 
            // gridColumnBackupAutomatico
            // 
            this.gridColumnBackupAutomatico.Caption = "Backup Automático";
            this.gridColumnBackupAutomatico.FieldName = "backup_automatico";
            this.gridColumnBackupAutomatico.Name = "gridColumnBackupAutomatico";
            this.gridColumnBackupAutomatico.Visible = true;
            this.gridColumnBackupAutomatico.VisibleIndex = 23;
            // 
            // gridColumnControleFinanceiro
            // 
            this.gridColumnControleFinanceiro.Caption = "Controle Financeiro";
            this.gridColumnControleFinanceiro.FieldName = "r_p_handle";
            this.gridColumnControleFinanceiro.Name = "gridColumnControleFinanceiro";
            this.gridColumnControleFinanceiro.OptionsColumn.AllowShowHide = false;
            this.gridColumnControleFinanceiro.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumnControleFinanceiro.Visible = true;
            this.gridColumnControleFinanceiro.VisibleIndex = 24;
            // 
            // btnAlterarPrevisao
            // 
            this.btnAlterarPrevisao.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnAlterarPrevisao.Location = new System.Drawing.Point(487, 5);
            this.btnAlterarPrevisao.Name = "btnAlterarPrevisao";
            this.btnAlterarPrevisao.Size = new System.Drawing.Size(90, 30);
            this.btnAlterarPrevisao.TabIndex = 53;
            this.btnAlterarPrevisao.Text = "Alterar Previsão";
            this.btnAlterarPrevisao.ToolTip = "Alterar previsão do financeiro (registro posicionado)";
            this.btnAlterarPrevisao.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnAlterarPrevisao.Click += new System.EventHandler(this.btnAlterarPrevisao_Click);
            // 
            // btnFinanceiros
            // 
            this.btnFinanceiros.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnFinanceiros.Location = new System.Drawing.Point(397, 5);
            this.btnFinanceiros.Margin = new System.Windows.Forms.Padding(0);
            this.btnFinanceiros.Name = "btnFinanceiros";
            this.btnFinanceiros.Size = new System.Drawing.Size(90, 30);
            this.btnFinanceiros.TabIndex = 52;
            this.btnFinanceiros.Tag = "-1";
            this.btnFinanceiros.Text = "Financeiros";
            this.btnFinanceiros.ToolTip = "Financeiros da pessoa (registro posicionado)";
            this.btnFinanceiros.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnFinanceiros.Click += new System.EventHandler(this.btnFinanceiros_Click);
            // 
            // btnGerarSenha
            // 
            this.btnGerarSenha.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnGerarSenha.Location = new System.Drawing.Point(577, 5);
            this.btnGerarSenha.Name = "btnGerarSenha";
            this.btnGerarSenha.Size = new System.Drawing.Size(90, 30);
            this.btnGerarSenha.TabIndex = 54;
            this.btnGerarSenha.Text = "Gerar Senha";
            this.btnGerarSenha.ToolTip = "Gerar senha de liberação do cnpj (registro posicionado)";
            this.btnGerarSenha.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnGerarSenha.Click += new System.EventHandler(this.btnGerarSenha_Click);
            // 
            // btnSimularLicenca
            // 
            this.btnSimularLicenca.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnSimularLicenca.Location = new System.Drawing.Point(667, 5);
            this.btnSimularLicenca.Margin = new System.Windows.Forms.Padding(0);
            this.btnSimularLicenca.Name = "btnSimularLicenca";
            this.btnSimularLicenca.Size = new System.Drawing.Size(90, 30);
            this.btnSimularLicenca.TabIndex = 55;
            this.btnSimularLicenca.Tag = "-1";
            this.btnSimularLicenca.Text = "Simular Licença";
            this.btnSimularLicenca.ToolTip = "Simular validação de licença do cnpj (registro posicionado)";
            this.btnSimularLicenca.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnSimularLicenca.Click += new System.EventHandler(this.btnSimularLicenca_Click);
            // 
            // btnAtualizarApi
            // 
            this.btnAtualizarApi.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnAtualizarApi.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.confirmar;
            this.btnAtualizarApi.Location = new System.Drawing.Point(757, 5);
            this.btnAtualizarApi.Name = "btnAtualizarApi";
            this.btnAtualizarApi.Size = new System.Drawing.Size(127, 30);
            this.btnAtualizarApi.TabIndex = 56;
            this.btnAtualizarApi.Text = "F11 - Subir Licença";
            this.btnAtualizarApi.ToolTip = "Atualiza a API com as informações das licenças do Trade";
            this.btnAtualizarApi.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnAtualizarApi.Click += new System.EventHandler(this.btnAtualizarApi_Click);
            // 
            // btnContratos
            // 
            this.btnContratos.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnContratos.Location = new System.Drawing.Point(307, 5);
            this.btnContratos.Margin = new System.Windows.Forms.Padding(0);
            this.btnContratos.Name = "btnContratos";
            this.btnContratos.Size = new System.Drawing.Size(90, 30);
            this.btnContratos.TabIndex = 57;
            this.btnContratos.Tag = "-1";
            this.btnContratos.Text = "Contratos";
            this.btnContratos.ToolTip = "Contratos da pessoa (registro posicionado)";
            this.btnContratos.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnContratos.Click += new System.EventHandler(this.btnContratos_Click);
            // 
            // btnInfoSuporte
            // 
            this.btnInfoSuporte.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnInfoSuporte.Location = new System.Drawing.Point(217, 5);
            this.btnInfoSuporte.Margin = new System.Windows.Forms.Padding(0);
            this.btnInfoSuporte.Name = "btnInfoSuporte";
            this.btnInfoSuporte.Size = new System.Drawing.Size(90, 30);
            this.btnInfoSuporte.TabIndex = 58;
            this.btnInfoSuporte.Tag = "-1";
            this.btnInfoSuporte.Text = "Info Suporte";
            this.btnInfoSuporte.ToolTip = "Info Suporte (registro posicionado)";
            this.btnInfoSuporte.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnInfoSuporte.Click += new System.EventHandler(this.btnInfoSuporte_Click);
            // 
            // FormPesLicenca
            // 
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(921, 561);
            this.Controls.Add(this.barDockControl7);
            this.Controls.Add(this.barDockControl8);
            this.Controls.Add(this.barDockControl6);
            this.Controls.Add(this.barDockControl5);
            this.Name = "FormPesLicenca";
            this.nameForm = "FormPesAbas";
            this.ShowIcon = false;
            this.Text = "Gerenciador de Licenças";
            this.Shown += new System.EventHandler(this.FormPesLicenca_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormPesLicenca_KeyDown);
            this.Controls.SetChildIndex(this.barDockControl5, 0);
            this.Controls.SetChildIndex(this.barDockControl6, 0);
            this.Controls.SetChildIndex(this.barDockControl8, 0);
            this.Controls.SetChildIndex(this.barDockControl7, 0);
            this.Controls.SetChildIndex(this.tabCentral, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlFiltro)).EndInit();
            this.panelControlFiltro.ResumeLayout(false);
            this.panelControlFiltro.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCarregarAuto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabCentral)).EndInit();
            this.tabCentral.ResumeLayout(false);
            this.tabPes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barReport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popReport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            this.tabConfiguracoes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpConfiguracoes)).EndInit();
            this.grpConfiguracoes.ResumeLayout(false);
            this.grpConfiguracoes.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtDiasTolerancia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDiasAviso.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtGrupos2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtGrupos1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barmMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
