using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using Zalneren.Entity;
using Zalneren.Util;

namespace Zalneren.Forms.Forms.Pesquisa
{
    public partial class FormPesGerenciadorNFe : FormBase
    {
        /// <summary>
        /// Lays out the DANFE, sender e-mail and certificate groups and sets their default values.
        /// </summary>
        private void InitializeComponentPart3()
        {
            this.cbbItemFormatoInfAdicional.Size = new System.Drawing.Size(213, 20);
            this.cbbItemFormatoInfAdicional.StyleController = this.styleController;
            this.cbbItemFormatoInfAdicional.TabIndex = 7;
            // 
            // lblItemFormatoInfAdicional
            // 
            this.lblItemFormatoInfAdicional.Location = new System.Drawing.Point(192, 7);
            this.lblItemFormatoInfAdicional.Name = "lblItemFormatoInfAdicional";
            this.lblItemFormatoInfAdicional.Size = new System.Drawing.Size(209, 13);
            this.lblItemFormatoInfAdicional.TabIndex = 6;
            this.lblItemFormatoInfAdicional.Text = "Formato Informações Adicionais do Produto";
            // 
            // cbbItemFormatoDescricao
            // 
            this.cbbItemFormatoDescricao.EditValue = "";
            this.cbbItemFormatoDescricao.Location = new System.Drawing.Point(10, 22);
            this.cbbItemFormatoDescricao.Name = "cbbItemFormatoDescricao";
            this.cbbItemFormatoDescricao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbItemFormatoDescricao.Properties.Items.AddRange(new object[] {
            "Descrição",
            "Descrição / Complemento",
            "Descrição Longa",
            "Descrição / Descrição Longa",
            "Complemento"});
            this.cbbItemFormatoDescricao.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbbItemFormatoDescricao.Size = new System.Drawing.Size(175, 20);
            this.cbbItemFormatoDescricao.StyleController = this.styleController;
            this.cbbItemFormatoDescricao.TabIndex = 5;
            // 
            // lblItemFormatoDescricao
            // 
            this.lblItemFormatoDescricao.Location = new System.Drawing.Point(10, 7);
            this.lblItemFormatoDescricao.Name = "lblItemFormatoDescricao";
            this.lblItemFormatoDescricao.Size = new System.Drawing.Size(145, 13);
            this.lblItemFormatoDescricao.TabIndex = 4;
            this.lblItemFormatoDescricao.Text = "Formato Descrição do Produto";
            // 
            // grpOutras
            // 
            this.grpOutras.Controls.Add(this.chkValidarRegrasAntesEnvio);
            this.grpOutras.Controls.Add(this.cbbFusoHorario);
            this.grpOutras.Controls.Add(this.lblFusoHorario);
            this.grpOutras.Location = new System.Drawing.Point(425, 416);
            this.grpOutras.Name = "grpOutras";
            this.grpOutras.ShowCaption = false;
            this.grpOutras.Size = new System.Drawing.Size(350, 47);
            this.grpOutras.TabIndex = 7;
            // 
            // chkValidarRegrasAntesEnvio
            // 
            this.chkValidarRegrasAntesEnvio.EditValue = true;
            this.chkValidarRegrasAntesEnvio.Location = new System.Drawing.Point(100, 22);
            this.chkValidarRegrasAntesEnvio.Name = "chkValidarRegrasAntesEnvio";
            this.chkValidarRegrasAntesEnvio.Properties.Caption = "Validar regras antes do envio da NF-e";
            this.chkValidarRegrasAntesEnvio.Size = new System.Drawing.Size(217, 20);
            this.chkValidarRegrasAntesEnvio.StyleController = this.styleController;
            this.chkValidarRegrasAntesEnvio.TabIndex = 6;
            // 
            // cbbFusoHorario
            // 
            this.cbbFusoHorario.EditValue = "-03:00";
            this.cbbFusoHorario.Location = new System.Drawing.Point(10, 22);
            this.cbbFusoHorario.Name = "cbbFusoHorario";
            this.cbbFusoHorario.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbFusoHorario.Properties.Items.AddRange(new object[] {
            "-02:00",
            "-03:00",
            "-04:00"});
            this.cbbFusoHorario.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbbFusoHorario.Size = new System.Drawing.Size(73, 20);
            this.cbbFusoHorario.StyleController = this.styleController;
            this.cbbFusoHorario.TabIndex = 5;
            this.cbbFusoHorario.ToolTip = "Fuso Horário";
            this.cbbFusoHorario.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // lblFusoHorario
            // 
            this.lblFusoHorario.Location = new System.Drawing.Point(10, 7);
            this.lblFusoHorario.Name = "lblFusoHorario";
            this.lblFusoHorario.Size = new System.Drawing.Size(61, 13);
            this.lblFusoHorario.TabIndex = 4;
            this.lblFusoHorario.Text = "Fuso Horário";
            // 
            // grpDanfe
            // 
            this.grpDanfe.Controls.Add(this.labelControl2);
            this.grpDanfe.Controls.Add(this.cbbImpressao);
            this.grpDanfe.Controls.Add(this.chkDanfeImprimirMensagemPartilha);
            this.grpDanfe.Controls.Add(this.chkDanfeImprimirMensagemFCP);
            this.grpDanfe.Controls.Add(this.edtDanfeHandleNotaEdicao);
            this.grpDanfe.Controls.Add(this.btnEditarDanfe);
            this.grpDanfe.Controls.Add(this.chkDanfeImprimirDuplicatas);
            this.grpDanfe.Controls.Add(this.lblDanfeImpressoraPadrao);
            this.grpDanfe.Controls.Add(this.edtDanfeImpressoraPadrao);
            this.grpDanfe.Controls.Add(this.lblDanfeDelimitador);
            this.grpDanfe.Controls.Add(this.edtDanfeDelimitador);
            this.grpDanfe.Controls.Add(this.lblDanfeQuantidadeCopias);
            this.grpDanfe.Controls.Add(this.edtDanfeQuantidadeCopias);
            this.grpDanfe.Controls.Add(this.cbbDanfeModoImpressao);
            this.grpDanfe.Controls.Add(this.lblDanfeModoImpressao);
            this.grpDanfe.Controls.Add(this.edtDanfeFraseHomologacao);
            this.grpDanfe.Controls.Add(this.lblDanfeFraseHomologacao);
            this.grpDanfe.Controls.Add(this.edtDanfeFraseContingencia);
            this.grpDanfe.Controls.Add(this.lblDanfeFraseContigencia);
            this.grpDanfe.Controls.Add(this.edtDanfePathArquivoLogotipo);
            this.grpDanfe.Controls.Add(this.lblDanfePathArquivoLogotipo);
            this.grpDanfe.Controls.Add(this.edtDanfePathArquivoModelo);
            this.grpDanfe.Controls.Add(this.lblDanfePathArquivoModelo);
            this.grpDanfe.Controls.Add(this.cbbDanfeFormatoImpressao);
            this.grpDanfe.Controls.Add(this.lblDanfeFormatoImpressao);
            this.grpDanfe.Location = new System.Drawing.Point(425, 111);
            this.grpDanfe.Name = "grpDanfe";
            this.grpDanfe.Size = new System.Drawing.Size(350, 299);
            this.grpDanfe.TabIndex = 6;
            this.grpDanfe.Text = "DANFE";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(166, 258);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(54, 13);
            this.labelControl2.TabIndex = 29;
            this.labelControl2.Text = "Impressão:";
            // 
            // cbbImpressao
            // 
            this.cbbImpressao.EditValue = "Imprimir Automático";
            this.cbbImpressao.Location = new System.Drawing.Point(224, 255);
            this.cbbImpressao.Name = "cbbImpressao";
            this.cbbImpressao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbImpressao.Properties.Items.AddRange(new object[] {
            "Imprimir Automático",
            "Não Imprimir",
            "Solicitar Confirmação"});
            this.cbbImpressao.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbbImpressao.Size = new System.Drawing.Size(118, 20);
            this.cbbImpressao.StyleController = this.styleController;
            this.cbbImpressao.TabIndex = 24;
            this.cbbImpressao.ToolTip = "Fuso Horário";
            this.cbbImpressao.ToolTipIconType = ToolTipIconType.Information;
            // 
            // chkDanfeImprimirMensagemPartilha
            // 
            this.chkDanfeImprimirMensagemPartilha.EditValue = true;
            this.chkDanfeImprimirMensagemPartilha.Location = new System.Drawing.Point(10, 277);
            this.chkDanfeImprimirMensagemPartilha.Name = "chkDanfeImprimirMensagemPartilha";
            this.chkDanfeImprimirMensagemPartilha.Properties.Caption = "Imprimir Mensagem Partilha";
            this.chkDanfeImprimirMensagemPartilha.Size = new System.Drawing.Size(152, 20);
            this.chkDanfeImprimirMensagemPartilha.StyleController = this.styleController;
            this.chkDanfeImprimirMensagemPartilha.TabIndex = 23;
            this.chkDanfeImprimirMensagemPartilha.ToolTip = "Indica se é para imprimir informações de Partilha";
            this.chkDanfeImprimirMensagemPartilha.ToolTipIconType = ToolTipIconType.Information;
            // 
            // chkDanfeImprimirMensagemFCP
            // 
            this.chkDanfeImprimirMensagemFCP.EditValue = true;
            this.chkDanfeImprimirMensagemFCP.Location = new System.Drawing.Point(10, 255);
            this.chkDanfeImprimirMensagemFCP.Name = "chkDanfeImprimirMensagemFCP";
            this.chkDanfeImprimirMensagemFCP.Properties.Caption = "Imprimir Mensagem FCP";
            this.chkDanfeImprimirMensagemFCP.Size = new System.Drawing.Size(134, 20);
            this.chkDanfeImprimirMensagemFCP.StyleController = this.styleController;
            this.chkDanfeImprimirMensagemFCP.TabIndex = 22;
            this.chkDanfeImprimirMensagemFCP.ToolTip = "Indica se é para imprimir informações de FCP nos itens e na NF-e";
            this.chkDanfeImprimirMensagemFCP.ToolTipIconType = ToolTipIconType.Information;
            // 
            // edtDanfeHandleNotaEdicao
            // 
            this.edtDanfeHandleNotaEdicao.Location = new System.Drawing.Point(289, 79);
            this.edtDanfeHandleNotaEdicao.Name = "edtDanfeHandleNotaEdicao";
            this.edtDanfeHandleNotaEdicao.Size = new System.Drawing.Size(52, 20);
            this.edtDanfeHandleNotaEdicao.StyleController = this.styleController;
            this.edtDanfeHandleNotaEdicao.TabIndex = 11;
            this.edtDanfeHandleNotaEdicao.ToolTip = "Informe o controle de uma nota autorizada";
            this.edtDanfeHandleNotaEdicao.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.edtDanfeHandleNotaEdicao.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edtDanfeHandleNotaEdicao_KeyPress);
            // 
            // btnEditarDanfe
            // 
            this.btnEditarDanfe.Enabled = false;
            this.btnEditarDanfe.Location = new System.Drawing.Point(289, 64);
            this.btnEditarDanfe.Name = "btnEditarDanfe";
            this.btnEditarDanfe.Size = new System.Drawing.Size(52, 16);
            this.btnEditarDanfe.TabIndex = 10;
            this.btnEditarDanfe.Text = "Editar";
            this.btnEditarDanfe.ToolTip = "Editar o Modelo da DANFE, deve ser informado o path do modelo e o controle de uma nota autorizada";
            this.btnEditarDanfe.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnEditarDanfe.Click += new System.EventHandler(this.btnEditarDanfe_Click);
            // 
            // chkDanfeImprimirDuplicatas
            // 
            this.chkDanfeImprimirDuplicatas.EditValue = true;
            this.chkDanfeImprimirDuplicatas.Location = new System.Drawing.Point(165, 277);
            this.chkDanfeImprimirDuplicatas.Name = "chkDanfeImprimirDuplicatas";
            this.chkDanfeImprimirDuplicatas.Properties.Caption = "Imprimir Duplicatas";
            this.chkDanfeImprimirDuplicatas.Size = new System.Drawing.Size(112, 20);
            this.chkDanfeImprimirDuplicatas.StyleController = this.styleController;
            this.chkDanfeImprimirDuplicatas.TabIndex = 21;
            this.chkDanfeImprimirDuplicatas.ToolTip = "Imprimir as Duplicatas na DANFE";
            this.chkDanfeImprimirDuplicatas.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // lblDanfeImpressoraPadrao
            // 
            this.lblDanfeImpressoraPadrao.Location = new System.Drawing.Point(10, 178);
            this.lblDanfeImpressoraPadrao.Name = "lblDanfeImpressoraPadrao";
            this.lblDanfeImpressoraPadrao.Size = new System.Drawing.Size(152, 13);
            this.lblDanfeImpressoraPadrao.TabIndex = 16;
            this.lblDanfeImpressoraPadrao.Text = "Impressora Padrão (do usuário)";
            // 
            // edtDanfeImpressoraPadrao
            // 
            this.edtDanfeImpressoraPadrao.Location = new System.Drawing.Point(10, 194);
            this.edtDanfeImpressoraPadrao.Name = "edtDanfeImpressoraPadrao";
            this.edtDanfeImpressoraPadrao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtDanfeImpressoraPadrao.Properties.MaxLength = 150;
            this.edtDanfeImpressoraPadrao.Size = new System.Drawing.Size(332, 20);
            this.edtDanfeImpressoraPadrao.StyleController = this.styleController;
            this.edtDanfeImpressoraPadrao.TabIndex = 17;
            this.edtDanfeImpressoraPadrao.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtDanfeImpressoraPadrao_ButtonClick);
            // 
            // lblDanfeDelimitador
            // 
            this.lblDanfeDelimitador.Location = new System.Drawing.Point(289, 25);
            this.lblDanfeDelimitador.Name = "lblDanfeDelimitador";
            this.lblDanfeDelimitador.Size = new System.Drawing.Size(53, 13);
            this.lblDanfeDelimitador.TabIndex = 6;
            this.lblDanfeDelimitador.Text = "Delimitador";
            // 
            // edtDanfeDelimitador
            // 
            this.edtDanfeDelimitador.EditValue = "|";
            this.edtDanfeDelimitador.Location = new System.Drawing.Point(289, 40);
            this.edtDanfeDelimitador.Name = "edtDanfeDelimitador";
            this.edtDanfeDelimitador.Properties.Appearance.Options.UseTextOptions = true;
            this.edtDanfeDelimitador.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.edtDanfeDelimitador.Properties.MaxLength = 1;
            this.edtDanfeDelimitador.Size = new System.Drawing.Size(52, 20);
            this.edtDanfeDelimitador.StyleController = this.styleController;
            this.edtDanfeDelimitador.TabIndex = 7;
            // 
            // lblDanfeQuantidadeCopias
            // 
            this.lblDanfeQuantidadeCopias.Location = new System.Drawing.Point(224, 25);
            this.lblDanfeQuantidadeCopias.Name = "lblDanfeQuantidadeCopias";
            this.lblDanfeQuantidadeCopias.Size = new System.Drawing.Size(32, 13);
            this.lblDanfeQuantidadeCopias.TabIndex = 4;
            this.lblDanfeQuantidadeCopias.Text = "Cópias";
            // 
            // edtDanfeQuantidadeCopias
            // 
            this.edtDanfeQuantidadeCopias.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.edtDanfeQuantidadeCopias.Location = new System.Drawing.Point(224, 40);
            this.edtDanfeQuantidadeCopias.Name = "edtDanfeQuantidadeCopias";
            this.edtDanfeQuantidadeCopias.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.edtDanfeQuantidadeCopias.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtDanfeQuantidadeCopias.Properties.IsFloatValue = false;
            this.edtDanfeQuantidadeCopias.Properties.Mask.EditMask = "N00";
            this.edtDanfeQuantidadeCopias.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.edtDanfeQuantidadeCopias.Size = new System.Drawing.Size(59, 20);
            this.edtDanfeQuantidadeCopias.StyleController = this.styleController;
            this.edtDanfeQuantidadeCopias.TabIndex = 5;
            // 
            // cbbDanfeModoImpressao
            // 
            this.cbbDanfeModoImpressao.EditValue = "Impressora";
            this.cbbDanfeModoImpressao.Location = new System.Drawing.Point(117, 40);
            this.cbbDanfeModoImpressao.Name = "cbbDanfeModoImpressao";
            this.cbbDanfeModoImpressao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbDanfeModoImpressao.Properties.Items.AddRange(new object[] {
            "Impressora",
            "PDF",
            "Ambos"});
            this.cbbDanfeModoImpressao.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbbDanfeModoImpressao.Size = new System.Drawing.Size(100, 20);
            this.cbbDanfeModoImpressao.StyleController = this.styleController;
            this.cbbDanfeModoImpressao.TabIndex = 3;
            // 
            // lblDanfeModoImpressao
            // 
            this.lblDanfeModoImpressao.Location = new System.Drawing.Point(117, 25);
            this.lblDanfeModoImpressao.Name = "lblDanfeModoImpressao";
            this.lblDanfeModoImpressao.Size = new System.Drawing.Size(82, 13);
            this.lblDanfeModoImpressao.TabIndex = 2;
            this.lblDanfeModoImpressao.Text = "Modo Impressão ";
            // 
            // edtDanfeFraseHomologacao
            // 
            this.edtDanfeFraseHomologacao.EditValue = "";
            this.edtDanfeFraseHomologacao.Location = new System.Drawing.Point(10, 156);
            this.edtDanfeFraseHomologacao.Name = "edtDanfeFraseHomologacao";
            this.edtDanfeFraseHomologacao.Properties.MaxLength = 100;
            this.edtDanfeFraseHomologacao.Size = new System.Drawing.Size(332, 20);
            this.edtDanfeFraseHomologacao.StyleController = this.styleController;
            this.edtDanfeFraseHomologacao.TabIndex = 15;
            // 
            // lblDanfeFraseHomologacao
            // 
            this.lblDanfeFraseHomologacao.Location = new System.Drawing.Point(10, 140);
            this.lblDanfeFraseHomologacao.Name = "lblDanfeFraseHomologacao";
            this.lblDanfeFraseHomologacao.Size = new System.Drawing.Size(94, 13);
            this.lblDanfeFraseHomologacao.TabIndex = 14;
            this.lblDanfeFraseHomologacao.Text = "Frase Homologação";
            // 
            // edtDanfeFraseContingencia
            // 
            this.edtDanfeFraseContingencia.EditValue = "";
            this.edtDanfeFraseContingencia.Location = new System.Drawing.Point(10, 117);
            this.edtDanfeFraseContingencia.Name = "edtDanfeFraseContingencia";
            this.edtDanfeFraseContingencia.Properties.MaxLength = 100;
            this.edtDanfeFraseContingencia.Size = new System.Drawing.Size(332, 20);
            this.edtDanfeFraseContingencia.StyleController = this.styleController;
            this.edtDanfeFraseContingencia.TabIndex = 13;
            // 
            // lblDanfeFraseContigencia
            // 
            this.lblDanfeFraseContigencia.Location = new System.Drawing.Point(10, 101);
            this.lblDanfeFraseContigencia.Name = "lblDanfeFraseContigencia";
            this.lblDanfeFraseContigencia.Size = new System.Drawing.Size(92, 13);
            this.lblDanfeFraseContigencia.TabIndex = 12;
            this.lblDanfeFraseContigencia.Text = "Frase Contingência";
            // 
            // edtDanfePathArquivoLogotipo
            // 
            this.edtDanfePathArquivoLogotipo.Location = new System.Drawing.Point(10, 232);
            this.edtDanfePathArquivoLogotipo.Name = "edtDanfePathArquivoLogotipo";
            this.edtDanfePathArquivoLogotipo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtDanfePathArquivoLogotipo.Properties.MaxLength = 150;
            this.edtDanfePathArquivoLogotipo.Size = new System.Drawing.Size(332, 20);
            this.edtDanfePathArquivoLogotipo.StyleController = this.styleController;
            this.edtDanfePathArquivoLogotipo.TabIndex = 19;
            this.edtDanfePathArquivoLogotipo.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtDanfePathArquivoLogotipo_ButtonClick);
            // 
            // lblDanfePathArquivoLogotipo
            // 
            this.lblDanfePathArquivoLogotipo.Location = new System.Drawing.Point(10, 216);
            this.lblDanfePathArquivoLogotipo.Name = "lblDanfePathArquivoLogotipo";
            this.lblDanfePathArquivoLogotipo.Size = new System.Drawing.Size(41, 13);
            this.lblDanfePathArquivoLogotipo.TabIndex = 18;
            this.lblDanfePathArquivoLogotipo.Text = "Logotipo";
            // 
            // edtDanfePathArquivoModelo
            // 
            this.edtDanfePathArquivoModelo.Location = new System.Drawing.Point(10, 79);
            this.edtDanfePathArquivoModelo.Name = "edtDanfePathArquivoModelo";
            this.edtDanfePathArquivoModelo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtDanfePathArquivoModelo.Size = new System.Drawing.Size(273, 20);
            this.edtDanfePathArquivoModelo.StyleController = this.styleController;
            this.edtDanfePathArquivoModelo.TabIndex = 9;
            this.edtDanfePathArquivoModelo.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtDanfePathArquivoModelo_ButtonClick);
            // 
            // lblDanfePathArquivoModelo
            // 
            this.lblDanfePathArquivoModelo.Location = new System.Drawing.Point(10, 64);
            this.lblDanfePathArquivoModelo.Name = "lblDanfePathArquivoModelo";
            this.lblDanfePathArquivoModelo.Size = new System.Drawing.Size(80, 13);
            this.lblDanfePathArquivoModelo.TabIndex = 8;
            this.lblDanfePathArquivoModelo.Text = "Modelo Relatório";
            // 
            // cbbDanfeFormatoImpressao
            // 
            this.cbbDanfeFormatoImpressao.EditValue = "Retrato";
            this.cbbDanfeFormatoImpressao.Location = new System.Drawing.Point(10, 40);
            this.cbbDanfeFormatoImpressao.Name = "cbbDanfeFormatoImpressao";
            this.cbbDanfeFormatoImpressao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbDanfeFormatoImpressao.Properties.Items.AddRange(new object[] {
            "Retrato",
            "Paisagem",
            "Simplificado"});
            this.cbbDanfeFormatoImpressao.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbbDanfeFormatoImpressao.Size = new System.Drawing.Size(100, 20);
            this.cbbDanfeFormatoImpressao.StyleController = this.styleController;
            this.cbbDanfeFormatoImpressao.TabIndex = 1;
            // 
            // lblDanfeFormatoImpressao
            // 
            this.lblDanfeFormatoImpressao.Location = new System.Drawing.Point(10, 25);
            this.lblDanfeFormatoImpressao.Name = "lblDanfeFormatoImpressao";
            this.lblDanfeFormatoImpressao.Size = new System.Drawing.Size(40, 13);
            this.lblDanfeFormatoImpressao.TabIndex = 0;
            this.lblDanfeFormatoImpressao.Text = "Formato";
            // 
            // grpEmailRemetente
            // 
            this.grpEmailRemetente.Controls.Add(this.btnEditarMensagemEmailCancelamento);
            this.grpEmailRemetente.Controls.Add(this.edtEmailArquivoMensagemCancelamento);
            this.grpEmailRemetente.Controls.Add(this.lblEmailMensagemCancelamento);
            this.grpEmailRemetente.Controls.Add(this.btnEditarMensagemEmail);
            this.grpEmailRemetente.Controls.Add(this.edtEmailArquivoMensagem);
            this.grpEmailRemetente.Controls.Add(this.chkEmailEnviarAutomatico);
            this.grpEmailRemetente.Controls.Add(this.chkEmailAnexarDanfePdf);
            this.grpEmailRemetente.Controls.Add(this.chkEmailAutenticacaoSSL);
            this.grpEmailRemetente.Controls.Add(this.lblEmailTimeout);
            this.grpEmailRemetente.Controls.Add(this.lblEmailSenha);
            this.grpEmailRemetente.Controls.Add(this.edtEmailTimeout);
            this.grpEmailRemetente.Controls.Add(this.edtEmailSenha);
            this.grpEmailRemetente.Controls.Add(this.edtEmailUsuario);
            this.grpEmailRemetente.Controls.Add(this.lblEmailUsuario);
            this.grpEmailRemetente.Controls.Add(this.lblEmailMensagem);
            this.grpEmailRemetente.Controls.Add(this.lblEmailAssunto);
            this.grpEmailRemetente.Controls.Add(this.edtEmailAssunto);
            this.grpEmailRemetente.Controls.Add(this.edtEmailEnderecoCopia);
            this.grpEmailRemetente.Controls.Add(this.lblEmailEnderecoCopia);
            this.grpEmailRemetente.Controls.Add(this.lblEmailEndereco);
            this.grpEmailRemetente.Controls.Add(this.edtEmailEndereco);
            this.grpEmailRemetente.Controls.Add(this.lblEmailPorta);
            this.grpEmailRemetente.Controls.Add(this.edtEmailPorta);
            this.grpEmailRemetente.Controls.Add(this.edtEmailSmtp);
            this.grpEmailRemetente.Controls.Add(this.lblEmailSmtp);
            this.grpEmailRemetente.Location = new System.Drawing.Point(5, 222);
            this.grpEmailRemetente.Name = "grpEmailRemetente";
            this.grpEmailRemetente.Size = new System.Drawing.Size(414, 241);
            this.grpEmailRemetente.TabIndex = 5;
            this.grpEmailRemetente.Text = "E-mail Remetente";
            // 
            // btnEditarMensagemEmailCancelamento
            // 
            this.btnEditarMensagemEmailCancelamento.Location = new System.Drawing.Point(368, 152);
            this.btnEditarMensagemEmailCancelamento.Name = "btnEditarMensagemEmailCancelamento";
            this.btnEditarMensagemEmailCancelamento.Size = new System.Drawing.Size(37, 20);
            this.btnEditarMensagemEmailCancelamento.TabIndex = 16;
            this.btnEditarMensagemEmailCancelamento.Text = "Editar";
            this.btnEditarMensagemEmailCancelamento.ToolTip = "Editar mensagem enviada no e-mail de cancelamento ";
            this.btnEditarMensagemEmailCancelamento.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnEditarMensagemEmailCancelamento.Click += new System.EventHandler(this.btnEditarMensagemEmailCancelamento_Click);
            // 
            // edtEmailArquivoMensagemCancelamento
            // 
            this.edtEmailArquivoMensagemCancelamento.Location = new System.Drawing.Point(10, 152);
            this.edtEmailArquivoMensagemCancelamento.Name = "edtEmailArquivoMensagemCancelamento";
            this.edtEmailArquivoMensagemCancelamento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtEmailArquivoMensagemCancelamento.Properties.MaxLength = 150;
            this.edtEmailArquivoMensagemCancelamento.Size = new System.Drawing.Size(357, 20);
            this.edtEmailArquivoMensagemCancelamento.StyleController = this.styleController;
            this.edtEmailArquivoMensagemCancelamento.TabIndex = 15;
            this.edtEmailArquivoMensagemCancelamento.ToolTip = "Arquivo texto ou html que contenha a mensagem que será enviada por e-mail de cance" +
    "lamento.";
            this.edtEmailArquivoMensagemCancelamento.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.edtEmailArquivoMensagemCancelamento.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtEmailArquivoMensagemCancelamento_ButtonClick);
            // 
            // lblEmailMensagemCancelamento
            // 
            this.lblEmailMensagemCancelamento.Location = new System.Drawing.Point(10, 137);
            this.lblEmailMensagemCancelamento.Name = "lblEmailMensagemCancelamento";
            this.lblEmailMensagemCancelamento.Size = new System.Drawing.Size(162, 13);
            this.lblEmailMensagemCancelamento.TabIndex = 14;
            this.lblEmailMensagemCancelamento.Text = "Arquivo Mensagem Cancelamento";
            // 
            // btnEditarMensagemEmail
            // 
            this.btnEditarMensagemEmail.Location = new System.Drawing.Point(368, 115);
            this.btnEditarMensagemEmail.Name = "btnEditarMensagemEmail";
            this.btnEditarMensagemEmail.Size = new System.Drawing.Size(37, 20);
            this.btnEditarMensagemEmail.TabIndex = 13;
            this.btnEditarMensagemEmail.Text = "Editar";
            this.btnEditarMensagemEmail.ToolTip = "Editar mensagem enviada no e-mail ";
            this.btnEditarMensagemEmail.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnEditarMensagemEmail.Click += new System.EventHandler(this.btnEditarMensagemEmail_Click);
            // 
            // edtEmailArquivoMensagem
            // 
            this.edtEmailArquivoMensagem.Location = new System.Drawing.Point(10, 115);
            this.edtEmailArquivoMensagem.Name = "edtEmailArquivoMensagem";
            this.edtEmailArquivoMensagem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtEmailArquivoMensagem.Properties.MaxLength = 150;
            this.edtEmailArquivoMensagem.Size = new System.Drawing.Size(357, 20);
            this.edtEmailArquivoMensagem.StyleController = this.styleController;
            this.edtEmailArquivoMensagem.TabIndex = 12;
            this.edtEmailArquivoMensagem.ToolTip = "Arquivo texto ou html que contenha a mensagem que será enviada por e-mail.";
            this.edtEmailArquivoMensagem.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.edtEmailArquivoMensagem.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtEmailArquivoMensagem_ButtonClick);
            // 
            // chkEmailEnviarAutomatico
            // 
            this.chkEmailEnviarAutomatico.EditValue = true;
            this.chkEmailEnviarAutomatico.Location = new System.Drawing.Point(119, 217);
            this.chkEmailEnviarAutomatico.Name = "chkEmailEnviarAutomatico";
            this.chkEmailEnviarAutomatico.Properties.Caption = "Enviar E-mail Automático para Cliente / Transportadora";
            this.chkEmailEnviarAutomatico.Size = new System.Drawing.Size(139, 20);
            this.chkEmailEnviarAutomatico.StyleController = this.styleController;
            this.chkEmailEnviarAutomatico.TabIndex = 27;
            // 
            // chkEmailAnexarDanfePdf
            // 
            this.chkEmailAnexarDanfePdf.EditValue = true;
            this.chkEmailAnexarDanfePdf.Location = new System.Drawing.Point(265, 217);
            this.chkEmailAnexarDanfePdf.Name = "chkEmailAnexarDanfePdf";
            this.chkEmailAnexarDanfePdf.Properties.Caption = "Anexar DANFE em PDF";
            this.chkEmailAnexarDanfePdf.Size = new System.Drawing.Size(140, 20);
            this.chkEmailAnexarDanfePdf.StyleController = this.styleController;
            this.chkEmailAnexarDanfePdf.TabIndex = 28;
            // 
            // chkEmailAutenticacaoSSL
            // 
            this.chkEmailAutenticacaoSSL.Location = new System.Drawing.Point(8, 217);
            this.chkEmailAutenticacaoSSL.Name = "chkEmailAutenticacaoSSL";
            this.chkEmailAutenticacaoSSL.Properties.Caption = "Autenticação SSL";
            this.chkEmailAutenticacaoSSL.Size = new System.Drawing.Size(105, 20);
            this.chkEmailAutenticacaoSSL.StyleController = this.styleController;
            this.chkEmailAutenticacaoSSL.TabIndex = 26;
            // 
            // lblEmailTimeout
            // 
            this.lblEmailTimeout.Location = new System.Drawing.Point(344, 175);
            this.lblEmailTimeout.Name = "lblEmailTimeout";
            this.lblEmailTimeout.Size = new System.Drawing.Size(38, 13);
            this.lblEmailTimeout.TabIndex = 24;
            this.lblEmailTimeout.Text = "Timeout";
            this.lblEmailTimeout.ToolTipTitle = "Timeout(em segundos)";
            // 
            // lblEmailSenha
            // 
            this.lblEmailSenha.Location = new System.Drawing.Point(192, 175);
            this.lblEmailSenha.Name = "lblEmailSenha";
            this.lblEmailSenha.Size = new System.Drawing.Size(30, 13);
            this.lblEmailSenha.TabIndex = 22;
            this.lblEmailSenha.Text = "Senha";
            // 
            // edtEmailTimeout
            // 
            this.edtEmailTimeout.EditValue = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.edtEmailTimeout.Location = new System.Drawing.Point(344, 191);
            this.edtEmailTimeout.Name = "edtEmailTimeout";
            this.edtEmailTimeout.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.edtEmailTimeout.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtEmailTimeout.Properties.IsFloatValue = false;
            this.edtEmailTimeout.Properties.Mask.EditMask = "N00";
            this.edtEmailTimeout.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.edtEmailTimeout.Size = new System.Drawing.Size(61, 20);
            this.edtEmailTimeout.StyleController = this.styleController;
            this.edtEmailTimeout.TabIndex = 25;
            this.edtEmailTimeout.ToolTip = "Tempo de espera de envio de E-mail (em milisegundos, por ex: 5000 = 5 segundos). " +
    "";
            this.edtEmailTimeout.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // edtEmailSenha
            // 
            this.edtEmailSenha.EditValue = "";
            this.edtEmailSenha.Location = new System.Drawing.Point(192, 191);
            this.edtEmailSenha.Name = "edtEmailSenha";
            this.edtEmailSenha.Properties.MaxLength = 20;
            this.edtEmailSenha.Properties.PasswordChar = '*';
            this.edtEmailSenha.Size = new System.Drawing.Size(145, 20);
            this.edtEmailSenha.StyleController = this.styleController;
            this.edtEmailSenha.TabIndex = 23;
            // 
            // edtEmailUsuario
            // 
            this.edtEmailUsuario.EditValue = "";
            this.edtEmailUsuario.Location = new System.Drawing.Point(10, 191);
            this.edtEmailUsuario.Name = "edtEmailUsuario";
            this.edtEmailUsuario.Properties.MaxLength = 50;
            this.edtEmailUsuario.Size = new System.Drawing.Size(175, 20);
            this.edtEmailUsuario.StyleController = this.styleController;
            this.edtEmailUsuario.TabIndex = 21;
            // 
            // lblEmailUsuario
            // 
            this.lblEmailUsuario.Location = new System.Drawing.Point(10, 175);
            this.lblEmailUsuario.Name = "lblEmailUsuario";
            this.lblEmailUsuario.Size = new System.Drawing.Size(36, 13);
            this.lblEmailUsuario.TabIndex = 20;
            this.lblEmailUsuario.Text = "Usuário";
            // 
            // lblEmailMensagem
            // 
            this.lblEmailMensagem.Location = new System.Drawing.Point(10, 100);
            this.lblEmailMensagem.Name = "lblEmailMensagem";
            this.lblEmailMensagem.Size = new System.Drawing.Size(91, 13);
            this.lblEmailMensagem.TabIndex = 11;
            this.lblEmailMensagem.Text = "Arquivo Mensagem";
            // 
            // lblEmailAssunto
            // 
            this.lblEmailAssunto.Location = new System.Drawing.Point(192, 63);
            this.lblEmailAssunto.Name = "lblEmailAssunto";
            this.lblEmailAssunto.Size = new System.Drawing.Size(39, 13);
            this.lblEmailAssunto.TabIndex = 9;
            this.lblEmailAssunto.Text = "Assunto";
            // 
            // edtEmailAssunto
            // 
            this.edtEmailAssunto.EditValue = "";
            this.edtEmailAssunto.Location = new System.Drawing.Point(192, 78);
            this.edtEmailAssunto.Name = "edtEmailAssunto";
            this.edtEmailAssunto.Properties.MaxLength = 100;
            this.edtEmailAssunto.Size = new System.Drawing.Size(213, 20);
            this.edtEmailAssunto.StyleController = this.styleController;
            this.edtEmailAssunto.TabIndex = 10;
            // 
            // edtEmailEnderecoCopia
            // 
            this.edtEmailEnderecoCopia.EditValue = "";
            this.edtEmailEnderecoCopia.Location = new System.Drawing.Point(10, 78);
            this.edtEmailEnderecoCopia.Name = "edtEmailEnderecoCopia";
            this.edtEmailEnderecoCopia.Properties.MaxLength = 200;
            this.edtEmailEnderecoCopia.Size = new System.Drawing.Size(175, 20);
            this.edtEmailEnderecoCopia.StyleController = this.styleController;
            this.edtEmailEnderecoCopia.TabIndex = 7;
            // 
            // lblEmailEnderecoCopia
            // 
            this.lblEmailEnderecoCopia.Location = new System.Drawing.Point(10, 63);
            this.lblEmailEnderecoCopia.Name = "lblEmailEnderecoCopia";
            this.lblEmailEnderecoCopia.Size = new System.Drawing.Size(83, 13);
            this.lblEmailEnderecoCopia.TabIndex = 6;
            this.lblEmailEnderecoCopia.Text = "E-mail para Cópia";
            // 
            // lblEmailEndereco
            // 
            this.lblEmailEndereco.Location = new System.Drawing.Point(228, 25);
            this.lblEmailEndereco.Name = "lblEmailEndereco";
            this.lblEmailEndereco.Size = new System.Drawing.Size(84, 13);
            this.lblEmailEndereco.TabIndex = 4;
            this.lblEmailEndereco.Text = "E-mail Remetente";
            // 
            // edtEmailEndereco
            // 
            this.edtEmailEndereco.EditValue = "";
            this.edtEmailEndereco.Location = new System.Drawing.Point(228, 40);
            this.edtEmailEndereco.Name = "edtEmailEndereco";
            this.edtEmailEndereco.Properties.MaxLength = 200;
            this.edtEmailEndereco.Size = new System.Drawing.Size(177, 20);
            this.edtEmailEndereco.StyleController = this.styleController;
            this.edtEmailEndereco.TabIndex = 5;
            // 
            // lblEmailPorta
            // 
            this.lblEmailPorta.Location = new System.Drawing.Point(192, 25);
            this.lblEmailPorta.Name = "lblEmailPorta";
            this.lblEmailPorta.Size = new System.Drawing.Size(26, 13);
            this.lblEmailPorta.TabIndex = 2;
            this.lblEmailPorta.Text = "Porta";
            // 
            // edtEmailPorta
            // 
            this.edtEmailPorta.Location = new System.Drawing.Point(192, 40);
            this.edtEmailPorta.Name = "edtEmailPorta";
            this.edtEmailPorta.Size = new System.Drawing.Size(30, 20);
            this.edtEmailPorta.StyleController = this.styleController;
            this.edtEmailPorta.TabIndex = 3;
            this.edtEmailPorta.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edtEmailPorta_KeyPress);
            // 
            // edtEmailSmtp
            // 
            this.edtEmailSmtp.Location = new System.Drawing.Point(10, 40);
            this.edtEmailSmtp.Name = "edtEmailSmtp";
            this.edtEmailSmtp.Properties.MaxLength = 50;
            this.edtEmailSmtp.Size = new System.Drawing.Size(175, 20);
            this.edtEmailSmtp.StyleController = this.styleController;
            this.edtEmailSmtp.TabIndex = 1;
            // 
            // lblEmailSmtp
            // 
            this.lblEmailSmtp.Location = new System.Drawing.Point(10, 25);
            this.lblEmailSmtp.Name = "lblEmailSmtp";
            this.lblEmailSmtp.Size = new System.Drawing.Size(69, 13);
            this.lblEmailSmtp.TabIndex = 0;
            this.lblEmailSmtp.Text = "Servidor SMTP";
            // 
            // grpCertificado
            // 
            this.grpCertificado.Controls.Add(this.cbbCertificadoModelo);
            this.grpCertificado.Controls.Add(this.lblCertificadoModelo);
            this.grpCertificado.Controls.Add(this.cbbCertificadoNome);
            this.grpCertificado.Controls.Add(this.lblCertificadoVencimento);
            this.grpCertificado.Controls.Add(this.edtCertificadoVencimento);
            this.grpCertificado.Controls.Add(this.lblCertificadoPinCode);
            this.grpCertificado.Controls.Add(this.edtCertificadoPinCode);
            this.grpCertificado.Controls.Add(this.cbbCertificadoTipo);
            this.grpCertificado.Controls.Add(this.lblCertificadoTipo);
            this.grpCertificado.Controls.Add(this.lblCertificadoNome);
            this.grpCertificado.Location = new System.Drawing.Point(5, 111);
            this.grpCertificado.Name = "grpCertificado";
            this.grpCertificado.Size = new System.Drawing.Size(414, 105);
            this.grpCertificado.TabIndex = 4;
            this.grpCertificado.Text = "Certificado Digital";
            // 
            // cbbCertificadoModelo
            // 
            this.cbbCertificadoModelo.Location = new System.Drawing.Point(112, 78);
            this.cbbCertificadoModelo.Name = "cbbCertificadoModelo";
            this.cbbCertificadoModelo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbCertificadoModelo.Properties.Items.AddRange(new object[] {
            "A1",
            "A3"});
            this.cbbCertificadoModelo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbbCertificadoModelo.Size = new System.Drawing.Size(37, 20);
            this.cbbCertificadoModelo.StyleController = this.styleController;
            this.cbbCertificadoModelo.TabIndex = 5;
            // 
            // lblCertificadoModelo
            // 
            this.lblCertificadoModelo.Location = new System.Drawing.Point(112, 63);
            this.lblCertificadoModelo.Name = "lblCertificadoModelo";
            this.lblCertificadoModelo.Size = new System.Drawing.Size(34, 13);
            this.lblCertificadoModelo.TabIndex = 4;
            this.lblCertificadoModelo.Text = "Modelo";
            // 
            // cbbCertificadoNome
            // 
            this.cbbCertificadoNome.Location = new System.Drawing.Point(10, 40);
            this.cbbCertificadoNome.Name = "cbbCertificadoNome";
            this.cbbCertificadoNome.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbCertificadoNome.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbbCertificadoNome.Size = new System.Drawing.Size(395, 20);
            this.cbbCertificadoNome.StyleController = this.styleController;
            this.cbbCertificadoNome.TabIndex = 1;
            this.cbbCertificadoNome.EditValueChanged += new System.EventHandler(this.cbbCertificadoNome_EditValueChanged);
            // 
            // lblCertificadoVencimento
            // 
            this.lblCertificadoVencimento.Location = new System.Drawing.Point(264, 63);
            this.lblCertificadoVencimento.Name = "lblCertificadoVencimento";
            this.lblCertificadoVencimento.Size = new System.Drawing.Size(55, 13);
            this.lblCertificadoVencimento.TabIndex = 8;
            this.lblCertificadoVencimento.Text = "Vencimento";
            // 
            // edtCertificadoVencimento
            // 
            this.edtCertificadoVencimento.EditValue = null;
            this.edtCertificadoVencimento.Location = new System.Drawing.Point(264, 78);
            this.edtCertificadoVencimento.Name = "edtCertificadoVencimento";
            this.edtCertificadoVencimento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtCertificadoVencimento.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtCertificadoVencimento.Properties.ReadOnly = true;
            this.edtCertificadoVencimento.Size = new System.Drawing.Size(141, 20);
            this.edtCertificadoVencimento.StyleController = this.styleController;
            this.edtCertificadoVencimento.TabIndex = 9;
            this.edtCertificadoVencimento.TabStop = false;
            // 
            // lblCertificadoPinCode
            // 
            this.lblCertificadoPinCode.Location = new System.Drawing.Point(154, 63);
            this.lblCertificadoPinCode.Name = "lblCertificadoPinCode";
            this.lblCertificadoPinCode.Size = new System.Drawing.Size(39, 13);
            this.lblCertificadoPinCode.TabIndex = 6;
            this.lblCertificadoPinCode.Text = "PinCode";
            // 
            // edtCertificadoPinCode
            // 
            this.edtCertificadoPinCode.Location = new System.Drawing.Point(154, 78);
            this.edtCertificadoPinCode.Name = "edtCertificadoPinCode";
            this.edtCertificadoPinCode.Properties.PasswordChar = '*';
            this.edtCertificadoPinCode.Size = new System.Drawing.Size(104, 20);
            this.edtCertificadoPinCode.StyleController = this.styleController;
            this.edtCertificadoPinCode.TabIndex = 7;
            // 
            // cbbCertificadoTipo
            // 
            this.cbbCertificadoTipo.EditValue = "";
            this.cbbCertificadoTipo.Location = new System.Drawing.Point(10, 78);
            this.cbbCertificadoTipo.Name = "cbbCertificadoTipo";
            this.cbbCertificadoTipo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbCertificadoTipo.Properties.Items.AddRange(new object[] {
            "Memory",
            "LocalMachine",
            "File",
            "ActiveDirectory",
            "SmartCard"});
        }
    }
}
