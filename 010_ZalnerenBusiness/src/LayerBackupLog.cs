/*
 * Business layer for BackupLog, using LayerModel's inherited repository operations unchanged.
 */
using Zalneren.Infra;
using Zalneren.Persistencia;
using Zalneren.Tabelas;

namespace Zalneren.Business
{
  public class LayerBackupLog : LayerModel<BackupLog>
  {
    public LayerBackupLog() : base()
    {

    }
  }
}
