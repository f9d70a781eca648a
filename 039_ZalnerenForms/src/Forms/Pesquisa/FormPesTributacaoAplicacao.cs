/*
 * Configures a search form over tax application records and overrides its delete step to call the
 * business layer.
 */
using Zalneren.Forms.Controls;
using Zalneren.Forms.Properties;
using System.Windows.Forms;

namespace Zalneren.Forms.Forms.Pesquisa
{
    public partial class FormPesTributacaoAplicacao : Zalneren.Forms.Pesquisa.FormPes
    {
        /// <summary>
        /// Construtor.
        /// </summary>
        public FormPesTributacaoAplicacao() : base()
        {
            InitializeComponent();
            this.Key = "handle";
            this.Chave = "pestributacaoaplicacao";
            this.ClassForm = typeof(Zalneren.Forms.Forms.Manutencao.FormManTributacaoAplicacao);
        }

        protected override void Delete(object value)
        {
            // The unboxing cast needs value to be an int; a success message shows only when the
            // delete returns true.
            if (new Zalneren.BLL.TributacaoBLL().ExcluirTributacaoAplicacao((int)value))
                ControlMessage.ShowMessageInformation(ResourceMessage.ProcessoExecutadoComSucesso);
        }
    }
}
