/*
 * Result shape whose properties come in pairs that differ only by case: Data/data, IsValid/isValid
 * and Message/msg. C# treats each of these as a separate property, and nothing here syncs them.
 * Data is dynamic, so its members bind at runtime.
 */
namespace Zalneren.Entity.DTO
{
    public class ReturnApiDTO
    {
        public dynamic Data { get; set; }
        public object data { get; set; }
        public bool IsValid { get; set; }
        public bool isValid { get; set; }
        public string Message { get; set; }
        public string msg { get; set; }
        public int? handles { get; set; }
        public int cstat { get; set; }
        public int qtdRegistros { get; set; }
        public string registroNSU { get; set; }
    }
}
