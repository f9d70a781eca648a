/*
 * Three print choices with aliases; every alias maps to Imprimir or PedirConfirmacao. NaoImprimir
 * is zero, so an unset field reads as NaoImprimir.
 */
using System;

namespace Zalneren.Entity.Enum
{
    public enum ImprimirExtratoEnum
    {
        NaoImprimir = 0,
        Imprimir = 1,
        PedirConfirmacao = 2,
        // Other names the screens use for the same two choices.
        Sim = Imprimir,
        Automatico = Imprimir,
        AUTOMATICO = Imprimir,
        SempreImprimir = Imprimir,
        Perguntar = PedirConfirmacao,
        PERGUNTAR = PedirConfirmacao,
        PerguntarImprimir = PedirConfirmacao,
        PerguntarSeQuerImprimir = PedirConfirmacao,
        Interativo = PedirConfirmacao
    }
}
