/*
 * Lays out part of the transport note form: numeric tax and item fields get number formats, masks
 * and maximums, most are read-only, and the note group box receives its child controls and
 * click/leave handlers.
 */
#region Includes
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using Ionic.Zip;
using log4net;
using NHibernate.Transform;
using Zalneren.Componentes.eDoc;
using Zalneren.Entity;
using QRCoder;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO.Compression;
using System.Net.Http;
using System.Net.Http.Headers;
#endregion

namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManNotasTransporte : FormMan
    {
        /// <summary>
        /// Only sets properties on fields it assumes already exist, so the controls must be created
        /// before this method runs.
        /// </summary>
        private void InitializeComponentPart2()
        {
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions4 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject15 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject16 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions5 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject17 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject18 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject19 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject20 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions6 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject21 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject22 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject23 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject24 = new DevExpress.Utils.SerializableAppearanceObject();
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
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions11 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject41 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject42 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject43 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject44 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions12 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject45 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject46 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject47 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject48 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions13 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject49 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject50 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject51 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject52 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions14 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject53 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject54 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject55 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject56 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions15 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject57 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject58 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject59 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject60 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions16 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject61 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject62 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject63 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject64 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions17 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject65 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject66 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject67 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject68 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions18 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject69 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject70 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject71 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject72 = new DevExpress.Utils.SerializableAppearanceObject();

            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)(this.edtIcmsSubstAliq.Properties)).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtIcmsSubstAliq.Properties.DisplayFormat.FormatString = "N02";
            this.edtIcmsSubstAliq.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtIcmsSubstAliq.Properties.EditFormat.FormatString = "N02";
            this.edtIcmsSubstAliq.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.edtIcmsSubstAliq.Properties)).Mask.EditMask = "N02";
            this.edtIcmsSubstAliq.Properties.MaxValue = new decimal(new int[] {
            999999999, 
            0, 
            0, 
            0});
            this.edtIcmsSubstAliq.Properties.ReadOnly = true;
            this.edtIcmsSubstAliq.Size = new System.Drawing.Size(39, 20);
            this.edtIcmsSubstAliq.StyleController = this.styleController;
            this.edtIcmsSubstAliq.TabIndex = 19;
            this.edtIcmsSubstAliq.TabStop = false;
            // 
            // edtItemQuantidade
            // 
            this.edtItemQuantidade.EditValue = new decimal(new int[] {
            0, 
            0, 
            0, 
            0});
            this.edtItemQuantidade.Location = new System.Drawing.Point(80, 73);
            this.edtItemQuantidade.Name = "edtItemQuantidade";
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)(this.edtItemQuantidade.Properties)).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtItemQuantidade.Properties.DisplayFormat.FormatString = "N03";
            this.edtItemQuantidade.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtItemQuantidade.Properties.EditFormat.FormatString = "N02";
            this.edtItemQuantidade.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.edtItemQuantidade.Properties)).Mask.EditMask = "N03";
            this.edtItemQuantidade.Properties.MaxValue = new decimal(new int[] {
            2147483647, 
            0, 
            0, 
            0});
            this.edtItemQuantidade.Properties.ReadOnly = true;
            this.edtItemQuantidade.Size = new System.Drawing.Size(41, 20);
            this.edtItemQuantidade.StyleController = this.styleController;
            this.edtItemQuantidade.TabIndex = 13;
            this.edtItemQuantidade.TabStop = false;
            // 
            // lblQuantidade
            // 
            this.lblQuantidade.Location = new System.Drawing.Point(9, 77);
            this.lblQuantidade.Name = "lblQuantidade";
            this.lblQuantidade.Size = new System.Drawing.Size(63, 13);
            this.lblQuantidade.TabIndex = 12;
            this.lblQuantidade.Text = "Quantidade :";
            // 
            // edtIcmsReducao
            // 
            this.edtIcmsReducao.EditValue = new decimal(new int[] {
            0, 
            0, 
            0, 
            0});
            this.edtIcmsReducao.Location = new System.Drawing.Point(489, 97);
            this.edtIcmsReducao.Name = "edtIcmsReducao";
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)(this.edtIcmsReducao.Properties)).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtIcmsReducao.Properties.DisplayFormat.FormatString = "N02";
            this.edtIcmsReducao.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtIcmsReducao.Properties.EditFormat.FormatString = "N02";
            this.edtIcmsReducao.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.edtIcmsReducao.Properties)).Mask.EditMask = "N02";
            this.edtIcmsReducao.Properties.MaxValue = new decimal(new int[] {
            -727379969, 
            232, 
            0, 
            0});
            this.edtIcmsReducao.Properties.ReadOnly = true;
            this.edtIcmsReducao.Size = new System.Drawing.Size(104, 20);
            this.edtIcmsReducao.StyleController = this.styleController;
            this.edtIcmsReducao.TabIndex = 28;
            this.edtIcmsReducao.TabStop = false;
            // 
            // lblIcmsReducao
            // 
            this.lblIcmsReducao.Location = new System.Drawing.Point(412, 101);
            this.lblIcmsReducao.Name = "lblIcmsReducao";
            this.lblIcmsReducao.Size = new System.Drawing.Size(72, 13);
            this.lblIcmsReducao.TabIndex = 27;
            this.lblIcmsReducao.Text = "Base Redução:";
            // 
            // edtIcmsRetido
            // 
            this.edtIcmsRetido.EditValue = new decimal(new int[] {
            0, 
            0, 
            0, 
            0});
            this.edtIcmsRetido.Location = new System.Drawing.Point(704, 73);
            this.edtIcmsRetido.Name = "edtIcmsRetido";
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)(this.edtIcmsRetido.Properties)).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, editorButtonImageOptions6, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject21, serializableAppearanceObject22, serializableAppearanceObject23, serializableAppearanceObject24, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtIcmsRetido.Properties.DisplayFormat.FormatString = "N02";
            this.edtIcmsRetido.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtIcmsRetido.Properties.EditFormat.FormatString = "N02";
            this.edtIcmsRetido.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.edtIcmsRetido.Properties)).Mask.EditMask = "N02";
            this.edtIcmsRetido.Properties.MaxValue = new decimal(new int[] {
            -727379969, 
            232, 
            0, 
            0});
            this.edtIcmsRetido.Properties.ReadOnly = true;
            this.edtIcmsRetido.Size = new System.Drawing.Size(69, 20);
            this.edtIcmsRetido.StyleController = this.styleController;
            this.edtIcmsRetido.TabIndex = 22;
            this.edtIcmsRetido.TabStop = false;
            // 
            // edtIcmsBaseSubst
            // 
            this.edtIcmsBaseSubst.EditValue = new decimal(new int[] {
            0, 
            0, 
            0, 
            0});
            this.edtIcmsBaseSubst.Location = new System.Drawing.Point(489, 73);
            this.edtIcmsBaseSubst.Name = "edtIcmsBaseSubst";
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)(this.edtIcmsBaseSubst.Properties)).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, editorButtonImageOptions7, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject25, serializableAppearanceObject26, serializableAppearanceObject27, serializableAppearanceObject28, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtIcmsBaseSubst.Properties.DisplayFormat.FormatString = "N02";
            this.edtIcmsBaseSubst.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtIcmsBaseSubst.Properties.EditFormat.FormatString = "N02";
            this.edtIcmsBaseSubst.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.edtIcmsBaseSubst.Properties)).Mask.EditMask = "N02";
            this.edtIcmsBaseSubst.Properties.MaxValue = new decimal(new int[] {
            -727379969, 
            232, 
            0, 
            0});
            this.edtIcmsBaseSubst.Properties.ReadOnly = true;
            this.edtIcmsBaseSubst.Size = new System.Drawing.Size(104, 20);
            this.edtIcmsBaseSubst.StyleController = this.styleController;
            this.edtIcmsBaseSubst.TabIndex = 18;
            this.edtIcmsBaseSubst.TabStop = false;
            // 
            // lblSubstTrib
            // 
            this.lblSubstTrib.Location = new System.Drawing.Point(412, 77);
            this.lblSubstTrib.Name = "lblSubstTrib";
            this.lblSubstTrib.Size = new System.Drawing.Size(72, 13);
            this.lblSubstTrib.TabIndex = 17;
            this.lblSubstTrib.Text = "Sub.Tributária:";
            // 
            // edtIcmsValor
            // 
            this.edtIcmsValor.EditValue = new decimal(new int[] {
            0, 
            0, 
            0, 
            0});
            this.edtIcmsValor.Location = new System.Drawing.Point(704, 49);
            this.edtIcmsValor.Name = "edtIcmsValor";
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)(this.edtIcmsValor.Properties)).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, editorButtonImageOptions8, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject29, serializableAppearanceObject30, serializableAppearanceObject31, serializableAppearanceObject32, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtIcmsValor.Properties.DisplayFormat.FormatString = "N02";
            this.edtIcmsValor.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtIcmsValor.Properties.EditFormat.FormatString = "N02";
            this.edtIcmsValor.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.edtIcmsValor.Properties)).Mask.EditMask = "N02";
            this.edtIcmsValor.Properties.MaxValue = new decimal(new int[] {
            -727379969, 
            232, 
            0, 
            0});
            this.edtIcmsValor.Properties.ReadOnly = true;
            this.edtIcmsValor.Size = new System.Drawing.Size(69, 20);
            this.edtIcmsValor.StyleController = this.styleController;
            this.edtIcmsValor.TabIndex = 11;
            this.edtIcmsValor.TabStop = false;
            // 
            // lblIcmsPerc
            // 
            this.lblIcmsPerc.Location = new System.Drawing.Point(637, 53);
            this.lblIcmsPerc.Name = "lblIcmsPerc";
            this.lblIcmsPerc.Size = new System.Drawing.Size(11, 13);
            this.lblIcmsPerc.TabIndex = 9;
            this.lblIcmsPerc.Text = "%";
            // 
            // edtIcmsAliq
            // 
            this.edtIcmsAliq.EditValue = new decimal(new int[] {
            0, 
            0, 
            0, 
            0});
            this.edtIcmsAliq.Location = new System.Drawing.Point(595, 49);
            this.edtIcmsAliq.Name = "edtIcmsAliq";
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)(this.edtIcmsAliq.Properties)).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, editorButtonImageOptions9, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject33, serializableAppearanceObject34, serializableAppearanceObject35, serializableAppearanceObject36, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtIcmsAliq.Properties.DisplayFormat.FormatString = "N02";
            this.edtIcmsAliq.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtIcmsAliq.Properties.EditFormat.FormatString = "N02";
            this.edtIcmsAliq.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.edtIcmsAliq.Properties)).Mask.EditMask = "N02";
            this.edtIcmsAliq.Properties.MaxValue = new decimal(new int[] {
            999999999, 
            0, 
            0, 
            0});
            this.edtIcmsAliq.Properties.ReadOnly = true;
            this.edtIcmsAliq.Size = new System.Drawing.Size(39, 20);
            this.edtIcmsAliq.StyleController = this.styleController;
            this.edtIcmsAliq.TabIndex = 8;
            this.edtIcmsAliq.TabStop = false;
            // 
            // edtIcmsBase
            // 
            this.edtIcmsBase.EditValue = new decimal(new int[] {
            0, 
            0, 
            0, 
            0});
            this.edtIcmsBase.Location = new System.Drawing.Point(489, 49);
            this.edtIcmsBase.Name = "edtIcmsBase";
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)(this.edtIcmsBase.Properties)).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, editorButtonImageOptions10, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject37, serializableAppearanceObject38, serializableAppearanceObject39, serializableAppearanceObject40, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtIcmsBase.Properties.DisplayFormat.FormatString = "N02";
            this.edtIcmsBase.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtIcmsBase.Properties.EditFormat.FormatString = "N02";
            this.edtIcmsBase.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.edtIcmsBase.Properties)).Mask.EditMask = "N02";
            this.edtIcmsBase.Properties.MaxValue = new decimal(new int[] {
            -727379969, 
            232, 
            0, 
            0});
            this.edtIcmsBase.Properties.ReadOnly = true;
            this.edtIcmsBase.Size = new System.Drawing.Size(104, 20);
            this.edtIcmsBase.StyleController = this.styleController;
            this.edtIcmsBase.TabIndex = 7;
            this.edtIcmsBase.TabStop = false;
            // 
            // lblIcmsBase
            // 
            this.lblIcmsBase.Location = new System.Drawing.Point(412, 53);
            this.lblIcmsBase.Name = "lblIcmsBase";
            this.lblIcmsBase.Size = new System.Drawing.Size(32, 13);
            this.lblIcmsBase.TabIndex = 6;
            this.lblIcmsBase.Text = "ICMS :";
            // 
            // edtTribCfopDesc
            // 
            this.edtTribCfopDesc.Location = new System.Drawing.Point(124, 97);
            this.edtTribCfopDesc.Name = "edtTribCfopDesc";
            this.edtTribCfopDesc.Properties.MaxLength = 50;
            this.edtTribCfopDesc.Properties.ReadOnly = true;
            this.edtTribCfopDesc.Size = new System.Drawing.Size(280, 20);
            this.edtTribCfopDesc.StyleController = this.styleController;
            this.edtTribCfopDesc.TabIndex = 25;
            this.edtTribCfopDesc.TabStop = false;
            // 
            // edtTribCfop
            // 
            this.edtTribCfop.Location = new System.Drawing.Point(80, 97);
            this.edtTribCfop.Name = "edtTribCfop";
            this.edtTribCfop.Properties.MaxLength = 5;
            this.edtTribCfop.Properties.ReadOnly = true;
            this.edtTribCfop.Size = new System.Drawing.Size(41, 20);
            this.edtTribCfop.StyleController = this.styleController;
            this.edtTribCfop.TabIndex = 24;
            this.edtTribCfop.TabStop = false;
            // 
            // lblCfop
            // 
            this.lblCfop.Location = new System.Drawing.Point(9, 101);
            this.lblCfop.Name = "lblCfop";
            this.lblCfop.Size = new System.Drawing.Size(34, 13);
            this.lblCfop.TabIndex = 23;
            this.lblCfop.Text = "CFOP :";
            // 
            // lblIcmsCst
            // 
            this.lblIcmsCst.Location = new System.Drawing.Point(412, 29);
            this.lblIcmsCst.Name = "lblIcmsCst";
            this.lblIcmsCst.Size = new System.Drawing.Size(26, 13);
            this.lblIcmsCst.TabIndex = 2;
            this.lblIcmsCst.Text = "CST :";
            // 
            // edtIcmsCst
            // 
            this.edtIcmsCst.Location = new System.Drawing.Point(489, 25);
            this.edtIcmsCst.Name = "edtIcmsCst";
            this.edtIcmsCst.Properties.MaxLength = 5;
            this.edtIcmsCst.Properties.ReadOnly = true;
            this.edtIcmsCst.Size = new System.Drawing.Size(40, 20);
            this.edtIcmsCst.StyleController = this.styleController;
            this.edtIcmsCst.TabIndex = 3;
            this.edtIcmsCst.TabStop = false;
            // 
            // edtItemValor
            // 
            this.edtItemValor.EditValue = new decimal(new int[] {
            0, 
            0, 
            0, 
            0});
            this.edtItemValor.Location = new System.Drawing.Point(163, 73);
            this.edtItemValor.Name = "edtItemValor";
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)(this.edtItemValor.Properties)).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, editorButtonImageOptions11, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject41, serializableAppearanceObject42, serializableAppearanceObject43, serializableAppearanceObject44, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtItemValor.Properties.DisplayFormat.FormatString = "N04";
            this.edtItemValor.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtItemValor.Properties.EditFormat.FormatString = "N04";
            this.edtItemValor.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.edtItemValor.Properties)).Mask.EditMask = "N04";
            this.edtItemValor.Properties.MaxValue = new decimal(new int[] {
            -727379969, 
            232, 
            0, 
            0});
            this.edtItemValor.Size = new System.Drawing.Size(104, 20);
            this.edtItemValor.StyleController = this.styleController;
            this.edtItemValor.TabIndex = 14;
            this.edtItemValor.Leave += new System.EventHandler(this.edtItemValor_Leave);
            // 
            // lblValor
            // 
            this.lblValor.Location = new System.Drawing.Point(126, 77);
            this.lblValor.Name = "lblValor";
            this.lblValor.Size = new System.Drawing.Size(31, 13);
            this.lblValor.TabIndex = 26;
            this.lblValor.Text = "Valor :";
            // 
            // edtItemDescricao
            // 
            this.edtItemDescricao.Location = new System.Drawing.Point(80, 49);
            this.edtItemDescricao.Name = "edtItemDescricao";
            this.edtItemDescricao.Properties.MaxLength = 100;
            this.edtItemDescricao.Size = new System.Drawing.Size(324, 20);
            this.edtItemDescricao.StyleController = this.styleController;
            this.edtItemDescricao.TabIndex = 5;
            // 
            // lblIteDescricao
            // 
            this.lblIteDescricao.Location = new System.Drawing.Point(9, 53);
            this.lblIteDescricao.Name = "lblIteDescricao";
            this.lblIteDescricao.Size = new System.Drawing.Size(53, 13);
            this.lblIteDescricao.TabIndex = 4;
            this.lblIteDescricao.Text = "Descrição :";
            // 
            // lblItem
            // 
            this.lblItem.Location = new System.Drawing.Point(9, 29);
            this.lblItem.Name = "lblItem";
            this.lblItem.Size = new System.Drawing.Size(29, 13);
            this.lblItem.TabIndex = 0;
            this.lblItem.Text = "Item :";
            // 
            // lkpItemServico
            // 
            this.lkpItemServico.Location = new System.Drawing.Point(80, 25);
            this.lkpItemServico.Name = "lkpItemServico";
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)(this.lkpItemServico.Properties)).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions12, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject45, serializableAppearanceObject46, serializableAppearanceObject47, serializableAppearanceObject48, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpItemServico.Size = new System.Drawing.Size(324, 20);
            this.lkpItemServico.StyleController = this.styleController;
            this.lkpItemServico.TabIndex = 1;
            this.lkpItemServico.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpItemServico_ButtonClick);
            this.lkpItemServico.Validated += new System.EventHandler(this.lkpItemServico_Validated);
            // 
            // gpbNota
            // 
            this.gpbNota.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.gpbNota.Controls.Add(this.chkIndGlobalizado);
            this.gpbNota.Controls.Add(this.btnLocalReceb);
            this.gpbNota.Controls.Add(this.btnLocalExped);
            this.gpbNota.Controls.Add(this.btnLocalEmissao);
            this.gpbNota.Controls.Add(this.btnLocalOrigem);
            this.gpbNota.Controls.Add(this.btnLocalDestino);
            this.gpbNota.Controls.Add(this.lkpLocalReceb);
            this.gpbNota.Controls.Add(this.lkpLocalExped);
            this.gpbNota.Controls.Add(this.edtPesUF);
            this.gpbNota.Controls.Add(this.lblPesUF);
            this.gpbNota.Controls.Add(this.edtPesEnderecoCompleto);
            this.gpbNota.Controls.Add(this.lblPesCidade);
            this.gpbNota.Controls.Add(this.edtPesCidade);
            this.gpbNota.Controls.Add(this.lblPesEndereco);
            this.gpbNota.Controls.Add(this.edtXDetRetira);
            this.gpbNota.Controls.Add(this.lblXDetRetira);
            this.gpbNota.Controls.Add(this.chkRetira);
            this.gpbNota.Controls.Add(this.lblSerie);
            this.gpbNota.Controls.Add(this.edtSerie);
            this.gpbNota.Controls.Add(this.lblToma);
            this.gpbNota.Controls.Add(this.lblPessoa);
            this.gpbNota.Controls.Add(this.lblPesRecebedor);
            this.gpbNota.Controls.Add(this.lkpPesRecebedor);
            this.gpbNota.Controls.Add(this.lblPesExpedidor);
            this.gpbNota.Controls.Add(this.lkpPesExpedidor);
            this.gpbNota.Controls.Add(this.lkpCidHandleFim);
            this.gpbNota.Controls.Add(this.lkpCidHandleIni);
            this.gpbNota.Controls.Add(this.lkpCidHandleEnv);
            this.gpbNota.Controls.Add(this.chkLota);
            this.gpbNota.Controls.Add(this.lblCiot);
            this.gpbNota.Controls.Add(this.edtCiot);
            this.gpbNota.Controls.Add(this.edtDPrev);
            this.gpbNota.Controls.Add(this.lblDPrev);
            this.gpbNota.Controls.Add(this.edtHrEmissao);
            this.gpbNota.Controls.Add(this.lblHrEmissao);
            this.gpbNota.Controls.Add(this.edtDtEmissao);
            this.gpbNota.Controls.Add(this.lblDtEmissao);
            this.gpbNota.Controls.Add(this.lkpToma);
            this.gpbNota.Controls.Add(this.lkpForPag);
            this.gpbNota.Controls.Add(this.edtRntrc);
            this.gpbNota.Controls.Add(this.lblForPag);
            this.gpbNota.Controls.Add(this.lkpTpCTe);
            this.gpbNota.Controls.Add(this.lblRntrc);
            this.gpbNota.Controls.Add(this.lblTpCTe);
            this.gpbNota.Controls.Add(this.lblPesDestinatario);
            this.gpbNota.Controls.Add(this.lkpPesDestinatario);
            this.gpbNota.Controls.Add(this.lblPesRemetente);
            this.gpbNota.Controls.Add(this.lkpPesRemetente);
            this.gpbNota.Controls.Add(this.lblPesEmitente);
            this.gpbNota.Controls.Add(this.lkpPesEmitente);
            this.gpbNota.Controls.Add(this.lkpTipoNota);
            this.gpbNota.Controls.Add(this.lkpPesConta);
            this.gpbNota.Controls.Add(this.lblPesConta);
            this.gpbNota.Controls.Add(this.lkpPessoa);
            this.gpbNota.Controls.Add(this.lblTpServ);
            this.gpbNota.Controls.Add(this.lkpCentroCusto);
            this.gpbNota.Controls.Add(this.lkpTpServ);
            this.gpbNota.Controls.Add(this.lblCentroCusto);
            this.gpbNota.Controls.Add(this.lblModal);
            this.gpbNota.Controls.Add(this.lkpCondicao);
            this.gpbNota.Controls.Add(this.lkpModal);
            this.gpbNota.Controls.Add(this.lblCondicao);
            this.gpbNota.Controls.Add(this.lblTabela);
            this.gpbNota.Controls.Add(this.lkpTabela);
            this.gpbNota.Controls.Add(this.lblPreco);
            this.gpbNota.Controls.Add(this.cbbPreco);
            this.gpbNota.Controls.Add(this.edtData);
            this.gpbNota.Controls.Add(this.lblData);
            this.gpbNota.Controls.Add(this.lblNumero);
            this.gpbNota.Controls.Add(this.edtNumero);
            this.gpbNota.Controls.Add(this.lblTipoNota);
            this.gpbNota.Controls.Add(this.lkpFilial);
            this.gpbNota.Controls.Add(this.lblFilial);
            this.gpbNota.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpbNota.Location = new System.Drawing.Point(2, 2);
            this.gpbNota.Name = "gpbNota";
            this.gpbNota.Size = new System.Drawing.Size(774, 344);
            this.gpbNota.TabIndex = 0;
            this.gpbNota.TabStop = false;
            // 
            // chkIndGlobalizado
            // 
            this.chkIndGlobalizado.EditValue = true;
            this.chkIndGlobalizado.Location = new System.Drawing.Point(7, 324);
            this.chkIndGlobalizado.Name = "chkIndGlobalizado";
            this.chkIndGlobalizado.Properties.Caption = "Indicador de CT-e Globalizado";
            this.chkIndGlobalizado.Properties.ValueChecked = false;
            this.chkIndGlobalizado.Properties.ValueUnchecked = true;
            this.chkIndGlobalizado.Size = new System.Drawing.Size(165, 19);
            this.chkIndGlobalizado.StyleController = this.styleController;
            this.chkIndGlobalizado.TabIndex = 72;
            // 
            // btnLocalReceb
            // 
            this.btnLocalReceb.Location = new System.Drawing.Point(381, 253);
            this.btnLocalReceb.Name = "btnLocalReceb";
            this.btnLocalReceb.Size = new System.Drawing.Size(81, 20);
            this.btnLocalReceb.TabIndex = 60;
            this.btnLocalReceb.Text = "Local Receb :";
            this.btnLocalReceb.ToolTip = "Local de Recebimento";
            this.btnLocalReceb.Click += new System.EventHandler(this.btnLocalReceb_Click);
            // 
            // btnLocalExped
            // 
            this.btnLocalExped.Location = new System.Drawing.Point(381, 229);
            this.btnLocalExped.Name = "btnLocalExped";
            this.btnLocalExped.Size = new System.Drawing.Size(81, 20);
            this.btnLocalExped.TabIndex = 56;
            this.btnLocalExped.Text = "Local Exped :";
            this.btnLocalExped.ToolTip = "Local de Expedição";
            this.btnLocalExped.Click += new System.EventHandler(this.btnLocalExped_Click);
            // 
            // btnLocalEmissao
            // 
            this.btnLocalEmissao.Location = new System.Drawing.Point(381, 157);
            this.btnLocalEmissao.Name = "btnLocalEmissao";
            this.btnLocalEmissao.Size = new System.Drawing.Size(81, 20);
            this.btnLocalEmissao.TabIndex = 44;
            this.btnLocalEmissao.Text = "Local Emissão:";
            this.btnLocalEmissao.ToolTip = "Local de Emissão";
            this.btnLocalEmissao.Click += new System.EventHandler(this.btnLocalEmissao_Click);
            // 
            // btnLocalOrigem
            // 
            this.btnLocalOrigem.Location = new System.Drawing.Point(381, 181);
            this.btnLocalOrigem.Name = "btnLocalOrigem";
            this.btnLocalOrigem.Size = new System.Drawing.Size(81, 20);
            this.btnLocalOrigem.TabIndex = 48;
            this.btnLocalOrigem.Text = "Local Origem :";
            this.btnLocalOrigem.ToolTip = "Local de Origem";
            this.btnLocalOrigem.Click += new System.EventHandler(this.btnLocalOrigem_Click);
            // 
            // btnLocalDestino
            // 
            this.btnLocalDestino.Location = new System.Drawing.Point(381, 205);
            this.btnLocalDestino.Name = "btnLocalDestino";
            this.btnLocalDestino.Size = new System.Drawing.Size(81, 20);
            this.btnLocalDestino.TabIndex = 52;
            this.btnLocalDestino.Text = "Local Destino :";
            this.btnLocalDestino.ToolTip = "Local de Destino";
            this.btnLocalDestino.Click += new System.EventHandler(this.btnLocalDestino_Click);
            // 
            // lkpLocalReceb
            // 
            this.lkpLocalReceb.Location = new System.Drawing.Point(463, 253);
            this.lkpLocalReceb.Name = "lkpLocalReceb";
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)(this.lkpLocalReceb.Properties)).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, false, true, false, editorButtonImageOptions13, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject49, serializableAppearanceObject50, serializableAppearanceObject51, serializableAppearanceObject52, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, false, true, false, editorButtonImageOptions14, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject53, serializableAppearanceObject54, serializableAppearanceObject55, serializableAppearanceObject56, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpLocalReceb.Properties.ReadOnly = true;
            this.lkpLocalReceb.Size = new System.Drawing.Size(310, 20);
            this.lkpLocalReceb.StyleController = this.styleController;
            this.lkpLocalReceb.TabIndex = 61;
            this.lkpLocalReceb.ToolTip = "Busca por Código ou Nome";
            this.lkpLocalReceb.Leave += new System.EventHandler(this.lkpLocalReceb_Leave);
            // 
            // lkpLocalExped
            // 
            this.lkpLocalExped.Location = new System.Drawing.Point(463, 229);
            this.lkpLocalExped.Name = "lkpLocalExped";
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)(this.lkpLocalExped.Properties)).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, false, true, false, editorButtonImageOptions15, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject57, serializableAppearanceObject58, serializableAppearanceObject59, serializableAppearanceObject60, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, false, true, false, editorButtonImageOptions16, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject61, serializableAppearanceObject62, serializableAppearanceObject63, serializableAppearanceObject64, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpLocalExped.Properties.ReadOnly = true;
            this.lkpLocalExped.Size = new System.Drawing.Size(310, 20);
            this.lkpLocalExped.StyleController = this.styleController;
            this.lkpLocalExped.TabIndex = 57;
            this.lkpLocalExped.ToolTip = "Busca por Código ou Nome";
            this.lkpLocalExped.Leave += new System.EventHandler(this.lkpLocalExped_Leave);
            // 
            // edtPesUF
            // 
            this.edtPesUF.Location = new System.Drawing.Point(720, 109);
            this.edtPesUF.Name = "edtPesUF";
            this.edtPesUF.Properties.ReadOnly = true;
            this.edtPesUF.Size = new System.Drawing.Size(53, 20);
            this.edtPesUF.StyleController = this.styleController;
            this.edtPesUF.TabIndex = 33;
            this.edtPesUF.TabStop = false;
            // 
            // lblPesUF
            // 
            this.lblPesUF.Location = new System.Drawing.Point(686, 113);
            this.lblPesUF.Name = "lblPesUF";
            this.lblPesUF.Size = new System.Drawing.Size(20, 13);
            this.lblPesUF.TabIndex = 32;
            this.lblPesUF.Text = "UF :";
            // 
            // edtPesEnderecoCompleto
            // 
            this.edtPesEnderecoCompleto.Location = new System.Drawing.Point(80, 109);
            this.edtPesEnderecoCompleto.Name = "edtPesEnderecoCompleto";
            this.edtPesEnderecoCompleto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions17, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject65, serializableAppearanceObject66, serializableAppearanceObject67, serializableAppearanceObject68, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtPesEnderecoCompleto.Properties.ReadOnly = true;
            this.edtPesEnderecoCompleto.Size = new System.Drawing.Size(300, 20);
            this.edtPesEnderecoCompleto.StyleController = this.styleController;
            this.edtPesEnderecoCompleto.TabIndex = 29;
            this.edtPesEnderecoCompleto.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtPesEnderecoCompleto_ButtonClick);
            // 
            // lblPesCidade
            // 
            this.lblPesCidade.Location = new System.Drawing.Point(386, 113);
            this.lblPesCidade.Name = "lblPesCidade";
            this.lblPesCidade.Size = new System.Drawing.Size(40, 13);
            this.lblPesCidade.TabIndex = 30;
            this.lblPesCidade.Text = "Cidade :";
            // 
            // edtPesCidade
            // 
            this.edtPesCidade.Location = new System.Drawing.Point(463, 109);
            this.edtPesCidade.Name = "edtPesCidade";
            this.edtPesCidade.Properties.ReadOnly = true;
            this.edtPesCidade.Size = new System.Drawing.Size(217, 20);
            this.edtPesCidade.StyleController = this.styleController;
            this.edtPesCidade.TabIndex = 31;
            this.edtPesCidade.TabStop = false;
            // 
            // lblPesEndereco
            // 
            this.lblPesEndereco.Location = new System.Drawing.Point(7, 113);
            this.lblPesEndereco.Name = "lblPesEndereco";
            this.lblPesEndereco.Size = new System.Drawing.Size(52, 13);
            this.lblPesEndereco.TabIndex = 28;
            this.lblPesEndereco.Text = "Endereço :";
            // 
            // edtXDetRetira
            // 
            this.edtXDetRetira.Location = new System.Drawing.Point(463, 301);
            this.edtXDetRetira.Name = "edtXDetRetira";
            this.edtXDetRetira.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtXDetRetira.Properties.Appearance.Options.UseBackColor = true;
            this.edtXDetRetira.Properties.MaxLength = 160;
            this.edtXDetRetira.Size = new System.Drawing.Size(310, 37);
            this.edtXDetRetira.StyleController = this.styleController;
            this.edtXDetRetira.TabIndex = 71;
            // 
            // lblXDetRetira
            // 
            this.lblXDetRetira.Location = new System.Drawing.Point(386, 304);
            this.lblXDetRetira.Name = "lblXDetRetira";
            this.lblXDetRetira.Size = new System.Drawing.Size(49, 13);
            this.lblXDetRetira.TabIndex = 70;
            this.lblXDetRetira.Text = "Detalhes :";
            // 
            // chkRetira
            // 
            this.chkRetira.EditValue = true;
            this.chkRetira.Location = new System.Drawing.Point(456, 279);
            this.chkRetira.Name = "chkRetira";
            this.chkRetira.Properties.Caption = "Recebedor retira no Aeroporto, Filial, Porto / Estação Destino";
            this.chkRetira.Properties.ValueChecked = false;
            this.chkRetira.Properties.ValueUnchecked = true;
            this.chkRetira.Size = new System.Drawing.Size(317, 19);
            this.chkRetira.StyleController = this.styleController;
            this.chkRetira.TabIndex = 67;
            // 
            // lblSerie
            // 
            this.lblSerie.Location = new System.Drawing.Point(685, 41);
            this.lblSerie.Name = "lblSerie";
            this.lblSerie.Size = new System.Drawing.Size(31, 13);
            this.lblSerie.TabIndex = 14;
            this.lblSerie.Text = "Série :";
            // 
            // edtSerie
            // 
            this.edtSerie.EditValue = "";
            this.edtSerie.Location = new System.Drawing.Point(720, 37);
            this.edtSerie.Name = "edtSerie";
            this.edtSerie.Properties.MaxLength = 3;
            this.edtSerie.Properties.ReadOnly = true;
            this.edtSerie.Size = new System.Drawing.Size(53, 20);
            this.edtSerie.StyleController = this.styleController;
            this.edtSerie.TabIndex = 15;
            this.edtSerie.TabStop = false;
            // 
            // lblToma
            // 
            this.lblToma.Location = new System.Drawing.Point(582, 89);
            this.lblToma.Name = "lblToma";
            this.lblToma.Size = new System.Drawing.Size(69, 13);
            this.lblToma.TabIndex = 26;
            this.lblToma.Text = "Tipo Tomador:";
            // 
            // lblPessoa
            // 
            this.lblPessoa.Location = new System.Drawing.Point(7, 89);
            this.lblPessoa.Name = "lblPessoa";
            this.lblPessoa.Size = new System.Drawing.Size(49, 13);
            this.lblPessoa.TabIndex = 22;
            this.lblPessoa.Text = "Tomador :";
            // 
            // lblPesRecebedor
            // 
            this.lblPesRecebedor.Location = new System.Drawing.Point(7, 257);
            this.lblPesRecebedor.Name = "lblPesRecebedor";
            this.lblPesRecebedor.Size = new System.Drawing.Size(59, 13);
            this.lblPesRecebedor.TabIndex = 58;
            this.lblPesRecebedor.Text = "Recebedor :";
            // 
            // lkpPesRecebedor
            // 
            this.lkpPesRecebedor.Location = new System.Drawing.Point(80, 253);
            this.lkpPesRecebedor.Name = "lkpPesRecebedor";
        }
    }
}
