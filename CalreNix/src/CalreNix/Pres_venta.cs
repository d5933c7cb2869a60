/*
 * Holds one sales budget as a self-tracking entity, together with the arithmetic that derives its
 * tax summaries and header totals from its lines. Each data-contract setter reports a real change
 * through OnPropertyChanged, which marks the object Modified and clears PuedeCerrar. Foreign-key
 * setters also pass the old value to the tracker and drop a loaded related object whose code no
 * longer matches. Navigation setters call Fixup methods that keep the related object's inverse
 * collection and the key in step. The four child collections are created on first read and wired
 * to handlers that set back-references and log additions and removals. Recalculation runs from
 * ActualizaSubTotalesYTotales in a fixed order: line other-taxes are refreshed and rolled up per
 * tax code, then VAT summaries are rebuilt per VAT code, then header totals are summed from those
 * summaries.
 */
namespace CalreNix
{
    using System;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.Data.Objects.DataClasses;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Globales;
    
    [Serializable]
    [DataContract(IsReference=true)]
    [KnownType(typeof(Divisa))]
    [KnownType(typeof(Empresa))]
    [KnownType(typeof(Formas_de_pago))]
    [KnownType(typeof(Formas_envio))]
    [KnownType(typeof(Incoterm))]
    [KnownType(typeof(Ped_venta_previo))]
    [KnownType(typeof(Porte))]
    [KnownType(typeof(Pres_venta_doc))]
    [KnownType(typeof(Pres_venta_impuestos))]
    [KnownType(typeof(Pres_venta_ivas))]
    [KnownType(typeof(Pres_venta_lineas))]
    [KnownType(typeof(Centro))]
    [KnownType(typeof(Persona))]
    public partial class Pres_venta : IObjectWithChangeTracker, System.ComponentModel.INotifyPropertyChanged, BelteFen.IDocumentoConDirecciones
    {
        /// <summary>
        /// Esta propiedad se usa por si se hacen cambios en un registro hijo de la clase que se ha grabado pero que presenta algún fallo que no permite grabar la información
        /// </summary>
        private bool _PuedeCerrar;

        /// <summary>
        /// Set to true by the constructor and cleared by OnPropertyChanged on every data change, so
        /// false means some notifying property changed since the last time a caller set it back to
        /// true. It carries no DataMember, so it is not part of the serialized data and does not
        /// travel with the object.
        /// </summary>
        public bool PuedeCerrar
        {
            get { return _PuedeCerrar; }
            set { _PuedeCerrar = value; }
        }

    	#region Primitive Properties
    
