/*
 * Search grid for payment methods, keyed by "handle", that opens FormManFormaPagto for
 * maintenance. Delete refuses to remove a method used by any payment condition. Otherwise it
 * clears the entity manager and deletes the FormaPagto with that handle in its own transaction.
 */
using System;
using System.Data.Common;
using System.Windows.Forms;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Pesquisa;
using Zalneren.Forms.Properties;

namespace Zalneren.Forms.Forms.Pesquisa
{
    public partial class FormPesFormaPagto : FormPes
    {
        public FormPesFormaPagto()
        {
            InitializeComponent();

            Key = "handle";
            Chave = "pesFormaPagto";
            ClassForm = typeof(Manutencao.FormManFormaPagto);
        }

        protected override void Delete(object value)
        {
            try
            {
                // The exception passes out through the rethrow below, so a linked method is never
                // deleted.
                if (new CondicoesBLL().FormaPgtoEmCondicoes((int)value))
                    throw new Exception("Não foi possível excluir essa Forma de Pagamento pois ela está vinculada a alguma Condição de Pagamento!");

                new EntityManagerBLL().Clear();
                new EntityManagerBLL().DeleteAutoTransaction<FormaPagto>((int)value);
            }
            catch
            {
                throw;
            }
        }
    }
}
