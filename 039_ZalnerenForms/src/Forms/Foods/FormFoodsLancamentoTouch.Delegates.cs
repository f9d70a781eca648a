using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using FileHelpers;
using NHibernate;
using Zalneren.Entity;
using Zalneren.Util;
using Zalneren.Forms.Util;

namespace Zalneren.Forms.Forms.Foods
{
    /// <summary>
    /// Form do lancamento de pedidos QSR.
    /// </summary>
    public partial class FormFoodsLancamentoTouch : FormBase
    {
        //Delegate para alterar o valor do spin via thread
        private delegate void ControlStringConsumer(SpinEdit control, Decimal valor);
        /// <summary>
        /// Matching signatures for enabling, focusing or clicking a control from another thread, as
        /// the spin delegate above does for values.
        /// </summary>
        private delegate void ControlEnableItem(ComboBoxEdit control, Boolean valor);
        private delegate void ControlFocusItem(ComboBoxEdit control);
        private delegate void ControlClickSimpleButton(SimpleButton control);
    }
}
