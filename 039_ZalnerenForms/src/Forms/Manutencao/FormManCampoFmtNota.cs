/*
 * A maintenance form that edits one field of a note format: its type, row and column, name, mask,
 * final-print flag and condition texts. Every editor is bound through one BindingSource whose
 * DataSource is a single CamposFmtnota entity. The constructor binds the editors, and LoadKey
 * replaces the blank entity with the stored one unless inserting. ValidateBeforeSave checks the
 * row and column, and Save inserts or updates the entity with formatonota attached.
 * ConfigurarLayout shows the editors that suit the selected type and runs on every type change.
 */
namespace Zalneren.Forms.Forms.Manutencao
{
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using Nucleo.Forms.Util;
    using Zalneren.BLL;
    using Zalneren.Entity;
    using Zalneren.Forms.Controls;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Mantem o Cadastro de Campo do Formato de Nota
    /// </summary>
    public class FormManCampoFmtNota : Zalneren.Forms.FormMan
    {
        RadioGroup rdgTipo;
        LabelControl lblLinhas;
        TextEdit edtLinha;
        private LabelControl labelControl1;
        private TextEdit edtColuna;
        private TextEdit edtMascara;
        private LabelControl lblMascara;
        private LookUpEdit lkpNome;
        private LabelControl lblNome;
        private CheckEdit chkImprimeFinal;
        private TextEdit edtNome;       
        /// <summary>
        /// Holds the one entity being edited; each cast to CamposFmtnota in this class reads its
        /// DataSource, so replacing it (as LoadKey does) redirects all bindings and saves.
        /// </summary>
        private BindingSource bsCampoFmtNota;
        private ComboBoxEdit cboFuncao;
        private PanelControl pnlValidacao;
        private MemoEdit edtFalso;
        private LabelControl lblFalso;
        private MemoEdit edtVerdadeiro;
        private LabelControl lblVerdadeiro;
        private TextEdit edtCondicao;
        private LabelControl lblCondicao;
        private IContainer components = null;

        /// <summary>
        /// The owning format; Save stores it in FntaHandle and ValidateBeforeSave passes it to the
        /// duplicate check, so it must be assigned before either runs.
        /// </summary>
        public Fmtnota formatonota
        {
            get;
            set;
        }

        public FormManCampoFmtNota()
        {
            this.InitializeComponent();
            this.bsCampoFmtNota.DataSource = new CamposFmtnota();
            this.rdgTipo.DataBindings.Add("EditValue", this.bsCampoFmtNota, "Tipo");        
            this.edtLinha.DataBindings.Add("EditValue", this.bsCampoFmtNota, "Linha");
            this.edtColuna.DataBindings.Add("EditValue", this.bsCampoFmtNota, "Coluna");
            // lkpNome, edtNome and cboFuncao are all bound to the same Nome property, and
            // ConfigurarLayout keeps only the one suited to the chosen type visible.
            this.lkpNome.DataBindings.Add("EditValue", this.bsCampoFmtNota, "Nome");
            this.edtNome.DataBindings.Add("EditValue", this.bsCampoFmtNota, "Nome");
            this.edtMascara.DataBindings.Add("EditValue", this.bsCampoFmtNota, "Mascara");
            this.chkImprimeFinal.DataBindings.Add("EditValue", this.bsCampoFmtNota, "Final");
            this.cboFuncao.DataBindings.Add("EditValue", this.bsCampoFmtNota, "Nome");//Atributo para receber a função
            this.edtCondicao.DataBindings.Add("EditValue", this.bsCampoFmtNota, "Condicao");
            this.edtVerdadeiro.DataBindings.Add("EditValue", this.bsCampoFmtNota, "CondicaoVerdade");
            this.edtFalso.DataBindings.Add("EditValue", this.bsCampoFmtNota, "CondicaoFalse");

            // The name lookup is filled once, from the CAMPOS_FMTNOTA list, when the form is
            // built.
            lkpNome.SetDataSource(new FuncoesBLL().getTradeListas("CAMPOS_FMTNOTA"), "Descricao", "Descricao");
        }

