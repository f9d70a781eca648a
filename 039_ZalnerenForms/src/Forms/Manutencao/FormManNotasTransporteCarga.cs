/*
 * Edits one cargo-quantity record of a transport note. The constructor binds three editors to a
 * NotaTransporteCarga held in bsNotaTransporteCarga, fills the unit lookup from the "cUnid" list,
 * sets validation rules and reads three CTE parameters. When the form is shown in insert mode,
 * AplicarValoresParametros copies those parameters into the bound entity and editors as defaults.
 * Save inserts the entity with a newly generated handle when its Handle is 0, linking it to
 * notaTransporte, and otherwise updates it.
 */
using Nucleo.Forms.Util;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Util;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManNotasTransporteCarga : FormMan
    {
        #region Variaveis

        /// <summary>
        /// Read once in the constructor; a null or empty value means that default is skipped.
        /// </summary>
        private string paramCTeQtdeCarga;
        private string paramCteUnidCarga;
        private string paramCteTipoMedida;

        #endregion Variaveis

        #region Propriedades
        /// <summary>
        /// Assigned to NtrHandle of a new record on insert, so the caller sets it before Save.
        /// </summary>
        public NotaTransporte notaTransporte { get; set; }
        #endregion Propriedades

        #region Construtor

        public FormManNotasTransporteCarga()
        {
            InitializeComponent();

            #region DataBind

            // A blank entity gives the bindings a target until LoadKey replaces the data source.
            bsNotaTransporteCarga.DataSource = new NotaTransporteCarga();

            edtQCarga.DataBindings.Add("EditValue", bsNotaTransporteCarga, "QCarga");
            cbbTpMed.DataBindings.Add("EditValue", bsNotaTransporteCarga, "TpMed");
            lkpCUnid.DataBindings.Add("EditValue", bsNotaTransporteCarga, "CUnid");
            #endregion DataBind
                       
            // The lookup shows Descricao and stores Codigo, which is the value bound to CUnid.
            lkpCUnid.SetDataSource<CteListas>(new CTeBLL().getCteListas("cUnid"), "Descricao", "Codigo");

            #region ValidacaoControls

            dxValidationProvider.SetValidationRule(edtQCarga, ValidationRuleGreaterZero);
            dxValidationProvider.SetValidationRule(cbbTpMed, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(lkpCUnid, ValidationRuleNotSelected);

            #endregion ValidacaoControls


            // Values are only read here; they are applied on Shown, where Operation decides
            // whether they are used.
            setCarregarParametros();

        }

        #endregion Construtor

        #region Metodos

        protected override void LoadKey(object value)
        {
            // The cast requires value to be an int key.
            bsNotaTransporteCarga.DataSource = new EntityManagerBLL().LoadAbortarRegistroNaoExiste<NotaTransporteCarga>((int)value);
        }


        protected override bool Save()
        {
            // Handle 0 marks a record that has not been stored yet.
            if ((bsNotaTransporteCarga.DataSource as NotaTransporteCarga).Handle == 0)
            {
                // If handle generation or the insert throws, Handle goes back to 0, so a retry
                // takes the insert path again instead of updating a record that was never stored.
                try
                {
                    (bsNotaTransporteCarga.DataSource as NotaTransporteCarga).Handle = new HandleBLL().GeraHandle("NOTA_TRANSPORTE_CARGA", 1);

                    (bsNotaTransporteCarga.DataSource as NotaTransporteCarga).NtrHandle = notaTransporte;

                    new EntityManagerBLL().InsertAutoTransaction(bsNotaTransporteCarga.DataSource as NotaTransporteCarga);
                }
                catch (Exception)
                {
                    (bsNotaTransporteCarga.DataSource as NotaTransporteCarga).Handle = 0;
                    throw;
                }
            }
            else
                new EntityManagerBLL().UpdateAutoTransaction(bsNotaTransporteCarga.DataSource as NotaTransporteCarga, (bsNotaTransporteCarga.DataSource as NotaTransporteCarga).Handle);


            // Failures leave as exceptions; this method never returns false.
            return true;
        }

        private void setCarregarParametros()
        {
            paramCTeQtdeCarga = new ParametrosBLL().getValorParametro("CTE", "QTDE_CARGA");
            paramCteTipoMedida = new ParametrosBLL().getValorParametro("CTE", "TIPO_MEDIDA_CARGA");
            paramCteUnidCarga = new ParametrosBLL().getValorParametro("CTE", "UNID_CARGA");
        }

        private void FormManNotasTransporteCarga_Shown(object sender, EventArgs e)
        {
            AplicarValoresParametros();
        }

        private void AplicarValoresParametros()
        {
            // Defaults fill only new records, so an edited record keeps its stored values.
            if (Operation == OperationForm.Insert)
            {
                IList<CteListas> icte = new List<CteListas>();
                icte = new CTeBLL().getCteListas("cUnid");

                #region QCarga

                // Convert.ToDecimal uses the current culture and throws on non-numeric parameter
                // text.
                if (!string.IsNullOrEmpty(paramCTeQtdeCarga))
                {
                    (bsNotaTransporteCarga.DataSource as NotaTransporteCarga).QCarga = Convert.ToDecimal(paramCTeQtdeCarga);
                    edtQCarga.EditValue = paramCTeQtdeCarga;
                }
                #endregion QCarga

                #region TpMed
                if (!string.IsNullOrEmpty(paramCteTipoMedida))
                {
                    // The type default is used only when Constantes._CTeTipoMedidaCarga contains
                    // the parameter value; otherwise the combo stays empty.
                    if (Constantes._CTeTipoMedidaCarga.Contains(paramCteTipoMedida))
                    {
                        (bsNotaTransporteCarga.DataSource as NotaTransporteCarga).TpMed = paramCteTipoMedida;
                        cbbTpMed.EditValue = paramCteTipoMedida;
                    }
                }
                #endregion TpMed

                #region CUnid


                if (!string.IsNullOrEmpty(paramCteUnidCarga))
                {
                    if (icte != null)
                    {
                        // This is a substring test on Descricao, so a parameter matching part of
                        // any description passes, while the stored code comes from
                        // getCodigoCteListas.
                        List<CteListas> xx = icte.Where(x => x.Descricao.Contains(paramCteUnidCarga)).ToList();
                        if (xx != null && xx.Count > 0)
                        {
                            (bsNotaTransporteCarga.DataSource as NotaTransporteCarga).CUnid = new CTeBLL().getCodigoCteListas("cUnid", paramCteUnidCarga);
                            // Setting the code makes the lookup display its description.
                            lkpCUnid.EditValue = (bsNotaTransporteCarga.DataSource as NotaTransporteCarga).CUnid;
                        }
                    }
                }

                

                #endregion CUnid
            }
        }
        #endregion Metodos
    }
}
