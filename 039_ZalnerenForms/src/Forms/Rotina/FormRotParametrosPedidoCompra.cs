/*
 * Shows a modal dialog that collects the parameters for building a purchase order from a
 * quotation: branch, order type, date, supplier, authorisation name and date, and whether to use
 * price 2. The caller sets opcaoGerarPed, and cotacoes, fornecedorMenoPreco or tipoPreco, before
 * showing the form. On load, the supplier lookup is filled for the chosen mode. Confirmar runs
 * ValidarCampos and then PrepararDados, which parse the "code|text" editor values into the public
 * properties, and then sets DialogResult to OK. Atualizar Itens instead pushes the chosen supplier
 * and price option into every item of the quotation straight away, without closing the form.
 */
using DevExpress.XtraEditors.Controls;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Util;
using System;
using System.Windows.Forms;

namespace Zalneren.Forms.Forms.Rotina
{
    public class FormRotParametrosPedidoCompra : FormBase
    {
        #region ATRIBUTOS

        private DevExpress.XtraEditors.PanelControl panelControlBarra;
        public DevExpress.XtraEditors.SimpleButton btnConfirmar;
        public DevExpress.XtraEditors.SimpleButton btnFechar;
        private DevExpress.XtraEditors.GroupControl grpFilial;
        private DevExpress.XtraEditors.LabelControl lblFilial;
        private DevExpress.XtraEditors.LabelControl lblTipoPedido;
        private DevExpress.XtraEditors.ComboBoxEdit lkpFilial;
        private DevExpress.XtraEditors.LabelControl lblDtEntrega;
        private DevExpress.XtraEditors.ComboBoxEdit lkpTipoPedido;
        private DevExpress.XtraEditors.DateEdit edtData;
        private DevExpress.XtraEditors.GroupControl grpFornec;
        private DevExpress.XtraEditors.LabelControl lblFornecedor;
        private DevExpress.XtraEditors.GroupControl grpAutorizacao;
        private DevExpress.XtraEditors.DateEdit edtDataAutorizacao;
        private DevExpress.XtraEditors.LabelControl lblDataAutorizacao;
        private DevExpress.XtraEditors.TextEdit edtAutorizacaoNome;
        private DevExpress.XtraEditors.LabelControl lblAutorizacaoNome;
        private DevExpress.XtraEditors.LookUpEdit lkpFornecedor;
        private DevExpress.XtraEditors.CheckEdit chkPreco2;
        public DevExpress.XtraEditors.SimpleButton btnAtualizarItens;

        #endregion ATRIBUTOS

        #region PROPRIEDADES

        /// <summary>
        /// Only the exact, case-sensitive values "MenorPreco" and "Especifico" fill the supplier
        /// lookup on load. ValidarCampos requires a supplier only for "Especifico".
        /// </summary>
        public string opcaoGerarPed { get; set; }
        /// <summary>
        /// Supplier code passed to GetHandleFornecedorPorCodigo in "MenorPreco" mode. An empty or
        /// null value leaves the supplier lookup without a data source.
        /// </summary>
        public string fornecedorMenoPreco { get; set; }
        /// <summary>
        /// This property and the ones down to dataAutorizacao, plus usarPreco2, are outputs written
        /// by PrepararDados only after a successful Confirmar. Callers should read them only when
        /// DialogResult is OK.
        /// </summary>
        public int filial { get; set; }
        public int codFornecedor { get; set; }
        public int tipopedido { get; set; }
        public DateTime data { get; set; }
        public string nomeAutorizacao { get; set; }
        public DateTime dataAutorizacao { get; set; }
        /// <summary>
        /// Input quotation. In "Especifico" mode it supplies the supplier list, and Atualizar Itens
        /// needs it. When it is null, both of these do nothing.
        /// </summary>
        public Cotacoes cotacoes { get; set; }
        public int itehandle { get; set; }
        /// <summary>
        /// Set to 1 when the price-2 box is checked and to 0 otherwise.
        /// </summary>
        public byte usarPreco2 { get; set; }
        /// <summary>
        /// In "MenorPreco" mode, the value "2" pre-checks the price-2 box. Any other value leaves
        /// the box unchecked.
        /// </summary>
        public string tipoPreco { get; set; }

        #endregion PROPRIEDADES

