/*
 * Configures a search form over tax records, naming its key field, lookup key and maintenance
 * form.
 */
using System.Windows.Forms;

namespace Zalneren.Forms.Forms.Pesquisa
{
    public partial class FormPesTributacao : Zalneren.Forms.Pesquisa.FormPes
    {
        /// <summary>
        /// Construtor.
        /// </summary>
        public FormPesTributacao() : base()
        {
            InitializeComponent();
            // Matches the FieldName of the grid's first column.
            this.Key = "handle";
            this.Chave = "pestributacao";
            this.ClassForm = typeof(Zalneren.Forms.Forms.Manutencao.FormManTributacao);
        }
    }
}
