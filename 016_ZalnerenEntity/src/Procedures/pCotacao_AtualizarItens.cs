/*
 * Serializable class with no state; its constructor does nothing.
 */
using System;

namespace Zalneren.Entity.Procedures 
{
[Serializable]
public class pCotacao_AtualizarItens 
{
public pCotacao_AtualizarItens() {}

}

}
