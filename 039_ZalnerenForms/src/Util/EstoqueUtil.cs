/*
 * Checks an item's stock through EstoqueBLL and turns the first returned row into a decision for
 * the user: a blocking message, a yes/no confirmation, or silent approval. The global
 * negative-stock and effective-balance settings are passed along with the branch, item, quantity
 * and previous quantity.
 */
using Zalneren.BLL;
using Zalneren.Entity;
using System;
using System.Collections.Generic;
using Zalneren.Forms.Controls;

namespace Zalneren.Forms.Util
{
    public class EstoqueUtil
    {
        public static bool ValidarEstoqueItem(int filHandle, int iteHandle, string iteDescricao, decimal iteQuant, decimal iteQuantAnt)
        {
            IList<f_ValidarEstoqueItem> listValidarEstoqueItem = new List<f_ValidarEstoqueItem>();
            listValidarEstoqueItem = EstoqueBLL.ValidarEstoqueItem(filHandle, iteHandle, iteDescricao, iteQuant, iteQuantAnt, GlobalConfig.Config.EstNegFat, GlobalConfig.Config.ConsidSaldoEfe);

            // Only the first row is read, and each "|" in its message becomes a line break, so
            // "A|B" is shown on two lines.
            string msgRetorno = listValidarEstoqueItem[0].MensagemRetorno.Replace("|", System.Environment.NewLine);

            //Caso exista alguma mensagem
            if (!String.IsNullOrEmpty(msgRetorno))
            {
                //Inserida a opção (S)im, (N)ão para continuar a operação com estoque negativo
                if (listValidarEstoqueItem[0].TipoRetorno == "A")
                {
                    // Returns false only when the user declines; confirming falls through to the
                    // final true.
                    if (!ControlMessage.ShowMessageConfirmation(msgRetorno + System.Environment.NewLine +
                                        System.Environment.NewLine + "Deseja continuar a operação ?"))
                        return false;
                }
                else if (listValidarEstoqueItem[0].TipoRetorno == "B")
                {
                    // "B" rows block the operation and give the user no choice.
                    ControlMessage.ShowMessage(msgRetorno);
                    return false;
                }
            }

            // Reached for an empty message, a confirmed "A" row, or any TipoRetorno other than "A"
            // and "B".
            return true;
        }
    }
}
