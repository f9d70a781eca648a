/*
 * Edits one stock lot record of an item through editors bound to a BindingSource. The constructor
 * binds the editors to a new LoteEstoque holding default values, and LoadKey replaces that object
 * with a stored record; the bindings follow because they point at the BindingSource, not at the
 * object. Save copies the date editors into the entity, then inserts or updates it, and
 * AfterPersist returns the resulting Handle. ValidateBeforeSave checks the required fields, and
 * the validity checkbox enables or clears the validity date.
 */
using System;
using DevExpress.XtraEditors.Controls;
using Zalneren.BLL;
using Zalneren.Component.Infra.Util;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Properties;

namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManLoteEstoque : FormMan
    {
        /// <summary>
        /// Must be set before a new record is saved, because the insert path reads its Handle. When
        /// set, the form shows its text on Shown.
        /// </summary>
        public Itens itens { get; set; }
        public FormManLoteEstoque()
        {
            InitializeComponent();

            bsLoteEstoque.DataSource = new LoteEstoque();

            edtLote.DataBindings.Add("EditValue", bsLoteEstoque, "Lote");
            rdgSituacao.DataBindings.Add("EditValue", bsLoteEstoque, "Situacao");
            edtCustoUni.DataBindings.Add("EditValue", bsLoteEstoque, "CustoUni");
            chkConsValidade.DataBindings.Add("Checked", bsLoteEstoque, "ConsValidade");
            edtValidade.DataBindings.Add("EditValue", bsLoteEstoque, "Validade");
            edtData.DataBindings.Add("EditValue", bsLoteEstoque, "Data");
            chkImprime.DataBindings.Add("Checked", bsLoteEstoque, "Imprime");
            chkMostraLote.DataBindings.Add("Checked", bsLoteEstoque, "MostraLote");
            edtObservacao.DataBindings.Add("EditValue", bsLoteEstoque, "Observacao");

            // Runs after the bindings exist, so the defaults (situation "A" and today's date)
            // appear in the bound editors.
            setValoresPadroes();
        }

        private void setValoresPadroes()
        {
            (bsLoteEstoque.DataSource as LoteEstoque).Situacao = "A";
            (bsLoteEstoque.DataSource as LoteEstoque).Data = DateTimeUtil.GetDataAtual();
        }

        protected override void LoadKey(object value)
        {
            // The key arrives as an object and is cast to int. The item text comes from IteHandle
            // of the loaded record, not from itens.
            var loteEstoque = new EntityManagerBLL().LoadAbortarRegistroNaoExiste<LoteEstoque>((int)value);
            bsLoteEstoque.DataSource = loteEstoque;

            var item = new ItensBLL().LoadItens(loteEstoque.IteHandle);
            edtItem.Text = item.Codigo_Descricao;
        }

        protected override object AfterPersist()
        {
            return (bsLoteEstoque.DataSource as LoteEstoque).Handle;
        }

        /// <summary>
        /// An empty date editor text becomes null. Otherwise the editor's DateTime is stored, so
        /// the entity matches what is shown even without a parse event.
        /// </summary>
        protected override bool Save()
        {
            (bsLoteEstoque.DataSource as LoteEstoque).Data = !string.IsNullOrEmpty(edtData.Text) ? new DateTime?((edtData.DateTime)) : null;
            (bsLoteEstoque.DataSource as LoteEstoque).Validade = !string.IsNullOrEmpty(edtValidade.Text) ? new DateTime?((edtValidade.DateTime)) : null;

            // Handle 0 marks a record that was never stored and selects the insert path.
            if ((bsLoteEstoque.DataSource as LoteEstoque).Handle == 0)
            {
                try
                {
                    (bsLoteEstoque.DataSource as LoteEstoque).Handle = new HandleBLL().GeraHandle("Lote_Estoque", 1);
                    (bsLoteEstoque.DataSource as LoteEstoque).IteHandle = itens.Handle;

                    new EntityManagerBLL().InsertAutoTransaction(bsLoteEstoque.DataSource as LoteEstoque);
                }
                catch (Exception)
                {
                    (bsLoteEstoque.DataSource as LoteEstoque).Handle = 0;
                    // The Handle is reset to 0 before rethrowing, so a second Save attempts an
                    // insert again instead of an update on a handle that was never stored.
                    throw;
                }
            }
            else
                new EntityManagerBLL().UpdateAutoTransaction(bsLoteEstoque.DataSource as LoteEstoque, (bsLoteEstoque.DataSource as LoteEstoque).Handle);

            return true;
        }

        private void FormManLoteEstoque_Shown(object sender, EventArgs e)
        {
            if (itens != null)
                edtItem.Text = itens.Codigo_Descricao;
        }

        protected override bool ValidateBeforeSave()
        {
            // Fields are checked in screen order. The first empty one shows a message, takes focus
            // when it can and stops the save.
            if (string.IsNullOrEmpty(edtLote.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Lote"));
                if (edtLote.CanFocus) edtLote.Focus();
                return false;
            }
            if (rdgSituacao.SelectedIndex == -1)
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Situação"));
                if (rdgSituacao.CanFocus) rdgSituacao.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(edtData.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Data de Cadastro"));
                if (edtData.CanFocus) edtData.Focus();
                return false;
            }

            return true;
        }

        private void chkConsiderarValidade_CheckStateChanged(object sender, EventArgs e)
        {
            if (chkConsValidade.Checked)
                edtValidade.Enabled = true;
            else
            {
                // Clears both the editor and the entity, so no validity date is saved while the
                // checkbox is off.
                edtValidade.EditValue = null;
                (bsLoteEstoque.DataSource as LoteEstoque).Validade = null;
                edtValidade.Enabled = false;
            }
        }

        private void edtValidade_ParseEditValue(object sender, ConvertEditValueEventArgs e)
        {
            // Only DateTime values are written to the entity. Any other parsed value leaves the
            // previous Validade unchanged.
            if (e.Value != null && e.Value.GetType() == typeof(DateTime))
                (bsLoteEstoque.DataSource as LoteEstoque).Validade = new DateTime?((DateTime)e.Value);
        }

        private void edtData_ParseEditValue(object sender, ConvertEditValueEventArgs e)
        {
            // Same rule as the validity handler, applied to the registration date.
            if (e.Value != null && e.Value.GetType() == typeof(DateTime))
                (bsLoteEstoque.DataSource as LoteEstoque).Data = new DateTime?((DateTime)e.Value);
        }
    }
}
