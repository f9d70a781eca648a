/*
 * Response envelope holding the payload, a validity flag, error text and record counts.
 */
using Newtonsoft.Json;

namespace Zalneren.Integracao.Foods.Solucoes.Zalneren.Dto
{
    public class RetornoApiDto
    {
        public object Data { get; set; }
        /// <summary>
        /// Getter-only lowercase mirrors, so serializing emits Data and IsValid under both casings.
        /// </summary>
        public object data => Data;
        public bool IsValid { get; set; }
        public bool isValid => IsValid;
        public bool IsError { get; set; }
        public string Msg { get; set; }
        public string Error { get; set; }
        public int RecordCount { get; set; }
        public string HandleS { get; set; }
        public int cstat { get; set; }
        public int qtdRegistros { get; set; }
    }
}
