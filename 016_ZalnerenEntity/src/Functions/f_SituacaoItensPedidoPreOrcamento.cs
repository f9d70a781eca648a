using System;
using System.Collections.Generic;

namespace Zalneren.Entity.Functions
{
    [Serializable]
    public class f_SituacaoItensPedidoPreOrcamento
    {
        /// <summary>A row of the function, its columns in this order.</summary>
        public f_SituacaoItensPedidoPreOrcamento(int idSituacao, string itemCodigo, string itemDescricao, string itemQuantidade, string observacao)
        {
            IdSituacao = idSituacao; ItemCodigo = itemCodigo; ItemDescricao = itemDescricao; ItemQuantidade = itemQuantidade; Observacao = observacao;
        }

        public virtual int IdSituacao { get; set; }
        public virtual string ItemCodigo { get; set; }
        public virtual string ItemDescricao { get; set; }
        public virtual string ItemQuantidade { get; set; }
        public virtual string Observacao { get; set; }
    }
}
