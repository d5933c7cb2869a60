/*
 * Holds one row of the sp_Get_EstocParaValidar result as a complex object with nine data-contract
 * properties. Each setter compares with the stored value and acts only when it changes: it raises
 * ComplexPropertyChanging, stores the value, then raises PropertyChanged with the property's name.
 * RecordComplexOriginalValues copies every property value into an ObjectChangeTracker under keys
 * built from the parent property name. Both events are implemented explicitly, so subscribers must
 * attach through the interface types.
 */
using Globales;
using System;
using System.ComponentModel;
using System.Data.Entity.Core.Objects;
using System.Globalization;
using System.Runtime.Serialization;

namespace CalreNix
{
	#region Complex Types
			
	/// <summary>
	/// Complex object, not an entity: it has no key and no ChangeTracker of its own, and it relies
	/// on a parent for original-value recording.
	/// </summary>
	public class sp_Get_EstocParaValidar_Result: INotifyComplexPropertyChanging, INotifyPropertyChanged
	{
			#region Primitive Properties
			
			[DataMember]
			public string Articulo
			{
				get { return _articulo; }
				set 
				{
					// The equality check keeps listeners from hearing about assignments that
					// change nothing.
					if (_articulo != value)
					{
						// Raising "changing" before the store lets a parent tracker capture the
						// old value while it still holds.
						OnComplexPropertyChanging();
						_articulo = value;
						OnPropertyChanged("Articulo");
					}
				}
			}
			private string _articulo;
			
			[DataMember]
			public string Almacen
			{
				get { return _almacen; }
				set 
				{
					if (_almacen != value)
					{
						OnComplexPropertyChanging();
						_almacen = value;
						OnPropertyChanged("Almacen");
					}
				}
			}
			private string _almacen;
			
			[DataMember]
			public string Lote
			{
				get { return _lote; }
				set 
				{
					if (_lote != value)
					{
						OnComplexPropertyChanging();
						_lote = value;
						OnPropertyChanged("Lote");
					}
				}
			}
			private string _lote;
			
			[DataMember]
			public int Centro
			{
				get { return _centro; }
				set 
				{
					// Centro is a plain int, so it can never be null, unlike Cantidad or
					// Fecha_hora.
					if (_centro != value)
					{
						OnComplexPropertyChanging();
						_centro = value;
						OnPropertyChanged("Centro");
					}
				}
			}
			private int _centro;
			
			[DataMember]
			public Nullable<decimal> Cantidad
			{
				get { return _cantidad; }
				set 
				{
					// Lifted comparison: null to 5 or 5 to null counts as a change, while null to
					// null does not.
					if (_cantidad != value)
					{
						OnComplexPropertyChanging();
						_cantidad = value;
						OnPropertyChanged("Cantidad");
					}
				}
			}
			private Nullable<decimal> _cantidad;
			
			[DataMember]
			public Nullable<System.DateTime> Fecha_hora
			{
				get { return _fecha_hora; }
				set 
				{
					if (_fecha_hora != value)
					{
						OnComplexPropertyChanging();
						_fecha_hora = value;
						OnPropertyChanged("Fecha_hora");
					}
				}
			}
			private Nullable<System.DateTime> _fecha_hora;
			
			[DataMember]
			public decimal Cantidad_reservada
			{
				get { return _cantidad_reservada; }
				set 
				{
					if (_cantidad_reservada != value)
					{
						OnComplexPropertyChanging();
						_cantidad_reservada = value;
						OnPropertyChanged("Cantidad_reservada");
					}
				}
			}
			private decimal _cantidad_reservada;
			
			[DataMember]
			public Nullable<decimal> Cantidad_disponible
			{
				get { return _cantidad_disponible; }
				set 
				{
					if (_cantidad_disponible != value)
					{
						OnComplexPropertyChanging();
						_cantidad_disponible = value;
						OnPropertyChanged("Cantidad_disponible");
					}
				}
			}
			private Nullable<decimal> _cantidad_disponible;
			
			[DataMember]
			public Nullable<decimal> Estoc_sin_fecha_fin
			{
				get { return _estoc_sin_fecha_fin; }
				set 
				{
					if (_estoc_sin_fecha_fin != value)
					{
						OnComplexPropertyChanging();
						_estoc_sin_fecha_fin = value;
						OnPropertyChanged("Estoc_sin_fecha_fin");
					}
				}
			}
			private Nullable<decimal> _estoc_sin_fecha_fin;
			
