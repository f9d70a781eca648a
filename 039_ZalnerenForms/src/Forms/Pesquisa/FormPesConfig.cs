/*
 * Configures a non-editable search grid of configuration rows, with insert and delete hidden, and
 * gives the base form its key and form type.
 */
using System.Windows.Forms;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Component;
using Zalneren.Util;
using Zalneren.Forms.Forms.Manutencao;
using Zalneren.Forms.Pesquisa;

namespace Zalneren.Forms.Forms.Pesquisa
{
	public partial class FormPesConfig : FormPes
	{
		public FormPesConfig()
		{

			InitializeComponent();

			// Matches the FieldName of the grid's first column, captioned "Controle".
			this.Key = "handle";
			this.Chave = "pesconfig";
			this.ClassForm = typeof(Zalneren.Forms.Forms.Manutencao.FormManConfig);
		}
	}
}
