/*
 * Declares two private delegate types for the launch form's partial class. One takes a
 * SimpleButton, and the other takes a SpinEdit together with a decimal value.
 */
using System;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.CaixasTerminal;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Util;
using Zalneren.Util;
using DevExpress.XtraGrid.Columns;
using static System.Security.Policy.Evidence;
using System.Transactions;

namespace Zalneren.Forms.Forms.FrenteLoja
{
    public partial class FormFrenteLojaLancamento : FormBase
    {
        /// <summary>
        /// Signature for a method that receives a single SimpleButton.
        /// </summary>
        private delegate void ControlClickSimpleButton(SimpleButton control);

        private delegate void ControlStringConsumer(SpinEdit control, Decimal valor);
    }
}
