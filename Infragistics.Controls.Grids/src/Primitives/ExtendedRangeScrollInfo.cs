/*
 * Lets range checking on scroll offsets be switched off for a while and applied again afterward.
 * Suspensions nest through a counter. Only the first one records the starting offset, and only the
 * last resume clears it, raises IsRangeChangeSuspended and runs VerifyRange on the current Offset.
 * While suspended, ScrollTo passes the offset on unchecked.
 */
namespace Infragistics.Controls.Primitives
{
    internal abstract class ExtendedRangeScrollInfo : ScrollInfo
    {
        private int _suspendRangeChangeCount;

        private double? _suspendRangeOffset;

        protected abstract double VerifyRange(double newOffset);

        internal override void ScrollTo(double newOffset)
        {
            if (!this.IsRangeChangeSuspended)
                newOffset = this.VerifyRange(newOffset);
            base.ScrollTo(newOffset);
        }

        public bool IsRangeChangeSuspended
        {
            get
            {
                return this._suspendRangeChangeCount > 0;
            }
        }

        internal double? SuspendRangeOffset
        {
            get
            {
                return this._suspendRangeOffset;
            }
        }

        /// <summary>
        /// Two SuspendRangeChange calls need two resumes: the first resume takes the count from 2
        /// to 1 and returns early.
        /// </summary>
        internal void ResumeRangeChange()
        {
            --this._suspendRangeChangeCount;
            if (this._suspendRangeChangeCount != 0)
                return;
            this._suspendRangeOffset = new double?();
            this.OnPropertyChanged("IsRangeChangeSuspended");
            double offset = this.Offset;
            this.VerifyRange(offset);
        }

        /// <summary>
        /// Assigns Offset directly instead of going through ScrollTo.
        /// </summary>
        protected internal virtual void SetTouchScrollOffet(double newOffset)
        {
            this.Offset = newOffset;
        }

        internal void SuspendRangeChange(double? preScrollValue = null)
        {
            ++this._suspendRangeChangeCount;
            if (this._suspendRangeChangeCount != 1)
                return;
            this._suspendRangeOffset = new double?(preScrollValue.HasValue ? preScrollValue.Value : this.Offset);
            this.OnPropertyChanged("IsRangeChangeSuspended");
        }
    }
}
