/*
 * Loads the component's settings and its credentials from two JSON files beside the assembly,
 * deserializing each on first request and caching it in a static field so later calls return the
 * same object.
 */
using System.IO;
using Newtonsoft.Json;
using Zalneren.Componentes.eDoc.Dto;
using WelvoTia.Infra.Helper;

namespace Zalneren.Componentes.eDoc.Infra
{
    public class ConfigGlobal
    {
        static ConfigJson configJson;
        static Autenticacao autenticacao;

        #region Metodos Publicos para retornar os Dados

        public static ConfigJson GetConfig()
        {
            // If the file is missing or unreadable, ReadAllText throws before anything is cached,
            // so the next call reads again; JSON that deserializes to null is likewise never
            // cached.
            if (configJson != null)
                return configJson;

            var assemblyPath = ArquivoUtil.PathDiretorioExe();

            string patch = assemblyPath + @"\app.config.json";
            string json = File.ReadAllText(patch);
            ConfigJson obj = JsonConvert.DeserializeObject<ConfigJson>(json);
            configJson = obj;

            return configJson;
        }

        public static Autenticacao GetAutenticacao()
        {
            if (autenticacao != null)
                return autenticacao;

            var assemblyPath = ArquivoUtil.PathDiretorioExe();

            string patch = assemblyPath + @"\autenticacao.app.json";
            string json = File.ReadAllText(patch);
            Autenticacao obj = JsonConvert.DeserializeObject<Autenticacao>(json);
            autenticacao = obj;

            return autenticacao;
        }

        #endregion
    }
}
