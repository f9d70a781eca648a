/*
 * A WinForms dialog that edits two fiscal fields of one note record, found by its handle, and can
 * also run a stored tax recalculation for that note. The constructor only keeps the handle; the
 * record and the presence-indicator list are loaded in the Shown handler, so Confirm depends on
 * Shown having run first. Leaving the document field strips its mask, checks the length and
 * rewrites it formatted. Confirm writes both fields back in one transaction and closes with OK,
 * while the tax button runs its query apart from that save.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using Nucleo.Forms.Util;
using NHibernate.Criterion;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Component.Infra.Util;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Properties;
using System;
using System.Windows.Forms;
using System.Linq;
using DevExpress.XtraEditors.Repository;
using NHibernate.Transform;
using DevExpress.XtraBars.Alerter;
using System.Collections.Generic;

namespace Zalneren.Forms.Forms.Util
{
    public class FormAjustesFiscaisNota : FormBase
    {
        /// <summary>
        /// Set in the Shown handler; FirstOrDefault leaves it null when no row has the handle.
        /// </summary>
        private Notas nota;
        private int handleNota;
        private DevExpress.XtraEditors.PanelControl panelControlBarra;
        public DevExpress.XtraEditors.SimpleButton btnConfirmar;
        public DevExpress.XtraEditors.SimpleButton btnFechar;
        private DevExpress.XtraEditors.LabelControl lblIndicadorPresenca;
        private DevExpress.XtraEditors.LookUpEdit lkpIndicadorPresenca;
        private System.Windows.Forms.GroupBox grpIndPresenca;
        private DevExpress.XtraEditors.TextEdit edtCnpjCpf;
        private DevExpress.XtraEditors.LabelControl lblCnpjCpf;
        public DevExpress.XtraEditors.SimpleButton btnAtualizarImpostos;
        private System.ComponentModel.IContainer components = null;

        #region BaseComponenetes
        public FormAjustesFiscaisNota(int handleNota)
        {
            InitializeComponent();
            this.handleNota = handleNota;
        }

        /// <summary>
        /// Returns true in every case, so Confirm always saves; the document is checked only when
        /// its field loses focus.
        /// </summary>
        public Boolean ValidarCampos()
        {
            return true;
        }


        private void btnConfirmar_Click(object sender, EventArgs e)
        {
            if (ValidarCampos())
            {
                // The two assignments and the save share one transaction; on an exception it is
                // rolled back and rethrown, so DialogResult stays unset and the form stays open.
                managerBll.BeginTransaction();
                try
                {

                    nota.PessoaCgcCpf = edtCnpjCpf.Text;
                    // Convert.ToInt16 turns a null EditValue, meaning nothing selected, into 0.
                    nota.IndicadorPresenca = Convert.ToInt16(lkpIndicadorPresenca.EditValue);

                    managerBll.Save(nota);
                    managerBll.CommitTransaction();
                }
                catch (Exception ex)
                {
                    managerBll.RollBackTransaction();
                    throw ex;
                }

                DialogResult = DialogResult.OK;
                Close();
            }
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void FormAjustesFiscaisNota_Shown(object sender, EventArgs e)
        {
            nota = managerBll.Consultar<Notas>(c => c.Handle == handleNota).FirstOrDefault();
            // The list is bound before EditValue is set so that the stored indicator can be
            // matched to one of its rows.
            lkpIndicadorPresenca.SetDataSource<TradeListas>(new FuncoesBLL().getTradeListasOrderByDescricao("NFE_indPres"), "Descricao", "Valor");
            lkpIndicadorPresenca.EditValue = nota.IndicadorPresenca;
            lkpIndicadorPresenca.Text = nota.IndicadorPresenca.ToString();

            edtCnpjCpf.EditValue = nota.PessoaCgcCpf;

        }
        #endregion

        private void edtCnpjCpf_Leave(object sender, EventArgs e)
        {
            ValidarCnpjCnpfPessoa();
        }

        /// <summary>
        /// An empty value passes and clears the field. A 13-digit entry fails the length test and
        /// the field takes focus again. An 11-digit entry is treated as CPF and a 14-digit entry as
        /// CNPJ, checked only when getValidarCnpjCpf returns true, then formatted.
        /// </summary>
        private Boolean ValidarCnpjCnpfPessoa()
        {
            var valor = Validacao.RemoverMascara(edtCnpjCpf.Text);
            // The setting is read again on each call.
            Boolean validarDocumento = new PessoasBLL().getValidarCnpjCpf();
            if (valor != "")
            {
                if (valor.Length != 11 && valor.Length != 14)
                {
                    ControlMessage.ShowMessage(ResourceMessage.TamanhoCpfCnpjIncorreto);
                    if (edtCnpjCpf.CanFocus)
                        edtCnpjCpf.Focus();
                    return false;
                }
                else
                {
                    if (valor.Length == 11)
                    {
                        if (validarDocumento && !Validacao.ValidaCPF(valor))
                        {
                            ControlMessage.ShowMessage("CPF inválido.");
                            if (edtCnpjCpf.CanFocus)
                                edtCnpjCpf.Focus();
                            return false;
                        }
                        valor = Validacao.FormatarCPF(valor);
                    }
                    else if (valor.Length == 14)
                    {
                        if (validarDocumento && !Validacao.ValidaCNPJ(valor))
                        {
                            ControlMessage.ShowMessage("CNPJ inválido.");
                            if (edtCnpjCpf.CanFocus)
                                edtCnpjCpf.Focus();
                            return false;
                        }
                        valor = Validacao.FormatarCNPJ(valor);
                    }
                }
            }
            // Reached only on success, where the formatted value replaces what was typed. The
            // Leave handler ignores the result, so a rejected value does not block Confirm.
            edtCnpjCpf.Text = valor;
            return true;
        }

        private void btnAtualizarImpostos_Click(object sender, EventArgs e)
        {
            if (ControlMessage.ShowMessageConfirmation("Deseja atualizar os impostos?"))
            {
                // Runs a named query with this note's handle and maps rows through the first
                // constructor of p_AtualizarNota_AjustesFiscais. The results are discarded, the
                // query runs outside Confirm's transaction, and nota is not reloaded afterwards.
                var query = managerBll.GetSession().GetNamedQuery("p_AtualizarNota_AjustesFiscais");
                query.SetInt32("p_NTA_HANDLE", handleNota);
                query.SetResultTransformer(new NHibernate.Transform.AliasToBeanConstructorResultTransformer(typeof(p_AtualizarNota_AjustesFiscais).GetConstructors()[0]));
                query.List<p_AtualizarNota_AjustesFiscais>();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Binds the Click, Leave and Shown handlers. The lookup shows only the Descricao column
        /// and no header. The document field allows 18 characters, the length of a masked CNPJ: 14
        /// digits plus 4 separators.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelControlBarra = new DevExpress.XtraEditors.PanelControl();
            this.btnConfirmar = new DevExpress.XtraEditors.SimpleButton();
            this.btnFechar = new DevExpress.XtraEditors.SimpleButton();
            this.lblIndicadorPresenca = new DevExpress.XtraEditors.LabelControl();
            this.lkpIndicadorPresenca = new DevExpress.XtraEditors.LookUpEdit();
            this.grpIndPresenca = new System.Windows.Forms.GroupBox();
            this.edtCnpjCpf = new DevExpress.XtraEditors.TextEdit();
            this.lblCnpjCpf = new DevExpress.XtraEditors.LabelControl();
            this.btnAtualizarImpostos = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpIndicadorPresenca.Properties)).BeginInit();
            this.grpIndPresenca.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtCnpjCpf.Properties)).BeginInit();
            this.SuspendLayout();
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
            this.panelControlBarra.Location = new System.Drawing.Point(0, 134);
            this.panelControlBarra.Name = "panelControlBarra";
            this.panelControlBarra.Padding = new System.Windows.Forms.Padding(5);
            this.panelControlBarra.Size = new System.Drawing.Size(462, 36);
            this.panelControlBarra.TabIndex = 4;
            this.panelControlBarra.TabStop = true;
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnConfirmar.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.confirmar;
            this.btnConfirmar.Location = new System.Drawing.Point(297, 5);
            this.btnConfirmar.Margin = new System.Windows.Forms.Padding(0);
            this.btnConfirmar.Name = "btnConfirmar";
            this.btnConfirmar.Size = new System.Drawing.Size(80, 26);
            this.btnConfirmar.TabIndex = 0;
            this.btnConfirmar.Tag = "-1";
            this.btnConfirmar.Text = "&Confirmar";
            this.btnConfirmar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnConfirmar.Click += new System.EventHandler(this.btnConfirmar_Click);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnFechar.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.close;
            this.btnFechar.Location = new System.Drawing.Point(377, 5);
            this.btnFechar.Margin = new System.Windows.Forms.Padding(0);
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.Size = new System.Drawing.Size(80, 26);
            this.btnFechar.TabIndex = 1;
            this.btnFechar.TabStop = false;
            this.btnFechar.Tag = "-1";
            this.btnFechar.Text = "&Sair";
            this.btnFechar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnFechar.Click += new System.EventHandler(this.btnFechar_Click);
            // 
            // lblIndicadorPresenca
            // 
            this.lblIndicadorPresenca.Location = new System.Drawing.Point(8, 23);
            this.lblIndicadorPresenca.Name = "lblIndicadorPresenca";
            this.lblIndicadorPresenca.Size = new System.Drawing.Size(74, 13);
            this.lblIndicadorPresenca.TabIndex = 0;
            this.lblIndicadorPresenca.Text = "Ind. Presença :";
            // 
            // lkpIndicadorPresenca
            // 
            this.lkpIndicadorPresenca.Location = new System.Drawing.Point(95, 19);
            this.lkpIndicadorPresenca.Name = "lkpIndicadorPresenca";
            this.lkpIndicadorPresenca.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpIndicadorPresenca.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descrição")});
            this.lkpIndicadorPresenca.Properties.DisplayMember = "Descricao";
            this.lkpIndicadorPresenca.Properties.NullText = "";
            this.lkpIndicadorPresenca.Properties.ShowHeader = false;
            this.lkpIndicadorPresenca.Properties.ValueMember = "Codigo";
            this.lkpIndicadorPresenca.Size = new System.Drawing.Size(328, 20);
            this.lkpIndicadorPresenca.StyleController = this.styleController;
            this.lkpIndicadorPresenca.TabIndex = 1;
            this.lkpIndicadorPresenca.ToolTip = "Indicador de presença do comprador no estabelecimento comercial no momento da operação";
            this.lkpIndicadorPresenca.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // grpIndPresenca
            // 
            this.grpIndPresenca.Controls.Add(this.lblIndicadorPresenca);
            this.grpIndPresenca.Controls.Add(this.lkpIndicadorPresenca);
            this.grpIndPresenca.Location = new System.Drawing.Point(12, 12);
            this.grpIndPresenca.Name = "grpIndPresenca";
            this.grpIndPresenca.Size = new System.Drawing.Size(437, 48);
            this.grpIndPresenca.TabIndex = 7;
            this.grpIndPresenca.TabStop = false;
            this.grpIndPresenca.Text = "Indicação de Atendimento Presencial";
            // 
            // edtCnpjCpf
            // 
            this.edtCnpjCpf.Location = new System.Drawing.Point(107, 66);
            this.edtCnpjCpf.Name = "edtCnpjCpf";
            this.edtCnpjCpf.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtCnpjCpf.Properties.Appearance.Options.UseBackColor = true;
            this.edtCnpjCpf.Properties.MaxLength = 18;
            this.edtCnpjCpf.Size = new System.Drawing.Size(108, 20);
            this.edtCnpjCpf.StyleController = this.styleController;
            this.edtCnpjCpf.TabIndex = 13;
            this.edtCnpjCpf.Leave += new System.EventHandler(this.edtCnpjCpf_Leave);
            // 
            // lblCnpjCpf
            // 
            this.lblCnpjCpf.Location = new System.Drawing.Point(39, 69);
            this.lblCnpjCpf.Name = "lblCnpjCpf";
            this.lblCnpjCpf.Size = new System.Drawing.Size(55, 13);
            this.lblCnpjCpf.TabIndex = 12;
            this.lblCnpjCpf.Text = "CNPJ/CPF :";
            // 
            // btnAtualizarImpostos
            // 
            this.btnAtualizarImpostos.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnAtualizarImpostos.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.money;
            this.btnAtualizarImpostos.Location = new System.Drawing.Point(107, 95);
            this.btnAtualizarImpostos.Margin = new System.Windows.Forms.Padding(0);
            this.btnAtualizarImpostos.Name = "btnAtualizarImpostos";
            this.btnAtualizarImpostos.Size = new System.Drawing.Size(128, 30);
            this.btnAtualizarImpostos.TabIndex = 60;
            this.btnAtualizarImpostos.TabStop = false;
            this.btnAtualizarImpostos.Tag = "-1";
            this.btnAtualizarImpostos.Text = "Atualizar Impostos";
            this.btnAtualizarImpostos.ToolTip = "Atualizará os impostos do item. (Ctrl+F7)";
            this.btnAtualizarImpostos.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnAtualizarImpostos.Click += new System.EventHandler(this.btnAtualizarImpostos_Click);
            // 
            // FormAjustesFiscaisNota
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(462, 170);
            this.Controls.Add(this.btnAtualizarImpostos);
            this.Controls.Add(this.edtCnpjCpf);
            this.Controls.Add(this.lblCnpjCpf);
            this.Controls.Add(this.grpIndPresenca);
            this.Controls.Add(this.panelControlBarra);
            this.Name = "FormAjustesFiscaisNota";
            this.Text = "Ajustes [Fiscais] Nota";
            this.Shown += new System.EventHandler(this.FormAjustesFiscaisNota_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lkpIndicadorPresenca.Properties)).EndInit();
            this.grpIndPresenca.ResumeLayout(false);
            this.grpIndPresenca.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtCnpjCpf.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
