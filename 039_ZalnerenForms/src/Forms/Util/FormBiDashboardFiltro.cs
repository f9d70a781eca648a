/*
 * Builds a filter form for one dashboard view. On load it reads the view's parameters through
 * DashboardBLL and adds a label and an editor row to pnlFiltro for each one, filled in from the
 * parameter's last saved value. Applying the filter reads the parameters again and pairs each
 * editor with its parameter through the Handle in the editor's name. It then writes the edited
 * value back as text and saves each parameter. The control names set at load are the only link
 * between controls and parameters, so both handlers must keep the same naming.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Zalneren.BLL;
using Zalneren.Entity;
using DevExpress.XtraEditors;

namespace Zalneren.Forms.Forms.Util
{
    public class FormBiDashboardFiltro : FormUtilFiltro
    {
        /// <summary>
        /// Caption copied to the form's Text when it loads.
        /// </summary>
        public string Titulo { get; set; }
        /// <summary>
        /// Handle of the view whose parameters are listed; both handlers query by it, so it must be
        /// set before the form loads.
        /// </summary>
        public int HandleVisao { get; set; }
        #region Construtor

        /// <summary>
        /// Fill-docked panel holding the generated label/editor pairs; the apply handler walks its
        /// children.
        /// </summary>
        private DevExpress.XtraEditors.PanelControl pnlFiltro;
        private System.ComponentModel.IContainer components = null;

        public FormBiDashboardFiltro()
        {
            InitializeComponent();
        }

        #endregion

        #region Eventos

        private void FormUtilDashboardFiltro_Load(object sender, EventArgs e)
        {
            this.Text = Titulo;
            List<BiVisaoParametro> listaVisaoParametro = DashboardBLL.GetVisaoParametrosPorVisao(HandleVisao);
            // Row counter starting at 1, so the first row sits at y=25, the second at y=50, and so
            // on; labels go at x=20 and editors at x=100.
            int _top = 1;
            foreach (BiVisaoParametro visaoParametro in listaVisaoParametro)
            {
                LabelControl lb = new LabelControl();
                // Labels use the "lbl" prefix and editors "edt"; both are three characters, which
                // the apply handler strips with Substring(3) to get the Handle back.
                lb.Name = string.Format("lbl{0}", visaoParametro.Handle.ToString());
                lb.Text = string.Format("{0}:", visaoParametro.Display);
                lb.Location = new System.Drawing.Point(20, _top * 25);
                pnlFiltro.Controls.Add(lb);
                // Tipo picks the editor: 1 and any unknown value give a TextEdit, 2 a DateEdit, 3
                // a SpinEdit.
                switch (visaoParametro.Tipo)
                {
                    case 1: //String
                        TextEdit text = new TextEdit();
                        text.Name = string.Format("edt{0}", visaoParametro.Handle.ToString());
                        text.Location = new System.Drawing.Point(100, _top * 25);
                        text.Width = 200;
                        text.Text = visaoParametro.UltimoValor;
                        pnlFiltro.Controls.Add(text);
                        break;
                    case 2: //DateTime
                        DateTime _data = DateTime.Now;
                        // On a failed parse TryParse sets _data to DateTime.MinValue, so Now is
                        // set again for a missing or unreadable value.
                        bool isDate = DateTime.TryParse(visaoParametro.UltimoValor, out _data);
                        if (!isDate)
                        {
                            _data = DateTime.Now;
                        }
                        DateEdit date = new DateEdit();
                        date.Name = string.Format("edt{0}", visaoParametro.Handle.ToString());
                        date.Location = new System.Drawing.Point(100, _top * 25);
                        date.Width = 200;
                        date.DateTime = _data;
                        pnlFiltro.Controls.Add(date);
                        break;
                    case 3: //Integer
                        int _numero = 0;
                        // A missing or non-numeric value leaves _numero at 0, so the spin editor
                        // starts at zero.
                        bool isNumber = int.TryParse(visaoParametro.UltimoValor, out _numero);
                        SpinEdit number = new SpinEdit();
                        number.Name = string.Format("edt{0}", visaoParametro.Handle.ToString());
                        number.Location = new System.Drawing.Point(100, _top * 25);
                        number.Width = 200;
                        number.Value = _numero;
                        // Clearing the buttons removes the spin arrows, leaving a plain numeric
                        // box.
                        number.Properties.Buttons.Clear();
                        pnlFiltro.Controls.Add(number);
                        break;
                    default:
                        TextEdit edt = new TextEdit();
                        edt.Name = string.Format("edt{0}", visaoParametro.Handle.ToString());
                        edt.Location = new System.Drawing.Point(100, _top * 25);
                        edt.Width = 200;
                        edt.Text = visaoParametro.UltimoValor;
                        pnlFiltro.Controls.Add(edt);
                        break;
                }
                _top++;
            }
        }

        private void btnAplicaFiltro_Click(object sender, EventArgs e)
        {
            // The field belongs to the base form and is cleared before the values are written.
            this.salvarFiltro = false;
            // Parameters are read again rather than kept from load; each matched one is updated
            // and saved.
            List<BiVisaoParametro> listaVisaoParametro = DashboardBLL.GetVisaoParametrosPorVisao(HandleVisao);
            foreach (Control control in pnlFiltro.Controls)
            {
                // Labels carry no value; the other children are the editors made at load, all read
                // through TextEdit for their name.
                if (control.GetType() != typeof(LabelControl))
                {
                    // A name such as "edt15" becomes "15" after Substring(3), which is compared
                    // with each parameter's Handle as a string; a child with no matching parameter
                    // is skipped.
                    IEnumerable<BiVisaoParametro> query = from x in listaVisaoParametro where x.Handle.ToString() == (control as TextEdit).Name.Substring(3) && control.GetType() != typeof(LabelControl) select x;
                    if (query.Any())
                    {
                        BiVisaoParametro p = query.First();
                        switch (p.Tipo)
                        {
                            case 1: //String
                                p.UltimoValor = (control as TextEdit).Text;
                                break;
                            case 2: //DateTime
                                // Dates are stored as year-month-day text, which DateTime.TryParse
                                // in the load handler reads back.
                                p.UltimoValor = ((control) as DateEdit).DateTime.ToString("yyyy-MM-dd");
                                break;
                            case 3: //Integer
                                // The spin value is stored as its decimal text, e.g. 5 becomes
                                // "5", which int.TryParse reads back at load.
                                p.UltimoValor = ((control) as SpinEdit).Value.ToString();
                                break;
                            default:
                                p.UltimoValor = (control as TextEdit).Text;
                                break;
                        }
                        EntityManagerBLL eb = new EntityManagerBLL();
                        // Each matched parameter is saved by its own call inside the loop, not as
                        // one batch.
                        eb.SaveAutoTransaction(p);
                    }
                }
            }
        }

        #endregion

        #region Dispose

        protected override void Dispose(bool disposing)
        {
            // Designer container; disposed only when disposing is true and it was created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlFiltro = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlFiltro)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            // 
            // btnAplicaFiltro
            // 
            this.btnAplicaFiltro.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAplicaFiltro.Appearance.Options.UseFont = true;
            this.btnAplicaFiltro.Click += new System.EventHandler(this.btnAplicaFiltro_Click);
            // 
            // btnRemoverFiltro
            // 
            this.btnRemoverFiltro.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRemoverFiltro.Appearance.Options.UseFont = true;
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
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
            // pnlFiltro
            // 
            this.pnlFiltro.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlFiltro.Location = new System.Drawing.Point(0, 0);
            this.pnlFiltro.Name = "pnlFiltro";
            this.pnlFiltro.Size = new System.Drawing.Size(684, 378);
            this.pnlFiltro.TabIndex = 10;
            // 
            // FormUtilDashboardFiltro
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(684, 414);
            this.Controls.Add(this.pnlFiltro);
            this.Name = "FormUtilDashboardFiltro";
            this.nameForm = "FormUtilFiltro";
            this.Load += new System.EventHandler(this.FormUtilDashboardFiltro_Load);
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.pnlFiltro, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlFiltro)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        #endregion
    }
}
