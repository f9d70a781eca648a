using System;
using Zalneren.BLL;

namespace Zalneren.Forms.Forms.Pesquisa
{
    /// <summary>
    /// Pesquisa de obras, aberta pela obra da balança (FormManBalanca) e dos itens da vigência da
    /// pessoa (FormManPessoasVigenciaItem), que leem o campo "handle".
    /// </summary>
    public class FormPesObra : Zalneren.Forms.Pesquisa.FormPes
    {
        public FormPesObra()
        {
            Key = "handle";
            Chave = "pesobra";
            Text = "Obras";
            Name = "FormPesObra";
            gridViewPes.Columns.AddVisible("handle", "Controle");
            gridViewPes.Columns.AddVisible("descricao", "Descrição");
        }

        protected override void Delete(object value)
        {
            // A work site that has weighings is never deleted.
            if (new BalancaBLL().ObraEmBalanca((int)value))
                throw new Exception("Não foi possível excluir essa obra pois ela está vinculada a pesagens da balança ! ");

            new EntityManagerBLL().DeleteAutoTransaction<Entity.Obra>((int)value);
        }
    }
}