        #region VARIAVEIS

        System.Collections.Generic.IList<Pessoas> fornecedores = new System.Collections.Generic.List<Pessoas>();

        private System.ComponentModel.IContainer components = null;

        #endregion VARIAVEIS

        #region METODOS
        /// <summary>
        /// Construtor da Classe
        /// </summary>
        public FormRotParametrosPedidoCompra()
        {
            InitializeComponent();
        }

        #endregion

        #region EVENTOS

        /// <summary>
        /// Evento para carregar o formulário.
        /// </summary>
        private void FormRotParametrosPedidoCompra_Load(object sender, EventArgs e)
        {
            // Both dates default to now, so the Data check in ValidarCampos passes unless the user
            // clears the editor.
            this.edtDataAutorizacao.DateTime = System.DateTime.Now;
            this.edtData.DateTime = System.DateTime.Now;

            if (opcaoGerarPed == "MenorPreco")
            {
                if (!string.IsNullOrEmpty(this.fornecedorMenoPreco))
                {
                    var resultado = new PessoasBLL().GetHandleFornecedorPorCodigo(this.fornecedorMenoPreco);
                    if (resultado != null)
                    {
                        this.lkpFornecedor.Properties.DataSource = resultado;
                        // Shows the first returned entry and locks the editor. PrepararDados later
                        // parses the supplier code from this display text.
                        this.lkpFornecedor.Text = resultado[0].Codigo_Nome;
                        this.lkpFornecedor.Properties.ReadOnly = true;
                        if (this.tipoPreco == "2")
                            this.chkPreco2.Checked = true;
                    }
                }
            }
            else if (opcaoGerarPed == "Especifico")
            {
                if (cotacoes != null)
                {
                    // Replaces the field's initial empty list with the suppliers of this
                    // quotation. A null or empty result leaves the lookup without a data source.
                    fornecedores = PessoasBLL.ListaFornecedores(cotacoes);

                    if (fornecedores != null && fornecedores.Count > 0)
                    {
                        this.lkpFornecedor.Properties.DataSource = fornecedores;
                    }
                }
            }
        }

        /// <summary>
        /// Evento para setar o valor do campo pela chave estrangeira.
        /// </summary>
        private void lkpFilial_Validated(object sender, EventArgs e)
        {
            // Reformats only editable input. The lookup turns typed text into the "HandleNome"
            // form, whose leading code is later read by splitting on '|'.
            if (this.lkpFilial.Enabled && !this.lkpFilial.Properties.ReadOnly)
            {
                Zalneren.Entity.SigFiliais filial = LookupFilial.LookupFilialGeral<Zalneren.Entity.SigFiliais>(this.lkpFilial, "HandleNome");
                if (filial != null) this.lkpFilial.Text = filial.HandleNome;
            }
        }

        /// <summary>
        /// Evento closer executado quando o botão closer é pressionado
        /// Será utilizado para pesquisa
        /// </summary>
        private void lkpFilial_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The Close-kind button, also bound to F5 in InitializeComponent, opens the branch
            // search dialog.
            if (e.Button.Kind == ButtonPredefines.Close)
            {
                using (Zalneren.Forms.Forms.Pesquisa.FormPesFiliais frmPesquisa = new Zalneren.Forms.Forms.Pesquisa.FormPesFiliais())
                {
                    frmPesquisa.ShowDialog();
                    // When donotlookup is true, the user made no selection, so the current text is
                    // kept.
                    object valor = frmPesquisa.donotlookup == false ? frmPesquisa.GetValueSelectedByFieldName("handle") : null;
                    if (valor != null) this.lkpFilial.Text = valor == null ? "" : valor.ToString();
                }
                this.lkpFilial.Focus();
            }
        }

