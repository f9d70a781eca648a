/*
 * Declares an internal class, CustomSelector, that has no members.
 */
using FileHelpers;

namespace Zalneren.Component.Boleto.Zalneren.Dto.Remessa
{
    class CustomSelector
    {
    }
}
