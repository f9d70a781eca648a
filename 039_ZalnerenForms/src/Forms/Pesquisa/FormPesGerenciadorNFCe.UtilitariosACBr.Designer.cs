using System.Windows.Forms;

namespace Zalneren.Forms.Forms.Pesquisa
{
    partial class FormPesGerenciadorNFCe
    {
        private void InitializeComponentPart4()
        {
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions47 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject139 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject140 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject141 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject142 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions48 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject143 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject144 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject145 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject146 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions49 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject147 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject148 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject149 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject150 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions50 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject151 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject152 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject153 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject154 = new DevExpress.Utils.SerializableAppearanceObject();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPesGerenciadorNFCe));
            this.gpbNovaInutilizacao.Controls.Add(this.lblInutNumero_F);
            this.gpbNovaInutilizacao.Controls.Add(this.edtInutNumero_F);
            this.gpbNovaInutilizacao.Controls.Add(this.labelControl6);
            this.gpbNovaInutilizacao.Controls.Add(this.lblInutNumero_I);
            this.gpbNovaInutilizacao.Controls.Add(this.edtInutNumero_I);
            this.gpbNovaInutilizacao.Controls.Add(this.lblInutSerie);
            this.gpbNovaInutilizacao.Controls.Add(this.edtInutSerie);
            this.gpbNovaInutilizacao.Controls.Add(this.lblInutAno);
            this.gpbNovaInutilizacao.Controls.Add(this.edtInutAno);
            this.gpbNovaInutilizacao.Dock = DockStyle.Top;
            this.gpbNovaInutilizacao.Location = new System.Drawing.Point(0, 0);
            this.gpbNovaInutilizacao.Name = "gpbNovaInutilizacao";
            this.gpbNovaInutilizacao.Size = new System.Drawing.Size(891, 70);
            this.gpbNovaInutilizacao.TabIndex = 2;
            this.gpbNovaInutilizacao.Text = "Nova Inutilização";
            // 
            // btnInutCancelar
            // 
            this.btnInutCancelar.Appearance.Options.UseFont = true;
            this.btnInutCancelar.Enabled = false;
            this.btnInutCancelar.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.Cancelar;
            this.btnInutCancelar.Location = new System.Drawing.Point(670, 36);
            this.btnInutCancelar.Margin = new Padding(0, 0, 0, 0);
            this.btnInutCancelar.Name = "btnInutCancelar";
            this.btnInutCancelar.Size = new System.Drawing.Size(80, 26);
            this.btnInutCancelar.TabIndex = 12;
            this.btnInutCancelar.Tag = "-1";
            this.btnInutCancelar.Text = "&Cancelar";
            this.btnInutCancelar.ToolTip = "Cancelar a Inutilização (ALT + C)";
            this.btnInutCancelar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnInutCancelar.Click += new System.EventHandler(this.btnInutCancelar_Click);
            // 
            // btnInutConfirmar
            // 
            this.btnInutConfirmar.Appearance.Options.UseFont = true;
            this.btnInutConfirmar.Enabled = false;
            this.btnInutConfirmar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnInutConfirmar.ImageOptions.Image")));
            this.btnInutConfirmar.Location = new System.Drawing.Point(584, 36);
            this.btnInutConfirmar.Margin = new Padding(0, 0, 0, 0);
            this.btnInutConfirmar.Name = "btnInutConfirmar";
            this.btnInutConfirmar.Size = new System.Drawing.Size(80, 26);
            this.btnInutConfirmar.TabIndex = 11;
            this.btnInutConfirmar.Tag = "-1";
            this.btnInutConfirmar.Text = "C&onfirmar";
            this.btnInutConfirmar.ToolTip = "Confirmar a inutilização da faixa de numeração (ALT + O)";
            this.btnInutConfirmar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnInutConfirmar.Click += new System.EventHandler(this.btnInutConfirmar_Click);
            // 
            // lblInutJustificativa
            // 
            this.lblInutJustificativa.Location = new System.Drawing.Point(236, 26);
            this.lblInutJustificativa.Name = "lblInutJustificativa";
            this.lblInutJustificativa.Size = new System.Drawing.Size(336, 13);
            this.lblInutJustificativa.TabIndex = 9;
            this.lblInutJustificativa.Text = "Justificativa (15 a 60 caracteres sem acentos ou caracteres especiais)";
            // 
            // edtInutJustificativa
            // 
            this.edtInutJustificativa.Location = new System.Drawing.Point(236, 42);
            this.edtInutJustificativa.Name = "edtInutJustificativa";
            this.edtInutJustificativa.Properties.MaxLength = 60;
            this.edtInutJustificativa.Size = new System.Drawing.Size(336, 20);
            this.edtInutJustificativa.StyleController = this.styleController;
            this.edtInutJustificativa.TabIndex = 10;
            // 
            // lblInutNumero_F
            // 
            this.lblInutNumero_F.Location = new System.Drawing.Point(166, 26);
            this.lblInutNumero_F.Name = "lblInutNumero_F";
            this.lblInutNumero_F.Size = new System.Drawing.Size(62, 13);
            this.lblInutNumero_F.TabIndex = 7;
            this.lblInutNumero_F.Text = "Número Final";
            // 
            // edtInutNumero_F
            // 
            this.edtInutNumero_F.EditValue = "";
            this.edtInutNumero_F.Location = new System.Drawing.Point(166, 42);
            this.edtInutNumero_F.Name = "edtInutNumero_F";
            this.edtInutNumero_F.Properties.MaxLength = 9;
            this.edtInutNumero_F.Size = new System.Drawing.Size(62, 20);
            this.edtInutNumero_F.StyleController = this.styleController;
            this.edtInutNumero_F.TabIndex = 8;
            this.edtInutNumero_F.Leave += new System.EventHandler(this.edtInutNumero_F_Leave);
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(144, 46);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(16, 13);
            this.labelControl6.TabIndex = 6;
            this.labelControl6.Text = "até";
            // 
            // lblInutNumero_I
            // 
            this.lblInutNumero_I.Location = new System.Drawing.Point(70, 26);
            this.lblInutNumero_I.Name = "lblInutNumero_I";
            this.lblInutNumero_I.Size = new System.Drawing.Size(67, 13);
            this.lblInutNumero_I.TabIndex = 4;
            this.lblInutNumero_I.Text = "Número Inicial";
            // 
            // edtInutNumero_I
            // 
            this.edtInutNumero_I.EditValue = "";
            this.edtInutNumero_I.Location = new System.Drawing.Point(70, 42);
            this.edtInutNumero_I.Name = "edtInutNumero_I";
            this.edtInutNumero_I.Properties.MaxLength = 9;
            this.edtInutNumero_I.Size = new System.Drawing.Size(67, 20);
            this.edtInutNumero_I.StyleController = this.styleController;
            this.edtInutNumero_I.TabIndex = 5;
            this.edtInutNumero_I.Leave += new System.EventHandler(this.edtInutNumero_I_Leave);
            // 
            // lblInutSerie
            // 
            this.lblInutSerie.Location = new System.Drawing.Point(40, 26);
            this.lblInutSerie.Name = "lblInutSerie";
            this.lblInutSerie.Size = new System.Drawing.Size(24, 13);
            this.lblInutSerie.TabIndex = 2;
            this.lblInutSerie.Text = "Série";
            // 
            // edtInutSerie
            // 
            this.edtInutSerie.EditValue = "";
            this.edtInutSerie.Location = new System.Drawing.Point(40, 42);
            this.edtInutSerie.Name = "edtInutSerie";
            this.edtInutSerie.Properties.MaxLength = 3;
            this.edtInutSerie.Size = new System.Drawing.Size(24, 20);
            this.edtInutSerie.StyleController = this.styleController;
            this.edtInutSerie.TabIndex = 3;
            // 
            // lblInutAno
            // 
            this.lblInutAno.Location = new System.Drawing.Point(10, 26);
            this.lblInutAno.Name = "lblInutAno";
            this.lblInutAno.Size = new System.Drawing.Size(19, 13);
            this.lblInutAno.TabIndex = 0;
            this.lblInutAno.Text = "Ano";
            // 
            // edtInutAno
            // 
            this.edtInutAno.EditValue = "16";
            this.edtInutAno.Location = new System.Drawing.Point(10, 42);
            this.edtInutAno.Name = "edtInutAno";
            this.edtInutAno.Properties.MaxLength = 2;
            this.edtInutAno.Size = new System.Drawing.Size(24, 20);
            this.edtInutAno.StyleController = this.styleController;
            this.edtInutAno.TabIndex = 1;
            // 
            // tabUtilitarios
            // 
            this.tabUtilitarios.Controls.Add(this.gpbUtilOutros);
            this.tabUtilitarios.Controls.Add(this.gpbGerarBackupArquivos);
            this.tabUtilitarios.Name = "tabUtilitarios";
            this.tabUtilitarios.Size = new System.Drawing.Size(891, 543);
            this.tabUtilitarios.Text = "Utilitários";
            // 
            // gpbUtilOutros
            // 
            this.gpbUtilOutros.Controls.Add(this.btnImportarNFCe);
            this.gpbUtilOutros.Controls.Add(this.btnExcluirNotasHomologacao);
            this.gpbUtilOutros.Dock = DockStyle.Top;
            this.gpbUtilOutros.Location = new System.Drawing.Point(0, 175);
            this.gpbUtilOutros.Name = "gpbUtilOutros";
            this.gpbUtilOutros.Size = new System.Drawing.Size(891, 72);
            this.gpbUtilOutros.TabIndex = 58;
            // 
            // btnImportarNFCe
            // 
            this.btnImportarNFCe.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.exportar;
            this.btnImportarNFCe.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnImportarNFCe.Location = new System.Drawing.Point(207, 31);
            this.btnImportarNFCe.Margin = new Padding(0, 0, 0, 0);
            this.btnImportarNFCe.Name = "btnImportarNFCe";
            this.btnImportarNFCe.Size = new System.Drawing.Size(115, 30);
            this.btnImportarNFCe.TabIndex = 59;
            this.btnImportarNFCe.Tag = "-1";
            this.btnImportarNFCe.Text = "Importar NFC-es";
            this.btnImportarNFCe.ToolTip = "Abrir tela que importa NFC-es (Layout Receita ou Xml)";
            this.btnImportarNFCe.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnImportarNFCe.Click += new System.EventHandler(this.btnImportarNFCe_Click);
            // 
            // btnExcluirNotasHomologacao
            // 
            this.btnExcluirNotasHomologacao.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.RemoveAll;
            this.btnExcluirNotasHomologacao.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnExcluirNotasHomologacao.Location = new System.Drawing.Point(10, 31);
            this.btnExcluirNotasHomologacao.Margin = new Padding(0, 0, 0, 0);
            this.btnExcluirNotasHomologacao.Name = "btnExcluirNotasHomologacao";
            this.btnExcluirNotasHomologacao.Size = new System.Drawing.Size(191, 30);
            this.btnExcluirNotasHomologacao.TabIndex = 57;
            this.btnExcluirNotasHomologacao.Tag = "-1";
            this.btnExcluirNotasHomologacao.Text = "E&xcluir NFCe-s em Homologação";
            this.btnExcluirNotasHomologacao.ToolTip = "Este processo excluíra Notas, Financeiros e arquivos(xml, pdf) de todas NFCe-s em" +
    "itidas em Homologação (ALT + X)";
            this.btnExcluirNotasHomologacao.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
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
            this.gpbGerarBackupArquivos.Dock = DockStyle.Top;
            this.gpbGerarBackupArquivos.Location = new System.Drawing.Point(0, 0);
            this.gpbGerarBackupArquivos.Name = "gpbGerarBackupArquivos";
            this.gpbGerarBackupArquivos.Size = new System.Drawing.Size(891, 175);
            this.gpbGerarBackupArquivos.TabIndex = 0;
            this.gpbGerarBackupArquivos.Text = "Gerar Backup Arquivos";
            // 
            // edtBackupTipoNotas
            // 
            this.edtBackupTipoNotas.Location = new System.Drawing.Point(371, 45);
            this.edtBackupTipoNotas.Name = "edtBackupTipoNotas";
            this.edtBackupTipoNotas.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions47, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject139, serializableAppearanceObject140, serializableAppearanceObject141, serializableAppearanceObject142, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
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
            this.btnBackupGerar.Location = new System.Drawing.Point(682, 120);
            this.btnBackupGerar.Margin = new Padding(0, 0, 0, 0);
            this.btnBackupGerar.Name = "btnBackupGerar";
            this.btnBackupGerar.Size = new System.Drawing.Size(91, 26);
            this.btnBackupGerar.TabIndex = 18;
            this.btnBackupGerar.Tag = "-1";
            this.btnBackupGerar.Text = "&Executar";
            this.btnBackupGerar.ToolTip = "Confirmar a geração dos arquivos (ALT + E)";
            this.btnBackupGerar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnBackupGerar.Click += new System.EventHandler(this.btnGerarBackupArquivos_Click);
            // 
            // edtBackupNomeArquivoZip
            // 
            this.edtBackupNomeArquivoZip.EditValue = "LoteXmlDestinatario.zip";
            this.edtBackupNomeArquivoZip.Location = new System.Drawing.Point(371, 126);
            this.edtBackupNomeArquivoZip.Name = "edtBackupNomeArquivoZip";
            this.edtBackupNomeArquivoZip.Properties.MaxLength = 100;
            this.edtBackupNomeArquivoZip.Size = new System.Drawing.Size(293, 20);
            this.edtBackupNomeArquivoZip.StyleController = this.styleController;
            this.edtBackupNomeArquivoZip.TabIndex = 17;
            this.edtBackupNomeArquivoZip.ToolTip = "Nome do arquivo (.zip)";
            this.edtBackupNomeArquivoZip.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // chkBackupCompactarArquivos
            // 
            this.chkBackupCompactarArquivos.EditValue = true;
            this.chkBackupCompactarArquivos.Location = new System.Drawing.Point(368, 108);
            this.chkBackupCompactarArquivos.Name = "chkBackupCompactarArquivos";
            this.chkBackupCompactarArquivos.Properties.Caption = "Gerar arquivo zipado";
            this.chkBackupCompactarArquivos.Size = new System.Drawing.Size(128, 20);
            this.chkBackupCompactarArquivos.TabIndex = 16;
            // 
            // lblBackupDiretorio
            // 
            this.lblBackupDiretorio.Location = new System.Drawing.Point(6, 111);
            this.lblBackupDiretorio.Name = "lblBackupDiretorio";
            this.lblBackupDiretorio.Size = new System.Drawing.Size(80, 13);
            this.lblBackupDiretorio.TabIndex = 14;
            this.lblBackupDiretorio.Text = "Diretório Destino";
            // 
            // edtBackupDiretorio
            // 
            this.edtBackupDiretorio.CausesValidation = false;
            this.edtBackupDiretorio.EditValue = "D:\\";
            this.edtBackupDiretorio.Location = new System.Drawing.Point(6, 126);
            this.edtBackupDiretorio.Name = "edtBackupDiretorio";
            this.edtBackupDiretorio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions48, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject143, serializableAppearanceObject144, serializableAppearanceObject145, serializableAppearanceObject146, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, editorButtonImageOptions49, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject147, serializableAppearanceObject148, serializableAppearanceObject149, serializableAppearanceObject150, "Limpar Imagem", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtBackupDiretorio.Size = new System.Drawing.Size(359, 20);
            this.edtBackupDiretorio.StyleController = this.styleController;
            this.edtBackupDiretorio.TabIndex = 15;
            this.edtBackupDiretorio.ToolTip = "Diretório onde serão gerados os arquivos";
            this.edtBackupDiretorio.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.edtBackupDiretorio.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtBackupDiretorio_ButtonClick);
            // 
            // edtBackupEmail
            // 
            this.edtBackupEmail.EditValue = "";
            this.edtBackupEmail.Location = new System.Drawing.Point(371, 86);
            this.edtBackupEmail.Name = "edtBackupEmail";
            this.edtBackupEmail.Properties.MaxLength = 100;
            this.edtBackupEmail.Size = new System.Drawing.Size(402, 20);
            this.edtBackupEmail.StyleController = this.styleController;
            this.edtBackupEmail.TabIndex = 13;
            this.edtBackupEmail.ToolTip = "Se informar endereço de e-mail neste campo, os arquivos serão enviados por e-mail" +
    "";
            this.edtBackupEmail.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // lblBackupEmail
            // 
            this.lblBackupEmail.Location = new System.Drawing.Point(371, 70);
            this.lblBackupEmail.Name = "lblBackupEmail";
            this.lblBackupEmail.Size = new System.Drawing.Size(95, 13);
            this.lblBackupEmail.TabIndex = 12;
            this.lblBackupEmail.Text = "Enviar para o E-mail";
            // 
            // lkpBackupCliente
            // 
            this.lkpBackupCliente.Location = new System.Drawing.Point(6, 86);
            this.lkpBackupCliente.Name = "lkpBackupCliente";
            this.lkpBackupCliente.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions50, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject151, serializableAppearanceObject152, serializableAppearanceObject153, serializableAppearanceObject154, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpBackupCliente.Size = new System.Drawing.Size(359, 20);
            this.lkpBackupCliente.StyleController = this.styleController;
            this.lkpBackupCliente.TabIndex = 11;
            this.lkpBackupCliente.ToolTip = "Para filtrar apenas notas do cliente";
            this.lkpBackupCliente.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.lkpBackupCliente.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpBackupCliente_ButtonClick);
            this.lkpBackupCliente.Leave += new System.EventHandler(this.lkpBackupCliente_Leave);
            // 
            // lblBackupCliente
            // 
            this.lblBackupCliente.Location = new System.Drawing.Point(6, 70);
            this.lblBackupCliente.Name = "lblBackupCliente";
            this.lblBackupCliente.Size = new System.Drawing.Size(33, 13);
            this.lblBackupCliente.TabIndex = 10;
            this.lblBackupCliente.Text = "Cliente";
            // 
            // lblBackupTipoNotas
            // 
            this.lblBackupTipoNotas.Location = new System.Drawing.Point(370, 29);
            this.lblBackupTipoNotas.Name = "lblBackupTipoNotas";
            this.lblBackupTipoNotas.Size = new System.Drawing.Size(71, 13);
            this.lblBackupTipoNotas.TabIndex = 8;
            this.lblBackupTipoNotas.Text = "Tipos de Notas";
            // 
            // edtBackupEmissaoFinal
            // 
            this.edtBackupEmissaoFinal.CausesValidation = false;
            this.edtBackupEmissaoFinal.EditValue = null;
            this.edtBackupEmissaoFinal.Location = new System.Drawing.Point(177, 45);
            this.edtBackupEmissaoFinal.Name = "edtBackupEmissaoFinal";
            this.edtBackupEmissaoFinal.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.edtBackupEmissaoFinal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtBackupEmissaoFinal.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtBackupEmissaoFinal.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.edtBackupEmissaoFinal.Size = new System.Drawing.Size(80, 20);
            this.edtBackupEmissaoFinal.StyleController = this.styleController;
            this.edtBackupEmissaoFinal.TabIndex = 5;
            this.edtBackupEmissaoFinal.ToolTip = "Data de Emissão Final";
            this.edtBackupEmissaoFinal.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // lblBackupEmissaoInicial
            // 
            this.lblBackupEmissaoInicial.Location = new System.Drawing.Point(92, 29);
            this.lblBackupEmissaoInicial.Name = "lblBackupEmissaoInicial";
            this.lblBackupEmissaoInicial.Size = new System.Drawing.Size(68, 13);
            this.lblBackupEmissaoInicial.TabIndex = 2;
            this.lblBackupEmissaoInicial.Text = "Emissão Inicial";
            // 
            // lblBackupEmissaoFinal
            // 
            this.lblBackupEmissaoFinal.Location = new System.Drawing.Point(177, 29);
            this.lblBackupEmissaoFinal.Name = "lblBackupEmissaoFinal";
            this.lblBackupEmissaoFinal.Size = new System.Drawing.Size(63, 13);
            this.lblBackupEmissaoFinal.TabIndex = 4;
            this.lblBackupEmissaoFinal.Text = "Emissão Final";
            // 
            // edtBackupEmissaoInicial
            // 
            this.edtBackupEmissaoInicial.CausesValidation = false;
            this.edtBackupEmissaoInicial.EditValue = null;
            this.edtBackupEmissaoInicial.Location = new System.Drawing.Point(92, 45);
            this.edtBackupEmissaoInicial.Name = "edtBackupEmissaoInicial";
            this.edtBackupEmissaoInicial.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.edtBackupEmissaoInicial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtBackupEmissaoInicial.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtBackupEmissaoInicial.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.edtBackupEmissaoInicial.Size = new System.Drawing.Size(80, 20);
            this.edtBackupEmissaoInicial.StyleController = this.styleController;
            this.edtBackupEmissaoInicial.TabIndex = 3;
            this.edtBackupEmissaoInicial.ToolTip = "Data de Emissão Inicial";
            this.edtBackupEmissaoInicial.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // cbbBackupTipoArquivos
            // 
            this.cbbBackupTipoArquivos.EditValue = "XML";
            this.cbbBackupTipoArquivos.Location = new System.Drawing.Point(6, 45);
            this.cbbBackupTipoArquivos.Name = "cbbBackupTipoArquivos";
            this.cbbBackupTipoArquivos.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbBackupTipoArquivos.Properties.Items.AddRange(new object[] {
            "XML",
            "DANFCE",
            "AMBAS"});
            this.cbbBackupTipoArquivos.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbbBackupTipoArquivos.Size = new System.Drawing.Size(80, 20);
            this.cbbBackupTipoArquivos.StyleController = this.styleController;
            this.cbbBackupTipoArquivos.TabIndex = 1;
            this.cbbBackupTipoArquivos.ToolTip = "Tipo de Arquivos que serão gerados";
            this.cbbBackupTipoArquivos.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // lblBackupTipoArquivos
            // 
            this.lblBackupTipoArquivos.Location = new System.Drawing.Point(6, 29);
            this.lblBackupTipoArquivos.Name = "lblBackupTipoArquivos";
            this.lblBackupTipoArquivos.Size = new System.Drawing.Size(80, 13);
            this.lblBackupTipoArquivos.TabIndex = 0;
            this.lblBackupTipoArquivos.Text = "Tipo de Arquivos";
            // 
            // lblBackupSituacao
            // 
            this.lblBackupSituacao.Location = new System.Drawing.Point(263, 29);
            this.lblBackupSituacao.Name = "lblBackupSituacao";
            this.lblBackupSituacao.Size = new System.Drawing.Size(41, 13);
            this.lblBackupSituacao.TabIndex = 6;
            this.lblBackupSituacao.Text = "Situação";
            // 
            // cbbBackupSituacao
            // 
            this.cbbBackupSituacao.EditValue = "AUTORIZADAS";
            this.cbbBackupSituacao.Location = new System.Drawing.Point(263, 45);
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
            this.cbbBackupSituacao.ToolTip = "Situação da NFC-e";
            this.cbbBackupSituacao.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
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
            this.tabACBr.Size = new System.Drawing.Size(891, 543);
            this.tabACBr.Text = "ACBr Config";
            // 
            // btnLocalizar
            // 
            this.btnLocalizar.Location = new System.Drawing.Point(769, 132);
            this.btnLocalizar.Name = "btnLocalizar";
            this.btnLocalizar.Size = new System.Drawing.Size(111, 20);
            this.btnLocalizar.TabIndex = 20;
            this.btnLocalizar.Text = "Localizar";
            this.btnLocalizar.Click += new System.EventHandler(this.btnLocalizar_Click);
            // 
            // edtLocalizar
            // 
            this.edtLocalizar.EditValue = "";
            this.edtLocalizar.Location = new System.Drawing.Point(11, 132);
            this.edtLocalizar.Name = "edtLocalizar";
            this.edtLocalizar.Properties.MaxLength = 255;
            this.edtLocalizar.Size = new System.Drawing.Size(752, 20);
            this.edtLocalizar.StyleController = this.styleController;
            this.edtLocalizar.TabIndex = 19;
            this.edtLocalizar.Leave += new System.EventHandler(this.edtLocalizar_Leave);
            // 
            // cmbAmbiente
            // 
            this.cmbAmbiente.BackColor = System.Drawing.Color.White;
            this.cmbAmbiente.FormattingEnabled = true;
            this.cmbAmbiente.Items.AddRange(new object[] {
            "Produção",
            "Homologação"});
            this.cmbAmbiente.Location = new System.Drawing.Point(11, 60);
            this.cmbAmbiente.Name = "cmbAmbiente";
            this.cmbAmbiente.Size = new System.Drawing.Size(214, 21);
            this.cmbAmbiente.TabIndex = 7;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(8, 44);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(51, 13);
            this.label1.TabIndex = 6;
            this.label1.Text = "Ambiente";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(11, 87);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(24, 13);
            this.labelControl8.TabIndex = 14;
            this.labelControl8.Text = "Email";
            // 
            // edtEmailACBr
            // 
            this.edtEmailACBr.EditValue = "";
            this.edtEmailACBr.Location = new System.Drawing.Point(11, 106);
            this.edtEmailACBr.Name = "edtEmailACBr";
            this.edtEmailACBr.Properties.MaxLength = 255;
            this.edtEmailACBr.Size = new System.Drawing.Size(601, 20);
            this.edtEmailACBr.StyleController = this.styleController;
            this.edtEmailACBr.TabIndex = 15;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(619, 87);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(57, 13);
            this.labelControl7.TabIndex = 16;
            this.labelControl7.Text = "Senha Email";
            // 
            // edtSenhaEmailACBr
            // 
            this.edtSenhaEmailACBr.EditValue = "";
            this.edtSenhaEmailACBr.Location = new System.Drawing.Point(618, 106);
            this.edtSenhaEmailACBr.Name = "edtSenhaEmailACBr";
            this.edtSenhaEmailACBr.Properties.MaxLength = 255;
            this.edtSenhaEmailACBr.Properties.PasswordChar = '*';
            this.edtSenhaEmailACBr.Size = new System.Drawing.Size(145, 20);
            this.edtSenhaEmailACBr.StyleController = this.styleController;
            this.edtSenhaEmailACBr.TabIndex = 17;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(618, 5);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(79, 13);
            this.labelControl5.TabIndex = 4;
            this.labelControl5.Text = "Número de Série";
            // 
            // edtNumeroSerie
            // 
            this.edtNumeroSerie.EditValue = "";
            this.edtNumeroSerie.Location = new System.Drawing.Point(618, 21);
            this.edtNumeroSerie.Name = "edtNumeroSerie";
            this.edtNumeroSerie.Properties.MaxLength = 20;
            this.edtNumeroSerie.Size = new System.Drawing.Size(145, 20);
            this.edtNumeroSerie.StyleController = this.styleController;
            this.edtNumeroSerie.TabIndex = 5;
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
            this.cmbXmlSign.Location = new System.Drawing.Point(618, 60);
            this.cmbXmlSign.Name = "cmbXmlSign";
            this.cmbXmlSign.Size = new System.Drawing.Size(145, 21);
            this.cmbXmlSign.TabIndex = 13;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(616, 44);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(59, 13);
            this.label6.TabIndex = 12;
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
            this.cmbHttp.Location = new System.Drawing.Point(467, 60);
            this.cmbHttp.Name = "cmbHttp";
            this.cmbHttp.Size = new System.Drawing.Size(145, 21);
            this.cmbHttp.TabIndex = 11;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(464, 44);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(41, 13);
            this.label5.TabIndex = 10;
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
            this.cmbCrypt.Location = new System.Drawing.Point(332, 60);
            this.cmbCrypt.Name = "cmbCrypt";
            this.cmbCrypt.Size = new System.Drawing.Size(129, 21);
            this.cmbCrypt.TabIndex = 9;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(329, 44);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(45, 13);
            this.label4.TabIndex = 8;
            this.label4.Text = "CryptLib";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(467, 5);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(30, 13);
            this.labelControl4.TabIndex = 2;
            this.labelControl4.Text = "Senha";
            // 
            // edtSenhaCertificado
            // 
            this.edtSenhaCertificado.EditValue = "";
            this.edtSenhaCertificado.Location = new System.Drawing.Point(467, 21);
            this.edtSenhaCertificado.Name = "edtSenhaCertificado";
            this.edtSenhaCertificado.Properties.MaxLength = 20;
            this.edtSenhaCertificado.Properties.PasswordChar = '*';
            this.edtSenhaCertificado.Size = new System.Drawing.Size(145, 20);
            this.edtSenhaCertificado.StyleController = this.styleController;
            this.edtSenhaCertificado.TabIndex = 3;
            // 
            // edtPathCertificadoDigital
            // 
            this.edtPathCertificadoDigital.Location = new System.Drawing.Point(11, 21);
            this.edtPathCertificadoDigital.Name = "edtPathCertificadoDigital";
            this.edtPathCertificadoDigital.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtPathCertificadoDigital.Properties.MaxLength = 150;
            this.edtPathCertificadoDigital.Size = new System.Drawing.Size(450, 20);
            this.edtPathCertificadoDigital.StyleController = this.styleController;
            this.edtPathCertificadoDigital.TabIndex = 1;
            this.edtPathCertificadoDigital.ToolTip = "Arquivo texto ou html que contenha a mensagem que será enviada por e-mail.";
            this.edtPathCertificadoDigital.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.edtPathCertificadoDigital.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtPathCertificadoDigital_ButtonClick);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(11, 6);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(79, 13);
            this.labelControl3.TabIndex = 0;
            this.labelControl3.Text = "Certificado (pfx)";
            // 
            // memoConfigIniACBr
            // 
            this.memoConfigIniACBr.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.memoConfigIniACBr.Location = new System.Drawing.Point(11, 158);
            this.memoConfigIniACBr.MenuManager = this.barmMenu;
            this.memoConfigIniACBr.Name = "memoConfigIniACBr";
        }
    }
}
