/*
 * Picks the IBalanca implementation from the kind fixed at construction. Criar switches on the
 * enum's numeric value, so every alias in BalancaEnum lands in one of the three cases. For the
 * physical kind, a fonteDllBalanca exactly equal to Urano.bll (case-sensitive) selects
 * BalancaUrano, which gets no extra wait. Anything else, including the default empty string,
 * selects Balanca.
 */
namespace Zalneren.Component.Balancas
{
    public enum BalancaEnum
    {
        /// <summary>
        /// Several names share each value, so ToString or Enum.GetName may give any alias for 0, 1
        /// or 2.
        /// </summary>
        Fisica = 0,
        Fake = 1,
        FakeSemPeso = 2,
        // The names the production-order screen gives the same kinds.
        BalancaSerial = Fisica,
        BalancaEmulada = Fake,
        // The names the Foods and storefront order screens give them.
        Real = Fisica, PADRAO = Fisica, BalancaPadrao = Fisica, BALANCA = Fisica,
        BalancaComercial = Fisica, BalancaIndustrial = Fisica, ModoEsperar = Fisica, ModoAutomatico = Fisica,
        FAKE = Fake, BalancaFake = Fake,
        FAKE_SEM_PESO = FakeSemPeso, BalancaFake_SemPeso = FakeSemPeso, DUMMY = FakeSemPeso,
        // The name the PDV gives the serial scale.
        Sejatron = Fisica,
    }

    public class BalancaFactory
    {
        /// <summary>
        /// This field is kept between calls. A value outside 0 to 2 matches no case, and Criar then
        /// returns the previous instance, or null on the first call.
        /// </summary>
        private IBalanca _balanca;
        private readonly BalancaEnum _tipo;

        public BalancaFactory(BalancaEnum tipo)
        {
            _tipo = tipo;
        }

        public IBalanca Criar(string porta, int velocidade, int dadosPorStop, int paridade, int stopsPorPaciote, decimal capacidadeLeitura, int tempoExtraEsperaLerPeso, string fonteDllBalanca = "")
        {
            switch (_tipo)
            {
                case BalancaEnum.Fisica:
                    if(fonteDllBalanca == "Urano.bll")
                        _balanca = new BalancaUrano(porta, velocidade, dadosPorStop, paridade, stopsPorPaciote, capacidadeLeitura);
                    else
                        _balanca = new Balanca(porta, velocidade, dadosPorStop, paridade, stopsPorPaciote, capacidadeLeitura, tempoExtraEsperaLerPeso);
                    break;
                case BalancaEnum.Fake:
                    _balanca = new BalancaFake(porta, velocidade, dadosPorStop, paridade, stopsPorPaciote, capacidadeLeitura, tempoExtraEsperaLerPeso);
                    break;
                case BalancaEnum.FakeSemPeso:
                    _balanca = new BalancaFakeSemPeso(porta, velocidade, dadosPorStop, paridade, stopsPorPaciote, capacidadeLeitura, tempoExtraEsperaLerPeso);
                    break;
            }

            return _balanca;
        }
    }
}