        protected override void LoadKey(object value)
        {
            // On insert the blank entity from the constructor is kept. A null load also leaves
            // the current entity in place.
            if (this.Operation != OperationForm.Insert)
            {
                CamposFmtnota del = (CamposFmtnota)new EntityManagerBLL().LoadAbortarRegistroNaoExiste<CamposFmtnota>((int)value);

                if (del != null)
                    this.bsCampoFmtNota.DataSource = del;
            }
        }

        protected override bool ValidateBeforeSave()
        {
            // The check runs only when both boxes have text and the source holds an item; with
            // either box empty it is skipped and true is returned.
            if(!string.IsNullOrEmpty(edtLinha.Text) && !string.IsNullOrEmpty(edtColuna.Text) && bsCampoFmtNota.Count > 0)
            {
                // Row and column must each be 0 to 255, the range of a byte. The field's own Handle
                // is sent with the position, and it is 0 for a field not yet saved.
                Byte linha, coluna;
                // The KeyPress handlers block only typed non-digits, so text such as "300" can
                // still arrive here; it fails Byte.TryParse and the save is refused.
                if (!Byte.TryParse(edtLinha.Text, out linha) || !Byte.TryParse(edtColuna.Text, out coluna))
                {
                    ControlMessage.ShowMessage("Linha e coluna devem estar entre 0 e 255.");
                    if (edtLinha.CanFocus) edtLinha.Focus();
                    return false;
                }
                // A true result means another field already sits at this position, as the message
                // below states.
                if (new NotasBLL().ValidaLinhaColuna(this.formatonota, linha, coluna, ((CamposFmtnota)(this.bsCampoFmtNota.DataSource)).Handle))
                {
                    ControlMessage.ShowMessage("Já existe campo cadastrado para esta linha e coluna, por favor informe outra linha e coluna.");
                    if (edtLinha.CanFocus) edtLinha.Focus();
                    return false;
                }
            }

            return true;
        }

        protected override bool Save()
        {
            ((CamposFmtnota)(this.bsCampoFmtNota.DataSource)).FntaHandle = this.formatonota;

            // Handle 0 marks an entity that has never been inserted.
            if (((CamposFmtnota)(this.bsCampoFmtNota.DataSource)).Handle == 0)
            {
                // If handle generation or the insert throws, Handle is put back to 0 before
                // rethrowing, so the next attempt takes the insert path again instead of updating
                // a row that was never written.
                try
                {
                    ((CamposFmtnota)(this.bsCampoFmtNota.DataSource)).Handle = new HandleBLL().GeraHandle("CAMPOS_FMTNOTA", 1);
                    new EntityManagerBLL().InsertAutoTransaction(((CamposFmtnota)(this.bsCampoFmtNota.DataSource)));
                }
                catch (Exception)
                {
                    ((CamposFmtnota)(this.bsCampoFmtNota.DataSource)).Handle = 0;
                    throw;
                }
            }
            else
                new EntityManagerBLL().UpdateAutoTransaction(((CamposFmtnota)(this.bsCampoFmtNota.DataSource)),
                    ((CamposFmtnota)(this.bsCampoFmtNota.DataSource)).Handle);

            // Failures do not return false here; they surface as exceptions from the calls above.
            return true;
        }

        private void edtColuna_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 8 is backspace; every other non-digit key is swallowed.
            if (!Char.IsDigit(e.KeyChar) && e.KeyChar != (char)8)
                e.Handled = true;
        }

