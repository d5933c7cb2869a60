/*
 * Holds one record of dates, amounts, codes and texts, keyed by Serie, Numero and Linea, and
 * reports every change to its values. Each property setter stores a value only when it differs
 * from the current one, then calls OnPropertyChanged. That call moves the lazily created
 * ObjectChangeTracker to Modified unless the state is Added or Deleted, raises PropertyChanged and
 * clears PuedeCerrar. The key setters also reject changes while tracking is on and the object is
 * not Added. After data-contract deserialization tracking is switched on, and a tracker move to
 * Deleted calls ClearNavigationProperties.
 */
using System;
using System.ComponentModel;

namespace CalreNix
{
	using System;
	using System.ComponentModel;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;

	/// <summary>
	/// [Serializable] opens the type to runtime serialization, and [DataContract] to the
	/// data-contract serializer, which carries only members marked DataMember. With IsReference =
	/// true, an instance reached twice in one graph is written once and keeps its shared identity
	/// when read back.
	/// </summary>
	[Serializable]
	[DataContract(IsReference = true)]
	public class FacturasCompraLinea : IObjectWithChangeTracker, INotifyPropertyChanged
	{
		/// <summary>
		/// Starts true. Every OnPropertyChanged call sets it to false, so it reads false after any
		/// value has actually changed. Nothing in this class sets it back to true; that is left to
		/// callers. Assigning it goes through a plain setter, so it raises no event and does not
		/// touch the tracker. It has no DataMember, so the data contract does not carry it.
		/// </summary>
		public bool PuedeCerrar { get { return _PuedeCerrar; } set { _PuedeCerrar = value; } }
		private bool _PuedeCerrar = true;

		#region Primitive Properties

		/// <summary>
		/// Nullable values compare with lifted operators, so null against null counts as equal and
		/// raises nothing, while null against a date counts as a change. For example, setting Fecha
		/// from null to a date raises "Fecha", and assigning that same date again raises nothing.
		/// </summary>
		[DataMember]
		public System.Nullable<System.DateTime> Fecha
		{
			get { return _fecha; }
			set
			{
				if (_fecha != value)
				{
					_fecha = value;
					OnPropertyChanged("Fecha");
				}
			}
		}
		private System.Nullable<System.DateTime> _fecha;

		/// <summary>
		/// Strings compare by value with !=. Assigning an equal string held in another instance
		/// raises no event, while null against any non-null string counts as a change.
		/// </summary>
		[DataMember]
		public string Codigo_persona
		{
			get { return _codigo_persona; }
			set
			{
				if (_codigo_persona != value)
				{
					_codigo_persona = value;
					OnPropertyChanged("Codigo_persona");
				}
			}
		}
		private string _codigo_persona;

		/// <summary>
		/// Like every non-key setter here, this one runs the same way in any tracker state. It
		/// needs no tracking check because it is not part of the key.
		/// </summary>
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

		/// <summary>
		/// Id is a non-nullable Guid that stays freely settable even when tracked. The key guard
		/// applies only to Serie, Numero and Linea.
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

