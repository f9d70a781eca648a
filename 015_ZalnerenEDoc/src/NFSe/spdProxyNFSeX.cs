/*
 * Declares an internal class whose only member is an empty public constructor.
 */
namespace Zalneren.EDoc.NFSe;

class spdProxyNFSeX
{
    public spdProxyNFSeX()
    {
    }
}
