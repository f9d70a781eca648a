/*
 * Serializable class with no state; its constructor does nothing.
 */
using System;

namespace Zalneren.Entity.Procedures 
{
[Serializable]
public class pWEB_Atualizar 
{
public pWEB_Atualizar() {}

}

}
