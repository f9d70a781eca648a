/*
 * Reads and inserts PARAMETROS rows by module and description, using SQL text built with
 * string.Format. Each argument passes through EscaparTexto before it is placed inside a quoted
 * literal. Both public methods return the Valor of the first row returned, or an empty string when
 * no row comes back.
 */
using Zalneren.Infra;
using Zalneren.Persistencia;
using Zalneren.Tabelas;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Zalneren.Tabelas.Dto;

namespace Zalneren.Business
{
  public class LayerParametros : LayerModel<Parametros>
  {
    /// <summary>
    /// {0} is the module and {1} the description, both inside single quotes.
    /// </summary>
    string sqlGetParametro = @"
          SELECT DESCRICAO AS Parametro, VALOR AS Valor FROM PARAMETROS WHERE MODULO = '{0}' AND DESCRICAO = '{1}'
        ";
    /// <summary>
    /// The new HANDLE is one more than the current maximum, or 1 on an empty table; POR_FILIAL and
    /// INATIVO are fixed at 0, and the trailing SELECT reads the row back by module and
    /// description.
    /// </summary>
    string sqlInsertParametro = @"
          INSERT INTO [PARAMETROS] ([HANDLE], [MODULO], [DESCRICAO], [VALOR], [OBSERVACAO], [POR_FILIAL], [INATIVO])
          SELECT ISNULL(MAX(HANDLE), 0)+1, '{0}', '{1}', '{2}', '{3}', 0, 0 FROM PARAMETROS
          GO
          SELECT DESCRICAO AS Parametro, VALOR AS Valor FROM PARAMETROS WHERE MODULO = '{0}' AND DESCRICAO = '{1}'
        ";

    public LayerParametros() : base()
    {

    }

    public string GetParametro(string modulo, string parametro)
    {
      string valor = string.Empty;
      List<ParametroDto> lista = _repository.ConsultarSql<ParametroDto>(string.Format(sqlGetParametro, EscaparTexto(modulo), EscaparTexto(parametro))).ToList();
      if (lista.Any())
      {
        valor = lista.FirstOrDefault().Valor;
      }
      return valor;
    }

    public string InsertParametro(string modulo, string parametro, string valorParam, string descricao)
    {
      string valor = string.Empty;
      List<ParametroDto> lista = _repository.ConsultarSql<ParametroDto>(string.Format(sqlInsertParametro, EscaparTexto(modulo), EscaparTexto(parametro), EscaparTexto(valorParam), EscaparTexto(descricao))).ToList();
      if (lista.Any())
      {
        valor = lista.FirstOrDefault().Valor;
      }
      return valor;
    }

    /// <summary>
    /// Escapa aspas simples para uso em literal SQL
    /// </summary>
    /// <param name="valor"></param>
    /// <returns></returns>
    private static string EscaparTexto(string valor)
    {
      // Doubling each single quote keeps a value like d'agua inside its literal as d''agua; null
      // passes through unchanged.
      return valor == null ? null : valor.Replace("'", "''");
    }
  }
}
