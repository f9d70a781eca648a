/*
 * Computes a distance through GoogleApi's distance matrix, reading only the first row's first
 * element. Address-to-coordinate lookup is not offered and always throws.
 */
using Zalneren.Forms.Util.Google;
using System;
using System.Linq;

namespace Zalneren.Forms.Util.TeltevoMap
{
    public class TeltevoMapGoogle : ITeltevoMap
    {
        private string token;
        private GoogleApi googleApi;

        public TeltevoMapGoogle(string token)
        {
            this.token = token;
            googleApi = new GoogleApi(token);
        }

        public DistanciaDto GetDistancia(string origem, string destino)
        {
            string language = "driving";
            string mode = "";
            string uniqueParameters = "";

            DistanceMatrixDto distanceMatrixDto = googleApi.GetDistanceMatrix(origem, destino, language, mode, uniqueParameters);

            // Empty rows or elements, or a missing Distance, raise an exception instead of
            // returning a zero distance.
            if (distanceMatrixDto.Rows.Any() && distanceMatrixDto.Rows[0].Elements.Any() && distanceMatrixDto.Rows[0].Elements[0].Distance != null)
            {
                // Km comes from the matrix DTO's GetDistanceKm, while Metros is the raw
                // Distance.Value of the same first element.
                var distancia = new DistanciaDto
                {
                    Km = distanceMatrixDto.GetDistanceKm,
                    Metros = distanceMatrixDto.Rows[0].Elements[0].Distance.Value,
                };

                return distancia;
            }
            else
                throw new Exception("Problema em calcular a rota.");
        }

        public LocalizacaoDto GetLocalizacao(string endereco)
        {
            throw new NotSupportedException("Localização de endereço não disponível para a api do Google.");
        }
      
    }
}
