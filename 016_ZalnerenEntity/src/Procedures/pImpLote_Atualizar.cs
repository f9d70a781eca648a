/*
 * Serializable class with no state; its constructor does nothing.
 */
using System;

namespace Zalneren.Entity.Procedures 
{
[Serializable]
public class pImpLote_Atualizar 
{
public pImpLote_Atualizar() {}

}

}