    	/// <summary>
    	/// First part of the key together with Numero. Once change tracking is on, a new value is
    	/// accepted only while the object is in the Added state; otherwise the setter throws before
    	/// storing anything. For example, a deserialized budget has tracking enabled by
    	/// OnDeserializedMethod and is not Added, so it cannot be renumbered by assigning Serie.
    	/// Summaries created by the recalculation methods copy Serie and Numero when they are
    	/// built, and lines receive them only through ActualizaSerieNumeroCascada.
    	/// </summary>
    	[DataMember]
    	public string Serie
    	{
    		get { return _serie; }
    		set
    		{
    			if (_serie != value)
    			{
    				// Checked only after the equality test above, so assigning the value already
    				// held never throws, even on a tracked object.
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
    	/// Second key part, guarded exactly like Serie. Assigning an equal value is a no-op that
    	/// neither throws nor raises a change notification.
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
    	/// Plain stored value: on a real change it only calls OnPropertyChanged, which moves the
    	/// state to Modified unless it is Added or Deleted, notifies listeners and clears
    	/// PuedeCerrar. Most non-key properties below follow this same pattern with no further
    	/// logic.
    	/// </summary>
    	[DataMember]
    	public Nullable<global::System.DateTime> Fecha_hora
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
    	private Nullable<global::System.DateTime> _fecha_hora;
    
    	[DataMember]
    	public Nullable<global::System.DateTime> Fecha_hora_real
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
    	private Nullable<global::System.DateTime> _fecha_hora_real;
    
    	/// <summary>
    	/// Scalar half of the client link whose object half is Persona. Before storing, the old
    	/// value goes to the tracker, and outside deserialization a loaded Persona whose Codigo
    	/// differs from the new value is detached, so the key and the reference never name
    	/// different clients. When the new code equals Persona.Codigo, as happens when FixupPersona
    	/// writes it, the reference is kept.
    	/// </summary>
    	[DataMember]
    	public string Codigo_cliente
    	{
    		get { return _codigo_cliente; }
    		set
    		{
    			if (_codigo_cliente != value)
    			{
    				ChangeTracker.RecordOriginalValue("Codigo_cliente", _codigo_cliente);
    				// Skipped while IsDeserializing is true, so values assigned by the serializer
    				// never detach a reference that arrives in the same payload.
    				if (!IsDeserializing)
    				{
    					if (Persona != null && Persona.Codigo != value)
    					{
    						Persona = null;
    					}
    				}
    				_codigo_cliente = value;
    				OnPropertyChanged("Codigo_cliente");
    			}
    		}
    	}
    	private string _codigo_cliente;
    
    	/// <summary>
    	/// Currency code whose object half is Divisa1. The decimal settings of that currency drive
    	/// all rounding in ActualizaTotalesIvasImpuestos, and a null Divisa1 there falls back to
    	/// two decimals for amounts. Same key-and-reference rule as Codigo_cliente.
    	/// </summary>
    	[DataMember]
    	public Nullable<short> Divisa
    	{
    		get { return _divisa; }
    		set
    		{
    			if (_divisa != value)
    			{
    				ChangeTracker.RecordOriginalValue("Divisa", _divisa);
    				if (!IsDeserializing)
    				{
    					if (Divisa1 != null && Divisa1.Codigo != value)
    					{
    						Divisa1 = null;
    					}
    				}
    				_divisa = value;
    				OnPropertyChanged("Divisa");
    			}
    		}
    	}
    	private Nullable<short> _divisa;
    
    	/// <summary>
    	/// Payment method code paired with Formas_de_pago under the same rule: a loaded object with
    	/// a different Codigo is set to null before the new code is stored.
    	/// </summary>
    	[DataMember]
    	public Nullable<int> Forma_pago
    	{
    		get { return _forma_pago; }
    		set
    		{
    			if (_forma_pago != value)
    			{
    				ChangeTracker.RecordOriginalValue("Forma_pago", _forma_pago);
    				if (!IsDeserializing)
    				{
    					if (Formas_de_pago != null && Formas_de_pago.Codigo != value)
    					{
    						Formas_de_pago = null;
    					}
    				}
    				_forma_pago = value;
    				OnPropertyChanged("Forma_pago");
    			}
    		}
    	}
    	private Nullable<int> _forma_pago;
    
    	/// <summary>
    	/// Shipping method code paired with Formas_envio; the navigation is cleared only when one
    	/// is loaded and its Codigo differs from the new value.
    	/// </summary>
    	[DataMember]
    	public Nullable<int> Forma_envio
    	{
    		get { return _forma_envio; }
    		set
    		{
    			if (_forma_envio != value)
    			{
    				ChangeTracker.RecordOriginalValue("Forma_envio", _forma_envio);
    				if (!IsDeserializing)
    				{
    					if (Formas_envio != null && Formas_envio.Codigo != value)
    					{
    						Formas_envio = null;
    					}
    				}
    				_forma_envio = value;
    				OnPropertyChanged("Forma_envio");
    			}
    		}
    	}
    	private Nullable<int> _forma_envio;
    
    	/// <summary>
    	/// Plain stored value with no linked object; Dia_pago2 and Dia_pago3 behave the same way
    	/// and are not read by any calculation in this class.
    	/// </summary>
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
    	private Nullable<byte> _dia_pago1;
    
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
    	private Nullable<byte> _dia_pago2;
    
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
    	private Nullable<byte> _dia_pago3;
    
    	/// <summary>
    	/// Code paired with the navigation Persona3 and kept in that person's Pres_venta3
    	/// collection by FixupPersona3.
    	/// </summary>
    	[DataMember]
    	public string Codigo_transportista
    	{
    		get { return _codigo_transportista; }
    		set
    		{
    			if (_codigo_transportista != value)
    			{
    				ChangeTracker.RecordOriginalValue("Codigo_transportista", _codigo_transportista);
    				if (!IsDeserializing)
    				{
    					if (Persona3 != null && Persona3.Codigo != value)
    					{
    						Persona3 = null;
    					}
    				}
    				_codigo_transportista = value;
    				OnPropertyChanged("Codigo_transportista");
    			}
    		}
    	}
    	private string _codigo_transportista;
    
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
    	private string _matricula;
    
    	/// <summary>
    	/// Paired with Persona1 through the inverse collection Pres_venta1. Representante3 pairs
    	/// with Persona31, not Persona3, which belongs to Codigo_transportista.
    	/// </summary>
    	[DataMember]
    	public string Representante1
    	{
    		get { return _representante1; }
    		set
    		{
    			if (_representante1 != value)
    			{
    				ChangeTracker.RecordOriginalValue("Representante1", _representante1);
    				if (!IsDeserializing)
    				{
    					if (Persona1 != null && Persona1.Codigo != value)
    					{
    						Persona1 = null;
    					}
    				}
    				_representante1 = value;
    				OnPropertyChanged("Representante1");
    			}
    		}
    	}
    	private string _representante1;
    
    	/// <summary>
    	/// Paired with Persona2 through the inverse collection Pres_venta2, under the same detach
    	/// rule.
    	/// </summary>
    	[DataMember]
    	public string Representante2
    	{
    		get { return _representante2; }
    		set
    		{
    			if (_representante2 != value)
    			{
    				ChangeTracker.RecordOriginalValue("Representante2", _representante2);
    				if (!IsDeserializing)
    				{
    					if (Persona2 != null && Persona2.Codigo != value)
    					{
    						Persona2 = null;
    					}
    				}
    				_representante2 = value;
    				OnPropertyChanged("Representante2");
    			}
    		}
    	}
    	private string _representante2;
    
    	/// <summary>
    	/// Percentage for the second header discount. ActualizaTotalesIvasImpuestos applies it
    	/// after Dto_esp has been taken off, and ActualizaImportesLineas passes it to every line.
    	/// In the VAT-exclusive path a null value gives a zero discount.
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
    	private Nullable<decimal> _dto_pp;
    
    	/// <summary>
    	/// Percentage for the first header discount. ActualizaTotalesIvasImpuestos applies it
    	/// before Dto_pp, so with Dto_esp 10 and Dto_pp 2 on a net of 200.00 the discounts are
    	/// 20.00 and then 3.60 on the remaining 180.00, not 20.00 and 4.00.
    	/// </summary>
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
    	private Nullable<decimal> _dto_esp;
    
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
    	private string _notas_internas;
    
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
    	private string _notas_factura;
    
    	/// <summary>
    	/// Byte arrays are compared by reference here, so assigning a different array with
    	/// identical contents still counts as a change and marks the object Modified.
    	/// </summary>
    	[DataMember]
    	public byte[] Bloqueo
    	{
    		get { return _bloqueo; }
    		set
    		{
    			if (_bloqueo != value)
    			{
    				_bloqueo = value;
    				OnPropertyChanged("Bloqueo");
    			}
    		}
    	}
    	private byte[] _bloqueo;
    
    	/// <summary>
    	/// Code whose object half is the navigation property Porte1, because the name Porte is
    	/// taken by this string.
    	/// </summary>
    	[DataMember]
    	public string Porte
    	{
    		get { return _porte; }
    		set
    		{
    			if (_porte != value)
    			{
    				ChangeTracker.RecordOriginalValue("Porte", _porte);
    				if (!IsDeserializing)
    				{
    					if (Porte1 != null && Porte1.Codigo != value)
    					{
    						Porte1 = null;
    					}
    				}
    				_porte = value;
    				OnPropertyChanged("Porte");
    			}
    		}
    	}
    	private string _porte;
    
    	/// <summary>
    	/// Stored flag with no logic in this class; none of the recalculation methods here read or
    	/// write it.
    	/// </summary>
    	[DataMember]
    	public bool Ivas_modificados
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
    	private bool _ivas_modificados;
    
    	/// <summary>
    	/// Reset to false at the end of ActualizaTotalesOtrosImpuestos; nothing in this class sets
    	/// it to true.
    	/// </summary>
    	[DataMember]
    	public bool Impuestos_modificados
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
    	private bool _impuestos_modificados;
    
    	/// <summary>
    	/// Overwritten by ActualizaTotalesFactura with the sum of Importe_total over
    	/// Pres_venta_ivas. Other taxes reach it only as part of those VAT summaries.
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
    	private Nullable<decimal> _total_factura;
    
    	/// <summary>
    	/// Set by ActualizaTotalesFactura to the same value as Total_factura, so right after a
    	/// recalculation the two are equal.
    	/// </summary>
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
    	private Nullable<decimal> _total_cobrar_pagar;
    
    	/// <summary>
    	/// Plain Guid with no navigation property or fixup, so nothing in this class keeps it in
    	/// step with the copied Fiscal_ fields.
    	/// </summary>
    	[DataMember]
    	public Nullable<global::System.Guid> Codigo_direccion_fiscal
    	{
    		get { return _codigo_direccion_fiscal; }
    		set
    		{
    			if (_codigo_direccion_fiscal != value)
    			{
    				_codigo_direccion_fiscal = value;
    				OnPropertyChanged("Codigo_direccion_fiscal");
    			}
    		}
    	}
    	private Nullable<global::System.Guid> _codigo_direccion_fiscal;
    
    	[DataMember]
    	public Nullable<global::System.Guid> Codigo_direccion_envio
    	{
    		get { return _codigo_direccion_envio; }
    		set
    		{
    			if (_codigo_direccion_envio != value)
    			{
    				_codigo_direccion_envio = value;
    				OnPropertyChanged("Codigo_direccion_envio");
    			}
    		}
    	}
    	private Nullable<global::System.Guid> _codigo_direccion_envio;
    
    	/// <summary>
    	/// Plain stored byte; no method in this class reads it or restricts its range.
    	/// </summary>
    	[DataMember]
    	public byte Estado
    	{
    		get { return _estado; }
    		set
    		{
    			if (_estado != value)
    			{
    				_estado = value;
    				OnPropertyChanged("Estado");
    			}
    		}
    	}
    	private byte _estado;
    
    	/// <summary>
    	/// Non-nullable centre key paired with Centro. Unlike the other fixups, FixupCentro never
    	/// writes a null back here, so detaching Centro leaves this value as it was.
    	/// </summary>
    	[DataMember]
    	public int Fk_centro
    	{
    		get { return _fk_centro; }
    		set
    		{
    			if (_fk_centro != value)
    			{
    				ChangeTracker.RecordOriginalValue("Fk_centro", _fk_centro);
    				if (!IsDeserializing)
    				{
    					if (Centro != null && Centro.Codigo != value)
    					{
    						Centro = null;
    					}
    				}
    				_fk_centro = value;
    				OnPropertyChanged("Fk_centro");
    			}
    		}
    	}
    	private int _fk_centro;
    
    	/// <summary>
    	/// Unlike Serie and Numero, this Guid has no key guard and can be reassigned on a tracked
    	/// object; the summaries created during recalculation get their own new Guid instead of
    	/// copying it.
    	/// </summary>
    	[DataMember]
    	public global::System.Guid Id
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
    	private global::System.Guid _id;
    
    	[DataMember]
    	public string Cae
    	{
    		get { return _cae; }
    		set
    		{
    			if (_cae != value)
    			{
    				_cae = value;
    				OnPropertyChanged("Cae");
    			}
    		}
    	}
    	private string _cae;
    
    	[DataMember]
    	public string Usuario_creacion
    	{
    		get { return _usuario_creacion; }
    		set
    		{
    			if (_usuario_creacion != value)
    			{
    				_usuario_creacion = value;
    				OnPropertyChanged("Usuario_creacion");
    			}
    		}
    	}
    	private string _usuario_creacion;
    
    	[DataMember]
    	public string Usuario_modificacion
    	{
    		get { return _usuario_modificacion; }
    		set
    		{
    			if (_usuario_modificacion != value)
    			{
    				_usuario_modificacion = value;
    				OnPropertyChanged("Usuario_modificacion");
    			}
    		}
    	}
    	private string _usuario_modificacion;
    
    	[DataMember]
    	public Nullable<global::System.DateTime> Fecha_creacion
    	{
    		get { return _fecha_creacion; }
    		set
    		{
    			if (_fecha_creacion != value)
    			{
    				_fecha_creacion = value;
    				OnPropertyChanged("Fecha_creacion");
    			}
    		}
    	}
    	private Nullable<global::System.DateTime> _fecha_creacion;
    
    	/// <summary>
    	/// Plain stored value; no calculation in this class reads it.
    	/// </summary>
    	[DataMember]
    	public Nullable<byte> Tarifa
    	{
    		get { return _tarifa; }
    		set
    		{
    			if (_tarifa != value)
    			{
    				_tarifa = value;
    				OnPropertyChanged("Tarifa");
    			}
    		}
    	}
    	private Nullable<byte> _tarifa;
    
    	[DataMember]
    	public Nullable<decimal> Importe_entrega_previa
    	{
    		get { return _importe_entrega_previa; }
    		set
    		{
    			if (_importe_entrega_previa != value)
    			{
    				_importe_entrega_previa = value;
    				OnPropertyChanged("Importe_entrega_previa");
    			}
    		}
    	}
    	private Nullable<decimal> _importe_entrega_previa;
    
    	[DataMember]
    	public string Fk_cuenta_banco_empresa
    	{
    		get { return _fk_cuenta_banco_empresa; }
    		set
    		{
    			if (_fk_cuenta_banco_empresa != value)
    			{
    				_fk_cuenta_banco_empresa = value;
    				OnPropertyChanged("Fk_cuenta_banco_empresa");
    			}
    		}
    	}
    	private string _fk_cuenta_banco_empresa;
    
    	[DataMember]
    	public bool Es_proforma
    	{
    		get { return _es_proforma; }
    		set
    		{
    			if (_es_proforma != value)
    			{
    				_es_proforma = value;
    				OnPropertyChanged("Es_proforma");
    			}
    		}
    	}
    	private bool _es_proforma;
    
    	[DataMember]
    	public Nullable<global::System.DateTime> Fecha_prevista_entrega
    	{
    		get { return _fecha_prevista_entrega; }
    		set
    		{
    			if (_fecha_prevista_entrega != value)
    			{
    				_fecha_prevista_entrega = value;
    				OnPropertyChanged("Fecha_prevista_entrega");
    			}
    		}
    	}
    	private Nullable<global::System.DateTime> _fecha_prevista_entrega;
    
    	/// <summary>
    	/// Selects the branch in ActualizaTotalesIvasImpuestos. When true, line amounts are treated
    	/// as VAT-inclusive and the base is backed out of them, and the largest line per code
    	/// absorbs rounding differences. When false, VAT is computed on top of the net amount and
    	/// lines are left untouched.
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
    
    	/// <summary>
    	/// Company key paired with Empresa; FixupEmpresa writes Empresa.Codigo here and nulls it
    	/// when Empresa is set to null.
    	/// </summary>
    	[DataMember]
    	public Nullable<int> Fk_empresa
    	{
    		get { return _fk_empresa; }
    		set
    		{
    			if (_fk_empresa != value)
    			{
    				ChangeTracker.RecordOriginalValue("Fk_empresa", _fk_empresa);
    				if (!IsDeserializing)
    				{
    					if (Empresa != null && Empresa.Codigo != value)
    					{
    						Empresa = null;
    					}
    				}
    				_fk_empresa = value;
    				OnPropertyChanged("Fk_empresa");
    			}
    		}
    	}
    	private Nullable<int> _fk_empresa;
    
    	/// <summary>
    	/// Incoterm code paired with the Incoterm navigation; Desc_incoterm_extension beside it is
    	/// a bare string with no link.
    	/// </summary>
    	[DataMember]
    	public string Fk_incoterm
    	{
    		get { return _fk_incoterm; }
    		set
    		{
    			if (_fk_incoterm != value)
    			{
    				ChangeTracker.RecordOriginalValue("Fk_incoterm", _fk_incoterm);
    				if (!IsDeserializing)
    				{
    					if (Incoterm != null && Incoterm.Codigo != value)
    					{
    						Incoterm = null;
    					}
    				}
    				_fk_incoterm = value;
    				OnPropertyChanged("Fk_incoterm");
    			}
    		}
    	}
    	private string _fk_incoterm;
    
    	[DataMember]
    	public string Desc_incoterm_extension
    	{
    		get { return _desc_incoterm_extension; }
    		set
    		{
    			if (_desc_incoterm_extension != value)
    			{
    				_desc_incoterm_extension = value;
    				OnPropertyChanged("Desc_incoterm_extension");
    			}
    		}
    	}
    	private string _desc_incoterm_extension;
    
    	[DataMember]
    	public Nullable<decimal> Peso_bruto
    	{
    		get { return _peso_bruto; }
    		set
    		{
    			if (_peso_bruto != value)
    			{
    				_peso_bruto = value;
    				OnPropertyChanged("Peso_bruto");
    			}
    		}
    	}
    	private Nullable<decimal> _peso_bruto;
    
    	[DataMember]
    	public Nullable<decimal> Peso_neto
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
    	private Nullable<decimal> _peso_neto;
    
    	/// <summary>
    	/// Paired with Ped_venta_previo but, unlike the other links, compared against its Id rather
    	/// than a Codigo.
    	/// </summary>
    	[DataMember]
    	public Nullable<global::System.Guid> Fk_prepedido
    	{
    		get { return _fk_prepedido; }
    		set
    		{
    			if (_fk_prepedido != value)
    			{
    				ChangeTracker.RecordOriginalValue("Fk_prepedido", _fk_prepedido);
    				if (!IsDeserializing)
    				{
    					if (Ped_venta_previo != null && Ped_venta_previo.Id != value)
    					{
    						Ped_venta_previo = null;
    					}
    				}
    				_fk_prepedido = value;
    				OnPropertyChanged("Fk_prepedido");
    			}
    		}
    	}
    	private Nullable<global::System.Guid> _fk_prepedido;
    
    	[DataMember]
    	public string Persona_contacto
    	{
    		get { return _persona_contacto; }
    		set
    		{
    			if (_persona_contacto != value)
    			{
    				_persona_contacto = value;
    				OnPropertyChanged("Persona_contacto");
    			}
    		}
    	}
    	private string _persona_contacto;
    
    	[DataMember]
    	public Nullable<global::System.DateTime> Fecha_modificacion
    	{
    		get { return _fecha_modificacion; }
    		set
    		{
    			if (_fecha_modificacion != value)
    			{
    				_fecha_modificacion = value;
    				OnPropertyChanged("Fecha_modificacion");
    			}
    		}
    	}
    	private Nullable<global::System.DateTime> _fecha_modificacion;
    
    	/// <summary>
    	/// Paired with Persona31 through the inverse collection Pres_venta31.
    	/// </summary>
    	[DataMember]
    	public string Representante3
    	{
    		get { return _representante3; }
    		set
    		{
    			if (_representante3 != value)
    			{
    				ChangeTracker.RecordOriginalValue("Representante3", _representante3);
    				if (!IsDeserializing)
    				{
    					if (Persona31 != null && Persona31.Codigo != value)
    					{
    						Persona31 = null;
    					}
    				}
    				_representante3 = value;
    				OnPropertyChanged("Representante3");
    			}
    		}
    	}
    	private string _representante3;
    
    	/// <summary>
    	/// Paired with Persona4 through the inverse collection Pres_venta4.
    	/// </summary>
    	[DataMember]
    	public string Representante4
    	{
    		get { return _representante4; }
    		set
    		{
    			if (_representante4 != value)
    			{
    				ChangeTracker.RecordOriginalValue("Representante4", _representante4);
    				if (!IsDeserializing)
    				{
    					if (Persona4 != null && Persona4.Codigo != value)
    					{
    						Persona4 = null;
    					}
    				}
    				_representante4 = value;
    				OnPropertyChanged("Representante4");
    			}
    		}
    	}
    	private string _representante4;
    
    	/// <summary>
    	/// Paired with Persona5 through the inverse collection Pres_venta5.
    	/// </summary>
    	[DataMember]
    	public string Representante5
    	{
    		get { return _representante5; }
    		set
    		{
    			if (_representante5 != value)
    			{
    				ChangeTracker.RecordOriginalValue("Representante5", _representante5);
    				if (!IsDeserializing)
    				{
    					if (Persona5 != null && Persona5.Codigo != value)
    					{
    						Persona5 = null;
    					}
    				}
    				_representante5 = value;
    				OnPropertyChanged("Representante5");
    			}
    		}
    	}
    	private string _representante5;
    
    	[DataMember]
    	public Nullable<bool> Valorado
    	{
    		get { return _valorado; }
    		set
    		{
    			if (_valorado != value)
    			{
    				_valorado = value;
    				OnPropertyChanged("Valorado");
    			}
    		}
    	}
    	private Nullable<bool> _valorado;
    
    	/// <summary>
    	/// Start of the fiscal address block. These Fiscal_ values are stored strings and ids with
    	/// no navigation or fixup, so they keep whatever was written into them regardless of later
    	/// changes to Codigo_direccion_fiscal.
    	/// </summary>
    	[DataMember]
    	public string Fiscal_razon_social
    	{
    		get { return _fiscal_razon_social; }
    		set
    		{
    			if (_fiscal_razon_social != value)
    			{
    				_fiscal_razon_social = value;
    				OnPropertyChanged("Fiscal_razon_social");
    			}
    		}
    	}
    	private string _fiscal_razon_social;
    
    	[DataMember]
    	public string Fiscal_identificacion
    	{
    		get { return _fiscal_identificacion; }
    		set
    		{
    			if (_fiscal_identificacion != value)
    			{
    				_fiscal_identificacion = value;
    				OnPropertyChanged("Fiscal_identificacion");
    			}
    		}
    	}
    	private string _fiscal_identificacion;
    
    	[DataMember]
    	public string Fiscal_tipo_identificacion
    	{
    		get { return _fiscal_tipo_identificacion; }
    		set
    		{
    			if (_fiscal_tipo_identificacion != value)
    			{
    				_fiscal_tipo_identificacion = value;
    				OnPropertyChanged("Fiscal_tipo_identificacion");
    			}
    		}
    	}
    	private string _fiscal_tipo_identificacion;
    
    	[DataMember]
    	public string Fiscal_vat
    	{
    		get { return _fiscal_vat; }
    		set
    		{
    			if (_fiscal_vat != value)
    			{
    				_fiscal_vat = value;
    				OnPropertyChanged("Fiscal_vat");
    			}
    		}
    	}
    	private string _fiscal_vat;
    
    	[DataMember]
    	public string Fiscal_dir_descripcion
    	{
    		get { return _fiscal_dir_descripcion; }
    		set
    		{
    			if (_fiscal_dir_descripcion != value)
    			{
    				_fiscal_dir_descripcion = value;
    				OnPropertyChanged("Fiscal_dir_descripcion");
    			}
    		}
    	}
    	private string _fiscal_dir_descripcion;
    
    	[DataMember]
    	public string Fiscal_via_publica
    	{
    		get { return _fiscal_via_publica; }
    		set
    		{
    			if (_fiscal_via_publica != value)
    			{
    				_fiscal_via_publica = value;
    				OnPropertyChanged("Fiscal_via_publica");
    			}
    		}
    	}
    	private string _fiscal_via_publica;
    
    	[DataMember]
    	public string Fiscal_direccion
    	{
    		get { return _fiscal_direccion; }
    		set
    		{
    			if (_fiscal_direccion != value)
    			{
    				_fiscal_direccion = value;
    				OnPropertyChanged("Fiscal_direccion");
    			}
    		}
    	}
    	private string _fiscal_direccion;
    
    	[DataMember]
    	public string Fiscal_numero
    	{
    		get { return _fiscal_numero; }
    		set
    		{
    			if (_fiscal_numero != value)
    			{
    				_fiscal_numero = value;
    				OnPropertyChanged("Fiscal_numero");
    			}
    		}
    	}
    	private string _fiscal_numero;
    
    	[DataMember]
    	public string Fiscal_piso
    	{
    		get { return _fiscal_piso; }
    		set
    		{
    			if (_fiscal_piso != value)
    			{
    				_fiscal_piso = value;
    				OnPropertyChanged("Fiscal_piso");
    			}
    		}
    	}
    	private string _fiscal_piso;
    
    	[DataMember]
    	public string Fiscal_puerta
    	{
    		get { return _fiscal_puerta; }
    		set
    		{
    			if (_fiscal_puerta != value)
    			{
    				_fiscal_puerta = value;
    				OnPropertyChanged("Fiscal_puerta");
    			}
    		}
    	}
    	private string _fiscal_puerta;
    
    	[DataMember]
    	public string Fiscal_bloque
    	{
    		get { return _fiscal_bloque; }
    		set
    		{
    			if (_fiscal_bloque != value)
    			{
    				_fiscal_bloque = value;
    				OnPropertyChanged("Fiscal_bloque");
    			}
    		}
    	}
    	private string _fiscal_bloque;
    
    	[DataMember]
    	public string Fiscal_escalera
    	{
    		get { return _fiscal_escalera; }
    		set
    		{
    			if (_fiscal_escalera != value)
    			{
    				_fiscal_escalera = value;
    				OnPropertyChanged("Fiscal_escalera");
    			}
    		}
    	}
    	private string _fiscal_escalera;
    
    	[DataMember]
    	public string Fiscal_direccion2
    	{
    		get { return _fiscal_direccion2; }
    		set
    		{
    			if (_fiscal_direccion2 != value)
    			{
    				_fiscal_direccion2 = value;
    				OnPropertyChanged("Fiscal_direccion2");
    			}
    		}
    	}
    	private string _fiscal_direccion2;
    
    	[DataMember]
    	public string Fiscal_codigo_postal
    	{
    		get { return _fiscal_codigo_postal; }
    		set
    		{
    			if (_fiscal_codigo_postal != value)
    			{
    				_fiscal_codigo_postal = value;
    				OnPropertyChanged("Fiscal_codigo_postal");
    			}
    		}
    	}
    	private string _fiscal_codigo_postal;
    
    	[DataMember]
    	public string Fiscal_municipio
    	{
    		get { return _fiscal_municipio; }
    		set
    		{
    			if (_fiscal_municipio != value)
    			{
    				_fiscal_municipio = value;
    				OnPropertyChanged("Fiscal_municipio");
    			}
    		}
    	}
    	private string _fiscal_municipio;
    
    	/// <summary>
    	/// Stored as a nullable Guid, while Fiscal_fk_provincia is a string and Fiscal_fk_pais a
    	/// short; each is a bare value with no linked entity here.
    	/// </summary>
    	[DataMember]
    	public Nullable<global::System.Guid> Fiscal_fk_municipio
    	{
    		get { return _fiscal_fk_municipio; }
    		set
    		{
    			if (_fiscal_fk_municipio != value)
    			{
    				_fiscal_fk_municipio = value;
    				OnPropertyChanged("Fiscal_fk_municipio");
    			}
    		}
    	}
    	private Nullable<global::System.Guid> _fiscal_fk_municipio;
    
    	[DataMember]
    	public string Fiscal_provincia
    	{
    		get { return _fiscal_provincia; }
    		set
    		{
    			if (_fiscal_provincia != value)
    			{
    				_fiscal_provincia = value;
    				OnPropertyChanged("Fiscal_provincia");
    			}
    		}
    	}
    	private string _fiscal_provincia;
    
    	[DataMember]
    	public string Fiscal_fk_provincia
    	{
    		get { return _fiscal_fk_provincia; }
    		set
    		{
    			if (_fiscal_fk_provincia != value)
    			{
    				_fiscal_fk_provincia = value;
    				OnPropertyChanged("Fiscal_fk_provincia");
    			}
    		}
    	}
    	private string _fiscal_fk_provincia;
    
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
    
    	[DataMember]
    	public Nullable<short> Fiscal_fk_pais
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
    	private Nullable<short> _fiscal_fk_pais;
    
    	[DataMember]
    	public string Fiscal_telefono
    	{
    		get { return _fiscal_telefono; }
    		set
    		{
    			if (_fiscal_telefono != value)
    			{
    				_fiscal_telefono = value;
    				OnPropertyChanged("Fiscal_telefono");
    			}
    		}
    	}
    	private string _fiscal_telefono;
    
    	[DataMember]
    	public string Fiscal_email
    	{
    		get { return _fiscal_email; }
    		set
    		{
    			if (_fiscal_email != value)
    			{
    				_fiscal_email = value;
    				OnPropertyChanged("Fiscal_email");
    			}
    		}
    	}
    	private string _fiscal_email;
    
    	[DataMember]
    	public string Fiscal_cae
    	{
    		get { return _fiscal_cae; }
    		set
    		{
    			if (_fiscal_cae != value)
    			{
    				_fiscal_cae = value;
    				OnPropertyChanged("Fiscal_cae");
    			}
    		}
    	}
    	private string _fiscal_cae;
    
    	[DataMember]
    	public string Fiscal_rc
    	{
    		get { return _fiscal_rc; }
    		set
    		{
    			if (_fiscal_rc != value)
    			{
    				_fiscal_rc = value;
    				OnPropertyChanged("Fiscal_rc");
    			}
    		}
    	}
    	private string _fiscal_rc;
    
    	[DataMember]
    	public string Fiscal_warehouse
    	{
    		get { return _fiscal_warehouse; }
    		set
    		{
    			if (_fiscal_warehouse != value)
    			{
    				_fiscal_warehouse = value;
    				OnPropertyChanged("Fiscal_warehouse");
    			}
    		}
    	}
    	private string _fiscal_warehouse;
    
    	/// <summary>
    	/// Not assembled from the separate Fiscal_ parts inside this class; it is stored and
    	/// notified like any other string.
    	/// </summary>
    	[DataMember]
    	public string Fiscal_direccion_completa
    	{
    		get { return _fiscal_direccion_completa; }
    		set
    		{
    			if (_fiscal_direccion_completa != value)
    			{
    				_fiscal_direccion_completa = value;
    				OnPropertyChanged("Fiscal_direccion_completa");
    			}
    		}
    	}
    	private string _fiscal_direccion_completa;
    
    	/// <summary>
    	/// Start of the delivery address block, which mirrors the Fiscal_ fields and adds
    	/// delivery-only values such as Envio_horario_entrega, Envio_gln_receptor and
    	/// Envio_codigo_chep. None of them is linked to Codigo_direccion_envio by code here.
    	/// </summary>
    	[DataMember]
    	public string Envio_dir_descripcion
    	{
    		get { return _envio_dir_descripcion; }
    		set
    		{
    			if (_envio_dir_descripcion != value)
    			{
    				_envio_dir_descripcion = value;
    				OnPropertyChanged("Envio_dir_descripcion");
    			}
    		}
    	}
    	private string _envio_dir_descripcion;
    
    	[DataMember]
    	public string Envio_via_publica
    	{
    		get { return _envio_via_publica; }
    		set
    		{
    			if (_envio_via_publica != value)
    			{
    				_envio_via_publica = value;
    				OnPropertyChanged("Envio_via_publica");
    			}
    		}
    	}
    	private string _envio_via_publica;
    
    	[DataMember]
    	public string Envio_direccion
    	{
    		get { return _envio_direccion; }
    		set
    		{
    			if (_envio_direccion != value)
    			{
    				_envio_direccion = value;
    				OnPropertyChanged("Envio_direccion");
    			}
    		}
    	}
    	private string _envio_direccion;
    
    	[DataMember]
    	public string Envio_numero
    	{
    		get { return _envio_numero; }
    		set
    		{
    			if (_envio_numero != value)
    			{
    				_envio_numero = value;
    				OnPropertyChanged("Envio_numero");
    			}
    		}
    	}
    	private string _envio_numero;
    
    	[DataMember]
    	public string Envio_piso
    	{
    		get { return _envio_piso; }
    		set
    		{
    			if (_envio_piso != value)
    			{
    				_envio_piso = value;
    				OnPropertyChanged("Envio_piso");
    			}
    		}
    	}
    	private string _envio_piso;
    
    	[DataMember]
    	public string Envio_puerta
    	{
    		get { return _envio_puerta; }
    		set
    		{
    			if (_envio_puerta != value)
    			{
    				_envio_puerta = value;
    				OnPropertyChanged("Envio_puerta");
    			}
    		}
    	}
    	private string _envio_puerta;
    
    	[DataMember]
    	public string Envio_bloque
    	{
    		get { return _envio_bloque; }
    		set
    		{
    			if (_envio_bloque != value)
    			{
    				_envio_bloque = value;
    				OnPropertyChanged("Envio_bloque");
    			}
    		}
    	}
    	private string _envio_bloque;
    
    	[DataMember]
    	public string Envio_escalera
    	{
    		get { return _envio_escalera; }
    		set
    		{
    			if (_envio_escalera != value)
    			{
    				_envio_escalera = value;
    				OnPropertyChanged("Envio_escalera");
    			}
    		}
    	}
    	private string _envio_escalera;
    
    	[DataMember]
    	public string Envio_direccion2
    	{
    		get { return _envio_direccion2; }
    		set
    		{
    			if (_envio_direccion2 != value)
    			{
    				_envio_direccion2 = value;
    				OnPropertyChanged("Envio_direccion2");
    			}
    		}
    	}
    	private string _envio_direccion2;
    
    	[DataMember]
    	public string Envio_codigo_postal
    	{
    		get { return _envio_codigo_postal; }
    		set
    		{
    			if (_envio_codigo_postal != value)
    			{
    				_envio_codigo_postal = value;
    				OnPropertyChanged("Envio_codigo_postal");
    			}
    		}
    	}
    	private string _envio_codigo_postal;
    
    	[DataMember]
    	public string Envio_municipio
    	{
    		get { return _envio_municipio; }
    		set
    		{
    			if (_envio_municipio != value)
    			{
    				_envio_municipio = value;
    				OnPropertyChanged("Envio_municipio");
    			}
    		}
    	}
    	private string _envio_municipio;
    
    	[DataMember]
    	public Nullable<global::System.Guid> Envio_fk_municipio
    	{
    		get { return _envio_fk_municipio; }
    		set
    		{
    			if (_envio_fk_municipio != value)
    			{
    				_envio_fk_municipio = value;
    				OnPropertyChanged("Envio_fk_municipio");
    			}
    		}
    	}
    	private Nullable<global::System.Guid> _envio_fk_municipio;
    
    	[DataMember]
    	public string Envio_provincia
    	{
    		get { return _envio_provincia; }
    		set
    		{
    			if (_envio_provincia != value)
    			{
    				_envio_provincia = value;
    				OnPropertyChanged("Envio_provincia");
    			}
    		}
    	}
    	private string _envio_provincia;
    
    	[DataMember]
    	public string Envio_fk_provincia
    	{
    		get { return _envio_fk_provincia; }
    		set
    		{
    			if (_envio_fk_provincia != value)
    			{
    				_envio_fk_provincia = value;
    				OnPropertyChanged("Envio_fk_provincia");
    			}
    		}
    	}
    	private string _envio_fk_provincia;
    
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
    	public Nullable<short> Envio_fk_pais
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
    	private Nullable<short> _envio_fk_pais;
    
    	[DataMember]
    	public string Envio_telefono
    	{
    		get { return _envio_telefono; }
    		set
    		{
    			if (_envio_telefono != value)
    			{
    				_envio_telefono = value;
    				OnPropertyChanged("Envio_telefono");
    			}
    		}
    	}
    	private string _envio_telefono;
    
    	[DataMember]
    	public string Envio_email
    	{
    		get { return _envio_email; }
    		set
    		{
    			if (_envio_email != value)
    			{
    				_envio_email = value;
    				OnPropertyChanged("Envio_email");
    			}
    		}
    	}
    	private string _envio_email;
    
    	[DataMember]
    	public string Envio_cae
    	{
    		get { return _envio_cae; }
    		set
    		{
    			if (_envio_cae != value)
    			{
    				_envio_cae = value;
    				OnPropertyChanged("Envio_cae");
    			}
    		}
    	}
    	private string _envio_cae;
    
    	[DataMember]
    	public string Envio_rc
    	{
    		get { return _envio_rc; }
    		set
    		{
    			if (_envio_rc != value)
    			{
    				_envio_rc = value;
    				OnPropertyChanged("Envio_rc");
    			}
    		}
    	}
    	private string _envio_rc;
    
    	[DataMember]
    	public string Envio_warehouse
    	{
    		get { return _envio_warehouse; }
    		set
    		{
    			if (_envio_warehouse != value)
    			{
    				_envio_warehouse = value;
    				OnPropertyChanged("Envio_warehouse");
    			}
    		}
    	}
    	private string _envio_warehouse;
    
    	[DataMember]
    	public string Envio_vat
    	{
    		get { return _envio_vat; }
    		set
    		{
    			if (_envio_vat != value)
    			{
    				_envio_vat = value;
    				OnPropertyChanged("Envio_vat");
    			}
    		}
    	}
    	private string _envio_vat;
    
    	[DataMember]
    	public string Envio_horario_entrega
    	{
    		get { return _envio_horario_entrega; }
    		set
    		{
    			if (_envio_horario_entrega != value)
    			{
    				_envio_horario_entrega = value;
    				OnPropertyChanged("Envio_horario_entrega");
    			}
    		}
    	}
    	private string _envio_horario_entrega;
    
    	[DataMember]
    	public string Envio_gln_receptor
    	{
    		get { return _envio_gln_receptor; }
    		set
    		{
    			if (_envio_gln_receptor != value)
    			{
    				_envio_gln_receptor = value;
    				OnPropertyChanged("Envio_gln_receptor");
    			}
    		}
    	}
    	private string _envio_gln_receptor;
    
    	[DataMember]
    	public string Envio_codigo_chep
    	{
    		get { return _envio_codigo_chep; }
    		set
    		{
    			if (_envio_codigo_chep != value)
    			{
    				_envio_codigo_chep = value;
    				OnPropertyChanged("Envio_codigo_chep");
    			}
    		}
    	}
    	private string _envio_codigo_chep;
    
    	/// <summary>
    	/// Stored as given; nothing in this class builds it from the Envio_ parts.
    	/// </summary>
    	[DataMember]
    	public string Envio_direccion_completa
    	{
    		get { return _envio_direccion_completa; }
    		set
    		{
    			if (_envio_direccion_completa != value)
    			{
    				_envio_direccion_completa = value;
    				OnPropertyChanged("Envio_direccion_completa");
    			}
    		}
    	}
    	private string _envio_direccion_completa;

        #endregion

        /// <summary>
        /// Modifica los números de serie de las líneas asociadas en cualquier caso
        /// </summary>
        public void ActualizaSerieNumeroCascada()
        {
            // Líneas
            for (int i = 0; i < this.Pres_venta_lineas.Count; i++)
            {
                // Serie and Numero are both copied to the lines.
                this.Pres_venta_lineas[i].Serie = Serie;
                // Goes through the Pres_venta_lineas property, which creates an empty collection
                // when none exists, so on a budget with no lines the loop does nothing.
                this.Pres_venta_lineas[i].Numero = Numero;
            }
        }

        /// <summary>
        /// Next free line number: the highest Linea among current lines plus one, so lines numbered
        /// 1, 2 and 5 give 6 and gaps are not reused. It reads the backing field, so a budget whose
        /// line collection was never created returns 1 without creating it.
        /// </summary>
        public short GetNumeroLineaLibre()
        {
            if (_pres_venta_lineas == null)
            {
                return 1;
            }
            var u = from objeto in _pres_venta_lineas orderby objeto.Linea descending select objeto;
            // Sorting descending and taking the first value yields the maximum; FirstOrDefault
            // covers a created but empty collection with the element type's default.
            var e = u.Select(objeto => objeto.Linea).FirstOrDefault();
            return (short)(e + 1);
        }

        /// <summary>
        /// Detaches loaded related objects while keeping their keys by saving each key, setting the
        /// reference to null and writing the key back. The write-back is needed because the Fixup
        /// methods, run with skipKeys false, null the key when the reference is cleared. For
        /// Codigo_cliente C1, Persona = null sets Codigo_cliente to null and the next line restores
        /// C1. Each restore goes through the setter, so the budget becomes Modified unless Added
        /// and PuedeCerrar turns false.
        /// </summary>
        public void AceptaFKs()
        {
            // Rellenamos las FKs - recordar volverlas a nulo en el caso de haber añadido hijos
            string aux1 = this.Codigo_cliente;
            // Only the client, the first two representatives, the carrier, the currency, the
            // payment method and the centre are handled on the header. Empresa, Formas_envio,
            // Incoterm, Porte1, Ped_venta_previo and Persona31, Persona4 and Persona5 keep their
            // references.
            this.Persona = null;
            Codigo_cliente = aux1;
            aux1 = this.Representante1;
            this.Persona1 = null;
            Representante1 = aux1;
            aux1 = this.Representante2;
            this.Persona2 = null;
            Representante2 = aux1;
            aux1 = this.Codigo_transportista;
            this.Persona3 = null;
            Codigo_transportista = aux1;
            short? aux2 = this.Divisa;
            this.Divisa1 = null;
            Divisa = aux2;
            int? aux3 = this.Forma_pago;
            this.Formas_de_pago = null;
            Forma_pago = aux3;
            // Fk_centro is an int, so it is held in the int? variable and converted back with
            // Globales.Extensores.ToInt. FixupCentro does not null it, so this restore writes back
            // the value already there.
            aux3 = Fk_centro;
            this.Centro = null;
            Fk_centro = Globales.Extensores.ToInt(aux3);
            // Loops over the backing field with a null check, so a budget whose line collection
            // was never created skips this part.
            for (int i = 0; _pres_venta_lineas != null && i < _pres_venta_lineas.Count(); i++)
            {
                // On each line the article, kit article and VAT references are detached the same
                // way, and Fk_articulo, Fk_articulo_kit and Codigo_iva get back their saved
                // values.
                aux1 = _pres_venta_lineas[i].Fk_articulo;
                _pres_venta_lineas[i].Articulo = null;
                _pres_venta_lineas[i].Fk_articulo = aux1;
                aux1 = _pres_venta_lineas[i].Fk_articulo_kit;
                _pres_venta_lineas[i].Articulo1 = null;
                _pres_venta_lineas[i].Fk_articulo_kit = aux1;
                short? aux4 = this.Pres_venta_lineas[i].Codigo_iva;
                _pres_venta_lineas[i].Iva = null;
                _pres_venta_lineas[i].Codigo_iva = aux4;
                // Each line tax loses its Impuesto reference and gets back its saved
                // Codigo_impuesto. After this, RepercuteAlTotal can only use the header tax
                // summaries to decide whether such a tax passes to the total.
                for (int j = 0; j < _pres_venta_lineas[i].Pres_venta_lineas_impuestos.Count; j++)
                {
                    short aux5 = _pres_venta_lineas[i].Pres_venta_lineas_impuestos[j].Codigo_impuesto;
                    _pres_venta_lineas[i].Pres_venta_lineas_impuestos[j].Impuesto = null;
                    _pres_venta_lineas[i].Pres_venta_lineas_impuestos[j].Codigo_impuesto = aux5;
                }
            }
        }

        /// <summary>
        /// Actualiza los importes de las líneas para que correspondan con las condiciones comerciales
        /// </summary>
        public void ActualizaImportesLineas()
        {
            // Recalculates only the lines, handing them the header discounts and the loaded
            // currency, which is null if Divisa1 is not loaded. VAT summaries and header totals
            // keep their old values until ActualizaSubTotalesYTotales or
            // ActualizaTotalesIvasImpuestos runs.
            foreach (var linea in this.Pres_venta_lineas)
            {
                linea.ActualizaImportes(Dto_pp, Dto_esp, Divisa1);
            }
        }

        /// <summary>
        /// Sums the bases of line taxes that pass to the document total and carry a VAT code. These
        /// are the same entries that ActualizaTotalesIvasImpuestos adds into the VAT summaries
        /// through dic. A null base counts as zero, and a budget without lines returns 0.
        /// </summary>
        public decimal ImporteOtrosImpuestosEnPies()
        {
            return Pres_venta_lineas
                .SelectMany(l => l.Pres_venta_lineas_impuestos)
                .Where(i => RepercuteAlTotal(i) && i.Codigo_iva.HasValue)
                .Sum(i => i.Importe_base.GetValueOrDefault());
        }

        /// <summary>
        /// Finds line taxes that pass to the document total but have no VAT code;
        /// ActualizaTotalesIvasImpuestos leaves these out of every VAT summary. They are grouped by
        /// Codigo_impuesto, so each tax code yields one message from
        /// OtrosImpuestosResolver.MensajeSinIva, built with the first entry's Impuesto description
        /// or null when that is not loaded. An empty list means no such taxes exist.
        /// </summary>
        public List<string> ErroresOtrosImpuestos()
        {
            return Pres_venta_lineas
                .SelectMany(l => l.Pres_venta_lineas_impuestos)
                .Where(i => RepercuteAlTotal(i) && !i.Codigo_iva.HasValue)
                .GroupBy(i => i.Codigo_impuesto)
                .Select(g => OtrosImpuestosResolver.MensajeSinIva(
                    g.Key,
                    g.First().Impuesto?.Descripcion,
                    this.Codigo_cliente,
                    false))
                .ToList();
        }

        /// <summary>
        /// Calcula los importes totales de IVAs mediante los totales de base imponible de líneas. Este método asume que los importes de líneas son correctos y están calculados
        /// </summary>
        public void ActualizaTotalesIvasImpuestos()
        {
            // Percentage divisor and the 1 used to turn a VAT rate into a gross-up factor in the
            // inclusive path.
            int Imp_v100 = 100;
            int Imp_v1 = 1;
            Pres_venta_ivas ivabase = new Pres_venta_ivas();

            // First pass removes VAT summaries whose Codigo_iva appears more than once. Every row
            // of such a code is dropped, not just the extras, and the code is then rebuilt from
            // scratch below if a line or a passing line tax still uses it.
            var eliminar = Pres_venta_ivas
                .GroupBy(a => a.Codigo_iva)
                .Select(a => new { a.Key, Cuenta = a.Count() })
                .ToList();
            foreach (var lin in eliminar)
            {
                if (lin.Cuenta > 1)
                {
                    var lista = this.Pres_venta_ivas.Where(x => x.Codigo_iva == lin.Key).ToList();

                    // Iterates over a copied list, so removing from Pres_venta_ivas inside the
                    // loop does not disturb the iteration.
                    for (int i = lista.Count - 1; i >= 0; i--)
                    {
                        var item = lista[i];
                        // Rows still in the Added state were never saved and are simply removed.
                        // Saved rows are first marked Deleted so the tracker reports their
                        // deletion. Remove then runs FixupPres_venta_ivas, which logs the removal
                        // and unhooks cascade delete.
                        if (item.ChangeTracker.State != ObjectState.Added)
                        {
                            item.MarkAsDeleted();
                        }

                        this.Pres_venta_ivas.Remove(item);
                    }
                }
            }

            // Averigua los importes totales de las líneas agrupando por iva no nulo
            var div = Divisa1;
            // Without a loaded currency, a default with 6 price decimals and 2 for amounts and
            // document totals is used. Only Decimales_importes is read below, so in that case
            // every summary amount is cut or rounded to 2 places.
            if (div == null)
            {
                div = new Divisa() { Decimales_precio = 6, Decimales_importes = 2, Decimales_total_doc = 2 };
            }
            var divisa = div;
            // Builds one entry per VAT code used by the lines, with line amounts summed and rates
            // taken as the group maximum. Lines without a Codigo_iva are dropped by the where
            // clause and so feed no summary. Results are ordered by code, so new summaries are
            // added in ascending code order. Sums over nullable decimals skip nulls.
            var query = (from item in (from item in Pres_venta_lineas
                                       group item by item.Codigo_iva into g
                                       select new
                                       {
                                           codigo_iva = g.Key,
                                           importe_base = g.Sum(v => v.Importe_base),
                                           importe_neto = g.Sum(v => v.Importe_neto),
                                           importe_dto1 = g.Sum(v => v.Importe_dto1),
                                           importe_dto2 = g.Sum(v => v.Importe_dto2),
                                           importe_dto_pp = g.Sum(v => v.Imp_dto_pp),
                                           importe_dto_esp = g.Sum(v => v.Imp_dto_esp),
                                           valor_iva = g.Max(v => v.Valor_iva),
                                           valor_recargo = g.Max(v => v.Valor_recargo),
                                           valor_irpf = g.Max(v => v.Valor_irpf),
                                           aplicacion_irpf = g.Select(v => v.Aplicacion_irpf).FirstOrDefault(),
                                           iva = g.Select(v => v.Iva).FirstOrDefault(),
                                           importe_iva_incluido = g.Sum(v => v.Importe_impuestos_incluidos),
                                           importe_total_linea = g.Sum(v => v.Importe_total_linea),
                                           importe_iva = g.Sum(v => v.Importe_iva),
                                           importe_recargo = g.Sum(v => v.Importe_recargo),
                                           importe_irpf = g.Sum(v => v.Importe_irpf)
                                       }
                      )
                      where item.codigo_iva.HasValue
                      orderby item.codigo_iva
                      select item).ToList();

            // Recojo los impuestos por tipo, y sumo los importes de las líneas
            var dic = Pres_venta_lineas
                .SelectMany(l => l.Pres_venta_lineas_impuestos)
                .Where(i => RepercuteAlTotal(i) && i.Codigo_iva.HasValue)
                .GroupBy(i => i.Codigo_iva.Value)
                .ToDictionary(
                    g => g.Key,
                    g => (
                        Base: g.Sum(x => x.Importe_base.GetValueOrDefault()),
                        Iva: g.Sum(x => x.Importe_iva.GetValueOrDefault()),
                        Recargo: g.Sum(x => x.Importe_recargo.GetValueOrDefault()),
                        Irpf: g.Sum(x => x.Importe_irpf.GetValueOrDefault()),
                        Total: g.Sum(x => x.Importe_total.GetValueOrDefault()),
                        ValorIva: g.Max(x => x.Valor_iva),
                        ValorRecargo: g.Max(x => x.Valor_recargo),
                        ValorIrpf: g.Max(x => x.Valor_irpf),
                        Aplicacion: g.Select(x => x.Aplicacion_irpf).FirstOrDefault()));
            // dic, built just above, maps each VAT code to the summed amounts of line taxes that
            // pass to the document total. If no line has a VAT code, the else branch removes every
            // summary and dic is not used.
            if (query.Count > 0)
            {
                // Calculo de totales
                if (Tarifa_iva_incluido)
                {
                    foreach (var item in query)
                    {
                        // Reuses the existing summary for this code or creates one marked Added,
                        // with a fresh Id and the header's Serie and Numero. Adding it to the
                        // collection sets its back-reference through FixupPres_venta_ivas.
                        ivabase = this.Pres_venta_ivas.Where(a => a.Codigo_iva == item.codigo_iva).FirstOrDefault();
                        if (ivabase == null)
                        {
                            ivabase = new Pres_venta_ivas();
                            ivabase.MarkAsAdded();
                            ivabase.Id = System.Guid.NewGuid();
                            ivabase.Serie = this.Serie;
                            ivabase.Numero = this.Numero;
                            ivabase.Codigo_iva = item.codigo_iva.Value;
                            this.Pres_venta_ivas.Add(ivabase);
                        }
                        // Rates come from the group maxima, so if lines of one code carry
                        // different rates the highest one is used for the whole summary.
                        ivabase.Valor_iva = item.valor_iva;
                        ivabase.Valor_recargo = item.valor_recargo;
                        ivabase.Valor_irpf = item.valor_irpf;

                        // Quitamos IVA
                        var importeiva = item.importe_iva_incluido - (item.importe_dto1 ?? 0m) - (item.importe_dto2 ?? 0m);

                        // Calculamos el dto de pp y esp
                        ivabase.Imp_dto_esp = ((importeiva * Dto_esp) / Imp_v100).TruncateDecimal(divisa.Decimales_importes.ToByte());
                        // Discount chain for VAT-inclusive prices: the special discount is taken
                        // from the inclusive amount after line discounts, then the prompt-payment
                        // discount from what remains, each cut to Decimales_importes. For example,
                        // 100.00 with Dto_esp 10 and Dto_pp 2 gives 10.00, leaves 90.00, and then
                        // gives 1.80.
                        importeiva = (importeiva - ivabase.Imp_dto_esp).TruncateDecimal(divisa.Decimales_importes.ToByte());
                        ivabase.Imp_dto_pp = ((importeiva * Dto_pp) / Imp_v100).TruncateDecimal(divisa.Decimales_importes.ToByte());
                        // The amount split into base and VAT is built from the lines' own summed
                        // Imp_dto_esp and Imp_dto_pp, not from the header discounts just computed;
                        // those header figures feed only Importe_total below.
                        var importesindto = item.importe_iva_incluido - item.importe_dto1 - item.importe_dto2 - item.importe_dto_esp - item.importe_dto_pp;

                        // Vuelve a calcular los importes
                        ivabase.Importe_neto = ivabase.Importe_base = (importesindto / (Imp_v1 + ivabase.Valor_iva / Imp_v100)).Round(divisa.Decimales_importes.ToByte());
                        // The base is the inclusive amount divided by 1 plus rate/100, rounded to
                        // Decimales_importes, and VAT is what remains, so base plus VAT equals
                        // that amount exactly. With 121.00 at rate 21 the base is 100.00 and VAT
                        // is 21.00. Importe_neto is set to the same value as the base.
                        ivabase.Importe_iva = importesindto - ivabase.Importe_base;

                        // Keeps the base and VAT before other taxes are added; the line adjustment
                        // at the end compares these against the line sums.
                        var base_sin_especial = ivabase.Importe_base;
                        var iva_sin_especial = ivabase.Importe_iva;
                        var base_especial = 0m;
                        var importe_especial = 0m;
                        // Passing line taxes with this VAT code enlarge the summary. Their base is
                        // added to net and base, and VAT on that base at the summary rate, rounded
                        // away from zero, is added to VAT. For example, a base of 10.00 at rate 21
                        // adds 10.00 to the base and 2.10 to VAT.
                        if (dic.ContainsKey(ivabase.Codigo_iva))
                        {
                            base_especial = dic[ivabase.Codigo_iva].Base;
                            importe_especial = Math.Round((base_especial * ivabase.Valor_iva.ToDecimal()) / 100m, divisa.Decimales_importes.ToInt(), MidpointRounding.AwayFromZero);
                            ivabase.Importe_neto = ivabase.Importe_neto + base_especial;
                            ivabase.Importe_base = ivabase.Importe_base + base_especial;
                            ivabase.Importe_iva = ivabase.Importe_iva + importe_especial;
                        }

                        // Aplicacion_irpf 1, taken from the first line of the group, computes
                        // withholding on the base only, and any other value uses base plus VAT.
                        // With base 100.00, VAT 21.00 and rate 15, that gives 15.00 in the first
                        // case and 18.15 in the second. Importe_base_irpf records which amount was
                        // used.
                        if (item.aplicacion_irpf == 1) // En lineas
                        {
                            ivabase.Importe_irpf = (ivabase.Importe_base * ivabase.Valor_irpf / Imp_v100).Round(divisa.Decimales_importes.ToInt());
                            ivabase.Importe_base_irpf = ivabase.Importe_base;
                        }
                        else // En total
                        {
                            ivabase.Importe_irpf = ((ivabase.Importe_base + ivabase.Importe_iva) * (ivabase.Valor_irpf) / Imp_v100).Round(divisa.Decimales_importes.ToInt());
                            ivabase.Importe_base_irpf = ivabase.Importe_base + ivabase.Importe_iva;
                        }

                        // The surcharge is computed on the full base including other taxes.
                        // recargo_sin_especial uses the base without them so it can be compared
                        // with the summed line surcharges.
                        ivabase.Importe_recargo = (ivabase.Importe_base * ivabase.Valor_recargo / Imp_v100).Round(divisa.Decimales_importes.ToInt());
                        var recargo_sin_especial = (base_sin_especial * ivabase.Valor_recargo / Imp_v100).Round(divisa.Decimales_importes.ToInt());

                        // Document amount for this code: the inclusive line amount, less the line
                        // discounts and the header discounts just computed, plus the other-tax
                        // base, its VAT and the surcharge, less withholding, rounded to
                        // Decimales_importes.
                        ivabase.Importe_total = (
                            item.importe_iva_incluido - item.importe_dto1 - item.importe_dto2 - ivabase.Imp_dto_esp - ivabase.Imp_dto_pp +
                            base_especial + importe_especial + ivabase.Importe_recargo - ivabase.Importe_irpf)
                            .Round(divisa.Decimales_importes.ToInt());

                        // Actualizamos base neta, base imponible e iva en líneas
                        Pres_venta_lineas linea = (from a in this.Pres_venta_lineas where a.Codigo_iva == ivabase.Codigo_iva orderby a.Importe_base descending select a).FirstOrDefault();

                        // Header rounding can differ by cents from the summed lines, so the
                        // differences go onto the line of this code with the largest Importe_base.
                        // Such a line always exists, because the group was built from lines with
                        // this code. If the lines add up to a base of 99.99 and the header base is
                        // 100.00, that line gains 0.01 of base. Its two inclusive totals change by
                        // the combined base, VAT and surcharge differences.
                        var dif_base = base_sin_especial - item.importe_base;
                        var dif_iva = iva_sin_especial - item.importe_iva;
                        var dif_recargo = recargo_sin_especial - item.importe_recargo;

                        linea.Importe_base = (linea.Importe_base + dif_base);
                        linea.Importe_neto = linea.Importe_neto + (base_sin_especial - item.importe_neto);
                        linea.Importe_iva = (linea.Importe_iva + dif_iva);
                        linea.Importe_recargo = (linea.Importe_recargo + dif_recargo);
                        linea.Importe_impuestos_incluidos = linea.Importe_impuestos_incluidos + dif_base + dif_iva + dif_recargo;
                        linea.Importe_total_linea = linea.Importe_total_linea + dif_base + dif_iva + dif_recargo;
                    }
                }
                else
                {
                    foreach (var item in query)
                    {
                        ivabase = this.Pres_venta_ivas.Where(a => a.Codigo_iva == item.codigo_iva).FirstOrDefault();
                        if (ivabase == null)
                        {
                            ivabase = new Pres_venta_ivas();
                            ivabase.MarkAsAdded();
                            ivabase.Id = System.Guid.NewGuid();
                            ivabase.Serie = this.Serie;
                            ivabase.Numero = this.Numero;
                            ivabase.Codigo_iva = item.codigo_iva.Value;
                            this.Pres_venta_ivas.Add(ivabase);
                        }
                        // VAT-exclusive path: the summary starts from the lines' summed net
                        // amount, and line figures are not adjusted afterwards.
                        ivabase.Importe_neto = item.importe_neto;
                        ivabase.Valor_iva = item.valor_iva;
                        ivabase.Valor_recargo = item.valor_recargo;
                        ivabase.Valor_irpf = item.valor_irpf;
                        if (div != null)
                        {
                            // The special discount is cut from the net amount first and the
                            // prompt-payment discount from what remains. A null percentage yields
                            // a zero discount instead of a null amount.
                            var neto = ivabase.Importe_neto;
                            if (Dto_esp == null)
                            {
                                ivabase.Imp_dto_esp = 0;
                            }
                            else
                            {
                                // With a net of 200.00 and Dto_esp 10 this gives 20.00, and the
                                // next step leaves 180.00 for Dto_pp.
                                ivabase.Imp_dto_esp = ((neto * Dto_esp) / Imp_v100).TruncateDecimal(divisa.Decimales_importes.ToByte());
                            }

                            neto = (neto - ivabase.Imp_dto_esp).TruncateDecimal(divisa.Decimales_importes.ToByte());
                            if (Dto_pp == null)
                            {
                                ivabase.Imp_dto_pp = 0;
                            }
                            else
                            {
                                ivabase.Imp_dto_pp = ((neto * Dto_pp) / Imp_v100).TruncateDecimal(divisa.Decimales_importes.ToByte());
                            }
                            // The base is net less both discounts; it then grows by the base of
                            // passing line taxes with this VAT code, and Importe_neto grows by the
                            // same amount. With 200.00, 10 and 2 the base is 176.40 before other
                            // taxes.
                            ivabase.Importe_base = ivabase.Importe_neto - ivabase.Imp_dto_esp - ivabase.Imp_dto_pp;
                            if (dic.ContainsKey(ivabase.Codigo_iva))
                            {
                                ivabase.Importe_neto = ivabase.Importe_neto + dic[ivabase.Codigo_iva].Base;
                                ivabase.Importe_base = ivabase.Importe_base + dic[ivabase.Codigo_iva].Base;
                            }
                            // VAT, withholding and surcharge are each computed on the final base
                            // and rounded separately to Decimales_importes. At rate 21, a base of
                            // 176.40 gives 37.044, which is stored as 37.04.
                            ivabase.Importe_iva = (ivabase.Importe_base * ivabase.Valor_iva / Imp_v100).Round(divisa.Decimales_importes.ToInt());
                            // Same withholding rule as the inclusive path: code 1 uses the base
                            // alone and anything else uses base plus VAT. Importe_base_irpf is not
                            // written in this path.
                            if (item.aplicacion_irpf == 1) // En lineas
                            {
                                ivabase.Importe_irpf = (ivabase.Importe_base * ivabase.Valor_irpf / Imp_v100).Round(divisa.Decimales_importes.ToInt());
                            }
                            else // En total
                            {
                                ivabase.Importe_irpf = ((ivabase.Importe_base + ivabase.Importe_iva) * ivabase.Valor_irpf / Imp_v100).Round(divisa.Decimales_importes.ToInt());
                            }
                            ivabase.Importe_recargo = (ivabase.Importe_base * ivabase.Valor_recargo / Imp_v100).Round(divisa.Decimales_importes.ToInt());
                            // The total is a plain sum, but each term was already rounded, so it
                            // stays at Decimales_importes places.
                            ivabase.Importe_total = (ivabase.Importe_base + ivabase.Importe_iva + ivabase.Importe_recargo - ivabase.Importe_irpf);
                        }
                    }
                }

                // Recorremos los ivas de otros impuestos que no aparecen en las líneas, para crear su cabecera si no la tienen
                foreach (var kv in dic.Where(k => !query.Any(q => q.codigo_iva == k.Key)).ToList())
                {
                    // Creates or refreshes summaries for VAT codes used only by passing line taxes
                    // and by no line. No header discounts apply, and VAT and surcharge are
                    // computed on the summed tax base.
                    var v = kv.Value;
                    int decimales = divisa.Decimales_importes.ToInt();

                    var iva = this.Pres_venta_ivas.FirstOrDefault(x => x.Codigo_iva == kv.Key);
                    if (iva == null)
                    {
                        iva = new Pres_venta_ivas();
                        iva.MarkAsAdded();
                        iva.Id = System.Guid.NewGuid();
                        iva.Serie = this.Serie;
                        iva.Numero = this.Numero;
                        iva.Codigo_iva = kv.Key;
                        this.Pres_venta_ivas.Add(iva);
                    }

                    iva.Valor_iva = v.ValorIva;
                    iva.Valor_recargo = v.ValorRecargo;
                    iva.Valor_irpf = v.ValorIrpf;
                    // Net and base are both the summed tax base, so this summary shows no
                    // difference between them.
                    iva.Importe_neto = v.Base;
                    iva.Importe_base = v.Base;
                    iva.Imp_dto_esp = 0m;
                    iva.Imp_dto_pp = 0m;
                    iva.Importe_iva = (v.Base * iva.Valor_iva / Imp_v100).Round(decimales);
                    iva.Importe_recargo = (v.Base * iva.Valor_recargo / Imp_v100).Round(decimales);

                    // Aplicacion comes from the first line tax in the group; 1 computes
                    // withholding on the base, and any other value computes it on base plus VAT.
                    if (v.Aplicacion == 1)
                    {
                        iva.Importe_irpf = (v.Base * iva.Valor_irpf / Imp_v100).Round(decimales);
                        iva.Importe_base_irpf = v.Base;
                    }
                    else
                    {
                        iva.Importe_irpf = ((v.Base + iva.Importe_iva) * iva.Valor_irpf / Imp_v100).Round(decimales);
                        iva.Importe_base_irpf = v.Base + iva.Importe_iva;
                    }

                    // Each nullable part is read with ToDecimal, so the total is a plain decimal
                    // even when one of the amounts is null.
                    iva.Importe_total = iva.Importe_base.ToDecimal() + iva.Importe_iva.ToDecimal() + iva.Importe_recargo.ToDecimal() - iva.Importe_irpf.ToDecimal();
                }

                {
                    // Lists the codes that still justify a summary: those on any line plus those
                    // in dic. Any summary with another code is removed next, using the same
                    // handling for Added and saved rows as the duplicate pass. For example, after
                    // the last line with a given code is deleted, its summary goes unless a
                    // passing line tax still carries that code.
                    var listCodigosLineas = Pres_venta_lineas
                        .Where(l => l.Codigo_iva.HasValue)
                        .Select(l => l.Codigo_iva.Value)
                        .Concat(dic.Keys)
                        .Distinct()
                        .ToList();

                    // Eliminamos los que no lo tengan
                    foreach (short codigo in Pres_venta_ivas
                        .Select(x => x.Codigo_iva)
                        .Distinct()
                        .ToList()
                        .Where(x => !listCodigosLineas.Contains(x)))
                    {
                        // The distinct code list is materialized with ToList before filtering, so
                        // removing summaries here does not change the sequence being enumerated.
                        var aBorrar = Pres_venta_ivas.Where(x => x.Codigo_iva == codigo).ToList();

                        foreach (var art in aBorrar)
                        {
                            if (art.ChangeTracker.State != ObjectState.Added)
                            {
                                art.MarkAsDeleted();
                            }

                            Pres_venta_ivas.Remove(art);
                        }
                    }
                }
            }
            else
            {
                // Si las líneas están vacías, borrar todos los IVAs acumulados
                for (int i = this.Pres_venta_ivas.Count - 1; i >= 0; i--)
                {
                    // No line has a VAT code, so every summary is removed. The loop walks
                    // backwards by index so that removing from the same collection does not skip
                    // entries.
                    var i_ = this.Pres_venta_ivas[i];
                    if (i_.ChangeTracker.State != ObjectState.Added)
                    {
                        i_.MarkAsDeleted();
                    }

                    this.Pres_venta_ivas.Remove(i_);
                }
            }
            // Header totals are refreshed in both branches, so after this call Total_factura and
            // the other totals match the summaries just built or removed.
            ActualizaTotalesFactura();
        }

        /// <summary>
        /// Decides whether a line tax passes to the document total. The flag of its loaded Impuesto
        /// wins; if that is not loaded, the header tax summary with the same Codigo_impuesto is
        /// consulted; with neither available, the result is false.
        /// </summary>
        private bool RepercuteAlTotal(Pres_venta_lineas_impuestos i)
        {
            return i.Impuesto?.Repercutir_total_documento
                ?? this.Pres_venta_impuestos.FirstOrDefault(h => h.Codigo_impuesto == i.Codigo_impuesto)?.Repercutir_total_documento
                ?? false;
        }

        /// <summary>
        /// Calcula los importes de IVA y IRPF del total de la factura (cabecera)
        /// </summary>
        public void ActualizaTotalesFactura()
        {
            // Every total here is a sum over a summary collection. Sum over nullable decimals
            // ignores nulls and returns 0 for an empty collection, so a budget without summaries
            // ends with all totals at 0.
            decimal? Imp_total = this.Pres_venta_ivas.Sum(v => v.Importe_total);

            // Reset to 0 and then set to 0 plus the summary total; the second assignment raises no
            // notification when the result is still 0.
            Total_factura = 0m;
            {
                var item1 = Total_factura;
                var item2 = Imp_total ?? 0m;
                Total_factura = (item1 + item2);
            }

            Total_cobrar_pagar = Total_factura;

            // The Total_ setters below have no equality check, so each run of this method notifies
            // listeners, marks the budget Modified unless Added or Deleted, and clears
            // PuedeCerrar, even when no value changed.
            Total_base = this.Pres_venta_ivas.Sum(v => v.Importe_base);

            Total_irpf = this.Pres_venta_ivas.Sum(v => v.Importe_irpf);

            Total_recargo = this.Pres_venta_ivas.Sum(v => v.Importe_recargo);

            Total_iva = this.Pres_venta_ivas.Sum(v => v.Importe_iva);

            // Total_impuestos comes from the other-tax summaries and is kept apart from
            // Total_factura, which includes other taxes only through the VAT summaries.
            Total_impuestos = this.Pres_venta_impuestos.Sum(v => v.Importe_total);
        }

        /// <summary>
        /// Calcula los importes totales para los Ivas y Otros impuestos del total de la factura
        /// </summary>
        public void ActualizaSubTotalesYTotales()
        {
            // Order matters. Line taxes must be refreshed and rolled up before the VAT pass reads
            // them through dic and RepercuteAlTotal, and the final call recomputes header totals
            // after both passes. Each of the first two methods also ends by calling
            // ActualizaTotalesFactura.
            ActualizaTotalesOtrosImpuestos();
            ActualizaTotalesIvasImpuestos();
            ActualizaTotalesFactura();
        }

        /// <summary>
        /// Weights are summed from the lines with nullable Sum, so lines without a weight count as
        /// zero and a budget with no lines gets 0.
        /// </summary>
        public void RefrescaPesosTotales()
        {
            this.Peso_bruto = this.Pres_venta_lineas.Sum(x => x.Peso_bruto);
            this.Peso_neto = this.Pres_venta_lineas.Sum(x => x.Peso_neto);
        }

        /// <summary>
        /// Calcula los totales de todos los otros impuestos configurados para líneas - agrupando por tipo de impuesto
        /// </summary>
        public void ActualizaTotalesOtrosImpuestos()
        {
            // Actualizamos importes de impuestos en las líneas
            foreach (var linea in this.Pres_venta_lineas)
            {
                // Each line first recomputes its own other taxes for this client code, and the
                // header rollup below uses those fresh amounts.
                linea.ActualizaOtrosImpuestos(this.Codigo_cliente);
            }

            // Ponemos a 0 todos las bases y los totales de impuestos de cabecera - se les elimina después si es necesario
            foreach (Pres_venta_impuestos reg in this.Pres_venta_impuestos)
            {
                // All other-tax summaries are zeroed so accumulation starts clean. Withholding and
                // surcharge stay at zero because the loop below adds only base, VAT and total.
                reg.Importe_base = 0m;
                reg.Importe_irpf = 0m;
                reg.Importe_iva = 0m;
                reg.Importe_recargo = 0m;
                reg.Importe_total = 0m;
            }

            // Ahora agrupamos lineas incrementando los impuestos de líneas sobre los de cabecera
            foreach (var lin in this.Pres_venta_lineas)
            {
                foreach (var imp in lin.Pres_venta_lineas_impuestos)
                {
                    // Looks up the summary for this Codigo_impuesto and creates an Added one with
                    // a new Id and the header's Serie and Numero when it is missing. Lines with
                    // the same tax add into one summary, so bases of 30.00 and 20.00 give 50.00.
                    Pres_venta_impuestos aux = this.Pres_venta_impuestos.Where(a => a.Codigo_impuesto == imp.Codigo_impuesto).FirstOrDefault();
                    if (aux == null)
                    {
                        aux = new Pres_venta_impuestos();
                        aux.MarkAsAdded();
                        aux.Id = System.Guid.NewGuid();
                        aux.Serie = this.Serie;
                        aux.Numero = this.Numero;
                        aux.Codigo_impuesto = imp.Codigo_impuesto;
                        this.Pres_venta_impuestos.Add(aux);
                    }
                    aux.Importe_base = aux.Importe_base.ValidaDecimal() + imp.Importe_base.ValidaDecimal();
                    // Rate and pass-to-total flag are overwritten by each line tax of the code, so
                    // the last one processed wins. The flag is kept when the Impuesto is not loaded.
                    aux.Valor_iva = imp.Valor_iva.ValidaDecimal();
                    aux.Importe_iva = aux.Importe_iva.ValidaDecimal() + imp.Importe_iva.ValidaDecimal();
                    aux.Importe_total = aux.Importe_total.ValidaDecimal() + imp.Importe_total.ValidaDecimal();
                    aux.Repercutir_total_documento = RepercuteAlTotal(imp);
                }
            }

            // Eliminamos los registros de importes que no están en líneas
            foreach (var art in this.Pres_venta_impuestos.Where(i => !this.Pres_venta_lineas.Any(l => l.Pres_venta_lineas_impuestos.Any(s => s.Codigo_impuesto == i.Codigo_impuesto))).ToList())
            {
                // Summaries whose tax code no longer appears on any line are removed. The
                // candidate list is materialized first, and saved rows are marked Deleted before
                // removal, as in the VAT pass.
                if (art.ChangeTracker.State != ObjectState.Added)
                {
                    art.MarkAsDeleted();
                }

                this.Pres_venta_impuestos.Remove(art);
            }
            // Cleared once the tax summaries have been fully rebuilt from the lines.
            Impuestos_modificados = false;

            // Actualizamos totales de esta venta
            ActualizaTotalesFactura();
        }

        /// <summary>
        /// Starts with PuedeCerrar true and the five computed totals at zero rather than null. A
        /// data contract deserializer does not run constructors, so objects that arrive that way
        /// start with PuedeCerrar false and null totals, since none of these fields is a data
        /// member.
        /// </summary>
        public Pres_venta()
        {
            _PuedeCerrar = true;

            // Inicializar los atributos Totales
            _Total_impuestos = 0.0M;
            _Total_irpf = 0.0M;
            _Total_recargo = 0.0M;
            _Total_iva = 0.0M;
            _Total_base = 0.0M;
        }

        #region Foreign Key Event Handlers
        #region Navigation Properties
    
    	/// <summary>
    	/// Object half of Divisa. The setter acts only on a different reference; FixupDivisa1 then
    	/// moves this budget between the currencies' Pres_venta collections and syncs the code.
    	/// OnNavigationPropertyChanged only notifies, so the Modified state comes from the code
    	/// write inside the fixup.
    	/// </summary>
    	[DataMember, XmlIgnore]
    	public Divisa Divisa1
    	{
    		get { return _divisa1; }
    		set
    		{
    			if (!ReferenceEquals(_divisa1, value))
    			{
    				var previousValue = _divisa1;
    				_divisa1 = value;
    				FixupDivisa1(previousValue);
    				OnNavigationPropertyChanged("Divisa1");
    			}
    		}
    	}
    	private Divisa _divisa1;
    
    	/// <summary>
    	/// Company link; FixupEmpresa keeps Empresa.Pres_venta and Fk_empresa in step with this
    	/// reference.
    	/// </summary>
    	[DataMember, XmlIgnore]
    	public Empresa Empresa
    	{
    		get { return _empresa; }
    		set
    		{
    			if (!ReferenceEquals(_empresa, value))
    			{
    				var previousValue = _empresa;
    				_empresa = value;
    				FixupEmpresa(previousValue);
    				OnNavigationPropertyChanged("Empresa");
    			}
    		}
    	}
    	private Empresa _empresa;
    
    	/// <summary>
    	/// Payment method link; FixupFormas_de_pago syncs Forma_pago and the inverse collection.
    	/// </summary>
    	[DataMember, XmlIgnore]
    	public Formas_de_pago Formas_de_pago
    	{
    		get { return _formas_de_pago; }
    		set
    		{
    			if (!ReferenceEquals(_formas_de_pago, value))
    			{
    				var previousValue = _formas_de_pago;
    				_formas_de_pago = value;
    				FixupFormas_de_pago(previousValue);
    				OnNavigationPropertyChanged("Formas_de_pago");
    			}
    		}
    	}
    	private Formas_de_pago _formas_de_pago;
    
    	/// <summary>
    	/// Shipping method link; FixupFormas_envio syncs Forma_envio and the inverse collection.
    	/// </summary>
    	[DataMember, XmlIgnore]
    	public Formas_envio Formas_envio
    	{
    		get { return _formas_envio; }
    		set
    		{
    			if (!ReferenceEquals(_formas_envio, value))
    			{
    				var previousValue = _formas_envio;
    				_formas_envio = value;
    				FixupFormas_envio(previousValue);
    				OnNavigationPropertyChanged("Formas_envio");
    			}
    		}
    	}
    	private Formas_envio _formas_envio;
    
    	/// <summary>
    	/// Incoterm link; FixupIncoterm syncs Fk_incoterm from Incoterm.Codigo.
    	/// </summary>
    	[DataMember, XmlIgnore]
    	public Incoterm Incoterm
    	{
    		get { return _incoterm; }
    		set
    		{
    			if (!ReferenceEquals(_incoterm, value))
    			{
    				var previousValue = _incoterm;
    				_incoterm = value;
    				FixupIncoterm(previousValue);
    				OnNavigationPropertyChanged("Incoterm");
    			}
    		}
    	}
    	private Incoterm _incoterm;
    
    	/// <summary>
    	/// Link to the earlier order; its fixup copies the Id, not a code, into Fk_prepedido.
    	/// </summary>
    	[DataMember, XmlIgnore]
    	public Ped_venta_previo Ped_venta_previo
    	{
    		get { return _ped_venta_previo; }
    		set
    		{
    			if (!ReferenceEquals(_ped_venta_previo, value))
    			{
    				var previousValue = _ped_venta_previo;
    				_ped_venta_previo = value;
    				FixupPed_venta_previo(previousValue);
    				OnNavigationPropertyChanged("Ped_venta_previo");
    			}
    		}
    	}
    	private Ped_venta_previo _ped_venta_previo;
    
    	/// <summary>
    	/// Object half of the Porte code, registered in the related object's Pres_venta collection
    	/// by FixupPorte1.
    	/// </summary>
    	[DataMember, XmlIgnore]
    	public Porte Porte1
    	{
    		get { return _porte1; }
    		set
    		{
    			if (!ReferenceEquals(_porte1, value))
    			{
    				var previousValue = _porte1;
    				_porte1 = value;
    				FixupPorte1(previousValue);
    				OnNavigationPropertyChanged("Porte1");
    			}
    		}
    	}
    	private Porte _porte1;
    
    	/// <summary>
    	/// Child documents. The getter creates an empty TrackableCollection on first read and hooks
    	/// FixupPres_venta_doc, so it never returns null.
    	/// </summary>
    	[DataMember, XmlIgnore]
    	public TrackableCollection<Pres_venta_doc> Pres_venta_doc
    	{
    		get
    		{
    			if (_pres_venta_doc == null)
    			{
    				_pres_venta_doc = new TrackableCollection<Pres_venta_doc>();
    				_pres_venta_doc.CollectionChanged += FixupPres_venta_doc;
    			}
    			return _pres_venta_doc;
    		}
    		set
    		{
    			if (!ReferenceEquals(_pres_venta_doc, value))
    			{
    				// Replacing the whole collection is allowed only while tracking is off; with
    				// tracking on the setter throws, and callers must add and remove items
    				// instead. Before the swap, the change handler and the items' cascade-delete
    				// subscriptions move from the old collection to the new one.
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
    				}
    
    				if (_pres_venta_doc != null)
    				{
    					_pres_venta_doc.CollectionChanged -= FixupPres_venta_doc;
    					foreach (var item in _pres_venta_doc)
    					{
    						this.ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
    					}
    				}
    				_pres_venta_doc = value;
    				if (_pres_venta_doc != null)
    				{
    					_pres_venta_doc.CollectionChanged += FixupPres_venta_doc;
    					foreach (var item in _pres_venta_doc)
    					{
    						this.ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
    					}
    				}
    				OnNavigationPropertyChanged("Pres_venta_doc");
    			}
    		}
    	}
    	private TrackableCollection<Pres_venta_doc> _pres_venta_doc;
    
    	/// <summary>
    	/// Other-tax summaries, created lazily like the other collections. Unlike the document, VAT
    	/// and line collections, neither this setter nor FixupPres_venta_impuestos subscribes items
    	/// to HandleCascadeDelete.
    	/// </summary>
    	[DataMember, XmlIgnore]
    	public TrackableCollection<Pres_venta_impuestos> Pres_venta_impuestos
    	{
    		get
    		{
    			if (_pres_venta_impuestos == null)
    			{
    				_pres_venta_impuestos = new TrackableCollection<Pres_venta_impuestos>();
    				_pres_venta_impuestos.CollectionChanged += FixupPres_venta_impuestos;
    			}
    			return _pres_venta_impuestos;
    		}
    		set
    		{
    			if (!ReferenceEquals(_pres_venta_impuestos, value))
    			{
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
    				}
    
    				if (_pres_venta_impuestos != null)
    				{
    					_pres_venta_impuestos.CollectionChanged -= FixupPres_venta_impuestos;
    				}
    				_pres_venta_impuestos = value;
    				if (_pres_venta_impuestos != null)
    				{
    					_pres_venta_impuestos.CollectionChanged += FixupPres_venta_impuestos;
    				}
    				OnNavigationPropertyChanged("Pres_venta_impuestos");
    			}
    		}
    	}
    	private TrackableCollection<Pres_venta_impuestos> _pres_venta_impuestos;
    
    	/// <summary>
    	/// VAT summaries rebuilt by ActualizaTotalesIvasImpuestos; created lazily and wired like
    	/// Pres_venta_doc, including cascade delete.
    	/// </summary>
    	[DataMember, XmlIgnore]
    	public TrackableCollection<Pres_venta_ivas> Pres_venta_ivas
    	{
    		get
    		{
    			if (_pres_venta_ivas == null)
    			{
    				_pres_venta_ivas = new TrackableCollection<Pres_venta_ivas>();
    				_pres_venta_ivas.CollectionChanged += FixupPres_venta_ivas;
    			}
    			return _pres_venta_ivas;
    		}
    		set
    		{
    			if (!ReferenceEquals(_pres_venta_ivas, value))
    			{
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
    				}
    
    				if (_pres_venta_ivas != null)
    				{
    					_pres_venta_ivas.CollectionChanged -= FixupPres_venta_ivas;
    					foreach (var item in _pres_venta_ivas)
    					{
    						this.ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
    					}
    				}
    				_pres_venta_ivas = value;
    				if (_pres_venta_ivas != null)
    				{
    					_pres_venta_ivas.CollectionChanged += FixupPres_venta_ivas;
    					foreach (var item in _pres_venta_ivas)
    					{
    						this.ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
    					}
    				}
    				OnNavigationPropertyChanged("Pres_venta_ivas");
    			}
    		}
    	}
    	private TrackableCollection<Pres_venta_ivas> _pres_venta_ivas;
    
