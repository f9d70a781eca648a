/*
 * Declares two PessoaDto writes returning RetornoApi and two lookups returning PessoaDto lists.
 */
using QuaviLor.Models.Dto;
using System.Collections.Generic;

namespace QuaviLor.Negocio.Pessoas
{
    public interface IPessoaBo
    {
        Models.RetornoApi Incluir(PessoaDto pessoa);
        Models.RetornoApi Alterar(PessoaDto pessoa);
        /// <summary>
        /// Takes a single string filter, where BuscaPessoas takes a whole PessoaDto.
        /// </summary>
        IList<PessoaDto> Get(string filtroPesquisa);
        IList<PessoaDto> BuscaPessoas(PessoaDto pessoa);
    }
}
