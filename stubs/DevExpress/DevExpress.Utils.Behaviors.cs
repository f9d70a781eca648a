// Stand-in for DevExpress.Utils.Behaviors, written from the project's calls (not the vendor's code).
using System.ComponentModel;

namespace DevExpress.Utils.Behaviors
{
    public partial class BehaviorManager : Component, ISupportInitialize
    {
        public BehaviorManager() { }
        public BehaviorManager(IContainer container) { container?.Add(this); }
        public void BeginInit() { }
        public void EndInit() { }
    }
}