    	/// <summary>
    	/// Budget lines. GetNumeroLineaLibre and AceptaFKs read the backing field directly, so
    	/// those methods do not create the collection the way this getter does.
    	/// </summary>
    	[DataMember, XmlIgnore]
    	public TrackableCollection<Pres_venta_lineas> Pres_venta_lineas
    	{
    		get
    		{
    			if (_pres_venta_lineas == null)
    			{
    				_pres_venta_lineas = new TrackableCollection<Pres_venta_lineas>();
    				_pres_venta_lineas.CollectionChanged += FixupPres_venta_lineas;
    			}
    			return _pres_venta_lineas;
    		}
    		set
    		{
    			if (!ReferenceEquals(_pres_venta_lineas, value))
    			{
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
    				}
    
    				if (_pres_venta_lineas != null)
    				{
    					_pres_venta_lineas.CollectionChanged -= FixupPres_venta_lineas;
    					foreach (var item in _pres_venta_lineas)
    					{
    						this.ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
    					}
    				}
    				_pres_venta_lineas = value;
    				if (_pres_venta_lineas != null)
    				{
    					_pres_venta_lineas.CollectionChanged += FixupPres_venta_lineas;
    					foreach (var item in _pres_venta_lineas)
    					{
    						this.ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
    					}
    				}
    				OnNavigationPropertyChanged("Pres_venta_lineas");
    			}
    		}
    	}
    	private TrackableCollection<Pres_venta_lineas> _pres_venta_lineas;
    
