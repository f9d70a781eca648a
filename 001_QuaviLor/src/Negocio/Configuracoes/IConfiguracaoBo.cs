/*
 * Validar has two overloads, one taking a nullable long garcom; the other two members return
 * quantity formatting values.
 */
using QuaviLor.Models;
using System;

namespace QuaviLor.Negocio.Configuracoes
{
    public interface IConfiguracaoBo
    {
        RetornoApi Validar(Nullable<long> garcom);
        RetornoApi Validar();
        string GetFormatoQuantidade();
        int GetQuantidadeCasasDecimais();
    }
}
