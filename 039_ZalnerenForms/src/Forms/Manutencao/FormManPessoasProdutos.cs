/*
 * Edits one PessoasProdutos record, which links a supplier person to an item and stores the
 * supplier's item code and a multiply-or-divide factor. The constructor binds the editors to a
 * blank entity in bsPessoasProdutos, LoadKey replaces it with a stored record, and Save stamps
 * audit fields and persists it. The person and item editors never write back through binding.
 * PesHandle and IteHandle change only when a Leave handler resolves the typed text, or when Shown
 * applies a preset pessoa or item. The search buttons only fill in text; resolving that text waits
 * until focus leaves the editor.
 */
using System;
using System.Windows.Forms;

using Zalneren.BLL;
using Zalneren.Entity;

using Zalneren.Component.Infra.Util;
using Zalneren.Forms.Util;

namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManPessoasProdutos : FormMan
    {
        #region Atributos e Propriedades

        /// <summary>
        /// If set before the form is shown, Shown fixes the person to this value and makes its
        /// editor read-only.
        /// </summary>
        public Pessoas pessoa { get; set; }

        /// <summary>
        /// If set before the form is shown, Shown fixes the item to this value and makes its editor
        /// read-only.
        /// </summary>
        public Itens item { get; set; }

        #endregion

        public FormManPessoasProdutos()
        {
            InitializeComponent();

            // A blank entity gives the bindings a source at once; LoadKey swaps it out when an
            // existing record is opened.
            bsPessoasProdutos.DataSource = new PessoasProdutos();

            // DataSourceUpdateMode.Never keeps typed text from reaching PesHandle and IteHandle;
            // only the resolved objects assigned in the Leave handlers change them.
            lkpPessoa.DataBindings.Add("EditValue", bsPessoasProdutos, "PesHandle.Codigo_Nome_Documento", true, DataSourceUpdateMode.Never);
            lkpItem.DataBindings.Add("EditValue", bsPessoasProdutos, "IteHandle.Codigo_Descricao", true, DataSourceUpdateMode.Never);
            edtCodigoItemFornecedor.DataBindings.Add("EditValue", bsPessoasProdutos, "CodigoItemFornecedor");
            rdgTipoFator.DataBindings.Add("EditValue", bsPessoasProdutos, "TipoFator");
            edtFator.DataBindings.Add("EditValue", bsPessoasProdutos, "Fator");

            // Validation fails unless both lookups hold text.
            this.dxValidationProvider.SetValidationRule(this.lkpPessoa, ValidationRuleNotEmpty);
            this.dxValidationProvider.SetValidationRule(this.lkpItem, ValidationRuleNotEmpty);
        }

        #region Save

        protected override bool Save()
        {
            // A Handle of 0 marks a record not yet stored, so the inclusion fields are stamped;
            // any other value stamps the alteration fields instead.
            if ((bsPessoasProdutos.DataSource as PessoasProdutos).Handle == 0)
            {
                (bsPessoasProdutos.DataSource as PessoasProdutos).IUsu = GlobalUsuario.Usuario.Login;
                (bsPessoasProdutos.DataSource as PessoasProdutos).IData = DateTimeUtil.GetDataAtual();
                (bsPessoasProdutos.DataSource as PessoasProdutos).IHora = DateTimeUtil.GetHoraAtual();

            }
            else
            {
                (bsPessoasProdutos.DataSource as PessoasProdutos).AUsu = GlobalUsuario.Usuario.Login;
                (bsPessoasProdutos.DataSource as PessoasProdutos).AData = DateTimeUtil.GetDataAtual();
                (bsPessoasProdutos.DataSource as PessoasProdutos).AHora = DateTimeUtil.GetHoraAtual();
            }
            
            // Saves whatever object the binding source currently holds; true is returned only if
            // this call does not throw.
            new EntityManagerBLL().SaveAutoTransaction(bsPessoasProdutos.DataSource);

            return true;
        }

        #endregion

        #region LoadKey

        protected override void LoadKey(object value)
        {
            // Assigning a new DataSource rebinds every editor to the loaded record.
            bsPessoasProdutos.DataSource = new EntityManagerBLL().Load<PessoasProdutos>(value);
        }
        #endregion


        #region pessoa

        private void lkpPessoa_Leave(object sender, EventArgs e)
        {
            // A person fixed by Shown is read-only, so it is not resolved again here.
            if (lkpPessoa.Enabled && !lkpPessoa.Properties.ReadOnly)
            {
                Pessoas pes = new Pessoas();
                // Resolves the typed text against Codigo_Nome_Documento, limited to the
                // "FORNECEDOR" person type.
                pes = new LookupPessoa().LookupPessoasPorCodigoNome<Pessoas>(lkpPessoa, "Codigo_Nome_Documento", "FORNECEDOR");
                // On no match the entity keeps its earlier PesHandle, even though the editor still
                // shows the typed text.
                if (pes != null)
                {
                    (bsPessoasProdutos.DataSource as PessoasProdutos).PesHandle = pes;
                    lkpPessoa.Text = pes.Codigo_Nome_Documento;
                }
            }
        }

        private void lkpPessoa_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Only the ellipsis button, also reachable with F5, opens the search; the combo button
            // keeps its default behaviour.
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
            {
                using (Forms.Pesquisa.FormPesPessoas query = new Forms.Pesquisa.FormPesPessoas())
                {
                    query.chkInativos.Visible = false;
                    query.tipoPessoa = "FORNECEDOR";
                    query.ShowDialog();
                    // donotlookup means the dialog ended without a choice; otherwise the chosen
                    // "codigo" becomes the editor text.
                    object value = (!query.donotlookup) ? query.GetValueSelectedByFieldName("codigo") : null;
                    if (value != null)
                        lkpPessoa.Text = value.ToString();
                }
                // Focus comes back here, so the code is resolved by lkpPessoa_Leave once the user
                // moves on.
                lkpPessoa.Focus();
            }
        }

        #endregion

        #region item

        private void lkpItem_Leave(object sender, EventArgs e)
        {
            if (lkpItem.Enabled && !lkpItem.Properties.ReadOnly)
            {
                // Same resolution as for the person, but against Codigo_Descricao and with an
                // empty type filter.
                Itens ite = new LookupItem().LookupItemPorCodigoNome<Itens>(lkpItem, "Codigo_Descricao", string.Empty);
                if (ite != null)
                {
                    (bsPessoasProdutos.DataSource as PessoasProdutos).IteHandle = ite;
                    lkpItem.Text = ite.Codigo_Descricao;
                }
            }
        }

        private void lkpItem_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
            {
                using (Forms.Pesquisa.FormPesItens query = new Forms.Pesquisa.FormPesItens())
                {
                    query.ShowDialog();
                    object value = (!query.donotlookup) ? query.GetValueSelectedByFieldName("codigo") : null;
                    if (value != null)
                        lkpItem.Text = (value != null ? value.ToString() : string.Empty);
                }
                lkpItem.Focus();
            }
        }

        #endregion

        /// <summary>
        /// Buttons[1] is the ellipsis search button, the second button added in
        /// InitializeComponent. When both item and pessoa are preset, the pessoa block runs last,
        /// so its focus call decides where the cursor lands.
        /// </summary>
        private void FormManPessoasProdutos_Shown(object sender, EventArgs e)
        {
            if (item != null)
            {
                (bsPessoasProdutos.DataSource as PessoasProdutos).IteHandle = item;
                lkpItem.Text = item.Codigo_Descricao;
                lkpItem.Properties.ReadOnly = true;
                (lkpItem.Properties as DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit).Buttons[1].Enabled = false;
                lkpItem.TabStop = false;
                if (lkpPessoa.CanFocus)
                    lkpPessoa.Focus();
            }

            if (pessoa != null)
            {
                (bsPessoasProdutos.DataSource as PessoasProdutos).PesHandle = pessoa;
                lkpPessoa.Text = pessoa.Codigo_Nome_Documento;
                lkpPessoa.Properties.ReadOnly = true;
                (lkpPessoa.Properties as DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit).Buttons[1].Enabled = false;
                lkpPessoa.TabStop = false;
                if (lkpItem.CanFocus)
                    lkpItem.Focus();
            }
        }

        private void FormManPessoasProdutos_Load(object sender, EventArgs e)
        {
        }
    }
}
