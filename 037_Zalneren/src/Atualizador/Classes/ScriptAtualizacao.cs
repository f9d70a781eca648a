using System;

namespace Zalneren.Atualizador.Classes
{
    public class ScriptAtualizacao
    {
        public bool Executado { get; set; }
        public string PathCompleto { get; set; }
        public string Diretorio { get; set; }
        public string Nome { get; set; }
        public string Num { get; set; }
        public string Tabela { get; set; }
        public DateTime? SqlData { get; set; }
        public string Versao { get; set; }
        public string Lote { get; set; }
        public string LoteData { get; set; }
        public string Responsavel { get; set; }
        public string Usuario { get; set; }
        public DateTime? DataAtualizacao { get; set; }
    }
}
