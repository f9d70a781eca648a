/*
 * Lists the vigencias of one criterio and opens, for the focused row, the weight list of that
 * vigencia. BeforeLoadData restricts rows to the criterio set on the public property, and Insert
 * gives that criterio to FormManLgCritVig. The Pesos button reads the focused row's handle and
 * loads the LgCrtvig entity through EntityManagerBLL. It then opens FormPesLgCrtCentCust with that
 * entity, so the two search forms chain from criterio to vigencia to weights.
 */
using System;
using System.Data;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Pesquisa;
using DevExpress.XtraGrid.Views.Grid;
using Zalneren.Entity;
using Zalneren.BLL;
using Convert = System.Convert;

namespace Zalneren.Forms.Forms.Pesquisa
{
    public partial class FormPesLgCrtVig : FormPes
    {
        public Entity.LgCritrat criterio { get; set; }

        #region Construtor

        public FormPesLgCrtVig()
        {
            InitializeComponent();

            Key = "handle";
            Chave = "peslgcrtvig";
            ClassForm = typeof(Manutencao.FormManLgCritVig);
        }

        #endregion

        #region Métodos

        public override void BeforeLoadData()
        {
            //Filtro Banco
            Filter = "";
            // With Handle 7, the filter becomes "CVIG.Crt_Handle = 7".
            if (criterio != null)
                Filter = "CVIG.Crt_Handle = " + criterio.Handle.ToString();
        }

        #endregion

        #region Métodos Private

        /// <summary>
        /// Returns the focused row's value in the given column as text. When no data row has focus,
        /// it returns an empty string, which callers use as the "nothing selected" signal.
        /// </summary>
        private string getValorRegistroPosicionadoNoGrid(string coluna, GridView grid)
        {
            //Inicializa
            string valorRegistroPosicionado = string.Empty;

            //Recupera a linha selecionada
            DataRow row = grid.GetFocusedDataRow();

            //Recupera a Handle do Registro Selecionado
            if (row != null)
                valorRegistroPosicionado = grid.GetFocusedRowCellValue(coluna).ToString();

            return valorRegistroPosicionado;
        }

        #endregion

        #region CRUD

        protected override bool Insert()
        {
            try
            {
                // The using block disposes the dialog once it closes, whether it ends with OK,
                // with Cancel or with an exception.
                using (Manutencao.FormManLgCritVig form = new Manutencao.FormManLgCritVig())
                {
                    form.criterio = criterio;                                
                    form.Operation = OperationForm.Insert;

                    if (form.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        //Pega a chave do registro que foi gravado
                        if (form.KeyValue != null)
                            handleManutencao = form.KeyValue;

                        return true;
                    }
                }
            }
            catch (Exception ex)
            {
                // The inner exception's message is appended when there is one, so errors wrapped
                // by lower layers stay visible.
                ControlMessage.ShowMessageError((ex.InnerException != null) ?
                                                      string.Format("{0}\n\n{1}", ex.Message, ex.InnerException.Message) :
                                                      string.Format("{0}\n", ex.Message));
            }


            return false;
        }
        #endregion

        #region Method

        public void ChamarPesquisaCriterioCentCust(Entity.LgCrtvig vigencia)
        {
            // The call blocks until the weight list is closed. The form is then disposed.
            using (FormPesLgCrtCentCust form = new FormPesLgCrtCentCust())
            {
                form.vigencia = vigencia;
                form.isLookup = false;
                form.ShowDialog();
            }
        }

        #endregion

        #region Eventos

        private void btnPesos_Click(object sender, EventArgs e)
        {
            //Pega o Código do Item Posicionado no grid
            string _valorChaveRegistroPosicionado = getValorRegistroPosicionadoNoGrid("handle", gridViewPes);
            // This skips the load when no row has focus. Convert.ToInt32 below expects the handle
            // text to be numeric.
            if (string.IsNullOrEmpty(_valorChaveRegistroPosicionado))
                return;

            //Entity da vigência selecionada
            Entity.LgCrtvig _entityVig = new EntityManagerBLL().Load<Entity.LgCrtvig>(Convert.ToInt32(_valorChaveRegistroPosicionado));

            //Abre os pesos da vigência
            ChamarPesquisaCriterioCentCust(_entityVig);
        }
        #endregion

        #region CRUD

        protected override void Delete(object value)
        {
            BLL.LgPlanosBLL _blLgPlanosBLL = new BLL.LgPlanosBLL();
            // value must be a boxed int, or the cast throws.
            if (_blLgPlanosBLL.ExcluirLgCrtVig((int)value))
                ControlMessage.ShowMessageInformation(Properties.ResourceMessage.ProcessoExecutadoComSucesso);
        }

        #endregion
    }
}
