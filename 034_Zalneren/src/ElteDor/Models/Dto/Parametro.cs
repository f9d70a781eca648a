/*
 * Holds a string and a double with public get and set, and no logic.
 */
namespace ElteDor.Models.Dto
{
    public class Parametro
    {
        public string nomeFilial { get; set; }
        public double tempo { get; set; }
    }
}
