/*
 * Edits one OsStatus record on a FormMan-based form. The constructor binds each editor to a new
 * OsStatus held in bsOsStatus. LoadKey swaps in a stored record, Save persists whatever object
 * bsOsStatus holds, and AfterPersist returns that object's Handle. The color and report handlers
 * write both the editor and the bound entity.
 */
using System;
using System.Windows.Forms;
using NHibernate;

using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Util;
using Zalneren.Component;
using DevExpress.XtraEditors.Controls;

namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManOsStatus : FormMan
    {
        public FormManOsStatus()
        {
            InitializeComponent();

            // A blank entity is bound first so the bindings below have a target; LoadKey replaces
            // it when an existing record is opened.
            bsOsStatus.DataSource = new OsStatus();

            this.edtDescricao.DataBindings.Add("EditValue", this.bsOsStatus, "Descricao");
            this.chkReservaEstoque.DataBindings.Add("Checked", this.bsOsStatus, "ReservaEstoque");
            this.chkPermiteManutencao.DataBindings.Add("Checked", this.bsOsStatus, "PermiteManutencao");
            this.edtCorDestaque.DataBindings.Add("EditValue", this.bsOsStatus, "Cor");
            this.edtCorFonte.DataBindings.Add("EditValue", this.bsOsStatus, "CorFonte");
            this.edtRelatorio.DataBindings.Add("EditValue", this.bsOsStatus, "Relatorio");

            // Validation fails while the description is empty.
            this.dxValidationProvider.SetValidationRule(this.edtDescricao, ValidationRuleNotEmpty);
        }

        protected override void LoadKey(object value)
        {
            // The key is unboxed as int, so callers must pass a boxed int.
            bsOsStatus.DataSource = new EntityManagerBLL().LoadAbortarRegistroNaoExiste<OsStatus>((int)value);
        }

        protected override bool Save()
        {
            new EntityManagerBLL().SaveAutoTransaction(bsOsStatus.DataSource);

            return true;
        }

        protected override object AfterPersist()
        {
            return (bsOsStatus.DataSource as OsStatus).Handle;
        }

        private void edtCorDestaque_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Only the Delete button, also fired by the Delete key, clears the color; the entity
            // is nulled directly as well as the editor.
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            {
                this.edtCorDestaque.EditValue = null;
                (bsOsStatus.DataSource as OsStatus).Cor = null;
            }
        }

        private void edtCorFonte_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Same clearing rule as the highlight color, applied to the font color.
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            {
                this.edtCorFonte.EditValue = null;
                (bsOsStatus.DataSource as OsStatus).CorFonte = null;
            }
        }

        private void btnAnexo_Click(object sender, EventArgs e)
        {
            fileRelatorio.InitialDirectory = AppDomain.CurrentDomain.BaseDirectory;
            fileRelatorio.RestoreDirectory = true;
            fileRelatorio.DefaultExt = "*.rpt";
            fileRelatorio.Filter = "Crystal|*.rpt|DexExpress|*.rpex";
            fileRelatorio.CheckFileExists = true;
            fileRelatorio.CheckPathExists = true;
            fileRelatorio.Title = "Selecionar Relatório";
            fileRelatorio.FilterIndex = 0;
            DialogResult resultado = this.fileRelatorio.ShowDialog();
            // The editor and entity change only on OK; cancelling keeps the previous report path.
            if (resultado == DialogResult.OK)
            {
                this.edtRelatorio.EditValue = fileRelatorio.FileName;
                (bsOsStatus.DataSource as OsStatus).Relatorio = fileRelatorio.FileName;
            }
        }
    }
}
