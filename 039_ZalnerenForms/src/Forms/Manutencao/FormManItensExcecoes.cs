/*
 * Edits one Grupos2Excecoes record that belongs to the item held in itens, with every editor bound
 * to bsGrupos2Excecoes, whose data source starts as a fresh entity and is swapped for the stored
 * one by LoadKey. The item and group editors use display-only bindings, so their Leave handlers
 * resolve the typed text and write the chosen entity back to the data source themselves.
 * atualizarLayout locks or unlocks the value and technical-sheet fields from the value type and
 * item type, and runs on Shown, on a value-type change and after an item is resolved. Save stamps
 * insert or change audit fields, persists the record and then, when the licence allows WhatsApp
 * orders, runs a sync whose failure only shows a message.
 */
using Zalneren.BLL;
using Zalneren.Component.Infra.Util;
using Zalneren.Entity;
using Zalneren.Entity.Auxiliares;
using Zalneren.Entity.DTO.WhatsApp;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Forms.Util;
using Zalneren.Forms.Util;
using Zalneren.Forms.Util.PedidosWhatsApp;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Zalneren.Forms.Forms.Manutencao
{
    public class FormManItensExcecoes : FormMan
    {
        private BindingSource bsGrupos2Excecoes;
        private DevExpress.XtraEditors.TextEdit edtExcecao;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        protected DevExpress.XtraEditors.SpinEdit edtValor;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.CheckEdit chkAtiva;
        private DevExpress.XtraEditors.TextEdit edtOrdem;
        private DevExpress.XtraEditors.LabelControl lblOrdem;
        protected DevExpress.XtraEditors.SpinEdit edtIteQuantidade;
        private DevExpress.XtraEditors.LabelControl lblIteQuantidade;
        private DevExpress.XtraEditors.ComboBoxEdit lkpItem;
        private DevExpress.XtraEditors.LabelControl lblItem;
        private DevExpress.XtraEditors.GroupControl grpMateriaPrima;
        private DevExpress.XtraEditors.LabelControl lblIteTipoValor;
        private DevExpress.XtraEditors.ComboBoxEdit cbbIteTipoValor;
        private DevExpress.XtraEditors.GroupControl grpExcecao;
        private DevExpress.XtraEditors.SpinEdit edtIteValorInformado;
        private DevExpress.XtraEditors.LabelControl lblIteValor;
        private DevExpress.XtraEditors.TextEdit edtTipoItemFicha;
        private DevExpress.XtraEditors.CheckEdit chkUtilizarFichaItemPa;
        private DevExpress.XtraEditors.ComboBoxEdit lkpGrupoExcecao;
        private DevExpress.XtraEditors.LabelControl lblGrupo;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.CheckEdit ckdHabilitaQuantidade;
        private DevExpress.XtraEditors.ButtonEdit cbbPlataforma;

        /// <summary>
        /// Owning item of the exception; Save assigns it to new records, and lkpGrupoExcecao_Leave
        /// reads itens.Handle, so it must be set before the form is used.
        /// </summary>
        public Itens itens { get; set; }

        public FormManItensExcecoes()
        {
            InitializeComponent();

            // Every binding below points at this BindingSource, so replacing its DataSource in
            // LoadKey rebinds all editors to the loaded entity.
            bsGrupos2Excecoes.DataSource = new Grupos2Excecoes();

            edtExcecao.DataBindings.Add("EditValue", bsGrupos2Excecoes, "Excecao");
            edtOrdem.DataBindings.Add("EditValue", bsGrupos2Excecoes, "Ordem");
            edtValor.DataBindings.Add("EditValue", bsGrupos2Excecoes, "Valor");
            chkAtiva.DataBindings.Add("Checked", bsGrupos2Excecoes, "Ativa");
            // Formatting is on and updates are Never, so the editor only shows the item's
            // Codigo_Descricao; typed text reaches IteHandle only through lkpItem_Leave.
            lkpItem.DataBindings.Add("EditValue", bsGrupos2Excecoes, "IteHandle.Codigo_Descricao", true, DataSourceUpdateMode.Never);
            edtTipoItemFicha.DataBindings.Add("EditValue", bsGrupos2Excecoes, "IteHandle.Gr1Handle.Tipo", true, DataSourceUpdateMode.Never);
            edtIteQuantidade.DataBindings.Add("EditValue", bsGrupos2Excecoes, "IteQuantidade");
            cbbIteTipoValor.DataBindings.Add("EditValue", bsGrupos2Excecoes, "IteTipoValor");
            edtIteValorInformado.DataBindings.Add("EditValue", bsGrupos2Excecoes, "IteValorInformado");
            chkUtilizarFichaItemPa.DataBindings.Add("Checked", bsGrupos2Excecoes, "UtilizarFichaItemPa");
            lkpGrupoExcecao.DataBindings.Add("EditValue", bsGrupos2Excecoes, "GrupoExcecao.To_String", true, DataSourceUpdateMode.Never);
            cbbPlataforma.DataBindings.Add("EditValue", bsGrupos2Excecoes, "Plataforma");
            ckdHabilitaQuantidade.DataBindings.Add("Checked", bsGrupos2Excecoes, "HabilitaQuantidade");

            // Only the description has a validation rule; the other fields may be left empty.
            dxValidationProvider.SetValidationRule(edtExcecao, ValidationRuleNotEmpty);

            // The default applies only to the new entity created above; LoadKey replaces it, so a
            // loaded record keeps its stored Ativa.
            setValoresPadroes();
        }

        private void setValoresPadroes()
        {
            (bsGrupos2Excecoes.DataSource as Grupos2Excecoes).Ativa = true;
        }

        protected override void LoadKey(object value)
        {
            // The key is unboxed straight to int, so anything other than a boxed int throws an
            // InvalidCastException here.
            bsGrupos2Excecoes.DataSource = new EntityManagerBLL().LoadAbortarRegistroNaoExiste<Grupos2Excecoes>((int)value);
        }

        /// <summary>
        /// Writes the checkbox state straight into the entity so the saved value matches what is
        /// shown, including when atualizarLayout unchecked it in code.
        /// </summary>
        protected override bool Save()
        {
            (bsGrupos2Excecoes.DataSource as Grupos2Excecoes).UtilizarFichaItemPa = chkUtilizarFichaItemPa.Checked;

            // A Handle of 0 marks a record not yet stored: it gets the owning item and insert
            // stamps, while a stored record gets only the change stamps and keeps its item.
            if ((bsGrupos2Excecoes.DataSource as Grupos2Excecoes).Handle == 0)
            {
                (bsGrupos2Excecoes.DataSource as Grupos2Excecoes).HandleItem = itens;
                (bsGrupos2Excecoes.DataSource as Grupos2Excecoes).IUsu = GlobalUsuario.Usuario.Login;
                (bsGrupos2Excecoes.DataSource as Grupos2Excecoes).IData = DateTimeUtil.GetDataAtual();
                (bsGrupos2Excecoes.DataSource as Grupos2Excecoes).IHora = DateTimeUtil.GetHoraAtual();
            }
            else
            {
                (bsGrupos2Excecoes.DataSource as Grupos2Excecoes).AUsu = GlobalUsuario.Usuario.Login;
                (bsGrupos2Excecoes.DataSource as Grupos2Excecoes).AData = DateTimeUtil.GetDataAtual();
                (bsGrupos2Excecoes.DataSource as Grupos2Excecoes).AHora = DateTimeUtil.GetHoraAtual();
            }

            // The record is stored before the sync, so a failed sync only shows a message and Save
            // still returns true.
            managerBll.SaveAutoTransaction(bsGrupos2Excecoes.DataSource);

            if (!GlobalConfig.ConfigLicenca.PedidosWhatsAppLiberado)
                return true;

            SyncGrupos2Excecoes sync = new SyncGrupos2Excecoes();
            var retorno = sync.Executar(bsGrupos2Excecoes.DataSource as Grupos2Excecoes);
            if (!retorno.IsValid)
                ControlMessage.ShowMessage(retorno.Message);

            return true;
        }

        private void lkpItem_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
            {
                using (FormPesItens frm = new FormPesItens())
                {
                    frm._filtrarMateriaPrima = true;

                    frm.ShowDialog();

                    // donotlookup makes the selection null, so a cancelled search leaves the text
                    // as it was; a chosen code is only resolved into an item when focus leaves
                    // lkpItem.
                    var idSelected = (frm.donotlookup) ? null : frm.GetValueSelectedByFieldName("codigo");

                    if (idSelected != null)
                        lkpItem.Text = idSelected.ToString();
                }
                lkpItem.Focus();
            }
        }

        private void lkpItem_Leave(object sender, EventArgs e)
        {
            if (lkpItem.Enabled && !lkpItem.Properties.ReadOnly)
            {
                // A null result is allowed: it clears IteHandle, the editor text and the item
                // type.
                Itens retorno = new LookupItem().LookupItemPorCodigoNome<Itens>(lkpItem, "Codigo_Descricao", "");

                (bsGrupos2Excecoes.DataSource as Grupos2Excecoes).IteHandle = retorno;
                lkpItem.Text = (retorno != null) ? retorno.Codigo_Descricao : "";

                // The type text is set by hand because the binding never updates it, and
                // atualizarLayout reads this text right after.
                edtTipoItemFicha.Text = (retorno != null) ? retorno.Gr1Handle.Tipo : "";

                atualizarLayout();
            }
        }

        private void cbbIteTipoValor_SelectedIndexChanged(object sender, EventArgs e)
        {
            atualizarLayout();
        }

        /// <summary>
        /// Example: switching from "Informado" to "Fator" makes the value read-only, drops it from
        /// the tab order and clears an entered 12.5; an item whose type is not "Produto" also
        /// unchecks and locks the technical-sheet option.
        /// </summary>
        private void atualizarLayout()
        {
            // The comparison uses the displayed text, so it depends on the combo item being
            // spelled exactly "Informado".
            if (cbbIteTipoValor.Text == "Informado")
            {
                edtIteValorInformado.Properties.ReadOnly = false;
                edtIteValorInformado.TabStop = true;
            }
            else
            {
                edtIteValorInformado.Properties.ReadOnly = true;
                edtIteValorInformado.TabStop = false;
                edtIteValorInformado.EditValue = null;
            }

            if (edtTipoItemFicha.Text == "Produto")
            {
                chkUtilizarFichaItemPa.Properties.ReadOnly = false;
                chkUtilizarFichaItemPa.TabStop = true;
            }
            else
            {
                chkUtilizarFichaItemPa.Properties.ReadOnly = true;
                chkUtilizarFichaItemPa.TabStop = false;
                chkUtilizarFichaItemPa.Checked = false;
            }
        }

        /// <summary>
        /// Runs once the form is visible, so the locks match the loaded record's value type and
        /// item type.
        /// </summary>
        private void FormManGrupos2Excecoes_Shown(object sender, EventArgs e)
        {
            atualizarLayout();
        }

        private void lkpGrupoExcecao_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
            {
                using (FormPesItensGrupoExcecao frm = new FormPesItensGrupoExcecao())
                {
                    // Passes the owning item to the search dialog along with the chosen handle,
                    // which lkpGrupoExcecao_Leave then resolves.
                    frm._itens = itens;

                    frm.ShowDialog();

                    var idSelected = (frm.donotlookup) ? null : frm.GetValueSelectedByFieldName("handle");

                    if (idSelected != null)
                        lkpGrupoExcecao.Text = idSelected.ToString();
                }
                lkpGrupoExcecao.Focus();
            }
        }

        private void lkpGrupoExcecao_Leave(object sender, EventArgs e)
        {
            if (lkpGrupoExcecao.Enabled && !lkpGrupoExcecao.Properties.ReadOnly)
            {
                // The lookup receives itens.Handle, and the result is checked again below against
                // that same item.
                GrupoExcecao retorno = new LookupGrupoExcecao().ItemPorHandleDescricao<GrupoExcecao>(lkpGrupoExcecao, "To_String", itens.Handle);

                // Example: with itens.Handle 10, a group whose Itens.Handle is 7, or whose Itens
                // is null, is refused, focus returns and the entity's group stays unchanged; a
                // null result (no match) passes and clears the group.
                if (retorno != null && (retorno.Itens == null || retorno.Itens.Handle != itens.Handle))
                {
                    MessageBox.Show("O grupo de exceção escolhido não está disponível para esta operação.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    lkpGrupoExcecao.Focus();
                }
                else
                {
                    (bsGrupos2Excecoes.DataSource as Grupos2Excecoes).GrupoExcecao = retorno;
                    lkpGrupoExcecao.Text = (retorno != null) ? retorno.To_String : "";
                }
            }
        }

        /// <summary>
        /// Opens a multi-select of platforms listing Nome and returning Reduzido values,
        /// preselected from the current text; the text is only replaced when the dialog ends with
        /// OK.
        /// </summary>
        private void cbbPlataforma_Click(object sender, EventArgs e)
        {
            using (FormUtilCheckSelecao frm = new FormUtilCheckSelecao())
            {
                frm.Tipo = typeof(PlataformaDTO);
                frm._lista = new ListaPlataforma().GetPlataformas();
                frm._display = "Nome";
                frm._value = "Reduzido";
                frm._value_Selecionados = cbbPlataforma.Text;

                frm.ShowDialog();

                // Comparing the enum's name gives the same result as testing for DialogResult.OK.
                if (frm.DialogResult.ToString() == "OK")
                    cbbPlataforma.Text = frm._value_Selecionados;
            }
        }

        #region CODIGO GERADO PELO DESIGNER

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The container also owns the BindingSource, since it was created with components, so it
        /// is disposed here.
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
        /// Builds the two groups of editors, sets formats, masks and limits, and wires the
        /// ButtonClick, Leave, SelectedIndexChanged, Click and Shown handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormManItensExcecoes));

            bsGrupos2Excecoes = new BindingSource(components);
            edtExcecao = new DevExpress.XtraEditors.TextEdit();
            labelControl2 = new DevExpress.XtraEditors.LabelControl();
            edtValor = new DevExpress.XtraEditors.SpinEdit();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            chkAtiva = new DevExpress.XtraEditors.CheckEdit();
            edtOrdem = new DevExpress.XtraEditors.TextEdit();
            lblOrdem = new DevExpress.XtraEditors.LabelControl();
            edtIteQuantidade = new DevExpress.XtraEditors.SpinEdit();
            lblIteQuantidade = new DevExpress.XtraEditors.LabelControl();
            lkpItem = new DevExpress.XtraEditors.ComboBoxEdit();
            lblItem = new DevExpress.XtraEditors.LabelControl();
            grpMateriaPrima = new DevExpress.XtraEditors.GroupControl();
            chkUtilizarFichaItemPa = new DevExpress.XtraEditors.CheckEdit();
            edtTipoItemFicha = new DevExpress.XtraEditors.TextEdit();
            edtIteValorInformado = new DevExpress.XtraEditors.SpinEdit();
            lblIteValor = new DevExpress.XtraEditors.LabelControl();
            lblIteTipoValor = new DevExpress.XtraEditors.LabelControl();
            cbbIteTipoValor = new DevExpress.XtraEditors.ComboBoxEdit();
            grpExcecao = new DevExpress.XtraEditors.GroupControl();
            ckdHabilitaQuantidade = new DevExpress.XtraEditors.CheckEdit();
            labelControl6 = new DevExpress.XtraEditors.LabelControl();
            lkpGrupoExcecao = new DevExpress.XtraEditors.ComboBoxEdit();
            lblGrupo = new DevExpress.XtraEditors.LabelControl();
            cbbPlataforma = new DevExpress.XtraEditors.ButtonEdit();
            ((ISupportInitialize)dxValidationProvider).BeginInit();
            ((ISupportInitialize)panelControlLinhaBottom).BeginInit();
            ((ISupportInitialize)panelControlBarra).BeginInit();
            panelControlBarra.SuspendLayout();
            ((ISupportInitialize)pnlTitulo).BeginInit();
            pnlTitulo.SuspendLayout();
            ((ISupportInitialize)styleController).BeginInit();
            ((ISupportInitialize)bsGrupos2Excecoes).BeginInit();
            ((ISupportInitialize)edtExcecao.Properties).BeginInit();
            ((ISupportInitialize)edtValor.Properties).BeginInit();
            ((ISupportInitialize)chkAtiva.Properties).BeginInit();
            ((ISupportInitialize)edtOrdem.Properties).BeginInit();
            ((ISupportInitialize)edtIteQuantidade.Properties).BeginInit();
            ((ISupportInitialize)lkpItem.Properties).BeginInit();
            ((ISupportInitialize)grpMateriaPrima).BeginInit();
            grpMateriaPrima.SuspendLayout();
            ((ISupportInitialize)chkUtilizarFichaItemPa.Properties).BeginInit();
            ((ISupportInitialize)edtTipoItemFicha.Properties).BeginInit();
            ((ISupportInitialize)edtIteValorInformado.Properties).BeginInit();
            ((ISupportInitialize)cbbIteTipoValor.Properties).BeginInit();
            ((ISupportInitialize)grpExcecao).BeginInit();
            grpExcecao.SuspendLayout();
            ((ISupportInitialize)ckdHabilitaQuantidade.Properties).BeginInit();
            ((ISupportInitialize)lkpGrupoExcecao.Properties).BeginInit();
            ((ISupportInitialize)cbbPlataforma.Properties).BeginInit();
            SuspendLayout();
            // 
            // btnConfirmar
            // 
            btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnConfirmar.Appearance.Options.UseFont = true;
            btnConfirmar.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnConfirmar.ImageOptions.Image");
            btnConfirmar.Location = new System.Drawing.Point(329, 5);
            // 
            // btnFechar
            // 
            btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnFechar.Appearance.Options.UseFont = true;
            btnFechar.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnFechar.ImageOptions.Image");
            btnFechar.Location = new System.Drawing.Point(409, 5);
            // 
            // panelControlLinhaBottom
            // 
            panelControlLinhaBottom.Location = new System.Drawing.Point(0, 273);
            panelControlLinhaBottom.Size = new System.Drawing.Size(494, 2);
            panelControlLinhaBottom.TabIndex = 6;
            // 
            // lblTitulo
            // 
            lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblTitulo.Appearance.Options.UseFont = true;

            // 
            // panelControlBarra
            // 
            panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControlBarra.Appearance.Options.UseBackColor = true;
            panelControlBarra.Appearance.Options.UseForeColor = true;
            panelControlBarra.Location = new System.Drawing.Point(0, 275);
            panelControlBarra.Size = new System.Drawing.Size(494, 36);
            // 
            // pnlTitulo
            // 
            pnlTitulo.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            pnlTitulo.Appearance.BackColor2 = System.Drawing.SystemColors.Control;
            pnlTitulo.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            pnlTitulo.Appearance.Options.UseBackColor = true;
            pnlTitulo.Appearance.Options.UseForeColor = true;
            pnlTitulo.Size = new System.Drawing.Size(494, 28);
            // 
            // styleController
            // 
            styleController.AppearanceDisabled.BackColor = System.Drawing.Color.Azure;
            styleController.AppearanceDisabled.BackColor2 = System.Drawing.Color.Azure;
            styleController.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            styleController.AppearanceDisabled.Options.UseBackColor = true;
            styleController.AppearanceDisabled.Options.UseFont = true;
            styleController.AppearanceFocused.BackColor = System.Drawing.Color.Yellow;
            styleController.AppearanceFocused.BackColor2 = System.Drawing.Color.Yellow;
            styleController.AppearanceFocused.Options.UseBackColor = true;
            styleController.AppearanceReadOnly.BackColor = System.Drawing.Color.Azure;
            styleController.AppearanceReadOnly.BackColor2 = System.Drawing.Color.LightGray;
            styleController.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            styleController.AppearanceReadOnly.Options.UseBackColor = true;
            styleController.AppearanceReadOnly.Options.UseBorderColor = true;
            styleController.AppearanceReadOnly.Options.UseFont = true;
            // 
            // edtExcecao
            // 
            edtExcecao.Location = new System.Drawing.Point(76, 38);
            edtExcecao.Name = "edtExcecao";
            edtExcecao.Properties.MaxLength = 50;
            edtExcecao.Size = new System.Drawing.Size(386, 20);
            edtExcecao.StyleController = styleController;
            edtExcecao.TabIndex = 3;
            // 
            // labelControl2
            // 
            labelControl2.Location = new System.Drawing.Point(7, 42);
            labelControl2.Name = "labelControl2";
            labelControl2.Size = new System.Drawing.Size(56, 13);
            labelControl2.TabIndex = 2;
            labelControl2.Text = "Descrição : ";
            // 
            // edtValor
            // 
            edtValor.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            edtValor.Location = new System.Drawing.Point(372, 65);
            edtValor.Name = "edtValor";
            edtValor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, new DevExpress.XtraEditors.Controls.EditorButtonImageOptions(), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            edtValor.Properties.DisplayFormat.FormatString = "N04";
            edtValor.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            edtValor.Properties.EditFormat.FormatString = "N04";
            edtValor.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            edtValor.Properties.Mask.EditMask = "N04";
            edtValor.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            edtValor.Size = new System.Drawing.Size(90, 20);
            edtValor.StyleController = styleController;
            edtValor.TabIndex = 7;
            edtValor.ToolTip = "Valor que será adicionado ao item no Foods";
            edtValor.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // labelControl1
            // 
            labelControl1.Location = new System.Drawing.Point(334, 69);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new System.Drawing.Size(34, 13);
            labelControl1.TabIndex = 6;
            labelControl1.Text = "Valor : ";
            // 
            // chkAtiva
            // 
            chkAtiva.Location = new System.Drawing.Point(77, 90);
            chkAtiva.Name = "chkAtiva";
            chkAtiva.Properties.Caption = "Ativa";
            chkAtiva.Size = new System.Drawing.Size(46, 20);
            chkAtiva.StyleController = styleController;
            chkAtiva.TabIndex = 8;
            // 
            // edtOrdem
            // 
            edtOrdem.EditValue = "";
            edtOrdem.Location = new System.Drawing.Point(76, 64);
            edtOrdem.Name = "edtOrdem";
            edtOrdem.Properties.MaxLength = 5;
            edtOrdem.Size = new System.Drawing.Size(92, 20);
            edtOrdem.StyleController = styleController;
            edtOrdem.TabIndex = 5;
            edtOrdem.ToolTip = "Ordem que a exceção será exibida";
            edtOrdem.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // lblOrdem
            // 
            lblOrdem.Location = new System.Drawing.Point(7, 68);
            lblOrdem.Name = "lblOrdem";
            lblOrdem.Size = new System.Drawing.Size(39, 13);
            lblOrdem.TabIndex = 4;
            lblOrdem.Text = "Ordem :";
            // 
            // edtIteQuantidade
            // 
            edtIteQuantidade.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            edtIteQuantidade.Location = new System.Drawing.Point(77, 53);
            edtIteQuantidade.Name = "edtIteQuantidade";
            edtIteQuantidade.Properties.Appearance.BackColor = System.Drawing.Color.White;
            edtIteQuantidade.Properties.Appearance.Options.UseBackColor = true;
            edtIteQuantidade.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, new DevExpress.XtraEditors.Controls.EditorButtonImageOptions(), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            edtIteQuantidade.Properties.DisplayFormat.FormatString = "N03";
            edtIteQuantidade.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            edtIteQuantidade.Properties.EditFormat.FormatString = "N02";
            edtIteQuantidade.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            edtIteQuantidade.Properties.Mask.EditMask = "N03";
            edtIteQuantidade.Properties.MaxValue = new decimal(new int[] {
            int.MaxValue,
            0,
            0,
            0});
            edtIteQuantidade.Size = new System.Drawing.Size(75, 20);
            edtIteQuantidade.StyleController = styleController;
            edtIteQuantidade.TabIndex = 4;
            edtIteQuantidade.ToolTip = "Quantidade que será considerada no consumo de matéria prima";
            edtIteQuantidade.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // lblIteQuantidade
            // 
            lblIteQuantidade.Location = new System.Drawing.Point(8, 57);
            lblIteQuantidade.Name = "lblIteQuantidade";
            lblIteQuantidade.Size = new System.Drawing.Size(63, 13);
            lblIteQuantidade.TabIndex = 3;
            lblIteQuantidade.Text = "Quantidade :";
            // 
            // lkpItem
            // 
            lkpItem.Location = new System.Drawing.Point(77, 27);
            lkpItem.Name = "lkpItem";
            lkpItem.Properties.Appearance.BackColor = System.Drawing.Color.White;
            lkpItem.Properties.Appearance.Options.UseBackColor = true;
            lkpItem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, new DevExpress.XtraEditors.Controls.EditorButtonImageOptions(), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            lkpItem.Size = new System.Drawing.Size(305, 20);
            lkpItem.StyleController = styleController;
            lkpItem.TabIndex = 1;
            lkpItem.ToolTip = "Item que será considerado no consumo de matéria prima";
            lkpItem.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(lkpItem_ButtonClick);
            lkpItem.Leave += new EventHandler(lkpItem_Leave);
            // 
            // lblItem
            // 
            lblItem.Location = new System.Drawing.Point(8, 31);
            lblItem.Name = "lblItem";
            lblItem.Size = new System.Drawing.Size(32, 13);
            lblItem.TabIndex = 0;
            lblItem.Text = "Item : ";
            // 
            // grpMateriaPrima
            // 
            grpMateriaPrima.Controls.Add(chkUtilizarFichaItemPa);
            grpMateriaPrima.Controls.Add(edtTipoItemFicha);
            grpMateriaPrima.Controls.Add(edtIteValorInformado);
            grpMateriaPrima.Controls.Add(lblIteValor);
            grpMateriaPrima.Controls.Add(lblIteTipoValor);
            grpMateriaPrima.Controls.Add(cbbIteTipoValor);
            grpMateriaPrima.Controls.Add(lkpItem);
            grpMateriaPrima.Controls.Add(lblIteQuantidade);
            grpMateriaPrima.Controls.Add(edtIteQuantidade);
            grpMateriaPrima.Controls.Add(lblItem);
            grpMateriaPrima.Location = new System.Drawing.Point(12, 162);
            grpMateriaPrima.Name = "grpMateriaPrima";
            grpMateriaPrima.Size = new System.Drawing.Size(471, 105);
            grpMateriaPrima.TabIndex = 1;
            grpMateriaPrima.Text = "Configurações para consumo de matéria prima";
            // 
            // chkUtilizarFichaItemPa
            // 
            chkUtilizarFichaItemPa.Location = new System.Drawing.Point(8, 79);
            chkUtilizarFichaItemPa.Name = "chkUtilizarFichaItemPa";
            chkUtilizarFichaItemPa.Properties.Caption = "Utilizar a Ficha Técnica do Item";
            chkUtilizarFichaItemPa.Size = new System.Drawing.Size(173, 20);
            chkUtilizarFichaItemPa.TabIndex = 9;
            chkUtilizarFichaItemPa.ToolTip = "Indica se é para considerar a ficha técnica do item.";
            chkUtilizarFichaItemPa.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // edtTipoItemFicha
            // 
            edtTipoItemFicha.Location = new System.Drawing.Point(385, 27);
            edtTipoItemFicha.Name = "edtTipoItemFicha";
            edtTipoItemFicha.Properties.ReadOnly = true;
            edtTipoItemFicha.Size = new System.Drawing.Size(78, 20);
            edtTipoItemFicha.StyleController = styleController;
            edtTipoItemFicha.TabIndex = 2;
            edtTipoItemFicha.TabStop = false;
            edtTipoItemFicha.ToolTip = "Tipo do Item da Ficha";
            edtTipoItemFicha.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // edtIteValorInformado
            // 
            edtIteValorInformado.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            edtIteValorInformado.Location = new System.Drawing.Point(385, 53);
            edtIteValorInformado.Name = "edtIteValorInformado";
            edtIteValorInformado.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, new DevExpress.XtraEditors.Controls.EditorButtonImageOptions(), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            edtIteValorInformado.Properties.DisplayFormat.FormatString = "N04";
            edtIteValorInformado.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            edtIteValorInformado.Properties.EditFormat.FormatString = "N04";
            edtIteValorInformado.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            edtIteValorInformado.Properties.Mask.EditMask = "N04";
            edtIteValorInformado.Properties.MaxValue = new decimal(new int[] {
            int.MaxValue,
            0,
            0,
            0});
            edtIteValorInformado.Properties.ReadOnly = true;
            edtIteValorInformado.Size = new System.Drawing.Size(78, 20);
            edtIteValorInformado.StyleController = styleController;
            edtIteValorInformado.TabIndex = 8;
            edtIteValorInformado.TabStop = false;
            // 
            // lblIteValor
            // 
            lblIteValor.Location = new System.Drawing.Point(349, 57);
            lblIteValor.Name = "lblIteValor";
            lblIteValor.Size = new System.Drawing.Size(31, 13);
            lblIteValor.TabIndex = 7;
            lblIteValor.Text = "Valor :";
            // 
            // lblIteTipoValor
            // 
            lblIteTipoValor.Location = new System.Drawing.Point(160, 57);
            lblIteTipoValor.Name = "lblIteTipoValor";
            lblIteTipoValor.Size = new System.Drawing.Size(54, 13);
            lblIteTipoValor.TabIndex = 5;
            lblIteTipoValor.Text = "Tipo Valor :";
            // 
            // cbbIteTipoValor
            // 
            cbbIteTipoValor.EditValue = "";
            cbbIteTipoValor.Location = new System.Drawing.Point(221, 53);
            cbbIteTipoValor.Name = "cbbIteTipoValor";
            cbbIteTipoValor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            cbbIteTipoValor.Properties.ImmediatePopup = true;
            cbbIteTipoValor.Properties.Items.AddRange(new object[] {
            "Fator",
            "Último Custo",
            "Informado"});
            cbbIteTipoValor.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            cbbIteTipoValor.Size = new System.Drawing.Size(90, 20);
            cbbIteTipoValor.StyleController = styleController;
            cbbIteTipoValor.TabIndex = 6;
            cbbIteTipoValor.SelectedIndexChanged += cbbIteTipoValor_SelectedIndexChanged;
            // 
            // grpExcecao
            // 
            grpExcecao.Controls.Add(cbbPlataforma);
            grpExcecao.Controls.Add(ckdHabilitaQuantidade);
            grpExcecao.Controls.Add(labelControl6);
            grpExcecao.Controls.Add(lkpGrupoExcecao);
            grpExcecao.Controls.Add(lblGrupo);
            grpExcecao.Controls.Add(edtExcecao);
            grpExcecao.Controls.Add(labelControl2);
            grpExcecao.Controls.Add(chkAtiva);
            grpExcecao.Controls.Add(lblOrdem);
            grpExcecao.Controls.Add(labelControl1);
            grpExcecao.Controls.Add(edtOrdem);
            grpExcecao.Controls.Add(edtValor);
            grpExcecao.Location = new System.Drawing.Point(12, 38);
            grpExcecao.Name = "grpExcecao";
            grpExcecao.ShowCaption = false;
            grpExcecao.Size = new System.Drawing.Size(471, 118);
            grpExcecao.TabIndex = 0;
            // 
            // ckdHabilitaQuantidade
            // 
            ckdHabilitaQuantidade.Location = new System.Drawing.Point(128, 90);
            ckdHabilitaQuantidade.Name = "ckdHabilitaQuantidade";
            ckdHabilitaQuantidade.Properties.Caption = "Habilita Quantidade";
            ckdHabilitaQuantidade.Size = new System.Drawing.Size(116, 20);
            ckdHabilitaQuantidade.TabIndex = 10002;
            ckdHabilitaQuantidade.ToolTip = "Indica se é para considerar a ficha técnica do item.";
            ckdHabilitaQuantidade.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // labelControl6
            // 
            labelControl6.Location = new System.Drawing.Point(269, 93);
            labelControl6.Name = "labelControl6";
            labelControl6.Size = new System.Drawing.Size(59, 13);
            labelControl6.TabIndex = 9;
            labelControl6.Text = "Plataforma :";
            // 
            // lkpGrupoExcecao
            // 
            lkpGrupoExcecao.Location = new System.Drawing.Point(76, 12);
            lkpGrupoExcecao.Name = "lkpGrupoExcecao";
            lkpGrupoExcecao.Properties.Appearance.BackColor = System.Drawing.Color.White;
            lkpGrupoExcecao.Properties.Appearance.Options.UseBackColor = true;
            lkpGrupoExcecao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, new DevExpress.XtraEditors.Controls.EditorButtonImageOptions(), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            lkpGrupoExcecao.Size = new System.Drawing.Size(386, 20);
            lkpGrupoExcecao.StyleController = styleController;
            lkpGrupoExcecao.TabIndex = 1;
            lkpGrupoExcecao.ToolTip = "Item que será considerado no consumo de matéria prima";
            lkpGrupoExcecao.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(lkpGrupoExcecao_ButtonClick);
            lkpGrupoExcecao.Leave += new EventHandler(lkpGrupoExcecao_Leave);
            // 
            // lblGrupo
            // 
            lblGrupo.Location = new System.Drawing.Point(7, 16);
            lblGrupo.Name = "lblGrupo";
            lblGrupo.Size = new System.Drawing.Size(39, 13);
            lblGrupo.TabIndex = 0;
            lblGrupo.Text = "Grupo : ";
            // 
            // cbbPlataforma
            // 
            cbbPlataforma.Location = new System.Drawing.Point(336, 91);
            cbbPlataforma.Name = "cbbPlataforma";
            cbbPlataforma.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, new DevExpress.XtraEditors.Controls.EditorButtonImageOptions(), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            cbbPlataforma.Size = new System.Drawing.Size(127, 20);
            cbbPlataforma.StyleController = styleController;
            cbbPlataforma.TabIndex = 10037;
            cbbPlataforma.Click += new EventHandler(cbbPlataforma_Click);
            // 
            // FormManItensExcecoes
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            ClientSize = new System.Drawing.Size(494, 311);
            Controls.Add(grpExcecao);
            Controls.Add(grpMateriaPrima);
            IconOptions.ShowIcon = false;
            Name = "FormManItensExcecoes";
            Text = "Exceção do Item";
            Shown += new EventHandler(FormManGrupos2Excecoes_Shown);
            Controls.SetChildIndex(panelControlBarra, 0);
            Controls.SetChildIndex(panelControlLinhaBottom, 0);
            Controls.SetChildIndex(pnlTitulo, 0);
            Controls.SetChildIndex(grpMateriaPrima, 0);
            Controls.SetChildIndex(grpExcecao, 0);
            ((ISupportInitialize)dxValidationProvider).EndInit();
            ((ISupportInitialize)panelControlLinhaBottom).EndInit();
            ((ISupportInitialize)panelControlBarra).EndInit();
            panelControlBarra.ResumeLayout(false);
            ((ISupportInitialize)pnlTitulo).EndInit();
            pnlTitulo.ResumeLayout(false);
            pnlTitulo.PerformLayout();
            ((ISupportInitialize)styleController).EndInit();
            ((ISupportInitialize)bsGrupos2Excecoes).EndInit();
            ((ISupportInitialize)edtExcecao.Properties).EndInit();
            ((ISupportInitialize)edtValor.Properties).EndInit();
            ((ISupportInitialize)chkAtiva.Properties).EndInit();
            ((ISupportInitialize)edtOrdem.Properties).EndInit();
            ((ISupportInitialize)edtIteQuantidade.Properties).EndInit();
            ((ISupportInitialize)lkpItem.Properties).EndInit();
            ((ISupportInitialize)grpMateriaPrima).EndInit();
            grpMateriaPrima.ResumeLayout(false);
            grpMateriaPrima.PerformLayout();
            ((ISupportInitialize)chkUtilizarFichaItemPa.Properties).EndInit();
            ((ISupportInitialize)edtTipoItemFicha.Properties).EndInit();
            ((ISupportInitialize)edtIteValorInformado.Properties).EndInit();
            ((ISupportInitialize)cbbIteTipoValor.Properties).EndInit();
            ((ISupportInitialize)grpExcecao).EndInit();
            grpExcecao.ResumeLayout(false);
            grpExcecao.PerformLayout();
            ((ISupportInitialize)ckdHabilitaQuantidade.Properties).EndInit();
            ((ISupportInitialize)lkpGrupoExcecao.Properties).EndInit();
            ((ISupportInitialize)cbbPlataforma.Properties).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}
