/*
 * A cancellation source that is permanently in the cancelled state: it reports cancellation as
 * requested, hands out an already-cancelled token, ignores Cancel and Dispose, and supplies no
 * real CancellationTokenSource.
 */
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.Native;
using DevExpress.XtraScheduler.Services;
using DevExpress.Utils;
using DevExpress.XtraScheduler.Services.Implementation;

namespace DevExpress.XtraScheduler.Native {
    public class NullSchedulerCancellationTokenSource : SchedulerCancellationTokenSource {
        /// <summary>
        /// Passing true creates a token that is already cancelled, so consumers of Token see the
        /// same state as IsCancellationRequested.
        /// </summary>
        System.Threading.CancellationToken t = new System.Threading.CancellationToken(true);

        public override bool IsCancellationRequested { get { return true; } }
        public override System.Threading.CancellationToken Token { get { return t; } }

        public override void Cancel() { }
        public override void Dispose() { }
        protected override System.Threading.CancellationTokenSource CreateSource() {
            return null;
        }
    }
}
