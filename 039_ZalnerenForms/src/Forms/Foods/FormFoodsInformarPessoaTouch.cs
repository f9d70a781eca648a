/*
 * A modal dialog collects a customer's CPF or CNPJ number and name, and returns them through the
 * public fields _cpfCnpjCliente and _nomeCliente with DialogResult.OK. The caller fills those
 * fields before showing the form. The Shown handler then picks the document type from the digit
 * count, applies the matching mask and records backup values. Leaving the document editor checks
 * the number and, when it changed, looks up a name by document. The radio group index (0 for CPF,
 * 1 for CNPJ) drives the mask, the length, the all-nines placeholder and which check applies.
 */
using Zalneren.BLL;
using Zalneren.Component.Infra.Extensions;
using Zalneren.Component.Infra.Util;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Util;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Zalneren.Forms.Forms.Foods
{
    public class FormFoodsInformarPessoaTouch : FormBase
    {
        private DevExpress.XtraEditors.PanelControl pnlTeclado;
        private DevExpress.XtraEditors.LabelControl lblDocumento;
        protected DevExpress.XtraEditors.PanelControl panelControlBarra;
        public DevExpress.XtraEditors.SimpleButton btnSalvar;
        public DevExpress.XtraEditors.SimpleButton btnSair;
        private DevExpress.XtraEditors.CalcEdit edtDocumentoCliente;
        private DevExpress.XtraEditors.LabelControl lblDocumentoFormatado;
        private DevExpress.XtraEditors.TextEdit edtNomeCliente;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        public DevExpress.XtraEditors.SimpleButton btnTecladoVirtual;
        private DevExpress.XtraEditors.LabelControl lblTipoDocumento;
        private DevExpress.XtraEditors.RadioGroup rdgTipoDocumento;
        public DevExpress.XtraEditors.SimpleButton btnNaoIdentificado;

        /// <summary>
        /// These fields are input and output: the caller sets them before showing the form, and
        /// they are overwritten only when Salvar passes validation, so _cpfCnpjCliente then holds
        /// the masked text from the label.
        /// </summary>
        public string _cpfCnpjCliente = "";
        public string _nomeCliente = "";

        /// <summary>
        /// These hold the last applied document type and the last looked-up formatted document, so
        /// the Leave handlers can skip a relayout or a repeated name lookup when nothing changed.
        /// </summary>
        int _bkpTipoDocumentoCliente = 0;
        string _bkpCpfCnpjCliente = "";

        private IContainer components = null;

        public FormFoodsInformarPessoaTouch()
        {
            InitializeComponent();
        }

        private void edtCpfCnpjCliente_CloseUp(object sender, DevExpress.XtraEditors.Controls.CloseUpEventArgs e)
        {
            // The editor's dropdown hands opening and closing over to FoodsUtil's numeric keypad
            // helpers.
            FoodsUtil.fecharPopupTecladoNumerico(sender, e);
        }

        private void edtCpfCnpjCliente_Popup(object sender, EventArgs e)
        {
            FoodsUtil.abrirPopupTecladoNumerico(edtDocumentoCliente);
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            // Validation reads the formatted label, not the editor, so the label must be current.
            // On failure the number is replaced with the all-nines placeholder and focus returns
            // to the editor instead of the form closing.
            if(!validaCpfCnpj(lblDocumentoFormatado.Text))
            {
                edtDocumentoCliente.EditValue = rdgTipoDocumento.SelectedIndex == 1 ? 99999999999999 : 99999999999;
                if (edtDocumentoCliente.CanFocus)
                    edtDocumentoCliente.Focus();
            }
            else
            {
                _cpfCnpjCliente = lblDocumentoFormatado.Text;
                _nomeCliente = edtNomeCliente.Text;

                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        private void btnSair_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void btnNaoIdentificado_Click(object sender, EventArgs e)
        {
            // Fills in the placeholder for the current type and refreshes the label without
            // validating; Salvar still checks it later.
            edtDocumentoCliente.EditValue = rdgTipoDocumento.SelectedIndex == 1 ? 99999999999999 : 99999999999;
            atualizarLblCpfFormatado(edtDocumentoCliente.Text);
        }
        private void edtCpfCnpjCliente_Leave(object sender, EventArgs e)
        {
            // A zero value skips validation and lookup, so an emptied editor is left as it is.
            if (edtDocumentoCliente.Text == "0")
                return;

            // Left-padding to the type's length restores leading zeros lost by the numeric editor;
            // for example, 1234567890 as a CPF becomes 01234567890.
            string cpfCnpj = rdgTipoDocumento.SelectedIndex == 1 ? edtDocumentoCliente.Text.PadLeft(14, '0') : edtDocumentoCliente.Text.PadLeft(11, '0');

            if (!validaCpfCnpj(cpfCnpj))
            {
                edtDocumentoCliente.EditValue = rdgTipoDocumento.SelectedIndex == 1 ? 99999999999999 : 99999999999;
                if (edtDocumentoCliente.CanFocus)
                    edtDocumentoCliente.Focus();
            }
            else
            {
                // validaCpfCnpj has just rewritten the label, so comparing its text with the
                // backup detects a new document. A null lookup result keeps the name already
                // typed.
                if (_bkpCpfCnpjCliente != lblDocumentoFormatado.Text)
                {
                    var _pessoasDto = new PessoasBLL().getPessoaDtoPorDocumento(lblDocumentoFormatado.Text);
                    if (_pessoasDto != null)
                        edtNomeCliente.Text = _pessoasDto.Nome;

                    _bkpCpfCnpjCliente = lblDocumentoFormatado.Text;
                }
            }
        }

        private void FormFoodsInformarPessoaTouch_Shown(object sender, EventArgs e)
        {
            // Non-digits are stripped from the caller's value, and more than 11 digits selects
            // CNPJ; for example, 12.345.678/0001-90 gives 14 digits and index 1.
            string cpfCnpjCorrigido = _cpfCnpjCliente.RemoverNaoNumericos();

            rdgTipoDocumento.SelectedIndex = cpfCnpjCorrigido.Length > 11 ? 1 : 0;
            // The layout is applied before the digits are copied in, because it writes the
            // placeholder into the editor and would otherwise overwrite them.
            atualizarLayoutTipoDocumento();

            edtDocumentoCliente.Text = cpfCnpjCorrigido;
            edtNomeCliente.EditValue = _nomeCliente;
            atualizarLblCpfFormatado(edtDocumentoCliente.Text);

            // The backups match the shown state, so the first Leave does not trigger a lookup or a
            // relayout for unchanged values.
            _bkpCpfCnpjCliente = lblDocumentoFormatado.Text;
            _bkpTipoDocumentoCliente = rdgTipoDocumento.SelectedIndex;

            // Select-all on click and on enter lets one entry replace the whole value in either
            // field.
            edtDocumentoCliente.Click += selectedAll;
            edtDocumentoCliente.Enter += selectedAll;
            edtNomeCliente.Click += selectedAll;
            edtNomeCliente.Enter += selectedAll;

            edtDocumentoCliente.Focus();
        }

        private void btnTecladoVirtual_Click(object sender, EventArgs e)
        {
            edtNomeCliente.Focus();
            // Focus moves to the name field before the on-screen keyboard opens, so its keystrokes
            // land there.
            new SistemasExternos().AbrirTecladoVirtual();
        }

        private void atualizarLblCpfFormatado(string cpfCnpj)
        {
            // More than 11 characters formats the value as a CNPJ, otherwise as a CPF. The color
            // is red when Validacao.CnpjCnpjSemValidacao returns true for the formatted text, and
            // blue otherwise.
            lblDocumentoFormatado.Text = cpfCnpj.Length > 11 ? Validacao.FormatarCNPJ(cpfCnpj) : Validacao.FormatarCPF(cpfCnpj);
            lblDocumentoFormatado.ForeColor = Validacao.CnpjCnpjSemValidacao(lblDocumentoFormatado.Text) ? System.Drawing.Color.Red : System.Drawing.Color.Blue;
        }

        private void selectedAll(object sender, EventArgs e)
        {
            (sender as DevExpress.XtraEditors.TextEdit).SelectAll();
        }

        private bool validaCpfCnpj(string cpfCnpj)
        {
            string _cpfCnpj = Validacao.RemoverMascara(cpfCnpj);

            // An empty value after unmasking fails with no message. The digit count must match the
            // selected type, 11 for index 0 and 14 for index 1, or a size message is shown; the
            // checksum test runs only when getValidarCnpjCpf returns true.
            if (_cpfCnpj != "")
            {
                bool _validarCpfCnpj = new PessoasBLL().getValidarCnpjCpf();
                if (rdgTipoDocumento.SelectedIndex == 0 && _cpfCnpj.Length == 11)
                {
                    if (_validarCpfCnpj && !Validacao.ValidaCPF(_cpfCnpj))
                    {
                        ControlMessage.ShowMessage(ResourceMessage.CpfInvalido);
                        return false;
                    }
                }
                else if (rdgTipoDocumento.SelectedIndex == 1 && _cpfCnpj.Length == 14)
                {
                    if (_validarCpfCnpj && !Validacao.ValidaCNPJ(_cpfCnpj))
                    {
                        ControlMessage.ShowMessage(ResourceMessage.CnpjInvalido);
                        return false;
                    }
                }
                else
                {
                    ControlMessage.ShowMessage(ResourceMessage.TamanhoCpfCnpjIncorreto);
                    return false;
                }
            }
            else
                return false;

            // On success the label is rebuilt from the unmasked digits, which keeps
            // lblDocumentoFormatado in step with the editor for later comparisons.
            atualizarLblCpfFormatado(_cpfCnpj);

            return true;
        }

        private void FormFoodsInformarPessoaTouch_KeyDown(object sender, KeyEventArgs e)
        {
            // Each key moves focus to its button before calling that button's handler, so a
            // pending Leave on the focused editor runs first.
            if (e.KeyCode == Keys.F2)
            {
                btnNaoIdentificado.Focus();
                btnNaoIdentificado_Click(sender, e);
            }

            if (e.KeyCode == Keys.F3)
            {
                btnSalvar.Focus();
                btnSalvar_Click(sender, e);
            }

            if (e.KeyCode == Keys.F6)
            {
                btnSair.Focus();
                btnSair_Click(sender, e);
            }
        }

        private void rdgTipoDocumento_Leave(object sender, EventArgs e)
        {
            // A relayout happens only when the type changed since the last apply, and it resets
            // the number to the new type's placeholder, discarding what was typed.
            if (_bkpTipoDocumentoCliente != rdgTipoDocumento.SelectedIndex)
            {
                atualizarLayoutTipoDocumento();
                _bkpTipoDocumentoCliente = rdgTipoDocumento.SelectedIndex;
            }
        }

        private void atualizarLayoutTipoDocumento()
        {
            if (rdgTipoDocumento.SelectedIndex == 1)
            {
                lblDocumento.Text = "CNPJ do Cliente";
                // The mask and MaxLength follow the type: 14 digits for a CNPJ, 11 for a CPF.
                edtDocumentoCliente.Properties.EditMask = "d14";
                edtDocumentoCliente.Properties.MaxLength = 14;
                edtDocumentoCliente.EditValue = 99999999999999;
            }
            else
            {
                lblDocumento.Text = "CPF do Cliente";
                edtDocumentoCliente.Properties.EditMask = "d11";
                edtDocumentoCliente.Properties.MaxLength = 11;
                edtDocumentoCliente.EditValue = 99999999999;
            }

            atualizarLblCpfFormatado(edtDocumentoCliente.Text);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.pnlTeclado = new DevExpress.XtraEditors.PanelControl();
            this.lblTipoDocumento = new DevExpress.XtraEditors.LabelControl();
            this.rdgTipoDocumento = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.edtNomeCliente = new DevExpress.XtraEditors.TextEdit();
            this.lblDocumentoFormatado = new DevExpress.XtraEditors.LabelControl();
            this.edtDocumentoCliente = new DevExpress.XtraEditors.CalcEdit();
            this.lblDocumento = new DevExpress.XtraEditors.LabelControl();
            this.btnTecladoVirtual = new DevExpress.XtraEditors.SimpleButton();
            this.panelControlBarra = new DevExpress.XtraEditors.PanelControl();
            this.btnNaoIdentificado = new DevExpress.XtraEditors.SimpleButton();
            this.btnSalvar = new DevExpress.XtraEditors.SimpleButton();
            this.btnSair = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTeclado)).BeginInit();
            this.pnlTeclado.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdgTipoDocumento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNomeCliente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDocumentoCliente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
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
            this.styleController.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.styleController.AppearanceReadOnly.Options.UseBackColor = true;
            this.styleController.AppearanceReadOnly.Options.UseBorderColor = true;
            this.styleController.AppearanceReadOnly.Options.UseFont = true;
            // 
            // pnlTeclado
            // 
            this.pnlTeclado.Controls.Add(this.lblTipoDocumento);
            this.pnlTeclado.Controls.Add(this.rdgTipoDocumento);
            this.pnlTeclado.Controls.Add(this.labelControl1);
            this.pnlTeclado.Controls.Add(this.edtNomeCliente);
            this.pnlTeclado.Controls.Add(this.lblDocumentoFormatado);
            this.pnlTeclado.Controls.Add(this.edtDocumentoCliente);
            this.pnlTeclado.Controls.Add(this.lblDocumento);
            this.pnlTeclado.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlTeclado.Location = new System.Drawing.Point(0, 0);
            this.pnlTeclado.Name = "pnlTeclado";
            this.pnlTeclado.Size = new System.Drawing.Size(532, 204);
            this.pnlTeclado.TabIndex = 0;
            // 
            // lblTipoDocumento
            // 
            this.lblTipoDocumento.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTipoDocumento.Location = new System.Drawing.Point(27, 27);
            this.lblTipoDocumento.Name = "lblTipoDocumento";
            this.lblTipoDocumento.Size = new System.Drawing.Size(92, 14);
            this.lblTipoDocumento.TabIndex = 0;
            this.lblTipoDocumento.Text = "Tipo Documento";
            // 
            // rdgTipoDocumento
            // 
            this.rdgTipoDocumento.Location = new System.Drawing.Point(27, 46);
            this.rdgTipoDocumento.Name = "rdgTipoDocumento";
            this.rdgTipoDocumento.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdgTipoDocumento.Properties.Appearance.Options.UseFont = true;
            this.rdgTipoDocumento.Properties.Columns = 2;
            this.rdgTipoDocumento.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "CPF"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "CNPJ")});
            this.rdgTipoDocumento.Size = new System.Drawing.Size(126, 29);
            this.rdgTipoDocumento.TabIndex = 1;
            this.rdgTipoDocumento.Leave += new System.EventHandler(this.rdgTipoDocumento_Leave);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Location = new System.Drawing.Point(27, 88);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(91, 14);
            this.labelControl1.TabIndex = 6;
            this.labelControl1.Text = "Nome do Cliente";
            // 
            // edtNomeCliente
            // 
            this.edtNomeCliente.EditValue = "CONSUMIDOR";
            this.edtNomeCliente.Location = new System.Drawing.Point(27, 107);
            this.edtNomeCliente.Name = "edtNomeCliente";
            this.edtNomeCliente.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edtNomeCliente.Properties.Appearance.Options.UseFont = true;
            this.edtNomeCliente.Properties.MaxLength = 60;
            this.edtNomeCliente.Size = new System.Drawing.Size(480, 26);
            this.edtNomeCliente.StyleController = this.styleController;
            this.edtNomeCliente.TabIndex = 7;
            this.edtNomeCliente.ToolTip = "Informar o nome do cliente";
            // 
            // lblDocumentoFormatado
            // 
            this.lblDocumentoFormatado.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDocumentoFormatado.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblDocumentoFormatado.Location = new System.Drawing.Point(342, 50);
            this.lblDocumentoFormatado.Name = "lblDocumentoFormatado";
            this.lblDocumentoFormatado.Size = new System.Drawing.Size(127, 19);
            this.lblDocumentoFormatado.TabIndex = 4;
            this.lblDocumentoFormatado.Text = "999.999.999-99";
            // 
            // edtDocumentoCliente
            // 
            this.edtDocumentoCliente.EditValue = new decimal(new int[] {
            1215752191,
            23,
            0,
            0});
            this.edtDocumentoCliente.Location = new System.Drawing.Point(166, 47);
            this.edtDocumentoCliente.Name = "edtDocumentoCliente";
            this.edtDocumentoCliente.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtDocumentoCliente.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edtDocumentoCliente.Properties.Appearance.Options.UseBackColor = true;
            this.edtDocumentoCliente.Properties.Appearance.Options.UseFont = true;
            this.edtDocumentoCliente.Properties.Appearance.Options.UseTextOptions = true;
            this.edtDocumentoCliente.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.edtDocumentoCliente.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edtDocumentoCliente.Properties.AppearanceDropDown.Options.UseFont = true;
            this.edtDocumentoCliente.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtDocumentoCliente.Properties.Mask.EditMask = "d11";
            this.edtDocumentoCliente.Properties.MaxLength = 11;
            this.edtDocumentoCliente.Properties.Precision = 0;
            this.edtDocumentoCliente.Properties.ShowCloseButton = true;
            this.edtDocumentoCliente.Size = new System.Drawing.Size(170, 26);
            this.edtDocumentoCliente.StyleController = this.styleController;
            this.edtDocumentoCliente.TabIndex = 3;
            this.edtDocumentoCliente.ToolTip = "Informar o Cpf/Cnpj do cliente";
            this.edtDocumentoCliente.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.edtDocumentoCliente.Popup += new System.EventHandler(this.edtCpfCnpjCliente_Popup);
            this.edtDocumentoCliente.CloseUp += new DevExpress.XtraEditors.Controls.CloseUpEventHandler(this.edtCpfCnpjCliente_CloseUp);
            this.edtDocumentoCliente.Leave += new System.EventHandler(this.edtCpfCnpjCliente_Leave);
            // 
            // lblDocumento
            // 
            this.lblDocumento.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDocumento.Location = new System.Drawing.Point(166, 27);
            this.lblDocumento.Name = "lblDocumento";
            this.lblDocumento.Size = new System.Drawing.Size(79, 14);
            this.lblDocumento.TabIndex = 2;
            this.lblDocumento.Text = "CPF do Cliente";
            // 
            // btnTecladoVirtual
            // 
            this.btnTecladoVirtual.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTecladoVirtual.Appearance.Options.UseFont = true;
            this.btnTecladoVirtual.Appearance.Options.UseTextOptions = true;
            this.btnTecladoVirtual.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnTecladoVirtual.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnTecladoVirtual.Image = Resources.food_teclado;
            this.btnTecladoVirtual.Location = new System.Drawing.Point(5, 5);
            this.btnTecladoVirtual.Margin = new System.Windows.Forms.Padding(0);
            this.btnTecladoVirtual.Name = "btnTecladoVirtual";
            this.btnTecladoVirtual.Size = new System.Drawing.Size(126, 35);
            this.btnTecladoVirtual.TabIndex = 4;
            this.btnTecladoVirtual.TabStop = false;
            this.btnTecladoVirtual.Tag = "-1";
            this.btnTecladoVirtual.Text = "Teclado Virtual";
            this.btnTecladoVirtual.ToolTip = "Abrir o teclado virtual do Windows";
            this.btnTecladoVirtual.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnTecladoVirtual.Click += new System.EventHandler(this.btnTecladoVirtual_Click);
            // 
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlBarra.Controls.Add(this.btnNaoIdentificado);
            this.panelControlBarra.Controls.Add(this.btnTecladoVirtual);
            this.panelControlBarra.Controls.Add(this.btnSalvar);
            this.panelControlBarra.Controls.Add(this.btnSair);
            this.panelControlBarra.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControlBarra.Location = new System.Drawing.Point(0, 159);
            this.panelControlBarra.Name = "panelControlBarra";
            this.panelControlBarra.Padding = new System.Windows.Forms.Padding(5);
            this.panelControlBarra.Size = new System.Drawing.Size(532, 45);
            this.panelControlBarra.TabIndex = 1;
            this.panelControlBarra.TabStop = true;
            // 
            // btnNaoIdentificado
            // 
            this.btnNaoIdentificado.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNaoIdentificado.Appearance.Options.UseFont = true;
            this.btnNaoIdentificado.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnNaoIdentificado.Location = new System.Drawing.Point(131, 5);
            this.btnNaoIdentificado.Margin = new System.Windows.Forms.Padding(0);
            this.btnNaoIdentificado.Name = "btnNaoIdentificado";
            this.btnNaoIdentificado.Size = new System.Drawing.Size(128, 35);
            this.btnNaoIdentificado.TabIndex = 9;
            this.btnNaoIdentificado.TabStop = false;
            this.btnNaoIdentificado.Tag = "-1";
            this.btnNaoIdentificado.Text = "F2 - Não Identificado";
            this.btnNaoIdentificado.ToolTip = "Cliente não identificado, será informado CPF = 999.999.999-99";
            this.btnNaoIdentificado.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnNaoIdentificado.Click += new System.EventHandler(this.btnNaoIdentificado_Click);
            // 
            // btnSalvar
            // 
            this.btnSalvar.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSalvar.Appearance.Options.UseFont = true;
            this.btnSalvar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnSalvar.Image = Resources.confirmar;
            this.btnSalvar.Location = new System.Drawing.Point(347, 5);
            this.btnSalvar.Margin = new System.Windows.Forms.Padding(0);
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Size = new System.Drawing.Size(90, 35);
            this.btnSalvar.TabIndex = 0;
            this.btnSalvar.Tag = "-1";
            this.btnSalvar.Text = "F3 - Salvar";
            this.btnSalvar.ToolTip = "Confirmar manutenções";
            this.btnSalvar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
            // 
            // btnSair
            // 
            this.btnSair.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSair.Appearance.Options.UseFont = true;
            this.btnSair.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnSair.Image = Resources.close;
            this.btnSair.Location = new System.Drawing.Point(437, 5);
            this.btnSair.Margin = new System.Windows.Forms.Padding(0);
            this.btnSair.Name = "btnSair";
            this.btnSair.Size = new System.Drawing.Size(90, 35);
            this.btnSair.TabIndex = 1;
            this.btnSair.Tag = "-1";
            this.btnSair.Text = "F6 - Sair";
            this.btnSair.ToolTip = "Sair/Cancelar";
            this.btnSair.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnSair.Click += new System.EventHandler(this.btnSair_Click);
            // 
            // FormFoodsInformarPessoaTouch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(532, 204);
            this.Controls.Add(this.panelControlBarra);
            this.Controls.Add(this.pnlTeclado);
            this.IsMdiContainer = true;
            this.Name = "FormFoodsInformarPessoaTouch";
            this.Text = "Cliente";
            this.Shown += new System.EventHandler(this.FormFoodsInformarPessoaTouch_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormFoodsInformarPessoaTouch_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTeclado)).EndInit();
            this.pnlTeclado.ResumeLayout(false);
            this.pnlTeclado.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdgTipoDocumento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNomeCliente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDocumentoCliente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