    	/// <summary>
    	/// Centre link; FixupCentro writes Fk_centro when a centre is set but leaves it unchanged
    	/// when the reference is set to null.
    	/// </summary>
    	[DataMember, XmlIgnore]
    	public Centro Centro
    	{
    		get { return _centro; }
    		set
    		{
    			if (!ReferenceEquals(_centro, value))
    			{
    				var previousValue = _centro;
    				_centro = value;
    				FixupCentro(previousValue);
    				OnNavigationPropertyChanged("Centro");
    			}
    		}
    	}
    	private Centro _centro;
    
    	/// <summary>
    	/// Client link behind Codigo_cliente, registered in the client's Pres_venta collection.
    	/// </summary>
    	[DataMember, XmlIgnore]
    	public Persona Persona
    	{
    		get { return _persona; }
    		set
    		{
    			if (!ReferenceEquals(_persona, value))
    			{
    				var previousValue = _persona;
    				_persona = value;
    				FixupPersona(previousValue);
    				OnNavigationPropertyChanged("Persona");
    			}
    		}
    	}
    	private Persona _persona;
    
    	/// <summary>
    	/// Link behind Representante1, registered in the person's Pres_venta1 collection.
    	/// </summary>
    	[DataMember, XmlIgnore]
    	public Persona Persona1
    	{
    		get { return _persona1; }
    		set
    		{
    			if (!ReferenceEquals(_persona1, value))
    			{
    				var previousValue = _persona1;
    				_persona1 = value;
    				FixupPersona1(previousValue);
    				OnNavigationPropertyChanged("Persona1");
    			}
    		}
    	}
    	private Persona _persona1;
    
