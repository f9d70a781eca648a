/*
 * Holds two integers, Handle and HandleBI, with no mapping attributes.
 */
namespace Zalneren.Bi.Tabelas.Dto
{
    public class VersaoDto
    {
        public VersaoDto() { }
        public int Handle { get; set; }
        public int HandleBI { get; set; }
    }
}
