/*
 * Shows the licensed client's boletos, fetched from a web API, and lets the user print one. When
 * the license has expired and no payment promise is on record, it also lets the user register that
 * promise. On load, the form reads the API URL from the parameter table, decides whether the
 * promise button is shown, and then runs the same handler as the load button. That handler fills
 * listaCedente and bsBoleto, which the print handler needs, so printing only works after a
 * successful load. An overdue boleto goes through a due-date dialog, and its new values are posted
 * back to the API before the boleto is generated.
 */
using Zalneren.Entity;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using Zalneren.BLL;
using Zalneren.Component.Infra.Extensions;
using Zalneren.Entity.DTO.ImpBoleto;
using Zalneren.Entity.DTO.CalbeVo;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Util;
using Zalneren.Util;
using Zalneren.Util.Api;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Zalneren.Forms.Forms.Util
{
    /// <summary>
    /// Fields set in one handler are read by another, so the handlers share state through this form
    /// instance.
    /// </summary>
    public class FormUtilImpBoletoEmpresa : FormBase
    {
        /// <summary>
        /// Set by the load handler and read by the print handler to find the cedente of a boleto.
        /// It stays null until a load runs with a non-empty API URL.
        /// </summary>
        IList<CedenteDTO> listaCedente;
        /// <summary>
        /// Read once on Load from parameter section "WEB", key "API_BOLETO". When it is empty,
        /// loading shows a message and fetches nothing.
        /// </summary>
        string urlApiBoleto;

        private System.Windows.Forms.BindingSource bsCedente;
        protected DevExpress.XtraEditors.PanelControl panelControlBarra;
        public DevExpress.XtraEditors.SimpleButton btnFechar;
        public DevExpress.XtraEditors.SimpleButton btnCarregar;
        private DevExpress.XtraEditors.GroupControl gcBoletos;
        public DevExpress.XtraGrid.GridControl gridControlBoletos;
        private System.Windows.Forms.BindingSource bsBoleto;
        public DevExpress.XtraGrid.Views.Grid.GridView gridViewBoletos;
        public DevExpress.XtraEditors.SimpleButton btnImprimirBoleto;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        public DevExpress.XtraEditors.SimpleButton btnPromessaPgto;
        /// <summary>
        /// Owns both binding sources, and Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public FormUtilImpBoletoEmpresa()
            :base()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The load button's handler runs last, after the URL and the button state are settled,
        /// because it depends on urlApiBoleto.
        /// </summary>
        private void FormUtilImpBoletoEmpresa_Load(object sender, EventArgs e)
        {
            this.gridViewBoletos.Focus();
            urlApiBoleto = new ParametrosBLL().getValorParametro("WEB", "API_BOLETO");

            //Verifica se a licenca esta expirada, com isso exibe o botao de promessa de pagamento
            //e se a promessa de pagamento ainda nao foi registrada
            if (string.IsNullOrEmpty(GlobalConfig.ConfigLicenca.PromessaPagto) && LicencaBLL.LicencaEstaExpirada(GlobalConfig.ConfigLicenca))
            {
                // The promise button is shown only when both hold: no promise is recorded yet, and
                // the license is expired. Otherwise it is hidden, disabled and out of the tab
                // order.
                btnPromessaPgto.Visible = true;
                btnPromessaPgto.Enabled = true;
                btnPromessaPgto.TabStop = true;
            }
            else
            {
                btnPromessaPgto.Visible = false;
                btnPromessaPgto.Enabled = false;
                btnPromessaPgto.TabStop = false;
            }

            //carrega grid de cedente
            this.btnCarregarWebService_Click(sender, e);
        }

        /// <summary>
        /// Both binding sources are cleared first, so an empty or missing result leaves an empty
        /// grid instead of rows from an earlier load.
        /// </summary>
        private void btnCarregarWebService_Click(object sender, EventArgs e)
        {
            this.bsCedente.DataSource = null;
            this.bsBoleto.DataSource = null;
            if (!string.IsNullOrEmpty(urlApiBoleto))
            {
                //Busca todos os cedentes atraves da API
                listaCedente = ImpBoleto.BuscaCedente(urlApiBoleto);
                // An empty cedente list only warns. The boleto fetch still runs.
                if (!listaCedente.Any())
                    ControlMessage.ShowMessage("Não foi encontrado cedente para impressão de boletos.");

                //Busca os boletos do cnpj do cliente, atraves da API
                string CNPJEmpresaCliente = GlobalConfig.ConfigLicenca.CnpjCpfCliente.RemoverFormatacao();
                List<BoletoDTO> listaBoleto = ImpBoleto.BuscaBoleto(CNPJEmpresaCliente, urlApiBoleto);
                // The grid's data source is bsBoleto, so rows appear only when the list is
                // non-empty.
                if (!listaBoleto.Any())
                    ControlMessage.ShowMessage("Não foi encontrado boleto disponível para impressão.");
                else
                    bsBoleto.DataSource = listaBoleto;
            }
            else
                ControlMessage.ShowMessage("Não foi possível encontrar a url da API de Boletos na tabela de parâmetros.\nPor favor configure o parâmetro para executar o processo.");

            this.gridViewBoletos.Focus();
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnImprimirBoleto_Click(object sender, EventArgs e)
        {
            // Current is the row selected in the grid. It is null when nothing was loaded or no
            // row is selected.
            BoletoDTO boletoGrid = bsBoleto.Current as BoletoDTO;
            if (boletoGrid != null)
            {
                //Busca o cedente do boleto de acordo com o codigo do banco
                CedenteDTO cedente = listaCedente.FirstOrDefault(w => w.BancoCodigo.Contains(boletoGrid.DocBanco.ToString()));

                // A boleto counts as overdue against the database server's clock, not the local
                // machine's.
                if (boletoGrid.DocVencimento < FuncoesBLL.getDataHoraAtualBanco())
                {
                    // The dialog gets the original due date and value plus the cedente's late fine
                    // and daily interest percentages, and returns a new due date and value.
                    FormUtilImpBoletoEmpresaVencimento frmVencimento = new FormUtilImpBoletoEmpresaVencimento(boletoGrid.DocVencimento, Convert.ToDecimal(boletoGrid.DocValor), Convert.ToDecimal(cedente.PercMultaAtraso), Convert.ToDecimal(cedente.PercJurosDiaAtraso));
                    frmVencimento.ShowDialog();

                    // If the user does not confirm, the method returns before printing and the
                    // boleto is left unchanged.
                    if (!frmVencimento.btConfirmar)
                    {
                        this.gridViewBoletos.Focus();
                        return;
                    }

                    // The bound object is changed in place, so GerarBoleto and the grid row both
                    // use the new date and value.
                    boletoGrid.DocVencimento = frmVencimento.NovoVencimento;
                    boletoGrid.DocValor = frmVencimento.NovoValorBoleto;

                    // Copies the boleto's fields, including the updated due date and value, into
                    // the payload posted to "api/ticket/edit".
                    var preObj = new
                    {
                        DocBanco                = boletoGrid.DocBanco,
                        DocData                 = boletoGrid.DocData,
                        DocDataEmissao          = boletoGrid.DocDataEmissao,
                        DocDocumento            = boletoGrid.DocDocumento,
                        DocNossoNumero          = boletoGrid.DocNossoNumero,
                        DocObservacao           = boletoGrid.DocObservacao,
                        DocParcela              = boletoGrid.DocParcela,
                        DocParcelaStr           = boletoGrid.DocParcelaStr,
                        DocTotalParcela         = boletoGrid.DocTotalParcela,
                        DocValor                = boletoGrid.DocValor,
                        DocVencimento           = boletoGrid.DocVencimento,
                        SacadoBairro            = boletoGrid.SacadoBairro,
                        SacadoCep               = boletoGrid.SacadoCep,
                        SacadoCnpj              = boletoGrid.SacadoCnpj,
                        SacadoCidade            = boletoGrid.SacadoCidade,
                        SacadoComplemento       = boletoGrid.SacadoComplemento,
                        SacadoEstado            = boletoGrid.SacadoEstado,
                        SacadoEmail             = boletoGrid.SacadoEmail,
                        SacadoEndereco          = boletoGrid.SacadoEndereco,
                        SacadoNome              = boletoGrid.SacadoNome,
                        SacadoNumero            = boletoGrid.SacadoNumero,
                        ObsRecPag               = boletoGrid.ObsRecPag,
                        CompHistRecPag          = boletoGrid.CompHistRecPag
                    };

                    CalbeVoWebApi apiTicket = new CalbeVoWebApi(urlApiBoleto);
                    RetornoApiCalbeVo retornoAPI = apiTicket.Enviar("api/ticket/edit", preObj);
                    // If the API rejects the edit, an exception is thrown and no boleto is
                    // generated.
                    if (!retornoAPI.IsValid)
                        throw new Exception(retornoAPI.Message);
                }

                // Both overdue and on-time boletos reach this point, and generation is attributed
                // to the logged-in user.
                BoletoBLL boletoBLL = new BoletoBLL(GlobalUsuario.Usuario.Login);
                boletoBLL.GerarBoleto(cedente, boletoGrid);
            }
            else
            {
                ControlMessage.ShowMessage("Antes de imprimir você deverá selecionar um boleto.\nVerifique se os boletos foram carregados.");
                // Focus goes to the load button, since an empty grid usually means nothing was
                // loaded.
                this.btnCarregar.Focus();
            }
        }

        private void btnPromessaPgto_Click(object sender, EventArgs e)
        {
            // The confirmation defaults to No, so pressing Enter does not register a promise.
            if (ControlMessage.ShowMessageConfirmationDefaultNo("Deseja confirmar promessa de pagamento ?"))
            {
                // The promise is recorded before any notification. A notification failure
                // therefore never prevents the record.
                LicencaBLL.gravarPromessaPagto(GlobalConfig.ConfigLicenca, GlobalUsuario.Usuario.Login);
                string msg = "Promessa de Pagamento " +
                "\nConfirmo que efetuei / efetuarei o pagamento de todos os boletos em atraso;" +
                "\n-Estou ciente de que com esta confirmação o sistema será liberado por 5 dias corridos, contados a partir de hoje;" +
                "\n-Estou ciente de que não será possível fazer outra promessa de pagamento sem que esta primeira seja cumprida;" +
                "\n-Estou ciente de que a liberação do sistema após decorridos os 5 dias de liberação pela promessa de pagamento, somente será feita com a confirmação de baixa dos documentos pagos, confirmação esta disponibilizada pelos bancos;";
                // Email, screenshot and Discord steps share one try. Any exception ends them
                // silently, and the finally block still runs.
                try
                {
                    string msgemail = "O cliente confirmou promessa de pagamento, segue informações:\n";
                    msgemail += "\nCnpj Licença: " + GlobalConfig.ConfigLicenca.CnpjCpfCliente;
                    msgemail += "\nData Promessa: " + FuncoesBLL.getDataHoraAtualBanco().ToString("dd/MM/yyy hh:mm");
                    msgemail += "\nUsuario: " + GlobalUsuario.Usuario.Login;
                    // Filial details are added only when FilHandle is set. The email sender name
                    // and subject use the same check and fall back to an empty string.
                    if (GlobalConfig.Config.FilHandle != null)
                        msgemail += "\nFilial: " + GlobalConfig.Config.FilHandle.CgcCpf + " | " + GlobalConfig.Config.FilHandle.Nome;
                    msgemail += "\n\n" + msg;

                    EnviaEmail.EnviarEmail("smtp.gmail.com", "backup@mail.example", "SMTP_PASSWORD", 587, 10000, true, "Trade Promessa de Pagamento", GlobalConfig.Config.FilHandle != null ? GlobalConfig.Config.FilHandle.Email : "", "financeiro@mail.example", "Trade Promessa de Pagamento " + (GlobalConfig.Config.FilHandle != null ? GlobalConfig.Config.FilHandle.Nome : ""), msgemail);

                    // The screenshot is saved to a file whose path is passed to the Discord log
                    // and deleted afterwards.
                    string printPath = ControlMessage.PrintScreen();

                    string strLinkDiscord = new ParametrosBLL().getValorParametro("GERAL", "URL_DISCORD");
                    // Discord logging runs only when parameter section "GERAL", key "URL_DISCORD"
                    // is non-empty.
                    if (!string.IsNullOrEmpty(strLinkDiscord))
                    {
                        Dictionary<string, string> lBody = new Dictionary<string, string> { { "Promessa de Pagamento Realizada!", GlobalUsuario.Usuario.Login } };
                        DiscordLogger discordLogger = new DiscordLogger(strLinkDiscord);
                        // Dots, slashes and dashes are removed from both documents; for example,
                        // "12.345.678/0001-90" becomes "12345678000190".
                        discordLogger.Log("Aviso", GlobalUsuario.FilialPadraoUsuario.Nome, GlobalUsuario.FilialPadraoUsuario.Razao, GlobalUsuario.FilialPadraoUsuario.CgcCpf.Replace(".", "").Replace("/", "").Replace("-", ""), GlobalConfig.ConfigLicenca.CnpjCpfCliente.Replace(".", "").Replace("/", "").Replace("-", ""), 10181046, lBody, printPath, GlobalUsuario.Usuario.Login);
                    }
                    // The file is deleted whether or not a Discord URL was configured.
                    System.IO.File.Delete(printPath);
                }
                catch { } 
                finally
                {
                    // The user always sees the promise terms. The button is then disabled, though
                    // still visible, so it cannot be pressed again in this form instance.
                    ControlMessage.ShowMessage(msg);
                    this.btnPromessaPgto.Enabled = false;
                    this.btnPromessaPgto.TabStop = false;
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid is bound to bsBoleto, is read-only, has no add, edit or remove navigator
        /// buttons, and is sorted by due date ascending. The Load event and every button click are
        /// wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            this.bsCedente = new System.Windows.Forms.BindingSource(this.components);
            this.panelControlBarra = new DevExpress.XtraEditors.PanelControl();
            this.btnPromessaPgto = new DevExpress.XtraEditors.SimpleButton();
            this.btnImprimirBoleto = new DevExpress.XtraEditors.SimpleButton();
            this.btnCarregar = new DevExpress.XtraEditors.SimpleButton();
            this.btnFechar = new DevExpress.XtraEditors.SimpleButton();
            this.gcBoletos = new DevExpress.XtraEditors.GroupControl();
            this.gridControlBoletos = new DevExpress.XtraGrid.GridControl();
            this.bsBoleto = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewBoletos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCedente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcBoletos)).BeginInit();
            this.gcBoletos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlBoletos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsBoleto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewBoletos)).BeginInit();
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
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlBarra.Controls.Add(this.btnPromessaPgto);
            this.panelControlBarra.Controls.Add(this.btnImprimirBoleto);
            this.panelControlBarra.Controls.Add(this.btnCarregar);
            this.panelControlBarra.Controls.Add(this.btnFechar);
            this.panelControlBarra.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControlBarra.Location = new System.Drawing.Point(0, 340);
            this.panelControlBarra.Name = "panelControlBarra";
            this.panelControlBarra.Padding = new System.Windows.Forms.Padding(5);
            this.panelControlBarra.Size = new System.Drawing.Size(790, 36);
            this.panelControlBarra.TabIndex = 10002;
            this.panelControlBarra.TabStop = true;
            // 
            // btnPromessaPgto
            // 
            this.btnPromessaPgto.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnPromessaPgto.Image = global::Zalneren.Forms.Properties.Resources.finOS;
            this.btnPromessaPgto.Location = new System.Drawing.Point(165, 5);
            this.btnPromessaPgto.Name = "btnPromessaPgto";
            this.btnPromessaPgto.Size = new System.Drawing.Size(127, 26);
            this.btnPromessaPgto.TabIndex = 11;
            this.btnPromessaPgto.Text = "&Promessa de Pagto";
            this.btnPromessaPgto.ToolTip = "Promessa de Pagamento";
            this.btnPromessaPgto.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnPromessaPgto.Click += new System.EventHandler(this.btnPromessaPgto_Click);
            // 
            // btnImprimirBoleto
            // 
            this.btnImprimirBoleto.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnImprimirBoleto.Image = global::Zalneren.Forms.Properties.Resources.printer;
            this.btnImprimirBoleto.Location = new System.Drawing.Point(85, 5);
            this.btnImprimirBoleto.Name = "btnImprimirBoleto";
            this.btnImprimirBoleto.Size = new System.Drawing.Size(80, 26);
            this.btnImprimirBoleto.TabIndex = 10;
            this.btnImprimirBoleto.Text = "&Imprimir";
            this.btnImprimirBoleto.ToolTip = "Carregar os registros";
            this.btnImprimirBoleto.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnImprimirBoleto.Click += new System.EventHandler(this.btnImprimirBoleto_Click);
            // 
            // btnCarregar
            // 
            this.btnCarregar.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnCarregar.Image = global::Zalneren.Forms.Properties.Resources.refresh;
            this.btnCarregar.Location = new System.Drawing.Point(5, 5);
            this.btnCarregar.Name = "btnCarregar";
            this.btnCarregar.Size = new System.Drawing.Size(80, 26);
            this.btnCarregar.TabIndex = 8;
            this.btnCarregar.Text = "Ca&rregar";
            this.btnCarregar.ToolTip = "Carregar os registros";
            this.btnCarregar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnCarregar.Click += new System.EventHandler(this.btnCarregarWebService_Click);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnFechar.Image = global::Zalneren.Forms.Properties.Resources.close;
            this.btnFechar.Location = new System.Drawing.Point(705, 5);
            this.btnFechar.Margin = new System.Windows.Forms.Padding(0);
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.Size = new System.Drawing.Size(80, 26);
            this.btnFechar.TabIndex = 50;
            this.btnFechar.TabStop = false;
            this.btnFechar.Tag = "-1";
            this.btnFechar.Text = "&Sair";
            this.btnFechar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnFechar.Click += new System.EventHandler(this.btnFechar_Click);
            // 
            // gcBoletos
            // 
            this.gcBoletos.Controls.Add(this.gridControlBoletos);
            this.gcBoletos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcBoletos.Location = new System.Drawing.Point(0, 0);
            this.gcBoletos.Name = "gcBoletos";
            this.gcBoletos.Size = new System.Drawing.Size(790, 340);
            this.gcBoletos.TabIndex = 0;
            this.gcBoletos.Text = "Boletos";
            // 
            // gridControlBoletos
            // 
            this.gridControlBoletos.DataSource = this.bsBoleto;
            this.gridControlBoletos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlBoletos.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.gridControlBoletos.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridControlBoletos.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.gridControlBoletos.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridControlBoletos.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.gridControlBoletos.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridControlBoletos.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.gridControlBoletos.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridControlBoletos.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.gridControlBoletos.EmbeddedNavigator.Buttons.Remove.Visible = false;
            gridLevelNode1.RelationName = "Level1";
            this.gridControlBoletos.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridControlBoletos.Location = new System.Drawing.Point(2, 20);
            this.gridControlBoletos.LookAndFeel.UseWindowsXPTheme = true;
            this.gridControlBoletos.MainView = this.gridViewBoletos;
            this.gridControlBoletos.Name = "gridControlBoletos";
            this.gridControlBoletos.Size = new System.Drawing.Size(786, 318);
            this.gridControlBoletos.TabIndex = 7;
            this.gridControlBoletos.TabStop = false;
            this.gridControlBoletos.UseEmbeddedNavigator = true;
            this.gridControlBoletos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewBoletos});
            // 
            // gridViewBoletos
            // 
            this.gridViewBoletos.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.gridViewBoletos.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.gridViewBoletos.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.gridViewBoletos.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.gridViewBoletos.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewBoletos.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.gridViewBoletos.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridViewBoletos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn5,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn6,
            this.gridColumn7});
            this.gridViewBoletos.GridControl = this.gridControlBoletos;
            this.gridViewBoletos.GroupFormat = "{0} : [#image]{1} {2}";
            this.gridViewBoletos.Name = "gridViewBoletos";
            this.gridViewBoletos.OptionsBehavior.AllowIncrementalSearch = true;
            this.gridViewBoletos.OptionsBehavior.AutoExpandAllGroups = true;
            this.gridViewBoletos.OptionsBehavior.Editable = false;
            this.gridViewBoletos.OptionsPrint.ExpandAllDetails = true;
            this.gridViewBoletos.OptionsView.ColumnAutoWidth = false;
            this.gridViewBoletos.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridViewBoletos.OptionsView.ShowGroupPanel = false;
            this.gridViewBoletos.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn3, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Banco";
            this.gridColumn1.FieldName = "NomeBanco";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 90;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Nosso Número";
            this.gridColumn2.FieldName = "DocNossoNumero";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn2.Width = 100;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "Documento";
            this.gridColumn5.FieldName = "DocDocumento";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 2;
            this.gridColumn5.Width = 100;
            // 
            // gridColumn3
            // 
            this.gridColumn3.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn3.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn3.Caption = "Vencimento";
            this.gridColumn3.FieldName = "DocVencimento";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 3;
            this.gridColumn3.Width = 77;
            // 
            // gridColumn4
            // 
            this.gridColumn4.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn4.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn4.Caption = "Valor";
            this.gridColumn4.DisplayFormat.FormatString = "N02";
            this.gridColumn4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn4.FieldName = "DocValor";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 4;
            this.gridColumn4.Width = 80;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "Data Emissão";
            this.gridColumn6.FieldName = "DocDataEmissao";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 5;
            this.gridColumn6.Width = 83;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "Observação";
            this.gridColumn7.FieldName = "DocObservacao";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 6;
            this.gridColumn7.Width = 350;
            // 
            // FormUtilImpBoletoEmpresa
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(790, 376);
            this.Controls.Add(this.gcBoletos);
            this.Controls.Add(this.panelControlBarra);
            this.Name = "FormUtilImpBoletoEmpresa";
            this.Text = "Impressão de Boletos";
            this.Load += new System.EventHandler(this.FormUtilImpBoletoEmpresa_Load);
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCedente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcBoletos)).EndInit();
            this.gcBoletos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlBoletos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsBoleto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewBoletos)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
