/*
 * Declares private delegate types for this partial form, each taking a DevExpress control and, for
 * most, a value, so calls on those controls can be passed as method references.
 */
using DevExpress.XtraEditors;

namespace Zalneren.Forms.Forms.Foods
{
	public partial class FormFoodsLancamentoCartaoMesa : FormBase
	{
		private delegate void ControlClickSimpleButton(SimpleButton control);

		private delegate void ControlEnableItem(ComboBoxEdit control, bool valor);

		private delegate void ControlEnablePanel(PanelControl control, bool valor);

		private delegate void ControlEnableSimpleButton(SimpleButton control, bool valor);

		private delegate void ControlFocusItem(ComboBoxEdit control);

		/// <summary>
		/// The second parameter is a decimal, the numeric type a SpinEdit's value uses.
		/// </summary>
		private delegate void ControlStringConsumer(SpinEdit control, decimal valor);

	}

}
