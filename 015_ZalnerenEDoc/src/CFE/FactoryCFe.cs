/*
 * Create returns a new MaxFacil CFe for every TipoCFeEnum value, because the switch has only a
 * default branch.
 */
using Zalneren.EDoc.CFE.MaxFacil;

namespace Zalneren.EDoc.CFE
{
    public static class FactoryCFe
    {
        public static ICFe Create(TipoCFeEnum tipo)
        {
            switch (tipo)
            {
                default:
                    return new CFe();
            }
        }
    }
}
