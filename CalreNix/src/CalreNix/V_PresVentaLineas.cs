/*
 * Holds one line record with article, quantity, price, discount, commission, tax and total
 * amounts, plus customer and descriptive fields, as a serializable entity that reports its own
 * changes. Each data property setter skips an equal value. Otherwise it stores the value and calls
 * OnPropertyChanged, which sets the ObjectChangeTracker to Modified unless it is Added or Deleted,
 * raises PropertyChanged and clears PuedeCerrar. Serie, Numero and Linea form the guarded key:
 * once tracking is enabled, they only change while the object is Added. The tracker is created
 * lazily and rehooked when replaced, and tracking is switched on when deserialization finishes.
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
	/// back to it, preserving identity within one object graph.
	/// </summary>
	[DataContract(IsReference = true)]
	[Serializable()]
	public class V_PresVentaLineas: IObjectWithChangeTracker, INotifyPropertyChanged
	{
		#region Primitive Properties
	
		/// <summary>
		/// First of the three guarded key properties, with Numero and Linea.
		/// </summary>
		[DataMember]
		public string Serie
		{
			get { return _serie; }
			set
			{
				if (_serie != value)
				{
					// Guard example: a tracked line in state Modified with Serie "A" throws on
					// Serie = "B". Serie = "A" leaves at the equality check with no exception and
					// no event. With tracking disabled, or in state Added, the change goes
					// through.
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
					// Same key guard for Numero. The check sits before the assignment, so a
					// rejected change leaves the old value and the tracker state untouched.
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
		/// Not a DataMember, so the DataContract serializer does not carry it. It starts true, and
		/// OnPropertyChanged turns it false on any actual property change; nothing in this class
		/// sets it back to true.
		/// </summary>
		public bool PuedeCerrar
		{
			get { return _PuedeCerrar; }
			set {  _PuedeCerrar = value ;  }
		}
		private bool _PuedeCerrar = true;
	
		[DataMember]
		public string Fk_articulo
		{
			get { return _fk_articulo; }
			set
			{
				// String comparison here is ordinal and case-sensitive, so "abc" replacing "ABC"
				// counts as a change, and so does null replaced by "".
				if (_fk_articulo != value)
				{
					_fk_articulo = value;
					OnPropertyChanged("Fk_articulo");
				}
			}
		}
		private string _fk_articulo;
	
		[DataMember]
		public string Articulo_descripcion
		{
			get { return _articulo_descripcion; }
			set
			{
				if (_articulo_descripcion != value)
				{
					_articulo_descripcion = value;
					OnPropertyChanged("Articulo_descripcion");
				}
			}
		}
		private string _articulo_descripcion;
	
		[DataMember]
		public Nullable<decimal> Cantidad
		{
			get { return _cantidad; }
			set
			{
				// Lifted Nullable comparison: null equals null but not 0, so clearing a quantity
				// of 0 raises a change.
				if (_cantidad != value)
				{
					_cantidad = value;
					OnPropertyChanged("Cantidad");
				}
			}
		}
		private Nullable<decimal> _cantidad;
	
		[DataMember]
		public Nullable<decimal> Importe_bruto
		{
			get { return _importe_bruto; }
			set
			{
				if (_importe_bruto != value)
				{
					_importe_bruto = value;
					OnPropertyChanged("Importe_bruto");
				}
			}
		}
		private Nullable<decimal> _importe_bruto;
	
		[DataMember]
		public Nullable<decimal> PVP
		{
			get { return _pVP; }
			set
			{
				// Decimal equality ignores scale: setting PVP from 10.00 to 10.0 raises nothing,
				// while 10.00 to 10.01 raises a change.
				if (_pVP != value)
				{
					_pVP = value;
					OnPropertyChanged("PVP");
				}
			}
		}
		private Nullable<decimal> _pVP;
	
		[DataMember]
		public Nullable<decimal> Precio_bruto
		{
			get { return _precio_bruto; }
			set
			{
				if (_precio_bruto != value)
				{
					_precio_bruto = value;
					OnPropertyChanged("Precio_bruto");
				}
			}
		}
		private Nullable<decimal> _precio_bruto;
	
		[DataMember]
		public Nullable<decimal> Precio_neto
		{
			get { return _precio_neto; }
			set
			{
				if (_precio_neto != value)
				{
					_precio_neto = value;
					OnPropertyChanged("Precio_neto");
				}
			}
		}
		private Nullable<decimal> _precio_neto;
	
		[DataMember]
		public Nullable<decimal> Precio_coste_articulo
		{
			get { return _precio_coste_articulo; }
			set
			{
				if (_precio_coste_articulo != value)
				{
					_precio_coste_articulo = value;
					OnPropertyChanged("Precio_coste_articulo");
				}
			}
		}
		private Nullable<decimal> _precio_coste_articulo;
	
		/// <summary>
		/// Third key property; as a short it ranges from -32768 to 32767.
		/// </summary>
		[DataMember]
		public short Linea
		{
			get { return _linea; }
			set
			{
				if (_linea != value)
				{
					// Same guard as Serie and Numero, so a line number can only be changed before
					// tracking is enabled or while the line is Added.
					if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
					{
						throw new InvalidOperationException("The property 'Linea' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
					}
					_linea = value;
					OnPropertyChanged("Linea");
				}
			}
		}
		private short _linea;
	
		/// <summary>
		/// Unlike Serie, Numero and Linea, Id has no key guard. It can be reassigned on a tracked
		/// line and only goes through OnPropertyChanged.
		/// </summary>
		[DataMember]
		public System.Guid Id
		{
			get { return _id; }
			set
			{
				if (_id != value)
				{
					_id = value;
					OnPropertyChanged("Id");
				}
			}
		}
		private System.Guid _id;
	
		[DataMember]
		public Nullable<decimal> Imp_dto_pp
		{
			get { return _imp_dto_pp; }
			set
			{
				if (_imp_dto_pp != value)
				{
					_imp_dto_pp = value;
					OnPropertyChanged("Imp_dto_pp");
				}
			}
		}
		private Nullable<decimal> _imp_dto_pp;
	
		[DataMember]
		public Nullable<decimal> Imp_dto_esp
		{
			get { return _imp_dto_esp; }
			set
			{
				if (_imp_dto_esp != value)
				{
					_imp_dto_esp = value;
					OnPropertyChanged("Imp_dto_esp");
				}
			}
		}
		private Nullable<decimal> _imp_dto_esp;
	
		[DataMember]
		public Nullable<decimal> Importe_dto1
		{
			get { return _importe_dto1; }
			set
			{
				if (_importe_dto1 != value)
				{
					_importe_dto1 = value;
					OnPropertyChanged("Importe_dto1");
				}
			}
		}
		private Nullable<decimal> _importe_dto1;
	
		[DataMember]
		public Nullable<decimal> Importe_dto2
		{
			get { return _importe_dto2; }
			set
			{
				if (_importe_dto2 != value)
				{
					_importe_dto2 = value;
					OnPropertyChanged("Importe_dto2");
				}
			}
		}
		private Nullable<decimal> _importe_dto2;
	
		[DataMember]
		public Nullable<decimal> Importe_comision1
		{
			get { return _importe_comision1; }
			set
			{
				if (_importe_comision1 != value)
				{
					_importe_comision1 = value;
					OnPropertyChanged("Importe_comision1");
				}
			}
		}
		private Nullable<decimal> _importe_comision1;
	
		[DataMember]
		public Nullable<decimal> Importe_comision2
		{
			get { return _importe_comision2; }
			set
			{
				if (_importe_comision2 != value)
				{
					_importe_comision2 = value;
					OnPropertyChanged("Importe_comision2");
				}
			}
		}
		private Nullable<decimal> _importe_comision2;
	
		[DataMember]
		public Nullable<decimal> Importe_base
		{
			get { return _importe_base; }
			set
			{
				if (_importe_base != value)
				{
					_importe_base = value;
					OnPropertyChanged("Importe_base");
				}
			}
		}
		private Nullable<decimal> _importe_base;
	
		[DataMember]
		public Nullable<decimal> Importe_iva
		{
			get { return _importe_iva; }
			set
			{
				if (_importe_iva != value)
				{
					_importe_iva = value;
					OnPropertyChanged("Importe_iva");
				}
			}
		}
		private Nullable<decimal> _importe_iva;
	
		[DataMember]
		public Nullable<decimal> Valor_iva
		{
			get { return _valor_iva; }
			set
			{
				if (_valor_iva != value)
				{
					_valor_iva = value;
					OnPropertyChanged("Valor_iva");
				}
			}
		}
		private Nullable<decimal> _valor_iva;
	
		[DataMember]
		public Nullable<decimal> Valor_irpf
		{
			get { return _valor_irpf; }
			set
			{
				if (_valor_irpf != value)
				{
					_valor_irpf = value;
					OnPropertyChanged("Valor_irpf");
				}
			}
		}
		private Nullable<decimal> _valor_irpf;
	
		[DataMember]
		public Nullable<decimal> Importe_irpf
		{
			get { return _importe_irpf; }
			set
			{
				if (_importe_irpf != value)
				{
					_importe_irpf = value;
					OnPropertyChanged("Importe_irpf");
				}
			}
		}
		private Nullable<decimal> _importe_irpf;
	
		[DataMember]
		public Nullable<decimal> Importe_otros_impuestos
		{
			get { return _importe_otros_impuestos; }
			set
			{
				if (_importe_otros_impuestos != value)
				{
					_importe_otros_impuestos = value;
					OnPropertyChanged("Importe_otros_impuestos");
				}
			}
		}
		private Nullable<decimal> _importe_otros_impuestos;
	
		[DataMember]
		public Nullable<decimal> Importe_total_linea
		{
			get { return _importe_total_linea; }
			set
			{
				if (_importe_total_linea != value)
				{
					_importe_total_linea = value;
					OnPropertyChanged("Importe_total_linea");
				}
			}
		}
		private Nullable<decimal> _importe_total_linea;
	
		[DataMember]
		public Nullable<decimal> Importe_impuestos_incluidos
		{
			get { return _importe_impuestos_incluidos; }
			set
			{
				if (_importe_impuestos_incluidos != value)
				{
					_importe_impuestos_incluidos = value;
					OnPropertyChanged("Importe_impuestos_incluidos");
				}
			}
		}
		private Nullable<decimal> _importe_impuestos_incluidos;
	
		[DataMember]
		public Nullable<decimal> Importe_neto
		{
			get { return _importe_neto; }
			set
			{
				if (_importe_neto != value)
				{
					_importe_neto = value;
					OnPropertyChanged("Importe_neto");
				}
			}
		}
		private Nullable<decimal> _importe_neto;
	
		/// <summary>
		/// Nullable&lt;DateTime&gt; values are equal only when both are null or both have the same
		/// Ticks; DateTime equality ignores Kind, so changing only Kind raises nothing.
		/// </summary>
		[DataMember]
		public Nullable<DateTime> Fecha_hora
		{
			get { return _fecha_hora; }
			set
			{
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
		public string Expediente_serie
		{
			get { return _expediente_serie; }
			set
			{
				if (_expediente_serie != value)
				{
					_expediente_serie = value;
					OnPropertyChanged("Expediente_serie");
				}
			}
		}
		private string _expediente_serie;
	
		[DataMember]
		public Nullable<long> Expediente_numero
		{
			get { return _expediente_numero; }
			set
			{
				if (_expediente_numero != value)
				{
					_expediente_numero = value;
					OnPropertyChanged("Expediente_numero");
				}
			}
		}
		private Nullable<long> _expediente_numero;
	
		[DataMember]
		public Nullable<System.Guid> Fk_expediente
		{
			get { return _fk_expediente; }
			set
			{
				// Lifted comparison on Nullable<Guid>: null against any Guid counts as a change,
				// and two nulls do not.
				if (_fk_expediente != value)
				{
					_fk_expediente = value;
					OnPropertyChanged("Fk_expediente");
				}
			}
		}
		private Nullable<System.Guid> _fk_expediente;
	
		[DataMember]
		public string Fk_ficha_tecnica
		{
			get { return _fk_ficha_tecnica; }
			set
			{
				if (_fk_ficha_tecnica != value)
				{
					_fk_ficha_tecnica = value;
					OnPropertyChanged("Fk_ficha_tecnica");
				}
			}
		}
		private string _fk_ficha_tecnica;
	
		[DataMember]
		public string Desc_ficha_tecnica
		{
			get { return _desc_ficha_tecnica; }
			set
			{
				if (_desc_ficha_tecnica != value)
				{
					_desc_ficha_tecnica = value;
					OnPropertyChanged("Desc_ficha_tecnica");
				}
			}
		}
		private string _desc_ficha_tecnica;
	
		[DataMember]
		public string Observaciones
		{
			get { return _observaciones; }
			set
			{
				if (_observaciones != value)
				{
					_observaciones = value;
					OnPropertyChanged("Observaciones");
				}
			}
		}
		private string _observaciones;
	
		[DataMember]
		public string Observaciones_internas
		{
			get { return _observaciones_internas; }
			set
			{
				if (_observaciones_internas != value)
				{
					_observaciones_internas = value;
					OnPropertyChanged("Observaciones_internas");
				}
			}
		}
		private string _observaciones_internas;
        #endregion
        #region Navigation Properties

        #endregion
        #region ChangeTracking
		
		#region INotifyPropertyChanged Members
	
		/// <summary>
		/// Shared hook reached by every data property setter once it has stored a changed value.
		/// </summary>
		protected virtual void OnPropertyChanged(String propertyName)
		{
			// Editing a new line leaves it Added and editing a deleted one leaves it Deleted;
			// every other state becomes Modified.
			if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
			{
				ChangeTracker.State = ObjectState.Modified;
			}
			if (_propertyChanged != null)
			{
				_propertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}

			// Set after handlers run, so a PropertyChanged handler still sees the old PuedeCerrar
			// value.
			PuedeCerrar = false;
		}
		
		/// <summary>
		/// Raises PropertyChanged without touching tracker state or PuedeCerrar.
		/// </summary>
		protected virtual void OnNavigationPropertyChanged(String propertyName)
		{
			if (_propertyChanged != null)
			{
				_propertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Explicit interface event: subscribers must go through an INotifyPropertyChanged
		/// reference, and their handlers are stored in _propertyChanged.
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
		/// DataMember carries the tracker through DataContract serialization, and XmlIgnore leaves
		/// it out of XmlSerializer output.
		/// </summary>
		[DataMember]
		[XmlIgnore]
		public ObjectChangeTracker ChangeTracker
		{
			get
			{
				// Lazily creates and hooks a tracker, so ChangeTracker never returns null. The key
				// guards and OnPropertyChanged can therefore read it without a null check.
				if (_changeTracker == null)
				{
					_changeTracker = new ObjectChangeTracker();
					_changeTracker.ObjectStateChanging += HandleObjectStateChanging;
				}
				return _changeTracker;
			}
			set
			{
				// The old tracker is unhooked first so it stops calling HandleObjectStateChanging
				// on this line. Null is accepted and is replaced by a new tracker on the next
				// read.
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
		/// True only between the two serialization callbacks below; it is protected so derived
		/// types can read it.
		/// </summary>
		protected bool IsDeserializing { get; private set; }
		
		/// <summary>
		/// Runs before the serializer assigns any DataMember, so IsDeserializing is already true
		/// while the property setters run during deserialization.
		/// </summary>
		[OnDeserializing]
		public void OnDeserializingMethod(StreamingContext context)
		{
			IsDeserializing = true;
		}
		
		[OnDeserialized]
		public void OnDeserializedMethod(StreamingContext context)
		{
			IsDeserializing = false;
			// Reading ChangeTracker builds a tracker if serialization supplied none. Enabling
			// tracking here makes the Serie, Numero and Linea guards active on every deserialized
			// line.
			ChangeTracker.ChangeTrackingEnabled = true;
		}
		
		protected virtual void ClearNavigationProperties()
		{
			
		}
		
		/// <summary>
		/// Handles ObjectStateChanging from the current tracker. Only a transition to Deleted calls
		/// ClearNavigationProperties, which is empty here and virtual for derived types.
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
