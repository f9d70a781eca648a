/*
 * Serializable class with no state; its constructor does nothing.
 */
using System;

namespace Zalneren.Entity.Procedures 
{
[Serializable]
public class pFinanceiro_Compensar 
{
public pFinanceiro_Compensar() {}

}

}
