/*
 * Reads one branch's display data (name, address, phone, city and state) with raw SQL run through
 * the ConfigTrade repository's context. It returns the first matching row as a FilialDto, or null.
 */
using System.Data.SqlClient;
using System.Linq;
using QuaviLor.Infra;
using QuaviLor.Models;
using QuaviLor.Models.Dto;

namespace QuaviLor.Negocio.Filiais
{
    public class FilialBo : IFilialBo
    {
        
        private readonly IRepositoryReadOnly<ConfigTrade> _repositoryReadOnlyConfigTrade;
        
        public FilialBo(IRepositoryReadOnly<ConfigTrade> repositoryReadOnlyConfigTrade)
        {
            _repositoryReadOnlyConfigTrade = repositoryReadOnlyConfigTrade;
        }
        
        public FilialDto Get(int handleFilial)
        {
            // The handle is bound as the @HandleFilial parameter rather than written into the SQL
            // text.
            object[] parameters =
            {
                new SqlParameter("HandleFilial", handleFilial)
            };

            // Aliases match FilialDto's property names for mapping. Cidade_Uf reads like "Cidade |
            // UF". Because of the inner join, a branch without a matching city returns no row, so
            // the result is null.
            return _repositoryReadOnlyConfigTrade.GetContext().Database.SqlQuery<FilialDto>(@"SELECT	F.NOME AS Nome
		                                    , F.ENDERECO AS Endereco
		                                    , F.NUMERO AS Numero
		                                    , F.BAIRRO AS Bairro
		                                    , F.FONE AS Fone
		                                    , C.NOME + ' | ' + F.ESTADO AS Cidade_Uf
                                      FROM SIG_FILIAIS F
                                     INNER JOIN CIDADES C ON C.HANDLE = F.CID_HANDLE
                                     WHERE F.HANDLE = @HandleFilial",parameters).FirstOrDefault();
        }
    }
}
