namespace Zalneren.Forms.Forms.Pesquisa {
    partial class FormPesGerenciadorNFe {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart5() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPesGerenciadorNFe));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions7 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject25 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject26 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject27 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject28 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions8 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject29 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject30 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject31 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject32 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions9 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject33 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject34 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject35 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject36 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions10 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject37 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject38 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject39 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject40 = new DevExpress.Utils.SerializableAppearanceObject();
            this.pnlOpcoesCCe.Name = "pnlOpcoesCCe";
            this.pnlOpcoesCCe.Size = new System.Drawing.Size(782, 40);
            this.pnlOpcoesCCe.TabIndex = 1;
            // 
            // btnCCeEditarModelo
            // 
            this.btnCCeEditarModelo.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnCCeEditarModelo.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.wizard;
            this.btnCCeEditarModelo.Location = new System.Drawing.Point(2, 2);
            this.btnCCeEditarModelo.Name = "btnCCeEditarModelo";
            this.btnCCeEditarModelo.Size = new System.Drawing.Size(97, 36);
            this.btnCCeEditarModelo.TabIndex = 1;
            this.btnCCeEditarModelo.Text = "&Editar Modelo";
            this.btnCCeEditarModelo.ToolTip = "Editar Modelo de Carta de Correção";
            this.btnCCeEditarModelo.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnCCeEditarModelo.Click += new System.EventHandler(this.btnCCeEditarModelo_Click);
            // 
            // btnCCeVisualizar
            // 
            this.btnCCeVisualizar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnCCeVisualizar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnCCeVisualizar.ImageOptions.Image")));
            this.btnCCeVisualizar.Location = new System.Drawing.Point(549, 2);
            this.btnCCeVisualizar.Margin = new System.Windows.Forms.Padding(0);
            this.btnCCeVisualizar.Name = "btnCCeVisualizar";
            this.btnCCeVisualizar.Size = new System.Drawing.Size(77, 36);
            this.btnCCeVisualizar.TabIndex = 2;
            this.btnCCeVisualizar.Tag = "-1";
            this.btnCCeVisualizar.Text = "&Visualizar";
            this.btnCCeVisualizar.ToolTip = "Visualizar a Carta de Correção";
            this.btnCCeVisualizar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnCCeVisualizar.Click += new System.EventHandler(this.btnCCeVisualizar_Click);
            // 
            // btnCCeImprimir
            // 
            this.btnCCeImprimir.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnCCeImprimir.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnCCeImprimir.ImageOptions.Image")));
            this.btnCCeImprimir.Location = new System.Drawing.Point(626, 2);
            this.btnCCeImprimir.Name = "btnCCeImprimir";
            this.btnCCeImprimir.Size = new System.Drawing.Size(77, 36);
            this.btnCCeImprimir.TabIndex = 3;
            this.btnCCeImprimir.Text = "Im&primir";
            this.btnCCeImprimir.ToolTip = "Imprimir a Carta de Correção";
            this.btnCCeImprimir.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnCCeImprimir.Click += new System.EventHandler(this.btnCCeImprimir_Click);
            // 
            // btnCCeEnviarEmail
            // 
            this.btnCCeEnviarEmail.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnCCeEnviarEmail.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnCCeEnviarEmail.ImageOptions.Image")));
            this.btnCCeEnviarEmail.Location = new System.Drawing.Point(703, 2);
            this.btnCCeEnviarEmail.Name = "btnCCeEnviarEmail";
            this.btnCCeEnviarEmail.Size = new System.Drawing.Size(77, 36);
            this.btnCCeEnviarEmail.TabIndex = 4;
            this.btnCCeEnviarEmail.Text = "E-&mail";
            this.btnCCeEnviarEmail.ToolTip = "Enviar a Carta de Correção por e-mail aos destinatários";
            this.btnCCeEnviarEmail.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnCCeEnviarEmail.Click += new System.EventHandler(this.btnCCeEnviarEmail_Click);
            // 
            // tabUtilitarios
            // 
            this.tabUtilitarios.Controls.Add(this.gpbUtilOutros);
            this.tabUtilitarios.Controls.Add(this.gpbGerarBackupArquivos);
            this.tabUtilitarios.Name = "tabUtilitarios";
            this.tabUtilitarios.Size = new System.Drawing.Size(782, 574);
            this.tabUtilitarios.Text = "Utilitários";
            // 
            // gpbUtilOutros
            // 
            this.gpbUtilOutros.Controls.Add(this.btnImportarNFe);
            this.gpbUtilOutros.Controls.Add(this.btnExcluirNotasHomologacao);
            this.gpbUtilOutros.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpbUtilOutros.Location = new System.Drawing.Point(0, 175);
            this.gpbUtilOutros.Name = "gpbUtilOutros";
            this.gpbUtilOutros.Size = new System.Drawing.Size(782, 72);
            this.gpbUtilOutros.TabIndex = 57;
            // 
            // btnImportarNFe
            // 
            this.btnImportarNFe.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.exportar;
            this.btnImportarNFe.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnImportarNFe.Location = new System.Drawing.Point(206, 31);
            this.btnImportarNFe.Margin = new System.Windows.Forms.Padding(0);
            this.btnImportarNFe.Name = "btnImportarNFe";
            this.btnImportarNFe.Size = new System.Drawing.Size(115, 30);
            this.btnImportarNFe.TabIndex = 58;
            this.btnImportarNFe.Tag = "-1";
            this.btnImportarNFe.Text = "Importar NF-es";
            this.btnImportarNFe.ToolTip = "Abrir tela que importa NF-es (Layout Receita ou Xml)";
            this.btnImportarNFe.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnImportarNFe.Click += new System.EventHandler(this.btnImportarNFe_Click);
            // 
            // btnExcluirNotasHomologacao
            // 
            this.btnExcluirNotasHomologacao.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.RemoveAll;
            this.btnExcluirNotasHomologacao.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnExcluirNotasHomologacao.Location = new System.Drawing.Point(10, 31);
            this.btnExcluirNotasHomologacao.Margin = new System.Windows.Forms.Padding(0);
            this.btnExcluirNotasHomologacao.Name = "btnExcluirNotasHomologacao";
            this.btnExcluirNotasHomologacao.Size = new System.Drawing.Size(191, 30);
            this.btnExcluirNotasHomologacao.TabIndex = 57;
            this.btnExcluirNotasHomologacao.Tag = "-1";
            this.btnExcluirNotasHomologacao.Text = "E&xcluir NF-es em Homologação";
            this.btnExcluirNotasHomologacao.ToolTip = "Este processo excluíra Notas, Financeiros e arquivos(xml, pdf) de todas NFe-s emi" +
    "tidas em Homologação (ALT + X)";
            this.btnExcluirNotasHomologacao.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnExcluirNotasHomologacao.Click += new System.EventHandler(this.btnExcluirNotasHomologacao_Click);
            // 
            // gpbGerarBackupArquivos
            // 
            this.gpbGerarBackupArquivos.Controls.Add(this.edtBackupTipoNotas);
            this.gpbGerarBackupArquivos.Controls.Add(this.btnBackupGerar);
            this.gpbGerarBackupArquivos.Controls.Add(this.edtBackupNomeArquivoZip);
            this.gpbGerarBackupArquivos.Controls.Add(this.chkBackupCompactarArquivos);
            this.gpbGerarBackupArquivos.Controls.Add(this.lblBackupDiretorio);
            this.gpbGerarBackupArquivos.Controls.Add(this.edtBackupDiretorio);
            this.gpbGerarBackupArquivos.Controls.Add(this.edtBackupEmail);
            this.gpbGerarBackupArquivos.Controls.Add(this.lblBackupEmail);
            this.gpbGerarBackupArquivos.Controls.Add(this.lkpBackupCliente);
            this.gpbGerarBackupArquivos.Controls.Add(this.lblBackupCliente);
            this.gpbGerarBackupArquivos.Controls.Add(this.lblBackupTipoNotas);
            this.gpbGerarBackupArquivos.Controls.Add(this.edtBackupEmissaoFinal);
            this.gpbGerarBackupArquivos.Controls.Add(this.lblBackupEmissaoInicial);
            this.gpbGerarBackupArquivos.Controls.Add(this.lblBackupEmissaoFinal);
            this.gpbGerarBackupArquivos.Controls.Add(this.edtBackupEmissaoInicial);
            this.gpbGerarBackupArquivos.Controls.Add(this.cbbBackupTipoArquivos);
            this.gpbGerarBackupArquivos.Controls.Add(this.lblBackupTipoArquivos);
            this.gpbGerarBackupArquivos.Controls.Add(this.lblBackupSituacao);
            this.gpbGerarBackupArquivos.Controls.Add(this.cbbBackupSituacao);
            this.gpbGerarBackupArquivos.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpbGerarBackupArquivos.Location = new System.Drawing.Point(0, 0);
            this.gpbGerarBackupArquivos.Name = "gpbGerarBackupArquivos";
            this.gpbGerarBackupArquivos.Size = new System.Drawing.Size(782, 175);
            this.gpbGerarBackupArquivos.TabIndex = 0;
            this.gpbGerarBackupArquivos.Text = "Gerar Backup Arquivos";
            // 
            // edtBackupTipoNotas
            // 
            this.edtBackupTipoNotas.Location = new System.Drawing.Point(372, 45);
            this.edtBackupTipoNotas.Name = "edtBackupTipoNotas";
            this.edtBackupTipoNotas.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions7, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject25, serializableAppearanceObject26, serializableAppearanceObject27, serializableAppearanceObject28, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtBackupTipoNotas.Size = new System.Drawing.Size(402, 20);
            this.edtBackupTipoNotas.StyleController = this.styleController;
            this.edtBackupTipoNotas.TabIndex = 9;
            this.edtBackupTipoNotas.ToolTip = "Lista de Tipos de Nota";
            this.edtBackupTipoNotas.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtBackupTipoNotas_ButtonClick);
            this.edtBackupTipoNotas.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edtBackupTipoNotas_KeyPress);
            // 
            // btnBackupGerar
            // 
            this.btnBackupGerar.Appearance.Options.UseFont = true;
            this.btnBackupGerar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnBackupGerar.ImageOptions.Image")));
            this.btnBackupGerar.Location = new System.Drawing.Point(683, 120);
            this.btnBackupGerar.Margin = new System.Windows.Forms.Padding(0);
            this.btnBackupGerar.Name = "btnBackupGerar";
            this.btnBackupGerar.Size = new System.Drawing.Size(91, 26);
            this.btnBackupGerar.TabIndex = 18;
            this.btnBackupGerar.Tag = "-1";
            this.btnBackupGerar.Text = "&Executar";
            this.btnBackupGerar.ToolTip = "Confirmar a geração dos arquivos (ALT + E)";
            this.btnBackupGerar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnBackupGerar.Click += new System.EventHandler(this.btnGerarBackupArquivos_Click);
            // 
            // edtBackupNomeArquivoZip
            // 
            this.edtBackupNomeArquivoZip.EditValue = "LoteXmlDestinatario.zip";
            this.edtBackupNomeArquivoZip.Location = new System.Drawing.Point(372, 126);
            this.edtBackupNomeArquivoZip.Name = "edtBackupNomeArquivoZip";
            this.edtBackupNomeArquivoZip.Properties.MaxLength = 100;
            this.edtBackupNomeArquivoZip.Size = new System.Drawing.Size(293, 20);
            this.edtBackupNomeArquivoZip.StyleController = this.styleController;
            this.edtBackupNomeArquivoZip.TabIndex = 17;
            this.edtBackupNomeArquivoZip.ToolTip = "Nome do arquivo (.zip)";
            this.edtBackupNomeArquivoZip.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            // 
            // chkBackupCompactarArquivos
            // 
            this.chkBackupCompactarArquivos.EditValue = true;
            this.chkBackupCompactarArquivos.Location = new System.Drawing.Point(369, 108);
            this.chkBackupCompactarArquivos.Name = "chkBackupCompactarArquivos";
            this.chkBackupCompactarArquivos.Properties.Caption = "Gerar arquivo zipado";
            this.chkBackupCompactarArquivos.Size = new System.Drawing.Size(128, 20);
            this.chkBackupCompactarArquivos.TabIndex = 16;
            // 
            // lblBackupDiretorio
            // 
            this.lblBackupDiretorio.Location = new System.Drawing.Point(7, 111);
            this.lblBackupDiretorio.Name = "lblBackupDiretorio";
            this.lblBackupDiretorio.Size = new System.Drawing.Size(80, 13);
            this.lblBackupDiretorio.TabIndex = 14;
            this.lblBackupDiretorio.Text = "Diretório Destino";
            // 
            // edtBackupDiretorio
            // 
            this.edtBackupDiretorio.CausesValidation = false;
            this.edtBackupDiretorio.EditValue = "D:\\";
            this.edtBackupDiretorio.Location = new System.Drawing.Point(7, 126);
            this.edtBackupDiretorio.Name = "edtBackupDiretorio";
            this.edtBackupDiretorio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions8, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject29, serializableAppearanceObject30, serializableAppearanceObject31, serializableAppearanceObject32, "", null, null, DevExpress.Utils.ToolTipAnchor.Default), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, false, false, editorButtonImageOptions9, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject33, serializableAppearanceObject34, serializableAppearanceObject35, serializableAppearanceObject36, "Limpar Imagem", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtBackupDiretorio.Size = new System.Drawing.Size(359, 20);
            this.edtBackupDiretorio.StyleController = this.styleController;
            this.edtBackupDiretorio.TabIndex = 15;
            this.edtBackupDiretorio.ToolTip = "Diretório onde serão gerados os arquivos";
            this.edtBackupDiretorio.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.edtBackupDiretorio.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtBackupDiretorio_ButtonClick);
            // 
            // edtBackupEmail
            // 
            this.edtBackupEmail.EditValue = "";
            this.edtBackupEmail.Location = new System.Drawing.Point(372, 86);
            this.edtBackupEmail.Name = "edtBackupEmail";
            this.edtBackupEmail.Properties.MaxLength = 100;
            this.edtBackupEmail.Size = new System.Drawing.Size(402, 20);
            this.edtBackupEmail.StyleController = this.styleController;
            this.edtBackupEmail.TabIndex = 13;
            this.edtBackupEmail.ToolTip = "Se informar endereço de e-mail neste campo, os arquivos serão enviados por e-mail" +
    "";
            this.edtBackupEmail.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            // 
            // lblBackupEmail
            // 
            this.lblBackupEmail.Location = new System.Drawing.Point(372, 70);
            this.lblBackupEmail.Name = "lblBackupEmail";
            this.lblBackupEmail.Size = new System.Drawing.Size(95, 13);
            this.lblBackupEmail.TabIndex = 12;
            this.lblBackupEmail.Text = "Enviar para o E-mail";
            // 
            // lkpBackupCliente
            // 
            this.lkpBackupCliente.Location = new System.Drawing.Point(7, 86);
            this.lkpBackupCliente.Name = "lkpBackupCliente";
            this.lkpBackupCliente.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions10, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject37, serializableAppearanceObject38, serializableAppearanceObject39, serializableAppearanceObject40, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpBackupCliente.Size = new System.Drawing.Size(359, 20);
            this.lkpBackupCliente.StyleController = this.styleController;
            this.lkpBackupCliente.TabIndex = 11;
            this.lkpBackupCliente.ToolTip = "Para filtrar apenas notas do cliente";
            this.lkpBackupCliente.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.lkpBackupCliente.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpBackupCliente_ButtonClick);
            this.lkpBackupCliente.Leave += new System.EventHandler(this.lkpBackupCliente_Leave);
            // 
            // lblBackupCliente
            // 
            this.lblBackupCliente.Location = new System.Drawing.Point(7, 70);
            this.lblBackupCliente.Name = "lblBackupCliente";
            this.lblBackupCliente.Size = new System.Drawing.Size(33, 13);
            this.lblBackupCliente.TabIndex = 10;
            this.lblBackupCliente.Text = "Cliente";
            // 
            // lblBackupTipoNotas
            // 
            this.lblBackupTipoNotas.Location = new System.Drawing.Point(371, 29);
            this.lblBackupTipoNotas.Name = "lblBackupTipoNotas";
            this.lblBackupTipoNotas.Size = new System.Drawing.Size(71, 13);
            this.lblBackupTipoNotas.TabIndex = 8;
            this.lblBackupTipoNotas.Text = "Tipos de Notas";
            // 
            // edtBackupEmissaoFinal
            // 
            this.edtBackupEmissaoFinal.CausesValidation = false;
            this.edtBackupEmissaoFinal.EditValue = null;
            this.edtBackupEmissaoFinal.Location = new System.Drawing.Point(179, 45);
            this.edtBackupEmissaoFinal.Name = "edtBackupEmissaoFinal";
            this.edtBackupEmissaoFinal.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.edtBackupEmissaoFinal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtBackupEmissaoFinal.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtBackupEmissaoFinal.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtBackupEmissaoFinal.Size = new System.Drawing.Size(80, 20);
            this.edtBackupEmissaoFinal.StyleController = this.styleController;
            this.edtBackupEmissaoFinal.TabIndex = 5;
            this.edtBackupEmissaoFinal.ToolTip = "Data de Emissão Final";
            this.edtBackupEmissaoFinal.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            // 
            // lblBackupEmissaoInicial
            // 
            this.lblBackupEmissaoInicial.Location = new System.Drawing.Point(93, 29);
            this.lblBackupEmissaoInicial.Name = "lblBackupEmissaoInicial";
            this.lblBackupEmissaoInicial.Size = new System.Drawing.Size(68, 13);
            this.lblBackupEmissaoInicial.TabIndex = 2;
            this.lblBackupEmissaoInicial.Text = "Emissão Inicial";
            // 
            // lblBackupEmissaoFinal
            // 
            this.lblBackupEmissaoFinal.Location = new System.Drawing.Point(179, 29);
            this.lblBackupEmissaoFinal.Name = "lblBackupEmissaoFinal";
            this.lblBackupEmissaoFinal.Size = new System.Drawing.Size(63, 13);
            this.lblBackupEmissaoFinal.TabIndex = 4;
            this.lblBackupEmissaoFinal.Text = "Emissão Final";
            // 
            // edtBackupEmissaoInicial
            // 
            this.edtBackupEmissaoInicial.CausesValidation = false;
            this.edtBackupEmissaoInicial.EditValue = null;
            this.edtBackupEmissaoInicial.Location = new System.Drawing.Point(93, 45);
            this.edtBackupEmissaoInicial.Name = "edtBackupEmissaoInicial";
            this.edtBackupEmissaoInicial.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.edtBackupEmissaoInicial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtBackupEmissaoInicial.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtBackupEmissaoInicial.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtBackupEmissaoInicial.Size = new System.Drawing.Size(80, 20);
            this.edtBackupEmissaoInicial.StyleController = this.styleController;
            this.edtBackupEmissaoInicial.TabIndex = 3;
            this.edtBackupEmissaoInicial.ToolTip = "Data de Emissão Inicial";
            this.edtBackupEmissaoInicial.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            // 
            // cbbBackupTipoArquivos
            // 
            this.cbbBackupTipoArquivos.EditValue = "XML";
            this.cbbBackupTipoArquivos.Location = new System.Drawing.Point(7, 45);
            this.cbbBackupTipoArquivos.Name = "cbbBackupTipoArquivos";
            this.cbbBackupTipoArquivos.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbBackupTipoArquivos.Properties.Items.AddRange(new object[] {
            "XML",
            "DANFE",
            "AMBAS"});
            this.cbbBackupTipoArquivos.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbbBackupTipoArquivos.Size = new System.Drawing.Size(80, 20);
            this.cbbBackupTipoArquivos.StyleController = this.styleController;
            this.cbbBackupTipoArquivos.TabIndex = 1;
            this.cbbBackupTipoArquivos.ToolTip = "Tipo de Arquivos que serão gerados";
            this.cbbBackupTipoArquivos.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            // 
            // lblBackupTipoArquivos
            // 
            this.lblBackupTipoArquivos.Location = new System.Drawing.Point(7, 29);
            this.lblBackupTipoArquivos.Name = "lblBackupTipoArquivos";
            this.lblBackupTipoArquivos.Size = new System.Drawing.Size(80, 13);
            this.lblBackupTipoArquivos.TabIndex = 0;
            this.lblBackupTipoArquivos.Text = "Tipo de Arquivos";
            // 
            // lblBackupSituacao
            // 
            this.lblBackupSituacao.Location = new System.Drawing.Point(264, 29);
            this.lblBackupSituacao.Name = "lblBackupSituacao";
            this.lblBackupSituacao.Size = new System.Drawing.Size(41, 13);
            this.lblBackupSituacao.TabIndex = 6;
            this.lblBackupSituacao.Text = "Situação";
            // 
            // cbbBackupSituacao
            // 
            this.cbbBackupSituacao.EditValue = "AUTORIZADAS";
            this.cbbBackupSituacao.Location = new System.Drawing.Point(264, 45);
            this.cbbBackupSituacao.Name = "cbbBackupSituacao";
            this.cbbBackupSituacao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbBackupSituacao.Properties.Items.AddRange(new object[] {
            "AUTORIZADAS",
            "CANCELADAS",
            "AMBAS"});
            this.cbbBackupSituacao.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbbBackupSituacao.Size = new System.Drawing.Size(102, 20);
            this.cbbBackupSituacao.StyleController = this.styleController;
            this.cbbBackupSituacao.TabIndex = 7;
            this.cbbBackupSituacao.ToolTip = "Situação da NF-e";
            this.cbbBackupSituacao.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            // 
            // tabACBr
            // 
            this.tabACBr.Controls.Add(this.sbResetACBrINI);
            this.tabACBr.Controls.Add(this.btnLocalizar);
            this.tabACBr.Controls.Add(this.edtLocalizar);
            this.tabACBr.Controls.Add(this.cmbAmbiente);
            this.tabACBr.Controls.Add(this.label1);
            this.tabACBr.Controls.Add(this.labelControl8);
            this.tabACBr.Controls.Add(this.edtEmailACBr);
            this.tabACBr.Controls.Add(this.labelControl7);
            this.tabACBr.Controls.Add(this.edtSenhaEmailACBr);
            this.tabACBr.Controls.Add(this.labelControl5);
            this.tabACBr.Controls.Add(this.edtNumeroSerie);
            this.tabACBr.Controls.Add(this.cmbXmlSign);
            this.tabACBr.Controls.Add(this.label6);
            this.tabACBr.Controls.Add(this.cmbHttp);
            this.tabACBr.Controls.Add(this.label5);
            this.tabACBr.Controls.Add(this.cmbCrypt);
            this.tabACBr.Controls.Add(this.label4);
            this.tabACBr.Controls.Add(this.labelControl4);
            this.tabACBr.Controls.Add(this.edtSenhaCertificado);
            this.tabACBr.Controls.Add(this.edtPathCertificadoDigital);
            this.tabACBr.Controls.Add(this.labelControl3);
            this.tabACBr.Controls.Add(this.memoConfigIniACBr);
            this.tabACBr.Controls.Add(this.btnAplicarConfigIniACBr);
            this.tabACBr.Name = "tabACBr";
            this.tabACBr.Size = new System.Drawing.Size(782, 574);
            this.tabACBr.Text = "ACBr Config";
            // 
            // sbResetACBrINI
            // 
            this.sbResetACBrINI.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("sbResetACBrINI.ImageOptions.Image")));
            this.sbResetACBrINI.Location = new System.Drawing.Point(668, 89);
            this.sbResetACBrINI.Name = "sbResetACBrINI";
            this.sbResetACBrINI.Size = new System.Drawing.Size(103, 39);
            this.sbResetACBrINI.TabIndex = 43;
            this.sbResetACBrINI.Text = "Padrao";
            this.sbResetACBrINI.ToolTip = "Aplicar as configurações (ALT + P)";
            this.sbResetACBrINI.Click += new System.EventHandler(this.sbResetACBrINI_Click);
            // 
            // btnLocalizar
            // 
            this.btnLocalizar.Location = new System.Drawing.Point(668, 134);
            this.btnLocalizar.Name = "btnLocalizar";
            this.btnLocalizar.Size = new System.Drawing.Size(103, 20);
            this.btnLocalizar.TabIndex = 42;
            this.btnLocalizar.Text = "Localizar";
            this.btnLocalizar.Click += new System.EventHandler(this.btnLocalizar_Click);
            // 
            // edtLocalizar
            // 
            this.edtLocalizar.EditValue = "";
            this.edtLocalizar.Location = new System.Drawing.Point(10, 134);
            this.edtLocalizar.Name = "edtLocalizar";
            this.edtLocalizar.Properties.MaxLength = 255;
            this.edtLocalizar.Size = new System.Drawing.Size(652, 20);
            this.edtLocalizar.StyleController = this.styleController;
            this.edtLocalizar.TabIndex = 41;
            this.edtLocalizar.Leave += new System.EventHandler(this.edtLocalizar_Leave);
            // 
            // cmbAmbiente
            // 
            this.cmbAmbiente.BackColor = System.Drawing.Color.White;
            this.cmbAmbiente.FormattingEnabled = true;
            this.cmbAmbiente.Items.AddRange(new object[] {
            "Produção",
            "Homologação"});
            this.cmbAmbiente.Location = new System.Drawing.Point(11, 62);
            this.cmbAmbiente.Name = "cmbAmbiente";
            this.cmbAmbiente.Size = new System.Drawing.Size(214, 21);
            this.cmbAmbiente.TabIndex = 39;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(8, 46);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(51, 13);
            this.label1.TabIndex = 38;
            this.label1.Text = "Ambiente";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(11, 89);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(24, 13);
            this.labelControl8.TabIndex = 36;
            this.labelControl8.Text = "Email";
            // 
            // edtEmailACBr
            // 
            this.edtEmailACBr.EditValue = "";
            this.edtEmailACBr.Location = new System.Drawing.Point(10, 108);
            this.edtEmailACBr.Name = "edtEmailACBr";
            this.edtEmailACBr.Properties.MaxLength = 255;
            this.edtEmailACBr.Size = new System.Drawing.Size(500, 20);
            this.edtEmailACBr.StyleController = this.styleController;
            this.edtEmailACBr.TabIndex = 37;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(516, 89);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(57, 13);
            this.labelControl7.TabIndex = 34;
            this.labelControl7.Text = "Senha Email";
            // 
            // edtSenhaEmailACBr
            // 
            this.edtSenhaEmailACBr.EditValue = "";
            this.edtSenhaEmailACBr.Location = new System.Drawing.Point(517, 108);
            this.edtSenhaEmailACBr.Name = "edtSenhaEmailACBr";
            this.edtSenhaEmailACBr.Properties.MaxLength = 255;
            this.edtSenhaEmailACBr.Properties.PasswordChar = '*';
            this.edtSenhaEmailACBr.Size = new System.Drawing.Size(145, 20);
            this.edtSenhaEmailACBr.StyleController = this.styleController;
            this.edtSenhaEmailACBr.TabIndex = 35;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(517, 7);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(95, 13);
            this.labelControl5.TabIndex = 32;
            this.labelControl5.Text = "Número de Série A3";
            // 
            // edtNumeroSerie
            // 
            this.edtNumeroSerie.EditValue = "";
            this.edtNumeroSerie.Location = new System.Drawing.Point(517, 23);
            this.edtNumeroSerie.Name = "edtNumeroSerie";
            this.edtNumeroSerie.Properties.MaxLength = 20;
            this.edtNumeroSerie.Size = new System.Drawing.Size(145, 20);
            this.edtNumeroSerie.StyleController = this.styleController;
            this.edtNumeroSerie.TabIndex = 33;
            // 
            // cmbXmlSign
            // 
            this.cmbXmlSign.FormattingEnabled = true;
            this.cmbXmlSign.Items.AddRange(new object[] {
            "xsNone",
            "xsXmlSec",
            "xsMsXml",
            "xsMsXmlCapicom",
            "xsLibXml2"});
            this.cmbXmlSign.Location = new System.Drawing.Point(517, 62);
            this.cmbXmlSign.Name = "cmbXmlSign";
            this.cmbXmlSign.Size = new System.Drawing.Size(145, 21);
            this.cmbXmlSign.TabIndex = 31;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(514, 46);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(59, 13);
            this.label6.TabIndex = 30;
            this.label6.Text = "XmlSignLib";
            // 
            // cmbHttp
            // 
            this.cmbHttp.FormattingEnabled = true;
            this.cmbHttp.Items.AddRange(new object[] {
            "httpNone",
            "httpWinINet",
            "httpWinHttp",
            "httpOpenSSL",
            "httpIndy"});
            this.cmbHttp.Location = new System.Drawing.Point(366, 62);
            this.cmbHttp.Name = "cmbHttp";
            this.cmbHttp.Size = new System.Drawing.Size(145, 21);
            this.cmbHttp.TabIndex = 29;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(363, 46);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(41, 13);
            this.label5.TabIndex = 28;
            this.label5.Text = "HttpLib";
            // 
            // cmbCrypt
            // 
            this.cmbCrypt.FormattingEnabled = true;
            this.cmbCrypt.Items.AddRange(new object[] {
            "cryNone",
            "cryOpenSSL",
            "cryCapicom",
            "cryWinCrypt"});
            this.cmbCrypt.Location = new System.Drawing.Point(231, 62);
            this.cmbCrypt.Name = "cmbCrypt";
            this.cmbCrypt.Size = new System.Drawing.Size(129, 21);
            this.cmbCrypt.TabIndex = 27;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(228, 46);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(45, 13);
            this.label4.TabIndex = 26;
            this.label4.Text = "CryptLib";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(366, 7);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(30, 13);
            this.labelControl4.TabIndex = 24;
            this.labelControl4.Text = "Senha";
            // 
            // edtSenhaCertificado
            // 
            this.edtSenhaCertificado.EditValue = "";
            this.edtSenhaCertificado.Location = new System.Drawing.Point(366, 23);
            this.edtSenhaCertificado.Name = "edtSenhaCertificado";
            this.edtSenhaCertificado.Properties.MaxLength = 20;
            this.edtSenhaCertificado.Properties.PasswordChar = '*';
            this.edtSenhaCertificado.Size = new System.Drawing.Size(145, 20);
            this.edtSenhaCertificado.StyleController = this.styleController;
            this.edtSenhaCertificado.TabIndex = 25;
            // 
            // edtPathCertificadoDigital
            // 
            this.edtPathCertificadoDigital.Location = new System.Drawing.Point(11, 23);
            this.edtPathCertificadoDigital.Name = "edtPathCertificadoDigital";
            this.edtPathCertificadoDigital.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtPathCertificadoDigital.Properties.MaxLength = 150;
            this.edtPathCertificadoDigital.Size = new System.Drawing.Size(349, 20);
            this.edtPathCertificadoDigital.StyleController = this.styleController;
            this.edtPathCertificadoDigital.TabIndex = 14;
            this.edtPathCertificadoDigital.ToolTip = "Arquivo texto ou html que contenha a mensagem que será enviada por e-mail.";
            this.edtPathCertificadoDigital.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.edtPathCertificadoDigital.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtPathCertificadoDigital_ButtonClick);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(11, 7);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(79, 13);
            this.labelControl3.TabIndex = 13;
            this.labelControl3.Text = "Certificado (pfx)";
            // 
            // memoConfigIniACBr
            // 
            this.memoConfigIniACBr.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.memoConfigIniACBr.Location = new System.Drawing.Point(11, 160);
            this.memoConfigIniACBr.MenuManager = this.barmMenu;
            this.memoConfigIniACBr.Name = "memoConfigIniACBr";
            this.memoConfigIniACBr.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.memoConfigIniACBr.Properties.Appearance.Options.UseFont = true;
            this.memoConfigIniACBr.Size = new System.Drawing.Size(760, 403);
            this.memoConfigIniACBr.TabIndex = 3;
            // 
            // btnAplicarConfigIniACBr
            // 
            this.btnAplicarConfigIniACBr.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnAplicarConfigIniACBr.ImageOptions.Image")));
            this.btnAplicarConfigIniACBr.Location = new System.Drawing.Point(668, 23);
            this.btnAplicarConfigIniACBr.Name = "btnAplicarConfigIniACBr";
            this.btnAplicarConfigIniACBr.Size = new System.Drawing.Size(103, 60);
            this.btnAplicarConfigIniACBr.TabIndex = 2;
            this.btnAplicarConfigIniACBr.Text = "A&plicar";
            this.btnAplicarConfigIniACBr.ToolTip = "Aplicar as configurações (ALT + P)";
            this.btnAplicarConfigIniACBr.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "Comissões Vendedores";
            this.barButtonItem1.Id = 29;
            this.barButtonItem1.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.money;
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
            // 
            // FormPesGerenciadorNFe
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(784, 599);
            this.Controls.Add(this.tbcGerenciador);
            this.Controls.Add(this.barDockControl7);
            this.Controls.Add(this.barDockControl8);
        }

        #endregion
    }
}
