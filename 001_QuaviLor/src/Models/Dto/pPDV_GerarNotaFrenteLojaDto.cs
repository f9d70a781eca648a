/*
 * Wraps one integer, HANDLE_NOTAS, as a data transfer shape.
 */
namespace QuaviLor.Models.Dto
{
    public class pPDV_GerarNotaFrenteLojaDto
    {
        public int HANDLE_NOTAS { get; set; }
    }
}
