/*
 * A filter dialog for searching people, with role check boxes, radio groups for type and status,
 * combo boxes for category, seller and city, and a UF lookup. The constructor builds the controls
 * and then fills the UF list from the entity manager. Each combo box has a Plus button that opens
 * a lookup window. Its Leave handler resolves the typed text to an entity and rewrites the box
 * with that entity's display text, or clears it when nothing matches. The UF lookup's Delete
 * button clears its selection.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Nucleo.Forms.Util;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms.Util;
using System;

namespace Zalneren.Forms.Forms.Util
{
    public partial class FormFiltroPesquisaPessoas : FormUtilFiltro
    {
        private DevExpress.XtraEditors.PanelControl pnlDefPessoas;
        private DevExpress.XtraEditors.CheckEdit chkMotorista;
        private DevExpress.XtraEditors.CheckEdit chkFuncionario;
        private DevExpress.XtraEditors.CheckEdit chkCliente;
        private DevExpress.XtraEditors.CheckEdit chkFornecedor;
        private DevExpress.XtraEditors.CheckEdit chkMecanico;
        private DevExpress.XtraEditors.RadioGroup rdgStatus;
        /// <summary>
        /// Public, so code outside the form can read or set the chosen city text; the seller and
        /// category boxes are public for the same reason.
        /// </summary>
        public DevExpress.XtraEditors.ComboBoxEdit lkpCidade;
        private DevExpress.XtraEditors.RadioGroup rdgTipo;

        private DevExpress.XtraEditors.LabelControl lblTipo;
        private DevExpress.XtraEditors.LabelControl lblStatus;
        private DevExpress.XtraEditors.LabelControl lblUF;
        private DevExpress.XtraEditors.LabelControl lblCidade;
        public DevExpress.XtraEditors.ComboBoxEdit lkpVendedor;
        private DevExpress.XtraEditors.LabelControl lblVendedor;
        private DevExpress.XtraEditors.LabelControl lblCategoria;
        public DevExpress.XtraEditors.ComboBoxEdit lkpCategoria;
        private DevExpress.XtraEditors.PanelControl pnlBloqueado;
        private DevExpress.XtraEditors.CheckEdit chkBloqueado;
        private DevExpress.XtraEditors.LookUpEdit lkpUF;


        public FormFiltroPesquisaPessoas()
            : base()
        {
            InitializeComponent();

            // Must run after InitializeComponent, which creates lkpUF; called earlier it would hit
            // a null field.
            this.lkpUF.SetDataSource<Uf>(new EntityManagerBLL().List<Uf>(), "Sigla", "Handle");
        }

        private void lkpCategoria_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // ButtonClick fires for both the Combo and the Plus button, so only Plus (also
            // reachable with F5) opens the category lookup.
            if (e.Button.Kind == ButtonPredefines.Plus)
            {
                new Zalneren.Forms.Util.LookupCategoria().abrirLookupCategorias(this.lkpCategoria, "handle");
            }
        }

        private void lkpCategoria_Leave(object sender, EventArgs e)
        {
            // Blank text skips the lookup, so leaving an empty box keeps it empty.
            if (!string.IsNullOrEmpty(this.lkpCategoria.Text))
            {
                Zalneren.Entity.Categorias ent = new Zalneren.Forms.Util.LookupCategoria().LookupCategorias<Zalneren.Entity.Categorias>(this.lkpCategoria, "_Handle_Reduzido");
                // With no match the text is cleared, so the box keeps only text that resolved to a
                // category.
                this.lkpCategoria.Text = ent != null ? ent._Handle_Reduzido : "";
            }
        }

        private void lkpVendedor_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Plus)
            {
                new Zalneren.Forms.Util.LookupVendedor().abrirLookupVendedores(this.lkpVendedor, "handle");
            }
        }

        private void lkpVendedor_Leave(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(this.lkpVendedor.Text))
            {
                Zalneren.Entity.Vendedores ent = LookupVendedor.LookupVendedorPorHandleNome<Zalneren.Entity.Vendedores>(this.lkpVendedor, "Handle_Nome");
                this.lkpVendedor.Text = ent != null ? ent.Handle_Nome : "";
            }
        }

        private void lkpCidade_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Plus)
            {
                new LookupCidade().abrirLookupCidades(this.lkpCidade, "handle");
            }
        }

        private void lkpCidade_Leave(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(this.lkpCidade.Text))
            {
                Zalneren.Entity.Cidades ent = new LookupCidade().LookupCidadeHandleNomeUF<Zalneren.Entity.Cidades>(this.lkpCidade, "Cidade_Uf");
                // Same rule as the other boxes: unmatched city text is wiped when focus leaves.
                this.lkpCidade.Text = ent != null ? ent.Cidade_Uf : "";
            }
        }

        private void lkpUF_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Only the Delete button (also bound to the Delete key) clears the value; a null value
            // displays as empty because NullText is "".
            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                this.lkpUF.EditValue = null;
            }
        }
    }
}
