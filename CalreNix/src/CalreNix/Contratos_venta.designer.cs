namespace CalreNix
{
    using System;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    
		#region Entity classes

		public partial class Contratos_venta : IObjectWithChangeTracker, INotifyPropertyChanged, BelteFen.IDocumentoConDirecciones
		{
			#region Validación para comprobar si tiene cerrado
	        private bool _PuedeCerrar = true;
	        /// <summary>
	        /// Compruebar si este objeto se puede cerrar
	        /// </summary>
	        /// <returns>Validación sin errores</returns>
	        public bool PuedeCerrar
	        {
	            get { return _PuedeCerrar; }
	            set { _PuedeCerrar = value; }
	        }
	        #endregion
			#region Primitive Properties
            [DataMember]
			public string Serie
			{
				get
				{
					return _serie;
				}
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
	
            [DataMember]
			public long Numero
			{
				get
				{
					return _numero;
				}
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

            [DataMember]
			public Nullable<System.DateTime> Fecha_hora
			{
				get
				{
					return _fecha_hora;
				}
				set
				{
					if (_fecha_hora != value)
					{
						_fecha_hora = value;
						OnPropertyChanged("Fecha_hora");
					}
				}
			}
			private Nullable<System.DateTime> _fecha_hora;

            [DataMember]
			public Nullable<System.DateTime> Fecha_hora_real
			{
				get
				{
					return _fecha_hora_real;
				}
				set
				{
					if (_fecha_hora_real != value)
					{
						_fecha_hora_real = value;
						OnPropertyChanged("Fecha_hora_real");
					}
				}
			}
			private Nullable<System.DateTime> _fecha_hora_real;

            [DataMember]
			public string Codigo_persona
			{
				get
				{
					return _codigo_persona;
				}
				set
				{
					if (_codigo_persona != value)
					{
						ChangeTracker.RecordOriginalValue("Codigo_persona", _codigo_persona);
						if (!IsDeserializing)
						{
							if (this.Persona != null && this.Persona.Codigo != value)
							{
								this.Persona = null;
							}
						}
						_codigo_persona = value;
						OnPropertyChanged("Codigo_persona");
					}
				}
			}
			private string _codigo_persona;

            [DataMember]
			public global::System.Nullable<short> Divisa
			{
				get
				{
					return _divisa;
				}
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
			private global::System.Nullable<short> _divisa;

            [DataMember]
			public Nullable<int> Forma_pago
			{
				get
				{
					return _forma_pago;
				}
				set
				{
					if (_forma_pago != value)
					{
						ChangeTracker.RecordOriginalValue("Forma_pago", _forma_pago);
						if (!IsDeserializing)
						{
							if (this.Formas_de_pago != null && this.Formas_de_pago.Codigo != value)
							{
								this.Formas_de_pago = null;
							}
						}
						_forma_pago = value;
						OnPropertyChanged("Forma_pago");
					}
				}
			}
			private Nullable<int> _forma_pago;

            [DataMember]
			public Nullable<int> Forma_envio
			{
				get
				{
					return _forma_envio;
				}
				set
				{
					if (_forma_envio != value)
					{
						ChangeTracker.RecordOriginalValue("Forma_envio", _forma_envio);
						if (!IsDeserializing)
						{
							if (this.Formas_envio != null && this.Formas_envio.Codigo != value)
							{
								this.Formas_envio = null;
							}
						}
						_forma_envio = value;
						OnPropertyChanged("Forma_envio");
					}
				}
			}
			private Nullable<int> _forma_envio;
	
            [DataMember]
			public global::System.Nullable<byte> Dia_pago1
			{
				get
				{
					return _dia_pago1;
				}
				set
				{
					if (_dia_pago1 != value)
					{
						_dia_pago1 = value;
						OnPropertyChanged("Dia_pago1");
					}
				}
			}
			private global::System.Nullable<byte> _dia_pago1;
	
            [DataMember]
			public global::System.Nullable<byte> Dia_pago2
			{
				get
				{
					return _dia_pago2;
				}
				set
				{
					if (_dia_pago2 != value)
					{
						_dia_pago2 = value;
						OnPropertyChanged("Dia_pago2");
					}
				}
			}
			private global::System.Nullable<byte> _dia_pago2;
	
            [DataMember]
			public global::System.Nullable<byte> Dia_pago3
			{
				get
				{
					return _dia_pago3;
				}
				set
				{
					if (_dia_pago3 != value)
					{
						_dia_pago3 = value;
						OnPropertyChanged("Dia_pago3");
					}
				}
			}
			private global::System.Nullable<byte> _dia_pago3;

            [DataMember]
			public string Codigo_transportista
			{
				get
				{
					return _codigo_transportista;
				}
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
				get
				{
					return _matricula;
				}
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

            [DataMember]
			public string Representante1
			{
				get
				{
					return _representante1;
				}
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
	
            [DataMember]
			public string Representante2
			{
				get
				{
					return _representante2;
				}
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
	
            [DataMember]
			public Nullable<decimal> Dto_pp
			{
				get
				{
					return _dto_pp;
				}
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
	
            [DataMember]
			public Nullable<decimal> Dto_esp
			{
				get
				{
					return _dto_esp;
				}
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
				get
				{
					return _su_referencia;
				}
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
				get
				{
					return _notas_internas;
				}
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
				get
				{
					return _notas_factura;
				}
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
	
            [DataMember]
			public byte[] Bloqueo
			{
				get
				{
					return _bloqueo;
				}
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

            [DataMember]
			public string Porte
			{
				get
				{
					return _porte;
				}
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
	
            [DataMember]
			public bool Ivas_modificados
			{
				get
				{
					return _ivas_modificados;
				}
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
	
            [DataMember]
			public bool Impuestos_modificados
			{
				get
				{
					return _impuestos_modificados;
				}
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
	
            [DataMember]
			public Nullable<decimal> Total_factura
			{
				get
				{
					return _total_factura;
				}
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

            [DataMember]
			public Nullable<decimal> Total_cobrar_pagar
			{
				get
				{
					return _total_cobrar_pagar;
				}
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

            [DataMember]
			public Nullable<System.Guid> Codigo_direccion_fiscal
			{
				get
				{
					return _codigo_direccion_fiscal;
				}
				set
				{
					if (_codigo_direccion_fiscal != value)
					{
						_codigo_direccion_fiscal = value;
						OnPropertyChanged("Codigo_direccion_fiscal");
					}
				}
			}
			private Nullable<System.Guid> _codigo_direccion_fiscal;

            [DataMember]
			public Nullable<System.Guid> Codigo_direccion_envio
			{
				get
				{
					return _codigo_direccion_envio;
				}
				set
				{
					if (_codigo_direccion_envio != value)
					{
						_codigo_direccion_envio = value;
						OnPropertyChanged("Codigo_direccion_envio");
					}
				}
			}
			private Nullable<System.Guid> _codigo_direccion_envio;

            [DataMember]
			public int Fk_centro
			{
				get
				{
					return _fk_centro;
				}
				set
				{
					if (_fk_centro != value)
					{
						ChangeTracker.RecordOriginalValue("Fk_centro", _fk_centro);
						if (!IsDeserializing)
						{
							if (this.Centro != null && this.Centro.Codigo != value)
							{
								this.Centro = null;
							}
						}
						_fk_centro = value;
						OnPropertyChanged("Fk_centro");
					}
				}
			}
			private int _fk_centro;

            [DataMember]
			public global::System.Guid Id
			{
				get
				{
					return _id;
				}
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
				get
				{
					return _cae;
				}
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
				get
				{
					return _usuario_creacion;
				}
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
				get
				{
					return _usuario_modificacion;
				}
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
			public Nullable<System.DateTime> Fecha_creacion
			{
				get
				{
					return _fecha_creacion;
				}
				set
				{
					if (_fecha_creacion != value)
					{
						_fecha_creacion = value;
						OnPropertyChanged("Fecha_creacion");
					}
				}
			}
			private Nullable<System.DateTime> _fecha_creacion;

            [DataMember]
			public global::System.Nullable<byte> Tarifa
			{
				get
				{
					return _tarifa;
				}
				set
				{
					if (_tarifa != value)
					{
						_tarifa = value;
						OnPropertyChanged("Tarifa");
					}
				}
			}
			private global::System.Nullable<byte> _tarifa;

            [DataMember]
			public Nullable<System.DateTime> Fecha_prevista_entrega
			{
				get
				{
					return _fecha_prevista_entrega;
				}
				set
				{
					if (_fecha_prevista_entrega != value)
					{
						_fecha_prevista_entrega = value;
						OnPropertyChanged("Fecha_prevista_entrega");
					}
				}
			}
			private Nullable<System.DateTime> _fecha_prevista_entrega;

            [DataMember]
			public Nullable<bool> Valorado
			{
				get
				{
					return _valorado;
				}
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
	
            [DataMember]
			public bool Tarifa_iva_incluido
			{
				get
				{
					return _tarifa_iva_incluido;
				}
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
			public Nullable<System.DateTime> Fecha_inicio
			{
				get
				{
					return _fecha_inicio;
				}
				set
				{
					if (_fecha_inicio != value)
					{
						_fecha_inicio = value;
						OnPropertyChanged("Fecha_inicio");
					}
				}
			}
			private Nullable<System.DateTime> _fecha_inicio;

            [DataMember]
			public Nullable<System.DateTime> Fecha_fin
			{
				get
				{
					return _fecha_fin;
				}
				set
				{
					if (_fecha_fin != value)
					{
						_fecha_fin = value;
						OnPropertyChanged("Fecha_fin");
					}
				}
			}
			private Nullable<System.DateTime> _fecha_fin;
	
            [DataMember]
			public string Persona_contacto
			{
				get
				{
					return _persona_contacto;
				}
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
			public Nullable<System.DateTime> Fecha_modificacion
			{
				get
				{
					return _fecha_modificacion;
				}
				set
				{
					if (_fecha_modificacion != value)
					{
						_fecha_modificacion = value;
						OnPropertyChanged("Fecha_modificacion");
					}
				}
			}
			private Nullable<System.DateTime> _fecha_modificacion;

            [DataMember]
			public Nullable<int> Fk_empresa
			{
				get
				{
					return _fk_empresa;
				}
				set
				{
					if (_fk_empresa != value)
					{
						ChangeTracker.RecordOriginalValue("Fk_empresa", _fk_empresa);
						if (!IsDeserializing)
						{
							if (this.Empresa != null && this.Empresa.Codigo != value)
							{
								this.Empresa = null;
							}
						}
						_fk_empresa = value;
						OnPropertyChanged("Fk_empresa");
					}
				}
			}
			private Nullable<int> _fk_empresa;

            [DataMember]
			public string Fk_incoterm
			{
				get
				{
					return _fk_incoterm;
				}
				set
				{
					if (_fk_incoterm != value)
					{
						ChangeTracker.RecordOriginalValue("Fk_incoterm", _fk_incoterm);
						if (!IsDeserializing)
						{
							if (this.Incoterm != null && this.Incoterm.Codigo != value)
							{
								this.Incoterm = null;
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
				get
				{
					return _desc_incoterm_extension;
				}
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
			public string Representante3
			{
				get
				{
					return _representante3;
				}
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
	
            [DataMember]
			public string Representante4
			{
				get
				{
					return _representante4;
				}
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
	
            [DataMember]
			public string Representante5
			{
				get
				{
					return _representante5;
				}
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
			public string Fiscal_razon_social
			{
				get => _fiscal_razon_social;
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
				get => _fiscal_identificacion;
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
				get => _fiscal_tipo_identificacion;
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
				get => _fiscal_vat;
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
				get => _fiscal_dir_descripcion;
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
				get => _fiscal_via_publica;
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
				get => _fiscal_direccion;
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
				get => _fiscal_numero;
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
				get => _fiscal_piso;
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
				get => _fiscal_puerta;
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
				get => _fiscal_bloque;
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
				get => _fiscal_escalera;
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
				get => _fiscal_direccion2;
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
				get => _fiscal_codigo_postal;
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
				get => _fiscal_municipio;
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
			[DataMember]
			public Nullable<Guid> Fiscal_fk_municipio
			{
				get => _fiscal_fk_municipio;
				set
				{
					if (_fiscal_fk_municipio != value)
					{
						_fiscal_fk_municipio = value;
						OnPropertyChanged("Fiscal_fk_municipio");
					}
				}
			}
			private Nullable<Guid> _fiscal_fk_municipio;
			[DataMember]
			public string Fiscal_provincia
			{
				get => _fiscal_provincia;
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
				get => _fiscal_fk_provincia;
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
				get => _fiscal_pais;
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
			public short? Fiscal_fk_pais
			{
				get => _fiscal_fk_pais;
				set
				{
					if (_fiscal_fk_pais != value)
					{
						_fiscal_fk_pais = value;
						OnPropertyChanged("Fiscal_fk_pais");
					}
				}
			}
			private short? _fiscal_fk_pais;
			[DataMember]
			public string Fiscal_telefono
			{
				get => _fiscal_telefono;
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
				get => _fiscal_email;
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
				get => _fiscal_cae;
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
				get => _fiscal_rc;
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
				get => _fiscal_warehouse;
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
			[DataMember]
			public string Fiscal_direccion_completa
			{
				get => _fiscal_direccion_completa;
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
			[DataMember]
			public string Envio_dir_descripcion
			{
				get => _envio_dir_descripcion;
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
				get => _envio_via_publica;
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
				get => _envio_direccion;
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
				get => _envio_numero;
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
				get => _envio_piso;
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
				get => _envio_puerta;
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
				get => _envio_bloque;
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
				get => _envio_escalera;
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
				get => _envio_direccion2;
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
				get => _envio_codigo_postal;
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
				get => _envio_municipio;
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
			public Nullable<Guid> Envio_fk_municipio
			{
				get => _envio_fk_municipio;
				set
				{
					if (_envio_fk_municipio != value)
					{
						_envio_fk_municipio = value;
						OnPropertyChanged("Envio_fk_municipio");
					}
				}
			}
			private Nullable<Guid> _envio_fk_municipio;
			[DataMember]
			public string Envio_provincia
			{
				get => _envio_provincia;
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
				get => _envio_fk_provincia;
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
				get => _envio_pais;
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
			public short? Envio_fk_pais
			{
				get => _envio_fk_pais;
				set
				{
					if (_envio_fk_pais != value)
					{
						_envio_fk_pais = value;
						OnPropertyChanged("Envio_fk_pais");
					}
				}
			}
			private short? _envio_fk_pais;
			[DataMember]
			public string Envio_telefono
			{
				get => _envio_telefono;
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
				get => _envio_email;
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
				get => _envio_cae;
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
				get => _envio_rc;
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
				get => _envio_warehouse;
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
				get => _envio_vat;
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
				get => _envio_horario_entrega;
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
				get => _envio_gln_receptor;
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
				get => _envio_codigo_chep;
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
			[DataMember]
			public string Envio_direccion_completa
			{
				get => _envio_direccion_completa;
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
			#region Navigation Properties

			[DataMember]
			[XmlIgnore]
			public Divisa Divisa1
			{
				get
				{
					return _divisa1;
				}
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

			[DataMember]
			[XmlIgnore]
			public Formas_de_pago Formas_de_pago
			{
				get
				{
					return _formas_de_pago;
				}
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

			[DataMember]
			[XmlIgnore]
			public Formas_envio Formas_envio
			{
				get
				{
					return _formas_envio;
				}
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

			[DataMember]
			[XmlIgnore]
			public TrackableCollection<Contratos_venta_impuestos> Contratos_venta_impuestos
			{
				get
				{
					if (_contratos_venta_impuestos == null)
					{
						_contratos_venta_impuestos = new TrackableCollection<Contratos_venta_impuestos>();
						_contratos_venta_impuestos.CollectionChanged += FixupContratos_venta_impuestos;
					}
					return _contratos_venta_impuestos;
				}
				set
				{
					if (!ReferenceEquals(_contratos_venta_impuestos, value))
					{
						if (ChangeTracker.ChangeTrackingEnabled)
						{
							throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
						}
                        if (_contratos_venta_impuestos != null)
                        {
                            _contratos_venta_impuestos.CollectionChanged -= FixupContratos_venta_impuestos;
                        }
                        _contratos_venta_impuestos = value;
                        if (_contratos_venta_impuestos != null)
                        {
                            _contratos_venta_impuestos.CollectionChanged += FixupContratos_venta_impuestos;
                        }
                        OnNavigationPropertyChanged("Contratos_venta_impuestos");
					}
				}
			}
			private TrackableCollection<Contratos_venta_impuestos> _contratos_venta_impuestos;

			[DataMember]
			[XmlIgnore]
			public TrackableCollection<Contratos_venta_ivas> Contratos_venta_ivas
			{
				get
				{
					if (_contratos_venta_ivas == null)
					{
						_contratos_venta_ivas = new TrackableCollection<Contratos_venta_ivas>();
						_contratos_venta_ivas.CollectionChanged += FixupContratos_venta_ivas;
					}
					return _contratos_venta_ivas;
				}
				set
				{
					if (!ReferenceEquals(_contratos_venta_ivas, value))
					{
						if (ChangeTracker.ChangeTrackingEnabled)
						{
							throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
						}
                        if (_contratos_venta_ivas != null)
                        {
                            _contratos_venta_ivas.CollectionChanged -= FixupContratos_venta_ivas;
                            foreach (var item in _contratos_venta_ivas)
                            {
                                ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                            }
                        }
                        _contratos_venta_ivas = value;
                        if (_contratos_venta_ivas != null)
                        {
                            _contratos_venta_ivas.CollectionChanged += FixupContratos_venta_ivas;
                            foreach (var item in _contratos_venta_ivas)
                            {
                                ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                            }
                        }
                        OnNavigationPropertyChanged("Contratos_venta_ivas");
					}
				}
			}
			private TrackableCollection<Contratos_venta_ivas> _contratos_venta_ivas;

			[DataMember]
			[XmlIgnore]
			public TrackableCollection<Contratos_venta_lineas> Contratos_venta_lineas
			{
				get
				{
					if (_contratos_venta_lineas == null)
					{
						_contratos_venta_lineas = new TrackableCollection<Contratos_venta_lineas>();
						_contratos_venta_lineas.CollectionChanged += FixupContratos_venta_lineas;
					}
					return _contratos_venta_lineas;
				}
				set
				{
					if (!ReferenceEquals(_contratos_venta_lineas, value))
					{
						if (ChangeTracker.ChangeTrackingEnabled)
						{
							throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
						}
                        if (_contratos_venta_lineas != null)
                        {
                            _contratos_venta_lineas.CollectionChanged -= FixupContratos_venta_lineas;
                            foreach (var item in _contratos_venta_lineas)
                            {
                                ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                            }
                        }
                        _contratos_venta_lineas = value;
                        if (_contratos_venta_lineas != null)
                        {
                            _contratos_venta_lineas.CollectionChanged += FixupContratos_venta_lineas;
                            foreach (var item in _contratos_venta_lineas)
                            {
                                ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                            }
                        }
                        OnNavigationPropertyChanged("Contratos_venta_lineas");
					}
				}
			}		
			private TrackableCollection<Contratos_venta_lineas> _contratos_venta_lineas;

			[DataMember]
			[XmlIgnore]
			public Porte Porte1
			{
				get
				{
					return _porte1;
				}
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

			[DataMember]
			[XmlIgnore]
			public Empresa Empresa
			{
				get
				{
					return _empresa;
				}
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

			[DataMember]
			[XmlIgnore]
			public Incoterm Incoterm
			{
				get
				{
					return _incoterm;
				}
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

			[DataMember]
			[XmlIgnore]
			public Centro Centro
			{
				get
				{
					return _centro;
				}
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

			[DataMember]
			[XmlIgnore]
			public Persona Persona
			{
				get
				{
					return _persona;
				}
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

			[DataMember]
			[XmlIgnore]
			public Persona Persona1
			{
				get
				{
					return _persona1;
				}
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

			[DataMember]
			[XmlIgnore]
			public Persona Persona2
			{
				get
				{
					return _persona2;
				}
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

			[DataMember]
			[XmlIgnore]
			public Persona Persona3
			{
				get
				{
					return _persona3;
				}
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

			[DataMember]
			[XmlIgnore]
			public Persona Persona31
			{
				get
				{
					return _persona31;
				}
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

			[DataMember]
			[XmlIgnore]
			public Persona Persona4
			{
				get
				{
					return _persona4;
				}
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

			[DataMember]
			[XmlIgnore]
			public Persona Persona5
			{
				get
				{
					return _persona5;
				}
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
		    #region INotifyPropertyChanged        
            event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged 
		    {
		        add { _propertyChanged += value; }
		        remove { _propertyChanged -= value; }
		    }
        private event PropertyChangedEventHandler _propertyChanged;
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
            this.PuedeCerrar = false;
        }
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion
        #region ObjectState
            
            [DataMember]
            [XmlIgnore]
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

	        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
	        {
				if (e.NewState == ObjectState.Deleted)
				{
					ClearNavigationProperties();
				}
	        }
            #endregion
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
                ChangeTracker.ChangeTrackingEnabled = true;
            }

            protected virtual void ClearNavigationProperties()
            {
                Divisa1 = null;
                Formas_de_pago = null;
                Formas_envio = null;
                Contratos_venta_impuestos.Clear();
                Contratos_venta_ivas.Clear();
                Contratos_venta_lineas.Clear();
                Porte1 = null;
                Empresa = null;
                Incoterm = null;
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
		
			private void FixupDivisa1(Divisa previousValue, bool skipKeys = false)
			{
				if (IsDeserializing)
				{
					return;
				}
		
				if (previousValue != null && previousValue.Contratos_venta.Contains(this))
				{
					previousValue.Contratos_venta.Remove(this);
				}
		
				if (this.Divisa1 != null)
				{
                    this.Divisa1.Contratos_venta.Add(this);
					Divisa = this.Divisa1.Codigo;
				}
				else if (!skipKeys)
				{
					Divisa = null;
				}
                
                if (ChangeTracker.ChangeTrackingEnabled)
                {
                    // since we are only fixing up one side of the relationship - it is not automatically recorded
					if (ChangeTracker.OriginalValues.ContainsKey("Divisa1") 
						&& ChangeTracker.OriginalValues["Divisa1"] == this.Divisa1)
					{
						ChangeTracker.OriginalValues.Remove("Divisa1");
					}
					else
					{
						ChangeTracker.RecordOriginalValue("Divisa1", previousValue);
					}
                    if (this.Divisa1 != null && !this.Divisa1.ChangeTracker.ChangeTrackingEnabled)
                    {
                        this.Divisa1.StartTracking();
                    }
                }
			}

			private void FixupFormas_de_pago(Formas_de_pago previousValue, bool skipKeys = false)
			{
				if (IsDeserializing)
				{
					return;
				}
		
				if (previousValue != null && previousValue.Contratos_venta.Contains(this))
				{
					previousValue.Contratos_venta.Remove(this);
				}
		
				if (this.Formas_de_pago != null)
				{
                    this.Formas_de_pago.Contratos_venta.Add(this);
					Forma_pago = this.Formas_de_pago.Codigo;
				}
				else if (!skipKeys)
				{
					Forma_pago = null;
				}
                
                if (ChangeTracker.ChangeTrackingEnabled)
                {
                    // since we are only fixing up one side of the relationship - it is not automatically recorded
					if (ChangeTracker.OriginalValues.ContainsKey("Formas_de_pago") 
						&& ChangeTracker.OriginalValues["Formas_de_pago"] == this.Formas_de_pago)
					{
						ChangeTracker.OriginalValues.Remove("Formas_de_pago");
					}
					else
					{
						ChangeTracker.RecordOriginalValue("Formas_de_pago", previousValue);
					}
                    if (this.Formas_de_pago != null && !this.Formas_de_pago.ChangeTracker.ChangeTrackingEnabled)
                    {
                        this.Formas_de_pago.StartTracking();
                    }
                }
			}

			private void FixupFormas_envio(Formas_envio previousValue, bool skipKeys = false)
			{
				if (IsDeserializing)
				{
					return;
				}
		
				if (previousValue != null && previousValue.Contratos_venta.Contains(this))
				{
					previousValue.Contratos_venta.Remove(this);
				}
		
				if (this.Formas_envio != null)
				{
                    this.Formas_envio.Contratos_venta.Add(this);
					Forma_envio = this.Formas_envio.Codigo;
				}
				else if (!skipKeys)
				{
					Forma_envio = null;
				}
                
                if (ChangeTracker.ChangeTrackingEnabled)
                {
                    // since we are only fixing up one side of the relationship - it is not automatically recorded
					if (ChangeTracker.OriginalValues.ContainsKey("Formas_envio") 
						&& ChangeTracker.OriginalValues["Formas_envio"] == this.Formas_envio)
					{
						ChangeTracker.OriginalValues.Remove("Formas_envio");
					}
					else
					{
						ChangeTracker.RecordOriginalValue("Formas_envio", previousValue);
					}
                    if (this.Formas_envio != null && !this.Formas_envio.ChangeTracker.ChangeTrackingEnabled)
                    {
                        this.Formas_envio.StartTracking();
                    }
                }
			}

			private void FixupPorte1(Porte previousValue, bool skipKeys = false)
			{
				if (IsDeserializing)
				{
					return;
				}
		
				if (previousValue != null && previousValue.Contratos_venta.Contains(this))
				{
					previousValue.Contratos_venta.Remove(this);
				}
		
				if (this.Porte1 != null)
				{
                    this.Porte1.Contratos_venta.Add(this);
					Porte = this.Porte1.Codigo;
				}
				else if (!skipKeys)
				{
					Porte = null;
				}
                
                if (ChangeTracker.ChangeTrackingEnabled)
                {
                    // since we are only fixing up one side of the relationship - it is not automatically recorded
					if (ChangeTracker.OriginalValues.ContainsKey("Porte1") 
						&& ChangeTracker.OriginalValues["Porte1"] == this.Porte1)
					{
						ChangeTracker.OriginalValues.Remove("Porte1");
					}
					else
					{
						ChangeTracker.RecordOriginalValue("Porte1", previousValue);
					}
                    if (this.Porte1 != null && !this.Porte1.ChangeTracker.ChangeTrackingEnabled)
                    {
                        this.Porte1.StartTracking();
                    }
                }
			}

			private void FixupEmpresa(Empresa previousValue, bool skipKeys = false)
			{
				if (IsDeserializing)
				{
					return;
				}
		
				if (previousValue != null && previousValue.Contratos_venta.Contains(this))
				{
					previousValue.Contratos_venta.Remove(this);
				}
		
				if (this.Empresa != null)
				{
                    this.Empresa.Contratos_venta.Add(this);
					Fk_empresa = this.Empresa.Codigo;
				}
				else if (!skipKeys)
				{
					Fk_empresa = null;
				}
                
                if (ChangeTracker.ChangeTrackingEnabled)
                {
                    // since we are only fixing up one side of the relationship - it is not automatically recorded
					if (ChangeTracker.OriginalValues.ContainsKey("Empresa") 
						&& ChangeTracker.OriginalValues["Empresa"] == this.Empresa)
					{
						ChangeTracker.OriginalValues.Remove("Empresa");
					}
					else
					{
						ChangeTracker.RecordOriginalValue("Empresa", previousValue);
					}
                    if (this.Empresa != null && !this.Empresa.ChangeTracker.ChangeTrackingEnabled)
                    {
                        this.Empresa.StartTracking();
                    }
                }
			}

			private void FixupIncoterm(Incoterm previousValue, bool skipKeys = false)
			{
				if (IsDeserializing)
				{
					return;
				}
		
				if (previousValue != null && previousValue.Contratos_venta.Contains(this))
				{
					previousValue.Contratos_venta.Remove(this);
				}
		
				if (this.Incoterm != null)
				{
                    this.Incoterm.Contratos_venta.Add(this);
					Fk_incoterm = this.Incoterm.Codigo;
				}
				else if (!skipKeys)
				{
					Fk_incoterm = null;
				}
                
                if (ChangeTracker.ChangeTrackingEnabled)
                {
                    // since we are only fixing up one side of the relationship - it is not automatically recorded
					if (ChangeTracker.OriginalValues.ContainsKey("Incoterm") 
						&& ChangeTracker.OriginalValues["Incoterm"] == this.Incoterm)
					{
						ChangeTracker.OriginalValues.Remove("Incoterm");
					}
					else
					{
						ChangeTracker.RecordOriginalValue("Incoterm", previousValue);
					}
                    if (this.Incoterm != null && !this.Incoterm.ChangeTracker.ChangeTrackingEnabled)
                    {
                        this.Incoterm.StartTracking();
                    }
                }
			}

			private void FixupCentro(Centro previousValue)
			{
				if (IsDeserializing)
				{
					return;
				}
		
				if (previousValue != null && previousValue.Contratos_venta.Contains(this))
				{
					previousValue.Contratos_venta.Remove(this);
				}
		
				if (this.Centro != null)
				{
                    this.Centro.Contratos_venta.Add(this);
					Fk_centro = this.Centro.Codigo;
				}
                
                if (ChangeTracker.ChangeTrackingEnabled)
                {
                    // since we are only fixing up one side of the relationship - it is not automatically recorded
					if (ChangeTracker.OriginalValues.ContainsKey("Centro") 
						&& ChangeTracker.OriginalValues["Centro"] == this.Centro)
					{
						ChangeTracker.OriginalValues.Remove("Centro");
					}
					else
					{
						ChangeTracker.RecordOriginalValue("Centro", previousValue);
					}
                    if (this.Centro != null && !this.Centro.ChangeTracker.ChangeTrackingEnabled)
                    {
                        this.Centro.StartTracking();
                    }
                }
			}

			private void FixupPersona(Persona previousValue, bool skipKeys = false)
			{
				if (IsDeserializing)
				{
					return;
				}
		
				if (previousValue != null && previousValue.Contratos_venta.Contains(this))
				{
					previousValue.Contratos_venta.Remove(this);
				}
		
				if (this.Persona != null)
				{
                    this.Persona.Contratos_venta.Add(this);
					Codigo_persona = this.Persona.Codigo;
				}
				else if (!skipKeys)
				{
					Codigo_persona = null;
				}
                
                if (ChangeTracker.ChangeTrackingEnabled)
                {
                    // since we are only fixing up one side of the relationship - it is not automatically recorded
					if (ChangeTracker.OriginalValues.ContainsKey("Persona") 
						&& ChangeTracker.OriginalValues["Persona"] == this.Persona)
					{
						ChangeTracker.OriginalValues.Remove("Persona");
					}
					else
					{
						ChangeTracker.RecordOriginalValue("Persona", previousValue);
					}
                    if (this.Persona != null && !this.Persona.ChangeTracker.ChangeTrackingEnabled)
                    {
                        this.Persona.StartTracking();
                    }
                }
			}

			private void FixupPersona1(Persona previousValue, bool skipKeys = false)
			{
				if (IsDeserializing)
				{
					return;
				}
		
				if (previousValue != null && previousValue.Contratos_venta1.Contains(this))
				{
					previousValue.Contratos_venta1.Remove(this);
				}
		
				if (this.Persona1 != null)
				{
                    this.Persona1.Contratos_venta1.Add(this);
					Representante1 = this.Persona1.Codigo;
				}
				else if (!skipKeys)
				{
					Representante1 = null;
				}
                
                if (ChangeTracker.ChangeTrackingEnabled)
                {
                    // since we are only fixing up one side of the relationship - it is not automatically recorded
					if (ChangeTracker.OriginalValues.ContainsKey("Persona1") 
						&& ChangeTracker.OriginalValues["Persona1"] == this.Persona1)
					{
						ChangeTracker.OriginalValues.Remove("Persona1");
					}
					else
					{
						ChangeTracker.RecordOriginalValue("Persona1", previousValue);
					}
                    if (this.Persona1 != null && !this.Persona1.ChangeTracker.ChangeTrackingEnabled)
                    {
                        this.Persona1.StartTracking();
                    }
                }
			}

			private void FixupPersona2(Persona previousValue, bool skipKeys = false)
			{
				if (IsDeserializing)
				{
					return;
				}
		
				if (previousValue != null && previousValue.Contratos_venta2.Contains(this))
				{
					previousValue.Contratos_venta2.Remove(this);
				}
		
				if (this.Persona2 != null)
				{
                    this.Persona2.Contratos_venta2.Add(this);
					Representante2 = this.Persona2.Codigo;
				}
				else if (!skipKeys)
				{
					Representante2 = null;
				}
                
                if (ChangeTracker.ChangeTrackingEnabled)
                {
                    // since we are only fixing up one side of the relationship - it is not automatically recorded
					if (ChangeTracker.OriginalValues.ContainsKey("Persona2") 
						&& ChangeTracker.OriginalValues["Persona2"] == this.Persona2)
					{
						ChangeTracker.OriginalValues.Remove("Persona2");
					}
					else
					{
						ChangeTracker.RecordOriginalValue("Persona2", previousValue);
					}
                    if (this.Persona2 != null && !this.Persona2.ChangeTracker.ChangeTrackingEnabled)
                    {
                        this.Persona2.StartTracking();
                    }
                }
			}

			private void FixupPersona3(Persona previousValue, bool skipKeys = false)
			{
				if (IsDeserializing)
				{
					return;
				}
		
				if (previousValue != null && previousValue.Contratos_venta3.Contains(this))
				{
					previousValue.Contratos_venta3.Remove(this);
				}
		
				if (this.Persona3 != null)
				{
                    this.Persona3.Contratos_venta3.Add(this);
					Codigo_transportista = this.Persona3.Codigo;
				}
				else if (!skipKeys)
				{
					Codigo_transportista = null;
				}
                
                if (ChangeTracker.ChangeTrackingEnabled)
                {
                    // since we are only fixing up one side of the relationship - it is not automatically recorded
					if (ChangeTracker.OriginalValues.ContainsKey("Persona3") 
						&& ChangeTracker.OriginalValues["Persona3"] == this.Persona3)
					{
						ChangeTracker.OriginalValues.Remove("Persona3");
					}
					else
					{
						ChangeTracker.RecordOriginalValue("Persona3", previousValue);
					}
                    if (this.Persona3 != null && !this.Persona3.ChangeTracker.ChangeTrackingEnabled)
                    {
                        this.Persona3.StartTracking();
                    }
                }
			}
		
			private void FixupPersona31(Persona previousValue, bool skipKeys = false)
			{
				if (IsDeserializing)
				{
					return;
				}
		
				if (previousValue != null && previousValue.Contratos_venta31.Contains(this))
				{
					previousValue.Contratos_venta31.Remove(this);
				}
		
				if (this.Persona31 != null)
				{
                    this.Persona31.Contratos_venta31.Add(this);
					Representante3 = this.Persona31.Codigo;
				}
				else if (!skipKeys)
				{
					Representante3 = null;
				}
                
                if (ChangeTracker.ChangeTrackingEnabled)
                {
                    // since we are only fixing up one side of the relationship - it is not automatically recorded
					if (ChangeTracker.OriginalValues.ContainsKey("Persona31") 
						&& ChangeTracker.OriginalValues["Persona31"] == this.Persona31)
					{
						ChangeTracker.OriginalValues.Remove("Persona31");
					}
					else
					{
						ChangeTracker.RecordOriginalValue("Persona31", previousValue);
					}
                    if (this.Persona31 != null && !this.Persona31.ChangeTracker.ChangeTrackingEnabled)
                    {
                        this.Persona31.StartTracking();
                    }
                }
			}

			private void FixupPersona4(Persona previousValue, bool skipKeys = false)
			{
				if (IsDeserializing)
				{
					return;
				}
		
				if (previousValue != null && previousValue.Contratos_venta4.Contains(this))
				{
					previousValue.Contratos_venta4.Remove(this);
				}
		
				if (this.Persona4 != null)
				{
                    this.Persona4.Contratos_venta4.Add(this);
					Representante4 = this.Persona4.Codigo;
				}
				else if (!skipKeys)
				{
					Representante4 = null;
				}
                
                if (ChangeTracker.ChangeTrackingEnabled)
                {
                    // since we are only fixing up one side of the relationship - it is not automatically recorded
					if (ChangeTracker.OriginalValues.ContainsKey("Persona4") 
						&& ChangeTracker.OriginalValues["Persona4"] == this.Persona4)
					{
						ChangeTracker.OriginalValues.Remove("Persona4");
					}
					else
					{
						ChangeTracker.RecordOriginalValue("Persona4", previousValue);
					}
                    if (this.Persona4 != null && !this.Persona4.ChangeTracker.ChangeTrackingEnabled)
                    {
                        this.Persona4.StartTracking();
                    }
                }
			}

			private void FixupPersona5(Persona previousValue, bool skipKeys = false)
			{
				if (IsDeserializing)
				{
					return;
				}
		
				if (previousValue != null && previousValue.Contratos_venta5.Contains(this))
				{
					previousValue.Contratos_venta5.Remove(this);
				}
		
				if (this.Persona5 != null)
				{
                    this.Persona5.Contratos_venta5.Add(this);
					Representante5 = this.Persona5.Codigo;
				}
				else if (!skipKeys)
				{
					Representante5 = null;
				}
                
                if (ChangeTracker.ChangeTrackingEnabled)
                {
                    // since we are only fixing up one side of the relationship - it is not automatically recorded
					if (ChangeTracker.OriginalValues.ContainsKey("Persona5") 
						&& ChangeTracker.OriginalValues["Persona5"] == this.Persona5)
					{
						ChangeTracker.OriginalValues.Remove("Persona5");
					}
					else
					{
						ChangeTracker.RecordOriginalValue("Persona5", previousValue);
					}
                    if (this.Persona5 != null && !this.Persona5.ChangeTracker.ChangeTrackingEnabled)
                    {
                        this.Persona5.StartTracking();
                    }
                }
			}

			private void FixupContratos_venta_impuestos(object sender, NotifyCollectionChangedEventArgs e)
			{
				if (IsDeserializing)
				{
					return;
				}
		
				if (e.NewItems != null)
				{
	                foreach (Contratos_venta_impuestos item in e.NewItems)
	                {
                    	item.Contratos_venta = this;
                    	if (ChangeTracker.ChangeTrackingEnabled)
                    	{
                        	if (!item.ChangeTracker.ChangeTrackingEnabled)
                        	{
                            	item.StartTracking();
                        	}
                        	ChangeTracker.RecordAdditionToCollectionProperties("Contratos_venta_impuestos", item);
                    	}
	                }
	            }
	            
	            if (e.OldItems != null)
	            {
	                foreach (Contratos_venta_impuestos item in e.OldItems)
	                {
                    	if (ReferenceEquals(item.Contratos_venta, this))
                    	{
                        	item.Contratos_venta = null;
                    	}
                    	if (ChangeTracker.ChangeTrackingEnabled)
                    	{
                        	ChangeTracker.RecordRemovalFromCollectionProperties("Contratos_venta_impuestos", item);
                    	}
                	}
            	}
			}

			private void FixupContratos_venta_ivas(object sender, NotifyCollectionChangedEventArgs e)
			{
				if (IsDeserializing)
				{
					return;
				}
		
				if (e.NewItems != null)
				{
	                foreach (Contratos_venta_ivas item in e.NewItems)
	                {
                    	item.Contratos_venta = this;
                    	if (ChangeTracker.ChangeTrackingEnabled)
                    	{
                        	if (!item.ChangeTracker.ChangeTrackingEnabled)
                        	{
                            	item.StartTracking();
                        	}
                        	ChangeTracker.RecordAdditionToCollectionProperties("Contratos_venta_ivas", item);
                    	}
                    	ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete; 
	                }
	            }
	            
	            if (e.OldItems != null)
	            {
	                foreach (Contratos_venta_ivas item in e.OldItems)
	                {
                    	if (ReferenceEquals(item.Contratos_venta, this))
                    	{
                        	item.Contratos_venta = null;
                    	}
                    	if (ChangeTracker.ChangeTrackingEnabled)
                    	{
                        	ChangeTracker.RecordRemovalFromCollectionProperties("Contratos_venta_ivas", item);
                    	}
                    	ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                	}
            	}
			}

			private void FixupContratos_venta_lineas(object sender, NotifyCollectionChangedEventArgs e)
			{
				if (IsDeserializing)
				{
					return;
				}
		
				if (e.NewItems != null)
				{
	                foreach (Contratos_venta_lineas item in e.NewItems)
	                {
                    	item.Contratos_venta = this;
                    	if (ChangeTracker.ChangeTrackingEnabled)
                    	{
                        	if (!item.ChangeTracker.ChangeTrackingEnabled)
                        	{
                            	item.StartTracking();
                        	}
                        	ChangeTracker.RecordAdditionToCollectionProperties("Contratos_venta_lineas", item);
                    	}
                    	ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete; 
	                }
	            }
	            
	            if (e.OldItems != null)
	            {
	                foreach (Contratos_venta_lineas item in e.OldItems)
	                {
                    	if (ReferenceEquals(item.Contratos_venta, this))
                    	{
                        	item.Contratos_venta = null;
                    	}
                    	if (ChangeTracker.ChangeTrackingEnabled)
                    	{
                        	ChangeTracker.RecordRemovalFromCollectionProperties("Contratos_venta_lineas", item);
                    	}
                    	ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                	}
            	}
			}
			#endregion

		}

		#endregion
}
