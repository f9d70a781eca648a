/*
 * Holds a WebPessoa and a WebPessoaComplemento together as one object.
 */
using Zalneren.Entity;

namespace Zalneren.Integracao.Foods.Solucoes._2go.Dto
{
    public class RetornoClienteDto
    {
        public WebPessoa WebPessoa { get; set; }

        public WebPessoaComplemento WebPessoaComplemento { get; set; }
    }
}
