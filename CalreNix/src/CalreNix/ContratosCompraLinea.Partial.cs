/*
 * Supplies the change hooks the generated setters call: a primitive change marks a tracked line
 * Modified unless it is Added or Deleted, raises PropertyChanged, and clears PuedeCerrar, while a
 * navigation change only raises the event.
 */
namespace CalreNix
{
    using System;
    using System.ComponentModel;
    using System.Data.Objects.DataClasses;

	public partial class ContratosCompraLinea : IObjectWithChangeTracker
	{
        public bool PuedeCerrar
        {
            get { return _PuedeCerrar; }
            set { _PuedeCerrar = value; }
        }
        private bool _PuedeCerrar = true;

		protected virtual void OnPropertyChanged(String propertyName)
		{
			if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
			{
				ChangeTracker.State = ObjectState.Modified;
			}
			if (_propertyChanged != null)
			{
				_propertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
            // PuedeCerrar starts true and any primitive change clears it. Nothing here sets it
            // back, so it stays false until a caller assigns it.
            PuedeCerrar = false;

        }

		protected virtual void OnNavigationPropertyChanged(String propertyName)
		{
			if (_propertyChanged != null)
			{
				_propertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
