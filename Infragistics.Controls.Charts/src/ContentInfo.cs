/*
 * Holds the refresh state for one chart content object: dirty flags, an animation request, the
 * viewport and a Refresh callback. DoRefresh first settles any pending range update on the
 * content, and on its crossing axis when the content is an Axis. It then invokes Refresh once,
 * passing DoAnimation, if the content is dirty.
 */
using System;
using System.Windows;

namespace Infragistics.Controls.Charts
{
	internal class ContentInfo
	{
		public DependencyObject Content
		{
			get;
			set;
		}
		public Action<bool> Refresh
		{
			get;
			set;
		}
		public bool DoAnimation
		{
			get;
			set;
		}
		public bool IsDirty
		{
			get;
			set;
		}
		public Rect Viewport
		{
			get;
			set;
		}

        /// <summary>
        /// An empty Rect, or one with both width and height zero, is invalid; a zero-width rect
        /// with nonzero height still counts as valid.
        /// </summary>
        public bool IsViewportValid
        {
            get 
            {
                if (this.Viewport.IsEmpty)
                {
                    return false;
                }
                if (this.Viewport.Width == 0)
                {
                    if (this.Viewport.Height == 0)
                    {
                        return false;
                    }
                }
                return true;
            }
        }

		public void UndirtyRange()
		{
            //this prevents indefinite recursion of undirty range if the range actually got dirty again
            //when undirtying a range
            if (this.RangeDirty && this.Content is Axis)
            {
                this.RangeDirty = false;
                bool originalDirty = this.IsDirty;
                // IsDirty is forced true so a successful range update triggers the next refresh;
                // when UpdateRange returns false, the earlier flag is put back.
                this.IsDirty = true;
                if (!((Axis)this.Content).UpdateRange(true))
                {
                    this.IsDirty = originalDirty;
                }
            }
		}

		public void DoRefresh()
		{
			this.UndirtyRange();
            //if a primary axis, make sure the cross axis has an unedirty range
            if (this.Content is Axis)
            {
                Axis axis = this.Content as Axis;
                if (axis.CrossingAxis != null)
                {
                    Axis crossingAxis = axis.CrossingAxis;
                    if (crossingAxis.ContentInfo != null && crossingAxis.ContentInfo.RangeDirty)
                        crossingAxis.ContentInfo.UndirtyRange();
                }
            }
            {
				if (this.IsDirty)
				{
					this.IsDirty = false;
					// DoAnimation is cleared after the call so only this refresh animates.
					this.Refresh(this.DoAnimation);
					this.DoAnimation = false;
				}
            }
		}

		public bool RangeDirty
		{
			get;
			set;
		}
	}
}
