/*
 * Edits one FoodsStatusEtq record through the bsFoodsStatusEtq binding source, which starts as a
 * new, empty entity and is replaced by LoadKey with a loaded one. The check boxes and the template
 * path are bound two-way. The printer editor is bound with DataSourceUpdateMode.Never, so only
 * lkpImpressora_Leave and the Delete button change ImpHandle. Save links foodsStatus to the entity
 * and persists it.
 */
using System;
using System.Windows.Forms;
using Zalneren.BLL;
using Zalneren.Entity;
using DevExpress.XtraEditors.Controls;
using Zalneren.Forms.Forms.Pesquisa;

namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManFoodsStatusEtq : FormMan
    {
        /// <summary>
        /// Set by the caller before saving; Save copies it into FoodsStatusHandle, so a null here
        /// is saved as null.
        /// </summary>
        public FoodsStatus foodsStatus {  get; set; }

        public FormManFoodsStatusEtq()
        {
            InitializeComponent();
            bsFoodsStatusEtq.DataSource = new FoodsStatusEtq();
            chkDelivery.DataBindings.Add("Checked", bsFoodsStatusEtq, "Delivery");
            chkBalcao.DataBindings.Add("Checked", bsFoodsStatusEtq, "Balcao");
            chkRetirar.DataBindings.Add("Checked", bsFoodsStatusEtq, "Retirar");
            chkSomentePedido.DataBindings.Add("Checked", bsFoodsStatusEtq, "SomentePedido");
            // Display only: the text typed in this editor never flows back, which is why the
            // printer handlers assign ImpHandle on the entity themselves.
            lkpImpressora.DataBindings.Add("EditValue", bsFoodsStatusEtq, "ImpHandle.Handle_Descricao",true, DataSourceUpdateMode.Never);

            edtCaminhoModelo.DataBindings.Add("EditValue", bsFoodsStatusEtq, "CaminhoModImpressao");
        }

        protected override void LoadKey(object value)
        {
            // The key must be a boxed int; replacing DataSource makes every binding from the
            // constructor show the loaded record.
            bsFoodsStatusEtq.DataSource = new EntityManagerBLL().LoadAbortarRegistroNaoExiste<FoodsStatusEtq>(((int)value));
        }

        protected override bool Save()
        {
            var foodsStatusEtq = bsFoodsStatusEtq.DataSource as FoodsStatusEtq;
            // The status link is applied only at save time, so whatever foodsStatus holds then is
            // what gets stored.
            foodsStatusEtq.FoodsStatusHandle = this.foodsStatus;   

            try
            {
                new EntityManagerBLL().Clear();
                new EntityManagerBLL().SaveAutoTransaction(foodsStatusEtq);
            }
            catch (Exception ex)
            {

                // The caller receives a plain Exception carrying only the inner message.
                throw new Exception(ex.Message);
            }

            return true;
        }

        private void lkpImpressora_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            FoodsStatusEtq foodsEtq; 
            if (e.Button.Kind == ButtonPredefines.Plus)
            {
                using (FormPesImpressoras fPes = new FormPesImpressoras())
                {
                    fPes.ShowDialog();
                    // When the search form sets donotlookup nothing is taken; otherwise the chosen
                    // row's "handle" goes in as text, and the Leave handler later turns it into an
                    // Impressoras entity.
                    object valor = fPes.donotlookup ? null : fPes.GetValueSelectedByFieldName("handle");
                    if (valor != null)
                        lkpImpressora.Text = valor.ToString();
                }

                lkpImpressora.Focus();
            }

            if(e.Button.Kind == ButtonPredefines.Delete)
            {
                lkpImpressora.EditValue = null;
                foodsEtq = (bsFoodsStatusEtq.DataSource as FoodsStatusEtq);
                if(foodsEtq != null)
                    foodsEtq.ImpHandle = null;
                

            }
        }

        private void lkpImpressora_Leave(object sender, EventArgs e)
        {
            // Resolves the editor text by "Handle_Descricao"; when nothing matches, ImpHandle
            // becomes null and the text is blanked.
            Impressoras imp = new Zalneren.Forms.Util.LookupImpressora().LookupImpressorasHandleDescricao<Impressoras>(this.lkpImpressora, "Handle_Descricao");
            FoodsStatusEtq foodsEtq = (bsFoodsStatusEtq.DataSource as FoodsStatusEtq);
            if(foodsEtq != null)
                foodsEtq.ImpHandle = imp;
            lkpImpressora.Text = imp != null ? imp.Handle_Descricao :"";
        }

        private void edtCaminhoModelo_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Plus)
            {
                var _openFileDialog = new OpenFileDialog { Filter = "Texto|*.txt" };
                DialogResult result = _openFileDialog.ShowDialog();
                // Any result other than Cancel is accepted as a chosen file.
                if (result != DialogResult.Cancel)
                {
                    edtCaminhoModelo.Text = _openFileDialog.FileName;

                    var foodsstatus = (bsFoodsStatusEtq.DataSource as FoodsStatusEtq);
                    if (foodsstatus != null) 
                        foodsstatus.CaminhoModImpressao = _openFileDialog.FileName;
                }
                _openFileDialog.Dispose();
            }

            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                // Clearing stores an empty string rather than null.
                edtCaminhoModelo.Text = string.Empty;

                var foodsstatus = bsFoodsStatusEtq.DataSource as FoodsStatusEtq;
                if (foodsstatus != null) 
                    foodsstatus.CaminhoModImpressao = string.Empty;
            }
        }
    }
}
