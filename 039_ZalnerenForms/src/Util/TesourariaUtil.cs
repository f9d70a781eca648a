/*
 * Opens FormManTesouraria modally in view mode for the given handle and disposes it once the
 * dialog closes.
 */
using System;
using Zalneren.Forms.Forms.Manutencao;

namespace Zalneren.Forms.Util
{
    public class TesourariaUtil
    {
        public static void ConsultarTesouraria(string handleTesouraria)
        {
            using (var tesouraria = new FormManTesouraria())
            {
                // Non-numeric text makes Convert.ToInt32 throw, while null gives 0.
                tesouraria.KeyValue = Convert.ToInt32(handleTesouraria);
                tesouraria.Text = "Tesouraria";
                tesouraria.Operation = OperationForm.View;
                tesouraria.ShowDialog();
            }
        }
    }
}
