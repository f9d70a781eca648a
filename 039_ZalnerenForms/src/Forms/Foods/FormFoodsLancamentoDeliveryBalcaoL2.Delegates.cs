/*
 * Declares two private delegate types for this partial form, each taking a specific editor control
 * so a method matching that signature can be held and invoked as a single value.
 */
#region

using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraNavBar;
using Zalneren.Component;
using Zalneren.Entity;
using Zalneren.Util;
using System.Resources;
using DevExpress.XtraPdfViewer.Forms;
using Zalneren.Componentes.eDoc;
#endregion

namespace Zalneren.Forms.Forms.Foods
{
    public partial class FormFoodsLancamentoDeliveryBalcaoL2 : FormBase
    {
        #region Delegates

        /// <summary>
        /// Matches any void method that takes one SimpleButton.
        /// </summary>
        private delegate void ControlClickSimpleButton(SimpleButton control);

        /// <summary>
        /// Matches void methods taking a SpinEdit plus a decimal value; the value parameter is
        /// decimal, not string.
        /// </summary>
        private delegate void ControlStringConsumer(SpinEdit control, decimal valor);

        #endregion
    }
}
