/*
 * Holds a coordinate pair, and ToString joins it as "lat,lon" text for TeltevoMapHere's routing
 * call.
 */
namespace Zalneren.Forms.Util.TeltevoMap
{
    public class LocalizacaoDto
    {
        public string Latitude { get; set; }
        public string Longitude { get; set; }

        public override string ToString()
        {
            return $"{Latitude},{Longitude}";
        }
    }
}
