/*
 * Plain holder pairing a HandleNota value with a HandleIntegracao value.
 */
namespace Zalneren.BLL
{
    public class IntegracaoDto
    {
        public int HandleNota { get; set; }
        public int HandleIntegracao { get; set; }
    }
}
