/*
 * Search form for document types: a grid of handle and description, with the document-type
 * maintenance form as its ClassForm.
 */
using Zalneren.Forms.Pesquisa;

namespace Zalneren.Forms.Forms.Pesquisa
{

    public partial class FormPesTipoDocumento : FormPes
    {
        public FormPesTipoDocumento()
        {
            InitializeComponent();

            Key = "handle";
            Chave = "pestipodocumento";
            ClassForm = typeof(Forms.Manutencao.FormManTipoDocumento);
        }
    }
}
