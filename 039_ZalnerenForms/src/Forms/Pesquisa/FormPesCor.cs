using System;
using Zalneren.BLL;

namespace Zalneren.Forms.Forms.Pesquisa
{
    /// <summary>
    /// Pesquisa de cores de veículo (tabela Cores), aberta pelo botão "+" da cor em FormManVeiculos.
    /// </summary>
    public class FormPesCor : Zalneren.Forms.Pesquisa.FormPes
    {
        public FormPesCor()
        {
            Key = "handle";
            Chave = "pescor";
            Text = "Cores";
            Name = "FormPesCor";
            gridViewPes.Columns.AddVisible("handle", "Controle");
            gridViewPes.Columns.AddVisible("descricao", "Descrição");
        }

        protected override void Delete(object value)
        {
            bool vinculado = false;
            try
            {
                // A colour still used by a vehicle is never deleted.
                vinculado = new VeiculoBLL().CorEmVeiculo((int)value);
                if (vinculado)
                    throw new Exception();

                new EntityManagerBLL().DeleteAutoTransaction<Entity.Cores>((int)value);
            }
            catch (Exception e)
            {
                // Only a colour linked to a vehicle gets this message; any other failure is
                // rethrown as it is.
                if (!vinculado)
                    throw;
                throw new Exception("Não foi possível excluir essa cor pois ela está vinculada a um veículo ! ", e);
            }
        }
    }
}
