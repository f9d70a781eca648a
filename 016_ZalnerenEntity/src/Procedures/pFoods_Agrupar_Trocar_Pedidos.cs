/*
 * Serializable class with no state; its constructor does nothing.
 */
using System;

namespace Zalneren.Entity.Procedures 
{
[Serializable]
public class pFoods_Agrupar_Trocar_Pedidos 
{
public pFoods_Agrupar_Trocar_Pedidos() {}

}

}
