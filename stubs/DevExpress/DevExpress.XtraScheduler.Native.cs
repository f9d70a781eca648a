// Stand-in for DevExpress.XtraScheduler.Native, written from the project's calls (not the vendor's code):
// the cancellation source that 002_DevExpressXtraSchedulerNative's NullSchedulerCancellationTokenSource derives from.
using System;
using System.Threading;

namespace DevExpress.XtraScheduler.Native
{
    /// <summary>Wraps a CancellationTokenSource, made on first use by CreateSource so a derived class may replace it.</summary>
    public partial class SchedulerCancellationTokenSource : IDisposable
    {
        CancellationTokenSource source;
        bool created;

        protected virtual CancellationTokenSource CreateSource() { return new CancellationTokenSource(); }

        CancellationTokenSource Source
        {
            get
            {
                if (!created) { source = CreateSource(); created = true; }
                return source;
            }
        }

        public virtual bool IsCancellationRequested { get { return Source != null && Source.IsCancellationRequested; } }
        public virtual CancellationToken Token { get { return Source != null ? Source.Token : CancellationToken.None; } }
        public virtual void Cancel() { Source?.Cancel(); }
        public virtual void Dispose() { source?.Dispose(); }
    }
}
