/*
 * Lays out part of the branch maintenance form by filling the Filial, SPED and
 * electronic-documents tabs, positioning and sizing the controls, and wiring their lookup and
 * leave handlers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using Zalneren.Entity;
using Zalneren.Util;
using Zalneren.EDoc;

namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManFiliais : FormMan
    {

        #region Initialize

        /// <summary>
        /// The controls must already exist before this runs, since every statement dereferences
        /// them.
        /// </summary>
        private void InitializeComponentPart2()
        {
            (tabFilial as System.Windows.Forms.Control).Controls.Add(lblCidade);
            (tabFilial as System.Windows.Forms.Control).Controls.Add(edtObservacao);
            (tabFilial as System.Windows.Forms.Control).Controls.Add(lblFone);
            (tabFilial as System.Windows.Forms.Control).Controls.Add(lblTipoEmpresa);
            (tabFilial as System.Windows.Forms.Control).Controls.Add(edtFone);
            (tabFilial as System.Windows.Forms.Control).Controls.Add(rdgTipoEmpresa);
            (tabFilial as System.Windows.Forms.Control).Controls.Add(lblFax);
            (tabFilial as System.Windows.Forms.Control).Controls.Add(lblEmail);
            (tabFilial as System.Windows.Forms.Control).Controls.Add(edtFax);
            (tabFilial as System.Windows.Forms.Control).Controls.Add(edtCnae);
            (tabFilial as System.Windows.Forms.Control).Controls.Add(lblCgcCpf);
            (tabFilial as System.Windows.Forms.Control).Controls.Add(edtCgcCpf);
            (tabFilial as System.Windows.Forms.Control).Controls.Add(lblInscricaoMunicipal);
            (tabFilial as System.Windows.Forms.Control).Controls.Add(lblGerente);
            (tabFilial as System.Windows.Forms.Control).Controls.Add(lblCnae);
            (tabFilial as System.Windows.Forms.Control).Controls.Add(lblInscRg);
            (tabFilial as System.Windows.Forms.Control).Controls.Add(edtInscRg);
            (tabFilial as System.Windows.Forms.Control).Controls.Add(edtGerente);
            (tabFilial as System.Windows.Forms.Control).Name = "tabFilial";
            tabFilial.Size = new System.Drawing.Size(551, 568);
            (tabFilial as System.Windows.Forms.Control).Text = "Filial";

            (this.lkpGrupoGerencial as System.Windows.Forms.Control).Location = new System.Drawing.Point(374, 267);
            (this.lkpGrupoGerencial as System.Windows.Forms.Control).Name = "lkpGrupoGerencial";
            this.lkpGrupoGerencial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, new DevExpress.XtraEditors.Controls.EditorButtonImageOptions(), new DevExpress.Utils.KeyShortcut(Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, new DevExpress.XtraEditors.Controls.EditorButtonImageOptions() { EnableTransparency = false }, new DevExpress.Utils.KeyShortcut(Keys.F5), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpGrupoGerencial.Properties.CharacterCasing = CharacterCasing.Upper;
            (this.lkpGrupoGerencial as System.Windows.Forms.Control).Size = new System.Drawing.Size(153, 20);
            this.lkpGrupoGerencial.StyleController = this.styleController;
            (this.lkpGrupoGerencial as System.Windows.Forms.Control).TabIndex = 43;
            this.lkpGrupoGerencial.ToolTip = "Grupo Gerencial";
            this.lkpGrupoGerencial.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.lkpGrupoGerencial.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpGrupoGerencial_ButtonClick);
            (this.lkpGrupoGerencial as System.Windows.Forms.Control).Leave += new System.EventHandler(this.lkpGrupoGerencial_Leave);

            (this.lblGrupoGerencial as System.Windows.Forms.Control).Location = new System.Drawing.Point(329, 271);
            (this.lblGrupoGerencial as System.Windows.Forms.Control).Name = "lblGrupoGerencial";
            (this.lblGrupoGerencial as System.Windows.Forms.Control).Size = new System.Drawing.Size(39, 13);
            (this.lblGrupoGerencial as System.Windows.Forms.Control).TabIndex = 42;
            (this.lblGrupoGerencial as System.Windows.Forms.Control).Text = "Grupo : ";
            (this.lkpCidade as System.Windows.Forms.Control).Location = new System.Drawing.Point(110, 115);
            (this.lkpCidade as System.Windows.Forms.Control).Name = "lkpCidade";
            this.lkpCidade.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, new DevExpress.XtraEditors.Controls.EditorButtonImageOptions() { EnableTransparency = false }, new DevExpress.Utils.KeyShortcut(Keys.F5), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpCidade.Properties.CharacterCasing = CharacterCasing.Upper;
            (this.lkpCidade as System.Windows.Forms.Control).Size = new System.Drawing.Size(310, 20);
            this.lkpCidade.StyleController = this.styleController;
            (this.lkpCidade as System.Windows.Forms.Control).TabIndex = 17;
            this.lkpCidade.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpCidade_ButtonClick);
            (this.lkpCidade as System.Windows.Forms.Control).Leave += new System.EventHandler(this.lkpCidade_Leave);
            (this.lblBairro as System.Windows.Forms.Control).Location = new System.Drawing.Point(330, 93);
            (this.lblBairro as System.Windows.Forms.Control).Name = "lblBairro";
            (this.lblBairro as System.Windows.Forms.Control).Size = new System.Drawing.Size(38, 13);
            (this.lblBairro as System.Windows.Forms.Control).TabIndex = 14;
            (this.lblBairro as System.Windows.Forms.Control).Text = "Bairro : ";
            (this.edtBairro as System.Windows.Forms.Control).Location = new System.Drawing.Point(374, 89);
            (this.edtBairro as System.Windows.Forms.Control).Name = "edtBairro";
            this.edtBairro.Properties.MaxLength = 50;
            (this.edtBairro as System.Windows.Forms.Control).Size = new System.Drawing.Size(152, 20);
            this.edtBairro.StyleController = this.styleController;
            (this.edtBairro as System.Windows.Forms.Control).TabIndex = 15;

            (this.tabSPED as System.Windows.Forms.Control).Controls.Add(lkpCtaCtbFim);
            (this.tabSPED as System.Windows.Forms.Control).Controls.Add(lkpCtaCtbIni);
            (this.tabSPED as System.Windows.Forms.Control).Controls.Add(lkpIndPerfil);
            (this.tabSPED as System.Windows.Forms.Control).Controls.Add(lblIndPerfil);
            (this.tabSPED as System.Windows.Forms.Control).Controls.Add(edtFiltroBloco);
            (this.tabSPED as System.Windows.Forms.Control).Controls.Add(lblFiltroBloco);
            (this.tabSPED as System.Windows.Forms.Control).Controls.Add(lblCtaContabilFim);
            (this.tabSPED as System.Windows.Forms.Control).Controls.Add(lblCtaContabilIni);
            (this.tabSPED as System.Windows.Forms.Control).Controls.Add(edtFiltroTipoNota);
            (this.tabSPED as System.Windows.Forms.Control).Controls.Add(lblFiltroTipoNota);
            (this.tabSPED as System.Windows.Forms.Control).Controls.Add(edtDescricao);
            (this.tabSPED as System.Windows.Forms.Control).Controls.Add(lblDescricao);
            (this.tabSPED as System.Windows.Forms.Control).Controls.Add(lkpContHandle);
            (this.tabSPED as System.Windows.Forms.Control).Controls.Add(lkpCodTipoCont);
            (this.tabSPED as System.Windows.Forms.Control).Controls.Add(lkpIndAproCred);
            (this.tabSPED as System.Windows.Forms.Control).Controls.Add(lkpIndSitEsp);
            (this.tabSPED as System.Windows.Forms.Control).Controls.Add(lblIndAproCred);
            (this.tabSPED as System.Windows.Forms.Control).Controls.Add(lblTipoContribuicao);
            (this.tabSPED as System.Windows.Forms.Control).Controls.Add(lblIndSitEsp);
            (this.tabSPED as System.Windows.Forms.Control).Controls.Add(lblContador);
            (this.tabSPED as System.Windows.Forms.Control).Controls.Add(lkpIndNatPj);
            (this.tabSPED as System.Windows.Forms.Control).Controls.Add(lkpCodIncTrib);
            (this.tabSPED as System.Windows.Forms.Control).Controls.Add(lkpIndAtiv);
            (this.tabSPED as System.Windows.Forms.Control).Controls.Add(lblCodIncTrib);
            (this.tabSPED as System.Windows.Forms.Control).Controls.Add(lblIndAtiv);
            (this.tabSPED as System.Windows.Forms.Control).Controls.Add(lblIndNatPj);
            (this.tabSPED as System.Windows.Forms.Control).Controls.Add(lkpCodVer);
            (this.tabSPED as System.Windows.Forms.Control).Controls.Add(lblCodVer);
            (this.tabSPED as System.Windows.Forms.Control).Name = "tabSPED";
            tabSPED.Size = new System.Drawing.Size(551, 568);
            (tabSPED as System.Windows.Forms.Control).Text = "SPED";
            (this.lkpCtaCtbFim as System.Windows.Forms.Control).Location = new System.Drawing.Point(138, 329);
            (this.lkpCtaCtbFim as System.Windows.Forms.Control).Name = "lkpCtaCtbFim";
            this.lkpCtaCtbFim.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, new DevExpress.XtraEditors.Controls.EditorButtonImageOptions(), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, new DevExpress.XtraEditors.Controls.EditorButtonImageOptions(), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, DevExpress.Utils.ToolTipAnchor.Default)
            });
            (this.lkpCtaCtbFim as System.Windows.Forms.Control).Size = new System.Drawing.Size(389, 20);
            this.lkpCtaCtbFim.StyleController = this.styleController;
            (this.lkpCtaCtbFim as System.Windows.Forms.Control).TabIndex = 27;
            this.lkpCtaCtbFim.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpCtaContabilFim_ButtonClick);
            (this.lkpCtaCtbFim as System.Windows.Forms.Control).Leave += new System.EventHandler(this.lkpCtaCtbFim_Leave);
            (this.lkpCtaCtbIni as System.Windows.Forms.Control).Location = new System.Drawing.Point(138, 303);
            (this.lkpCtaCtbIni as System.Windows.Forms.Control).Name = "lkpCtaCtbIni";
            this.lkpCtaCtbIni.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, new DevExpress.XtraEditors.Controls.EditorButtonImageOptions(), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, new DevExpress.XtraEditors.Controls.EditorButtonImageOptions(), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, DevExpress.Utils.ToolTipAnchor.Default)
            });
            (this.lkpCtaCtbIni as System.Windows.Forms.Control).Size = new System.Drawing.Size(389, 20);
            this.lkpCtaCtbIni.StyleController = this.styleController;
            (this.lkpCtaCtbIni as System.Windows.Forms.Control).TabIndex = 25;
            this.lkpCtaCtbIni.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpCtaContabilIni_ButtonClick);
            (this.lkpCtaCtbIni as System.Windows.Forms.Control).Leave += new System.EventHandler(this.lkpCtaCtbIni_Leave);
            (this.lkpIndPerfil as System.Windows.Forms.Control).Location = new System.Drawing.Point(495, 19);
            (this.lkpIndPerfil as System.Windows.Forms.Control).Name = "lkpIndPerfil";
            (this.lkpIndPerfil.Properties as DevExpress.XtraEditors.Repository.RepositoryItem).Appearance.BackColor = System.Drawing.Color.White;
            (this.lkpIndPerfil.Properties as DevExpress.XtraEditors.Repository.RepositoryItem).Appearance.Options.UseBackColor = true;
            this.lkpIndPerfil.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpIndPerfil.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descrição")});
            this.lkpIndPerfil.Properties.DisplayMember = "Descricao";
            (this.lkpIndPerfil.Properties as DevExpress.XtraEditors.Repository.RepositoryItem).NullText = "";
            this.lkpIndPerfil.Properties.PopupWidth = 600;
            this.lkpIndPerfil.Properties.ShowHeader = false;
            this.lkpIndPerfil.Properties.ValueMember = "Codigo";
            (this.lkpIndPerfil as System.Windows.Forms.Control).Size = new System.Drawing.Size(32, 20);
            this.lkpIndPerfil.StyleController = this.styleController;
            (this.lkpIndPerfil as System.Windows.Forms.Control).TabIndex = 3;
            (this.lblIndPerfil as System.Windows.Forms.Control).Location = new System.Drawing.Point(458, 22);
            (this.lblIndPerfil as System.Windows.Forms.Control).Name = "lblIndPerfil";
            (this.lblIndPerfil as System.Windows.Forms.Control).Size = new System.Drawing.Size(31, 13);
            (this.lblIndPerfil as System.Windows.Forms.Control).TabIndex = 2;
            (this.lblIndPerfil as System.Windows.Forms.Control).Text = "Perfil :";
            (this.edtFiltroBloco as System.Windows.Forms.Control).Location = new System.Drawing.Point(138, 252);
            (this.edtFiltroBloco as System.Windows.Forms.Control).Name = "edtFiltroBloco";
            (this.edtFiltroBloco.Properties as DevExpress.XtraEditors.Repository.RepositoryItem).Appearance.BackColor = System.Drawing.Color.White;
            (this.edtFiltroBloco.Properties as DevExpress.XtraEditors.Repository.RepositoryItem).Appearance.Options.UseBackColor = true;
            this.edtFiltroBloco.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            (this.edtFiltroBloco as System.Windows.Forms.Control).Size = new System.Drawing.Size(389, 20);
            this.edtFiltroBloco.StyleController = this.styleController;
            (this.edtFiltroBloco as System.Windows.Forms.Control).TabIndex = 21;
            this.edtFiltroBloco.ToolTip = "Para filtrar os blocos que serão preenchidos.";
            this.edtFiltroBloco.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtFiltroBloco_ButtonClick);
            (this.lblFiltroBloco as System.Windows.Forms.Control).Location = new System.Drawing.Point(18, 256);
            (this.lblFiltroBloco as System.Windows.Forms.Control).Name = "lblFiltroBloco";
            (this.lblFiltroBloco as System.Windows.Forms.Control).Size = new System.Drawing.Size(37, 13);
            (this.lblFiltroBloco as System.Windows.Forms.Control).TabIndex = 20;
            (this.lblFiltroBloco as System.Windows.Forms.Control).Text = "Blocos :";
            (this.lblCtaContabilFim as System.Windows.Forms.Control).Location = new System.Drawing.Point(18, 333);
            (this.lblCtaContabilFim as System.Windows.Forms.Control).Name = "lblCtaContabilFim";
            (this.lblCtaContabilFim as System.Windows.Forms.Control).Size = new System.Drawing.Size(103, 13);
            (this.lblCtaContabilFim as System.Windows.Forms.Control).TabIndex = 26;
            (this.lblCtaContabilFim as System.Windows.Forms.Control).Text = "Conta Contábil Final :";
            (this.lblCtaContabilIni as System.Windows.Forms.Control).Location = new System.Drawing.Point(18, 307);
            (this.lblCtaContabilIni as System.Windows.Forms.Control).Name = "lblCtaContabilIni";
            (this.lblCtaContabilIni as System.Windows.Forms.Control).Size = new System.Drawing.Size(108, 13);
            (this.lblCtaContabilIni as System.Windows.Forms.Control).TabIndex = 24;
            (this.lblCtaContabilIni as System.Windows.Forms.Control).Text = "Conta Contábil Inicial :";
            (this.edtFiltroTipoNota as System.Windows.Forms.Control).Location = new System.Drawing.Point(138, 277);
            (this.edtFiltroTipoNota as System.Windows.Forms.Control).Name = "edtFiltroTipoNota";
            (this.edtFiltroTipoNota.Properties as DevExpress.XtraEditors.Repository.RepositoryItem).Appearance.BackColor = System.Drawing.Color.White;
            (this.edtFiltroTipoNota.Properties as DevExpress.XtraEditors.Repository.RepositoryItem).Appearance.Options.UseBackColor = true;
            this.edtFiltroTipoNota.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            (this.edtFiltroTipoNota as System.Windows.Forms.Control).Size = new System.Drawing.Size(389, 20);
            this.edtFiltroTipoNota.StyleController = this.styleController;
            (this.edtFiltroTipoNota as System.Windows.Forms.Control).TabIndex = 23;
            this.edtFiltroTipoNota.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtFiltroTipoNota_ButtonClick);
            (this.lblFiltroTipoNota as System.Windows.Forms.Control).Location = new System.Drawing.Point(18, 281);
            (this.lblFiltroTipoNota as System.Windows.Forms.Control).Name = "lblFiltroTipoNota";
            (this.lblFiltroTipoNota as System.Windows.Forms.Control).Size = new System.Drawing.Size(73, 13);
            (this.lblFiltroTipoNota as System.Windows.Forms.Control).TabIndex = 22;
            (this.lblFiltroTipoNota as System.Windows.Forms.Control).Text = "Tipos de Nota :";
            (this.edtDescricao as System.Windows.Forms.Control).Location = new System.Drawing.Point(138, 226);
            (this.edtDescricao as System.Windows.Forms.Control).Name = "edtDescricao";
            (this.edtDescricao.Properties as DevExpress.XtraEditors.Repository.RepositoryItem).Appearance.BackColor = System.Drawing.Color.White;
            (this.edtDescricao.Properties as DevExpress.XtraEditors.Repository.RepositoryItem).Appearance.Options.UseBackColor = true;
            (this.edtDescricao as System.Windows.Forms.Control).Size = new System.Drawing.Size(389, 20);
            this.edtDescricao.StyleController = this.styleController;
            (this.edtDescricao as System.Windows.Forms.Control).TabIndex = 19;
            (this.lblDescricao as System.Windows.Forms.Control).Location = new System.Drawing.Point(18, 230);
            (this.lblDescricao as System.Windows.Forms.Control).Name = "lblDescricao";
            (this.lblDescricao as System.Windows.Forms.Control).Size = new System.Drawing.Size(53, 13);
            (this.lblDescricao as System.Windows.Forms.Control).TabIndex = 18;
            (this.lblDescricao as System.Windows.Forms.Control).Text = "Descrição :";
            (this.lkpContHandle as System.Windows.Forms.Control).Location = new System.Drawing.Point(138, 122);
            (this.lkpContHandle as System.Windows.Forms.Control).Name = "lkpContHandle";
            (this.lkpContHandle.Properties as DevExpress.XtraEditors.Repository.RepositoryItemTextEdit).AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            (this.lkpContHandle.Properties as DevExpress.XtraEditors.Repository.RepositoryItem).Appearance.BackColor = System.Drawing.Color.White;
            (this.lkpContHandle.Properties as DevExpress.XtraEditors.Repository.RepositoryItem).Appearance.Options.UseBackColor = true;
            this.lkpContHandle.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, new DevExpress.XtraEditors.Controls.EditorButtonImageOptions(), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            (this.lkpContHandle as System.Windows.Forms.Control).Size = new System.Drawing.Size(389, 20);
            this.lkpContHandle.StyleController = this.styleController;
            (this.lkpContHandle as System.Windows.Forms.Control).TabIndex = 11;
            this.lkpContHandle.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpContHandle_ButtonClick);
            (this.lkpContHandle as System.Windows.Forms.Control).Leave += new System.EventHandler(this.lkpContHandle_Leave);
            (this.lkpCodTipoCont as System.Windows.Forms.Control).Location = new System.Drawing.Point(138, 200);
            (this.lkpCodTipoCont as System.Windows.Forms.Control).Name = "lkpCodTipoCont";
            (this.lkpCodTipoCont.Properties as DevExpress.XtraEditors.Repository.RepositoryItem).Appearance.BackColor = System.Drawing.Color.White;
            (this.lkpCodTipoCont.Properties as DevExpress.XtraEditors.Repository.RepositoryItem).Appearance.Options.UseBackColor = true;
            this.lkpCodTipoCont.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpCodTipoCont.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descrição")});
            this.lkpCodTipoCont.Properties.DisplayMember = "Descricao";
            (this.lkpCodTipoCont.Properties as DevExpress.XtraEditors.Repository.RepositoryItem).NullText = "";
            this.lkpCodTipoCont.Properties.PopupWidth = 600;
            this.lkpCodTipoCont.Properties.ShowHeader = false;
            this.lkpCodTipoCont.Properties.ValueMember = "Codigo";
            (this.lkpCodTipoCont as System.Windows.Forms.Control).Size = new System.Drawing.Size(389, 20);
            this.lkpCodTipoCont.StyleController = this.styleController;
            (this.lkpCodTipoCont as System.Windows.Forms.Control).TabIndex = 17;
            (this.lkpIndAproCred as System.Windows.Forms.Control).Location = new System.Drawing.Point(138, 174);
            (this.lkpIndAproCred as System.Windows.Forms.Control).Name = "lkpIndAproCred";
            (this.lkpIndAproCred.Properties as DevExpress.XtraEditors.Repository.RepositoryItem).Appearance.BackColor = System.Drawing.Color.White;
            (this.lkpIndAproCred.Properties as DevExpress.XtraEditors.Repository.RepositoryItem).Appearance.Options.UseBackColor = true;
            this.lkpIndAproCred.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpIndAproCred.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descrição")});
            this.lkpIndAproCred.Properties.DisplayMember = "Descricao";
            (this.lkpIndAproCred.Properties as DevExpress.XtraEditors.Repository.RepositoryItem).NullText = "";
            this.lkpIndAproCred.Properties.PopupWidth = 600;
            this.lkpIndAproCred.Properties.ShowHeader = false;
            this.lkpIndAproCred.Properties.ValueMember = "Codigo";
            (this.lkpIndAproCred as System.Windows.Forms.Control).Size = new System.Drawing.Size(389, 20);
            this.lkpIndAproCred.StyleController = this.styleController;
            (this.lkpIndAproCred as System.Windows.Forms.Control).TabIndex = 15;
            (this.lkpIndSitEsp as System.Windows.Forms.Control).Location = new System.Drawing.Point(138, 148);
            (this.lkpIndSitEsp as System.Windows.Forms.Control).Name = "lkpIndSitEsp";
            (this.lkpIndSitEsp.Properties as DevExpress.XtraEditors.Repository.RepositoryItem).Appearance.BackColor = System.Drawing.Color.White;
            (this.lkpIndSitEsp.Properties as DevExpress.XtraEditors.Repository.RepositoryItem).Appearance.Options.UseBackColor = true;
            this.lkpIndSitEsp.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpIndSitEsp.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descrição")});
            this.lkpIndSitEsp.Properties.DisplayMember = "Descricao";
            (this.lkpIndSitEsp.Properties as DevExpress.XtraEditors.Repository.RepositoryItem).NullText = "";
            this.lkpIndSitEsp.Properties.ShowHeader = false;
            this.lkpIndSitEsp.Properties.ValueMember = "Codigo";
            (this.lkpIndSitEsp as System.Windows.Forms.Control).Size = new System.Drawing.Size(389, 20);
            this.lkpIndSitEsp.StyleController = this.styleController;
            (this.lkpIndSitEsp as System.Windows.Forms.Control).TabIndex = 13;
            (this.lblIndAproCred as System.Windows.Forms.Control).Location = new System.Drawing.Point(18, 178);
            (this.lblIndAproCred as System.Windows.Forms.Control).Name = "lblIndAproCred";
            (this.lblIndAproCred as System.Windows.Forms.Control).Size = new System.Drawing.Size(118, 13);
            (this.lblIndAproCred as System.Windows.Forms.Control).TabIndex = 14;
            (this.lblIndAproCred as System.Windows.Forms.Control).Text = "Apropriação de Crédito :";
            (this.lblTipoContribuicao as System.Windows.Forms.Control).Location = new System.Drawing.Point(18, 204);
            (this.lblTipoContribuicao as System.Windows.Forms.Control).Name = "lblTipoContribuicao";
            (this.lblTipoContribuicao as System.Windows.Forms.Control).Size = new System.Drawing.Size(90, 13);
            (this.lblTipoContribuicao as System.Windows.Forms.Control).TabIndex = 16;
            (this.lblTipoContribuicao as System.Windows.Forms.Control).Text = "Tipo Contribuição :";
            (this.lblIndSitEsp as System.Windows.Forms.Control).Location = new System.Drawing.Point(18, 152);
            (this.lblIndSitEsp as System.Windows.Forms.Control).Name = "lblIndSitEsp";
            (this.lblIndSitEsp as System.Windows.Forms.Control).Size = new System.Drawing.Size(89, 13);
            (this.lblIndSitEsp as System.Windows.Forms.Control).TabIndex = 12;
            (this.lblIndSitEsp as System.Windows.Forms.Control).Text = "Situação Especial :";
            (this.lblContador as System.Windows.Forms.Control).Location = new System.Drawing.Point(18, 126);
            (this.lblContador as System.Windows.Forms.Control).Name = "lblContador";
            (this.lblContador as System.Windows.Forms.Control).Size = new System.Drawing.Size(52, 13);
            (this.lblContador as System.Windows.Forms.Control).TabIndex = 10;
            (this.lblContador as System.Windows.Forms.Control).Text = "Contador :";
            (this.lkpIndNatPj as System.Windows.Forms.Control).Location = new System.Drawing.Point(138, 96);
            (this.lkpIndNatPj as System.Windows.Forms.Control).Name = "lkpIndNatPj";
            (this.lkpIndNatPj.Properties as DevExpress.XtraEditors.Repository.RepositoryItem).Appearance.BackColor = System.Drawing.Color.White;
            (this.lkpIndNatPj.Properties as DevExpress.XtraEditors.Repository.RepositoryItem).Appearance.Options.UseBackColor = true;
            this.lkpIndNatPj.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpIndNatPj.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descrição")});
            this.lkpIndNatPj.Properties.DisplayMember = "Descricao";
            (this.lkpIndNatPj.Properties as DevExpress.XtraEditors.Repository.RepositoryItem).NullText = "";
            this.lkpIndNatPj.Properties.PopupWidth = 600;
            this.lkpIndNatPj.Properties.ShowHeader = false;
            this.lkpIndNatPj.Properties.ValueMember = "Codigo";
            (this.lkpIndNatPj as System.Windows.Forms.Control).Size = new System.Drawing.Size(389, 20);
            this.lkpIndNatPj.StyleController = this.styleController;
            (this.lkpIndNatPj as System.Windows.Forms.Control).TabIndex = 9;
            (this.lkpCodIncTrib as System.Windows.Forms.Control).Location = new System.Drawing.Point(138, 70);
            (this.lkpCodIncTrib as System.Windows.Forms.Control).Name = "lkpCodIncTrib";
            (this.lkpCodIncTrib.Properties as DevExpress.XtraEditors.Repository.RepositoryItem).Appearance.BackColor = System.Drawing.Color.White;
            (this.lkpCodIncTrib.Properties as DevExpress.XtraEditors.Repository.RepositoryItem).Appearance.Options.UseBackColor = true;
            this.lkpCodIncTrib.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpCodIncTrib.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descrição")});
            this.lkpCodIncTrib.Properties.DisplayMember = "Descricao";
            (this.lkpCodIncTrib.Properties as DevExpress.XtraEditors.Repository.RepositoryItem).NullText = "";
            this.lkpCodIncTrib.Properties.PopupWidth = 600;
            this.lkpCodIncTrib.Properties.ShowHeader = false;
            this.lkpCodIncTrib.Properties.ValueMember = "Codigo";
            (this.lkpCodIncTrib as System.Windows.Forms.Control).Size = new System.Drawing.Size(389, 20);
            this.lkpCodIncTrib.StyleController = this.styleController;
            (this.lkpCodIncTrib as System.Windows.Forms.Control).TabIndex = 7;
            (this.lkpIndAtiv as System.Windows.Forms.Control).Location = new System.Drawing.Point(138, 44);
            (this.lkpIndAtiv as System.Windows.Forms.Control).Name = "lkpIndAtiv";
            (this.lkpIndAtiv.Properties as DevExpress.XtraEditors.Repository.RepositoryItem).Appearance.BackColor = System.Drawing.Color.White;
            (this.lkpIndAtiv.Properties as DevExpress.XtraEditors.Repository.RepositoryItem).Appearance.Options.UseBackColor = true;
            this.lkpIndAtiv.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpIndAtiv.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descrição")});
            this.lkpIndAtiv.Properties.DisplayMember = "Descricao";
            (this.lkpIndAtiv.Properties as DevExpress.XtraEditors.Repository.RepositoryItem).NullText = "";
            this.lkpIndAtiv.Properties.ShowHeader = false;
            this.lkpIndAtiv.Properties.ValueMember = "Codigo";
            (this.lkpIndAtiv as System.Windows.Forms.Control).Size = new System.Drawing.Size(389, 20);
            this.lkpIndAtiv.StyleController = this.styleController;
            (this.lkpIndAtiv as System.Windows.Forms.Control).TabIndex = 5;
            (this.lblCodIncTrib as System.Windows.Forms.Control).Location = new System.Drawing.Point(18, 74);
            (this.lblCodIncTrib as System.Windows.Forms.Control).Name = "lblCodIncTrib";
            (this.lblCodIncTrib as System.Windows.Forms.Control).Size = new System.Drawing.Size(104, 13);
            (this.lblCodIncTrib as System.Windows.Forms.Control).TabIndex = 6;
            (this.lblCodIncTrib as System.Windows.Forms.Control).Text = "Incidência Tributária :";
            (this.lblIndAtiv as System.Windows.Forms.Control).Location = new System.Drawing.Point(18, 48);
            (this.lblIndAtiv as System.Windows.Forms.Control).Name = "lblIndAtiv";
            (this.lblIndAtiv as System.Windows.Forms.Control).Size = new System.Drawing.Size(90, 13);
            (this.lblIndAtiv as System.Windows.Forms.Control).TabIndex = 4;
            (this.lblIndAtiv as System.Windows.Forms.Control).Text = "Tipo de Atividade :";
            (this.lblIndNatPj as System.Windows.Forms.Control).Location = new System.Drawing.Point(18, 100);
            (this.lblIndNatPj as System.Windows.Forms.Control).Name = "lblIndNatPj";
            (this.lblIndNatPj as System.Windows.Forms.Control).Size = new System.Drawing.Size(90, 13);
            (this.lblIndNatPj as System.Windows.Forms.Control).TabIndex = 8;
            (this.lblIndNatPj as System.Windows.Forms.Control).Text = "Natureza Jurídica :";
            (this.lkpCodVer as System.Windows.Forms.Control).Location = new System.Drawing.Point(138, 18);
            (this.lkpCodVer as System.Windows.Forms.Control).Name = "lkpCodVer";
            (this.lkpCodVer.Properties as DevExpress.XtraEditors.Repository.RepositoryItem).Appearance.BackColor = System.Drawing.Color.White;
            (this.lkpCodVer.Properties as DevExpress.XtraEditors.Repository.RepositoryItem).Appearance.Options.UseBackColor = true;
            this.lkpCodVer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpCodVer.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descrição")});
            this.lkpCodVer.Properties.DisplayMember = "Descricao";
            (this.lkpCodVer.Properties as DevExpress.XtraEditors.Repository.RepositoryItem).NullText = "";
            this.lkpCodVer.Properties.PopupWidth = 600;
            this.lkpCodVer.Properties.ShowHeader = false;
            this.lkpCodVer.Properties.ValueMember = "Codigo";
            (this.lkpCodVer as System.Windows.Forms.Control).Size = new System.Drawing.Size(310, 20);
            this.lkpCodVer.StyleController = this.styleController;
            (this.lkpCodVer as System.Windows.Forms.Control).TabIndex = 1;
            (this.lblCodVer as System.Windows.Forms.Control).Location = new System.Drawing.Point(18, 22);
            (this.lblCodVer as System.Windows.Forms.Control).Name = "lblCodVer";
            (this.lblCodVer as System.Windows.Forms.Control).Size = new System.Drawing.Size(40, 13);
            (this.lblCodVer as System.Windows.Forms.Control).TabIndex = 0;
            (this.lblCodVer as System.Windows.Forms.Control).Text = "Versão :";

            (tabDoctosEletronicos as System.Windows.Forms.Control).Controls.Add(grpNFCe);
            (tabDoctosEletronicos as System.Windows.Forms.Control).Controls.Add(grpCertificado);
            (tabDoctosEletronicos as System.Windows.Forms.Control).Controls.Add(grpOutros);
            (tabDoctosEletronicos as System.Windows.Forms.Control).Name = "tabDoctosEletronicos";
            tabDoctosEletronicos.Size = new System.Drawing.Size(551, 568);
            (tabDoctosEletronicos as System.Windows.Forms.Control).Text = "Documentos Eletrônicos";

            (grpNFCe as System.Windows.Forms.Control).Controls.Add(lblToken2Numero);
            (grpNFCe as System.Windows.Forms.Control).Controls.Add(edtToken2Numero);
            (grpNFCe as System.Windows.Forms.Control).Controls.Add(lblToken2Id);
            (grpNFCe as System.Windows.Forms.Control).Controls.Add(edtToken2Id);
            (grpNFCe as System.Windows.Forms.Control).Controls.Add(lblToken1Numero);
            (grpNFCe as System.Windows.Forms.Control).Controls.Add(edtToken1Numero);
            (grpNFCe as System.Windows.Forms.Control).Controls.Add(lblToken1Id);
            (grpNFCe as System.Windows.Forms.Control).Controls.Add(edtToken1Id);
            (grpNFCe as System.Windows.Forms.Control).Location = new System.Drawing.Point(7, 209);
            (grpNFCe as System.Windows.Forms.Control).Name = "grpNFCe";
            (grpNFCe as System.Windows.Forms.Control).Size = new System.Drawing.Size(533, 90);
            (grpNFCe as System.Windows.Forms.Control).TabIndex = 2;
            (grpNFCe as System.Windows.Forms.Control).Text = "NFC-e";
            (lblToken2Numero as System.Windows.Forms.Control).Location = new System.Drawing.Point(137, 64);
            (lblToken2Numero as System.Windows.Forms.Control).Name = "lblToken2Numero";
            (lblToken2Numero as System.Windows.Forms.Control).Size = new System.Drawing.Size(131, 13);
            (lblToken2Numero as System.Windows.Forms.Control).TabIndex = 10;
            (lblToken2Numero as System.Windows.Forms.Control).Text = "Número do Token (CSC) 2 :";
            (lblToken2Numero as DevExpress.XtraEditors.BaseControl).ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            (edtToken2Numero as System.Windows.Forms.Control).Location = new System.Drawing.Point(273, 60);
            (edtToken2Numero as System.Windows.Forms.Control).Name = "edtToken2Numero";
            edtToken2Numero.Properties.MaxLength = 40;
            (edtToken2Numero as System.Windows.Forms.Control).Size = new System.Drawing.Size(252, 20);
            edtToken2Numero.StyleController = this.styleController;
            (edtToken2Numero as System.Windows.Forms.Control).TabIndex = 11;
            (edtToken2Numero as System.Windows.Forms.Control).Tag = ".";
            (edtToken2Numero as DevExpress.XtraEditors.BaseControl).ToolTip = "Código de Segurança do Contribuinte, para geração do QRCode na NFC-e";
            (edtToken2Numero as DevExpress.XtraEditors.BaseControl).ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;

            (lblToken2Id as System.Windows.Forms.Control).Location = new System.Drawing.Point(10, 64);
            (lblToken2Id as System.Windows.Forms.Control).Name = "lblToken2Id";
            (lblToken2Id as System.Windows.Forms.Control).Size = new System.Drawing.Size(55, 13);
            (lblToken2Id as System.Windows.Forms.Control).TabIndex = 8;
            (lblToken2Id as System.Windows.Forms.Control).Text = "Id Token 2:";
            (lblToken2Id as DevExpress.XtraEditors.BaseControl).ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            (edtToken2Id as System.Windows.Forms.Control).Location = new System.Drawing.Point(69, 60);
            (edtToken2Id as System.Windows.Forms.Control).Name = "edtToken2Id";
            edtToken2Id.Properties.MaxLength = 10;
            (edtToken2Id as System.Windows.Forms.Control).Size = new System.Drawing.Size(59, 20);
            (edtToken2Id as DevExpress.XtraEditors.BaseControl).StyleController = this.styleController;
            (edtToken2Id as System.Windows.Forms.Control).TabIndex = 9;
            (edtToken2Id as DevExpress.XtraEditors.BaseControl).ToolTip = "Número de identificação do Token 2 para geração do QRCode";
            (edtToken2Id as DevExpress.XtraEditors.BaseControl).ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;

            (edtToken2Id as System.Windows.Forms.Control).Leave += new System.EventHandler(this.edtToken2Id_Leave);
            (lblToken1Numero as System.Windows.Forms.Control).Location = new System.Drawing.Point(137, 38);
            (lblToken1Numero as System.Windows.Forms.Control).Name = "lblToken1Numero";
            (lblToken1Numero as System.Windows.Forms.Control).Size = new System.Drawing.Size(131, 13);
            (lblToken1Numero as System.Windows.Forms.Control).TabIndex = 6;
            (lblToken1Numero as System.Windows.Forms.Control).Text = "Número do Token (CSC) 1 :";
            (lblToken1Numero as DevExpress.XtraEditors.BaseControl).ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            (edtToken1Numero as DevExpress.XtraEditors.BaseEdit).EditValue = "";
            (edtToken1Numero as System.Windows.Forms.Control).Location = new System.Drawing.Point(273, 34);
            (edtToken1Numero as System.Windows.Forms.Control).Name = "edtToken1Numero";
            edtToken1Numero.Properties.MaxLength = 40;
            (edtToken1Numero as System.Windows.Forms.Control).Size = new System.Drawing.Size(252, 20);
            (edtToken1Numero as DevExpress.XtraEditors.BaseControl).StyleController = this.styleController;
            (edtToken1Numero as System.Windows.Forms.Control).TabIndex = 7;
            (edtToken1Numero as System.Windows.Forms.Control).Tag = ".";
            (edtToken1Numero as DevExpress.XtraEditors.BaseControl).ToolTip = "Código de Segurança do Contribuinte, para geração do QRCode na NFC-e";
            (edtToken1Numero as DevExpress.XtraEditors.BaseControl).ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;

            (lblToken1Id as System.Windows.Forms.Control).Location = new System.Drawing.Point(10, 38);
            (lblToken1Id as System.Windows.Forms.Control).Name = "lblToken1Id";
            (lblToken1Id as System.Windows.Forms.Control).Size = new System.Drawing.Size(55, 13);
            (lblToken1Id as System.Windows.Forms.Control).TabIndex = 4;
            (lblToken1Id as System.Windows.Forms.Control).Text = "Id Token 1:";
            (lblToken1Id as DevExpress.XtraEditors.BaseControl).ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            (edtToken1Id as System.Windows.Forms.Control).Location = new System.Drawing.Point(69, 34);
            (edtToken1Id as System.Windows.Forms.Control).Name = "edtToken1Id";
            edtToken1Id.Properties.MaxLength = 10;
            (edtToken1Id as System.Windows.Forms.Control).Size = new System.Drawing.Size(59, 20);
            (edtToken1Id as DevExpress.XtraEditors.BaseControl).StyleController = this.styleController;
            (edtToken1Id as System.Windows.Forms.Control).TabIndex = 5;
            (edtToken1Id as DevExpress.XtraEditors.BaseControl).ToolTip = "Número de identificação do Token 1 para geração do QRCode";
            (edtToken1Id as DevExpress.XtraEditors.BaseControl).ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;

            (edtToken1Id as System.Windows.Forms.Control).Leave += new System.EventHandler(this.edtToken1Id_Leave);

            (grpCertificado as System.Windows.Forms.Control).Controls.Add(cbbCertificadoNome);
            (grpCertificado as System.Windows.Forms.Control).Controls.Add(cbbCertificadoModelo);
            (grpCertificado as System.Windows.Forms.Control).Controls.Add(lblCertificadoModelo);
            (grpCertificado as System.Windows.Forms.Control).Controls.Add(lblCertificadoDataVencimento);
            (grpCertificado as System.Windows.Forms.Control).Controls.Add(edtCertificadoDataVencimento);
            (grpCertificado as System.Windows.Forms.Control).Controls.Add(lblCertificadoPinCode);
            (grpCertificado as System.Windows.Forms.Control).Controls.Add(edtCertificadoPinCode);
            (grpCertificado as System.Windows.Forms.Control).Controls.Add(cbbCertificadoTipo);
            (grpCertificado as System.Windows.Forms.Control).Controls.Add(lblCertificadoTipo);
            (grpCertificado as System.Windows.Forms.Control).Controls.Add(lblCertificadoNome);
            (grpCertificado as System.Windows.Forms.Control).Location = new System.Drawing.Point(7, 7);
            (grpCertificado as System.Windows.Forms.Control).Name = "grpCertificado";
            (grpCertificado as System.Windows.Forms.Control).Size = new System.Drawing.Size(533, 118);
            (grpCertificado as System.Windows.Forms.Control).TabIndex = 0;
            (grpCertificado as System.Windows.Forms.Control).Text = "Certificado";
            (cbbCertificadoNome as System.Windows.Forms.Control).Location = new System.Drawing.Point(69, 34);
            (cbbCertificadoNome as System.Windows.Forms.Control).Name = "cbbCertificadoNome";
            (cbbCertificadoNome.Properties as DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            (cbbCertificadoNome.Properties as DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit).TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            (cbbCertificadoNome as System.Windows.Forms.Control).Size = new System.Drawing.Size(456, 20);
            (cbbCertificadoNome as DevExpress.XtraEditors.BaseControl).StyleController = this.styleController;
            (cbbCertificadoNome as System.Windows.Forms.Control).TabIndex = 1;
            (cbbCertificadoNome as DevExpress.XtraEditors.BaseEdit).EditValueChanged += new System.EventHandler(this.cbbCertificadoNome_EditValueChanged);
            (cbbCertificadoModelo as System.Windows.Forms.Control).Location = new System.Drawing.Point(263, 60);
            (cbbCertificadoModelo as System.Windows.Forms.Control).Name = "cbbCertificadoModelo";
            (cbbCertificadoModelo.Properties as DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cbbCertificadoModelo.Properties.Items.AddRange(new object[] { "A1", "A3" });
            (cbbCertificadoModelo.Properties as DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit).TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            (cbbCertificadoModelo as System.Windows.Forms.Control).Size = new System.Drawing.Size(65, 20);
            (cbbCertificadoModelo as DevExpress.XtraEditors.BaseControl).StyleController = this.styleController;
            (cbbCertificadoModelo as System.Windows.Forms.Control).TabIndex = 5;
            (lblCertificadoModelo as System.Windows.Forms.Control).Location = new System.Drawing.Point(216, 64);
            (lblCertificadoModelo as System.Windows.Forms.Control).Name = "lblCertificadoModelo";
            (lblCertificadoModelo as System.Windows.Forms.Control).Size = new System.Drawing.Size(41, 13);
            (lblCertificadoModelo as System.Windows.Forms.Control).TabIndex = 4;
            (lblCertificadoModelo as System.Windows.Forms.Control).Text = "Modelo :";
            (lblCertificadoDataVencimento as System.Windows.Forms.Control).Location = new System.Drawing.Point(10, 90);
            (lblCertificadoDataVencimento as System.Windows.Forms.Control).Name = "lblCertificadoDataVencimento";
            (lblCertificadoDataVencimento as System.Windows.Forms.Control).Size = new System.Drawing.Size(47, 13);
            (lblCertificadoDataVencimento as System.Windows.Forms.Control).TabIndex = 8;
            (lblCertificadoDataVencimento as System.Windows.Forms.Control).Text = "Validade :";
            (edtCertificadoDataVencimento as DevExpress.XtraEditors.BaseEdit).EditValue = null;
            (edtCertificadoDataVencimento as System.Windows.Forms.Control).Location = new System.Drawing.Point(69, 86);
            (edtCertificadoDataVencimento as System.Windows.Forms.Control).Name = "edtCertificadoDataVencimento";
            (edtCertificadoDataVencimento.Properties as DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            (edtCertificadoDataVencimento.Properties.CalendarTimeProperties as DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            (edtCertificadoDataVencimento.Properties as DevExpress.XtraEditors.Repository.RepositoryItemDateEdit).ReadOnly = true;
            (edtCertificadoDataVencimento as System.Windows.Forms.Control).Size = new System.Drawing.Size(141, 20);
            (edtCertificadoDataVencimento as DevExpress.XtraEditors.BaseControl).StyleController = this.styleController;
            (edtCertificadoDataVencimento as System.Windows.Forms.Control).TabIndex = 9;
            (edtCertificadoDataVencimento as DevExpress.XtraEditors.BaseEdit).TabStop = false;
            (lblCertificadoPinCode as System.Windows.Forms.Control).Location = new System.Drawing.Point(340, 64);
            (lblCertificadoPinCode as System.Windows.Forms.Control).Name = "lblCertificadoPinCode";
            (lblCertificadoPinCode as System.Windows.Forms.Control).Size = new System.Drawing.Size(46, 13);
            (lblCertificadoPinCode as System.Windows.Forms.Control).TabIndex = 6;
            (lblCertificadoPinCode as System.Windows.Forms.Control).Text = "PinCode :";
            (edtCertificadoPinCode as System.Windows.Forms.Control).Location = new System.Drawing.Point(392, 60);
            (edtCertificadoPinCode as System.Windows.Forms.Control).Name = "edtCertificadoPinCode";
            (edtCertificadoPinCode.Properties as DevExpress.XtraEditors.Repository.RepositoryItemTextEdit).PasswordChar = '*';
            (edtCertificadoPinCode as System.Windows.Forms.Control).Size = new System.Drawing.Size(133, 20);
            (edtCertificadoPinCode as DevExpress.XtraEditors.BaseControl).StyleController = this.styleController;
            (edtCertificadoPinCode as System.Windows.Forms.Control).TabIndex = 7;
            (edtCertificadoPinCode as System.Windows.Forms.Control).Tag = ".";
            (cbbCertificadoTipo as DevExpress.XtraEditors.BaseEdit).EditValue = "";
            (cbbCertificadoTipo as System.Windows.Forms.Control).Location = new System.Drawing.Point(69, 60);
            (cbbCertificadoTipo as System.Windows.Forms.Control).Name = "cbbCertificadoTipo";
            (cbbCertificadoTipo.Properties as DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
        }

        #endregion

    }
}
