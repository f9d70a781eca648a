/*
 * Edits one Pesquisa record: key, description, two flags and an SQL text, all bound through
 * bsPesquisa to a single entity held as its DataSource. The constructor starts with a new entity
 * with defaults, and LoadKey swaps in a stored record. Save inserts when Handle is 0 and updates
 * otherwise. AfterPersist then returns that record's handle.
 */
using Zalneren.BLL;
using Zalneren.Entity;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Zalneren.Forms.Forms.Manutencao
{
    public class FormManPesquisa : FormMan
    {
        private BindingSource bsPesquisa;
        private LabelControl lblChave;
        private LabelControl lblTelaPesquisa;
        private LabelControl lblInstrucaoSQL;
        private TextEdit edtChave;
        private TextEdit edtDescricao;
        private MemoEdit edtInstrucaoSQL;
        private Panel pnlDados;
        private CheckEdit chkCarregarRegistrosAuto;
        private CheckEdit chkAbrirTelaFiltro;
        private IContainer components = null;

        public FormManPesquisa()
        {
            this.InitializeComponent();
            // A fresh entity is assigned before the bindings are added, so each binding attaches
            // to a Pesquisa's properties.
            this.bsPesquisa.DataSource = (object)new Zalneren.Entity.Pesquisa();
            this.edtChave.DataBindings.Add("EditValue", (object)this.bsPesquisa, "Chave");
            this.edtDescricao.DataBindings.Add("EditValue", (object)this.bsPesquisa, "Descricao");
            this.chkAbrirTelaFiltro.DataBindings.Add("Checked", (object)this.bsPesquisa, "AbrirTelaFiltro");
            this.chkCarregarRegistrosAuto.DataBindings.Add("Checked", (object)this.bsPesquisa, "CarregarRegistrosAuto");
            this.edtInstrucaoSQL.DataBindings.Add("Text", (object)this.bsPesquisa, "Instrucaosql");
            // Key, description and SQL text must not be empty; the two check boxes have no rule.
            this.dxValidationProvider.SetValidationRule((Control)this.edtChave, this.ValidationRuleNotEmpty);
            this.dxValidationProvider.SetValidationRule((Control)this.edtDescricao, this.ValidationRuleNotEmpty);
            this.dxValidationProvider.SetValidationRule((Control)this.edtInstrucaoSQL, this.ValidationRuleNotEmpty);
            // Runs after the bindings exist and sets both flags on the new entity to false.
            this.setValoresPadroes();
        }

        protected override void LoadKey(object value)
        {
            // The key is unboxed straight to int, so any other boxed type throws
            // InvalidCastException. The loaded entity replaces the DataSource and the controls
            // show it.
            this.bsPesquisa.DataSource = (object)new EntityManagerBLL().LoadAbortarRegistroNaoExiste<Zalneren.Entity.Pesquisa>((object)(int)value);
        }

        protected override bool Save()
        {
            // A Handle of 0 marks a record never inserted.
            if ((this.bsPesquisa.DataSource as Zalneren.Entity.Pesquisa).Handle == 0)
            {
                // The handle is generated and the instruction type is taken from
                // LoadTipoInstrucaoSQL(1) before the insert.
                try
                {
                    (this.bsPesquisa.DataSource as Zalneren.Entity.Pesquisa).Handle = new HandleBLL().GeraHandleSemBase("Zalneren.Entity.Pesquisa");
                    (this.bsPesquisa.DataSource as Zalneren.Entity.Pesquisa).Htipoinstrucaosql = new PesquisaBLL().LoadTipoInstrucaoSQL(1);
                    new EntityManagerBLL().InsertAutoTransaction((object)(this.bsPesquisa.DataSource as Zalneren.Entity.Pesquisa));
                }
                catch (Exception)
                {
                    (this.bsPesquisa.DataSource as Zalneren.Entity.Pesquisa).Handle = 0;
                    // Handle goes back to 0 before rethrowing, so the next Save tries an insert
                    // again instead of updating a row that was never written.
                    throw;
                }
            }
            else
                new EntityManagerBLL().UpdateAutoTransaction((object)(this.bsPesquisa.DataSource as Zalneren.Entity.Pesquisa), (this.bsPesquisa.DataSource as Zalneren.Entity.Pesquisa).Handle);

            return true;
        }

        protected override object AfterPersist()
        {
            // After a first insert this is the newly generated handle.
            return (object)(this.bsPesquisa.DataSource as Zalneren.Entity.Pesquisa).Handle;
        }

        private void setValoresPadroes()
        {
            (this.bsPesquisa.DataSource as Zalneren.Entity.Pesquisa).AbrirTelaFiltro = false;
            (this.bsPesquisa.DataSource as Zalneren.Entity.Pesquisa).CarregarRegistrosAuto = false;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// pnlDados docks at the top with a height of 50. The SQL memo fills the rest, with both
        /// scroll bars and no word wrap.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources1 = new System.ComponentModel.ComponentResourceManager(typeof(FormManPesquisa));
            bsPesquisa = new BindingSource();
            lblChave = new DevExpress.XtraEditors.LabelControl();
            lblTelaPesquisa = new DevExpress.XtraEditors.LabelControl();
            lblInstrucaoSQL = new DevExpress.XtraEditors.LabelControl();
            edtChave = new DevExpress.XtraEditors.TextEdit();
            edtDescricao = new DevExpress.XtraEditors.TextEdit();
            edtInstrucaoSQL = new DevExpress.XtraEditors.MemoEdit();
            pnlDados = new System.Windows.Forms.Panel();
            chkCarregarRegistrosAuto = new DevExpress.XtraEditors.CheckEdit();
            chkAbrirTelaFiltro = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(panelControlLinhaBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(panelControlBarra)).BeginInit();
            panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(pnlTitulo)).BeginInit();
            pnlTitulo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(bsPesquisa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(edtChave.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(edtDescricao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(edtInstrucaoSQL.Properties)).BeginInit();
            pnlDados.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(chkCarregarRegistrosAuto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(chkAbrirTelaFiltro.Properties)).BeginInit();
            this.SuspendLayout();


            btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnConfirmar.Appearance.Options.UseFont = true;
            btnConfirmar.Image = ((System.Drawing.Image)(resources1.GetObject("btnConfirmar.Image")));
            btnConfirmar.Location = new System.Drawing.Point(625, 5);
            btnConfirmar.TabIndex = 4;

            btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnFechar.Appearance.Options.UseFont = true;
            btnFechar.Location = new System.Drawing.Point(705, 5);

            panelControlLinhaBottom.Location = new System.Drawing.Point(0, 530);
            panelControlLinhaBottom.Size = new System.Drawing.Size(790, 2);

            lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControlBarra.Appearance.Options.UseBackColor = true;
            panelControlBarra.Appearance.Options.UseForeColor = true;
            panelControlBarra.Location = new System.Drawing.Point(0, 532);
            panelControlBarra.Size = new System.Drawing.Size(790, 36);

            pnlTitulo.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            pnlTitulo.Appearance.BackColor2 = System.Drawing.SystemColors.Control;
            pnlTitulo.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            pnlTitulo.Appearance.Options.UseBackColor = true;
            pnlTitulo.Appearance.Options.UseForeColor = true;
            pnlTitulo.Size = new System.Drawing.Size(790, 28);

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

            lblChave.Location = new System.Drawing.Point(3, 10);
            lblChave.Name = "lblChave";
            lblChave.Size = new System.Drawing.Size(38, 13);
            lblChave.TabIndex = 0;
            lblChave.Text = "Chave :";

            lblTelaPesquisa.Location = new System.Drawing.Point(257, 10);
            lblTelaPesquisa.Name = "lblTelaPesquisa";
            lblTelaPesquisa.Size = new System.Drawing.Size(53, 13);
            lblTelaPesquisa.TabIndex = 2;
            lblTelaPesquisa.Text = "Descrição :";

            lblInstrucaoSQL.Location = new System.Drawing.Point(3, 31);
            lblInstrucaoSQL.Name = "lblInstrucaoSQL";
            lblInstrucaoSQL.Size = new System.Drawing.Size(68, 13);
            lblInstrucaoSQL.TabIndex = 6;
            lblInstrucaoSQL.Text = "Instrução SQL";

            edtChave.Location = new System.Drawing.Point(47, 6);
            edtChave.Name = "edtChave";
            edtChave.Properties.MaxLength = 50;
            edtChave.Size = new System.Drawing.Size(204, 20);
            edtChave.StyleController = styleController;
            edtChave.TabIndex = 1;
            edtChave.Tag = ".";

            edtDescricao.EditValue = "";
            edtDescricao.Location = new System.Drawing.Point(316, 6);
            edtDescricao.Name = "edtDescricao";
            edtDescricao.Properties.MaxLength = 50;
            edtDescricao.Size = new System.Drawing.Size(250, 20);
            edtDescricao.StyleController = styleController;
            edtDescricao.TabIndex = 3;
            edtDescricao.Tag = ".";

            edtInstrucaoSQL.Dock = System.Windows.Forms.DockStyle.Fill;
            edtInstrucaoSQL.EditValue = "";
            edtInstrucaoSQL.Location = new System.Drawing.Point(0, 78);
            edtInstrucaoSQL.Name = "edtInstrucaoSQL";
            edtInstrucaoSQL.Properties.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            edtInstrucaoSQL.Properties.WordWrap = false;
            edtInstrucaoSQL.Size = new System.Drawing.Size(790, 452);
            edtInstrucaoSQL.StyleController = styleController;
            edtInstrucaoSQL.TabIndex = 1;
            edtInstrucaoSQL.Tag = ".";

            pnlDados.Controls.Add(this.chkCarregarRegistrosAuto);
            pnlDados.Controls.Add(this.chkAbrirTelaFiltro);
            pnlDados.Controls.Add(this.lblInstrucaoSQL);
            pnlDados.Controls.Add(this.lblTelaPesquisa);
            pnlDados.Controls.Add(this.lblChave);
            pnlDados.Controls.Add(this.edtDescricao);
            pnlDados.Controls.Add(this.edtChave);
            pnlDados.Dock = System.Windows.Forms.DockStyle.Top;
            pnlDados.Location = new System.Drawing.Point(0, 28);
            pnlDados.Name = "pnlDados";
            pnlDados.Size = new System.Drawing.Size(790, 50);
            pnlDados.TabIndex = 0;

            chkCarregarRegistrosAuto.Location = new System.Drawing.Point(665, 7);
            chkCarregarRegistrosAuto.Name = "chkCarregarRegistrosAuto";
            chkCarregarRegistrosAuto.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            chkCarregarRegistrosAuto.Properties.Appearance.Options.UseBackColor = true;
            chkCarregarRegistrosAuto.Properties.Caption = "Carregar Registros";
            chkCarregarRegistrosAuto.Size = new System.Drawing.Size(115, 19);
            chkCarregarRegistrosAuto.StyleController = styleController;
            chkCarregarRegistrosAuto.TabIndex = 5;
            chkCarregarRegistrosAuto.ToolTip = "Carregar os registros automaticamente ao abrir a pesquisa";
            chkCarregarRegistrosAuto.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;

            chkAbrirTelaFiltro.Location = new System.Drawing.Point(582, 7);
            chkAbrirTelaFiltro.Name = "chkAbrirTelaFiltro";
            chkAbrirTelaFiltro.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            chkAbrirTelaFiltro.Properties.Appearance.Options.UseBackColor = true;
            chkAbrirTelaFiltro.Properties.Caption = "Abrir Filtro";
            chkAbrirTelaFiltro.Size = new System.Drawing.Size(77, 19);
            chkAbrirTelaFiltro.StyleController = styleController;
            chkAbrirTelaFiltro.TabIndex = 4;
            chkAbrirTelaFiltro.ToolTip = "Abrir a tela de filtro (quando existir) antes de carregar os registros";
            chkAbrirTelaFiltro.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(790, 568);
            this.Controls.Add(this.edtInstrucaoSQL);
            this.Controls.Add(this.pnlDados);
            this.MaximizeBox = true;
            this.Name = "FormManPesquisa";
            this.Text = "Pesquisa";

            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.pnlTitulo, 0);
            this.Controls.SetChildIndex(this.panelControlLinhaBottom, 0);
            this.Controls.SetChildIndex(this.pnlDados, 0);
            this.Controls.SetChildIndex(this.edtInstrucaoSQL, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).EndInit();
            this.pnlTitulo.ResumeLayout(false);
            this.pnlTitulo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPesquisa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtChave.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDescricao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtInstrucaoSQL.Properties)).EndInit();
            this.pnlDados.ResumeLayout(false);
            this.pnlDados.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkCarregarRegistrosAuto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAbrirTelaFiltro.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
