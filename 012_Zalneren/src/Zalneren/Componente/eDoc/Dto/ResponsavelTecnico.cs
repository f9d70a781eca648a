/*
 * Groups contact fields and a CSRT pair as plain strings; the empty constructor leaves each one
 * null.
 */
namespace Zalneren.Componente.eDoc.Dto
{
    public class ResponsavelTecnico
    {
        public ResponsavelTecnico()
        {

        }

        public string Cnpj { get; set; }
        public string Contato { get; set; }
        public string Email { get; set; }
        public string Fone { get; set; }
        public string IdCSRT { get; set; }
        public string CSRT { get; set; }
    }
}
