/*
 * Serializable class with no state; its constructor does nothing.
 */
using System;

namespace Zalneren.Entity.Procedures 
{
[Serializable]
public class pFoods_Incluir_Cartoes_Mesas 
{
public pFoods_Incluir_Cartoes_Mesas() {}

}

}