    	/// <summary>
    	/// Link behind Representante2, registered in the person's Pres_venta2 collection.
    	/// </summary>
    	[DataMember, XmlIgnore]
    	public Persona Persona2
    	{
    		get { return _persona2; }
    		set
    		{
    			if (!ReferenceEquals(_persona2, value))
    			{
    				var previousValue = _persona2;
    				_persona2 = value;
    				FixupPersona2(previousValue);
    				OnNavigationPropertyChanged("Persona2");
    			}
    		}
    	}
    	private Persona _persona2;
    
    	/// <summary>
    	/// Link behind Codigo_transportista, registered in the person's Pres_venta3 collection.
    	/// </summary>
    	[DataMember, XmlIgnore]
    	public Persona Persona3
    	{
    		get { return _persona3; }
    		set
    		{
    			if (!ReferenceEquals(_persona3, value))
    			{
    				var previousValue = _persona3;
    				_persona3 = value;
    				FixupPersona3(previousValue);
    				OnNavigationPropertyChanged("Persona3");
    			}
    		}
    	}
    	private Persona _persona3;
    
    	/// <summary>
    	/// Link behind Representante3, registered in the person's Pres_venta31 collection.
    	/// </summary>
    	[DataMember, XmlIgnore]
    	public Persona Persona31
    	{
    		get { return _persona31; }
    		set
    		{
    			if (!ReferenceEquals(_persona31, value))
    			{
    				var previousValue = _persona31;
    				_persona31 = value;
    				FixupPersona31(previousValue);
    				OnNavigationPropertyChanged("Persona31");
    			}
    		}
    	}
    	private Persona _persona31;
    
