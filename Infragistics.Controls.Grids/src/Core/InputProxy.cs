/*
 * Gives input-handling code one abstract view of a pointer event, so that code never reads the
 * event args directly. The view covers which button changed, whether it is down, the click count,
 * modifier keys, position and capture. MouseProxy fills that view from one mouse event and the
 * element it was raised on. Its queries read the stored event args, and its capture calls act on
 * that element. Each instance stays bound to the single event it was constructed with.
 */
using System.Windows;
using System.Windows.Input;

namespace Infragistics.Controls.Core
{
	// New internal wrapper class
	// This was created in order to allow us to write the same logic for handling mouse 
	// events on various elements and for use in different apps (silverlight vs wpf).
	//
	#region InputProxy
	internal abstract class InputProxy
	{
		public abstract void EndCapture();
		public abstract InputContactChangeType GetChangeType();
		public abstract bool IsInputContactPressed();
		public abstract int GetInputClickCount();
		public abstract ModifierKeys GetModifierKeys();
		public abstract Point GetRelativePoint();
		public abstract bool HasCapture();
		public abstract bool StartCapture();
    }
	#endregion //InputProxy

	#region MouseProxy
	internal class MouseProxy : InputProxy
	{
		#region Member Variables
		private FrameworkElement _element;
		private MouseEventArgs _args;
		#endregion //Member Variables

		#region Constructor
		internal MouseProxy(FrameworkElement element, MouseEventArgs args)
		{
			_element = element;
			_args = args;
		}
		#endregion //Constructor

		#region Base class overrides

		#region GetChangeType
		public override InputContactChangeType GetChangeType()
		{
			MouseButtonEventArgs mbargs = _args as MouseButtonEventArgs;

			// Plain mouse events such as moves carry no changed button, so they report None.
			if (mbargs == null)
				return InputContactChangeType.None;

			switch (mbargs.ChangedButton)
			{
				case MouseButton.Left:
					return InputContactChangeType.MouseLeftButton;
				case MouseButton.Right:
					return InputContactChangeType.MouseRightButton;
				case MouseButton.Middle:
					return InputContactChangeType.MouseMiddleButton;
				// XButton1 and XButton2 land here.
				default:
					return InputContactChangeType.MouseOtherButton;
			}
		}
		#endregion //GetChangeType
		
		#region GetModifierKeys
		public override ModifierKeys GetModifierKeys()
		{
			return PresentationUtilities.GetCurrentModifierKeys(_args);
		}
		#endregion //GetModifierKeys	
	
		#region GetRelativePoint
		public override Point GetRelativePoint()
		{
			return _args.GetPosition(_element);
		}
		#endregion //GetRelativePoint
	
		#region HasCapture
		public override bool HasCapture()
		{
			return _element.IsMouseCaptured;
		}
		#endregion //HasCapture	
	
		#region IsInputContactPressed
		public override bool IsInputContactPressed()
		{
			// only count real mousedown, not .IsMouseButtonPressed events
			MouseButtonEventArgs mbargs = _args as MouseButtonEventArgs;

			// Moves and other non-button events never count as a press, even while a button is
			// held.
			if ( mbargs == null )
				return false;

			// Tests the live state of the button that changed, so a button-down event yields true
			// and a button-up event for the same button yields false.
			switch ( mbargs.ChangedButton )
			{
				case MouseButton.Left:
					return _args.LeftButton == MouseButtonState.Pressed;

				case MouseButton.Middle:
					return _args.MiddleButton == MouseButtonState.Pressed;

				case MouseButton.Right:
					return _args.RightButton == MouseButtonState.Pressed;

				case MouseButton.XButton1:
					return _args.XButton1 == MouseButtonState.Pressed;

				case MouseButton.XButton2:
					return _args.XButton2 == MouseButtonState.Pressed;
			}

			return false;
		}
		#endregion //IsInputContactPressed
	
		#region StartCapture
		public override bool StartCapture()
		{
			// Returns false when the element could not take mouse capture.
			return _element.CaptureMouse();
		}
		#endregion //StartCapture	
	
		#region EndCapture
		public override void EndCapture()
		{
			_element.ReleaseMouseCapture();
		}
		#endregion //EndCapture

		#region GetInputClickCount
		public override int GetInputClickCount()
		{
			MouseButtonEventArgs mbargs = _args as MouseButtonEventArgs;

			// Non-button events have no click count and report 0.
			if (mbargs != null)
				return mbargs.ClickCount;

			return 0;
		}
		#endregion //GetInputClickCount

		#endregion //Base class overrides
	}
	#endregion //MouseProxy
}
