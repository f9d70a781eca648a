// Stand-in for DevExpress.XtraEditors (Trade's screens), written from the project's calls (not the vendor's code).
namespace DevExpress.XtraEditors
{
    public partial class TextEdit
    {
        /// <summary>Selects length characters from start in the inner text box (the screens put the caret at the end).</summary>
        public void Select(int start, int length) => textBox.Select(start, length);
    }
}
