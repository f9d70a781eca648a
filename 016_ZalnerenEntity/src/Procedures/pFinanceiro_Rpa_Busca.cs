/*
 * Serializable class with no state; its constructor does nothing.
 */
using System;

namespace Zalneren.Entity.Procedures 
{
[Serializable]
public class pFinanceiro_Rpa_Busca 
{
public pFinanceiro_Rpa_Busca() {}

}

}