    	/// <summary>
    	/// Link behind Representante4, registered in the person's Pres_venta4 collection.
    	/// </summary>
    	[DataMember, XmlIgnore]
    	public Persona Persona4
    	{
    		get { return _persona4; }
    		set
    		{
    			if (!ReferenceEquals(_persona4, value))
    			{
    				var previousValue = _persona4;
    				_persona4 = value;
    				FixupPersona4(previousValue);
    				OnNavigationPropertyChanged("Persona4");
    			}
    		}
    	}
    	private Persona _persona4;
    
    	/// <summary>
    	/// Link behind Representante5, registered in the person's Pres_venta5 collection.
    	/// </summary>
    	[DataMember, XmlIgnore]
    	public Persona Persona5
    	{
    		get { return _persona5; }
    		set
    		{
    			if (!ReferenceEquals(_persona5, value))
    			{
    				var previousValue = _persona5;
    				_persona5 = value;
    				FixupPersona5(previousValue);
    				OnNavigationPropertyChanged("Persona5");
    			}
    		}
    	}
    	private Persona _persona5;

        #endregion

        #region ChangeTracking
    
        /// <summary>
        /// Called by the data setters after a change. Added and Deleted states are kept and any
        /// other state becomes Modified; then listeners are notified and PuedeCerrar is cleared.
        /// Only the Total_ setters call it without first checking that the value changed.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName)
        {
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
            PuedeCerrar = false;
        }
    
