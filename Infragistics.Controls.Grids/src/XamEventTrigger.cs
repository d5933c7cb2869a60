using System.Windows;

namespace Infragistics.Controls.Grids
{
	/// <summary>
	/// Specialized EventTrigger for cases where the associated object has only one event.
	/// </summary>
	public sealed class XamEventTrigger : XamEventTrigger<DependencyObject>
	{
		#region Methods

		#region Internal

		#region XamEventTrigger

		/// <summary>
		/// Initializes a new instance of the <see cref="XamEventTrigger"/> class.
		/// </summary>
		public XamEventTrigger()
		{
		}

		#endregion XamEventTrigger

		#endregion Internal

		#endregion Methods
	}

	/// <summary>
	/// Event trigger whose associated object is of the specified type.
	/// </summary>
	/// <typeparam name="T">The type of the associated object.</typeparam>
	public abstract class XamEventTrigger<T> : XamEventTriggerBase
		where T : DependencyObject
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="XamEventTrigger{T}"/> class.
		/// </summary>
		protected XamEventTrigger()
		{
		}

		#endregion Constructors

		#region Properties

		#region AssociatedObject

		/// <summary>
		/// Gets the associated object.
		/// </summary>
		public new T AssociatedObject
		{
			// The cast throws InvalidCastException if the trigger was attached to an object that
			// is not a T.
			get
			{
				return (T)base.AssociatedObject;
			}
		}

		#endregion AssociatedObject

		#endregion Properties
	}
}
