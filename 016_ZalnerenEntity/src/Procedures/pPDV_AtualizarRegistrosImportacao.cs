/*
 * Serializable class with no state; its constructor does nothing.
 */
using System;

namespace Zalneren.Entity.Procedures 
{
[Serializable]
public class pPDV_AtualizarRegistrosImportacao 
{
public pPDV_AtualizarRegistrosImportacao() {}

}

}