        private void edtLinha_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsDigit(e.KeyChar) && e.KeyChar != (char)8)
                e.Handled = true;
        }
        /// <summary>
        /// Indices 0 to 4 match the radio items C, F, V, T and E added in InitializeComponent; an
        /// index of -1 matches no branch and leaves visibility unchanged.
        /// </summary>
        public void ConfigurarLayout(RadioGroup campo)
        {
            //Tipo Campo
            if (campo.SelectedIndex == 0)
            {
                edtNome.Visible = false;
                lkpNome.Visible = true;
                lblMascara.Visible = true;
                edtMascara.Visible = true;
                cboFuncao.Visible = false;
                pnlValidacao.Visible = false;
            }

            //Tipo Função
            if (campo.SelectedIndex == 1)
            {
                edtNome.Visible = false;
                lkpNome.Visible = false;
                lblMascara.Visible = false;
                edtMascara.Visible = false;
                cboFuncao.Visible = true;
                pnlValidacao.Visible = false;
            }

            //Tipo Validação
            if(campo.SelectedIndex == 2)
            {
                pnlValidacao.Visible = true;
                edtNome.Visible = false;
                lkpNome.Visible = false;
                lblMascara.Visible = false;
                edtMascara.Visible = false;
                cboFuncao.Visible = false;
            }

            //Tipo Texto
            if (campo.SelectedIndex == 3)
            {                
                lkpNome.Visible = false;
                lblMascara.Visible = false;
                edtMascara.Visible = false;
                cboFuncao.Visible = false;
                edtNome.Visible = true;
                pnlValidacao.Visible = false;
            }

            //Tipo Especial
            if (campo.SelectedIndex == 4)
            {
                lkpNome.Visible = false;
                lblMascara.Visible = true;
                edtMascara.Visible = true;
                cboFuncao.Visible = false;
                pnlValidacao.Visible = false;
            }
        }

        private void rdgTipo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Runs for user clicks and also when the index is set in code, as in the Shown
            // handler.
            ConfigurarLayout(rdgTipo);
        }

        private void FormManCampoFmtNota_Shown(object sender, EventArgs e)
        {
            // Sem tipo definido, assume o tipo Campo como padrão
            if (rdgTipo.SelectedIndex == -1)
            {
                ((CamposFmtnota)bsCampoFmtNota.DataSource).Tipo = "C";
                // Setting the index raises SelectedIndexChanged, which applies the Campo layout;
                // Tipo is written on the entity directly as well.
                rdgTipo.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is only non-null after InitializeComponent has created the container.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }



        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.rdgTipo = new DevExpress.XtraEditors.RadioGroup();
            this.lblLinhas = new DevExpress.XtraEditors.LabelControl();
            this.edtLinha = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.edtColuna = new DevExpress.XtraEditors.TextEdit();
            this.edtMascara = new DevExpress.XtraEditors.TextEdit();
            this.lblMascara = new DevExpress.XtraEditors.LabelControl();
            this.lkpNome = new DevExpress.XtraEditors.LookUpEdit();
            this.lblNome = new DevExpress.XtraEditors.LabelControl();
            this.chkImprimeFinal = new DevExpress.XtraEditors.CheckEdit();
            this.edtNome = new DevExpress.XtraEditors.TextEdit();
            this.bsCampoFmtNota = new System.Windows.Forms.BindingSource(this.components);
            this.cboFuncao = new DevExpress.XtraEditors.ComboBoxEdit();
            this.pnlValidacao = new DevExpress.XtraEditors.PanelControl();
            this.edtFalso = new DevExpress.XtraEditors.MemoEdit();
            this.lblFalso = new DevExpress.XtraEditors.LabelControl();
            this.edtVerdadeiro = new DevExpress.XtraEditors.MemoEdit();
            this.lblVerdadeiro = new DevExpress.XtraEditors.LabelControl();
            this.edtCondicao = new DevExpress.XtraEditors.TextEdit();
            this.lblCondicao = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).BeginInit();
            this.pnlTitulo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdgTipo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtLinha.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtColuna.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtMascara.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpNome.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkImprimeFinal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNome.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCampoFmtNota)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboFuncao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlValidacao)).BeginInit();
            this.pnlValidacao.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtFalso.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtVerdadeiro.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCondicao.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.Location = new System.Drawing.Point(233, 5);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Location = new System.Drawing.Point(313, 5);
            // 
            // panelControlLinhaBottom
            // 
            this.panelControlLinhaBottom.Location = new System.Drawing.Point(0, 246);
            this.panelControlLinhaBottom.Size = new System.Drawing.Size(398, 2);
            this.panelControlLinhaBottom.TabIndex = 10;
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            // 
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(249, 249, 251);
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.Location = new System.Drawing.Point(0, 248);
            this.panelControlBarra.Size = new System.Drawing.Size(398, 36);
            // 
            // pnlTitulo
            // 
            this.pnlTitulo.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnlTitulo.Appearance.BackColor2 = System.Drawing.SystemColors.Control;
            this.pnlTitulo.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnlTitulo.Appearance.Options.UseBackColor = true;
            this.pnlTitulo.Appearance.Options.UseForeColor = true;
            this.pnlTitulo.Size = new System.Drawing.Size(398, 28);
            // 
            // styleController
            // 
            this.styleController.AppearanceDisabled.BackColor = System.Drawing.Color.Azure;
            this.styleController.AppearanceDisabled.BackColor2 = System.Drawing.Color.Azure;
            this.styleController.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.styleController.AppearanceDisabled.Options.UseBackColor = true;
            this.styleController.AppearanceDisabled.Options.UseFont = true;
            this.styleController.AppearanceFocused.BackColor = System.Drawing.Color.Yellow;
            this.styleController.AppearanceFocused.BackColor2 = System.Drawing.Color.Yellow;
            this.styleController.AppearanceFocused.Options.UseBackColor = true;
            this.styleController.AppearanceReadOnly.BackColor = System.Drawing.Color.Azure;
            this.styleController.AppearanceReadOnly.BackColor2 = System.Drawing.Color.LightGray;
            this.styleController.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.styleController.AppearanceReadOnly.Options.UseBackColor = true;
            this.styleController.AppearanceReadOnly.Options.UseBorderColor = true;
            this.styleController.AppearanceReadOnly.Options.UseFont = true;
            // 
            // rdgTipo
            // 
            this.rdgTipo.Location = new System.Drawing.Point(12, 34);
            this.rdgTipo.Name = "rdgTipo";
            this.rdgTipo.Properties.Columns = 2;
            this.rdgTipo.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("C", "Campo"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("F", "Função"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("V", "Validação"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("T", "Texto"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("E", "Especial")});
            this.rdgTipo.Size = new System.Drawing.Size(196, 72);
            this.rdgTipo.TabIndex = 0;
            this.rdgTipo.SelectedIndexChanged += new System.EventHandler(this.rdgTipo_SelectedIndexChanged);
            // 
            // lblLinhas
            // 
            this.lblLinhas.Location = new System.Drawing.Point(214, 43);
            this.lblLinhas.Name = "lblLinhas";
            this.lblLinhas.Size = new System.Drawing.Size(40, 13);
            this.lblLinhas.TabIndex = 1;
            this.lblLinhas.Text = "Linhas : ";
            // 
            // edtLinha
            // 
            this.edtLinha.Location = new System.Drawing.Point(305, 40);
            this.edtLinha.Name = "edtLinha";
            this.edtLinha.Size = new System.Drawing.Size(80, 20);
            this.edtLinha.StyleController = this.styleController;
            this.edtLinha.TabIndex = 2;
            this.edtLinha.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edtLinha_KeyPress);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(214, 69);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(43, 13);
            this.labelControl1.TabIndex = 3;
            this.labelControl1.Text = "Coluna : ";
            // 
            // edtColuna
            // 
            this.edtColuna.Location = new System.Drawing.Point(305, 66);
            this.edtColuna.Name = "edtColuna";
            this.edtColuna.Size = new System.Drawing.Size(80, 20);
            this.edtColuna.StyleController = this.styleController;
            this.edtColuna.TabIndex = 4;
            this.edtColuna.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edtColuna_KeyPress);
            // 
            // edtMascara
            // 
            this.edtMascara.Location = new System.Drawing.Point(66, 138);
            this.edtMascara.Name = "edtMascara";
            this.edtMascara.Size = new System.Drawing.Size(274, 20);
            this.edtMascara.StyleController = this.styleController;
            this.edtMascara.TabIndex = 8;
            // 
            // lblMascara
            // 
            this.lblMascara.Location = new System.Drawing.Point(12, 142);
            this.lblMascara.Name = "lblMascara";
            this.lblMascara.Size = new System.Drawing.Size(50, 13);
            this.lblMascara.TabIndex = 7;
            this.lblMascara.Text = "Máscara : ";
            // 
            // lkpNome
            // 
            this.lkpNome.Location = new System.Drawing.Point(65, 112);
            this.lkpNome.Name = "lkpNome";
            this.lkpNome.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpNome.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descrição")});
            this.lkpNome.Properties.DisplayMember = "Descricao";
            this.lkpNome.Properties.NullText = "";
            this.lkpNome.Properties.ShowHeader = false;
            this.lkpNome.Properties.ValueMember = "Handle";
            this.lkpNome.Size = new System.Drawing.Size(275, 20);
            this.lkpNome.StyleController = this.styleController;
            this.lkpNome.TabIndex = 6;
            // 
            // lblNome
            // 
            this.lblNome.Location = new System.Drawing.Point(12, 116);
            this.lblNome.Name = "lblNome";
            this.lblNome.Size = new System.Drawing.Size(37, 13);
            this.lblNome.TabIndex = 5;
            this.lblNome.Text = "Nome : ";
            // 
            // chkImprimeFinal
            // 
            this.chkImprimeFinal.Location = new System.Drawing.Point(10, 221);
            this.chkImprimeFinal.Name = "chkImprimeFinal";
            this.chkImprimeFinal.Properties.Caption = "Imprime só no final";
            this.chkImprimeFinal.Size = new System.Drawing.Size(116, 19);
            this.chkImprimeFinal.TabIndex = 9;
            // 
            // edtNome
            // 
            this.edtNome.Location = new System.Drawing.Point(65, 112);
            this.edtNome.Name = "edtNome";
            this.edtNome.Properties.MaxLength = 50;
            this.edtNome.Size = new System.Drawing.Size(275, 20);
            this.edtNome.StyleController = this.styleController;
            this.edtNome.TabIndex = 10002;
            // 
            // cboFuncao
            // 
            this.cboFuncao.Location = new System.Drawing.Point(66, 112);
            this.cboFuncao.Name = "cboFuncao";
            this.cboFuncao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboFuncao.Properties.Items.AddRange(new object[] {
            "Liga Negrito",
            "Desliga Negrito",
            "Liga Condensado",
            "Desliga Condensado",
            "6 LPI",
            "8 LPI"});
            this.cboFuncao.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboFuncao.Size = new System.Drawing.Size(274, 20);
            this.cboFuncao.TabIndex = 10003;
            // 
            // pnlValidacao
            // 
            this.pnlValidacao.Controls.Add(this.edtFalso);
            this.pnlValidacao.Controls.Add(this.lblFalso);
            this.pnlValidacao.Controls.Add(this.edtVerdadeiro);
            this.pnlValidacao.Controls.Add(this.lblVerdadeiro);
            this.pnlValidacao.Controls.Add(this.edtCondicao);
            this.pnlValidacao.Controls.Add(this.lblCondicao);
            this.pnlValidacao.Location = new System.Drawing.Point(12, 112);
            this.pnlValidacao.Name = "pnlValidacao";
            this.pnlValidacao.Size = new System.Drawing.Size(373, 103);
            this.pnlValidacao.TabIndex = 10004;
            this.pnlValidacao.Visible = false;
            // 
            // edtFalso
            // 
            this.edtFalso.Location = new System.Drawing.Point(73, 65);
            this.edtFalso.Name = "edtFalso";
            this.edtFalso.Properties.MaxLength = 200;
            this.edtFalso.Size = new System.Drawing.Size(289, 22);
            this.edtFalso.TabIndex = 7;
            // 
            // lblFalso
            // 
            this.lblFalso.Location = new System.Drawing.Point(5, 70);
            this.lblFalso.Name = "lblFalso";
            this.lblFalso.Size = new System.Drawing.Size(35, 13);
            this.lblFalso.TabIndex = 6;
            this.lblFalso.Text = "Falso : ";
            // 
            // edtVerdadeiro
            // 
            this.edtVerdadeiro.Location = new System.Drawing.Point(73, 37);
            this.edtVerdadeiro.Name = "edtVerdadeiro";
            this.edtVerdadeiro.Properties.MaxLength = 200;
            this.edtVerdadeiro.Size = new System.Drawing.Size(289, 22);
            this.edtVerdadeiro.TabIndex = 5;
            // 
            // lblVerdadeiro
            // 
            this.lblVerdadeiro.Location = new System.Drawing.Point(5, 46);
            this.lblVerdadeiro.Name = "lblVerdadeiro";
            this.lblVerdadeiro.Size = new System.Drawing.Size(62, 13);
            this.lblVerdadeiro.TabIndex = 4;
            this.lblVerdadeiro.Text = "Verdadeiro : ";
            // 
            // edtCondicao
            // 
            this.edtCondicao.Location = new System.Drawing.Point(73, 13);
            this.edtCondicao.Name = "edtCondicao";
            this.edtCondicao.Properties.MaxLength = 200;
            this.edtCondicao.Size = new System.Drawing.Size(289, 20);
            this.edtCondicao.StyleController = this.styleController;
            this.edtCondicao.TabIndex = 3;
            // 
            // lblCondicao
            // 
            this.lblCondicao.Location = new System.Drawing.Point(5, 17);
            this.lblCondicao.Name = "lblCondicao";
            this.lblCondicao.Size = new System.Drawing.Size(51, 13);
            this.lblCondicao.TabIndex = 0;
            this.lblCondicao.Text = "Condição :";
            // 
            // FormManCampoFmtNota
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(398, 284);
            this.Controls.Add(this.pnlValidacao);
            this.Controls.Add(this.chkImprimeFinal);
            this.Controls.Add(this.lkpNome);
            this.Controls.Add(this.lblNome);
            this.Controls.Add(this.edtMascara);
            this.Controls.Add(this.lblMascara);
            this.Controls.Add(this.edtColuna);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.lblLinhas);
            this.Controls.Add(this.edtLinha);
            this.Controls.Add(this.rdgTipo);
            this.Controls.Add(this.edtNome);
            this.Controls.Add(this.cboFuncao);
            this.Name = "FormManCampoFmtNota";
            this.Text = "Campo";
            this.Shown += new System.EventHandler(this.FormManCampoFmtNota_Shown);
            this.Controls.SetChildIndex(this.cboFuncao, 0);
            this.Controls.SetChildIndex(this.edtNome, 0);
            this.Controls.SetChildIndex(this.rdgTipo, 0);
            this.Controls.SetChildIndex(this.edtLinha, 0);
            this.Controls.SetChildIndex(this.lblLinhas, 0);
            this.Controls.SetChildIndex(this.labelControl1, 0);
            this.Controls.SetChildIndex(this.edtColuna, 0);
            this.Controls.SetChildIndex(this.lblMascara, 0);
            this.Controls.SetChildIndex(this.edtMascara, 0);
            this.Controls.SetChildIndex(this.lblNome, 0);
            this.Controls.SetChildIndex(this.lkpNome, 0);
            this.Controls.SetChildIndex(this.chkImprimeFinal, 0);
            this.Controls.SetChildIndex(this.pnlValidacao, 0);
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.panelControlLinhaBottom, 0);
            this.Controls.SetChildIndex(this.pnlTitulo, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).EndInit();
            this.pnlTitulo.ResumeLayout(false);
            this.pnlTitulo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdgTipo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtLinha.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtColuna.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtMascara.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpNome.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkImprimeFinal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNome.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCampoFmtNota)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboFuncao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlValidacao)).EndInit();
            this.pnlValidacao.ResumeLayout(false);
            this.pnlValidacao.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtFalso.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtVerdadeiro.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCondicao.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
