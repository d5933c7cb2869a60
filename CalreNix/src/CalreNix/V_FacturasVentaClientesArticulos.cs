/*
 * Holds one flat record that combines document header fields with per-line article, price,
 * discount, tax and linked-document fields. It is a DataContract object that tracks its own
 * changes. Every data property setter compares the incoming value with its backing field and, only
 * when they differ, stores it and calls OnPropertyChanged. That method marks the lazily created
 * ChangeTracker as Modified unless the object is Added or Deleted, raises PropertyChanged, and
 * clears PuedeCerrar. Deserialization callbacks switch tracking on afterwards, and from then on
 * the Id key is locked unless the object is in the Added state.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Data.Entity.Infrastructure;
using System.Data.EntityClient;

namespace CalreNix
{
	/// <summary>
	/// IsReference=true makes the DataContractSerializer write each instance once and emit
	/// references for repeats, so shared instances and cycles survive a round trip. Only members
	/// marked DataMember are serialized this way, which leaves PuedeCerrar, IsDeserializing and the
	/// PropertyChanged event out of the data contract.
	/// </summary>
	[Serializable]
	[DataContract(IsReference=true)]
	public class V_FacturasVentaClientesArticulos: IObjectWithChangeTracker, INotifyPropertyChanged
	{
		/// <summary>
		/// Backing field for Id, the only property whose setter refuses changes depending on the
		/// tracker state; every other field can be reassigned in any state.
		/// </summary>
		private System.Guid _id;
		private string _serie;
		/// <summary>
		/// _numero, _linea and _no_inventariable are plain value types, so they hold 0 or false
		/// until assigned and cannot express a missing value, while the Nullable fields around them
		/// start as null.
		/// </summary>
		private long _numero;
		private Nullable<DateTime> _fecha_hora;
		private Nullable<DateTime> _fecha_hora_real;
		private string _codigo_cliente;
		private string _cliente_nombre;
		private Nullable<short> _divisa;
		private Nullable<int> _forma_pago;
		private Nullable<int> _forma_envio;
		/// <summary>
		/// The three day fields are bytes, so each holds 0 to 255 or null. A caller converting from
		/// int must cast, and an unchecked cast wraps, so 256 would arrive here as 0.
		/// </summary>
		private Nullable<byte> _dia_pago1;
		private Nullable<byte> _dia_pago2;
		private Nullable<byte> _dia_pago3;
		private string _codigo_transportista;
		private string _matricula;
		private string _representante1;
		private string _representante2;
		/// <summary>
		/// Decimal fields keep whatever scale they are given, but equality ignores scale, which
		/// matters for the change checks in the setters below.
		/// </summary>
		private Nullable<decimal> _dto_pp;
		private Nullable<decimal> _dto_esp;
		private string _su_referencia;
		private string _notas_internas;
		private string _notas_factura;
		private string _porte;
		private Nullable<bool> _ivas_modificados;
		private Nullable<bool> _impuestos_modificados;
		private Nullable<decimal> _total_factura;
		private Nullable<decimal> _total_cobrar_pagar;
		private Nullable<int> _fk_centro;
		private string _dev_serie;
		private string _dev_numero;
		private string _dev_descripcion;
		private Nullable<short> _fk_mot_devolucion;
		private string _representante1_codigo;
		private string _representante1_nombre;
		private string _transportista_codigo;
		private string _transportista_nombre;
		private string _representante2_codigo;
		private string _representante2_nombre;
		private string _cliente_email;
		private string _cliente_identificacion;
		private string _transportista_codigo_postal;
		private string _transportista_municipio;
		private string _transportista_tipo_identificacion;
		private string _articulo_desc_original;
		private string _articulo_desc_abreviada;
		private string _tipo_seccion;
		private string _desc_tipo_seccion;
		/// <summary>
		/// _linea is a short, limiting it to -32768 through 32767; unlike _linea_kit it can never
		/// be null.
		/// </summary>
		private short _linea;
		private string _articulo;
		private string _articulo_descripcion;
		private bool _no_inventariable;
		private string _articulo_kit;
		private Nullable<short> _linea_kit;
		private Nullable<decimal> _precio_coste_articulo;
		private Nullable<decimal> _precio_bruto;
		private Nullable<decimal> _precio_neto;
		private Nullable<decimal> _bultos;
		private Nullable<decimal> _cantidad;
		private Nullable<decimal> _importe_bruto;
		private Nullable<decimal> _imp_dto_pp;
		private Nullable<decimal> _imp_dto_esp;
		private Nullable<byte> _tipo_calculo_dto1;
		private Nullable<decimal> _valor_dto1;
		private Nullable<decimal> _importe_dto1;
		private Nullable<byte> _tipo_calculo_dto2;
		private Nullable<byte> _aplicacion_dto2;
		private Nullable<decimal> _valor_dto2;
		private Nullable<decimal> _importe_dto2;
		private Nullable<byte> _tipo_calculo_comisiones;
		private Nullable<decimal> _valor_comision1;
		private Nullable<decimal> _importe_comision1;
		private Nullable<decimal> _valor_comision2;
		private Nullable<decimal> _importe_comision2;
		private Nullable<decimal> _importe_neto;
		private Nullable<decimal> _importe_base;
		private Nullable<decimal> _valor_iva;
		private Nullable<decimal> _importe_iva;
		private Nullable<decimal> _valor_recargo;
		private Nullable<decimal> _importe_recargo;
		private Nullable<decimal> _valor_irpf;
		private Nullable<decimal> _importe_irpf;
		private Nullable<decimal> _importe_otros_impuestos;
		private Nullable<decimal> _importe_total_linea;
		private Nullable<int> _centro_analitico1;
		private Nullable<int> _centro_analitico2;
		private Nullable<short> _codigo_iva;
		private Nullable<byte> _aplicacion_irpf;
		private string _tipo_doc_asociado;
		private string _serie_doc_asociado;
		/// <summary>
		/// The associated-document fields are independent values. Nothing here checks that type,
		/// series, number and id are set together or refer to the same document.
		/// </summary>
		private Nullable<long> _numero_doc_asociado;
		private Nullable<System.Guid> _id_doc_asociado;
		private Nullable<decimal> _cantidad_anulada;
		private string _observaciones;
		private string _fk_cuenta_contable;
		private Nullable<byte> _orden;
		private Nullable<int> _codigo_centro;
		private string _desc_centro;
		private string _desc_forma_pago;
		private string _desc_forma_envio;
		private string _tags_clientes;
		/// <summary>
		/// Last data field; every field above is exposed through a DataMember property with the
		/// same compare, store and notify setter.
		/// </summary>
		private string _tags_articulos;
		
		/// <summary>
		/// Starts true, and every OnPropertyChanged call sets it to false. Nothing in this class
		/// sets it back to true, so code that saves or discards changes has to reset it. Its own
		/// setter raises no notification and leaves the tracker state alone.
		/// </summary>
		public bool PuedeCerrar
		{
			get { return _PuedeCerrar; }
			set { _PuedeCerrar = value; }
		}
		/// <summary>
		/// Field initializers do not run when DataContractSerializer creates an instance during
		/// deserialization, and this field is not a DataMember. So a deserialized object reads
		/// false here, not true, until someone assigns it.
		/// </summary>
		private bool _PuedeCerrar = true;

		/// <summary>
		/// Key property. A change is allowed while tracking is off or while the object is Added,
		/// and throws otherwise. For example, with tracking enabled and state Unchanged, assigning
		/// a different Guid throws InvalidOperationException and leaves _id untouched. Once
		/// OnDeserializedMethod has enabled tracking, a deserialized object falls into this case.
		/// </summary>
		[DataMember]
		public System.Guid Id
		{
			get { return _id; }
			set
			{
				// This comparison runs before the key guard, so assigning the value Id already
				// holds is a no-op and never throws, even on a tracked Unchanged object.
				if (_id != value)
				{
					// Both conditions must hold to reject the change. With ChangeTrackingEnabled
					// false the key can be rewritten in any state, including Modified or Deleted.
					if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
					{
						throw new InvalidOperationException("The property 'Id' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
					}
					// The field is stored before notification, so PropertyChanged handlers already
					// read the new Id.
					_id = value;
					OnPropertyChanged("Id");
				}
			}
		}

		/// <summary>
		/// String != compares ordinally and case-sensitively, so changing "a" to "A" counts as a
		/// change. Null and the empty string also differ, so replacing null with "" marks the
		/// object Modified.
		/// </summary>
		[DataMember]
		public string Serie
		{
			get { return _serie; }
			set
			{
				if (_serie != value)
				{
					_serie = value;
					OnPropertyChanged("Serie");
				}
			}
		}

		/// <summary>
		/// The same guard applies to value types: assigning 0 to a fresh object, whose _numero is
		/// already 0, raises nothing and leaves the tracker state as it was.
		/// </summary>
		[DataMember]
		public long Numero
		{
			get { return _numero; }
			set
			{
				if (_numero != value)
				{
					_numero = value;
					OnPropertyChanged("Numero");
				}
			}
		}

		/// <summary>
		/// DateTime equality compares ticks and ignores Kind. Assigning the same instant with a
		/// different Kind is therefore treated as no change, and the stored value keeps its old
		/// Kind. Going from null to any date, or back to null, does count.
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

		[DataMember]
		public Nullable<DateTime> Fecha_hora_real
		{
			get { return _fecha_hora_real; }
			set
			{
				if (_fecha_hora_real != value)
				{
					_fecha_hora_real = value;
					OnPropertyChanged("Fecha_hora_real");
				}
			}
		}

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

		[DataMember]
		public string Cliente_nombre
		{
			get { return _cliente_nombre; }
			set
			{
				if (_cliente_nombre != value)
				{
					_cliente_nombre = value;
					OnPropertyChanged("Cliente_nombre");
				}
			}
		}

		/// <summary>
		/// Lifted != on Nullable&lt;short&gt; treats null and 0 as different, so setting 0 where
		/// the value was null marks the object Modified.
		/// </summary>
		[DataMember]
		public Nullable<short> Divisa
		{
			get { return _divisa; }
			set
			{
				if (_divisa != value)
				{
					_divisa = value;
					OnPropertyChanged("Divisa");
				}
			}
		}

		[DataMember]
		public Nullable<int> Forma_pago
		{
			get { return _forma_pago; }
			set
			{
				if (_forma_pago != value)
				{
					_forma_pago = value;
					OnPropertyChanged("Forma_pago");
				}
			}
		}

		[DataMember]
		public Nullable<int> Forma_envio
		{
			get { return _forma_envio; }
			set
			{
				if (_forma_envio != value)
				{
					_forma_envio = value;
					OnPropertyChanged("Forma_envio");
				}
			}
		}

		[DataMember]
		public Nullable<byte> Dia_pago1
		{
			get { return _dia_pago1; }
			set
			{
				if (_dia_pago1 != value)
				{
					_dia_pago1 = value;
					OnPropertyChanged("Dia_pago1");
				}
			}
		}

		[DataMember]
		public Nullable<byte> Dia_pago2
		{
			get { return _dia_pago2; }
			set
			{
				if (_dia_pago2 != value)
				{
					_dia_pago2 = value;
					OnPropertyChanged("Dia_pago2");
				}
			}
		}

		[DataMember]
		public Nullable<byte> Dia_pago3
		{
			get { return _dia_pago3; }
			set
			{
				if (_dia_pago3 != value)
				{
					_dia_pago3 = value;
					OnPropertyChanged("Dia_pago3");
				}
			}
		}

		[DataMember]
		public string Codigo_transportista
		{
			get { return _codigo_transportista; }
			set
			{
				if (_codigo_transportista != value)
				{
					_codigo_transportista = value;
					OnPropertyChanged("Codigo_transportista");
				}
			}
		}

		[DataMember]
		public string Matricula
		{
			get { return _matricula; }
			set
			{
				if (_matricula != value)
				{
					_matricula = value;
					OnPropertyChanged("Matricula");
				}
			}
		}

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

		/// <summary>
		/// Decimal equality ignores trailing zeros. With _dto_pp holding 5.0, assigning 5.00 is
		/// seen as equal, so nothing is stored and the field keeps scale 5.0.
		/// </summary>
		[DataMember]
		public Nullable<decimal> Dto_pp
		{
			get { return _dto_pp; }
			set
			{
				if (_dto_pp != value)
				{
					_dto_pp = value;
					OnPropertyChanged("Dto_pp");
				}
			}
		}

		[DataMember]
		public Nullable<decimal> Dto_esp
		{
			get { return _dto_esp; }
			set
			{
				if (_dto_esp != value)
				{
					_dto_esp = value;
					OnPropertyChanged("Dto_esp");
				}
			}
		}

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

		[DataMember]
		public string Notas_internas
		{
			get { return _notas_internas; }
			set
			{
				if (_notas_internas != value)
				{
					_notas_internas = value;
					OnPropertyChanged("Notas_internas");
				}
			}
		}

		[DataMember]
		public string Notas_factura
		{
			get { return _notas_factura; }
			set
			{
				if (_notas_factura != value)
				{
					_notas_factura = value;
					OnPropertyChanged("Notas_factura");
				}
			}
		}

		[DataMember]
		public string Porte
		{
			get { return _porte; }
			set
			{
				if (_porte != value)
				{
					_porte = value;
					OnPropertyChanged("Porte");
				}
			}
		}

		/// <summary>
		/// A three-state flag: null, false and true are all distinct, so moving from null to false
		/// counts as a change.
		/// </summary>
		[DataMember]
		public Nullable<bool> Ivas_modificados
		{
			get { return _ivas_modificados; }
			set
			{
				if (_ivas_modificados != value)
				{
					_ivas_modificados = value;
					OnPropertyChanged("Ivas_modificados");
				}
			}
		}

		[DataMember]
		public Nullable<bool> Impuestos_modificados
		{
			get { return _impuestos_modificados; }
			set
			{
				if (_impuestos_modificados != value)
				{
					_impuestos_modificados = value;
					OnPropertyChanged("Impuestos_modificados");
				}
			}
		}

		/// <summary>
		/// Stored exactly as given. The class does not recompute it from the line amounts, so
		/// keeping it consistent with them falls to whoever fills the object.
		/// </summary>
		[DataMember]
		public Nullable<decimal> Total_factura
		{
			get { return _total_factura; }
			set
			{
				if (_total_factura != value)
				{
					_total_factura = value;
					OnPropertyChanged("Total_factura");
				}
			}
		}

		[DataMember]
		public Nullable<decimal> Total_cobrar_pagar
		{
			get { return _total_cobrar_pagar; }
			set
			{
				if (_total_cobrar_pagar != value)
				{
					_total_cobrar_pagar = value;
					OnPropertyChanged("Total_cobrar_pagar");
				}
			}
		}

		[DataMember]
		public Nullable<int> Fk_centro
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

		[DataMember]
		public string Dev_serie
		{
			get { return _dev_serie; }
			set
			{
				if (_dev_serie != value)
				{
					_dev_serie = value;
					OnPropertyChanged("Dev_serie");
				}
			}
		}

		[DataMember]
		public string Dev_numero
		{
			get { return _dev_numero; }
			set
			{
				if (_dev_numero != value)
				{
					_dev_numero = value;
					OnPropertyChanged("Dev_numero");
				}
			}
		}

		[DataMember]
		public string Dev_descripcion
		{
			get { return _dev_descripcion; }
			set
			{
				if (_dev_descripcion != value)
				{
					_dev_descripcion = value;
					OnPropertyChanged("Dev_descripcion");
				}
			}
		}

		[DataMember]
		public Nullable<short> Fk_mot_devolucion
		{
			get { return _fk_mot_devolucion; }
			set
			{
				if (_fk_mot_devolucion != value)
				{
					_fk_mot_devolucion = value;
					OnPropertyChanged("Fk_mot_devolucion");
				}
			}
		}

		[DataMember]
		public string Representante1_codigo
		{
			get { return _representante1_codigo; }
			set
			{
				if (_representante1_codigo != value)
				{
					_representante1_codigo = value;
					OnPropertyChanged("Representante1_codigo");
				}
			}
		}

		[DataMember]
		public string Representante1_nombre
		{
			get { return _representante1_nombre; }
			set
			{
				if (_representante1_nombre != value)
				{
					_representante1_nombre = value;
					OnPropertyChanged("Representante1_nombre");
				}
			}
		}

		[DataMember]
		public string Transportista_codigo
		{
			get { return _transportista_codigo; }
			set
			{
				if (_transportista_codigo != value)
				{
					_transportista_codigo = value;
					OnPropertyChanged("Transportista_codigo");
				}
			}
		}

		[DataMember]
		public string Transportista_nombre
		{
			get { return _transportista_nombre; }
			set
			{
				if (_transportista_nombre != value)
				{
					_transportista_nombre = value;
					OnPropertyChanged("Transportista_nombre");
				}
			}
		}

		[DataMember]
		public string Representante2_codigo
		{
			get { return _representante2_codigo; }
			set
			{
				if (_representante2_codigo != value)
				{
					_representante2_codigo = value;
					OnPropertyChanged("Representante2_codigo");
				}
			}
		}

		[DataMember]
		public string Representante2_nombre
		{
			get { return _representante2_nombre; }
			set
			{
				if (_representante2_nombre != value)
				{
					_representante2_nombre = value;
					OnPropertyChanged("Representante2_nombre");
				}
			}
		}

		[DataMember]
		public string Cliente_email
		{
			get { return _cliente_email; }
			set
			{
				if (_cliente_email != value)
				{
					_cliente_email = value;
					OnPropertyChanged("Cliente_email");
				}
			}
		}

		[DataMember]
		public string Cliente_identificacion
		{
			get { return _cliente_identificacion; }
			set
			{
				if (_cliente_identificacion != value)
				{
					_cliente_identificacion = value;
					OnPropertyChanged("Cliente_identificacion");
				}
			}
		}

		[DataMember]
		public string Transportista_codigo_postal
		{
			get { return _transportista_codigo_postal; }
			set
			{
				if (_transportista_codigo_postal != value)
				{
					_transportista_codigo_postal = value;
					OnPropertyChanged("Transportista_codigo_postal");
				}
			}
		}

		[DataMember]
		public string Transportista_municipio
		{
			get { return _transportista_municipio; }
			set
			{
				if (_transportista_municipio != value)
				{
					_transportista_municipio = value;
					OnPropertyChanged("Transportista_municipio");
				}
			}
		}

		[DataMember]
		public string Transportista_tipo_identificacion
		{
			get { return _transportista_tipo_identificacion; }
			set
			{
				if (_transportista_tipo_identificacion != value)
				{
					_transportista_tipo_identificacion = value;
					OnPropertyChanged("Transportista_tipo_identificacion");
				}
			}
		}

		[DataMember]
		public string Articulo_desc_original
		{
			get { return _articulo_desc_original; }
			set
			{
				if (_articulo_desc_original != value)
				{
					_articulo_desc_original = value;
					OnPropertyChanged("Articulo_desc_original");
				}
			}
		}

		[DataMember]
		public string Articulo_desc_abreviada
		{
			get { return _articulo_desc_abreviada; }
			set
			{
				if (_articulo_desc_abreviada != value)
				{
					_articulo_desc_abreviada = value;
					OnPropertyChanged("Articulo_desc_abreviada");
				}
			}
		}

		[DataMember]
		public string Tipo_seccion
		{
			get { return _tipo_seccion; }
			set
			{
				if (_tipo_seccion != value)
				{
					_tipo_seccion = value;
					OnPropertyChanged("Tipo_seccion");
				}
			}
		}

		[DataMember]
		public string Desc_tipo_seccion
		{
			get { return _desc_tipo_seccion; }
			set
			{
				if (_desc_tipo_seccion != value)
				{
					_desc_tipo_seccion = value;
					OnPropertyChanged("Desc_tipo_seccion");
				}
			}
		}

		/// <summary>
		/// Plain short, so it cannot be cleared to null; unlike Linea_kit, setting it to 0 is the
		/// only way to blank it.
		/// </summary>
		[DataMember]
		public short Linea
		{
			get { return _linea; }
			set
			{
				if (_linea != value)
				{
					_linea = value;
					OnPropertyChanged("Linea");
				}
			}
		}

		[DataMember]
		public string Articulo
		{
			get { return _articulo; }
			set
			{
				if (_articulo != value)
				{
					_articulo = value;
					OnPropertyChanged("Articulo");
				}
			}
		}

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

		/// <summary>
		/// Non-nullable bool, false on a new object, so assigning false first raises no change.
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

		[DataMember]
		public string Articulo_kit
		{
			get { return _articulo_kit; }
			set
			{
				if (_articulo_kit != value)
				{
					_articulo_kit = value;
					OnPropertyChanged("Articulo_kit");
				}
			}
		}

		/// <summary>
		/// Nullable counterpart of Linea. Setting it to null while it holds a number raises a
		/// change.
		/// </summary>
		[DataMember]
		public Nullable<short> Linea_kit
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

		[DataMember]
		public Nullable<decimal> Bultos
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

		/// <summary>
		/// Like the other amounts on the line, this is a stored value. No relation to Cantidad or
		/// Precio_bruto is enforced by this setter or any other.
		/// </summary>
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

		/// <summary>
		/// Byte code for the calculation kind. The setter accepts any 0 to 255 value or null
		/// without validation.
		/// </summary>
		[DataMember]
		public Nullable<byte> Tipo_calculo_dto1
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

		[DataMember]
		public Nullable<decimal> Valor_dto1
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

		[DataMember]
		public Nullable<byte> Tipo_calculo_dto2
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

		[DataMember]
		public Nullable<byte> Aplicacion_dto2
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

		[DataMember]
		public Nullable<decimal> Valor_dto2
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

		/// <summary>
		/// Importe_dto2 is independent of Valor_dto2 and Tipo_calculo_dto2. Changing the value or
		/// type does not update the amount.
		/// </summary>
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

		[DataMember]
		public Nullable<byte> Tipo_calculo_comisiones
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

		[DataMember]
		public Nullable<decimal> Valor_comision1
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

		[DataMember]
		public Nullable<decimal> Valor_comision2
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

		/// <summary>
		/// Valor_iva and Importe_iva are set separately. Each setter notifies only its own name, so
		/// a listener watching one is not told when the other changes.
		/// </summary>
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

		[DataMember]
		public Nullable<decimal> Valor_recargo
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

		[DataMember]
		public Nullable<decimal> Importe_recargo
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

		/// <summary>
		/// Line total as supplied. Decimal comparison means 100m and 100.00m are equal here, so the
		/// earlier scale is kept.
		/// </summary>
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

		[DataMember]
		public Nullable<int> Centro_analitico1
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

		[DataMember]
		public Nullable<int> Centro_analitico2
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

		[DataMember]
		public Nullable<short> Codigo_iva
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

		[DataMember]
		public Nullable<byte> Aplicacion_irpf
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

		[DataMember]
		public Nullable<long> Numero_doc_asociado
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

		/// <summary>
		/// Nullable Guid reference with no key guard, unlike Id. It can be changed in any tracker
		/// state, including after tracking is enabled.
		/// </summary>
		[DataMember]
		public Nullable<System.Guid> Id_doc_asociado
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

		/// <summary>
		/// Nothing here bounds this against Cantidad, so it may exceed it or be negative.
		/// </summary>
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

		/// <summary>
		/// Byte, so ordering values above 255 cannot be stored without wrapping.
		/// </summary>
		[DataMember]
		public Nullable<byte> Orden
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

		[DataMember]
		public Nullable<int> Codigo_centro
		{
			get { return _codigo_centro; }
			set
			{
				if (_codigo_centro != value)
				{
					_codigo_centro = value;
					OnPropertyChanged("Codigo_centro");
				}
			}
		}

		[DataMember]
		public string Desc_centro
		{
			get { return _desc_centro; }
			set
			{
				if (_desc_centro != value)
				{
					_desc_centro = value;
					OnPropertyChanged("Desc_centro");
				}
			}
		}

		[DataMember]
		public string Desc_forma_pago
		{
			get { return _desc_forma_pago; }
			set
			{
				if (_desc_forma_pago != value)
				{
					_desc_forma_pago = value;
					OnPropertyChanged("Desc_forma_pago");
				}
			}
		}

		[DataMember]
		public string Desc_forma_envio
		{
			get { return _desc_forma_envio; }
			set
			{
				if (_desc_forma_envio != value)
				{
					_desc_forma_envio = value;
					OnPropertyChanged("Desc_forma_envio");
				}
			}
		}

		/// <summary>
		/// The tag strings are opaque to this class. Comparison is ordinal on the whole string, so
		/// reordering tags inside it still counts as a change.
		/// </summary>
		[DataMember]
		public string Tags_clientes
		{
			get { return _tags_clientes; }
			set
			{
				if (_tags_clientes != value)
				{
					_tags_clientes = value;
					OnPropertyChanged("Tags_clientes");
				}
			}
		}

		/// <summary>
		/// Final data property; like every other, it routes through OnPropertyChanged and so also
		/// clears PuedeCerrar.
		/// </summary>
		[DataMember]
		public string Tags_articulos
		{
			get { return _tags_articulos; }
			set
			{
				if (_tags_articulos != value)
				{
					_tags_articulos = value;
					OnPropertyChanged("Tags_articulos");
				}
			}
		}

		/// <summary>
		/// Shared by every data property setter and called only after a field has actually changed.
		/// It updates the tracker state, notifies subscribers, then clears PuedeCerrar. Handlers
		/// therefore run while PuedeCerrar still holds its previous value. Reading ChangeTracker
		/// here creates a tracker if none exists.
		/// </summary>
		protected virtual void OnPropertyChanged(string propertyName)
		{
			// Added and Deleted are left alone so that an insert or delete is not turned into an
			// update. For example, Unchanged becomes Modified, Modified stays Modified, and Added
			// stays Added after any edit.
			if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
			{
				ChangeTracker.State = ObjectState.Modified;
			}
			// The backing delegate is null when no one subscribed through INotifyPropertyChanged,
			// and nothing is raised then.
			if (_propertyChanged != null)
			{
				_propertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
			//En algunos casos es útil desde la capa superior saber si es posible cerrar la aplicación
			PuedeCerrar = false;
		}

		/// <summary>
		/// Raises PropertyChanged without touching the tracker state or PuedeCerrar, for changes
		/// that should not mark the object Modified.
		/// </summary>
		protected virtual void OnNavigationPropertyChanged(string propertyName)
		{
			if (_propertyChanged != null)
			{
				_propertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		/// <summary>
		/// Explicit implementation, so subscribers must go through an INotifyPropertyChanged
		/// reference. The public surface of the class has no PropertyChanged event.
		/// </summary>
		event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
		{
			add { _propertyChanged += value; }
			remove { _propertyChanged -= value; }
		}
		/// <summary>
		/// Not a DataMember, so handlers are not part of the data contract. A freshly deserialized
		/// object has no subscribers.
		/// </summary>
		private event PropertyChangedEventHandler _propertyChanged;


		/// <summary>
		/// Included in DataContract serialization but skipped by XmlSerializer because of
		/// XmlIgnore. The getter creates a tracker on demand, so it never returns null.
		/// </summary>
		[DataMember]
		[XmlIgnore]
		public ObjectChangeTracker ChangeTracker
		{
			get
			{
				// Lazy creation also subscribes HandleObjectStateChanging, so a tracker made here
				// reports deletions back to this object.
				if (_changeTracker == null)
				{
					_changeTracker = new ObjectChangeTracker();
					_changeTracker.ObjectStateChanging += new EventHandler<ObjectStateChangingEventArgs>(HandleObjectStateChanging);
				}
				return _changeTracker;
			}
			// Swapping trackers moves the subscription: the old tracker stops calling into this
			// object and the new one starts. Assigning null is allowed, and the next get creates a
			// fresh tracker.
			set
			{
				if(_changeTracker != null)
				{
					// Without this unsubscribe, a discarded tracker would keep a reference to this
					// object and could still trigger ClearNavigationProperties on it.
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
		/// Only a transition to Deleted triggers work. Other state changes pass through, and the
		/// change itself is not cancelled.
		/// </summary>
		private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
		{
			if (e.NewState == ObjectState.Deleted)
			{
				ClearNavigationProperties();
			}
		}
		
		/// <summary>
		/// Publicly visible only to derived classes. It is true from OnDeserializingMethod until
		/// OnDeserializedMethod runs, which is the window when the serializer calls the property
		/// setters.
		/// </summary>
		protected bool IsDeserializing { get; private set; }
		
		/// <summary>
		/// Called by the serializer before any members are read, so it flags the object as being
		/// rebuilt before setters fire.
		/// </summary>
		[OnDeserializing]
		public void OnDeserializingMethod(StreamingContext context)
		{
			IsDeserializing = true;
		}
		
		/// <summary>
		/// Runs after all members are populated. It clears the flag and turns tracking on, so edits
		/// made before this point are not subject to the Id key guard.
		/// </summary>
		[OnDeserialized]
		public void OnDeserializedMethod(StreamingContext context)
		{
			IsDeserializing = false;
			// Reading ChangeTracker creates a tracker if the stream carried none, so tracking is
			// enabled on a real instance either way.
			ChangeTracker.ChangeTrackingEnabled = true;
		}

		/// <summary>
		/// Called when the tracker moves to Deleted. Its body is empty here, so deleting this
		/// object clears nothing unless a derived class overrides it.
		/// </summary>
		protected virtual void ClearNavigationProperties()
		{
		}
	}
}
