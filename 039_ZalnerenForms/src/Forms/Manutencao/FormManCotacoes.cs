/*
 * Edits one Cotacoes record through a BindingSource that holds either a fresh entity or the one
 * LoadKey fetched. Plain fields are bound two-way. The lookup editors are bound with
 * DataSourceUpdateMode.Never, so the requester, suppliers 01 to 06, branch and buyer reach the
 * entity only through the Validated, Leave and Delete handlers. Those handlers turn typed or
 * picked text into Pessoas, SigFiliais or Vendedores objects. The type radio group and the status
 * combo are unbound, so LoadKey and Save translate between their indexes and strings. Save inserts
 * when Handle is 0 and updates otherwise, and AfterPersist hands the resulting Handle back to
 * FormMan.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Util;
using Zalneren.Forms.Forms.Pesquisa;

namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManCotacoes : FormMan
    {

        #region [ Construtor ]

        /// <summary>
        /// The bindings can only be added after InitializeComponent has created the editors. The
        /// constructor starts with a blank Cotacoes whose Data is set to the current time, so a new
        /// record already shows today's date.
        /// </summary>
        public FormManCotacoes()
        {
            InitializeComponent();
            // Binding through bsCotacao rather than to the entity itself lets LoadKey replace
            // DataSource later, and every editor then refreshes from the new object without
            // rebinding.
            bsCotacao.DataSource = new Cotacoes();
            edtData.DataBindings.Add("EditValue", bsCotacao, "Data");
            // With formatting on and DataSourceUpdateMode.Never, the nested path only displays
            // PesRequisito.Codigo_Nome. Text typed here is never written back, which is why
            // lkpCliente_Validated assigns PesRequisito by hand.
            lkpCliente.DataBindings.Add("EditValue", bsCotacao, "PesRequisito.Codigo_Nome", true, DataSourceUpdateMode.Never);
            lkpFornecedor01.DataBindings.Add("EditValue", bsCotacao, "Fornecedor01.Codigo_Nome", true, DataSourceUpdateMode.Never);
            lkpFornecedor02.DataBindings.Add("EditValue", bsCotacao, "Fornecedor02.Codigo_Nome", true, DataSourceUpdateMode.Never);
            lkpFornecedor03.DataBindings.Add("EditValue", bsCotacao, "Fornecedor03.Codigo_Nome", true, DataSourceUpdateMode.Never);
            lkpFornecedor04.DataBindings.Add("EditValue", bsCotacao, "Fornecedor04.Codigo_Nome", true, DataSourceUpdateMode.Never);
            lkpFornecedor05.DataBindings.Add("EditValue", bsCotacao, "Fornecedor05.Codigo_Nome", true, DataSourceUpdateMode.Never);
            lkpFornecedor06.DataBindings.Add("EditValue", bsCotacao, "Fornecedor06.Codigo_Nome", true, DataSourceUpdateMode.Never);
            // Aplicacao, Observacao and CodigoExterno use the default two-way binding, so edits in
            // these editors go straight into the entity.
            edtAplicacao.DataBindings.Add("EditValue", bsCotacao, "Aplicacao");
            edtObs.DataBindings.Add("EditValue", bsCotacao, "Observacao");
            edtCod.DataBindings.Add("EditValue", bsCotacao, "CodigoExterno");
            lkpFilial.DataBindings.Add("EditValue", bsCotacao, "FilHandle.HandleNome", true, DataSourceUpdateMode.Never);
            lkpComprador.DataBindings.Add("EditValue", bsCotacao, "VenHandle.Handle_Nome", true, DataSourceUpdateMode.Never);
            (bsCotacao.DataSource as Cotacoes).Data = DateTime.Now;
        }

        #endregion

        #region [ Métodos ]

        /// <summary>
        /// The key arrives boxed and is cast to int, so any other boxed type makes the cast throw
        /// before any database work is done.
        /// </summary>
        protected override void LoadKey(object value)
        {
            Cotacoes Entity = new EntityManagerBLL().LoadAbortarRegistroNaoExiste<Cotacoes>((int)value);
            // edtcontrole has no binding, so it shows the Handle only because it is set here.
            edtcontrole.Text = Entity.Handle.ToString();

            // The string-to-index mapping depends on the item order in rdgTipo (Orçamento, Compra,
            // Lista). A value that matches none of the three leaves the current selection
            // unchanged.
            if (Entity.TipoCotacao == "Orçamento")
                rdgTipo.SelectedIndex = 0;
            else if (Entity.TipoCotacao == "Compra")
                rdgTipo.SelectedIndex = 1;
            else if (Entity.TipoCotacao == "Lista")
                rdgTipo.SelectedIndex = 2;

            // The status indexes follow the cbbStatus item order Aberta, Cancelada, Finalizada. An
            // unmatched status leaves the combo as it was.
            if (Entity.CotacaoStatus == "Aberta")
                cbbStatus.SelectedIndex = 0;
            else if (Entity.CotacaoStatus == "Cancelada")
                cbbStatus.SelectedIndex = 1;
            else if (Entity.CotacaoStatus == "Finalizada")
                cbbStatus.SelectedIndex = 2;


            // The entity is swapped in after the index mapping, and the swap refreshes every bound
            // editor from the loaded record.
            bsCotacao.DataSource = Entity;
        }

        /// <summary>
        /// Save first copies the unbound radio and combo choices into the entity, using the reverse
        /// of the mapping in LoadKey. Both mappings must change together if items are reordered.
        /// </summary>
        protected override bool Save()
        {


            if (rdgTipo.SelectedIndex == 0)
                (bsCotacao.DataSource as Cotacoes).TipoCotacao = "Orçamento";
            else if (rdgTipo.SelectedIndex == 1)
                (bsCotacao.DataSource as Cotacoes).TipoCotacao = "Compra";
            else if (rdgTipo.SelectedIndex == 2)
                (bsCotacao.DataSource as Cotacoes).TipoCotacao = "Lista";

            // Indexes 0 to 2 write a status. No selection leaves CotacaoStatus as it was
            // loaded.
            if (cbbStatus.SelectedIndex == 0)
                (bsCotacao.DataSource as Cotacoes).CotacaoStatus = "Aberta";
            else if (cbbStatus.SelectedIndex == 1)
                (bsCotacao.DataSource as Cotacoes).CotacaoStatus = "Cancelada";
            else if (cbbStatus.SelectedIndex == 2)
                (bsCotacao.DataSource as Cotacoes).CotacaoStatus = "Finalizada";

            // A Handle of 0 marks a record that has never been stored. The insert path generates
            // the handle from HandleBLL for "Cotacoes" and then overwrites CodigoExterno with it,
            // so for handle 57 CodigoExterno becomes "57" whatever was typed in edtCod.
            if ((bsCotacao.DataSource as Cotacoes).Handle == 0)
            {
                // Handle generation, the CodigoExterno copy and the insert all sit inside the try,
                // so a failure at any of these steps reaches the reset below.
                try
                {
                    (bsCotacao.DataSource as Cotacoes).Handle = new HandleBLL().GeraHandle("Cotacoes",1);
                    (bsCotacao.DataSource as Cotacoes).CodigoExterno = (bsCotacao.DataSource as Cotacoes).Handle.ToString();
                    new EntityManagerBLL().InsertAutoTransaction((bsCotacao.DataSource as Cotacoes));
                }
                catch (Exception)
                {                    
                    (bsCotacao.DataSource as Cotacoes).Handle = 0;
                    // Putting Handle back to 0 before rethrowing keeps the entity on the insert
                    // path, so another Save inserts again rather than updating a row that was
                    // never written.
                    throw;
                } 
            }
            else
                new EntityManagerBLL().UpdateAutoTransaction((bsCotacao.DataSource as Cotacoes), (bsCotacao.DataSource as Cotacoes).Handle);
            


            // Any failure leaves through an exception, so the method reports false only by
            // throwing.
            return true;
        }

        protected override object AfterPersist()
        {
            // After a successful insert this is the newly generated handle. After an update it is
            // the handle LoadKey read.
            return (bsCotacao.DataSource as Cotacoes).Handle;
        }


        #endregion

        /// <summary>
        /// This handler writes into the entity directly, alongside the "Data" binding. Only a value
        /// that parses to a DateTime is copied, so a null or non-date value leaves the previous
        /// Data in place.
        /// </summary>
        private void edtData_ParseEditValue(object sender, DevExpress.XtraEditors.Controls.ConvertEditValueEventArgs e)
        {
            if (e.Value != null)
                if (e.Value.GetType() == typeof(DateTime))
                    (bsCotacao.DataSource as Cotacoes).Data = (DateTime)e.Value;
        }

        private void edtDtBaixa_ParseEditValue(object sender, DevExpress.XtraEditors.Controls.ConvertEditValueEventArgs e)
        {
            if (e.Value != null)
                if (e.Value.GetType() == typeof(DateTime))
                    (bsCotacao.DataSource as Cotacoes).DtBaixa = (DateTime)e.Value;
        }

        private void edtDtCanc_ParseEditValue(object sender, DevExpress.XtraEditors.Controls.ConvertEditValueEventArgs e)
        {
            if (e.Value != null)
                if (e.Value.GetType() == typeof(DateTime))
                    (bsCotacao.DataSource as Cotacoes).DtCanc = (DateTime)e.Value;
        }

        /// <summary>
        /// Checks run in screen order and stop at the first empty field, show its message and focus
        /// it when possible. Only suppliers 01 and 02 are required, and 03 to 06 may stay empty.
        /// The checks read each editor's Text, and for the branch also the entity.
        /// </summary>
        protected override bool ValidateBeforeSave()
        {
            if (string.IsNullOrEmpty(edtData.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Data"));
                if (edtData.CanFocus)
                    edtData.Focus();
                return false;
            }
            // SelectedIndex -1 means no radio item is chosen. FormManCotacoes_Shown sets index 0
            // for new records, so this mostly matters when the loaded type matched none of the
            // three items.
            if (rdgTipo.SelectedIndex == -1)
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Tipo Cotação "));
                if (rdgTipo.CanFocus)
                    rdgTipo.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(lkpCliente.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Requisitante"));
                if (lkpCliente.CanFocus)
                    lkpCliente.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(lkpFornecedor01.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Fornecedor 01 "));
                if (lkpFornecedor01.CanFocus)
                    lkpFornecedor01.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(lkpFornecedor02.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Fornecedor 02 "));
                if (lkpFornecedor02.CanFocus)
                    lkpFornecedor02.Focus();
                return false;
            }
            // The text alone is not enough, because text typed without a successful lookup in
            // lkpFilial_Leave leaves FilHandle null.
            if (string.IsNullOrEmpty(lkpFilial.Text) || (bsCotacao.DataSource as Cotacoes).FilHandle == null)
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Filial"));
                if (lkpFilial.CanFocus)
                    lkpFilial.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(lkpComprador.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Comprador"));
                if (lkpComprador.CanFocus)
                    lkpComprador.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// The lookup runs only when the editor is enabled and editable. It resolves the current
        /// text against people of kind "CLIENTE" by Codigo_Nome, and on a match it rewrites the
        /// text in the normal Codigo_Nome form and stores the person as PesRequisito. When nothing
        /// matches, PesRequisito keeps its earlier value.
        /// </summary>
        private void lkpCliente_Validated(object sender, EventArgs e)
        {
            if (this.lkpCliente.Enabled == true)
            {
                if (this.lkpCliente.Properties.ReadOnly == false)
                {
                    var P = new LookupPessoa().LookupPessoasPorCodigoNome<Pessoas>(lkpCliente, "Codigo_Nome", "CLIENTE");

                    if (P != null)
                    {
                        lkpCliente.Text = P.Codigo_Nome;
                        (bsCotacao.DataSource as Cotacoes).PesRequisito = P;
                        // A blocked or inactive person is still assigned. These checks only warn
                        // and move focus back, and the save checks do not stop such a person.
                        if (P.Bloqueado)
                        {
                            ControlMessage.ShowMessage(ResourceMessage.PessoaBloqueada);
                            if (lkpCliente.CanFocus)
                                lkpCliente.Focus();

                        }
                        // The two checks are independent, so a person who is both blocked and
                        // inactive gets two messages in a row.
                        if (!P.Ativo)
                        {
                            ControlMessage.ShowMessage(ResourceMessage.PessoaInativa);
                            if (lkpCliente.CanFocus)
                                lkpCliente.Focus();

                        }

                    }
                }
            }

        }

        /// <summary>
        /// This handler matches the requester lookup but searches "FORNECEDOR" and has no blocked
        /// or inactive warnings. A match fills slot 01 and copies the supplier's Email1 into
        /// Email01.
        /// </summary>
        private void lkpFornecedor01_Validated(object sender, EventArgs e)
        {
            if (this.lkpFornecedor01.Enabled == true)
            {
                if (this.lkpFornecedor01.Properties.ReadOnly == false)
                {
                    var P = new LookupPessoa().LookupPessoasPorCodigoNome<Pessoas>(lkpFornecedor01, "Codigo_Nome", "FORNECEDOR");

                    if (P != null)
                    {
                        lkpFornecedor01.Text = P.Codigo_Nome;
                        (bsCotacao.DataSource as Cotacoes).Fornecedor01 = P;
                        (bsCotacao.DataSource as Cotacoes).Email01 = P.Email1;

                    }
                }
            }

        }

        /// <summary>
        /// The Ellipsis button opens the people search for suppliers with the inactive checkbox
        /// hidden and puts the chosen "codigo" into the editor as text. Focus returns to the
        /// editor, and the actual lookup happens in lkpFornecedor01_Validated once focus leaves it.
        /// </summary>
        private void lkpFornecedor01_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
            {
                var f = new FormPesPessoas();
                f.chkInativos.Visible = false;
                f.tipoPessoa = "FORNECEDOR";
                f.ShowDialog();

                // When donotlookup is set on the search form, the pick is treated as no selection
                // and the editor text stays as it was.
                var handle = f.donotlookup ? null : f.GetValueSelectedByFieldName("codigo");

                if (handle != null)
                    lkpFornecedor01.Text = handle.ToString();
                f.Dispose();

                lkpFornecedor01.Focus();
            }

            // Delete clears both the editor and Fornecedor01. Email01 is not touched here.
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            {
                lkpFornecedor01.EditValue = null;
                (bsCotacao.DataSource as Cotacoes).Fornecedor01 = null;
            }
        }

        /// <summary>
        /// Same flow as slot 01, filling Fornecedor02 and Email02 from the matched supplier.
        /// </summary>
        private void lkpFornecedor02_Validated(object sender, EventArgs e)
        {
            if (this.lkpFornecedor02.Enabled == true)
            {
                if (this.lkpFornecedor02.Properties.ReadOnly == false)
                {
                    var P = new LookupPessoa().LookupPessoasPorCodigoNome<Pessoas>(lkpFornecedor02, "Codigo_Nome", "FORNECEDOR");

                    if (P != null)
                    {
                        lkpFornecedor02.Text = P.Codigo_Nome;
                        (bsCotacao.DataSource as Cotacoes).Fornecedor02 = P;
                        (bsCotacao.DataSource as Cotacoes).Email02 = P.Email1;

                    }
                }
            }
        }

        /// <summary>
        /// Same picker and Delete handling as slot 01, applied to lkpFornecedor02 and Fornecedor02.
        /// </summary>
        private void lkpFornecedor02_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
            {
                var f = new FormPesPessoas();
                f.chkInativos.Visible = false;
                f.tipoPessoa = "FORNECEDOR";
                f.ShowDialog();

                var handle = f.donotlookup ? null : f.GetValueSelectedByFieldName("codigo");

                if (handle != null)
                    lkpFornecedor02.Text = handle.ToString();
                f.Dispose();

                lkpFornecedor02.Focus();
            }

            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            {
                lkpFornecedor02.EditValue = null;
                (bsCotacao.DataSource as Cotacoes).Fornecedor02 = null;
            }
        }

        /// <summary>
        /// Same flow as slot 01, filling Fornecedor03 and Email03. This slot is optional in
        /// ValidateBeforeSave.
        /// </summary>
        private void lkpFornecedor03_Validated(object sender, EventArgs e)
        {
            if (this.lkpFornecedor03.Enabled == true)
            {
                if (this.lkpFornecedor03.Properties.ReadOnly == false)
                {
                    var P = new LookupPessoa().LookupPessoasPorCodigoNome<Pessoas>(lkpFornecedor03, "Codigo_Nome", "FORNECEDOR");

                    if (P != null)
                    {
                        lkpFornecedor03.Text = P.Codigo_Nome;
                        (bsCotacao.DataSource as Cotacoes).Fornecedor03 = P;
                        (bsCotacao.DataSource as Cotacoes).Email03 = P.Email1;

                    }
                }
            }

        }

        /// <summary>
        /// Same picker and Delete handling as slot 01, for lkpFornecedor03 and Fornecedor03.
        /// </summary>
        private void lkpFornecedor03_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
            {
                var f = new FormPesPessoas();
                f.chkInativos.Visible = false;
                f.tipoPessoa = "FORNECEDOR";
                f.ShowDialog();

                var handle = f.donotlookup ? null : f.GetValueSelectedByFieldName("codigo");

                if (handle != null)
                    lkpFornecedor03.Text = handle.ToString();
                f.Dispose();

                lkpFornecedor03.Focus();
            }


            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            {
                lkpFornecedor03.EditValue = null;
                (bsCotacao.DataSource as Cotacoes).Fornecedor03 = null;
            }
        }

        /// <summary>
        /// Same flow as slot 01, filling Fornecedor04 and Email04.
        /// </summary>
        private void lkpFornecedor04_Validated(object sender, EventArgs e)
        {
            if (this.lkpFornecedor04.Enabled == true)
            {
                if (this.lkpFornecedor04.Properties.ReadOnly == false)
                {
                    var P = new LookupPessoa().LookupPessoasPorCodigoNome<Pessoas>(lkpFornecedor04, "Codigo_Nome", "FORNECEDOR");

                    if (P != null)
                    {
                        lkpFornecedor04.Text = P.Codigo_Nome;
                        (bsCotacao.DataSource as Cotacoes).Fornecedor04 = P;
                        (bsCotacao.DataSource as Cotacoes).Email04 = P.Email1;

                    }
                }
            }
        }

        /// <summary>
        /// Same picker and Delete handling as slot 01, for lkpFornecedor04 and Fornecedor04.
        /// </summary>
        private void lkpFornecedor04_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
            {
                var f = new FormPesPessoas();
                f.chkInativos.Visible = false;
                f.tipoPessoa = "FORNECEDOR";
                f.ShowDialog();

                var handle = f.donotlookup ? null : f.GetValueSelectedByFieldName("codigo");

                if (handle != null)
                    lkpFornecedor04.Text = handle.ToString();
                f.Dispose();

                lkpFornecedor04.Focus();
            }


            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            {
                lkpFornecedor04.EditValue = null;
                (bsCotacao.DataSource as Cotacoes).Fornecedor04 = null;
            }
        }

        /// <summary>
        /// Same flow as slot 01, filling Fornecedor05 and Email05.
        /// </summary>
        private void lkpFornecedor05_Validated(object sender, EventArgs e)
        {
            if (this.lkpFornecedor05.Enabled == true)
            {
                if (this.lkpFornecedor05.Properties.ReadOnly == false)
                {
                    var P = new LookupPessoa().LookupPessoasPorCodigoNome<Pessoas>(lkpFornecedor05, "Codigo_Nome", "FORNECEDOR");

                    if (P != null)
                    {
                        lkpFornecedor05.Text = P.Codigo_Nome;
                        (bsCotacao.DataSource as Cotacoes).Fornecedor05 = P;
                        (bsCotacao.DataSource as Cotacoes).Email05 = P.Email1;

                    }
                }
            }

        }

        /// <summary>
        /// Same picker and Delete handling as slot 01, for lkpFornecedor05 and Fornecedor05.
        /// </summary>
        private void lkpFornecedor05_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
            {
                var f = new FormPesPessoas();
                f.chkInativos.Visible = false;
                f.tipoPessoa = "FORNECEDOR";
                f.ShowDialog();

                var handle = f.donotlookup ? null : f.GetValueSelectedByFieldName("codigo");

                if (handle != null)
                    lkpFornecedor05.Text = handle.ToString();
                f.Dispose();

                lkpFornecedor05.Focus();
            }

            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            {
                lkpFornecedor05.EditValue = null;
                (bsCotacao.DataSource as Cotacoes).Fornecedor05 = null;
            }
        }

        /// <summary>
        /// Same flow as slot 01, filling Fornecedor06 and Email06.
        /// </summary>
        private void lkpFornecedor06_Validated(object sender, EventArgs e)
        {
            if (this.lkpFornecedor06.Enabled == true)
            {
                if (this.lkpFornecedor06.Properties.ReadOnly == false)
                {
                    var P = new LookupPessoa().LookupPessoasPorCodigoNome<Pessoas>(lkpFornecedor06, "Codigo_Nome", "FORNECEDOR");

                    if (P != null)
                    {
                        lkpFornecedor06.Text = P.Codigo_Nome;
                        (bsCotacao.DataSource as Cotacoes).Fornecedor06 = P;
                        (bsCotacao.DataSource as Cotacoes).Email06 = P.Email1;

                    }
                }
            }
        }

        /// <summary>
        /// Same picker and Delete handling as slot 01, for lkpFornecedor06 and Fornecedor06.
        /// </summary>
        private void lkpFornecedor06_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
            {
                var f = new FormPesPessoas();
                f.chkInativos.Visible = false;
                f.tipoPessoa = "FORNECEDOR";
                f.ShowDialog();

                var handle = f.donotlookup ? null : f.GetValueSelectedByFieldName("codigo");

                if (handle != null)
                    lkpFornecedor06.Text = handle.ToString();
                f.Dispose();

                lkpFornecedor06.Focus();
            }

            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            {
                lkpFornecedor06.EditValue = null;
                (bsCotacao.DataSource as Cotacoes).Fornecedor06 = null;
            }
        }

        /// <summary>
        /// Defaults apply only in Insert mode and only to an empty choice, giving status index 0
        /// (Aberta) and type index 0 (Orçamento). In edit mode the indexes set by LoadKey stay as
        /// loaded.
        /// </summary>
        private void FormManCotacoes_Shown(object sender, EventArgs e)
        {
            if (Operation == OperationForm.Insert)
            {
                edtData.Focus();
                if (cbbStatus.SelectedIndex == -1)
                    cbbStatus.SelectedIndex = 0;
                if (rdgTipo.SelectedIndex == -1)
                    rdgTipo.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// This is the same picker as the supplier slots but filtered to "CLIENTE" and without a
        /// Delete branch, and lkpCliente_Validated does the lookup afterwards.
        /// </summary>
        private void lkpCliente_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
            {
                var f = new FormPesPessoas();
                f.chkInativos.Visible = false;
                f.tipoPessoa = "CLIENTE";
                f.ShowDialog();

                var handle = f.donotlookup ? null : f.GetValueSelectedByFieldName("codigo");

                if (handle != null)
                    lkpCliente.Text = handle.ToString();
                f.Dispose();

                lkpCliente.Focus();
            }
        }

        /// <summary>
        /// The branch is resolved through LookupFilialGeral against "HandleNome" and assigned only
        /// on a match. Unmatched text keeps the earlier FilHandle, so the Filial save check still
        /// passes if an earlier branch was set.
        /// </summary>
        private void lkpFilial_Leave(object sender, EventArgs e)
        {
            if (this.lkpFilial.Enabled == true)
            {
                if (this.lkpFilial.Properties.ReadOnly == false)
                {
                    SigFiliais Filial = LookupFilial.LookupFilialGeral<SigFiliais>(lkpFilial, "HandleNome");
                    if (Filial != null)
                    {
                        (bsCotacao.DataSource as Cotacoes).FilHandle = Filial;
                        lkpFilial.Text = Filial != null ? Filial.HandleNome : "";
                    }
                }
            }
        }

        /// <summary>
        /// The branch search form is disposed by the using block, and the chosen "handle" value
        /// becomes the editor text for lkpFilial_Leave to resolve.
        /// </summary>
        private void lkpFilial_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
            {
                using (var f = new FormPesFiliais())
                {

                    f.ShowDialog();

                    var handle = f.donotlookup ? null : f.GetValueSelectedByFieldName("handle");

                    if (handle != null)
                        lkpFilial.Text = handle.ToString();
                }
                lkpFilial.Focus();
            }
        }

        /// <summary>
        /// Unlike the branch lookup, the result is always assigned. Unmatched text sets VenHandle
        /// to null and empties the editor, and the empty text then fails the Comprador save check.
        /// </summary>
        private void lkpComprador_Leave(object sender, EventArgs e)
        {
            if (this.lkpComprador.Enabled == true)
            {
                if (this.lkpComprador.Properties.ReadOnly == false)
                {
                    Vendedores ComHandle = LookupVendedor.LookupVendedorPorHandleNome<Vendedores>(lkpComprador, "Handle_Nome");
                    (bsCotacao.DataSource as Cotacoes).VenHandle = ComHandle;
                    lkpComprador.Text = ComHandle != null ? ComHandle.Handle_Nome : "";
                }
            }
        }

        /// <summary>
        /// Same pattern as the branch picker but using FormPesVendedor. The chosen "handle" becomes
        /// text for lkpComprador_Leave to resolve.
        /// </summary>
        private void lkpComprador_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
            {
                using (var f = new FormPesVendedor())
                {

                    f.ShowDialog();

                    var handle = f.donotlookup ? null : f.GetValueSelectedByFieldName("handle");

                    if (handle != null)
                        lkpComprador.Text = handle.ToString();
                }
                lkpComprador.Focus();
            }
        }


    }
}
