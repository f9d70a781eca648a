/*
 * Builds a fixed list of four PlataformaDTO entries, each pairing a full name with a short label.
 * Each call to GetPlataformas creates a new list, so a caller can change the result without
 * affecting later calls.
 */
using Zalneren.Entity.DTO.WhatsApp;
using System.Collections.Generic;

namespace Zalneren.Entity.Auxiliares
{
    public class ListaPlataforma
    {
        public List<PlataformaDTO> GetPlataformas()
        {
            List<PlataformaDTO> _lista = new List<PlataformaDTO>();
            _lista.Add(new PlataformaDTO
            {
                Nome = "Cardápio Digital",
                Reduzido = "Cardápio",
            });
            _lista.Add(new PlataformaDTO
            {
                Nome = "Pedido Whatsapp",
                Reduzido = "WhatsApp",
            });
            _lista.Add(new PlataformaDTO
            {
                Nome = "SowZalneren",
                Reduzido = "Sow",
            });
            _lista.Add(new PlataformaDTO
            {
                Nome = "POS",
                Reduzido = "POS",
            });
            return _lista;
        }
    }
}
