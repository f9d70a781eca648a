/*
 * Opens a service order read-only in a modal dialog and disposes it once it closes. A non-numeric
 * handle makes Convert.ToInt32 throw before the form is shown.
 */
using System;
using System.Windows.Forms;
using Zalneren.Forms.Forms.Manutencao;
using Zalneren.Entity;
using Zalneren.Forms.Controls;


namespace Zalneren.Forms.Util
{
    public class OsUtil
    {
        public static void ConsultarOs(string handleOs)
        {
            FormManOS formManOS = new FormManOS();
            formManOS.KeyValue = Convert.ToInt32(handleOs);
            formManOS.Text = "Os";
            formManOS.Operation = OperationForm.View;
            formManOS.ShowDialog();
            formManOS.Dispose();

        }
    }
}
