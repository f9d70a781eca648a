/*
 * Enumeration of scale reading states: reading done, waiting for a reading, and reading error.
 */
namespace Zalneren.Pdv.Framework {
    public enum esperarLeituraBalancaEnum {
        LeituraEfetuada = 0,
        AguardarLeitura = 1,
        ErroLeitura = 2
    }
}
