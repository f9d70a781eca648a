/*
 * Sets up the representative search grid on the shared FormPes base, giving it its key field, its
 * own "pesrepresentante" key and FormManRepresentante as its ClassForm.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using Zalneren.Forms.Forms.Manutencao;

namespace Zalneren.Forms.Forms.Pesquisa
{
    public partial class FormPesRepresentante : Zalneren.Forms.Pesquisa.FormPes
    {
        /// <summary>
        /// Inicia uma nova instância da classe <see cref="FormPesRepresentante"/>.
        /// </summary>
        public FormPesRepresentante()
        {
            InitializeComponent();

            // "handle" matches the FieldName of the designer's first grid column.
            Key = "handle";
            Chave = "pesrepresentante";

            ClassForm = typeof(Manutencao.FormManRepresentante);
        }

        protected override void Delete(object value)
        {
        }
    }
}
