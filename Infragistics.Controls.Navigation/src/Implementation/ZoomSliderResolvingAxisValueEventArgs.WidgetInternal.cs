/*
 * Carries a Position and the Value resolved for it, and wraps itself on demand in the public
 * ZoomSliderResolvingAxisValueEventArgs type.
 */
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Navigation.Implementation
{
	[DontObfuscate]
	[Widget]
    internal class ZoomSliderResolvingAxisValueEventArgs : IWidgetInternalObject
    {
		internal Infragistics.Controls.Navigation.ZoomSliderResolvingAxisValueEventArgs ExternalObject;

		/// <summary>
		/// Creates a public wrapper around this object and notifies that wrapper before returning
		/// it.
		/// </summary>
		internal virtual Infragistics.Controls.Navigation.ZoomSliderResolvingAxisValueEventArgs CreateExternalObject()
		{
			Infragistics.Controls.Navigation.ZoomSliderResolvingAxisValueEventArgs o = new Infragistics.Controls.Navigation.ZoomSliderResolvingAxisValueEventArgs(this);
			o.OnImplementation_PropertyChanged(string.Empty);
			return o;
		}

		#region IWidgetInternalObject Members

		/// <summary>
		/// Returns the field when it is set. Otherwise a new wrapper is created and not stored, so
		/// each read made while the field is null yields a different instance.
		/// </summary>
		object IWidgetInternalObject.ExternalObject
		{
			get { return ExternalObject ?? CreateExternalObject(); }
		}

		#endregion

		#region public double Position

		public double Position
		{
			get;
			set;
		}

		#endregion // public double Position	
    
		#region public object Value

		public object Value
		{
			get;
			set;
		}

		#endregion // public object Value

    }

	
}