			#endregion
			#region ComplexType Methods
			/// <summary>
			/// Initializes original values of this complex property.
			/// </summary>
			/// <param name="parentPropertyName">The name of the complex property (e.g. 'Address').</param>
			/// <param name="complexObject">Complex object that is the root of this complex property (e.g. 'Customer.Address' HERE complexObject = Address)</param>
			/// <param name="changeTracker">The original values container.</param>
			public static void RecordComplexOriginalValues(string parentPropertyName, CalreNix.sp_Get_EstocParaValidar_Result complexObject, ObjectChangeTracker changeTracker)
			{
				// Both arguments are checked before anything is recorded, so a bad call records no
				// partial set of values.
				if (string.IsNullOrEmpty(parentPropertyName))
					throw new ArgumentException("String parameter cannot be null or empty.", "parentPropertyName");
				if (changeTracker == null)
					throw new ArgumentNullException("changeTracker");
				// Keys are "{parent}.{property}" formatted with InvariantCulture, e.g. parent
				// "Estoc" gives "Estoc.Articulo"; a null complexObject records null under every
				// key.
				changeTracker.RecordOriginalValue(string.Format(CultureInfo.InvariantCulture, "{0}.Articulo", parentPropertyName), complexObject == null ? (object)null : (object)complexObject.Articulo);
				changeTracker.RecordOriginalValue(string.Format(CultureInfo.InvariantCulture, "{0}.Almacen", parentPropertyName), complexObject == null ? (object)null : (object)complexObject.Almacen);
				changeTracker.RecordOriginalValue(string.Format(CultureInfo.InvariantCulture, "{0}.Lote", parentPropertyName), complexObject == null ? (object)null : (object)complexObject.Lote);
				// Value-type properties such as Centro and Cantidad_reservada are boxed to object;
				// they are null only when complexObject itself is null.
				changeTracker.RecordOriginalValue(string.Format(CultureInfo.InvariantCulture, "{0}.Centro", parentPropertyName), complexObject == null ? (object)null : (object)complexObject.Centro);
				changeTracker.RecordOriginalValue(string.Format(CultureInfo.InvariantCulture, "{0}.Cantidad", parentPropertyName), complexObject == null ? (object)null : (object)complexObject.Cantidad);
				changeTracker.RecordOriginalValue(string.Format(CultureInfo.InvariantCulture, "{0}.Fecha_hora", parentPropertyName), complexObject == null ? (object)null : (object)complexObject.Fecha_hora);
				changeTracker.RecordOriginalValue(string.Format(CultureInfo.InvariantCulture, "{0}.Cantidad_reservada", parentPropertyName), complexObject == null ? (object)null : (object)complexObject.Cantidad_reservada);
				changeTracker.RecordOriginalValue(string.Format(CultureInfo.InvariantCulture, "{0}.Cantidad_disponible", parentPropertyName), complexObject == null ? (object)null : (object)complexObject.Cantidad_disponible);
				changeTracker.RecordOriginalValue(string.Format(CultureInfo.InvariantCulture, "{0}.Estoc_sin_fecha_fin", parentPropertyName), complexObject == null ? (object)null : (object)complexObject.Estoc_sin_fecha_fin);
			}
			#endregion
		#region ComplexObject Notification infrastructure
		/// <summary>
		/// Private backing delegate; the explicit accessors below are the only way to subscribe
		/// from outside.
		/// </summary>
		private event EventHandler _complexPropertyChanging;
		event EventHandler INotifyComplexPropertyChanging.ComplexPropertyChanging
		{
		    add { _complexPropertyChanging += value; }
		    remove { _complexPropertyChanging -= value; }
		}
		
		private void OnComplexPropertyChanging()
		{
		    // With no subscribers the call does nothing.
		    if (_complexPropertyChanging != null)
		    {
		        // A fresh, empty EventArgs is sent, so a listener must read any state from the
		        // sender.
		        _complexPropertyChanging(this, new EventArgs());
		    }
		}
		private event PropertyChangedEventHandler _propertyChanged;
		event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
		{
		    add { _propertyChanged += value; }
		    remove { _propertyChanged -= value; }
		}
		
		/// <summary>
		/// The name passed in has to match the property exactly for binding listeners to refresh
		/// the right member.
		/// </summary>
		private void OnPropertyChanged(String propertyName)
		{
		    if (_propertyChanged != null)
		    {
		        _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
		    }
		}
		#endregion
		
	}

	#endregion
	
}
