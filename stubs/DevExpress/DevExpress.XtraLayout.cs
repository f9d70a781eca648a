// Stand-in for DevExpress.XtraLayout, written from the project's calls (not the vendor's code):
// the layout items that describe a layout view's card (names, sizes, paddings, text settings).
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using DevExpress.Utils;

namespace DevExpress.XtraLayout
{

    public partial class BaseLayoutItemOptionsItemText
    {
        public int TextToControlDistance { get; set; } = 5;
    }

    public partial class BaseLayoutItem : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public string Text { get; set; }
        public string CustomizationFormText { get; set; }
        public Point Location { get; set; }
        public Size Size { get; set; }
        public Size TextSize { get; set; }
        public bool TextVisible { get; set; } = true;
        public bool StartNewLine { get; set; }
        public bool Visible { get; set; } = true;
        public DevExpress.XtraLayout.Utils.Padding Padding { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public partial class LayoutControlItem : BaseLayoutItem
    {
        public System.Windows.Forms.Control Control { get; set; }
    }

    public partial class LayoutGroupItemCollection : List<BaseLayoutItem>
    {
        public void AddRange(BaseLayoutItem[] items) { base.AddRange(items); }
    }

    public partial class LayoutGroup : BaseLayoutItem
    {
        public LayoutGroupItemCollection Items { get; } = new LayoutGroupItemCollection();
        public bool GroupBordersVisible { get; set; } = true;
        public DevExpress.Utils.GroupElementLocation HeaderButtonsLocation { get; set; }
        public BaseLayoutItemOptionsItemText OptionsItemText { get; } = new BaseLayoutItemOptionsItemText();
    }

    public partial class LayoutControlGroup : LayoutGroup { }
}