        /// <summary>
        /// Used for references and collections: it notifies listeners but leaves the tracking state
        /// and PuedeCerrar unchanged.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    
        /// <summary>
        /// Private backing event. PropertyChanged is exposed only through the explicit interface
        /// implementation below, so subscribers must hold the object as INotifyPropertyChanged.
        /// </summary>
        event System.ComponentModel.PropertyChangedEventHandler _propertyChanged;
        event System.ComponentModel.PropertyChangedEventHandler System.ComponentModel.INotifyPropertyChanged.PropertyChanged
        {
            add
            {
                _propertyChanged += value;
            }
            remove
            {
                _propertyChanged -= value;
            }
        }

        /// <summary>
        /// Created on first access and always subscribed to HandleObjectStateChanging. The setter
        /// moves that subscription when a tracker is replaced; if it is set to null, the next read
        /// creates a fresh tracker.
        /// </summary>
        [DataMember, XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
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
        /// When the budget is about to become Deleted, all references and child collections are
        /// cleared so related objects no longer list or point at it.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// True only between OnDeserializingMethod and OnDeserializedMethod. The fixups and the key
        /// setters check it so that values assigned by the serializer are stored without side
        /// effects on related objects.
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
            // Every deserialized budget ends up tracked, and from then on the Serie and Numero key
            // guard applies.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        /// <summary>
        /// Setting each reference to null runs its Fixup with skipKeys false, so the matching key
        /// codes become null too; Fk_centro is the exception because FixupCentro leaves it. Child
        /// collections are emptied with Clear.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            Divisa1 = null;
            Empresa = null;
            Formas_de_pago = null;
            Formas_envio = null;
            Incoterm = null;
            Ped_venta_previo = null;
            Porte1 = null;
            Pres_venta_doc.Clear();
            Pres_venta_impuestos.Clear();
            Pres_venta_ivas.Clear();
            Pres_venta_lineas.Clear();
            Centro = null;
            Persona = null;
            Persona1 = null;
            Persona2 = null;
            Persona3 = null;
            Persona31 = null;
            Persona4 = null;
            Persona5 = null;
        }

        #endregion

        #region Association Fixup
    
        /// <summary>
        /// Keeps both sides of the currency link in step. It removes this budget from the previous
        /// currency's Pres_venta and adds it to the new one. It then copies the new Codigo into
        /// Divisa, or nulls Divisa when the reference is cleared unless skipKeys is set. Nothing
        /// happens while deserializing.
        /// </summary>
        private void FixupDivisa1(Divisa previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Pres_venta.Contains(this))
            {
                previousValue.Pres_venta.Remove(this);
            }
    
            if (Divisa1 != null)
            {
                Divisa1.Pres_venta.Add(this);
                Divisa = Divisa1.Codigo;
            }
            else if(!skipKeys)
            {
                Divisa = null;
            }
    
