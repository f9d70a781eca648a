/*
 * Holds a route distance, both in whole meters and in kilometers.
 */
namespace Zalneren.Forms.Util.TeltevoMap
{
    public class DistanciaDto
    {
        public long Metros { get; set; }
        public decimal Km { get; set; }
    }
}
