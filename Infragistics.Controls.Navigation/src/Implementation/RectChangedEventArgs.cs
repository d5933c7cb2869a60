using System.Windows;

namespace Infragistics.Controls.Navigation.Implementation
{
	/// <summary>
	/// Event arguments for the WindowRectChanged event. This object contains information concerning the 
	/// current and previous state of the Window.
	/// </summary>
	public class RectChangedEventArgs
	{
		/// <summary>
		/// Built only inside this assembly; the private setters keep both rects fixed once the args
		/// are raised.
		/// </summary>
		internal RectChangedEventArgs(Rect oldValue, Rect newValue)
		{
			OldValue = oldValue;
			NewValue = newValue;
		}

		/// <summary>
		/// Gets the old value of the Window.
		/// </summary>
		public Rect OldValue
		{
			get;
			private set;
		}

		/// <summary>
		/// Gets the new value of the Window.
		/// </summary>
		public Rect NewValue
		{
			get;
			private set;
		}
	}
}
