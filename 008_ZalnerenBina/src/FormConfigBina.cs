/*
 * Shows a small dialog for choosing a caller-ID model and port, and stores both in the XML file at
 * the inherited pathConfigForm. When the form is shown, the model list is filled from the "BINA"
 * trade list, and then any saved values are loaded into the controls. Confirm checks that both
 * fields are filled, writes them under Root/Configuracoes and closes with OK. Sair closes with
 * Cancel and writes nothing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Xml;
using System.IO;
using System.Windows.Forms;

using DevExpress.XtraEditors;

using Zalneren.Forms;
using Zalneren.Forms.Controls;
using Zalneren.Component.Infra.Util;

using BLL = Zalneren.BLL;
using Entity = Zalneren.Entity;

namespace Zalneren.Bina
{
    public class FormConfigBina : FormBase
    {
        public SimpleButton btnConfirmar;
        public SimpleButton btnFechar;
        protected PanelControl panelControlBarra;

        private LabelControl lblAcaoSalvar;

        private TextEdit edtPortaBina;
        private DevExpress.XtraEditors.ComboBoxEdit cbbModeloBina;
        private LabelControl labelControl1;
        private IContainer components = null;

        public FormConfigBina()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The Clear call drops the item set in InitializeComponent, so the combo offers only the
        /// entries returned for "BINA". Saved values are loaded after the list is filled.
        /// </summary>
        private void FormConfigBina_Shown(object sender, EventArgs e)
        {
            try
            {
                IList<Entity.TradeListas> tradeListas = new BLL.FuncoesBLL().getTradeListas("BINA");

                cbbModeloBina.Properties.Items.Clear();
                foreach (var item in tradeListas)
                {
                    cbbModeloBina.Properties.Items.Add(item.Valor);
                }

                this.carregarConfiguracoes();
                this.cbbModeloBina.Focus();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Only emptiness is checked, and the first failing field gets the message and focus. Model
        /// is checked before port, so with both empty only the "Modelo" message appears.
        /// </summary>
        private bool validarCampos()
        {
            #region Validação dos campos obrigatórios

            if (string.IsNullOrEmpty(cbbModeloBina.Text))
            {
                ControlMessage.ShowMessage(string.Format("O preenchimento do campo \"{0}\" é obrigatório.", "Modelo"));

                this.cbbModeloBina.Focus();

                return false;
            }

            if (string.IsNullOrEmpty(edtPortaBina.Text))
            {
                ControlMessage.ShowMessage(string.Format("O preenchimento do campo \"{0}\" é obrigatório.", "Porta"));

                this.edtPortaBina.Focus();

                return false;
            }

            #endregion Validação dos campos obrigatórios

            return true;
        }

        #region Eventos dos botões da barra de ferramenta

        /// <summary>
        /// If salvarConfiguracoes throws, the exception propagates before DialogResult is set, so
        /// the form stays open.
        /// </summary>
        private void btnConfirmar_Click(object sender, EventArgs e)
        {
            if (this.validarCampos())
            {
                try
                {
                    //Salva as configurações em XML
                    salvarConfiguracoes();
                }
                catch (Exception ex)
                {
                    throw ex;
                }

                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        #endregion Eventos dos botões da barra de ferramenta

        private void btnFechar_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        #region Métodos de escrita e leitura do arquivo XML

        /// <summary>
        /// The file is created with a Root element only when it is missing. It is then loaded and
        /// written back to the same path.
        /// </summary>
        private void salvarConfiguracoes()
        {
            //Escrevendo no arquivo XML
            XmlDocument documentoXML = new XmlDocument();

            //Cria o arquivo XML
            if (!File.Exists(this.pathConfigForm))
                XmlUtil.CreateXmlDoc(documentoXML, "Root", this.pathConfigForm);

            //Carrega o arquivo XML
            documentoXML.Load(this.pathConfigForm);

            XmlElement Nodo_pai = XmlUtil.GetNodo(documentoXML, null, "Root/Configuracoes");

            XmlElement NodoRootPortaBina = XmlUtil.GetNodo(documentoXML, Nodo_pai, "Root/Configuracoes/PortaBina");
            // The port is stored uppercased, so "com3" is saved as "COM3". The model text is
            // stored unchanged.
            NodoRootPortaBina.InnerText = this.edtPortaBina.Text.ToUpper();
            XmlElement NodoRootModeloBina = XmlUtil.GetNodo(documentoXML, Nodo_pai, "Root/Configuracoes/ModeloBina");
            NodoRootModeloBina.InnerText = this.cbbModeloBina.Text;
            
            documentoXML.Save(this.pathConfigForm);
        }

        /// <summary>
        /// When the file is missing, the controls keep whatever values they already hold.
        /// </summary>
        private void carregarConfiguracoes()
        {
            //Se o arquivo não existir, então retorna
            if (!File.Exists(this.pathConfigForm))
                return;
            // These defaults are used for a missing or empty element, so the controls are cleared
            // in that case.
            string portaBina = string.Empty;
            string modeloBina = string.Empty;

            //Carrega as configurações salvas no XML
            XmlDocument documentoXML = new XmlDocument();
            documentoXML.Load(this.pathConfigForm);

            XmlNodeList discador = documentoXML.SelectNodes("Root/Configuracoes/PortaBina");
            // Only the first matching node is read. The port is uppercased again on load, matching
            // what the save step writes.
            if (discador.Count > 0 && !string.IsNullOrEmpty((discador.Item(0) as XmlElement).InnerText))
                portaBina = (discador.Item(0) as XmlElement).InnerText.ToUpper();

            XmlNodeList trunkHappy = documentoXML.SelectNodes("Root/Configuracoes/ModeloBina");
            if (trunkHappy.Count > 0 && !string.IsNullOrEmpty((trunkHappy.Item(0) as XmlElement).InnerText))
                modeloBina = (trunkHappy.Item(0) as XmlElement).InnerText;
            
            //Exibe nos controles da Tela
            this.edtPortaBina.EditValue = portaBina;
            this.cbbModeloBina.EditValue = modeloBina;
        }

        #endregion Métodos de escrita e leitura do arquivo XML
        #region "Designer Generated Code"

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Both buttons dock right inside the bottom panel. Sair has TabStop off, so tabbing moves
        /// between the two fields and Confirmar.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnConfirmar = new DevExpress.XtraEditors.SimpleButton();
            this.btnFechar = new DevExpress.XtraEditors.SimpleButton();
            this.panelControlBarra = new DevExpress.XtraEditors.PanelControl();
            this.lblAcaoSalvar = new DevExpress.XtraEditors.LabelControl();
            this.edtPortaBina = new DevExpress.XtraEditors.TextEdit();
            this.cbbModeloBina = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtPortaBina.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbModeloBina.Properties)).BeginInit();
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
            this.styleController.AppearanceReadOnly.Options.UseBackColor = true;
            this.styleController.AppearanceReadOnly.Options.UseBorderColor = true;
            this.styleController.AppearanceReadOnly.Options.UseFont = true;
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnConfirmar.Location = new System.Drawing.Point(197, 5);
            this.btnConfirmar.Margin = new System.Windows.Forms.Padding(0);
            this.btnConfirmar.Name = "btnConfirmar";
            this.btnConfirmar.Size = new System.Drawing.Size(80, 26);
            this.btnConfirmar.TabIndex = 0;
            this.btnConfirmar.Tag = "-1";
            this.btnConfirmar.Text = "C&onfirmar";
            this.btnConfirmar.ToolTip = "Confirmar manutenções";
            this.btnConfirmar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnConfirmar.Click += new System.EventHandler(this.btnConfirmar_Click);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnFechar.Location = new System.Drawing.Point(277, 5);
            this.btnFechar.Margin = new System.Windows.Forms.Padding(0);
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.Size = new System.Drawing.Size(80, 26);
            this.btnFechar.TabIndex = 1;
            this.btnFechar.TabStop = false;
            this.btnFechar.Tag = "-1";
            this.btnFechar.Text = "&Sair";
            this.btnFechar.ToolTip = "Sair/Cancelar";
            this.btnFechar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnFechar.Click += new System.EventHandler(this.btnFechar_Click);
            // 
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlBarra.Controls.Add(this.btnConfirmar);
            this.panelControlBarra.Controls.Add(this.btnFechar);
            this.panelControlBarra.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControlBarra.Location = new System.Drawing.Point(0, 51);
            this.panelControlBarra.Name = "panelControlBarra";
            this.panelControlBarra.Padding = new System.Windows.Forms.Padding(5);
            this.panelControlBarra.Size = new System.Drawing.Size(362, 36);
            this.panelControlBarra.TabIndex = 9;
            this.panelControlBarra.TabStop = true;
            // 
            // lblAcaoSalvar
            // 
            this.lblAcaoSalvar.Location = new System.Drawing.Point(179, 19);
            this.lblAcaoSalvar.Name = "lblAcaoSalvar";
            this.lblAcaoSalvar.Size = new System.Drawing.Size(56, 13);
            this.lblAcaoSalvar.TabIndex = 2;
            this.lblAcaoSalvar.Text = "Porta Bina :";
            // 
            // edtPortaBina
            // 
            this.edtPortaBina.Location = new System.Drawing.Point(241, 15);
            this.edtPortaBina.Name = "edtPortaBina";
            this.edtPortaBina.Size = new System.Drawing.Size(100, 20);
            this.edtPortaBina.StyleController = this.styleController;
            this.edtPortaBina.TabIndex = 3;
            // 
            // cbbModeloBina
            // 
            this.cbbModeloBina.EditValue = "";
            this.cbbModeloBina.Location = new System.Drawing.Point(63, 15);
            this.cbbModeloBina.Name = "cbbModeloBina";
            this.cbbModeloBina.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbModeloBina.Properties.Items.AddRange(new object[] {
            "ITcell - ICBox"});
            this.cbbModeloBina.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbbModeloBina.Size = new System.Drawing.Size(103, 20);
            this.cbbModeloBina.StyleController = this.styleController;
            this.cbbModeloBina.TabIndex = 1;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(16, 19);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(41, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Modelo :";
            // 
            // FormConfigBina
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(362, 87);
            this.Controls.Add(this.cbbModeloBina);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.edtPortaBina);
            this.Controls.Add(this.lblAcaoSalvar);
            this.Controls.Add(this.panelControlBarra);
            this.Name = "FormConfigBina";
            this.Text = "Configuração da Bina";
            this.Shown += new System.EventHandler(this.FormConfigBina_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.edtPortaBina.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbModeloBina.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
