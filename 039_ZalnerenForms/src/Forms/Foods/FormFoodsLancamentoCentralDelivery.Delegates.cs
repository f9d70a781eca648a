/*
 * Declares two private delegate types inside the partial form class, naming the signatures of
 * methods that receive a SimpleButton, or a SpinEdit with a decimal value.
 */
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Data.Linq.Helpers;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Util;
using Zalneren.Integracao.Foods.Solucoes;
using Zalneren.Util;
using Zalneren.Forms.Properties;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraBars.Docking;
using Zalneren.Forms.Forms.Foods;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.LookAndFeel;

namespace Zalneren.Forms.Forms.Foods
{
    public partial class FormFoodsLancamentoCentralDelivery : FormBase
    {
        /// <summary>
        /// Matches any void method taking one SimpleButton.
        /// </summary>
        private delegate void ControlClickSimpleButton (SimpleButton control);
        /// <summary>
        /// Matches void methods taking a SpinEdit and the decimal paired with it.
        /// </summary>
        private delegate void ControlStringConsumer(SpinEdit control, decimal valor);        
    }
}
