/*
 * Serializable class with no state; its constructor does nothing.
 */
using System;

namespace Zalneren.Entity.Procedures 
{
[Serializable]
public class pImpLote_Processar 
{
public pImpLote_Processar() {}

}

}
