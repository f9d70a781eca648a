/*
 * Declares an enum numbered from 1, which leaves the default value 0 without a member.
 */
namespace Zalneren.Forms.Util.Foods
{
    public enum MigrarParaMesaCartaoEnum
    {
        Mesa = 1,
        Cartao = 2
    }
}
