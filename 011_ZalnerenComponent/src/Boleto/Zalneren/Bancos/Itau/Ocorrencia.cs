using System;
using System.Collections.Generic;
using System.Linq;
using Zalneren.Component.Boleto.Zalneren.Abstract;
using Zalneren.Component.Boleto.Zalneren.Extensions;
using Zalneren.Component.Boleto.Zalneren.Interface;

namespace Zalneren.Component.Boleto.Zalneren.Bancos.Itau
{
    /// <summary>
    /// Remittance occurrence (instruction) of the bank: the two-digit code is the value of
    /// EnumOcorrencia. An unknown code is kept with an empty description.
    /// </summary>
    public class Ocorrencia : AbstractOcorrencia, IOcorrencia
    {
        public Ocorrencia() : this("01")
        {
        }

        public Ocorrencia(string codigo)
        {
            try
            {
                var valor = Convert.ToInt32(codigo);
                Codigo = valor.ToString("00");
                Descricao = Enum.IsDefined(typeof(EnumOcorrencia), valor) ? ((EnumOcorrencia)valor).Descricao() : string.Empty;
            }
            catch (Exception ex)
            {
                throw new Exception("Erro ao carregar objeto", ex);
            }
        }

        public static List<IOcorrencia> CarregaTodas()
        {
            return Enum.GetValues(typeof(EnumOcorrencia)).Cast<int>()
                .Select(valor => new Ocorrencia(valor.ToString("00")))
                .Cast<IOcorrencia>()
                .ToList();
        }
    }
}
