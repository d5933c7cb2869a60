/*
 * Adds an arrow helper that scrolls through the scroll info's Scroll method and suspends range
 * checks during thumb drags; the helper gets each new scroll bar only while it still holds a
 * ScrollInfo, which Dispose clears.
 */
namespace Infragistics.Controls.Primitives
{
    internal class ExtendedScrollBarInfoMediator : ScrollBarInfoMediator
    {
        private ExtendedScrollArrowHelper _arrowHelper;

        internal ExtendedScrollBarInfoMediator(ExtendedRangeScrollInfo scrollInfo)
            : base(scrollInfo)
        {
            _arrowHelper = new ExtendedScrollArrowHelper(scrollInfo.Scroll);
            _arrowHelper.ScrollInfo = scrollInfo;
        }

        public override void Dispose()
        {
            base.Dispose();

            _arrowHelper.ScrollInfo = null;
            _arrowHelper.ScrollBar = null;
        }

        protected override void OnScrollBarChanged(IPlatformScrollBarAdapter oldValue, IPlatformScrollBarAdapter newValue)
        {
            if (_arrowHelper.ScrollInfo != null)
            {
                _arrowHelper.ScrollBar = newValue;
            }
        }
    }
}
