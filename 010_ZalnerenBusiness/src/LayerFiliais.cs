/*
 * Business layer for Filiais that reads the branch referenced by the CONFIG table into a FilialDto
 * through raw SQL. GetDto runs sqlGet through ConsultarSql<FilialDto>, with column aliases such as
 * Nome and Cnpj naming the result columns.
 */
using System.Collections.Generic;
using System.Linq;
using Zalneren.Infra;
using Zalneren.Persistencia;
using Zalneren.Tabelas;
using Zalneren.Tabelas.Dto;

namespace Zalneren.Business
{
  public class LayerFiliais : LayerModel<Filiais>
  {
    /// <summary>
    /// Joins CONFIG to SIG_FILIAIS on CONFIG.FIL_HANDLE; if CONFIG holds several rows, several
    /// branches come back and GetDto keeps the first.
    /// </summary>
    string sqlGet = @"
          SELECT FIL.NOME AS Nome
                 , FIL.CGC_CPF AS Cnpj
                 , FIL.FONE AS Telefone
                 , FIL.FAX AS Telefone2
                 , FIL.GERENTE AS Gerente
                 , FIL.EMAIL AS Email
            FROM CONFIG CFG
           INNER JOIN SIG_FILIAIS FIL ON FIL.HANDLE = CFG.FIL_HANDLE
        ";
    public LayerFiliais() : base()
    {

    }

    /// <summary>
    /// Obtem o dto da filial
    /// </summary>
    /// <returns></returns>
    public FilialDto GetDto()
    {
      // Starts from an empty FilialDto so callers get an object, not null, when the query returns
      // no rows.
      FilialDto item = new FilialDto();
      List<FilialDto> listaItem = _repository.ConsultarSql<FilialDto>(sqlGet).ToList();
      if (listaItem.Any())
      {
        item = listaItem.FirstOrDefault();
      }
      return item;
    }
  }
}
