/*
 * Edits one quotation line item in a dialog. The constructor binds the editors to a CotacoesItens
 * held in bsCotacaoItens, and LoadKey swaps in a stored record when editing. Choosing an item,
 * either by typing in the combo or through the search dialog opened by its plus button, copies the
 * item's description, complement, long description and unit into the form. Save inserts a new
 * record with a generated handle, linked to the cotacoes property, or updates an existing one.
 * AfterPersist then returns the handle.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms.Util;
using System;
using System.Windows.Forms;
using Zalneren.Component.Infra.Extensions;

namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManItensCotacao : FormMan
    {
        #region Entitys

        /// <summary>
        /// Parent quotation assigned as CtoHandle when a new line is inserted, so it needs to hold
        /// the parent before Save runs on a new item.
        /// </summary>
        public Cotacoes cotacoes { get; set; }

        #endregion

        #region Construtor

        public FormManItensCotacao()
        {
            InitializeComponent();
            bsCotacaoItens.DataSource = new CotacoesItens();
            // With DataSourceUpdateMode.Never, the combo text never writes back to IteHandle; only
            // lkpItem_Validated sets it.
            lkpItem.DataBindings.Add("EditValue", bsCotacaoItens, "IteHandle.Codigo_Descricao", true, DataSourceUpdateMode.Never);
            edtDescricao.DataBindings.Add("EditValue", bsCotacaoItens, "IteDescricao");
            edtComplemento.DataBindings.Add("EditValue", bsCotacaoItens, "IteComplemento");
            edtDescLonga.DataBindings.Add("EditValue", bsCotacaoItens, "DescLonga");
            edtQuantidade.DataBindings.Add("EditValue", bsCotacaoItens, "Quantidade");
            this.dxValidationProvider.SetValidationRule(lkpItem, ValidationRuleNotSelected);
            this.dxValidationProvider.SetValidationRule(edtQuantidade, ValidationRuleGreaterZero);
        }

        #endregion

        #region Funções

        private void lkpItem_Validated(object sender, EventArgs e)
        {
            // The lookup is skipped when the combo is disabled or read-only, so the loaded item
            // stays as it is.
            if (lkpItem.Enabled && !lkpItem.Properties.ReadOnly)
            {
                // When the lookup returns null, no field is changed.
                Itens item = new LookupItem().LookupItemPorCodigoNome<Itens>(lkpItem, "Codigo_Descricao", "");
                if (item != null)
                {
                    lkpItem.Text = item.Codigo_Descricao;
                    CotacoesItens iten = (CotacoesItens)bsCotacaoItens.DataSource;
                    iten.IteHandle = item;
                    // The description is cut to 50 characters, matching the 50-character MaxLength
                    // of edtDescricao.
                    edtDescricao.Text = item.Descricao.RetornarSubstring(50);
                    iten.IteDescricao = item.Descricao.RetornarSubstring(50);
                    // A null or empty complement is stored as an empty string, not null.
                    edtComplemento.EditValue = !string.IsNullOrEmpty(item.Complemento) ? item.Complemento : string.Empty;
                    iten.IteComplemento = !string.IsNullOrEmpty(item.Complemento) ? item.Complemento : string.Empty;
                    edtDescLonga.EditValue = !string.IsNullOrEmpty(item.DescLonga) ? item.DescLonga : string.Empty;
                    iten.DescLonga = !string.IsNullOrEmpty(item.DescLonga) ? item.DescLonga : string.Empty;
                    // The unit is only displayed; no property of the line item receives it.
                    edtIteUnidade.Text = item.UniHandle != null ? item.UniHandle.Sigla : string.Empty;
                }
            }
        }

        #endregion

        #region Metodos Privados
        /// <summary>
        /// Parametro que carrega resgistro especifico
        /// </summary>
        /// <param name="value">Id do registro</param>
        protected override void LoadKey(object value)
        {
            // The key is cast to int, so LoadKey expects an integer handle.
            CotacoesItens rep = new EntityManagerBLL().LoadAbortarRegistroNaoExiste<CotacoesItens>((int)value);
            edtcontrole.EditValue = rep.Handle;
            edtIteUnidade.EditValue = rep.IteHandle.UniHandle != null ? rep.IteHandle.UniHandle.Sigla : string.Empty;
            // Replacing DataSource rebinds the bound editors to the loaded record; controle and
            // unit are set by hand because they have no binding.
            bsCotacaoItens.DataSource = rep;
        }

        /// <summary>
        /// Função que salva os dados no banco
        /// </summary>
        /// <returns>valida se salvou</returns>
        protected override bool Save()
        {
            // A handle of 0 marks a record that has not been stored yet.
            if ((bsCotacaoItens.DataSource as CotacoesItens).Handle == 0)
            {
                try
                {
                    (bsCotacaoItens.DataSource as CotacoesItens).Handle = new HandleBLL().GeraHandle("Cotacoes_Itens", 1);
                    (bsCotacaoItens.DataSource as CotacoesItens).CtoHandle = cotacoes;
                    new EntityManagerBLL().InsertAutoTransaction((bsCotacaoItens.DataSource as CotacoesItens));
                }
                catch (Exception)
                {
                    (bsCotacaoItens.DataSource as CotacoesItens).Handle = 0;
                    // The handle is reset to 0 before rethrowing, so a retry inserts again instead
                    // of updating a record that was never written.
                    throw;
                }
            }
            else
                new EntityManagerBLL().UpdateAutoTransaction((bsCotacaoItens.DataSource as CotacoesItens), (bsCotacaoItens.DataSource as CotacoesItens).Handle);
            // Setting DialogResult to OK reports success to the code that opened the form.
            DialogResult = DialogResult.OK;
            return true;
        }

        /// <summary>
        /// Após salvar
        /// </summary>
        /// <returns>Valor que a função retorna</returns>
        protected override object AfterPersist()
        {
            // For a new record this is the handle generated in Save.
            return (bsCotacaoItens.DataSource as CotacoesItens).Handle;
        }
        #endregion

        private void lkpItem_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Plus)
            {
                using (Forms.Pesquisa.FormPesItens formPesquisa = new Forms.Pesquisa.FormPesItens())
                {
                    formPesquisa.ShowDialog();
                    // When donotlookup is set, value is null and the combo text is left unchanged;
                    // otherwise the selected "codigo" is written into the text.
                    object value = formPesquisa.donotlookup ? null : formPesquisa.GetValueSelectedByFieldName("codigo");
                    if (value != null)
                        lkpItem.Text = value != null ? value.ToString() : string.Empty;
                }
                // Focus returns to the combo, so leaving it afterwards raises Validated, which
                // resolves the written code into an item.
                lkpItem.Focus();
            }
        }
    }
}
