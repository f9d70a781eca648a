/*
 * Edits a single cost-centre allocation tied to a temporary financial movement, inside the base
 * form's load, validate and save cycle. The binding source holds the one entity being edited:
 * LoadKey replaces it with a stored record, the lookup handlers set its cost centre,
 * ValidateBeforeSave rejects a duplicate cost centre, and Save inserts or updates it. AfterPersist
 * then returns its handle. Save links the record to whatever tempMovto holds, and Shown prefills
 * the value from saldoLancar, so both are read from the caller's settings.
 */
using System;
using System.Windows.Forms;
using Zalneren.Forms.Util;
using Zalneren.Entity;
using Zalneren.BLL;
using DevExpress.XtraEditors.DXErrorProvider;
using Zalneren.Forms.Controls;
using DevExpress.XtraEditors.Controls;
using Zalneren.DAL;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Forms.Pesquisa;


namespace Zalneren.Forms.Forms.Manutencao 
{
    /// <summary> Cadastro de Rateio para um movimento Temporario </summary>
    public partial class FormManFinTempRateios :  FormMan
    {
        /// <summary> Responsavel por receber o saldo a debitar ou creditar. </summary>
        public decimal saldoLancar;

        #region [ Property ]

        /// <summary> Responsavel por informar o movmento que sera feito rateio. </summary>
        public TempFinanceiroMovto tempMovto { get; set; }

        #endregion
        #region [ Construtor ]

        /// <summary>
        /// Construtor.
        /// </summary>
        public FormManFinTempRateios()
        {
            InitializeComponent();

            bsTempRateio.DataSource = new TempFinanceiroMovtoRateio();
            // The cost-centre binding uses DataSourceUpdateMode.Never, so typing never writes to
            // the entity; LgCcHandle changes only through the Leave handler and the Delete button
            // below.
            lkpCentroCusto.DataBindings.Add("EditValue", bsTempRateio, "LgCcHandle.Codigo_Descricao", true, System.Windows.Forms.DataSourceUpdateMode.Never);
            // Value uses a default two-way binding, so edits to the editor flow into the entity's
            // Valor.
            edtValor.DataBindings.Add("EditValue", bsTempRateio, "Valor");

            dxValidationProvider.SetValidationRule(lkpCentroCusto, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(edtValor, ValidationRuleGreaterZero);

        }

        #endregion
        #region [ Manipulacao de Tela ]

        /// <summary>
        /// Carrega as informações para a tela.
        /// </summary>
        protected override void LoadKey(object value)
        {
            // value must be a boxed int or the cast throws; replacing DataSource rebinds both
            // editors to the loaded record.
            TempFinanceiroMovtoRateio retorno = new EntityManagerBLL().LoadAbortarRegistroNaoExiste<TempFinanceiroMovtoRateio>((int)value);
            bsTempRateio.DataSource = retorno;
        }

        /// <summary>
        /// Valida os dados ao salvar (estar na inclusão)
        /// </summary>
        protected override bool ValidateBeforeSave()
        {
            //Valida o rateio para não permitir lançar duplo.
            if (new FinanceiroBLL().ValidaInclusaoTempFinanceiroRateio(bsTempRateio.DataSource as TempFinanceiroMovtoRateio, tempMovto,(bsTempRateio.DataSource as TempFinanceiroMovtoRateio).Handle))
            {
                // The check gets the allocation, its parent movement and its current handle; a
                // true result stops the save with the duplicate cost-centre message.
                ControlMessage.ShowMessage("Já existe rateio com este Centro de Custo.");
                return false;
            }
            
                
            return true;
        }

        /// <summary>
        /// Grava os dados.
        /// </summary>
        protected override bool Save()
        {
            // Handle 0 marks an unsaved record: a handle is generated and the movement attached
            // before inserting, otherwise the existing row is updated by its handle.
            if ((bsTempRateio.DataSource as TempFinanceiroMovtoRateio).Handle == 0)
            {

                // If handle generation or the insert fails, the catch puts Handle back to 0 so a
                // later Save takes this insert path again, then rethrows with the original stack.
                try
                {
                    (bsTempRateio.DataSource as TempFinanceiroMovtoRateio).Handle = new HandleBLL().GeraHandle("TempFINANCEIRO_MOVTO_RATEIO", 1);
                    (bsTempRateio.DataSource as TempFinanceiroMovtoRateio).MovHandle = tempMovto;
                    new EntityManagerBLL().InsertAutoTransaction(bsTempRateio.DataSource as TempFinanceiroMovtoRateio);
                }
                catch (Exception)
                {
                    (bsTempRateio.DataSource as TempFinanceiroMovtoRateio).Handle = 0;
                    throw;
                }
            }
            else
            {
                new EntityManagerBLL().UpdateAutoTransaction(bsTempRateio.DataSource as TempFinanceiroMovtoRateio, (bsTempRateio.DataSource as TempFinanceiroMovtoRateio).Handle);
            }

            return true;
        }

        protected override object AfterPersist()
        {
            // After an insert this is the newly generated handle.
            return (bsTempRateio.DataSource as TempFinanceiroMovtoRateio).Handle;
        }
        #endregion
        #region [ Validação ]

        /// <summary> Trata os botões de pesquisa e limpeza do centro de custo. </summary>
        private void lkpCentroCusto_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // The search dialog is limited to the configured plan; a chosen row's ncdccusto only
            // fills the editor text, and the entity is resolved later by the Leave handler.
            if (e.Button.Kind == ButtonPredefines.Ellipsis)
            {
                using (FormPesLgCentroCustos dlg = new FormPesLgCentroCustos())
                {
                    dlg.handlePlano = GlobalConfig.Config.PlnHandle;

                    dlg.ShowDialog();
                    object value = !dlg.donotlookup ? dlg.GetValueSelectedByFieldName("ncdccusto") : null;
                    if (value != null) lkpCentroCusto.Text = value != null ? value.ToString() : "";
                }
                lkpCentroCusto.Focus();
            }

            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                (bsTempRateio.Current as TempFinanceiroMovtoRateio).LgCcHandle = null;
                // Both the entity and the editor are cleared, because the binding never pushes
                // editor changes back.
                lkpCentroCusto.EditValue = null;
            }
        }