        /// <summary>
        /// Evento closer executado quando o botão closer é pressionado
        /// Será utilizado para pesquisa
        /// </summary>
        private void lkpTipoPedido_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Close)
            {
                using (FormPesTipoPedido frmPesquisa = new FormPesTipoPedido())
                {
                    // Restricts the search to model "102". The Leave handler uses the same model,
                    // so the two must stay in step.
                    frmPesquisa.modelo = "102";
                    frmPesquisa.ShowDialog();
                    object valor = frmPesquisa.donotlookup == false ? frmPesquisa.GetValueSelectedByFieldName("handle") : null;
                    if (valor != null) this.lkpTipoPedido.Text = valor.ToString();
                }
                this.lkpTipoPedido.Focus();
            }
        }

        /// <summary>
        /// Evento para fechar o formulário
        /// </summary>
        private void btnFechar_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Valida os campos do formulário antes de persistir
        /// </summary>
        /// <returns>True quando OK ou False quando Invalido</returns>
        public bool ValidarCampos()
        {
            // Fields are checked in screen order and the first empty one, or a Filial or Tipo
            // Pedido without a leading numeric code, gets focus. The supplier is only required
            // in "Especifico" mode.
            int codigo;
            if (string.IsNullOrEmpty(this.lkpFilial.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Filial"));
                if (this.lkpFilial.CanFocus) this.lkpFilial.Focus();
                return false;
            }
            else if (!int.TryParse(this.lkpFilial.Text.Split('|')[0], out codigo))
            {
                ControlMessage.ShowMessage(string.Format("Valor inválido para o campo {0}.", "Filial"));
                if (this.lkpFilial.CanFocus) this.lkpFilial.Focus();
                return false;
            }
            else if (string.IsNullOrEmpty(this.lkpTipoPedido.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Tipo Pedido"));
                if (this.lkpTipoPedido.CanFocus) this.lkpTipoPedido.Focus();
                return false;
            }
            else if (!int.TryParse(this.lkpTipoPedido.Text.Split('|')[0], out codigo))
            {
                ControlMessage.ShowMessage(string.Format("Valor inválido para o campo {0}.", "Tipo Pedido"));
                if (this.lkpTipoPedido.CanFocus) this.lkpTipoPedido.Focus();
                return false;
            }
            else if (string.IsNullOrEmpty(this.edtData.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Data"));
                if (this.edtData.CanFocus) this.edtData.Focus();
                return false;
            }
            else if (string.IsNullOrEmpty(this.lkpFornecedor.Text) && this.opcaoGerarPed == "Especifico")
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Fornecedor"));
                if (this.lkpFornecedor.CanFocus) this.lkpFornecedor.Focus();
                return false;
            }

            return true;
        }

        private void PrepararDados()
        {
            // PrepararDados reads each handle from the text before the first '|', so "12|Matriz"
            // gives 12. ValidarCampos has already checked that both parts are numeric.
            string[] filial = this.lkpFilial.Text.Split('|');
            string[] tipoPedido = this.lkpTipoPedido.Text.Split('|');
            this.filial = Convert.ToInt32(filial[0]);
            this.tipopedido = Convert.ToInt32(tipoPedido[0]);
            this.data = this.edtData.DateTime;

            // When no supplier is chosen, codFornecedor keeps its earlier value, which is 0 on a
            // fresh form.
            if (!string.IsNullOrEmpty(this.lkpFornecedor.Text))
            {
                string[] fornecedor = this.lkpFornecedor.Text.Split('|');
                this.codFornecedor = Convert.ToInt32(fornecedor[0]);
            }

            this.nomeAutorizacao = this.edtAutorizacaoNome.Text;
            this.dataAutorizacao = this.edtDataAutorizacao.DateTime;
            this.usarPreco2 = Convert.ToByte(this.chkPreco2.Checked ? 1 : 0);
        }

        #endregion EVENTOS

        /// <summary>
        /// Setting DialogResult on a form shown with ShowDialog closes it. When validation fails,
        /// the form stays open with focus on the bad field.
        /// </summary>
        private void btnConfirmar_Click(object sender, EventArgs e)
        {
            if (ValidarCampos())
            {
                PrepararDados();
                this.DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// Leaving the order-type editor resolves typed text through the lookup for model "102" and
        /// rewrites it as "Handle_Descricao". A failed lookup leaves the text as typed.
        /// </summary>
        private void lkpTipoPedido_Leave(object sender, EventArgs e)
        {
            if (this.lkpTipoPedido.Enabled && !this.lkpTipoPedido.Properties.ReadOnly)
            {
                Zalneren.Entity.Tipopedido tipoPedido = new LookupTipoPedido().TipoPedidoHandleDescricaoMod<Zalneren.Entity.Tipopedido>(this.lkpTipoPedido, "Handle_Descricao", "102");
                if (tipoPedido != null) this.lkpTipoPedido.Text = tipoPedido.Handle_Descricao;
            }
        }

        private void btnAtualizarItens_Click(object sender, EventArgs e)
        {
            if (cotacoes != null)
            {
                // ValidarCampos needs a supplier only in "Especifico" mode, so the supplier is
                // checked again below, because the update needs one in every mode.
                if (this.ValidarCampos())
                {
                    var dtCotacao = new DateTime();
                    dtCotacao = cotacoes.Data.Value;

                    if (string.IsNullOrEmpty(this.lkpFornecedor.Text))
                    {
                        ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Fornecedor"));
                        if (this.lkpFornecedor.CanFocus) this.lkpFornecedor.Focus();
                        return;
                    }
                    string[] fornecedor = this.lkpFornecedor.Text.Split('|');
                   System.Collections.Generic.IList<CotacoesItens> itensCotacoes = this.cotacoes == null ? null : new CotacoesBLL().ListItensCotacoes(this.cotacoes);
                    // Turns the supplier code, the text before the first '|', into the person
                    // handle that the update expects.
                    int codPessoa = new PessoasBLL().GetHandlePessoaFornecedorPorCodigo(Convert.ToInt32(fornecedor[0]));
                    ControlMessage.ShowMessageWait("Atualizando Informações dos Itens. Aguarde...");
                    bool atualizado = false;
                    try
                    {
                        if (itensCotacoes != null)
                        {
                            // Joins item handles into a comma list. For example, handles 5, 8 and
                            // 13 give "5,8,13," and the trailing comma is then removed, leaving
                            // "5,8,13".
                            string iteHandles = "";
                            foreach (CotacoesItens i in itensCotacoes) iteHandles += String.Format("{0},", i.Handle);
                            if (iteHandles != "") iteHandles = iteHandles.Remove(iteHandles.Length - 1);
                            // A quotation with no items makes no call and shows no success
                            // message.
                            if (!String.IsNullOrEmpty(iteHandles))
                            {
                                CotacoesBLL.Cotacao_AtualizarItens(cotacoes.Handle, dtCotacao, codPessoa, iteHandles, GlobalUsuario.Usuario.Login, this.chkPreco2.Checked);
                                atualizado = true;
                            }
                        }
                    }
                    finally
                    {
                        // Runs even when the update throws, so the wait message is always closed
                        // before the exception reaches the caller.
                        ControlMessage.CloseMessageWait();
                    }
                    if (atualizado) ControlMessage.ShowMessage(ResourceMessage.ProcessoExecutadoComSucesso);
                }
            }
        }

        /// <summary>
        /// Releases the designer component container along with the form.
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
        /// Builds the layout and wires the events: Load, Validated and ButtonClick on the branch
        /// editor, and Leave and ButtonClick on the order-type editor. The supplier lookup displays
        /// Codigo_Nome and stores Handle, but the code reads its displayed Text.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            this.panelControlBarra = new DevExpress.XtraEditors.PanelControl();
            this.btnAtualizarItens = new DevExpress.XtraEditors.SimpleButton();
            this.btnConfirmar = new DevExpress.XtraEditors.SimpleButton();
            this.btnFechar = new DevExpress.XtraEditors.SimpleButton();
            this.grpFilial = new DevExpress.XtraEditors.GroupControl();
            this.edtData = new DevExpress.XtraEditors.DateEdit();
            this.lblDtEntrega = new DevExpress.XtraEditors.LabelControl();
            this.lkpTipoPedido = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblTipoPedido = new DevExpress.XtraEditors.LabelControl();
            this.lkpFilial = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblFilial = new DevExpress.XtraEditors.LabelControl();
            this.grpFornec = new DevExpress.XtraEditors.GroupControl();
            this.chkPreco2 = new DevExpress.XtraEditors.CheckEdit();
            this.lkpFornecedor = new DevExpress.XtraEditors.LookUpEdit();
            this.lblFornecedor = new DevExpress.XtraEditors.LabelControl();
            this.grpAutorizacao = new DevExpress.XtraEditors.GroupControl();
            this.edtDataAutorizacao = new DevExpress.XtraEditors.DateEdit();
            this.lblDataAutorizacao = new DevExpress.XtraEditors.LabelControl();
            this.edtAutorizacaoNome = new DevExpress.XtraEditors.TextEdit();
            this.lblAutorizacaoNome = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpFilial)).BeginInit();
            this.grpFilial.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtData.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtData.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTipoPedido.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFilial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpFornec)).BeginInit();
            this.grpFornec.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkPreco2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFornecedor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpAutorizacao)).BeginInit();
            this.grpAutorizacao.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataAutorizacao.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataAutorizacao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtAutorizacaoNome.Properties)).BeginInit();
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
            this.panelControlBarra.Controls.Add(this.btnAtualizarItens);
            this.panelControlBarra.Controls.Add(this.btnConfirmar);
            this.panelControlBarra.Controls.Add(this.btnFechar);
            this.panelControlBarra.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControlBarra.Location = new System.Drawing.Point(0, 274);
            this.panelControlBarra.Name = "panelControlBarra";
            this.panelControlBarra.Padding = new System.Windows.Forms.Padding(5);
            this.panelControlBarra.Size = new System.Drawing.Size(523, 36);
            this.panelControlBarra.TabIndex = 3;
            this.panelControlBarra.TabStop = true;
            // 
            // btnAtualizarItens
            // 
            this.btnAtualizarItens.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAtualizarItens.Appearance.Options.UseFont = true;
            this.btnAtualizarItens.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnAtualizarItens.Image = global::Zalneren.Forms.Properties.Resources.refresh;
            this.btnAtualizarItens.Location = new System.Drawing.Point(254, 5);
            this.btnAtualizarItens.Margin = new System.Windows.Forms.Padding(0);
            this.btnAtualizarItens.Name = "btnAtualizarItens";
            this.btnAtualizarItens.Size = new System.Drawing.Size(104, 26);
            this.btnAtualizarItens.TabIndex = 3;
            this.btnAtualizarItens.Tag = "-1";
            this.btnAtualizarItens.Text = "&Atualizar Itens";
            this.btnAtualizarItens.ToolTip = "Atualiza Informações da Cotação nos Itens";
            this.btnAtualizarItens.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnAtualizarItens.Click += new System.EventHandler(this.btnAtualizarItens_Click);
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnConfirmar.Image = global::Zalneren.Forms.Properties.Resources.confirmar;
            this.btnConfirmar.Location = new System.Drawing.Point(358, 5);
            this.btnConfirmar.Margin = new System.Windows.Forms.Padding(0);
            this.btnConfirmar.Name = "btnConfirmar";
            this.btnConfirmar.Size = new System.Drawing.Size(80, 26);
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
            this.btnFechar.Image = global::Zalneren.Forms.Properties.Resources.close;
            this.btnFechar.Location = new System.Drawing.Point(438, 5);
            this.btnFechar.Margin = new System.Windows.Forms.Padding(0);
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.Size = new System.Drawing.Size(80, 26);
            this.btnFechar.TabIndex = 1;
            this.btnFechar.TabStop = false;
            this.btnFechar.Tag = "-1";
            this.btnFechar.Text = "&Sair";
            this.btnFechar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnFechar.Click += new System.EventHandler(this.btnFechar_Click);
            // 
            // grpFilial
            // 
            this.grpFilial.Controls.Add(this.edtData);
            this.grpFilial.Controls.Add(this.lblDtEntrega);
            this.grpFilial.Controls.Add(this.lkpTipoPedido);
            this.grpFilial.Controls.Add(this.lblTipoPedido);
            this.grpFilial.Controls.Add(this.lkpFilial);
            this.grpFilial.Controls.Add(this.lblFilial);
            this.grpFilial.Location = new System.Drawing.Point(12, 12);
            this.grpFilial.Name = "grpFilial";
            this.grpFilial.ShowCaption = false;
            this.grpFilial.Size = new System.Drawing.Size(508, 94);
            this.grpFilial.TabIndex = 0;
            // 
            // edtData
            // 
            this.edtData.CausesValidation = false;
            this.edtData.EditValue = null;
            this.edtData.Location = new System.Drawing.Point(79, 65);
            this.edtData.Name = "edtData";
            this.edtData.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtData.Properties.Appearance.Options.UseBackColor = true;
            this.edtData.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtData.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtData.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtData.Size = new System.Drawing.Size(88, 20);
            this.edtData.StyleController = this.styleController;
            this.edtData.TabIndex = 5;
            // 
            // lblDtEntrega
            // 
            this.lblDtEntrega.Location = new System.Drawing.Point(8, 69);
            this.lblDtEntrega.Name = "lblDtEntrega";
            this.lblDtEntrega.Size = new System.Drawing.Size(30, 13);
            this.lblDtEntrega.TabIndex = 4;
            this.lblDtEntrega.Text = "Data :";
            // 
            // lkpTipoPedido
            // 
            this.lkpTipoPedido.Location = new System.Drawing.Point(79, 39);
            this.lkpTipoPedido.Name = "lkpTipoPedido";
            this.lkpTipoPedido.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lkpTipoPedido.Properties.Appearance.Options.UseBackColor = true;
            this.lkpTipoPedido.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject1, "", null, null, true)});
            this.lkpTipoPedido.Size = new System.Drawing.Size(420, 20);
            this.lkpTipoPedido.StyleController = this.styleController;
            this.lkpTipoPedido.TabIndex = 3;
            this.lkpTipoPedido.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpTipoPedido_ButtonClick);
            this.lkpTipoPedido.Leave += new System.EventHandler(this.lkpTipoPedido_Leave);
            // 
            // lblTipoPedido
            // 
            this.lblTipoPedido.Location = new System.Drawing.Point(8, 43);
            this.lblTipoPedido.Name = "lblTipoPedido";
            this.lblTipoPedido.Size = new System.Drawing.Size(65, 13);
            this.lblTipoPedido.TabIndex = 2;
            this.lblTipoPedido.Text = "Tipo Pedido : ";
            // 
            // lkpFilial
            // 
            this.lkpFilial.Location = new System.Drawing.Point(79, 13);
            this.lkpFilial.Name = "lkpFilial";
            this.lkpFilial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject2, "", null, null, true)});
            this.lkpFilial.Size = new System.Drawing.Size(420, 20);
            this.lkpFilial.StyleController = this.styleController;
            this.lkpFilial.TabIndex = 1;
            this.lkpFilial.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpFilial_ButtonClick);
            this.lkpFilial.Validated += new System.EventHandler(this.lkpFilial_Validated);
            // 
            // lblFilial
            // 
            this.lblFilial.Location = new System.Drawing.Point(8, 17);
            this.lblFilial.Name = "lblFilial";
            this.lblFilial.Size = new System.Drawing.Size(30, 13);
            this.lblFilial.TabIndex = 0;
            this.lblFilial.Text = "Filial : ";
            // 
            // grpFornec
            // 
            this.grpFornec.Controls.Add(this.chkPreco2);
            this.grpFornec.Controls.Add(this.lkpFornecedor);
            this.grpFornec.Controls.Add(this.lblFornecedor);
            this.grpFornec.Location = new System.Drawing.Point(12, 114);
            this.grpFornec.Name = "grpFornec";
            this.grpFornec.ShowCaption = false;
            this.grpFornec.Size = new System.Drawing.Size(506, 60);
            this.grpFornec.TabIndex = 1;
            // 
            // chkPreco2
            // 
            this.chkPreco2.Location = new System.Drawing.Point(77, 37);
            this.chkPreco2.Name = "chkPreco2";
            this.chkPreco2.Properties.Caption = "Usar Preço 2 ?";
            this.chkPreco2.Size = new System.Drawing.Size(90, 19);
            this.chkPreco2.TabIndex = 8;
            // 
            // lkpFornecedor
            // 
            this.lkpFornecedor.EditValue = "";
            this.lkpFornecedor.Location = new System.Drawing.Point(79, 11);
            this.lkpFornecedor.Name = "lkpFornecedor";
            this.lkpFornecedor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpFornecedor.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Codigo_Nome", "Codigo_Nome")});
            this.lkpFornecedor.Properties.DisplayMember = "Codigo_Nome";
            this.lkpFornecedor.Properties.NullText = "";
            this.lkpFornecedor.Properties.ShowHeader = false;
            this.lkpFornecedor.Properties.ValueMember = "Handle";
            this.lkpFornecedor.Size = new System.Drawing.Size(420, 20);
            this.lkpFornecedor.StyleController = this.styleController;
            this.lkpFornecedor.TabIndex = 7;
            // 
            // lblFornecedor
            // 
            this.lblFornecedor.Location = new System.Drawing.Point(8, 15);
            this.lblFornecedor.Name = "lblFornecedor";
            this.lblFornecedor.Size = new System.Drawing.Size(62, 13);
            this.lblFornecedor.TabIndex = 0;
            this.lblFornecedor.Text = "Fornecedor :";
            // 
            // grpAutorizacao
            // 
            this.grpAutorizacao.Controls.Add(this.edtDataAutorizacao);
            this.grpAutorizacao.Controls.Add(this.lblDataAutorizacao);
            this.grpAutorizacao.Controls.Add(this.edtAutorizacaoNome);
            this.grpAutorizacao.Controls.Add(this.lblAutorizacaoNome);
            this.grpAutorizacao.Location = new System.Drawing.Point(12, 180);
            this.grpAutorizacao.Name = "grpAutorizacao";
            this.grpAutorizacao.Size = new System.Drawing.Size(506, 87);
            this.grpAutorizacao.TabIndex = 2;
            this.grpAutorizacao.Text = "Autorização";
            // 
            // edtDataAutorizacao
            // 
            this.edtDataAutorizacao.CausesValidation = false;
            this.edtDataAutorizacao.EditValue = null;
            this.edtDataAutorizacao.Location = new System.Drawing.Point(79, 57);
            this.edtDataAutorizacao.Name = "edtDataAutorizacao";
            this.edtDataAutorizacao.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtDataAutorizacao.Properties.Appearance.Options.UseBackColor = true;
            this.edtDataAutorizacao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtDataAutorizacao.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtDataAutorizacao.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtDataAutorizacao.Size = new System.Drawing.Size(88, 20);
            this.edtDataAutorizacao.StyleController = this.styleController;
            this.edtDataAutorizacao.TabIndex = 3;
            // 
            // lblDataAutorizacao
            // 
            this.lblDataAutorizacao.Location = new System.Drawing.Point(8, 61);
            this.lblDataAutorizacao.Name = "lblDataAutorizacao";
            this.lblDataAutorizacao.Size = new System.Drawing.Size(30, 13);
            this.lblDataAutorizacao.TabIndex = 2;
            this.lblDataAutorizacao.Text = "Data :";
            // 
            // edtAutorizacaoNome
            // 
            this.edtAutorizacaoNome.Location = new System.Drawing.Point(79, 31);
            this.edtAutorizacaoNome.Name = "edtAutorizacaoNome";
            this.edtAutorizacaoNome.Size = new System.Drawing.Size(420, 20);
            this.edtAutorizacaoNome.TabIndex = 1;
            // 
            // lblAutorizacaoNome
            // 
            this.lblAutorizacaoNome.Location = new System.Drawing.Point(8, 35);
            this.lblAutorizacaoNome.Name = "lblAutorizacaoNome";
            this.lblAutorizacaoNome.Size = new System.Drawing.Size(37, 13);
            this.lblAutorizacaoNome.TabIndex = 0;
            this.lblAutorizacaoNome.Text = "Nome : ";
            // 
            // FormRotParametrosPedidoCompra
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(523, 310);
            this.Controls.Add(this.grpAutorizacao);
            this.Controls.Add(this.grpFornec);
            this.Controls.Add(this.grpFilial);
            this.Controls.Add(this.panelControlBarra);
            this.Name = "FormRotParametrosPedidoCompra";
            this.nameForm = "FormBase";
            this.Text = "Parâmetros para Pedido de Compra";
            this.Load += new System.EventHandler(this.FormRotParametrosPedidoCompra_Load);
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpFilial)).EndInit();
            this.grpFilial.ResumeLayout(false);
            this.grpFilial.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtData.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtData.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTipoPedido.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFilial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpFornec)).EndInit();
            this.grpFornec.ResumeLayout(false);
            this.grpFornec.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkPreco2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFornecedor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpAutorizacao)).EndInit();
            this.grpAutorizacao.ResumeLayout(false);
            this.grpAutorizacao.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataAutorizacao.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataAutorizacao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtAutorizacaoNome.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
