using Zalneren.Forms.Pesquisa;

namespace Zalneren.Forms.Forms.Pesquisa
{
    /// <summary>
    /// Search screen of the cards (FoodsCartoes) that the order screens pick a card from by its handle. Grid, filters and columns come from its search definition (Pesquisa, key "pesFoodsCartoes").
    /// </summary>
    public class FormPesFoodsCartoes : FormPes
    {
        public FormPesFoodsCartoes()
        {
            Key = "handle";
            Chave = "pesFoodsCartoes";
        }
    }
}