		/// <summary>
		/// Part of the key. With tracking enabled, a new value throws InvalidOperationException
		/// unless the tracker state is Added. The equality test runs first, so assigning the
		/// current value never throws. The throw comes before the field is written, so the old
		/// value survives. Reading ChangeTracker here creates a tracker if none exists yet.
		/// </summary>
		[DataMember]
		public string Serie
		{
			get { return _serie; }
			set
			{
				if (_serie != value)
				{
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

		/// <summary>
		/// Example: a tracked object in the Unchanged state holds Numero 10. Setting 10 returns
		/// quietly. Setting 11 throws and leaves Numero at 10. The same object in the Added state
		/// accepts 11, and OnPropertyChanged leaves it Added.
		/// </summary>
		[DataMember]
		public long Numero
		{
			get { return _numero; }
			set
			{
				if (_numero != value)
				{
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
		/// A short, so line values range from -32768 to 32767. It has the same key guard as Serie
		/// and Numero, so renumbering lines of a tracked object that is not Added is possible only
		/// with tracking off.
		/// </summary>
		[DataMember]
		public short Linea
		{
			get { return _linea; }
			set
			{
				if (_linea != value)
				{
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
		/// Stored as text with no check against any other property. Changing it leaves
		/// Articulo_descripcion as it was.
		/// </summary>
		[DataMember]
		public string Fk_articulo
		{
			get { return _fk_articulo; }
			set
			{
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

		/// <summary>
		/// A plain bool, so a new instance reads false. The nullable No_incluir_pesos_listados, by
		/// contrast, can also hold null.
		/// </summary>
		[DataMember]
		public bool No_inventariable
		{
			get { return _no_inventariable; }
			set
			{
				if (_no_inventariable != value)
				{
					_no_inventariable = value;
					OnPropertyChanged("No_inventariable");
				}
			}
		}
		private bool _no_inventariable;

		[DataMember]
		public string Fk_articulo_kit
		{
			get { return _fk_articulo_kit; }
			set
			{
				if (_fk_articulo_kit != value)
				{
					_fk_articulo_kit = value;
					OnPropertyChanged("Fk_articulo_kit");
				}
			}
		}
		private string _fk_articulo_kit;

		/// <summary>
		/// A short? that can be null independently of Fk_articulo_kit. The two setters do not
		/// consult each other.
		/// </summary>
		[DataMember]
		public System.Nullable<short> Linea_kit
		{
			get { return _linea_kit; }
			set
			{
				if (_linea_kit != value)
				{
					_linea_kit = value;
					OnPropertyChanged("Linea_kit");
				}
			}
		}
		private System.Nullable<short> _linea_kit;

		/// <summary>
		/// Amounts from here on are stored exactly as assigned. No setter derives one value from
		/// another, so changing Cantidad, for example, leaves Importe_bruto and Importe_total_linea
		/// untouched until a caller updates them.
		/// </summary>
		[DataMember]
        public System.Nullable<decimal> Precio_coste_articulo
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
        private System.Nullable<decimal> _precio_coste_articulo;

		/// <summary>
		/// Precio_bruto and Precio_neto are separate fields. The class does not require the net
		/// price to be at most the gross price.
		/// </summary>
		[DataMember]
		public System.Nullable<decimal> Precio_bruto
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
		private System.Nullable<decimal> _precio_bruto;

		[DataMember]
		public System.Nullable<decimal> Precio_neto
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
		private System.Nullable<decimal> _precio_neto;

		[DataMember]
		public System.Nullable<decimal> Bultos
		{
			get { return _bultos; }
			set
			{
				if (_bultos != value)
				{
					_bultos = value;
					OnPropertyChanged("Bultos");
				}
			}
		}
		private System.Nullable<decimal> _bultos;

		/// <summary>
		/// Callers computing with these decimal? values get null propagation: Cantidad 3 times a
		/// null Precio_neto is null, not 0. Zero and null also count as different values here, so
		/// moving from null to 0 raises "Cantidad".
		/// </summary>
		[DataMember]
		public System.Nullable<decimal> Cantidad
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
		private System.Nullable<decimal> _cantidad;

		/// <summary>
		/// Each amount raises its own change notification. Updating several amounts in a row fires
		/// one PropertyChanged per value that actually changed.
		/// </summary>
		[DataMember]
		public System.Nullable<decimal> Importe_bruto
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
		private System.Nullable<decimal> _importe_bruto;

		[DataMember]
		public System.Nullable<decimal> Imp_dto_pp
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
		private System.Nullable<decimal> _imp_dto_pp;

		[DataMember]
		public System.Nullable<decimal> Imp_dto_esp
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
		private System.Nullable<decimal> _imp_dto_esp;

		/// <summary>
		/// A byte? that holds 0 to 255 or null. The class only stores and reports the number and
		/// gives it no meaning of its own.
		/// </summary>
		[DataMember]
		public System.Nullable<byte> Tipo_calculo_dto1
		{
			get { return _tipo_calculo_dto1; }
			set
			{
				if (_tipo_calculo_dto1 != value)
				{
					_tipo_calculo_dto1 = value;
					OnPropertyChanged("Tipo_calculo_dto1");
				}
			}
		}
		private System.Nullable<byte> _tipo_calculo_dto1;

		[DataMember]
		public System.Nullable<decimal> Valor_dto1
		{
			get { return _valor_dto1; }
			set
			{
				if (_valor_dto1 != value)
				{
					_valor_dto1 = value;
					OnPropertyChanged("Valor_dto1");
				}
			}
		}
		private System.Nullable<decimal> _valor_dto1;

		[DataMember]
		public System.Nullable<decimal> Importe_dto1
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
		private System.Nullable<decimal> _importe_dto1;

		[DataMember]
		public System.Nullable<byte> Tipo_calculo_dto2
		{
			get { return _tipo_calculo_dto2; }
			set
			{
				if (_tipo_calculo_dto2 != value)
				{
					_tipo_calculo_dto2 = value;
					OnPropertyChanged("Tipo_calculo_dto2");
				}
			}
		}
		private System.Nullable<byte> _tipo_calculo_dto2;

		[DataMember]
		public System.Nullable<byte> Aplicacion_dto2
		{
			get { return _aplicacion_dto2; }
			set
			{
				if (_aplicacion_dto2 != value)
				{
					_aplicacion_dto2 = value;
					OnPropertyChanged("Aplicacion_dto2");
				}
			}
		}
		private System.Nullable<byte> _aplicacion_dto2;

		[DataMember]
		public System.Nullable<decimal> Valor_dto2
		{
			get { return _valor_dto2; }
			set
			{
				if (_valor_dto2 != value)
				{
					_valor_dto2 = value;
					OnPropertyChanged("Valor_dto2");
				}
			}
		}
		private System.Nullable<decimal> _valor_dto2;

		[DataMember]
		public System.Nullable<decimal> Importe_dto2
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
		private System.Nullable<decimal> _importe_dto2;

		[DataMember]
		public System.Nullable<byte> Tipo_calculo_comisiones
		{
			get { return _tipo_calculo_comisiones; }
			set
			{
				if (_tipo_calculo_comisiones != value)
				{
					_tipo_calculo_comisiones = value;
					OnPropertyChanged("Tipo_calculo_comisiones");
				}
			}
		}
		private System.Nullable<byte> _tipo_calculo_comisiones;

		[DataMember]
		public System.Nullable<decimal> Valor_comision1
		{
			get { return _valor_comision1; }
			set
			{
				if (_valor_comision1 != value)
				{
					_valor_comision1 = value;
					OnPropertyChanged("Valor_comision1");
				}
			}
		}
		private System.Nullable<decimal> _valor_comision1;

		[DataMember]
		public System.Nullable<decimal> Importe_comision1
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
		private System.Nullable<decimal> _importe_comision1;

		[DataMember]
		public System.Nullable<decimal> Valor_comision2
		{
			get { return _valor_comision2; }
			set
			{
				if (_valor_comision2 != value)
				{
					_valor_comision2 = value;
					OnPropertyChanged("Valor_comision2");
				}
			}
		}
		private System.Nullable<decimal> _valor_comision2;

		[DataMember]
		public System.Nullable<decimal> Importe_comision2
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
		private System.Nullable<decimal> _importe_comision2;

		/// <summary>
		/// Nothing here ties Importe_base to the discount, tax or total amounts. Their consistency
		/// is kept, if at all, by the code that sets them.
		/// </summary>
		[DataMember]
		public System.Nullable<decimal> Importe_base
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
		private System.Nullable<decimal> _importe_base;

		[DataMember]
		public System.Nullable<decimal> Valor_iva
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
		private System.Nullable<decimal> _valor_iva;

		[DataMember]
		public System.Nullable<decimal> Importe_iva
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
		private System.Nullable<decimal> _importe_iva;

		[DataMember]
		public System.Nullable<decimal> Valor_recargo
		{
			get { return _valor_recargo; }
			set
			{
				if (_valor_recargo != value)
				{
					_valor_recargo = value;
					OnPropertyChanged("Valor_recargo");
				}
			}
		}
		private System.Nullable<decimal> _valor_recargo;

		[DataMember]
		public System.Nullable<decimal> Importe_recargo
		{
			get { return _importe_recargo; }
			set
			{
				if (_importe_recargo != value)
				{
					_importe_recargo = value;
					OnPropertyChanged("Importe_recargo");
				}
			}
		}
		private System.Nullable<decimal> _importe_recargo;

		[DataMember]
		public System.Nullable<decimal> Valor_irpf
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
		private System.Nullable<decimal> _valor_irpf;

		[DataMember]
		public System.Nullable<decimal> Importe_irpf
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
		private System.Nullable<decimal> _importe_irpf;

		[DataMember]
		public System.Nullable<decimal> Importe_otros_impuestos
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
		private System.Nullable<decimal> _importe_otros_impuestos;

		/// <summary>
		/// Stored as given, like the other amounts. It is never recomputed when a component amount
		/// changes.
		/// </summary>
		[DataMember]
		public System.Nullable<decimal> Importe_total_linea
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
		private System.Nullable<decimal> _importe_total_linea;

		/// <summary>
		/// An int? that can be null. No range check is made on assignment.
		/// </summary>
		[DataMember]
		public System.Nullable<int> Centro_analitico1
		{
			get { return _centro_analitico1; }
			set
			{
				if (_centro_analitico1 != value)
				{
					_centro_analitico1 = value;
					OnPropertyChanged("Centro_analitico1");
				}
			}
		}
		private System.Nullable<int> _centro_analitico1;

		[DataMember]
		public System.Nullable<int> Centro_analitico2
		{
			get { return _centro_analitico2; }
			set
			{
				if (_centro_analitico2 != value)
				{
					_centro_analitico2 = value;
					OnPropertyChanged("Centro_analitico2");
				}
			}
		}
		private System.Nullable<int> _centro_analitico2;

		[DataMember]
		public System.Nullable<short> Codigo_iva
		{
			get { return _codigo_iva; }
			set
			{
				if (_codigo_iva != value)
				{
					_codigo_iva = value;
					OnPropertyChanged("Codigo_iva");
				}
			}
		}
		private System.Nullable<short> _codigo_iva;

		[DataMember]
		public System.Nullable<byte> Aplicacion_irpf
		{
			get { return _aplicacion_irpf; }
			set
			{
				if (_aplicacion_irpf != value)
				{
					_aplicacion_irpf = value;
					OnPropertyChanged("Aplicacion_irpf");
				}
			}
		}
		private System.Nullable<byte> _aplicacion_irpf;

		/// <summary>
		/// The associated-document fields (type, series, number, id, date) are independent setters.
		/// Setting one does not clear or fill the others.
		/// </summary>
		[DataMember]
		public string Tipo_doc_asociado
		{
			get { return _tipo_doc_asociado; }
			set
			{
				if (_tipo_doc_asociado != value)
				{
					_tipo_doc_asociado = value;
					OnPropertyChanged("Tipo_doc_asociado");
				}
			}
		}
		private string _tipo_doc_asociado;

		[DataMember]
		public string Serie_doc_asociado
		{
			get { return _serie_doc_asociado; }
			set
			{
				if (_serie_doc_asociado != value)
				{
					_serie_doc_asociado = value;
					OnPropertyChanged("Serie_doc_asociado");
				}
			}
		}
		private string _serie_doc_asociado;

		/// <summary>
		/// Not a key here. Unlike Numero, this long? has no tracking guard and may change in any
		/// state.
		/// </summary>
		[DataMember]
		public System.Nullable<long> Numero_doc_asociado
		{
			get { return _numero_doc_asociado; }
			set
			{
				if (_numero_doc_asociado != value)
				{
					_numero_doc_asociado = value;
					OnPropertyChanged("Numero_doc_asociado");
				}
			}
		}
		private System.Nullable<long> _numero_doc_asociado;

		/// <summary>
		/// A nullable Guid, so "no associated document id" is null rather than a special Guid
		/// value.
		/// </summary>
		[DataMember]
		public System.Nullable<System.Guid> Id_doc_asociado
		{
			get { return _id_doc_asociado; }
			set
			{
				if (_id_doc_asociado != value)
				{
					_id_doc_asociado = value;
					OnPropertyChanged("Id_doc_asociado");
				}
			}
		}
		private System.Nullable<System.Guid> _id_doc_asociado;

		/// <summary>
		/// Cantidad_anulada and Anular_restante are stored separately. Setting the flag does not
		/// change the quantity.
		/// </summary>
		[DataMember]
		public System.Nullable<decimal> Cantidad_anulada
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
		private System.Nullable<decimal> _cantidad_anulada;

		[DataMember]
		public bool Anular_restante
		{
			get { return _anular_restante; }
			set
			{
				if (_anular_restante != value)
				{
					_anular_restante = value;
					OnPropertyChanged("Anular_restante");
				}
			}
		}
		private bool _anular_restante;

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

		/// <summary>
		/// A short? kept apart from Linea. It can change in any tracker state, while Linea is a
		/// guarded key part.
		/// </summary>
		[DataMember]
		public System.Nullable<short> Orden
		{
			get { return _orden; }
			set
			{
				if (_orden != value)
				{
					_orden = value;
					OnPropertyChanged("Orden");
				}
			}
		}
		private System.Nullable<short> _orden;

		[DataMember]
		public System.Nullable<short> Fk_do
		{
			get { return _fk_do; }
			set
			{
				if (_fk_do != value)
				{
					_fk_do = value;
					OnPropertyChanged("Fk_do");
				}
			}
		}
		private System.Nullable<short> _fk_do;

		/// <summary>
		/// Num_eti_desde and Num_eti_hasta are independent setters. Neither checks the other, so
		/// any ordering between them is up to callers.
		/// </summary>
		[DataMember]
		public System.Nullable<long> Num_eti_desde
		{
			get { return _num_eti_desde; }
			set
			{
				if (_num_eti_desde != value)
				{
					_num_eti_desde = value;
					OnPropertyChanged("Num_eti_desde");
				}
			}
		}
		private System.Nullable<long> _num_eti_desde;

		[DataMember]
		public System.Nullable<long> Num_eti_hasta
		{
			get { return _num_eti_hasta; }
			set
			{
				if (_num_eti_hasta != value)
				{
					_num_eti_hasta = value;
					OnPropertyChanged("Num_eti_hasta");
				}
			}
		}
		private System.Nullable<long> _num_eti_hasta;

		/// <summary>
		/// Stored as text. Desc_cuenta_contable is a separate property and does not follow changes
		/// made here.
		/// </summary>
		[DataMember]
		public string Fk_cuenta_contable
		{
			get { return _fk_cuenta_contable; }
			set
			{
				if (_fk_cuenta_contable != value)
				{
					_fk_cuenta_contable = value;
					OnPropertyChanged("Fk_cuenta_contable");
				}
			}
		}
		private string _fk_cuenta_contable;

		[DataMember]
		public bool Promocion
		{
			get { return _promocion; }
			set
			{
				if (_promocion != value)
				{
					_promocion = value;
					OnPropertyChanged("Promocion");
				}
			}
		}
		private bool _promocion;

		[DataMember]
        public System.Nullable<decimal> PVP
		{
			get { return _pVP; }
			set
			{
				if (_pVP != value)
				{
					_pVP = value;
					OnPropertyChanged("PVP");
				}
			}
		}
        private System.Nullable<decimal> _pVP;

		[DataMember]
		public System.Nullable<decimal> Importe_impuestos_incluidos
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
		private System.Nullable<decimal> _importe_impuestos_incluidos;

		[DataMember]
		public System.Nullable<decimal> Importe_neto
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
		private System.Nullable<decimal> _importe_neto;

		/// <summary>
		/// A plain bool that defaults to false and changes only through explicit assignment.
		/// </summary>
		[DataMember]
		public bool Tarifa_iva_incluido
		{
			get { return _tarifa_iva_incluido; }
			set
			{
				if (_tarifa_iva_incluido != value)
				{
					_tarifa_iva_incluido = value;
					OnPropertyChanged("Tarifa_iva_incluido");
				}
			}
		}
		private bool _tarifa_iva_incluido;

		[DataMember]
		public System.Nullable<decimal> Precio_tarifa
		{
			get { return _precio_tarifa; }
			set
			{
				if (_precio_tarifa != value)
				{
					_precio_tarifa = value;
					OnPropertyChanged("Precio_tarifa");
				}
			}
		}
		private System.Nullable<decimal> _precio_tarifa;

		[DataMember]
		public System.Nullable<decimal> Precio_con_dtos_linea
		{
			get { return _precio_con_dtos_linea; }
			set
			{
				if (_precio_con_dtos_linea != value)
				{
					_precio_con_dtos_linea = value;
					OnPropertyChanged("Precio_con_dtos_linea");
				}
			}
		}
		private System.Nullable<decimal> _precio_con_dtos_linea;

		/// <summary>
		/// Stored as text with the standard change-and-notify pattern and no extra rule.
		/// </summary>
		[DataMember]
		public string Aux_codigo
		{
			get { return _aux_codigo; }
			set
			{
				if (_aux_codigo != value)
				{
					_aux_codigo = value;
					OnPropertyChanged("Aux_codigo");
				}
			}
		}
		private string _aux_codigo;

		[DataMember]
		public System.Nullable<decimal> Cantidad_por_bulto
		{
			get { return _cantidad_por_bulto; }
			set
			{
				if (_cantidad_por_bulto != value)
				{
					_cantidad_por_bulto = value;
					OnPropertyChanged("Cantidad_por_bulto");
				}
			}
		}
		private System.Nullable<decimal> _cantidad_por_bulto;

		[DataMember]
		public string Fk_articulo_agrupacion
		{
			get { return _fk_articulo_agrupacion; }
			set
			{
				if (_fk_articulo_agrupacion != value)
				{
					_fk_articulo_agrupacion = value;
					OnPropertyChanged("Fk_articulo_agrupacion");
				}
			}
		}
		private string _fk_articulo_agrupacion;

		[DataMember]
		public string Desc_articulo_agrupacion
		{
			get { return _desc_articulo_agrupacion; }
			set
			{
				if (_desc_articulo_agrupacion != value)
				{
					_desc_articulo_agrupacion = value;
					OnPropertyChanged("Desc_articulo_agrupacion");
				}
			}
		}
		private string _desc_articulo_agrupacion;

		[DataMember]
		public string Desc_articulo_original
		{
			get { return _desc_articulo_original; }
			set
			{
				if (_desc_articulo_original != value)
				{
					_desc_articulo_original = value;
					OnPropertyChanged("Desc_articulo_original");
				}
			}
		}
		private string _desc_articulo_original;

		/// <summary>
		/// A tri-state bool?: true, false or null. Each move between the three raises
		/// "No_incluir_pesos_listados".
		/// </summary>
		[DataMember]
		public System.Nullable<bool> No_incluir_pesos_listados
		{
			get { return _no_incluir_pesos_listados; }
			set
			{
				if (_no_incluir_pesos_listados != value)
				{
					_no_incluir_pesos_listados = value;
					OnPropertyChanged("No_incluir_pesos_listados");
				}
			}
		}
		private System.Nullable<bool> _no_incluir_pesos_listados;

		[DataMember]
		public System.Nullable<decimal> Capacidad
		{
			get { return _capacidad; }
			set
			{
				if (_capacidad != value)
				{
					_capacidad = value;
					OnPropertyChanged("Capacidad");
				}
			}
		}
		private System.Nullable<decimal> _capacidad;

		[DataMember]
		public System.Nullable<decimal> Peso_neto
		{
			get { return _peso_neto; }
			set
			{
				if (_peso_neto != value)
				{
					_peso_neto = value;
					OnPropertyChanged("Peso_neto");
				}
			}
		}
		private System.Nullable<decimal> _peso_neto;

		[DataMember]
		public System.Nullable<decimal> Cantidad2
		{
			get { return _cantidad2; }
			set
			{
				if (_cantidad2 != value)
				{
					_cantidad2 = value;
					OnPropertyChanged("Cantidad2");
				}
			}
		}
		private System.Nullable<decimal> _cantidad2;

		[DataMember]
		public System.Nullable<decimal> Precio2
		{
			get { return _precio2; }
			set
			{
				if (_precio2 != value)
				{
					_precio2 = value;
					OnPropertyChanged("Precio2");
				}
			}
		}
		private System.Nullable<decimal> _precio2;

		[DataMember]
		public System.Nullable<decimal> Cantidad_litros
		{
			get { return _cantidad_litros; }
			set
			{
				if (_cantidad_litros != value)
				{
					_cantidad_litros = value;
					OnPropertyChanged("Cantidad_litros");
				}
			}
		}
		private System.Nullable<decimal> _cantidad_litros;

		[DataMember]
		public System.Nullable<decimal> Cantidad_Kg
		{
			get { return _cantidad_Kg; }
			set
			{
				if (_cantidad_Kg != value)
				{
					_cantidad_Kg = value;
					OnPropertyChanged("Cantidad_Kg");
				}
			}
		}
		private System.Nullable<decimal> _cantidad_Kg;

		/// <summary>
		/// A DateTime? separate from Fecha. Neither date is checked against the other.
		/// </summary>
		[DataMember]
		public System.Nullable<System.DateTime> Fecha_recepcion
		{
			get { return _fecha_recepcion; }
			set
			{
				if (_fecha_recepcion != value)
				{
					_fecha_recepcion = value;
					OnPropertyChanged("Fecha_recepcion");
				}
			}
		}
		private System.Nullable<System.DateTime> _fecha_recepcion;

		[DataMember]
		public System.Nullable<byte> Clasificacion_ECO
		{
			get { return _clasificacion_ECO; }
			set
			{
				if (_clasificacion_ECO != value)
				{
					_clasificacion_ECO = value;
					OnPropertyChanged("Clasificacion_ECO");
				}
			}
		}
		private System.Nullable<byte> _clasificacion_ECO;

		[DataMember]
		public string Desc_clasificacion_Eco
		{
			get { return _desc_clasificacion_Eco; }
			set
			{
				if (_desc_clasificacion_Eco != value)
				{
					_desc_clasificacion_Eco = value;
					OnPropertyChanged("Desc_clasificacion_Eco");
				}
			}
		}
		private string _desc_clasificacion_Eco;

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

		[DataMember]
		public string Fk_articulo2
		{
			get { return _fk_articulo2; }
			set
			{
				if (_fk_articulo2 != value)
				{
					_fk_articulo2 = value;
					OnPropertyChanged("Fk_articulo2");
				}
			}
		}
		private string _fk_articulo2;

		[DataMember]
		public string Desc_articulo2
		{
			get { return _desc_articulo2; }
			set
			{
				if (_desc_articulo2 != value)
				{
					_desc_articulo2 = value;
					OnPropertyChanged("Desc_articulo2");
				}
			}
		}
		private string _desc_articulo2;

		[DataMember]
		public string Desc_cuenta_contable
		{
			get { return _desc_cuenta_contable; }
			set
			{
				if (_desc_cuenta_contable != value)
				{
					_desc_cuenta_contable = value;
					OnPropertyChanged("Desc_cuenta_contable");
				}
			}
		}
		private string _desc_cuenta_contable;

		/// <summary>
		/// A non-nullable Guid link that stays freely settable. Like Id, it lies outside the key
		/// guard.
		/// </summary>
		[DataMember]
		public System.Guid Id_cabecera
		{
			get { return _id_cabecera; }
			set
			{
				if (_id_cabecera != value)
				{
					_id_cabecera = value;
					OnPropertyChanged("Id_cabecera");
				}
			}
		}
		private System.Guid _id_cabecera;

		[DataMember]
		public string Representante1
		{
			get { return _representante1; }
			set
			{
				if (_representante1 != value)
				{
					_representante1 = value;
					OnPropertyChanged("Representante1");
				}
			}
		}
		private string _representante1;

		[DataMember]
		public string Representante2
		{
			get { return _representante2; }
			set
			{
				if (_representante2 != value)
				{
					_representante2 = value;
					OnPropertyChanged("Representante2");
				}
			}
		}
		private string _representante2;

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

		[DataMember]
		public System.Nullable<System.DateTime> Fecha_doc_asociado
		{
			get { return _fecha_doc_asociado; }
			set
			{
				if (_fecha_doc_asociado != value)
				{
					_fecha_doc_asociado = value;
					OnPropertyChanged("Fecha_doc_asociado");
				}
			}
		}
		private System.Nullable<System.DateTime> _fecha_doc_asociado;

		/// <summary>
		/// Precio_fac_venta and Margen_fac_venta are stored as given. Neither is derived from the
		/// other or from the purchase prices.
		/// </summary>
		[DataMember]
        public System.Nullable<decimal> Precio_fac_venta
		{
			get { return _precio_fac_venta; }
			set
			{
				if (_precio_fac_venta != value)
				{
					_precio_fac_venta = value;
					OnPropertyChanged("Precio_fac_venta");
				}
			}
		}
        private System.Nullable<decimal> _precio_fac_venta;

		[DataMember]
        public System.Nullable<decimal> Margen_fac_venta
		{
			get { return _margen_fac_venta; }
			set
			{
				if (_margen_fac_venta != value)
				{
					_margen_fac_venta = value;
					OnPropertyChanged("Margen_fac_venta");
				}
			}
		}
        private System.Nullable<decimal> _margen_fac_venta;

		[DataMember]
		public string Persona_telefono1
		{
			get { return _persona_telefono1; }
			set
			{
				if (_persona_telefono1 != value)
				{
					_persona_telefono1 = value;
					OnPropertyChanged("Persona_telefono1");
				}
			}
		}
		private string _persona_telefono1;

		[DataMember]
		public string Persona_email1
		{
			get { return _persona_email1; }
			set
			{
				if (_persona_email1 != value)
				{
					_persona_email1 = value;
					OnPropertyChanged("Persona_email1");
				}
			}
		}
		private string _persona_email1;

		[DataMember]
		public string Fk_persona_tercero
		{
			get { return _fk_persona_tercero; }
			set
			{
				if (_fk_persona_tercero != value)
				{
					_fk_persona_tercero = value;
					OnPropertyChanged("Fk_persona_tercero");
				}
			}
		}
		private string _fk_persona_tercero;

		[DataMember]
		public string Nombre_tercero
		{
			get { return _nombre_tercero; }
			set
			{
				if (_nombre_tercero != value)
				{
					_nombre_tercero = value;
					OnPropertyChanged("Nombre_tercero");
				}
			}
		}
		private string _nombre_tercero;

		[DataMember]
		public System.Nullable<decimal> Dif_precio_tarifa
		{
			get { return _dif_precio_tarifa; }
			set
			{
				if (_dif_precio_tarifa != value)
				{
					_dif_precio_tarifa = value;
					OnPropertyChanged("Dif_precio_tarifa");
				}
			}
		}
		private System.Nullable<decimal> _dif_precio_tarifa;

		/// <summary>
		/// Tipo_calculo_comision2 through 5 are byte? values stored alongside
		/// Tipo_calculo_comisiones. No setter links them.
		/// </summary>
		[DataMember]
		public System.Nullable<byte> Tipo_calculo_comision2
		{
			get { return _tipo_calculo_comision2; }
			set
			{
				if (_tipo_calculo_comision2 != value)
				{
					_tipo_calculo_comision2 = value;
					OnPropertyChanged("Tipo_calculo_comision2");
				}
			}
		}
		private System.Nullable<byte> _tipo_calculo_comision2;

		[DataMember]
		public System.Nullable<byte> Tipo_calculo_comision3
		{
			get { return _tipo_calculo_comision3; }
			set
			{
				if (_tipo_calculo_comision3 != value)
				{
					_tipo_calculo_comision3 = value;
					OnPropertyChanged("Tipo_calculo_comision3");
				}
			}
		}
		private System.Nullable<byte> _tipo_calculo_comision3;

		[DataMember]
		public System.Nullable<byte> Tipo_calculo_comision4
		{
			get { return _tipo_calculo_comision4; }
			set
			{
				if (_tipo_calculo_comision4 != value)
				{
					_tipo_calculo_comision4 = value;
					OnPropertyChanged("Tipo_calculo_comision4");
				}
			}
		}
		private System.Nullable<byte> _tipo_calculo_comision4;

		[DataMember]
		public System.Nullable<byte> Tipo_calculo_comision5
		{
			get { return _tipo_calculo_comision5; }
			set
			{
				if (_tipo_calculo_comision5 != value)
				{
					_tipo_calculo_comision5 = value;
					OnPropertyChanged("Tipo_calculo_comision5");
				}
			}
		}
		private System.Nullable<byte> _tipo_calculo_comision5;

		[DataMember]
		public System.Nullable<decimal> Valor_comision3
		{
			get { return _valor_comision3; }
			set
			{
				if (_valor_comision3 != value)
				{
					_valor_comision3 = value;
					OnPropertyChanged("Valor_comision3");
				}
			}
		}
		private System.Nullable<decimal> _valor_comision3;

		[DataMember]
		public System.Nullable<decimal> Importe_comision3
		{
			get { return _importe_comision3; }
			set
			{
				if (_importe_comision3 != value)
				{
					_importe_comision3 = value;
					OnPropertyChanged("Importe_comision3");
				}
			}
		}
		private System.Nullable<decimal> _importe_comision3;

		[DataMember]
		public System.Nullable<decimal> Valor_comision4
		{
			get { return _valor_comision4; }
			set
			{
				if (_valor_comision4 != value)
				{
					_valor_comision4 = value;
					OnPropertyChanged("Valor_comision4");
				}
			}
		}
		private System.Nullable<decimal> _valor_comision4;

		[DataMember]
		public System.Nullable<decimal> Importe_comision4
		{
			get { return _importe_comision4; }
			set
			{
				if (_importe_comision4 != value)
				{
					_importe_comision4 = value;
					OnPropertyChanged("Importe_comision4");
				}
			}
		}
		private System.Nullable<decimal> _importe_comision4;

		[DataMember]
		public System.Nullable<decimal> Valor_comision5
		{
			get { return _valor_comision5; }
			set
			{
				if (_valor_comision5 != value)
				{
					_valor_comision5 = value;
					OnPropertyChanged("Valor_comision5");
				}
			}
		}
		private System.Nullable<decimal> _valor_comision5;

		[DataMember]
		public System.Nullable<decimal> Importe_comision5
		{
			get { return _importe_comision5; }
			set
			{
				if (_importe_comision5 != value)
				{
					_importe_comision5 = value;
					OnPropertyChanged("Importe_comision5");
				}
			}
		}
		private System.Nullable<decimal> _importe_comision5;

		[DataMember]
		public string Representante3
		{
			get { return _representante3; }
			set
			{
				if (_representante3 != value)
				{
					_representante3 = value;
					OnPropertyChanged("Representante3");
				}
			}
		}
		private string _representante3;

		[DataMember]
		public string Representante4
		{
			get { return _representante4; }
			set
			{
				if (_representante4 != value)
				{
					_representante4 = value;
					OnPropertyChanged("Representante4");
				}
			}
		}
		private string _representante4;

		[DataMember]
		public string Representante5
		{
			get { return _representante5; }
			set
			{
				if (_representante5 != value)
				{
					_representante5 = value;
					OnPropertyChanged("Representante5");
				}
			}
		}
		private string _representante5;

		[DataMember]
		public System.Nullable<int> Fk_empresa
		{
			get { return _fk_empresa; }
			set
			{
				if (_fk_empresa != value)
				{
					_fk_empresa = value;
					OnPropertyChanged("Fk_empresa");
				}
			}
		}
		private System.Nullable<int> _fk_empresa;

		[DataMember]
		public string Fiscal_pais
		{
			get { return _fiscal_pais; }
			set
			{
				if (_fiscal_pais != value)
				{
					_fiscal_pais = value;
					OnPropertyChanged("Fiscal_pais");
				}
			}
		}
		private string _fiscal_pais;

		/// <summary>
		/// Each country is held twice, as text in Fiscal_pais and as a short? in Fiscal_fk_pais,
		/// and the same holds for Envio_pais and Envio_fk_pais. Each setter keeps its own value, so
		/// updating one form does not update the other.
		/// </summary>
		[DataMember]
		public System.Nullable<short> Fiscal_fk_pais
		{
			get { return _fiscal_fk_pais; }
			set
			{
				if (_fiscal_fk_pais != value)
				{
					_fiscal_fk_pais = value;
					OnPropertyChanged("Fiscal_fk_pais");
				}
			}
		}
		private System.Nullable<short> _fiscal_fk_pais;

		[DataMember]
		public string Envio_pais
		{
			get { return _envio_pais; }
			set
			{
				if (_envio_pais != value)
				{
					_envio_pais = value;
					OnPropertyChanged("Envio_pais");
				}
			}
		}
		private string _envio_pais;

		[DataMember]
		public System.Nullable<short> Envio_fk_pais
		{
			get { return _envio_fk_pais; }
			set
			{
				if (_envio_fk_pais != value)
				{
					_envio_fk_pais = value;
					OnPropertyChanged("Envio_fk_pais");
				}
			}
		}
		private System.Nullable<short> _envio_fk_pais;

		#endregion

		#region Navigation Properties

		#endregion

		#region ChangeTracking

		#region INotifyPropertyChanged Members

		/// <summary>
		/// Called only after a value really changed. It updates tracker state, then notifies
		/// subscribers, then clears PuedeCerrar. ChangeTrackingEnabled is not checked here, so the
		/// state update happens even with tracking off.
		/// </summary>
		protected virtual void OnPropertyChanged(String propertyName)
		{
			// Added stays Added, so the object is still treated as new. Deleted stays Deleted, so
			// an edit does not turn it back into Modified. Every other state becomes Modified.
			if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
			{
				ChangeTracker.State = ObjectState.Modified;
			}
			// The state is updated before handlers run, so a handler reading ChangeTracker.State
			// already sees Modified. With no subscribers the field is null and the call is
			// skipped.
			if (_propertyChanged != null)
			{
				_propertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}

			// ATTENTION: cuando la clase se actualiza, el flag PuedeCerrar se pone a false para indicar que hay algún cambio pendiente de cerrar:
			PuedeCerrar = false;
		}
        /// <summary>
        /// Raises the event only. Unlike OnPropertyChanged, it leaves the tracker state and
        /// PuedeCerrar alone. It is protected and virtual, so subclasses can call or extend it.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        /// <summary>
        /// Implemented explicitly, so handlers attach through an INotifyPropertyChanged reference,
        /// as data binding does. The class exposes no public PropertyChanged of its own. Handlers
        /// are stored in the private _propertyChanged event.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
		{
			add { _propertyChanged += value; }
			remove { _propertyChanged -= value; }
		}
		private event PropertyChangedEventHandler _propertyChanged;

		#endregion

		/// <summary>
		/// DataMember lets the tracker and its state travel with the data contract, and XmlIgnore
		/// makes XmlSerializer skip it.
		/// </summary>
		[DataMember]
		[XmlIgnore]
		public ObjectChangeTracker ChangeTracker
		{
			get
			{
				// Lazy creation means the getter never returns null. The first read, including the
				// one inside OnPropertyChanged or a key setter, attaches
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
				// Detach from the old tracker before replacing it. Otherwise the old tracker's
				// move to Deleted would still clear this object's navigation properties. Assigning
				// null is allowed, and the next read then creates a fresh tracker.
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
		/// Subscribed to ObjectStateChanging of the attached tracker. It acts only when the new
		/// state is Deleted, calling ClearNavigationProperties.
		/// </summary>
		private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
		{
			if (e.NewState == ObjectState.Deleted)
			{
				ClearNavigationProperties();
			}
		}
        /// <summary>
        /// True between the OnDeserializing and OnDeserialized callbacks. The setter is private, so
        /// subclasses can read the flag but only those callbacks set it.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
        /// <summary>
        /// Runs before the data-contract serializer assigns members, marking the object as
        /// mid-deserialization.
        /// </summary>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
        /// <summary>
        /// Runs after all members are assigned. If no tracker came through, the ChangeTracker
        /// getter creates one before tracking is enabled. From then on, key properties of the
        /// deserialized object can change only while its tracker state is Added.
        /// </summary>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        /// <summary>
        /// Empty here. It is virtual so a subclass can drop its related objects when the tracker
        /// reports Deleted.
        /// </summary>
        protected virtual void ClearNavigationProperties()
		{
		}
		#endregion

	}
}
