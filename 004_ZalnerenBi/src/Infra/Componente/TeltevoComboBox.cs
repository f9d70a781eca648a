using DevExpress.XtraEditors;

namespace Zalneren.Bi.Infra.Componente
{
    /// <summary>
    /// Lookup box of the dashboards: a combo with plus/delete buttons that the layers' Lookup fills.
    /// </summary>
    public class TeltevoComboBox : ComboBoxEdit
    {
    }
}
