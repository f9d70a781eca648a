/*
 * A base form with a bottom bar holding a close button and a report drop-down. On load at run
 * time, it asks RelatorioBLL for the reports tied to handleTela and the user's name. It shows the
 * report button only when at least one exists, and adds one popup item per report. Pressing an
 * item loads that report again by the item's Id and runs it through SistemasExternos with a handle
 * text of "0".
 */
using System.Linq;

namespace Zalneren.Forms.Rotina {
    /// <summary>
    /// Descrição resumida de FormRot.
    /// </summary>
    public class FormRot : FormBase {
        protected DevExpress.XtraEditors.PanelControl panelControlBarra;
        public DevExpress.XtraEditors.SimpleButton btnClose;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraBars.PopupMenu popReport;
        private DevExpress.XtraBars.BarManager barReport;
        public DevExpress.XtraEditors.DropDownButton btnReport;

        public FormRot() {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

        }
        /// <summary>
        /// The pressed item's Id is the report Handle assigned in FormRot_Load, so the lookup maps
        /// the menu entry back to its report.
        /// </summary>
        private void reportItem_ItemPress(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            Entity.Relatorios relatorios = BLL.RelatorioBLL.LoadRelatoriosPorHandle(e.Item.Id);
            int handle = 0;
            Util.SistemasExternos ExecutaRelatorio = new Util.SistemasExternos();
            ExecutaRelatorio.ExecutarRelatorio(GlobalUsuario.Usuario.Login, Util.GlobalConfig.Config.Empresa, "Trade", relatorios.Base, handle.ToString());
        }

        private void FormRot_Load(object sender, System.EventArgs e) {
            // DesignMode is true while the designer hosts the form, so the data calls run only at
            // run time.
            if (!this.DesignMode) {
                System.Collections.Generic.IList<Entity.Relatorios> relatorio = BLL.RelatorioBLL.ListRelatoriosPorTela(this.handleTela, GlobalUsuario.Usuario.Nome);
                if (relatorio.Any()) {
                    this.btnReport.Visible = true;
                    // Each report becomes one popup entry whose Id and Name come from its Handle,
                    // for example Handle 7 gives Id 7 and name "btnReport7".
                    foreach (Entity.Relatorios item in relatorio) {
                        var reportItem = new DevExpress.XtraBars.BarButtonItem() {
                            Id = item.Handle,
                            Tag = -1,
                            Name = string.Format("btnReport{0}", item.Handle),
                            Caption = item.Descricao
                        };
                        reportItem.DropDownControl = this.popReport;
                        reportItem.ItemPress += this.reportItem_ItemPress;
                        this.popReport.AddItem(reportItem);
                    }
                } else
                    this.btnReport.Visible = false;
            }
        }

        private void btnClose_Click(object sender, System.EventArgs e) {
            this.Close();
        }

        private void btnReport_Click(object sender, System.EventArgs e) {
            // Opens the menu filled in FormRot_Load; with no reports the button is hidden, so this
            // is not reached.
            btnReport.ShowDropDown();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            // popReport and barReport were created with the components container, so disposing it
            // releases them too.
            if (disposing) {
                if (components != null) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Windows Form Designer
        /// <summary>
        /// Método necessário para suporte do Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.panelControlBarra = new DevExpress.XtraEditors.PanelControl();
            this.btnReport = new DevExpress.XtraEditors.DropDownButton();
            this.popReport = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barReport = new DevExpress.XtraBars.BarManager(this.components);
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popReport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barReport)).BeginInit();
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
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlBarra.Controls.Add(this.btnReport);
            this.panelControlBarra.Controls.Add(this.btnClose);
            this.panelControlBarra.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControlBarra.Location = new System.Drawing.Point(0, 378);
            this.panelControlBarra.Name = "panelControlBarra";
            this.panelControlBarra.Padding = new System.Windows.Forms.Padding(5);
            this.panelControlBarra.Size = new System.Drawing.Size(684, 36);
            this.panelControlBarra.TabIndex = 50;
            this.panelControlBarra.TabStop = true;
            // 
            // btnReport
            // 
            this.btnReport.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnReport.DropDownControl = this.popReport;
            this.btnReport.Image = global::Zalneren.Forms.Properties.Resources.copy;
            this.btnReport.Location = new System.Drawing.Point(5, 5);
            this.btnReport.MenuManager = this.barReport;
            this.btnReport.Name = "btnReport";
            this.btnReport.Size = new System.Drawing.Size(42, 26);
            this.btnReport.TabIndex = 53;
            this.btnReport.Tag = "-1";
            this.btnReport.ToolTip = "Relatórios";
            this.btnReport.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnReport.Click += new System.EventHandler(this.btnReport_Click);
            // 
            // popReport
            // 
            this.popReport.Manager = this.barReport;
            this.popReport.Name = "popReport";
            // 
            // barReport
            // 
            this.barReport.DockingEnabled = false;
            this.barReport.Form = this;
            this.barReport.MaxItemId = 2;
            // 
            // btnClose
            // 
            this.btnClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnClose.Image = global::Zalneren.Forms.Properties.Resources.appclose;
            this.btnClose.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnClose.Location = new System.Drawing.Point(649, 5);
            this.btnClose.Margin = new System.Windows.Forms.Padding(0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(30, 26);
            this.btnClose.TabIndex = 52;
            this.btnClose.Tag = "-1";
            this.btnClose.ToolTip = "Fechar - ALT + H";
            this.btnClose.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // FormRot
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(684, 414);
            this.Controls.Add(this.panelControlBarra);
            this.Name = "FormRot";
            this.Text = "FormRot";
            this.Load += new System.EventHandler(this.FormRot_Load);
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.popReport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barReport)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
