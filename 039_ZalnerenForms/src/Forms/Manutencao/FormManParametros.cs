/*
 * Edits one Parametros record through a BindingSource that connects the entity to the editors.
 * LoadKey swaps in the stored record and remembers its original value when it is the
 * COMPONENTE_EDOC parameter. Save inserts when Handle is 0 and updates otherwise. In either path,
 * a changed COMPONENTE_EDOC value is first posted to a web API, unless the configured database
 * server is in Constantes._servidoresZalneren. After saving, a global promotion flag is refreshed
 * from the form.
 */
using Zalneren.BLL;
using Zalneren.Component.Infra.Util;
using Zalneren.Entity;
using Zalneren.Util;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Zalneren.Forms.Forms.Manutencao {
    public class FormManParametros : FormMan {
        #region --- atributos -----

        private BindingSource bsParametros;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit edtModulo;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit edtDescricao;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit edtValor;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.MemoEdit edtObs;
        private DevExpress.XtraEditors.CheckEdit chkPorFilial;
        private DevExpress.XtraEditors.CheckEdit chkInativo;

        /// <summary>
        /// Value of COMPONENTE_EDOC as loaded. It stays "" for other parameters and new records, so
        /// any non-empty value counts as changed.
        /// </summary>
        private string paramEdoc = "";

        private System.ComponentModel.IContainer components = null;

        #endregion

        #region --- contrutores -----

        /// <summary>
        /// Binds to a blank Parametros so the form can also start empty for an insert.
        /// </summary>
        public FormManParametros() {
            InitializeComponent();

            //Monta os dataBindings com o bindingSource
            bsParametros.DataSource = new Parametros();
            edtModulo.DataBindings.Add("EditValue", bsParametros, "Modulo");
            chkInativo.DataBindings.Add("Checked", bsParametros, "Inativo");
            chkPorFilial.DataBindings.Add("Checked", bsParametros, "PorFilial");
            edtDescricao.DataBindings.Add("EditValue", bsParametros, "Descricao");
            edtValor.DataBindings.Add("EditValue", bsParametros, "Valor");
            edtObs.DataBindings.Add("EditValue", bsParametros, "Observacao");

            //Seta as validações
            dxValidationProvider.SetValidationRule(edtModulo, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(edtDescricao, ValidationRuleNotEmpty);
        }

        #endregion

        #region --- metodos -----

        protected override void LoadKey(object value) {
            // The key arrives boxed and is unboxed as int, so any other boxed type throws
            // InvalidCastException.
            Parametros param = new EntityManagerBLL().LoadAbortarRegistroNaoExiste<Parametros>((int)value);
            bsParametros.DataSource = param;

            // Upper-casing makes the match case-insensitive, e.g. "componente_edoc" also matches.
            if (param.Descricao.ToUpper() == "COMPONENTE_EDOC") {
                paramEdoc = param.Valor;
            }                
        }

        protected override bool Save() {
            // A Handle of 0 marks a record not yet stored, so this branch inserts.
            if ((bsParametros.DataSource as Parametros).Handle == 0) {
                try {

                    // The send runs before the handle is generated. If it throws, nothing is
                    // inserted and the catch below still resets Handle.
                    if ((bsParametros.DataSource as Parametros).Descricao.ToUpper() == "COMPONENTE_EDOC"
                      && paramEdoc != (bsParametros.DataSource as Parametros).Valor
                      && !Constantes._servidoresZalneren.Contains(AppConfig.getBdServidor().ToUpper())) {

                        EnviarComponenteSitema();
                    }

                    (bsParametros.DataSource as Parametros).Handle = new HandleBLL().GeraHandle("Parametros", 1);
                    new EntityManagerBLL().InsertAutoTransaction(bsParametros.DataSource as Parametros);
                }
                catch (Exception) {
                    (bsParametros.DataSource as Parametros).Handle = 0;
                    // Handle was reset to 0 above, so a retried Save takes the insert path again.
                    // The exception still reaches the caller.
                    throw;
                }
            }
            else {
                (bsParametros.DataSource as Parametros).AUsu = GlobalUsuario.Usuario.Login;
                (bsParametros.DataSource as Parametros).AData = DateTimeUtil.RemoveHoras(DateTime.Now);
                (bsParametros.DataSource as Parametros).AHora = DateTimeUtil.RemoveData(DateTime.Now);

                // Audit user, date and time are stamped just before the update.
                string bdServidor = AppConfig.getBdServidor();

                if ((bsParametros.DataSource as Parametros).Descricao.ToUpper() == "COMPONENTE_EDOC"
                    && paramEdoc != (bsParametros.DataSource as Parametros).Valor
                    && !Constantes._servidoresZalneren.Contains(bdServidor.ToUpper())) {

                    EnviarComponenteSitema();
                }

                // The update is keyed by the record's existing Handle.
                new EntityManagerBLL().UpdateAutoTransaction(bsParametros.DataSource as Parametros, (bsParametros.DataSource as Parametros).Handle);
            }

            // This compares the editor text exactly, without upper-casing. The flag becomes true
            // only when Valor reads "SIM" in any case, e.g. "sim" gives true and "Não" gives
            // false.
            if (edtDescricao.Text == "UTILIZA_PROMOCAO_VENDA")
                Zalneren.Forms.Util.GlobalConfig.Config._ParamUtilizaPromocaoVenda = edtValor.Text.ToUpper() == "SIM";

            // Always true here; failures surface as exceptions.
            return true;
        }

        #endregion       

        #region --- Eventos ---       

        private void edtObs_Enter(object sender, EventArgs e) {
            // Puts the caret after the last character instead of selecting the whole memo.
            edtObs.Select(edtObs.Text.Length, 0);
        }

        #endregion

        #region  --Envio do componente de impressão para sistema Calbevo
        private void EnviarComponenteSitema() {
            // Payload built from the license, the executable version, the database clock, the
            // current login and the parameter's current Valor.
            var instancia = new {
                CnpjCpfCliente = Zalneren.Forms.Util.GlobalConfig.ConfigLicenca.CnpjCpfCliente,
                VersaoExecutavel = Application.ProductVersion,
                VersaoSistema = Zalneren.Forms.Util.GlobalConfig.ConfigLicenca.VersaoSistema,
                DataAtualizacao = FuncoesBLL.getDataHoraAtualBanco(),
                Usuario = GlobalUsuario.Usuario.Login,
                Componente = (bsParametros.DataSource as Parametros).Valor
            };

            var parametrosBLL = new ParametrosBLL();
            // The API base URL is itself read from the parameter table.
            string URLAPI = parametrosBLL.getValorParametro("WEB", "API");
            var cliente = new Zalneren.Util.Api.CalbeVoWebApi(URLAPI);

            var comando = "api/TradeClienteAtualizacao/Insert";
            var retorno = cliente.Enviar(comando,instancia);
        }
        #endregion 

        protected override void Dispose(bool disposing) {
            // Frees designer components before the base form releases its own.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region --- InitializeComponent ---
        /// <summary>
        /// Of the bound editors, only edtValor and chkInativo are left editable; module,
        /// description, observation and per-branch flag are read-only.
        /// </summary>
        private void InitializeComponent()
        {
            this.bsParametros = new System.Windows.Forms.BindingSource();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.edtModulo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.edtDescricao = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.edtValor = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.edtObs = new DevExpress.XtraEditors.MemoEdit();
            this.chkPorFilial = new DevExpress.XtraEditors.CheckEdit();
            this.chkInativo = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).BeginInit();
            this.pnlTitulo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsParametros)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtModulo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDescricao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtObs.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPorFilial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkInativo.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.Location = new System.Drawing.Point(299, 5);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Location = new System.Drawing.Point(379, 5);
            // 
            // panelControlLinhaBottom
            // 
            this.panelControlLinhaBottom.Location = new System.Drawing.Point(0, 222);
            this.panelControlLinhaBottom.Size = new System.Drawing.Size(464, 2);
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
            this.panelControlBarra.Location = new System.Drawing.Point(0, 224);
            this.panelControlBarra.Size = new System.Drawing.Size(464, 36);
            // 
            // pnlTitulo
            // 
            this.pnlTitulo.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnlTitulo.Appearance.BackColor2 = System.Drawing.SystemColors.Control;
            this.pnlTitulo.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnlTitulo.Appearance.Options.UseBackColor = true;
            this.pnlTitulo.Appearance.Options.UseForeColor = true;
            this.pnlTitulo.Size = new System.Drawing.Size(464, 28);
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
            this.labelControl1.Location = new System.Drawing.Point(17, 44);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(41, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Módulo :";
            // 
            // edtModulo
            // 
            this.edtModulo.Location = new System.Drawing.Point(93, 40);
            this.edtModulo.Name = "edtModulo";
            this.edtModulo.Properties.MaxLength = 20;
            this.edtModulo.Properties.ReadOnly = true;
            this.edtModulo.Size = new System.Drawing.Size(228, 20);
            this.edtModulo.StyleController = this.styleController;
            this.edtModulo.TabIndex = 1;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(17, 70);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(53, 13);
            this.labelControl2.TabIndex = 4;
            this.labelControl2.Text = "Descrição :";
            // 
            // edtDescricao
            // 
            this.edtDescricao.Location = new System.Drawing.Point(93, 66);
            this.edtDescricao.Name = "edtDescricao";
            this.edtDescricao.Properties.MaxLength = 50;
            this.edtDescricao.Properties.ReadOnly = true;
            this.edtDescricao.Size = new System.Drawing.Size(351, 20);
            this.edtDescricao.StyleController = this.styleController;
            this.edtDescricao.TabIndex = 5;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(17, 96);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(31, 13);
            this.labelControl3.TabIndex = 6;
            this.labelControl3.Text = "Valor :";
            // 
            // edtValor
            // 
            this.edtValor.Location = new System.Drawing.Point(93, 92);
            this.edtValor.Name = "edtValor";
            this.edtValor.Properties.MaxLength = 100;
            this.edtValor.Size = new System.Drawing.Size(351, 20);
            this.edtValor.StyleController = this.styleController;
            this.edtValor.TabIndex = 7;
            this.edtValor.Tag = ".";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(17, 158);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(65, 13);
            this.labelControl4.TabIndex = 8;
            this.labelControl4.Text = "Observação :";
            // 
            // edtObs
            // 
            this.edtObs.Location = new System.Drawing.Point(93, 119);
            this.edtObs.Name = "edtObs";
            this.edtObs.Properties.MaxLength = 500;
            this.edtObs.Properties.ReadOnly = true;
            this.edtObs.Size = new System.Drawing.Size(351, 90);
            this.edtObs.StyleController = this.styleController;
            this.edtObs.TabIndex = 9;
            this.edtObs.Enter += new System.EventHandler(this.edtObs_Enter);
            // 
            // chkPorFilial
            // 
            this.chkPorFilial.Location = new System.Drawing.Point(327, 41);
            this.chkPorFilial.Name = "chkPorFilial";
            this.chkPorFilial.Properties.Caption = "Por Filial";
            this.chkPorFilial.Properties.ReadOnly = true;
            this.chkPorFilial.Size = new System.Drawing.Size(60, 19);
            this.chkPorFilial.TabIndex = 2;
            this.chkPorFilial.TabStop = false;
            this.chkPorFilial.ToolTip = "Indica se o parâmetro pode ser configurado por Filial, caso não tenha configuração" +
    " por filial valerá o valor neste cadastro.";
            this.chkPorFilial.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            // 
            // chkInativo
            // 
            this.chkInativo.Location = new System.Drawing.Point(390, 41);
            this.chkInativo.Name = "chkInativo";
            this.chkInativo.Properties.Caption = "Inativo";
            this.chkInativo.Size = new System.Drawing.Size(54, 19);
            this.chkInativo.TabIndex = 3;
            this.chkInativo.TabStop = false;
            this.chkInativo.ToolTip = "Indica se o parâmetro é inativo.";
            this.chkInativo.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            // 
            // FormManParametros
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(464, 260);
            this.Controls.Add(this.chkInativo);
            this.Controls.Add(this.chkPorFilial);
            this.Controls.Add(this.edtObs);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.edtValor);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.edtDescricao);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.edtModulo);
            this.Controls.Add(this.labelControl1);
            this.Name = "FormManParametros";
            this.Text = "Parâmetro";
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.pnlTitulo, 0);
            this.Controls.SetChildIndex(this.panelControlLinhaBottom, 0);
            this.Controls.SetChildIndex(this.labelControl1, 0);
            this.Controls.SetChildIndex(this.edtModulo, 0);
            this.Controls.SetChildIndex(this.labelControl2, 0);
            this.Controls.SetChildIndex(this.edtDescricao, 0);
            this.Controls.SetChildIndex(this.labelControl3, 0);
            this.Controls.SetChildIndex(this.edtValor, 0);
            this.Controls.SetChildIndex(this.labelControl4, 0);
            this.Controls.SetChildIndex(this.edtObs, 0);
            this.Controls.SetChildIndex(this.chkPorFilial, 0);
            this.Controls.SetChildIndex(this.chkInativo, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).EndInit();
            this.pnlTitulo.ResumeLayout(false);
            this.pnlTitulo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsParametros)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtModulo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDescricao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtObs.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPorFilial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkInativo.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
