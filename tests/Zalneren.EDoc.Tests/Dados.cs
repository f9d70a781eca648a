using System;
using System.Linq;
using Zalneren.Entity;

namespace Zalneren.EDoc.Tests
{
    /// <summary>Rows as the views give them: text columns come as "" rather than null.</summary>
    internal static class Dados
    {
        public static T Linha<T>()
        {
            var ctor = typeof(T).GetConstructors().OrderBy(c => c.GetParameters().Length).First();
            var linha = (T)ctor.Invoke(ctor.GetParameters().Select(p => p.ParameterType == typeof(string) ? string.Empty
                : p.ParameterType.IsValueType ? Activator.CreateInstance(p.ParameterType) : null).ToArray());
            foreach (var p in typeof(T).GetProperties().Where(p => p.CanWrite && p.PropertyType == typeof(string)))
                p.SetValue(linha, string.Empty, null);
            return linha;
        }

        public static ConfigNfe ConfigNfe()
        {
            var config = Linha<ConfigNfe>();
            config.ReceitaAmbiente = "Homologação";
            config.ReceitaModo = "NORMAL";
            config.ReceitaVersaoManual = "4.00";
            config.FusoHorario = "-03:00";
            config.FilHandle = Filial();
            return config;
        }

        public static ConfigNfce ConfigNfce(string modo)
        {
            var config = Linha<ConfigNfce>();
            config.ReceitaAmbiente = "Homologação";
            config.ReceitaModo = modo;
            config.ReceitaVersaoManual = "4.00";
            config.FusoHorario = "-03:00";
            config.FilHandle = Filial();
            return config;
        }

        public static ConfigCte ConfigCte()
        {
            var config = Linha<ConfigCte>();
            config.ReceitaAmbiente = "Homologação";
            config.ReceitaModo = "NORMAL";
            config.ReceitaVersaoManual = "3.00";
            config.FusoHorario = "-03:00";
            config.FilHandle = Filial();
            return config;
        }

        public static SigFiliais Filial()
        {
            var filial = Linha<SigFiliais>();
            filial.CgcCpf = "12.345.678/0001-95";
            filial.CidHandle = Linha<Cidades>();
            filial.CidHandle.UfHandle = Linha<Uf>();
            filial.CidHandle.UfHandle.Sigla = "SP";
            return filial;
        }
    }
}
