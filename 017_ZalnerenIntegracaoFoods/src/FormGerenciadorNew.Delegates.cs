/*
 * Declares three delegate types nested in the form: one takes a list of integration results with
 * an integration type, and two take a string with a label control.
 */
namespace Zalneren.Integracao.Foods
{
	public partial class FormGerenciadorNew : Zalneren.Forms.FormBase
	{
		public delegate void ControlStringPedido(System.Collections.Generic.List<Zalneren.Entity.Foods.Infra.RetornoIntegracao> retorno, Zalneren.Entity.Foods.Infra.TipoIntegracaoEnum tipoIntegracao);

		public delegate void ControlStringTempo(string retorno, DevExpress.XtraEditors.LabelControl labelControl);

		/// <summary>
		/// Same as ControlStringTempo plus a DateTime argument.
		/// </summary>
		public delegate void ControlStringTempoiFood(string retorno, DevExpress.XtraEditors.LabelControl labelContro, System.DateTime tempol);
	}
}
