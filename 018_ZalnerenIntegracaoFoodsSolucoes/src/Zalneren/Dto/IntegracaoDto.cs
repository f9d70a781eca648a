/*
 * Carries only a handle, used to reference a related record.
 */
using Newtonsoft.Json;

namespace Zalneren.Integracao.Foods.Solucoes.Zalneren.Dto
{ 
	public class IntegracaoDto
	{
        public int HandleIntegracao {get;set;}
	}
}
