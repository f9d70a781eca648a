/*
 * Declares a two-member enum with implicit values Google 0 and Here 1.
 */
namespace Zalneren.Forms.Util.TeltevoMap
{
    public enum ApiIntegracaoEnum
    {
        Google,
        Here
    }
}
