/*
 * Turns both addresses into coordinates with the Here API, then asks for a route between them. The
 * distance reported is the length of the first section of the first route. When an API response is
 * flagged invalid, its message is thrown as an exception.
 */
using Zalneren.Entity.DTO.Here;
using Zalneren.Entity.DTO.CalbeVo;
using Zalneren.Forms.Util.Here;
using System;
using System.Linq;

namespace Zalneren.Forms.Util.TeltevoMap
{
    public class TeltevoMapHere : ITeltevoMap
    {
        private string token;

        public TeltevoMapHere(string token)
        {
            this.token = token;
        }

        public DistanciaDto GetDistancia(string origem, string destino)
        {
            // Both geocoding calls run before routing, and either one failing stops the route
            // request.
            var localizacaoOrigem = GetLocalizacao(origem);
            var localizcaoDestino = GetLocalizacao(destino);

            RetornoApiCalbeVo retornoApi = HereApiConnect.GetDistancia(localizacaoOrigem.ToString(), localizcaoDestino.ToString(), token);

            if (!retornoApi.IsValid)
                throw new Exception(retornoApi.Message);

            RootRoutes rootRoutes = (RootRoutes)retornoApi.Data;

            if (rootRoutes.Routes.Any() && rootRoutes.Routes[0].Sections.Any() && rootRoutes.Routes[0].Sections[0].Summary != null)
            {
                // Length is divided by 1000 and rounded to two places: 12346 gives Km 12.35, while
                // Metros keeps 12346.
                var distancia = new DistanciaDto
                {
                    Km = Math.Round(Convert.ToDecimal(rootRoutes.Routes[0].Sections[0].Summary.Length) / 1000, 2),
                    Metros = rootRoutes.Routes[0].Sections[0].Summary.Length,
                };

                return distancia;
            }
            else
                throw new Exception("Problema em calcular a rota.");
        }

 
        public LocalizacaoDto GetLocalizacao(string endereco)
        {
            RetornoApiCalbeVo retornoApi = HereApiConnect.GetLatLon(endereco, token);

            if (!retornoApi.IsValid)
                throw new Exception(retornoApi.Message);


            RootItems rootItems = (RootItems)retornoApi.Data;

            if (rootItems.Items.Any() && rootItems.Items[0].Position != null)
            {
                // Values are formatted in the current culture, and a comma decimal separator is
                // swapped for a dot, so "-23,5" becomes "-23.5". This keeps the "lat,lon" text
                // built by ToString readable as two numbers.
                var localizacao = new LocalizacaoDto
                {
                    Latitude = rootItems.Items[0].Position.Lat.ToString().Replace(',','.'),
                    Longitude = rootItems.Items[0].Position.Lng.ToString().Replace(',', '.')
                };

                return localizacao;
            }
            else
                throw new Exception("Problema ao localizar endereço.");
        }
    }
}
