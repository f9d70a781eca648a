/*
 * The contract shared by the serial, Urano and fake scales.
 */
namespace Zalneren.Component.Balancas
{
    public interface IBalanca
    {
        bool Ativa();
        void AbrirPorta();
        void FecharPorta();
        string LerPeso();
    }
}
