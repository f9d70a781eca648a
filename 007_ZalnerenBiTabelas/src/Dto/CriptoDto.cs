/*
 * Carries a single string, SenhaMD5, with no mapping or validation attributes.
 */
namespace Zalneren.Bi.Tabelas.Dto
{
    public class CriptoDto
    {
        public string SenhaMD5 { get; set; }
    }
}
