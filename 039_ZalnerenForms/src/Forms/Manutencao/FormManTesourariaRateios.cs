/*
 * Edits one Rateios record made of a cost centre and an amount. The constructor binds the editors
 * to a Rateios held in bsRateio, and LoadKey replaces it with a stored record. Save inserts or
 * updates that record, and on insert it attaches the movimentos given by the caller. On insert,
 * the Shown handler prefills the amount with saldoDocumento. The cost centre text is turned into
 * an entity when the field is left, and the Plus button fills that text from a search dialog.
 */
using DevExpress.XtraEditors.Controls;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Util;
using System;
using System.Windows.Forms;

namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManTesourariaRateios : FormMan
    {
        #region Atributos

        public decimal saldoDocumento = 0;

        #endregion

        #region Propriedades

        public Movimentos movimentos { get; set; }

        #endregion

        #region Construtores

        public FormManTesourariaRateios()
        {
            InitializeComponent();
            this.bsRateio.DataSource = new Entity.Rateios();
            // The cost centre binding never writes back, so LgCcHandle changes only through
            // lkpCentroCusto_Leave or the Delete button.
            this.lkpCentroCusto.DataBindings.Add("EditValue", bsRateio, "LgCcHandle.Codigo_Descricao", true, DataSourceUpdateMode.Never);
            this.edtValor.DataBindings.Add("EditValue", bsRateio, "Valor");

            // A blank cost centre or an amount not above zero fails validation.
            dxValidationProvider.SetValidationRule(lkpCentroCusto, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(edtValor, ValidationRuleGreaterZero);
        }

        #endregion

        #region Metodos

        protected override void LoadKey(object value)
        {
            bsRateio.DataSource = new EntityManagerBLL().LoadAbortarRegistroNaoExiste<Entity.Rateios>((int)value);
        }

        protected override bool Save()
        {
            new EntityManagerBLL().Clear();
            // A Handle of 0 marks a record that is not yet stored, so it takes the insert path.
            if ((this.bsRateio.DataSource as Entity.Rateios).Handle == 0)
            {
                // If generating the handle or inserting fails, Handle is set back to 0 before
                // rethrowing, so the next Save inserts again instead of updating a row that was
                // never stored.
                try
                {
                    (this.bsRateio.DataSource as Entity.Rateios).Handle = new HandleBLL().GeraHandle("Rateios", 1);
                    (this.bsRateio.DataSource as Entity.Rateios).MovHandle = movimentos;
                    new EntityManagerBLL().InsertAutoTransaction(this.bsRateio.DataSource as Entity.Rateios);
                }
                catch (Exception)
                {
                    (this.bsRateio.DataSource as Entity.Rateios).Handle = 0;
                    throw;
                }
            }
            else
                new EntityManagerBLL().UpdateAutoTransaction(this.bsRateio.DataSource as Entity.Rateios, (this.bsRateio.DataSource as Entity.Rateios).Handle);

            return true;
        }

        private void lkpCentroCusto_Leave(object sender, EventArgs e)
        {
            if (lkpCentroCusto.Enabled && !lkpCentroCusto.Properties.ReadOnly)
            {
                LgCentcust centroCusto = new Zalneren.Forms.Util.LookupCentroCusto().LookupCentroCustoCodigoDescricao<LgCentcust>(this.lkpCentroCusto, "Codigo_Descricao", GlobalConfig.Config.PlnHandle);
                // A cost centre with CTipo "T" is refused: a message is shown, focus returns to
                // the field, and the entity keeps its previous cost centre.
                if (centroCusto != null && centroCusto.CTipo == "T")
                {
                    ControlMessage.ShowMessage(ResourceMessage.NaoSeraPermitidoLancamentoCtoTitulo);

                    if (lkpCentroCusto.CanFocus)
                        lkpCentroCusto.Focus();
                }
                else
                {
                    (this.bsRateio.DataSource as Rateios).LgCcHandle = centroCusto;
                    // When the lookup finds nothing, both the entity and the text are cleared.
                    lkpCentroCusto.Text = centroCusto != null ? centroCusto.Codigo_Descricao : "";
                }
            }
        }

        private void lkpCentroCusto_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Plus)
            {
                using (FormPesLgCentroCustos formPesquisa = new FormPesLgCentroCustos())
                {
                    formPesquisa.handlePlano = GlobalConfig.Config.PlnHandle;
                    formPesquisa.ShowDialog();

                    // A value is read only when donotlookup is false. The text set here is
                    // resolved into the entity later, when the field is left.
                    object codigoDescricao = formPesquisa.donotlookup == false ? formPesquisa.GetValueSelectedByFieldName("ncdccusto") : null;

                    if (codigoDescricao != null)
                        this.lkpCentroCusto.Text = codigoDescricao != null ? codigoDescricao.ToString() : "";
                }

                this.lkpCentroCusto.Focus();
            }

            // Delete clears the entity's cost centre through bsRateio.Current as well as the
            // editor.
            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                (this.bsRateio.Current as Entity.Rateios).LgCcHandle = null;
                this.lkpCentroCusto.EditValue = null;
            }
        }

        private void FormManTesourariaRateios_Shown(object sender, EventArgs e)
        {
            // Only inserts are prefilled. For example, a saldoDocumento of 150.00 puts 150.00 both
            // in edtValor and in the entity's Valor.
            if (this.Operation == OperationForm.Insert)
            {
                this.edtValor.EditValue = saldoDocumento;
                (this.bsRateio.DataSource as Rateios).Valor = saldoDocumento;
            }
        }

        #endregion
    }
}