            // Original-value bookkeeping. If the reference returns to the value already recorded
            // as original, the entry is removed because nothing differs any more; otherwise the
            // previous reference is recorded. Going from A to B records A, and going back to A
            // removes it. A new related object that is not yet tracked is started so its own
            // changes are captured.
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Divisa1")
                    && (ChangeTracker.OriginalValues["Divisa1"] == Divisa1))
                {
                    ChangeTracker.OriginalValues.Remove("Divisa1");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Divisa1", previousValue);
                }
                if (Divisa1 != null && !Divisa1.ChangeTracker.ChangeTrackingEnabled)
                {
                    Divisa1.StartTracking();
                }
            }
        }
    	/// <summary>
    	/// Same pattern as FixupDivisa1 for Empresa, syncing Fk_empresa and Empresa.Pres_venta.
    	/// </summary>
    	private void FixupEmpresa(Empresa previousValue, bool skipKeys = false)
    	{
    		if (IsDeserializing)
    		{
    			return;
    		}
    
    		if (previousValue != null && previousValue.Pres_venta.Contains(this))
    		{
    			previousValue.Pres_venta.Remove(this);
    		}
    
    		if (Empresa != null)
    		{
    			Empresa.Pres_venta.Add(this);
    			Fk_empresa = Empresa.Codigo;
    		}
    		else if(!skipKeys)
    		{
    			Fk_empresa = null;
    		}
    
    		if (ChangeTracker.ChangeTrackingEnabled)
    		{
    			if (ChangeTracker.OriginalValues.ContainsKey("Empresa")
    				&& (ChangeTracker.OriginalValues["Empresa"] == Empresa))
    			{
    				ChangeTracker.OriginalValues.Remove("Empresa");
    			}
    			else
    			{
    				ChangeTracker.RecordOriginalValue("Empresa", previousValue);
    			}
    			if (Empresa != null && !Empresa.ChangeTracker.ChangeTrackingEnabled)
    			{
    				Empresa.StartTracking();
    			}
    		}
    	}
    	/// <summary>
    	/// Same pattern for the payment method, syncing Forma_pago and Formas_de_pago.Pres_venta.
    	/// </summary>
    	private void FixupFormas_de_pago(Formas_de_pago previousValue, bool skipKeys = false)
    	{
    		if (IsDeserializing)
    		{
    			return;
    		}
    
    		if (previousValue != null && previousValue.Pres_venta.Contains(this))
    		{
    			previousValue.Pres_venta.Remove(this);
    		}
    
    		if (Formas_de_pago != null)
    		{
    			Formas_de_pago.Pres_venta.Add(this);
    			Forma_pago = Formas_de_pago.Codigo;
    		}
    		else if(!skipKeys)
    		{
    			Forma_pago = null;
    		}
    
    		if (ChangeTracker.ChangeTrackingEnabled)
    		{
    			if (ChangeTracker.OriginalValues.ContainsKey("Formas_de_pago")
    				&& (ChangeTracker.OriginalValues["Formas_de_pago"] == Formas_de_pago))
    			{
    				ChangeTracker.OriginalValues.Remove("Formas_de_pago");
    			}
    			else
    			{
    				ChangeTracker.RecordOriginalValue("Formas_de_pago", previousValue);
    			}
    			if (Formas_de_pago != null && !Formas_de_pago.ChangeTracker.ChangeTrackingEnabled)
    			{
    				Formas_de_pago.StartTracking();
    			}
    		}
    	}
    	/// <summary>
    	/// Same pattern for the shipping method, syncing Forma_envio and Formas_envio.Pres_venta.
    	/// </summary>
    	private void FixupFormas_envio(Formas_envio previousValue, bool skipKeys = false)
    	{
    		if (IsDeserializing)
    		{
    			return;
    		}
    
    		if (previousValue != null && previousValue.Pres_venta.Contains(this))
    		{
    			previousValue.Pres_venta.Remove(this);
    		}
    
    		if (Formas_envio != null)
    		{
    			Formas_envio.Pres_venta.Add(this);
    			Forma_envio = Formas_envio.Codigo;
    		}
    		else if(!skipKeys)
    		{
    			Forma_envio = null;
    		}
    
    		if (ChangeTracker.ChangeTrackingEnabled)
    		{
    			if (ChangeTracker.OriginalValues.ContainsKey("Formas_envio")
    				&& (ChangeTracker.OriginalValues["Formas_envio"] == Formas_envio))
    			{
    				ChangeTracker.OriginalValues.Remove("Formas_envio");
    			}
    			else
    			{
    				ChangeTracker.RecordOriginalValue("Formas_envio", previousValue);
    			}
    			if (Formas_envio != null && !Formas_envio.ChangeTracker.ChangeTrackingEnabled)
    			{
    				Formas_envio.StartTracking();
    			}
    		}
    	}
    	/// <summary>
    	/// Same pattern for Incoterm, syncing Fk_incoterm from Incoterm.Codigo.
    	/// </summary>
    	private void FixupIncoterm(Incoterm previousValue, bool skipKeys = false)
    	{
    		if (IsDeserializing)
    		{
    			return;
    		}
    
    		if (previousValue != null && previousValue.Pres_venta.Contains(this))
    		{
    			previousValue.Pres_venta.Remove(this);
    		}
    
    		if (Incoterm != null)
    		{
    			Incoterm.Pres_venta.Add(this);
    			Fk_incoterm = Incoterm.Codigo;
    		}
    		else if(!skipKeys)
    		{
    			Fk_incoterm = null;
    		}
    
    		if (ChangeTracker.ChangeTrackingEnabled)
    		{
    			if (ChangeTracker.OriginalValues.ContainsKey("Incoterm")
    				&& (ChangeTracker.OriginalValues["Incoterm"] == Incoterm))
    			{
    				ChangeTracker.OriginalValues.Remove("Incoterm");
    			}
    			else
    			{
    				ChangeTracker.RecordOriginalValue("Incoterm", previousValue);
    			}
    			if (Incoterm != null && !Incoterm.ChangeTracker.ChangeTrackingEnabled)
    			{
    				Incoterm.StartTracking();
    			}
    		}
    	}
    	/// <summary>
    	/// Same pattern for the earlier order, except that the key copied into Fk_prepedido is its
    	/// Id.
    	/// </summary>
    	private void FixupPed_venta_previo(Ped_venta_previo previousValue, bool skipKeys = false)
    	{
    		if (IsDeserializing)
    		{
    			return;
    		}
    
    		if (previousValue != null && previousValue.Pres_venta.Contains(this))
    		{
    			previousValue.Pres_venta.Remove(this);
    		}
    
    		if (Ped_venta_previo != null)
    		{
    			Ped_venta_previo.Pres_venta.Add(this);
    			Fk_prepedido = Ped_venta_previo.Id;
    		}
    		else if(!skipKeys)
    		{
    			Fk_prepedido = null;
    		}
    
    		if (ChangeTracker.ChangeTrackingEnabled)
    		{
    			if (ChangeTracker.OriginalValues.ContainsKey("Ped_venta_previo")
    				&& (ChangeTracker.OriginalValues["Ped_venta_previo"] == Ped_venta_previo))
    			{
    				ChangeTracker.OriginalValues.Remove("Ped_venta_previo");
    			}
    			else
    			{
    				ChangeTracker.RecordOriginalValue("Ped_venta_previo", previousValue);
    			}
    			if (Ped_venta_previo != null && !Ped_venta_previo.ChangeTracker.ChangeTrackingEnabled)
    			{
    				Ped_venta_previo.StartTracking();
    			}
    		}
    	}
    	/// <summary>
    	/// Same pattern for Porte1, writing its Codigo into the Porte string.
    	/// </summary>
    	private void FixupPorte1(Porte previousValue, bool skipKeys = false)
    	{
    		if (IsDeserializing)
    		{
    			return;
    		}
    
    		if (previousValue != null && previousValue.Pres_venta.Contains(this))
    		{
    			previousValue.Pres_venta.Remove(this);
    		}
    
    		if (Porte1 != null)
    		{
    			Porte1.Pres_venta.Add(this);
    			Porte = Porte1.Codigo;
    		}
    		else if(!skipKeys)
    		{
    			Porte = null;
    		}
    
    		if (ChangeTracker.ChangeTrackingEnabled)
    		{
    			if (ChangeTracker.OriginalValues.ContainsKey("Porte1")
    				&& (ChangeTracker.OriginalValues["Porte1"] == Porte1))
    			{
    				ChangeTracker.OriginalValues.Remove("Porte1");
    			}
    			else
    			{
    				ChangeTracker.RecordOriginalValue("Porte1", previousValue);
    			}
    			if (Porte1 != null && !Porte1.ChangeTracker.ChangeTrackingEnabled)
    			{
    				Porte1.StartTracking();
    			}
    		}
    	}
    	/// <summary>
    	/// Same as the other reference fixups, except that it takes no skipKeys and has no branch
    	/// for a null centre, so clearing Centro leaves Fk_centro unchanged.
    	/// </summary>
    	private void FixupCentro(Centro previousValue)
    	{
    		if (IsDeserializing)
    		{
    			return;
    		}
    
    		if (previousValue != null && previousValue.Pres_venta.Contains(this))
    		{
    			previousValue.Pres_venta.Remove(this);
    		}
    
    		if (Centro != null)
    		{
    			Centro.Pres_venta.Add(this);
    			Fk_centro = Centro.Codigo;
    		}
    
    		if (ChangeTracker.ChangeTrackingEnabled)
    		{
    			if (ChangeTracker.OriginalValues.ContainsKey("Centro")
    				&& (ChangeTracker.OriginalValues["Centro"] == Centro))
    			{
    				ChangeTracker.OriginalValues.Remove("Centro");
    			}
    			else
    			{
    				ChangeTracker.RecordOriginalValue("Centro", previousValue);
    			}
    			if (Centro != null && !Centro.ChangeTracker.ChangeTrackingEnabled)
    			{
    				Centro.StartTracking();
    			}
    		}
    	}
    	/// <summary>
    	/// Client fixup: syncs Codigo_cliente and the client's Pres_venta collection.
    	/// </summary>
    	private void FixupPersona(Persona previousValue, bool skipKeys = false)
    	{
    		if (IsDeserializing)
    		{
    			return;
    		}
    
    		if (previousValue != null && previousValue.Pres_venta.Contains(this))
    		{
    			previousValue.Pres_venta.Remove(this);
    		}
    
    		if (Persona != null)
    		{
    			Persona.Pres_venta.Add(this);
    			Codigo_cliente = Persona.Codigo;
    		}
    		else if(!skipKeys)
    		{
    			Codigo_cliente = null;
    		}
    
    		if (ChangeTracker.ChangeTrackingEnabled)
    		{
    			if (ChangeTracker.OriginalValues.ContainsKey("Persona")
    				&& (ChangeTracker.OriginalValues["Persona"] == Persona))
    			{
    				ChangeTracker.OriginalValues.Remove("Persona");
    			}
    			else
    			{
    				ChangeTracker.RecordOriginalValue("Persona", previousValue);
    			}
    			if (Persona != null && !Persona.ChangeTracker.ChangeTrackingEnabled)
    			{
    				Persona.StartTracking();
    			}
    		}
    	}
    	/// <summary>
    	/// Same pattern for Persona1, using the Pres_venta1 collection and Representante1.
    	/// </summary>
    	private void FixupPersona1(Persona previousValue, bool skipKeys = false)
    	{
    		if (IsDeserializing)
    		{
    			return;
    		}
    
    		if (previousValue != null && previousValue.Pres_venta1.Contains(this))
    		{
    			previousValue.Pres_venta1.Remove(this);
    		}
    
    		if (Persona1 != null)
    		{
    			Persona1.Pres_venta1.Add(this);
    			Representante1 = Persona1.Codigo;
    		}
    		else if(!skipKeys)
    		{
    			Representante1 = null;
    		}
    
    		if (ChangeTracker.ChangeTrackingEnabled)
    		{
    			if (ChangeTracker.OriginalValues.ContainsKey("Persona1")
    				&& (ChangeTracker.OriginalValues["Persona1"] == Persona1))
    			{
    				ChangeTracker.OriginalValues.Remove("Persona1");
    			}
    			else
    			{
    				ChangeTracker.RecordOriginalValue("Persona1", previousValue);
    			}
    			if (Persona1 != null && !Persona1.ChangeTracker.ChangeTrackingEnabled)
    			{
    				Persona1.StartTracking();
    			}
    		}
    	}
    	/// <summary>
    	/// Same pattern for Persona2, using the Pres_venta2 collection and Representante2.
    	/// </summary>
    	private void FixupPersona2(Persona previousValue, bool skipKeys = false)
    	{
    		if (IsDeserializing)
    		{
    			return;
    		}
    
    		if (previousValue != null && previousValue.Pres_venta2.Contains(this))
    		{
    			previousValue.Pres_venta2.Remove(this);
    		}
    
    		if (Persona2 != null)
    		{
    			Persona2.Pres_venta2.Add(this);
    			Representante2 = Persona2.Codigo;
    		}
    		else if(!skipKeys)
    		{
    			Representante2 = null;
    		}
    
    		if (ChangeTracker.ChangeTrackingEnabled)
    		{
    			if (ChangeTracker.OriginalValues.ContainsKey("Persona2")
    				&& (ChangeTracker.OriginalValues["Persona2"] == Persona2))
    			{
    				ChangeTracker.OriginalValues.Remove("Persona2");
    			}
    			else
    			{
    				ChangeTracker.RecordOriginalValue("Persona2", previousValue);
    			}
    			if (Persona2 != null && !Persona2.ChangeTracker.ChangeTrackingEnabled)
    			{
    				Persona2.StartTracking();
    			}
    		}
    	}
    	/// <summary>
    	/// Same pattern for Persona3, using the Pres_venta3 collection and Codigo_transportista.
    	/// </summary>
    	private void FixupPersona3(Persona previousValue, bool skipKeys = false)
    	{
    		if (IsDeserializing)
    		{
    			return;
    		}
    
    		if (previousValue != null && previousValue.Pres_venta3.Contains(this))
    		{
    			previousValue.Pres_venta3.Remove(this);
    		}
    
    		if (Persona3 != null)
    		{
    			Persona3.Pres_venta3.Add(this);
    			Codigo_transportista = Persona3.Codigo;
    		}
    		else if(!skipKeys)
    		{
    			Codigo_transportista = null;
    		}
    
    		if (ChangeTracker.ChangeTrackingEnabled)
    		{
    			if (ChangeTracker.OriginalValues.ContainsKey("Persona3")
    				&& (ChangeTracker.OriginalValues["Persona3"] == Persona3))
    			{
    				ChangeTracker.OriginalValues.Remove("Persona3");
    			}
    			else
    			{
    				ChangeTracker.RecordOriginalValue("Persona3", previousValue);
    			}
    			if (Persona3 != null && !Persona3.ChangeTracker.ChangeTrackingEnabled)
    			{
    				Persona3.StartTracking();
    			}
    		}
    	}
    	/// <summary>
    	/// Same pattern for Persona31, using the Pres_venta31 collection and Representante3.
    	/// </summary>
    	private void FixupPersona31(Persona previousValue, bool skipKeys = false)
    	{
    		if (IsDeserializing)
    		{
    			return;
    		}
    
    		if (previousValue != null && previousValue.Pres_venta31.Contains(this))
    		{
    			previousValue.Pres_venta31.Remove(this);
    		}
    
    		if (Persona31 != null)
    		{
    			Persona31.Pres_venta31.Add(this);
    			Representante3 = Persona31.Codigo;
    		}
    		else if(!skipKeys)
    		{
    			Representante3 = null;
    		}
    
    		if (ChangeTracker.ChangeTrackingEnabled)
    		{
    			if (ChangeTracker.OriginalValues.ContainsKey("Persona31")
    				&& (ChangeTracker.OriginalValues["Persona31"] == Persona31))
    			{
    				ChangeTracker.OriginalValues.Remove("Persona31");
    			}
    			else
    			{
    				ChangeTracker.RecordOriginalValue("Persona31", previousValue);
    			}
    			if (Persona31 != null && !Persona31.ChangeTracker.ChangeTrackingEnabled)
    			{
    				Persona31.StartTracking();
    			}
    		}
    	}
    	/// <summary>
    	/// Same pattern for Persona4, using the Pres_venta4 collection and Representante4.
    	/// </summary>
    	private void FixupPersona4(Persona previousValue, bool skipKeys = false)
    	{
    		if (IsDeserializing)
    		{
    			return;
    		}
    
    		if (previousValue != null && previousValue.Pres_venta4.Contains(this))
    		{
    			previousValue.Pres_venta4.Remove(this);
    		}
    
    		if (Persona4 != null)
    		{
    			Persona4.Pres_venta4.Add(this);
    			Representante4 = Persona4.Codigo;
    		}
    		else if(!skipKeys)
    		{
    			Representante4 = null;
    		}
    
    		if (ChangeTracker.ChangeTrackingEnabled)
    		{
    			if (ChangeTracker.OriginalValues.ContainsKey("Persona4")
    				&& (ChangeTracker.OriginalValues["Persona4"] == Persona4))
    			{
    				ChangeTracker.OriginalValues.Remove("Persona4");
    			}
    			else
    			{
    				ChangeTracker.RecordOriginalValue("Persona4", previousValue);
    			}
    			if (Persona4 != null && !Persona4.ChangeTracker.ChangeTrackingEnabled)
    			{
    				Persona4.StartTracking();
    			}
    		}
    	}
    	/// <summary>
    	/// Same pattern for Persona5, using the Pres_venta5 collection and Representante5.
    	/// </summary>
    	private void FixupPersona5(Persona previousValue, bool skipKeys = false)
    	{
    		if (IsDeserializing)
    		{
    			return;
    		}
    
    		if (previousValue != null && previousValue.Pres_venta5.Contains(this))
    		{
    			previousValue.Pres_venta5.Remove(this);
    		}
    
    		if (Persona5 != null)
    		{
    			Persona5.Pres_venta5.Add(this);
    			Representante5 = Persona5.Codigo;
    		}
    		else if(!skipKeys)
    		{
    			Representante5 = null;
    		}
    
    		if (ChangeTracker.ChangeTrackingEnabled)
    		{
    			if (ChangeTracker.OriginalValues.ContainsKey("Persona5")
    				&& (ChangeTracker.OriginalValues["Persona5"] == Persona5))
    			{
    				ChangeTracker.OriginalValues.Remove("Persona5");
    			}
    			else
    			{
    				ChangeTracker.RecordOriginalValue("Persona5", previousValue);
    			}
    			if (Persona5 != null && !Persona5.ChangeTracker.ChangeTrackingEnabled)
    			{
    				Persona5.StartTracking();
    			}
    		}
    	}
    
    	/// <summary>
    	/// Runs on every change to Pres_venta_doc. Added items get this budget as parent, start
    	/// tracking if the budget is tracked, are logged as additions and subscribe to cascade
    	/// delete. Removed items are logged as removals and unsubscribed.
    	/// </summary>
    	private void FixupPres_venta_doc(object sender, NotifyCollectionChangedEventArgs e)
    	{
    		if (IsDeserializing)
    		{
    			return;
    		}
    
    		if (e.NewItems != null)
    		{
    			foreach (Pres_venta_doc item in e.NewItems)
    			{
    				item.Pres_venta = this;
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					if (!item.ChangeTracker.ChangeTrackingEnabled)
    					{
    						item.StartTracking();
    					}
    					ChangeTracker.RecordAdditionToCollectionProperties("Pres_venta_doc", item);
    				}
    				this.ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
    			}
    		}
    
    		if (e.OldItems != null)
    		{
    			foreach (Pres_venta_doc item in e.OldItems)
    			{
    				// The back-reference is cleared only if it still points here, so an item
    				// already moved to another budget keeps its new parent.
    				if (ReferenceEquals(item.Pres_venta, this))
    				{
    					item.Pres_venta = null;
    				}
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					ChangeTracker.RecordRemovalFromCollectionProperties("Pres_venta_doc", item);
    				}
    				this.ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
    			}
    		}
    	}
    
    	/// <summary>
    	/// Same as FixupPres_venta_doc for the other-tax summaries, but with no cascade-delete
    	/// subscription or removal.
    	/// </summary>
    	private void FixupPres_venta_impuestos(object sender, NotifyCollectionChangedEventArgs e)
    	{
    		if (IsDeserializing)
    		{
    			return;
    		}
    
    		if (e.NewItems != null)
    		{
    			foreach (Pres_venta_impuestos item in e.NewItems)
    			{
    				item.Pres_venta = this;
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					if (!item.ChangeTracker.ChangeTrackingEnabled)
    					{
    						item.StartTracking();
    					}
    					ChangeTracker.RecordAdditionToCollectionProperties("Pres_venta_impuestos", item);
    				}
    			}
    		}
    
    		if (e.OldItems != null)
    		{
    			foreach (Pres_venta_impuestos item in e.OldItems)
    			{
    				if (ReferenceEquals(item.Pres_venta, this))
    				{
    					item.Pres_venta = null;
    				}
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					ChangeTracker.RecordRemovalFromCollectionProperties("Pres_venta_impuestos", item);
    				}
    			}
    		}
    	}
    
    	/// <summary>
    	/// Same as FixupPres_venta_doc for VAT summaries, including cascade delete; the removals
    	/// made by ActualizaTotalesIvasImpuestos pass through here.
    	/// </summary>
    	private void FixupPres_venta_ivas(object sender, NotifyCollectionChangedEventArgs e)
    	{
    		if (IsDeserializing)
    		{
    			return;
    		}
    
    		if (e.NewItems != null)
    		{
    			foreach (Pres_venta_ivas item in e.NewItems)
    			{
    				item.Pres_venta = this;
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					if (!item.ChangeTracker.ChangeTrackingEnabled)
    					{
    						item.StartTracking();
    					}
    					ChangeTracker.RecordAdditionToCollectionProperties("Pres_venta_ivas", item);
    				}
    				this.ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
    			}
    		}
    
    		if (e.OldItems != null)
    		{
    			foreach (Pres_venta_ivas item in e.OldItems)
    			{
    				if (ReferenceEquals(item.Pres_venta, this))
    				{
    					item.Pres_venta = null;
    				}
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					ChangeTracker.RecordRemovalFromCollectionProperties("Pres_venta_ivas", item);
    				}
    				this.ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
    			}
    		}
    	}
    
    	/// <summary>
    	/// Same as FixupPres_venta_doc for lines, including cascade delete; adding a line sets its
    	/// Pres_venta to this budget.
    	/// </summary>
    	private void FixupPres_venta_lineas(object sender, NotifyCollectionChangedEventArgs e)
    	{
    		if (IsDeserializing)
    		{
    			return;
    		}
    
    		if (e.NewItems != null)
    		{
    			foreach (Pres_venta_lineas item in e.NewItems)
    			{
    				item.Pres_venta = this;
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					if (!item.ChangeTracker.ChangeTrackingEnabled)
    					{
    						item.StartTracking();
    					}
    					ChangeTracker.RecordAdditionToCollectionProperties("Pres_venta_lineas", item);
    				}
    				this.ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
    			}
    		}
    
    		if (e.OldItems != null)
    		{
    			foreach (Pres_venta_lineas item in e.OldItems)
    			{
    				if (ReferenceEquals(item.Pres_venta, this))
    				{
    					item.Pres_venta = null;
    				}
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					ChangeTracker.RecordRemovalFromCollectionProperties("Pres_venta_lineas", item);
    				}
    				this.ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
    			}
    		}
    	}

        #endregion

        #endregion

        #region Métodos añadidos fuera del designer

        #region Totales

        /// <summary>
        /// Impuestos totales
        /// </summary>
        public decimal? _Total_impuestos;

        /// <summary>
        /// Impuestos totales
        /// </summary>
        public decimal? Total_impuestos
        {
            // Computed by ActualizaTotalesFactura from the other-tax summaries and not a data
            // member. The public field _Total_impuestos can also be written directly, which skips
            // the notification.
            get { return _Total_impuestos; }
            set
            {
                // No equality check: every assignment notifies, marks the budget Modified unless
                // Added or Deleted, and clears PuedeCerrar.
                _Total_impuestos = value;
                OnPropertyChanged("Total_impuestos");
            }
        }

        /// <summary>
        /// Irpf total
        /// </summary>
        public decimal? _Total_irpf;

        /// <summary>
        /// Irpf total
        /// </summary>
        public decimal? Total_irpf
        {
            // Sum of Importe_irpf over the VAT summaries, set by ActualizaTotalesFactura with the
            // same unconditional notification.
            get { return _Total_irpf; }
            set
            {
                _Total_irpf = value;
                OnPropertyChanged("Total_irpf");
            }
        }

        /// <summary>
        /// Recargo total
        /// </summary>
        public decimal? _Total_recargo;

        /// <summary>
        /// Recargo total
        /// </summary>
        public decimal? Total_recargo
        {
            // Sum of Importe_recargo over the VAT summaries, set by ActualizaTotalesFactura.
            get { return _Total_recargo; }
            set
            {
                _Total_recargo = value;
                OnPropertyChanged("Total_recargo");
            }
        }

        /// <summary>
        /// Iva total
        /// </summary>
        public decimal? _Total_iva;

        /// <summary>
        /// Iva total
        /// </summary>
        public decimal? Total_iva
        {
            // Sum of Importe_iva over the VAT summaries, including VAT on passing other taxes.
            get { return _Total_iva; }
            set
            {
                _Total_iva = value;
                OnPropertyChanged("Total_iva");
            }
        }

        /// <summary>
        /// Base imponible totales
        /// </summary>
        public decimal? _Total_base;

        /// <summary>
        /// Base imponible totales
        /// </summary>
        public decimal? Total_base
        {
            // Sum of Importe_base over the VAT summaries, so it includes the bases of passing
            // other taxes added through dic.
            get { return _Total_base; }
            set
            {
                _Total_base = value;
                OnPropertyChanged("Total_base");
            }
        }

        #endregion

        #endregion
    }
}
