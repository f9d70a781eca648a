/*
 * Opens a financial record for viewing only, and copies the cheque data of one generated
 * instalment onto the other instalments of the same list. Those other instalments get cheque
 * numbers in sequence.
 */
using Zalneren.Entity;
using System;
using System.Collections.Generic;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Manutencao;

namespace Zalneren.Forms.Util
{
    public class FinanceiroUtil
    {
        public static void ConsultarFinanceiro(int handlefin)
        {
            // The form is disposed when the modal dialog closes, because it is built inside the
            // using block.
            using (FormManFinanceiroAlt form = new FormManFinanceiroAlt())
            {
                form.KeyValue = handlefin;
                form.Text = "Financeiro";
                form.Operation = OperationForm.View;
                form.ShowDialog();
            }
        }

        /// <summary>
        /// Runs only when the source cheque number is filled, the list has more than one instalment
        /// and the user confirms; list items are changed in place.
        /// </summary>
        public static void AplicarChequeDemaisParcelas(IList<p_Gera_Parcelas> _listpGeraParcelas, p_Gera_Parcelas parcelaCheque)
        {
            if ((!string.IsNullOrEmpty(parcelaCheque.ChCheque)) && (_listpGeraParcelas.Count > 1) &&
            ControlMessage.ShowMessageConfirmation("Deseja aplicar as informações de cheque nas demais parcelas ?"))
            {
                // The cheque number must be an integer string or Convert.ToInt32 throws; rewritten
                // numbers lose leading zeros, so from "0050" the next ones are "51", "52".
                int numeroCheque = System.Convert.ToInt32(parcelaCheque.ChCheque);
                foreach (p_Gera_Parcelas item in _listpGeraParcelas)
                {
                    if (item.Id_Parcela != parcelaCheque.Id_Parcela)
                    {
                        // Numbers follow list order and skip the source: with cheque 100 as the
                        // second of three instalments, the first gets 101 and the third 102.
                        numeroCheque = numeroCheque + 1;
                        item.ChBanco = parcelaCheque.ChBanco;
                        item.ChAgencia = parcelaCheque.ChAgencia;
                        item.ChConta = parcelaCheque.ChConta;
                        item.ChCheque = numeroCheque.ToString();
                        item.ChEmitente = parcelaCheque.ChEmitente;
                        item.ChEmitenteCpfCnpj = parcelaCheque.ChEmitenteCpfCnpj;
                        item.ChEmitenteFone = parcelaCheque.ChEmitenteFone;
                    }
                }
            }
        }
    }
}
