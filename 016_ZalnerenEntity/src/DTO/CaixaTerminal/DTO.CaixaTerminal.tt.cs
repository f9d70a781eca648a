    
/*
 * Point-of-sale note DTOs: a note header with totals, table and card handles and service flags,
 * plus per-payment parcel entries. All money amounts are decimal.
 */
namespace Zalneren.Entity.DTO.CaixaTerminal
{
    public class NotaDto
    {
    	public  int Handle { 
    		get; 
    		set; 
    	}
    	public  decimal ValorTroco { 
    		get; 
    		set; 
    	}
    	public  decimal ValorDesconto { 
    		get; 
    		set; 
    	}
    	public  decimal ValorAcrescimo { 
    		get; 
    		set; 
    	}
    	public  decimal ValorNota { 
    		get; 
    		set; 
    	}
    	public  int FoodsMesaHandle { 
    		get; 
    		set; 
    	}
    	public  int FoodsCartaoHandle { 
    		get; 
    		set; 
    	}
    	/// <summary>
    	/// FoodsDelivery and FoodsBalcao are separate flags, and nothing here stops both from being
    	/// true.
    	/// </summary>
    	public  bool FoodsDelivery { 
    		get; 
    		set; 
    	}
    	public  bool FoodsBalcao { 
    		get; 
    		set; 
    	}
    	public  int FoodsQtdPessoas { 
    		get; 
    		set; 
    	}
    	public  string OrigemIntegracao { 
    		get; 
    		set; 
    	}
    }
    
    public class NotaParcPrazoDto
    {
    	public  decimal Valor { 
    		get; 
    		set; 
    	}
    }
    
    public class NotaParcDto
    {
    	public  string FormaPagto { 
    		get; 
    		set; 
    	}
    	public  decimal Valor { 
    		get; 
    		set; 
    	}
    	public  bool EhDinheiro { 
    		get; 
    		set; 
    	}
    	public  decimal ValorAbatimento { 
    		get; 
    		set; 
    	}
    	/// <summary>
    	/// This value is not derived from Valor and ValorAbatimento here, so whoever fills the DTO
    	/// must set it.
    	/// </summary>
    	public  decimal ValorComAbatimento { 
    		get; 
    		set; 
    	}
    }
}
