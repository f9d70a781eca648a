/*
 * Looks up a Filial by its int handle and returns it as a FilialDto.
 */
using QuaviLor.Models.Dto;

namespace QuaviLor.Negocio.Filiais
{
    public interface IFilialBo
    {
        FilialDto Get(int handleFilial);
    }
}
