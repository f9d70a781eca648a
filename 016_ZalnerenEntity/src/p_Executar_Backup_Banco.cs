using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class p_Executar_Backup_Banco
    {
    }
}
