/*
 * Order data-transfer object that carries header fields, the linked company, customer, payment
 * condition and price table, and lists of items and installments. Every member is a plain virtual
 * auto-property, so values are only stored and are never validated or derived here, and a subclass
 * may override any of them.
 */
using Zalneren.Entity.DTO.ApiLocal.Geral;
using System;
using System.Collections.Generic;
    
namespace Zalneren.Entity.DTO.ApiLocal.Pedido
{
    /// <summary>
    /// Besides its own Handle, a Pedido inherits HandleS and HandleUsuario from BaseEntity, so it
    /// carries three separate integer handles.
    /// </summary>
    public class Pedido : BaseEntity
    {
    	public virtual  string CnpjEmpresa { 
    		get; 
    		set; 
    	}
    	
    	/// <summary>
    	/// The nested CondicaoPagamento object and HandleCondicaoPagamento are independent
    	/// properties, so setting one does not update the other. The same holds for Empresa, Pessoa
    	/// and TabelaPreco and their handles.
    	/// </summary>
    	public virtual  CondicaoPagamento CondicaoPagamento { 
    		get; 
    		set; 
    	}
    	
    	public virtual  System.DateTime Data { 
    		get; 
    		set; 
    	}
    	
    	/// <summary>
    	/// Nullable, so it can stay unset, while the non-nullable Data reads as DateTime.MinValue
    	/// until it is assigned.
    	/// </summary>
    	public virtual  Nullable<System.DateTime> DataCancelamento { 
    		get; 
    		set; 
    	}
    	
    	public virtual  Nullable<System.DateTime> DataFaturamento { 
    		get; 
    		set; 
    	}
    	
    	public virtual  Empresa Empresa { 
    		get; 
    		set; 
    	}
    	
    	public virtual  int Faturar { 
    		get; 
    		set; 
    	}
    	
    	public virtual  int Handle { 
    		get; 
    		set; 
    	}
    	
    	public virtual  int HandleCondicaoPagamento { 
    		get; 
    		set; 
    	}
    	
    	public virtual  int HandleEmpresa { 
    		get; 
    		set; 
    	}
    	
    	public virtual  string HandleExterno { 
    		get; 
    		set; 
    	}
    	
    	public virtual  int HandlePessoa { 
    		get; 
    		set; 
    	}
    	
    	public virtual  int HandleUsuarioFaturamento { 
    		get; 
    		set; 
    	}
    	
    	public virtual  int HandleMobile { 
    		get; 
    		set; 
    	}
    	
    	public virtual  int HandleTabelaPreco { 
    		get; 
    		set; 
    	}
    	
    	/// <summary>
    	/// There is no initializer, so Itens is null until assigned and callers must check before
    	/// iterating; Parcelas behaves the same way.
    	/// </summary>
    	public virtual  List<PedidoItem> Itens { 
    		get; 
    		set; 
    	}
    	
    	public virtual  string MotivoCancelamento { 
    		get; 
    		set; 
    	}
    	
    	public virtual  int Numero { 
    		get; 
    		set; 
    	}
    	
    	public virtual  string Observacao { 
    		get; 
    		set; 
    	}
    	
    	public virtual  string ObjetoString { 
    		get; 
    		set; 
    	}
    	
    	public virtual  List<PedidoParcela> Parcelas { 
    		get; 
    		set; 
    	}
    	
    	public virtual  double PercentualDesconto { 
    		get; 
    		set; 
    	}
    	
    	public virtual  Pessoa Pessoa { 
    		get; 
    		set; 
    	}
    	
    	public virtual  string Situacao { 
    		get; 
    		set; 
    	}
    	
    	public virtual  TabelaPreco TabelaPreco { 
    		get; 
    		set; 
    	}
    	
    	public virtual  int TipoPreco { 
    		get; 
    		set; 
    	}
    	
    	public virtual  double ValorDesconto { 
    		get; 
    		set; 
    	}
    	
    	public virtual  double ValorTotal { 
    		get; 
    		set; 
    	}
    	
    	public virtual  double ValorTotalProdutos { 
    		get; 
    		set; 
    	}
    }
}
