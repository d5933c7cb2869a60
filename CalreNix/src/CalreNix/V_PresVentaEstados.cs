/*
 * Holds one header-level record (series, number, date, customer, totals and quantities) as a
 * serializable entity that reports its own changes. Each data property setter ignores an equal
 * value. Otherwise it stores the value and calls OnPropertyChanged, which sets the attached
 * ObjectChangeTracker to Modified unless it is Added or Deleted, raises PropertyChanged and clears
 * PuedeCerrar. Serie and Numero are guarded as key properties: once tracking is on, they only
 * change while the object is Added. The tracker is created lazily and rehooked when replaced, and
 * deserialization ends by enabling tracking, so the key guard applies from then on.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Data.Common;

namespace CalreNix
{
	/// <summary>
	/// IsReference = true makes the DataContract serializer write a shared instance once and refer
	/// back to it, so object identity survives within one graph.
	/// </summary>
	[DataContract(IsReference = true)]
	[Serializable()]
	public class V_PresVentaEstados: IObjectWithChangeTracker, INotifyPropertyChanged
	{
		#region Primitive Properties
	
		[DataMember]
		public string Serie
		{
			get { return _serie; }
			set
			{
				if (_serie != value)
				{
					// Key guard: on a tracked object in a state other than Added, for example
					// Modified, Serie = "B" over "A" throws, while Serie = "A" exits at the
					// equality check with no exception and no event.
					if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
					{
						throw new InvalidOperationException("The property 'Serie' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
					}
					_serie = value;
					OnPropertyChanged("Serie");
				}
			}
		}
		private string _serie;
	
		[DataMember]
		public long Numero
		{
			get { return _numero; }
			set
			{
				if (_numero != value)
				{
					// Same guard as Serie for the long key Numero. The check comes before the
					// assignment, so a rejected change leaves both the value and the tracker state
					// as they were.
					if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
					{
						throw new InvalidOperationException("The property 'Numero' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
					}
					_numero = value;
					OnPropertyChanged("Numero");
				}
			}
		}
		private long _numero;
		
		/// <summary>
		/// Not a DataMember, so DataContract serialization does not carry it. It starts true and
		/// OnPropertyChanged sets it false on the first actual change; setting it raises no event
		/// and leaves the tracker alone.
		/// </summary>
		public bool PuedeCerrar
		{
			get { return _PuedeCerrar; }
			set {  _PuedeCerrar = value ;  }
		}
		private bool _PuedeCerrar = true;

		[DataMember]
		public Nullable<DateTime> Fecha_hora
		{
			get { return _fecha_hora; }
			set
			{
				// Lifted Nullable comparison: null to null is no change, but setting a date to
				// null or from null is one.
				if (_fecha_hora != value)
				{
					_fecha_hora = value;
					OnPropertyChanged("Fecha_hora");
				}
			}
		}
		private Nullable<DateTime> _fecha_hora;
	
		[DataMember]
		public string Codigo_cliente
		{
			get { return _codigo_cliente; }
			set
			{
				if (_codigo_cliente != value)
				{
					_codigo_cliente = value;
					OnPropertyChanged("Codigo_cliente");
				}
			}
		}
		private string _codigo_cliente;
	
		[DataMember]
		public Nullable<decimal> Total_factura
		{
			get { return _total_factura; }
			set
			{
				// Null and 0 differ here, so clearing a total of 0 raises a change. Decimal
				// equality ignores scale, so 1.0 over 1.00 raises nothing.
				if (_total_factura != value)
				{
					_total_factura = value;
					OnPropertyChanged("Total_factura");
				}
			}
		}
		private Nullable<decimal> _total_factura;
	
		[DataMember]
		public int Fk_centro
		{
			get { return _fk_centro; }
			set
			{
				if (_fk_centro != value)
				{
					_fk_centro = value;
					OnPropertyChanged("Fk_centro");
				}
			}
		}
		private int _fk_centro;
	
		[DataMember]
		public Nullable<decimal> Cantidad
		{
			get { return _cantidad; }
			set
			{
				if (_cantidad != value)
				{
					_cantidad = value;
					OnPropertyChanged("Cantidad");
				}
			}
		}
		private Nullable<decimal> _cantidad;
	
		[DataMember]
		public Nullable<decimal> Cantidad_anulada
		{
			get { return _cantidad_anulada; }
			set
			{
				if (_cantidad_anulada != value)
				{
					_cantidad_anulada = value;
					OnPropertyChanged("Cantidad_anulada");
				}
			}
		}
		private Nullable<decimal> _cantidad_anulada;
	
		[DataMember]
		public Nullable<decimal> Cantidad_asociada
		{
			get { return _cantidad_asociada; }
			set
			{
				if (_cantidad_asociada != value)
				{
					_cantidad_asociada = value;
					OnPropertyChanged("Cantidad_asociada");
				}
			}
		}
		private Nullable<decimal> _cantidad_asociada;
	
		[DataMember]
		public Nullable<decimal> Cantidad_pendiente
		{
			get { return _cantidad_pendiente; }
			set
			{
				if (_cantidad_pendiente != value)
				{
					_cantidad_pendiente = value;
					OnPropertyChanged("Cantidad_pendiente");
				}
			}
		}
		private Nullable<decimal> _cantidad_pendiente;
	
		[DataMember]
		public string NombreCompleto
		{
			get { return _nombreCompleto; }
			set
			{
				if (_nombreCompleto != value)
				{
					_nombreCompleto = value;
					OnPropertyChanged("NombreCompleto");
				}
			}
		}
		private string _nombreCompleto;
	
		[DataMember]
		public Nullable<int> Pendiente
		{
			get { return _pendiente; }
			set
			{
				if (_pendiente != value)
				{
					_pendiente = value;
					OnPropertyChanged("Pendiente");
				}
			}
		}
		private Nullable<int> _pendiente;
	
		[DataMember]
		public Nullable<int> AsociadoParcial
		{
			get { return _asociadoParcial; }
			set
			{
				if (_asociadoParcial != value)
				{
					_asociadoParcial = value;
					OnPropertyChanged("AsociadoParcial");
				}
			}
		}
		private Nullable<int> _asociadoParcial;
	
		[DataMember]
		public string Su_referencia
		{
			get { return _su_referencia; }
			set
			{
				if (_su_referencia != value)
				{
					_su_referencia = value;
					OnPropertyChanged("Su_referencia");
				}
			}
		}
		private string _su_referencia;

		#endregion
		#region Navigation Properties
		
		#endregion
		#region ChangeTracking
	
		#region INotifyPropertyChanged Members
	
		/// <summary>
		/// Shared change hook reached by every data property setter after it stores a new value.
		/// </summary>
		protected virtual void OnPropertyChanged(String propertyName)
		{
			// A new object stays Added and a deleted one stays Deleted; any other state becomes
			// Modified.
			if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
			{
				ChangeTracker.State = ObjectState.Modified;
			}
			if (_propertyChanged != null)
			{
				_propertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}

			// Cleared after the event is raised, so PropertyChanged handlers still read the
			// previous PuedeCerrar value.
			PuedeCerrar = false;
		}
		
		/// <summary>
		/// Raises PropertyChanged only, leaving tracker state and PuedeCerrar untouched.
		/// </summary>
		protected virtual void OnNavigationPropertyChanged(String propertyName)
		{
			if (_propertyChanged != null)
			{
				_propertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Explicit interface implementation: subscribers must go through an INotifyPropertyChanged
		/// reference, and their handlers are stored in the private _propertyChanged field.
		/// </summary>
		event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
		{
			add { _propertyChanged += value; }
			remove { _propertyChanged -= value; }
		}
		private event PropertyChangedEventHandler _propertyChanged;
		#endregion
		
		#region IObjectWithChangeTracker Members
		
		/// <summary>
		/// DataMember lets the DataContract serializer carry the tracker with the object, while
		/// XmlIgnore keeps it out of XmlSerializer output.
		/// </summary>
		[DataMember]
		[XmlIgnore]
		public ObjectChangeTracker ChangeTracker
		{
			get
			{
				// Lazy creation means ChangeTracker never returns null. The first read, including
				// the one in a key setter or OnPropertyChanged, builds the tracker and hooks
				// HandleObjectStateChanging.
				if (_changeTracker == null)
				{
					_changeTracker = new ObjectChangeTracker();
					_changeTracker.ObjectStateChanging += HandleObjectStateChanging;
				}
				return _changeTracker;
			}
			set
			{
				// Unhooking the old tracker first stops a replaced tracker from calling back into
				// this object. Null is accepted, and the next read then builds a fresh tracker.
				if(_changeTracker != null)
				{
					_changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
				}
				_changeTracker = value;
				if(_changeTracker != null)
				{
					_changeTracker.ObjectStateChanging += HandleObjectStateChanging;
				}
			}
		}
		private ObjectChangeTracker _changeTracker;
		
		/// <summary>
		/// True only between the OnDeserializing and OnDeserialized callbacks; it is protected so
		/// derived types can read it.
		/// </summary>
		protected bool IsDeserializing { get; private set; }
		
		[OnDeserializing]
		public void OnDeserializingMethod(StreamingContext context)
		{
			IsDeserializing = true;
		}
		
		[OnDeserialized]
		public void OnDeserializedMethod(StreamingContext context)
		{
			IsDeserializing = false;
			// Reading ChangeTracker creates a tracker if none was deserialized and then enables
			// tracking. From here on, Serie and Numero reject changes unless the state is Added.
			ChangeTracker.ChangeTrackingEnabled = true;
		}
		
		protected virtual void ClearNavigationProperties()
		{
			
		}
		
		/// <summary>
		/// Runs on each ObjectStateChanging notification from the current tracker. Only a move to
		/// Deleted calls ClearNavigationProperties, which is empty here and virtual for derived
		/// types.
		/// </summary>
		void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
		{
			if (e.NewState == ObjectState.Deleted)
			{
				ClearNavigationProperties();
			}
		}
		#endregion
		
		#endregion
	}
}
