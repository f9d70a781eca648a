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
            try
            {
                // A colour still used by a vehicle is never deleted.
                if (new VeiculoBLL().CorEmVeiculo((int)value))
                    throw new Exception();

                new EntityManagerBLL().DeleteAutoTransaction<Entity.Cores>((int)value);
            }
            catch (Exception e)
            {
                throw new Exception("Não foi possível excluir essa cor pois ela está vinculada a um veículo ! ", e);
            }
        }
    }
}