        /// <summary>
        /// Responsavel por adicinar como abservado para quando o campo tiver errado, retornar e buscar a informação pelo codigo
        /// </summary>
        private void lkpCentroCusto_Leave(object sender, EventArgs e)
        {
            if (lkpCentroCusto.Enabled && !lkpCentroCusto.Properties.ReadOnly)
            {
                // Resolves the typed text by code or description within the configured plan; null
                // when nothing matches.
                LgCentcust entity = new LookupCentroCusto().LookupCentroCustoCodigoDescricao<LgCentcust>(lkpCentroCusto, "Codigo_Descricao", GlobalConfig.Config.PlnHandle);
                // A cost centre of type "T" is refused and focus returns to the editor, leaving
                // the entity's previous cost centre in place.
                if (entity != null && entity.CTipo == "T")
                {
                    ControlMessage.ShowMessage(ResourceMessage.NaoSeraPermitidoLancamentoCtoTitulo);
                    if (lkpCentroCusto.CanFocus)
                        lkpCentroCusto.Focus();
                }
                else
                {
                    (bsTempRateio.DataSource as TempFinanceiroMovtoRateio).LgCcHandle = entity;
                    // The text is rewritten to the canonical code and description, or emptied when
                    // no match was found.
                    lkpCentroCusto.Text = entity != null ? entity.Codigo_Descricao : "";
                }
            }
        }


       #endregion

        /// <summary>
        /// Only for inserts with a positive saldoLancar is Valor prefilled, both on the entity and
        /// in the editor; zero or less leaves the bound value unchanged.
        /// </summary>
        private void FormManFinTempRateios_Shown(object sender, EventArgs e)
        {
            //Verifica que o usuario chamou o form para inclusão.
            if (Operation == OperationForm.Insert)
            {
                //Trata o saldo para inclusão.
                if (saldoLancar > 0)
                {   //Atribui o saldo do valor lançar.
                    (bsTempRateio.DataSource as TempFinanceiroMovtoRateio).Valor = saldoLancar;
                    edtValor.EditValue = saldoLancar;
                }
            }
            lkpCentroCusto.Focus();
        }

        


    }
}
