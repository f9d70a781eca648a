/*
 * Serializable class with no state; its constructor does nothing.
 */
using System;

namespace Zalneren.Entity.Procedures 
{
[Serializable]
public class p_ReplicaTributacaoGeral 
{
public p_ReplicaTributacaoGeral() {}

}

}
