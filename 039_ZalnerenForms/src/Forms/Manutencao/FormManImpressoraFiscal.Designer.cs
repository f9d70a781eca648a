namespace Zalneren.Forms.Forms.Manutencao
{
    partial class FormManImpressoraFiscal
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private static DevExpress.XtraEditors.Controls.EditorButton CriarBotaoOculto(DevExpress.Utils.SerializableAppearanceObject appearance)
        {
            return new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), appearance, "", null, null, true);
        }

        private static DevExpress.XtraEditors.Controls.EditorButton CriarBotaoPesquisa(DevExpress.Utils.SerializableAppearanceObject appearance)
        {
            return new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), appearance, "", null, null, true);
        }

        private void ConfigurarAliquota(DevExpress.XtraEditors.SpinEdit edit, string name, int x, int y, int tabIndex, DevExpress.Utils.SerializableAppearanceObject appearance)
        {
            edit.EditValue = new decimal(new int[] { 1, 0, 0, 0 });
            edit.Location = new System.Drawing.Point(x, y);
            edit.Name = name;
            edit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { CriarBotaoOculto(appearance) });
            edit.Properties.DisplayFormat.FormatString = "N02";
            edit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            edit.Properties.EditFormat.FormatString = "N02";
            edit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            edit.Properties.Mask.EditMask = "N02";
            edit.Properties.MaxValue = new decimal(new int[] { 999999999, 0, 0, 0 });
            edit.Size = new System.Drawing.Size(46, 20);
            edit.StyleController = this.styleController;
            edit.TabIndex = tabIndex;
        }

        private static void ConfigurarRotulo(DevExpress.XtraEditors.LabelControl label, string name, int x, int y, int width, int tabIndex, string text)
        {
            label.Location = new System.Drawing.Point(x, y);
            label.Name = name;
            label.Size = new System.Drawing.Size(width, 13);
            label.TabIndex = tabIndex;
            label.Text = text;
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject15 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject16 = new DevExpress.Utils.SerializableAppearanceObject();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.edtCodigo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.rdgTipoEquip = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.edtMarca = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.edtModelo = new DevExpress.XtraEditors.TextEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.edtNserie = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.edtPercISS = new DevExpress.XtraEditors.SpinEdit();
            this.chkBaixarEcf = new DevExpress.XtraEditors.CheckEdit();
            this.grpAliq = new DevExpress.XtraEditors.GroupControl();
            this.edtAliq12 = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.edtAliq6 = new DevExpress.XtraEditors.SpinEdit();
            this.edtAliq11 = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.edtAliq10 = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.edtAliq9 = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.edtAliq8 = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.edtAliq7 = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.edtAliq5 = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.edtAliq4 = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.edtAliq3 = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.edtAliq2 = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.edtAliq1 = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.lkpCfop = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.lkpCfopSTrib = new DevExpress.XtraEditors.ComboBoxEdit();
            this.bsImpressora = new System.Windows.Forms.BindingSource(this.components);
            this.lkpFilial = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.edtDataBaixaEcf = new DevExpress.XtraEditors.DateEdit();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.edtNumeroCaixa = new DevExpress.XtraEditors.TextEdit();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.lkpMod = new DevExpress.XtraEditors.LookUpEdit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).BeginInit();
            this.pnlTitulo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCodigo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdgTipoEquip.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtMarca.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtModelo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNserie.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPercISS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBaixarEcf.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpAliq)).BeginInit();
            this.grpAliq.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtAliq12.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtAliq6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtAliq11.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtAliq10.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtAliq9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtAliq8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtAliq7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtAliq5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtAliq4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtAliq3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtAliq2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtAliq1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCfop.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCfopSTrib.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsImpressora)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFilial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataBaixaEcf.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataBaixaEcf.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNumeroCaixa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpMod.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.Location = new System.Drawing.Point(372, 5);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Location = new System.Drawing.Point(452, 5);
            // 
            // panelControlLinhaBottom
            // 
            this.panelControlLinhaBottom.Location = new System.Drawing.Point(0, 385);
            this.panelControlLinhaBottom.Size = new System.Drawing.Size(537, 2);
            this.panelControlLinhaBottom.TabIndex = 25;
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.Location = new System.Drawing.Point(0, 387);
            this.panelControlBarra.Size = new System.Drawing.Size(537, 36);
            this.panelControlBarra.TabIndex = 26;
            // 
            // pnlTitulo
            // 
            this.pnlTitulo.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnlTitulo.Appearance.BackColor2 = System.Drawing.SystemColors.Control;
            this.pnlTitulo.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnlTitulo.Appearance.Options.UseBackColor = true;
            this.pnlTitulo.Appearance.Options.UseForeColor = true;
            this.pnlTitulo.Size = new System.Drawing.Size(537, 28);
            // 
            // styleController
            // 
            this.styleController.AppearanceDisabled.BackColor = System.Drawing.Color.Azure;
            this.styleController.AppearanceDisabled.BackColor2 = System.Drawing.Color.Azure;
            this.styleController.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.styleController.AppearanceDisabled.Options.UseBackColor = true;
            this.styleController.AppearanceDisabled.Options.UseFont = true;
            this.styleController.AppearanceFocused.BackColor = System.Drawing.Color.Yellow;
            this.styleController.AppearanceFocused.BackColor2 = System.Drawing.Color.Yellow;
            this.styleController.AppearanceFocused.Options.UseBackColor = true;
            this.styleController.AppearanceReadOnly.BackColor = System.Drawing.Color.Azure;
            this.styleController.AppearanceReadOnly.BackColor2 = System.Drawing.Color.LightGray;
            this.styleController.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.styleController.AppearanceReadOnly.Options.UseBackColor = true;
            this.styleController.AppearanceReadOnly.Options.UseBorderColor = true;
            this.styleController.AppearanceReadOnly.Options.UseFont = true;
            // 
            // labelControl1
            // 
            ConfigurarRotulo(this.labelControl1, "labelControl1", 12, 61, 40, 0, "Código :");
            // 
            // edtCodigo
            // 
            this.edtCodigo.Location = new System.Drawing.Point(119, 58);
            this.edtCodigo.Name = "edtCodigo";
            this.edtCodigo.Properties.ReadOnly = true;
            this.edtCodigo.Size = new System.Drawing.Size(87, 20);
            this.edtCodigo.StyleController = this.styleController;
            this.edtCodigo.TabIndex = 1;
            // 
            // labelControl2
            // 
            ConfigurarRotulo(this.labelControl2, "labelControl2", 212, 34, 107, 10004, "Tipo do Equipamento :");
            // 
            // rdgTipoEquip
            // 
            this.rdgTipoEquip.EditValue = "ECF";
            this.rdgTipoEquip.Location = new System.Drawing.Point(212, 53);
            this.rdgTipoEquip.Name = "rdgTipoEquip";
            this.rdgTipoEquip.Properties.Columns = 3;
            this.rdgTipoEquip.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("ECF", "ECF"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("PDV", "PDV"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("MR", "MR")});
            this.rdgTipoEquip.Size = new System.Drawing.Size(311, 25);
            this.rdgTipoEquip.TabIndex = 2;
            // 
            // labelControl3
            // 
            ConfigurarRotulo(this.labelControl3, "labelControl3", 12, 88, 36, 3, "Marca :");
            // 
            // edtMarca
            // 
            this.edtMarca.Location = new System.Drawing.Point(119, 84);
            this.edtMarca.Name = "edtMarca";
            this.edtMarca.Properties.MaxLength = 30;
            this.edtMarca.Size = new System.Drawing.Size(180, 20);
            this.edtMarca.StyleController = this.styleController;
            this.edtMarca.TabIndex = 4;
            // 
            // labelControl4
            // 
            ConfigurarRotulo(this.labelControl4, "labelControl4", 305, 88, 41, 5, "Modelo :");
            // 
            // edtModelo
            // 
            this.edtModelo.Location = new System.Drawing.Point(380, 84);
            this.edtModelo.Name = "edtModelo";
            this.edtModelo.Properties.MaxLength = 20;
            this.edtModelo.Size = new System.Drawing.Size(143, 20);
            this.edtModelo.StyleController = this.styleController;
            this.edtModelo.TabIndex = 6;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 114);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(73, 13);
            this.label1.TabIndex = 7;
            this.label1.Text = "Nro de Série :";
            // 
            // edtNserie
            // 
            this.edtNserie.Location = new System.Drawing.Point(119, 110);
            this.edtNserie.Name = "edtNserie";
            this.edtNserie.Properties.MaxLength = 20;
            this.edtNserie.Size = new System.Drawing.Size(180, 20);
            this.edtNserie.StyleController = this.styleController;
            this.edtNserie.TabIndex = 8;
            // 
            // labelControl5
            // 
            ConfigurarRotulo(this.labelControl5, "labelControl5", 380, 140, 37, 13, "% ISS :");
            // 
            // edtPercISS
            // 
            this.edtPercISS.EditValue = new decimal(new int[] { 1, 0, 0, 0 });
            this.edtPercISS.Location = new System.Drawing.Point(423, 136);
            this.edtPercISS.Name = "edtPercISS";
            this.edtPercISS.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { CriarBotaoOculto(serializableAppearanceObject1) });
            this.edtPercISS.Properties.DisplayFormat.FormatString = "N02";
            this.edtPercISS.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtPercISS.Properties.EditFormat.FormatString = "N02";
            this.edtPercISS.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtPercISS.Properties.Mask.EditMask = "N02";
            this.edtPercISS.Properties.MaxValue = new decimal(new int[] { 999999999, 0, 0, 0 });
            this.edtPercISS.Size = new System.Drawing.Size(100, 20);
            this.edtPercISS.StyleController = this.styleController;
            this.edtPercISS.TabIndex = 14;
            // 
            // chkBaixarEcf
            // 
            this.chkBaixarEcf.Location = new System.Drawing.Point(117, 165);
            this.chkBaixarEcf.Name = "chkBaixarEcf";
            this.chkBaixarEcf.Properties.Caption = "Baixar ECF ?";
            this.chkBaixarEcf.Size = new System.Drawing.Size(75, 19);
            this.chkBaixarEcf.TabIndex = 15;
            // 
            // grpAliq
            // 
            this.grpAliq.Controls.Add(this.edtAliq12);
            this.grpAliq.Controls.Add(this.labelControl17);
            this.grpAliq.Controls.Add(this.edtAliq6);
            this.grpAliq.Controls.Add(this.edtAliq11);
            this.grpAliq.Controls.Add(this.labelControl16);
            this.grpAliq.Controls.Add(this.edtAliq10);
            this.grpAliq.Controls.Add(this.labelControl15);
            this.grpAliq.Controls.Add(this.edtAliq9);
            this.grpAliq.Controls.Add(this.labelControl14);
            this.grpAliq.Controls.Add(this.edtAliq8);
            this.grpAliq.Controls.Add(this.labelControl13);
            this.grpAliq.Controls.Add(this.edtAliq7);
            this.grpAliq.Controls.Add(this.labelControl12);
            this.grpAliq.Controls.Add(this.labelControl11);
            this.grpAliq.Controls.Add(this.edtAliq5);
            this.grpAliq.Controls.Add(this.labelControl10);
            this.grpAliq.Controls.Add(this.edtAliq4);
            this.grpAliq.Controls.Add(this.labelControl9);
            this.grpAliq.Controls.Add(this.edtAliq3);
            this.grpAliq.Controls.Add(this.labelControl8);
            this.grpAliq.Controls.Add(this.edtAliq2);
            this.grpAliq.Controls.Add(this.labelControl7);
            this.grpAliq.Controls.Add(this.edtAliq1);
            this.grpAliq.Controls.Add(this.labelControl6);
            this.grpAliq.Location = new System.Drawing.Point(12, 203);
            this.grpAliq.Name = "grpAliq";
            this.grpAliq.Size = new System.Drawing.Size(449, 80);
            this.grpAliq.TabIndex = 18;
            this.grpAliq.Text = "Alíquotas";
            // 
            // edtAliq12 .. labelControl6
            // 
            ConfigurarAliquota(this.edtAliq12, "edtAliq12", 379, 55, 23, serializableAppearanceObject2);
            ConfigurarRotulo(this.labelControl17, "labelControl17", 360, 58, 19, 22, "12 :");
            ConfigurarAliquota(this.edtAliq6, "edtAliq6", 379, 31, 11, serializableAppearanceObject3);
            ConfigurarAliquota(this.edtAliq11, "edtAliq11", 308, 55, 21, serializableAppearanceObject4);
            ConfigurarRotulo(this.labelControl16, "labelControl16", 289, 58, 19, 20, "11 :");
            ConfigurarAliquota(this.edtAliq10, "edtAliq10", 237, 55, 19, serializableAppearanceObject5);
            ConfigurarRotulo(this.labelControl15, "labelControl15", 218, 58, 19, 18, "10 :");
            ConfigurarAliquota(this.edtAliq9, "edtAliq9", 166, 55, 17, serializableAppearanceObject6);
            ConfigurarRotulo(this.labelControl14, "labelControl14", 147, 58, 13, 16, "9 :");
            ConfigurarAliquota(this.edtAliq8, "edtAliq8", 95, 55, 15, serializableAppearanceObject7);
            ConfigurarRotulo(this.labelControl13, "labelControl13", 76, 58, 13, 14, "8 :");
            ConfigurarAliquota(this.edtAliq7, "edtAliq7", 24, 55, 13, serializableAppearanceObject8);
            ConfigurarRotulo(this.labelControl12, "labelControl12", 5, 58, 13, 12, "7 :");
            ConfigurarRotulo(this.labelControl11, "labelControl11", 360, 34, 13, 10, "6 :");
            ConfigurarAliquota(this.edtAliq5, "edtAliq5", 308, 31, 9, serializableAppearanceObject9);
            ConfigurarRotulo(this.labelControl10, "labelControl10", 289, 34, 13, 8, "5 :");
            ConfigurarAliquota(this.edtAliq4, "edtAliq4", 237, 31, 7, serializableAppearanceObject10);
            ConfigurarRotulo(this.labelControl9, "labelControl9", 218, 34, 13, 6, "4 :");
            ConfigurarAliquota(this.edtAliq3, "edtAliq3", 166, 31, 5, serializableAppearanceObject11);
            ConfigurarRotulo(this.labelControl8, "labelControl8", 147, 34, 13, 4, "3 :");
            ConfigurarAliquota(this.edtAliq2, "edtAliq2", 95, 31, 3, serializableAppearanceObject12);
            ConfigurarRotulo(this.labelControl7, "labelControl7", 76, 34, 13, 2, "2 :");
            ConfigurarAliquota(this.edtAliq1, "edtAliq1", 24, 31, 1, serializableAppearanceObject13);
            ConfigurarRotulo(this.labelControl6, "labelControl6", 5, 34, 13, 0, "1 :");
            // 
            // labelControl19
            // 
            ConfigurarRotulo(this.labelControl19, "labelControl19", 12, 305, 27, 19, "Filial :");
            // 
            // labelControl20
            // 
            ConfigurarRotulo(this.labelControl20, "labelControl20", 12, 331, 34, 21, "CFOP :");
            // 
            // lkpCfop
            // 
            this.lkpCfop.Location = new System.Drawing.Point(107, 328);
            this.lkpCfop.Name = "lkpCfop";
            this.lkpCfop.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            CriarBotaoPesquisa(serializableAppearanceObject14)});
            this.lkpCfop.Size = new System.Drawing.Size(354, 20);
            this.lkpCfop.StyleController = this.styleController;
            this.lkpCfop.TabIndex = 22;
            this.lkpCfop.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpCfop_ButtonClick);
            this.lkpCfop.Validated += new System.EventHandler(this.lkpCfop_Validated);
            // 
            // labelControl22
            // 
            ConfigurarRotulo(this.labelControl22, "labelControl22", 12, 357, 64, 23, "CFOP Subst :");
            // 
            // lkpCfopSTrib
            // 
            this.lkpCfopSTrib.Location = new System.Drawing.Point(107, 354);
            this.lkpCfopSTrib.Name = "lkpCfopSTrib";
            this.lkpCfopSTrib.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            CriarBotaoPesquisa(serializableAppearanceObject15)});
            this.lkpCfopSTrib.Size = new System.Drawing.Size(354, 20);
            this.lkpCfopSTrib.StyleController = this.styleController;
            this.lkpCfopSTrib.TabIndex = 24;
            this.lkpCfopSTrib.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpCfopSTrib_ButtonClick);
            this.lkpCfopSTrib.Validated += new System.EventHandler(this.lkpCfopSTrib_Validated);
            // 
            // lkpFilial
            // 
            this.lkpFilial.Location = new System.Drawing.Point(107, 302);
            this.lkpFilial.Name = "lkpFilial";
            this.lkpFilial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            CriarBotaoPesquisa(serializableAppearanceObject16)});
            this.lkpFilial.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nome", "Nome")});
            this.lkpFilial.Properties.DisplayMember = "Nome";
            this.lkpFilial.Properties.NullText = "";
            this.lkpFilial.Properties.ShowHeader = false;
            this.lkpFilial.Properties.ValueMember = "Handle";
            this.lkpFilial.Size = new System.Drawing.Size(354, 20);
            this.lkpFilial.StyleController = this.styleController;
            this.lkpFilial.TabIndex = 20;
            this.lkpFilial.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpFilial_ButtonClick);
            this.lkpFilial.Validated += new System.EventHandler(this.lkpFilial_Validated);
            // 
            // labelControl18
            // 
            ConfigurarRotulo(this.labelControl18, "labelControl18", 198, 168, 81, 16, "Data Baixa ECF :");
            // 
            // edtDataBaixaEcf
            // 
            this.edtDataBaixaEcf.CausesValidation = false;
            this.edtDataBaixaEcf.EditValue = null;
            this.edtDataBaixaEcf.Location = new System.Drawing.Point(285, 165);
            this.edtDataBaixaEcf.Name = "edtDataBaixaEcf";
            this.edtDataBaixaEcf.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtDataBaixaEcf.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtDataBaixaEcf.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtDataBaixaEcf.Size = new System.Drawing.Size(89, 20);
            this.edtDataBaixaEcf.StyleController = this.styleController;
            this.edtDataBaixaEcf.TabIndex = 17;
            // 
            // labelControl21
            // 
            ConfigurarRotulo(this.labelControl21, "labelControl21", 305, 114, 69, 9, "Nro do Caixa :");
            // 
            // edtNumeroCaixa
            // 
            this.edtNumeroCaixa.Location = new System.Drawing.Point(380, 110);
            this.edtNumeroCaixa.Name = "edtNumeroCaixa";
            this.edtNumeroCaixa.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.edtNumeroCaixa.Properties.MaxLength = 3;
            this.edtNumeroCaixa.Size = new System.Drawing.Size(143, 20);
            this.edtNumeroCaixa.StyleController = this.styleController;
            this.edtNumeroCaixa.TabIndex = 10;
            this.edtNumeroCaixa.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edtNumeroCaixa_KeyPress);
            // 
            // labelControl23
            // 
            ConfigurarRotulo(this.labelControl23, "labelControl23", 12, 140, 101, 11, "Modelo Docto Fiscal :");
            // 
            // lkpMod
            // 
            this.lkpMod.Location = new System.Drawing.Point(119, 136);
            this.lkpMod.Name = "lkpMod";
            this.lkpMod.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpMod.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descrição")});
            this.lkpMod.Properties.DisplayMember = "Descricao";
            this.lkpMod.Properties.NullText = "";
            this.lkpMod.Properties.ShowHeader = false;
            this.lkpMod.Properties.ValueMember = "Codigo";
            this.lkpMod.Size = new System.Drawing.Size(255, 20);
            this.lkpMod.StyleController = this.styleController;
            this.lkpMod.TabIndex = 12;
            // 
            // FormManImpressoraFiscal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(537, 423);
            this.Controls.Add(this.lkpMod);
            this.Controls.Add(this.labelControl23);
            this.Controls.Add(this.edtNumeroCaixa);
            this.Controls.Add(this.labelControl21);
            this.Controls.Add(this.edtDataBaixaEcf);
            this.Controls.Add(this.labelControl18);
            this.Controls.Add(this.lkpFilial);
            this.Controls.Add(this.lkpCfopSTrib);
            this.Controls.Add(this.labelControl22);
            this.Controls.Add(this.lkpCfop);
            this.Controls.Add(this.labelControl20);
            this.Controls.Add(this.labelControl19);
            this.Controls.Add(this.grpAliq);
            this.Controls.Add(this.chkBaixarEcf);
            this.Controls.Add(this.edtPercISS);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.edtNserie);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.edtModelo);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.edtMarca);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.rdgTipoEquip);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.edtCodigo);
            this.Controls.Add(this.labelControl1);
            this.Name = "FormManImpressoraFiscal";
            this.Text = "Manutenção de Impressoras Fiscais";
            this.Load += new System.EventHandler(this.FormManImpressoraFiscal_Load);
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.pnlTitulo, 0);
            this.Controls.SetChildIndex(this.labelControl1, 0);
            this.Controls.SetChildIndex(this.edtCodigo, 0);
            this.Controls.SetChildIndex(this.labelControl2, 0);
            this.Controls.SetChildIndex(this.rdgTipoEquip, 0);
            this.Controls.SetChildIndex(this.panelControlLinhaBottom, 0);
            this.Controls.SetChildIndex(this.labelControl3, 0);
            this.Controls.SetChildIndex(this.edtMarca, 0);
            this.Controls.SetChildIndex(this.labelControl4, 0);
            this.Controls.SetChildIndex(this.edtModelo, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.edtNserie, 0);
            this.Controls.SetChildIndex(this.labelControl5, 0);
            this.Controls.SetChildIndex(this.edtPercISS, 0);
            this.Controls.SetChildIndex(this.chkBaixarEcf, 0);
            this.Controls.SetChildIndex(this.grpAliq, 0);
            this.Controls.SetChildIndex(this.labelControl19, 0);
            this.Controls.SetChildIndex(this.labelControl20, 0);
            this.Controls.SetChildIndex(this.lkpCfop, 0);
            this.Controls.SetChildIndex(this.labelControl22, 0);
            this.Controls.SetChildIndex(this.lkpCfopSTrib, 0);
            this.Controls.SetChildIndex(this.lkpFilial, 0);
            this.Controls.SetChildIndex(this.labelControl18, 0);
            this.Controls.SetChildIndex(this.edtDataBaixaEcf, 0);
            this.Controls.SetChildIndex(this.labelControl21, 0);
            this.Controls.SetChildIndex(this.edtNumeroCaixa, 0);
            this.Controls.SetChildIndex(this.labelControl23, 0);
            this.Controls.SetChildIndex(this.lkpMod, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).EndInit();
            this.pnlTitulo.ResumeLayout(false);
            this.pnlTitulo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCodigo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdgTipoEquip.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtMarca.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtModelo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNserie.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPercISS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBaixarEcf.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpAliq)).EndInit();
            this.grpAliq.ResumeLayout(false);
            this.grpAliq.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtAliq12.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtAliq6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtAliq11.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtAliq10.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtAliq9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtAliq8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtAliq7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtAliq5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtAliq4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtAliq3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtAliq2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtAliq1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCfop.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCfopSTrib.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsImpressora)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFilial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataBaixaEcf.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataBaixaEcf.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNumeroCaixa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpMod.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit edtCodigo;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.RadioGroup rdgTipoEquip;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit edtMarca;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit edtModelo;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.TextEdit edtNserie;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.SpinEdit edtPercISS;
        private DevExpress.XtraEditors.CheckEdit chkBaixarEcf;
        private DevExpress.XtraEditors.GroupControl grpAliq;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.SpinEdit edtAliq4;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.SpinEdit edtAliq3;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.SpinEdit edtAliq2;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.SpinEdit edtAliq1;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.SpinEdit edtAliq12;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.SpinEdit edtAliq6;
        private DevExpress.XtraEditors.SpinEdit edtAliq11;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.SpinEdit edtAliq10;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.SpinEdit edtAliq9;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.SpinEdit edtAliq8;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.SpinEdit edtAliq7;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.SpinEdit edtAliq5;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        protected DevExpress.XtraEditors.ComboBoxEdit lkpCfop;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        protected DevExpress.XtraEditors.ComboBoxEdit lkpCfopSTrib;
        private System.Windows.Forms.BindingSource bsImpressora;
        private DevExpress.XtraEditors.LookUpEdit lkpFilial;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.DateEdit edtDataBaixaEcf;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.TextEdit edtNumeroCaixa;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraEditors.LookUpEdit lkpMod;
    }
}
