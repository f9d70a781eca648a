/*
 * Lists the cost-centre weight records ("Peso") that belong to one vigencia, and lets the user add
 * or delete them. BeforeLoadData restricts the listing to the vigencia held in the public
 * property. Insert hands that same vigencia to FormManLgCrtCentCust, so new records belong to it.
 * Delete passes the row key to LgPlanosBLL. Set vigencia before the form loads data or inserts.
 */
using System;
using Zalneren.Forms.Pesquisa;

namespace Zalneren.Forms.Forms.Pesquisa
{
    public partial class FormPesLgCrtCentCust : FormPes
    {
        /// <summary>
        /// Entity da vigência selecionada
        /// </summary>
        public Entity.LgCrtvig vigencia { get; set; }
        
        #region Construtor

        public FormPesLgCrtCentCust()
        {
            InitializeComponent();

            // This matches the "handle" field bound to the first grid column.
            Key = "handle";
            Chave = "peslgcrtcentcust";
            ClassForm = typeof(Manutencao.FormManLgCrtCentCust);
        }

        #endregion

        #region Métodos

        /// <summary>
        /// Filter is cleared first, so a value left by an earlier call does not persist when
        /// vigencia is null. For example, Handle 42 gives "CRT_CC.Vig_handle = 42".
        /// </summary>
        public override void BeforeLoadData()
        {
            //Filtro Banco
            Filter = "";
            if (vigencia != null)
                Filter = "CRT_CC.Vig_handle = " + vigencia.Handle.ToString();
        }

        #endregion

        #region CRUD

        protected override bool Insert()
        {
            try
            {
                Manutencao.FormManLgCrtCentCust form = new Manutencao.FormManLgCrtCentCust();
                form.vigencia = vigencia;
                form.Operation = OperationForm.Insert;

                // OK returns true, and KeyValue is copied only when it is not null. Cancel and
                // exceptions fall through to false.
                if (form.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    //Pega a chave do registro que foi gravado
                    if (form.KeyValue != null)
                        handleManutencao = form.KeyValue;

                    return true;
                }
            }
            catch (Exception ex)
            {
                Zalneren.Forms.Controls.ControlMessage.ShowMessageError((ex.InnerException != null) ?
                                                      string.Format("{0}\n\n{1}", ex.Message, ex.InnerException.Message) :
                                                      string.Format("{0}\n", ex.Message));
            }


            return false;
        }

        protected override void Delete(object value)
        {
            BLL.LgPlanosBLL _blLgPlanosBLL = new BLL.LgPlanosBLL();
            // The unboxing cast throws unless value is a boxed int. The success message appears
            // only when the BLL reports true.
            if (_blLgPlanosBLL.ExcluirLgCrtCentCust((int)value))
                Zalneren.Forms.Controls.ControlMessage.ShowMessageInformation(Properties.ResourceMessage.ProcessoExecutadoComSucesso);
        }

        #endregion
    }
}
