    
/*
 * Base class that gives every subclass integer HandleS and HandleUsuario properties.
 */
namespace Zalneren.Entity.DTO.ApiLocal
{
    public class BaseEntity
    {
    	public  int HandleS { 
    		get; 
    		set; 
    	}
    	
    	public  int HandleUsuario { 
    		get; 
    		set; 
    	}
    }
}
