namespace CalreNix
{
    using System;
    using System.ComponentModel;
    using System.Collections.Specialized;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using System.Linq;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    #region Interfaces

    [Serializable]
    [DataContract(IsReference=true)]
    [KnownType(typeof(Asientos_cuentas_contables))]
    [KnownType(typeof(Asientos_linea))]
    [KnownType(typeof(Cuentas_banco_empresa))]
    [KnownType(typeof(Divisa))]
    [KnownType(typeof(Documentacion_tipos))]
    [KnownType(typeof(Formas_de_pago))]
    [KnownType(typeof(Iva))]
    [KnownType(typeof(Personas_cuentas))]
    [KnownType(typeof(Sepa_cabecera))]
    [KnownType(typeof(cartera_vencimientos))]
    [KnownType(typeof(Liquidaciones_pagos_asociados))]
    [KnownType(typeof(Movimientos_caja))]
    [KnownType(typeof(Persona))]
    [KnownType(typeof(Empresa))]
    public partial class cartera_vencimientos: IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties
    
        [DataMember]
        public System.Guid id
        {
            get { return _id; }
            set
            {
                if (_id != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new System.InvalidOperationException("The property 'id' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _id = value;
                    OnPropertyChanged("id");
                }
            }
        }
        private System.Guid _id;
    
        [DataMember]
        public Nullable<decimal> cobro_pago
        {
            get { return _cobro_pago; }
            set
            {
                if (_cobro_pago != value)
                {
                    _cobro_pago = value;
                    OnPropertyChanged("cobro_pago");
                }
            }
        }
        private Nullable<decimal> _cobro_pago;
    
        [DataMember]
        public string SerieTipoDoc
        {
            get { return _serieTipoDoc; }
            set
            {
                if (_serieTipoDoc != value)
                {
                    _serieTipoDoc = value;
                    OnPropertyChanged("SerieTipoDoc");
                }
            }
        }
        private string _serieTipoDoc;
    
        [DataMember]
        public string serie_documento
        {
            get { return _serie_documento; }
            set
            {
                if (_serie_documento != value)
                {
                    _serie_documento = value;
                    OnPropertyChanged("serie_documento");
                }
            }
        }
        private string _serie_documento;
    
        [DataMember]
        public Nullable<long> numero_documento
        {
            get { return _numero_documento; }
            set
            {
                if (_numero_documento != value)
                {
                    _numero_documento = value;
                    OnPropertyChanged("numero_documento");
                }
            }
        }
        private Nullable<long> _numero_documento;
    
        [DataMember]
        public Nullable<global::System.DateTime> fecha_documento
        {
            get { return _fecha_documento; }
            set
            {
                if (_fecha_documento != value)
                {
                    _fecha_documento = value;
                    OnPropertyChanged("fecha_documento");
                }
            }
        }
        private Nullable<global::System.DateTime> _fecha_documento;
    
        [DataMember]
        public Nullable<global::System.DateTime> fecha_vencimiento
        {
            get { return _fecha_vencimiento; }
            set
            {
                if (_fecha_vencimiento != value)
                {
                    _fecha_vencimiento = value;
                    OnPropertyChanged("fecha_vencimiento");
                }
            }
        }
        private Nullable<global::System.DateTime> _fecha_vencimiento;
    
        [DataMember]
        public string fk_persona
        {
            get { return _fk_persona; }
            set
            {
                if (_fk_persona != value)
                {
                    ChangeTracker.RecordOriginalValue("fk_persona", _fk_persona);
                    if (!IsDeserializing)
                    {
                        if (Persona != null && Persona.Codigo != value)
                        {
                            Persona = null;
                        }
                    }
                    _fk_persona = value;
                    OnPropertyChanged("fk_persona");
                }
            }
        }
        private string _fk_persona;
    
        [DataMember]
        public Nullable<decimal> Importe_original
        {
            get { return _importe_original; }
            set
            {
                if (_importe_original != value)
                {
                    _importe_original = value;
                    OnPropertyChanged("Importe_original");
                }
            }
        }
        private Nullable<decimal> _importe_original;
    
        [DataMember]
        public Nullable<decimal> importe_cobrado
        {
            get { return _importe_cobrado; }
            set
            {
                if (_importe_cobrado != value)
                {
                    _importe_cobrado = value;
                    OnPropertyChanged("importe_cobrado");
                }
            }
        }
        private Nullable<decimal> _importe_cobrado;
    
        [DataMember]
        public Nullable<decimal> importe_vencimiento
        {
            get { return _importe_vencimiento; }
            set
            {
                if (_importe_vencimiento != value)
                {
                    _importe_vencimiento = value;
                    OnPropertyChanged("importe_vencimiento");
                }
            }
        }
        private Nullable<decimal> _importe_vencimiento;
    
        [DataMember]
        public Nullable<short> fk_divisa
        {
            get { return _fk_divisa; }
            set
            {
                if (_fk_divisa != value)
                {
                    ChangeTracker.RecordOriginalValue("fk_divisa", _fk_divisa);
                    if (!IsDeserializing)
                    {
                        if (Divisa != null)
                        {
                            if (Divisa.Codigo != value)
                            {
                                Divisa = null;
                            }
                        }
                    }
                    _fk_divisa = value;
                    OnPropertyChanged("fk_divisa");
                }
            }
        }
        private Nullable<short> _fk_divisa;
    
        [DataMember]
        public Nullable<int> fk_forma_pago
        {
            get { return _fk_forma_pago; }
            set
            {
                if (_fk_forma_pago != value)
                {
                    ChangeTracker.RecordOriginalValue("fk_forma_pago", _fk_forma_pago);
                    if (!IsDeserializing)
                    {
                        if (Formas_de_pago != null)
                        {
                            if (Formas_de_pago.Codigo != value)
                            {
                                Formas_de_pago = null;
                            }
                        }
                    }
                    _fk_forma_pago = value;
                    OnPropertyChanged("fk_forma_pago");
                }
            }
        }
        private Nullable<int> _fk_forma_pago;
    
        [DataMember]
        public Nullable<global::System.Guid> fk_pago
        {
            get { return _fk_pago; }
            set
            {
                if (_fk_pago != value)
                {
                    _fk_pago = value;
                    OnPropertyChanged("fk_pago");
                }
            }
        }
        private Nullable<global::System.Guid> _fk_pago;
    
        [DataMember]
        public string observaciones
        {
            get { return _observaciones; }
            set
            {
                if (_observaciones != value)
                {
                    _observaciones = value;
                    OnPropertyChanged("observaciones");
                }
            }
        }
        private string _observaciones;
    
        [DataMember]
        public string Fk_cuenta_banco_empresa
        {
            get { return _fk_cuenta_banco_empresa; }
            set
            {
                if (_fk_cuenta_banco_empresa != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_cuenta_banco_empresa", _fk_cuenta_banco_empresa);
                    if (!IsDeserializing)
                    {
                        if (Cuentas_banco_empresa != null && Cuentas_banco_empresa.Codigo != value)
                        {
                            Cuentas_banco_empresa = null;
                        }
                    }
                    _fk_cuenta_banco_empresa = value;
                    OnPropertyChanged("Fk_cuenta_banco_empresa");
                }
            }
        }
        private string _fk_cuenta_banco_empresa;
    
        [DataMember]
        public bool Cerrado
        {
            get { return _cerrado; }
            set
            {
                if (_cerrado != value)
                {
                    _cerrado = value;
                    OnPropertyChanged("Cerrado");
                }
            }
        }
        private bool _cerrado;
    
        [DataMember]
        public Nullable<long> Fk_sepa_cabecera
        {
            get { return _fk_sepa_cabecera; }
            set
            {
                if (_fk_sepa_cabecera != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_sepa_cabecera", _fk_sepa_cabecera);
                    if (!IsDeserializing)
                    {
                        if (Sepa_cabecera != null)
                        {
                            if (Sepa_cabecera.Codigo != value)
                            {
                                Sepa_cabecera = null;
                            }
                        }
                    }
                    _fk_sepa_cabecera = value;
                    OnPropertyChanged("Fk_sepa_cabecera");
                }
            }
        }
        private Nullable<long> _fk_sepa_cabecera;
    
        [DataMember]
        public string Concepto
        {
            get { return _concepto; }
            set
            {
                if (_concepto != value)
                {
                    _concepto = value;
                    OnPropertyChanged("Concepto");
                }
            }
        }
        private string _concepto;
    
        [DataMember]
        public Nullable<long> Fk_cuenta_cliente
        {
            get { return _fk_cuenta_cliente; }
            set
            {
                if (_fk_cuenta_cliente != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_cuenta_cliente", _fk_cuenta_cliente);
                    if (!IsDeserializing)
                    {
                        if (Personas_cuentas != null)
                        {
                            if (Personas_cuentas.Codigo != value)
                            {
                                Personas_cuentas = null;
                            }
                        }
                    }
                    _fk_cuenta_cliente = value;
                    OnPropertyChanged("Fk_cuenta_cliente");
                }
            }
        }
        private Nullable<long> _fk_cuenta_cliente;
    
        [DataMember]
        public Nullable<global::System.DateTime> Fecha_integracion_contable
        {
            get { return _fecha_integracion_contable; }
            set
            {
                if (_fecha_integracion_contable != value)
                {
                    _fecha_integracion_contable = value;
                    OnPropertyChanged("Fecha_integracion_contable");
                }
            }
        }
        private Nullable<global::System.DateTime> _fecha_integracion_contable;
    
        [DataMember]
        public Nullable<int> Numero_asiento
        {
            get { return _numero_asiento; }
            set
            {
                if (_numero_asiento != value)
                {
                    _numero_asiento = value;
                    OnPropertyChanged("Numero_asiento");
                }
            }
        }
        private Nullable<int> _numero_asiento;
    
        [DataMember]
        public string Fk_cuenta_contable_gastos
        {
            get { return _fk_cuenta_contable_gastos; }
            set
            {
                if (_fk_cuenta_contable_gastos != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_cuenta_contable_gastos", _fk_cuenta_contable_gastos);
                    if (!IsDeserializing)
                    {
                        if (Asientos_cuentas_contables != null && Asientos_cuentas_contables.Codigo != value)
                        {
                            Asientos_cuentas_contables = null;
                        }
                    }
                    _fk_cuenta_contable_gastos = value;
                    OnPropertyChanged("Fk_cuenta_contable_gastos");
                }
            }
        }
        private string _fk_cuenta_contable_gastos;
    
        [DataMember]
        public Nullable<decimal> Importe_gastos
        {
            get { return _importe_gastos; }
            set
            {
                if (_importe_gastos != value)
                {
                    _importe_gastos = value;
                    OnPropertyChanged("Importe_gastos");
                }
            }
        }
        private Nullable<decimal> _importe_gastos;
    
        [DataMember]
        public bool No_contabilizar
        {
            get { return _no_contabilizar; }
            set
            {
                if (_no_contabilizar != value)
                {
                    _no_contabilizar = value;
                    OnPropertyChanged("No_contabilizar");
                }
            }
        }
        private bool _no_contabilizar;
    
        [DataMember]
        public Nullable<global::System.DateTime> Fecha_cobro_pago
        {
            get { return _fecha_cobro_pago; }
            set
            {
                if (_fecha_cobro_pago != value)
                {
                    _fecha_cobro_pago = value;
                    OnPropertyChanged("Fecha_cobro_pago");
                }
            }
        }
        private Nullable<global::System.DateTime> _fecha_cobro_pago;
    
        [DataMember]
        public string Fk_cc_contrapartida
        {
            get { return _fk_cc_contrapartida; }
            set
            {
                if (_fk_cc_contrapartida != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_cc_contrapartida", _fk_cc_contrapartida);
                    if (!IsDeserializing)
                    {
                        if (Asientos_cuentas_contables2 != null && Asientos_cuentas_contables2.Codigo != value)
                        {
                            Asientos_cuentas_contables2 = null;
                        }
                    }
                    _fk_cc_contrapartida = value;
                    OnPropertyChanged("Fk_cc_contrapartida");
                }
            }
        }
        private string _fk_cc_contrapartida;
    
        [DataMember]
        public string Fk_cc_cliente
        {
            get { return _fk_cc_cliente; }
            set
            {
                if (_fk_cc_cliente != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_cc_cliente", _fk_cc_cliente);
                    if (!IsDeserializing)
                    {
                        if (Asientos_cuentas_contables1 != null && Asientos_cuentas_contables1.Codigo != value)
                        {
                            Asientos_cuentas_contables1 = null;
                        }
                    }
                    _fk_cc_cliente = value;
                    OnPropertyChanged("Fk_cc_cliente");
                }
            }
        }
        private string _fk_cc_cliente;
    
        [DataMember]
        public Nullable<long> Num_registro_caja
        {
            get { return _num_registro_caja; }
            set
            {
                if (_num_registro_caja != value)
                {
                    _num_registro_caja = value;
                    OnPropertyChanged("Num_registro_caja");
                }
            }
        }
        private Nullable<long> _num_registro_caja;
    
        [DataMember]
        public Nullable<global::System.Guid> Fk_asiento_linea
        {
            get { return _fk_asiento_linea; }
            set
            {
                if (_fk_asiento_linea != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_asiento_linea", _fk_asiento_linea);
                    if (!IsDeserializing)
                    {
                        if (Asientos_linea != null)
                        {
                            if (Asientos_linea.id != value)
                            {
                                Asientos_linea = null;
                            }
                        }
                    }
                    _fk_asiento_linea = value;
                    OnPropertyChanged("Fk_asiento_linea");
                }
            }
        }
        private Nullable<global::System.Guid> _fk_asiento_linea;
    
        [DataMember]
        public string Serie_fac_proveedor
        {
            get { return _serie_fac_proveedor; }
            set
            {
                if (_serie_fac_proveedor != value)
                {
                    _serie_fac_proveedor = value;
                    OnPropertyChanged("Serie_fac_proveedor");
                }
            }
        }
        private string _serie_fac_proveedor;
    
        [DataMember]
        public Nullable<long> Numero_fac_proveedor
        {
            get { return _numero_fac_proveedor; }
            set
            {
                if (_numero_fac_proveedor != value)
                {
                    _numero_fac_proveedor = value;
                    OnPropertyChanged("Numero_fac_proveedor");
                }
            }
        }
        private Nullable<long> _numero_fac_proveedor;
    
        [DataMember]
        public string Fk_representante
        {
            get { return _fk_representante; }
            set
            {
                if (_fk_representante != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_representante", _fk_representante);
                    if (!IsDeserializing)
                    {
                        if (Persona1 != null && Persona1.Codigo != value)
                        {
                            Persona1 = null;
                        }
                    }
                    _fk_representante = value;
                    OnPropertyChanged("Fk_representante");
                }
            }
        }
        private string _fk_representante;
    
        [DataMember]
        public string Fk_representante2
        {
            get { return _fk_representante2; }
            set
            {
                if (_fk_representante2 != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_representante2", _fk_representante2);
                    if (!IsDeserializing)
                    {
                        if (Persona2 != null && Persona2.Codigo != value)
                        {
                            Persona2 = null;
                        }
                    }
                    _fk_representante2 = value;
                    OnPropertyChanged("Fk_representante2");
                }
            }
        }
        private string _fk_representante2;
    
        [DataMember]
        public Nullable<global::System.Guid> Fk_venc_origen
        {
            get { return _fk_venc_origen; }
            set
            {
                if (_fk_venc_origen != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_venc_origen", _fk_venc_origen);
                    if (!IsDeserializing)
                    {
                        if (cartera_vencimientos2 != null)
                        {
                            if (cartera_vencimientos2.id != value)
                            {
                                cartera_vencimientos2 = null;
                            }
                        }
                    }
                    _fk_venc_origen = value;
                    OnPropertyChanged("Fk_venc_origen");
                }
            }
        }
        private Nullable<global::System.Guid> _fk_venc_origen;
    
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
        public Nullable<short> Fk_codigo_iva
        {
            get { return _fk_codigo_iva; }
            set
            {
                if (_fk_codigo_iva != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_codigo_iva", _fk_codigo_iva);
                    if (!IsDeserializing)
                    {
                        if (Iva != null)
                        {
                            if (Iva.Codigo != value)
                            {
                                Iva = null;
                            }
                        }
                    }
                    _fk_codigo_iva = value;
                    OnPropertyChanged("Fk_codigo_iva");
                }
            }
        }
        private Nullable<short> _fk_codigo_iva;
    
        [DataMember]
        public Nullable<short> Fk_tipo_documentacion
        {
            get { return _fk_tipo_documentacion; }
            set
            {
                if (_fk_tipo_documentacion != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_tipo_documentacion", _fk_tipo_documentacion);
                    if (!IsDeserializing)
                    {
                        if (Documentacion_tipos != null)
                        {
                            if (Documentacion_tipos.Codigo != value)
                            {
                                Documentacion_tipos = null;
                            }
                        }
                    }
                    _fk_tipo_documentacion = value;
                    OnPropertyChanged("Fk_tipo_documentacion");
                }
            }
        }
        private Nullable<short> _fk_tipo_documentacion;
    
        [DataMember]
        public Nullable<int> Grupo_vencimientos
        {
            get { return _grupo_vencimientos; }
            set
            {
                if (_grupo_vencimientos != value)
                {
                    _grupo_vencimientos = value;
                    OnPropertyChanged("Grupo_vencimientos");
                }
            }
        }
        private Nullable<int> _grupo_vencimientos;
    
        [DataMember]
        public string Fk_serie_pago_cuenta
        {
            get { return _fk_serie_pago_cuenta; }
            set
            {
                if (_fk_serie_pago_cuenta != value)
                {
                    _fk_serie_pago_cuenta = value;
                    OnPropertyChanged("Fk_serie_pago_cuenta");
                }
            }
        }
        private string _fk_serie_pago_cuenta;
    
        [DataMember]
        public Nullable<long> Fk_numero_pago_cuenta
        {
            get { return _fk_numero_pago_cuenta; }
            set
            {
                if (_fk_numero_pago_cuenta != value)
                {
                    _fk_numero_pago_cuenta = value;
                    OnPropertyChanged("Fk_numero_pago_cuenta");
                }
            }
        }
        private Nullable<long> _fk_numero_pago_cuenta;
    
        [DataMember]
        public Nullable<global::System.DateTime> Fecha_scredit
        {
            get { return _fecha_scredit; }
            set
            {
                if (_fecha_scredit != value)
                {
                    _fecha_scredit = value;
                    OnPropertyChanged("Fecha_scredit");
                }
            }
        }
        private Nullable<global::System.DateTime> _fecha_scredit;
    
        [DataMember]
        public Nullable<decimal> Importe_ret_despues_imp
        {
            get { return _importe_ret_despues_imp; }
            set
            {
                if (_importe_ret_despues_imp != value)
                {
                    _importe_ret_despues_imp = value;
                    OnPropertyChanged("Importe_ret_despues_imp");
                }
            }
        }
        private Nullable<decimal> _importe_ret_despues_imp;
    
        [DataMember]
        public string Fk_representante3
        {
            get { return _fk_representante3; }
            set
            {
                if (_fk_representante3 != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_representante3", _fk_representante3);
                    if (!IsDeserializing)
                    {
                        if (Persona3 != null && Persona3.Codigo != value)
                        {
                            Persona3 = null;
                        }
                    }
                    _fk_representante3 = value;
                    OnPropertyChanged("Fk_representante3");
                }
            }
        }
        private string _fk_representante3;
    
        [DataMember]
        public string Fk_representante4
        {
            get { return _fk_representante4; }
            set
            {
                if (_fk_representante4 != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_representante4", _fk_representante4);
                    if (!IsDeserializing)
                    {
                        if (Persona4 != null && Persona4.Codigo != value)
                        {
                            Persona4 = null;
                        }
                    }
                    _fk_representante4 = value;
                    OnPropertyChanged("Fk_representante4");
                }
            }
        }
        private string _fk_representante4;
    
        [DataMember]
        public string Fk_representante5
        {
            get { return _fk_representante5; }
            set
            {
                if (_fk_representante5 != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_representante5", _fk_representante5);
                    if (!IsDeserializing)
                    {
                        if (Persona5 != null && Persona5.Codigo != value)
                        {
                            Persona5 = null;
                        }
                    }
                    _fk_representante5 = value;
                    OnPropertyChanged("Fk_representante5");
                }
            }
        }
        private string _fk_representante5;
    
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
                        if (Empresa != null)
                        {
                            if (Empresa.Codigo != value)
                            {
                                Empresa = null;
                            }
                        }
                    }
                    _fk_empresa = value;
                    OnPropertyChanged("Fk_empresa");
                }
            }
        }
        private Nullable<int> _fk_empresa;
    
        [DataMember]
        public string EndToEndId
        {
            get { return _endToEndId; }
            set
            {
                if (_endToEndId != value)
                {
                    _endToEndId = value;
                    OnPropertyChanged("EndToEndId");
                }
            }
        }
        private string _endToEndId;

        #endregion

        #region Navigation Properties
    
        [DataMember]
        [XmlIgnore]
        public Asientos_cuentas_contables Asientos_cuentas_contables
        {
            get { return _asientos_cuentas_contables; }
            set
            {
                if (!ReferenceEquals(_asientos_cuentas_contables, value))
                {
                    var previousValue = _asientos_cuentas_contables;
                    _asientos_cuentas_contables = value;
                    FixupAsientos_cuentas_contables(previousValue);
                    OnNavigationPropertyChanged("Asientos_cuentas_contables");
                }
            }
        }
        private Asientos_cuentas_contables _asientos_cuentas_contables;
    
        [DataMember]
        [XmlIgnore]
        public Asientos_cuentas_contables Asientos_cuentas_contables1
        {
            get { return _asientos_cuentas_contables1; }
            set
            {
                if (!ReferenceEquals(_asientos_cuentas_contables1, value))
                {
                    var previousValue = _asientos_cuentas_contables1;
                    _asientos_cuentas_contables1 = value;
                    FixupAsientos_cuentas_contables1(previousValue);
                    OnNavigationPropertyChanged("Asientos_cuentas_contables1");
                }
            }
        }
        private Asientos_cuentas_contables _asientos_cuentas_contables1;
    
        [DataMember]
        [XmlIgnore]
        public Asientos_cuentas_contables Asientos_cuentas_contables2
        {
            get { return _asientos_cuentas_contables2; }
            set
            {
                if (!ReferenceEquals(_asientos_cuentas_contables2, value))
                {
                    var previousValue = _asientos_cuentas_contables2;
                    _asientos_cuentas_contables2 = value;
                    FixupAsientos_cuentas_contables2(previousValue);
                    OnNavigationPropertyChanged("Asientos_cuentas_contables2");
                }
            }
        }
        private Asientos_cuentas_contables _asientos_cuentas_contables2;
    
        [DataMember]
        [XmlIgnore]
        public Asientos_linea Asientos_linea
        {
            get { return _asientos_linea; }
            set
            {
                if (!ReferenceEquals(_asientos_linea, value))
                {
                    var previousValue = _asientos_linea;
                    _asientos_linea = value;
                    FixupAsientos_linea(previousValue);
                    OnNavigationPropertyChanged("Asientos_linea");
                }
            }
        }
        private Asientos_linea _asientos_linea;
    
        [DataMember]
        [XmlIgnore]
        public Cuentas_banco_empresa Cuentas_banco_empresa
        {
            get { return _cuentas_banco_empresa; }
            set
            {
                if (!ReferenceEquals(_cuentas_banco_empresa, value))
                {
                    var previousValue = _cuentas_banco_empresa;
                    _cuentas_banco_empresa = value;
                    FixupCuentas_banco_empresa(previousValue);
                    OnNavigationPropertyChanged("Cuentas_banco_empresa");
                }
            }
        }
        private Cuentas_banco_empresa _cuentas_banco_empresa;
    
        [DataMember]
        [XmlIgnore]
        public Divisa Divisa
        {
            get { return _divisa; }
            set
            {
                if (!ReferenceEquals(_divisa, value))
                {
                    var previousValue = _divisa;
                    _divisa = value;
                    FixupDivisa(previousValue);
                    OnNavigationPropertyChanged("Divisa");
                }
            }
        }
        private Divisa _divisa;
    
        [DataMember]
        [XmlIgnore]
        public Documentacion_tipos Documentacion_tipos
        {
            get { return _documentacion_tipos; }
            set
            {
                if (!ReferenceEquals(_documentacion_tipos, value))
                {
                    var previousValue = _documentacion_tipos;
                    _documentacion_tipos = value;
                    FixupDocumentacion_tipos(previousValue);
                    OnNavigationPropertyChanged("Documentacion_tipos");
                }
            }
        }
        private Documentacion_tipos _documentacion_tipos;
    
        [DataMember]
        [XmlIgnore]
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
    
        [DataMember]
        [XmlIgnore]
        public Iva Iva
        {
            get { return _iva; }
            set
            {
                if (!ReferenceEquals(_iva, value))
                {
                    var previousValue = _iva;
                    _iva = value;
                    FixupIva(previousValue);
                    OnNavigationPropertyChanged("Iva");
                }
            }
        }
        private Iva _iva;
    
        [DataMember]
        [XmlIgnore]
        public Personas_cuentas Personas_cuentas
        {
            get { return _personas_cuentas; }
            set
            {
                if (!ReferenceEquals(_personas_cuentas, value))
                {
                    var previousValue = _personas_cuentas;
                    _personas_cuentas = value;
                    FixupPersonas_cuentas(previousValue);
                    OnNavigationPropertyChanged("Personas_cuentas");
                }
            }
        }
        private Personas_cuentas _personas_cuentas;
    
        [DataMember]
        [XmlIgnore]
        public Sepa_cabecera Sepa_cabecera
        {
            get { return _sepa_cabecera; }
            set
            {
                if (!ReferenceEquals(_sepa_cabecera, value))
                {
                    var previousValue = _sepa_cabecera;
                    _sepa_cabecera = value;
                    FixupSepa_cabecera(previousValue);
                    OnNavigationPropertyChanged("Sepa_cabecera");
                }
            }
        }
        private Sepa_cabecera _sepa_cabecera;
    
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<cartera_vencimientos> cartera_vencimientos1
        {
            get
            {
                if (_cartera_vencimientos1 == null)
                {
                    _cartera_vencimientos1 = new TrackableCollection<cartera_vencimientos>();
                    _cartera_vencimientos1.CollectionChanged += Fixupcartera_vencimientos1;
                }
                return _cartera_vencimientos1;
            }
            set
            {
                if (!ReferenceEquals(_cartera_vencimientos1, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_cartera_vencimientos1 != null)
                    {
                        _cartera_vencimientos1.CollectionChanged -= Fixupcartera_vencimientos1;
                    }
                    _cartera_vencimientos1 = value;
                    if (_cartera_vencimientos1 != null)
                    {
                        _cartera_vencimientos1.CollectionChanged += Fixupcartera_vencimientos1;
                    }
                    OnNavigationPropertyChanged("cartera_vencimientos1");
                }
            }
        }
        private TrackableCollection<cartera_vencimientos> _cartera_vencimientos1;
    
        [DataMember]
        [XmlIgnore]
        public cartera_vencimientos cartera_vencimientos2
        {
            get { return _cartera_vencimientos2; }
            set
            {
                if (!ReferenceEquals(_cartera_vencimientos2, value))
                {
                    var previousValue = _cartera_vencimientos2;
                    _cartera_vencimientos2 = value;
                    Fixupcartera_vencimientos2(previousValue);
                    OnNavigationPropertyChanged("cartera_vencimientos2");
                }
            }
        }
        private cartera_vencimientos _cartera_vencimientos2;
    
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Liquidaciones_pagos_asociados> Liquidaciones_pagos_asociados
        {
            get
            {
                if (_liquidaciones_pagos_asociados == null)
                {
                    _liquidaciones_pagos_asociados = new TrackableCollection<Liquidaciones_pagos_asociados>();
                    _liquidaciones_pagos_asociados.CollectionChanged += FixupLiquidaciones_pagos_asociados;
                }
                return _liquidaciones_pagos_asociados;
            }
            set
            {
                if (!ReferenceEquals(_liquidaciones_pagos_asociados, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_liquidaciones_pagos_asociados != null)
                    {
                        _liquidaciones_pagos_asociados.CollectionChanged -= FixupLiquidaciones_pagos_asociados;
                    }
                    _liquidaciones_pagos_asociados = value;
                    if (_liquidaciones_pagos_asociados != null)
                    {
                        _liquidaciones_pagos_asociados.CollectionChanged += FixupLiquidaciones_pagos_asociados;
                    }
                    OnNavigationPropertyChanged("Liquidaciones_pagos_asociados");
                }
            }
        }
        private TrackableCollection<Liquidaciones_pagos_asociados> _liquidaciones_pagos_asociados;
    
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Movimientos_caja> Movimientos_caja
        {
            get
            {
                if (_movimientos_caja == null)
                {
                    _movimientos_caja = new TrackableCollection<Movimientos_caja>();
                    _movimientos_caja.CollectionChanged += FixupMovimientos_caja;
                }
                return _movimientos_caja;
            }
            set
            {
                if (!ReferenceEquals(_movimientos_caja, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_movimientos_caja != null)
                    {
                        _movimientos_caja.CollectionChanged -= FixupMovimientos_caja;
                    }
                    _movimientos_caja = value;
                    if (_movimientos_caja != null)
                    {
                        _movimientos_caja.CollectionChanged += FixupMovimientos_caja;
                    }
                    OnNavigationPropertyChanged("Movimientos_caja");
                }
            }
        }
        private TrackableCollection<Movimientos_caja> _movimientos_caja;
    
        [DataMember]
        [XmlIgnore]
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
    
        [DataMember]
        [XmlIgnore]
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
    
        [DataMember]
        [XmlIgnore]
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
    
        [DataMember]
        [XmlIgnore]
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
    
        [DataMember]
        [XmlIgnore]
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
    
        [DataMember]
        [XmlIgnore]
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
    
        [DataMember]
        [XmlIgnore]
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

        #endregion

        #region ChangeTracking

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
            PuedeCerrar=false;
        }
        
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            
        }

        #region INotifyPropertyChanged Members

        private event PropertyChangedEventHandler _propertyChanged;
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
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

        #endregion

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

        #region Serialization

        /// <summary>
        /// The IsDeserializing property returns whether or not the object is being deserialized.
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
            this.ChangeTracker.ChangeTrackingEnabled = true;
        }

        #endregion

        #region Association Fixup
    
        protected virtual void ClearNavigationProperties()
        {
            this.Asientos_cuentas_contables = null;
            this.Asientos_cuentas_contables1 = null;
            this.Asientos_cuentas_contables2 = null;
            this.Asientos_linea = null;
            this.Cuentas_banco_empresa = null;
            this.Divisa = null;
            this.Documentacion_tipos = null;
            this.Formas_de_pago = null;
            this.Iva = null;
            this.Personas_cuentas = null;
            this.Sepa_cabecera = null;
            this.cartera_vencimientos1.Clear();
            this.cartera_vencimientos2 = null;
            this.Liquidaciones_pagos_asociados.Clear();
            this.Movimientos_caja.Clear();
            this.Persona = null;
            this.Persona1 = null;
            this.Persona2 = null;
            this.Persona3 = null;
            this.Persona4 = null;
            this.Persona5 = null;
            this.Empresa = null;
        }
    
        private void FixupAsientos_cuentas_contables(Asientos_cuentas_contables previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (ReferenceEquals(previousValue, null) == false && previousValue.cartera_vencimientos.Contains(this))
            {
                previousValue.cartera_vencimientos.Remove(this);
            }
    
            if (this.Asientos_cuentas_contables != null)
            {
                this.Asientos_cuentas_contables.cartera_vencimientos.Add(this);
    			Fk_cuenta_contable_gastos = this.Asientos_cuentas_contables.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_cuenta_contable_gastos = null;
            }
    
            if (this.ChangeTracker.ChangeTrackingEnabled)
            {
                if (this.ChangeTracker.OriginalValues.ContainsKey("Asientos_cuentas_contables") && ReferenceEquals(this.ChangeTracker.OriginalValues["Asientos_cuentas_contables"], this.Asientos_cuentas_contables))
                {
                    this.ChangeTracker.OriginalValues.Remove("Asientos_cuentas_contables");
                }
                else
                {
                    this.ChangeTracker.RecordOriginalValue("Asientos_cuentas_contables", previousValue);
                }
            if (this.Asientos_cuentas_contables != null && !this.Asientos_cuentas_contables.ChangeTracker.ChangeTrackingEnabled)
            {
                ((IObjectWithChangeTracker)this.Asientos_cuentas_contables).StartTracking();
            }
    
            }
        }
    
        private void FixupAsientos_cuentas_contables1(Asientos_cuentas_contables previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (ReferenceEquals(previousValue, null) == false && previousValue.cartera_vencimientos1.Contains(this))
            {
                previousValue.cartera_vencimientos1.Remove(this);
            }
    
            if (this.Asientos_cuentas_contables1 != null)
            {
                this.Asientos_cuentas_contables1.cartera_vencimientos1.Add(this);
    			Fk_cc_cliente = this.Asientos_cuentas_contables1.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_cc_cliente = null;
            }
    
            if (this.ChangeTracker.ChangeTrackingEnabled)
            {
                if (this.ChangeTracker.OriginalValues.ContainsKey("Asientos_cuentas_contables1") && ReferenceEquals(this.ChangeTracker.OriginalValues["Asientos_cuentas_contables1"], this.Asientos_cuentas_contables1))
                {
                    this.ChangeTracker.OriginalValues.Remove("Asientos_cuentas_contables1");
                }
                else
                {
                    this.ChangeTracker.RecordOriginalValue("Asientos_cuentas_contables1", previousValue);
                }
            if (this.Asientos_cuentas_contables1 != null && !this.Asientos_cuentas_contables1.ChangeTracker.ChangeTrackingEnabled)
            {
                ((IObjectWithChangeTracker)this.Asientos_cuentas_contables1).StartTracking();
            }
    
            }
        }
    
        private void FixupAsientos_cuentas_contables2(Asientos_cuentas_contables previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (ReferenceEquals(previousValue, null) == false && previousValue.cartera_vencimientos2.Contains(this))
            {
                previousValue.cartera_vencimientos2.Remove(this);
            }
    
            if (this.Asientos_cuentas_contables2 != null)
            {
                this.Asientos_cuentas_contables2.cartera_vencimientos2.Add(this);
    			Fk_cc_contrapartida = this.Asientos_cuentas_contables2.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_cc_contrapartida = null;
            }
    
            if (this.ChangeTracker.ChangeTrackingEnabled)
            {
                if (this.ChangeTracker.OriginalValues.ContainsKey("Asientos_cuentas_contables2") && ReferenceEquals(this.ChangeTracker.OriginalValues["Asientos_cuentas_contables2"], this.Asientos_cuentas_contables2))
                {
                    this.ChangeTracker.OriginalValues.Remove("Asientos_cuentas_contables2");
                }
                else
                {
                    this.ChangeTracker.RecordOriginalValue("Asientos_cuentas_contables2", previousValue);
                }
            if (this.Asientos_cuentas_contables2 != null && !this.Asientos_cuentas_contables2.ChangeTracker.ChangeTrackingEnabled)
            {
                ((IObjectWithChangeTracker)this.Asientos_cuentas_contables2).StartTracking();
            }
    
            }
        }
    
        private void FixupAsientos_linea(Asientos_linea previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (ReferenceEquals(previousValue, null) == false && previousValue.cartera_vencimientos.Contains(this))
            {
                previousValue.cartera_vencimientos.Remove(this);
            }
    
            if (this.Asientos_linea != null)
            {
                this.Asientos_linea.cartera_vencimientos.Add(this);
    			Fk_asiento_linea = this.Asientos_linea.id;
            }
            else if (!skipKeys)
            {
                Fk_asiento_linea = null;
            }
    
            if (this.ChangeTracker.ChangeTrackingEnabled)
            {
                if (this.ChangeTracker.OriginalValues.ContainsKey("Asientos_linea") && ReferenceEquals(this.ChangeTracker.OriginalValues["Asientos_linea"], this.Asientos_linea))
                {
                    this.ChangeTracker.OriginalValues.Remove("Asientos_linea");
                }
                else
                {
                    this.ChangeTracker.RecordOriginalValue("Asientos_linea", previousValue);
                }
            if (this.Asientos_linea != null && !this.Asientos_linea.ChangeTracker.ChangeTrackingEnabled)
            {
                ((IObjectWithChangeTracker)this.Asientos_linea).StartTracking();
            }
    
            }
        }
    
        private void FixupCuentas_banco_empresa(Cuentas_banco_empresa previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (ReferenceEquals(previousValue, null) == false && previousValue.cartera_vencimientos.Contains(this))
            {
                previousValue.cartera_vencimientos.Remove(this);
            }
    
            if (this.Cuentas_banco_empresa != null)
            {
                this.Cuentas_banco_empresa.cartera_vencimientos.Add(this);
    			Fk_cuenta_banco_empresa = this.Cuentas_banco_empresa.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_cuenta_banco_empresa = null;
            }
    
            if (this.ChangeTracker.ChangeTrackingEnabled)
            {
                if (this.ChangeTracker.OriginalValues.ContainsKey("Cuentas_banco_empresa") && ReferenceEquals(this.ChangeTracker.OriginalValues["Cuentas_banco_empresa"], this.Cuentas_banco_empresa))
                {
                    this.ChangeTracker.OriginalValues.Remove("Cuentas_banco_empresa");
                }
                else
                {
                    this.ChangeTracker.RecordOriginalValue("Cuentas_banco_empresa", previousValue);
                }
            if (this.Cuentas_banco_empresa != null && !this.Cuentas_banco_empresa.ChangeTracker.ChangeTrackingEnabled)
            {
                ((IObjectWithChangeTracker)this.Cuentas_banco_empresa).StartTracking();
            }
    
            }
        }
    
        private void FixupDivisa(Divisa previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (ReferenceEquals(previousValue, null) == false && previousValue.cartera_vencimientos.Contains(this))
            {
                previousValue.cartera_vencimientos.Remove(this);
            }
    
            if (this.Divisa != null)
            {
                this.Divisa.cartera_vencimientos.Add(this);
    			fk_divisa = this.Divisa.Codigo;
            }
            else if (!skipKeys)
            {
                fk_divisa = null;
            }
    
            if (this.ChangeTracker.ChangeTrackingEnabled)
            {
                if (this.ChangeTracker.OriginalValues.ContainsKey("Divisa") && ReferenceEquals(this.ChangeTracker.OriginalValues["Divisa"], this.Divisa))
                {
                    this.ChangeTracker.OriginalValues.Remove("Divisa");
                }
                else
                {
                    this.ChangeTracker.RecordOriginalValue("Divisa", previousValue);
                }
            if (this.Divisa != null && !this.Divisa.ChangeTracker.ChangeTrackingEnabled)
            {
                ((IObjectWithChangeTracker)this.Divisa).StartTracking();
            }
    
            }
        }
    
        private void FixupDocumentacion_tipos(Documentacion_tipos previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (ReferenceEquals(previousValue, null) == false && previousValue.cartera_vencimientos.Contains(this))
            {
                previousValue.cartera_vencimientos.Remove(this);
            }
    
            if (this.Documentacion_tipos != null)
            {
                this.Documentacion_tipos.cartera_vencimientos.Add(this);
    			Fk_tipo_documentacion = this.Documentacion_tipos.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_tipo_documentacion = null;
            }
    
            if (this.ChangeTracker.ChangeTrackingEnabled)
            {
                if (this.ChangeTracker.OriginalValues.ContainsKey("Documentacion_tipos") && ReferenceEquals(this.ChangeTracker.OriginalValues["Documentacion_tipos"], this.Documentacion_tipos))
                {
                    this.ChangeTracker.OriginalValues.Remove("Documentacion_tipos");
                }
                else
                {
                    this.ChangeTracker.RecordOriginalValue("Documentacion_tipos", previousValue);
                }
            if (this.Documentacion_tipos != null && !this.Documentacion_tipos.ChangeTracker.ChangeTrackingEnabled)
            {
                ((IObjectWithChangeTracker)this.Documentacion_tipos).StartTracking();
            }
    
            }
        }
    
        private void FixupFormas_de_pago(Formas_de_pago previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (ReferenceEquals(previousValue, null) == false && previousValue.cartera_vencimientos.Contains(this))
            {
                previousValue.cartera_vencimientos.Remove(this);
            }
    
            if (this.Formas_de_pago != null)
            {
                this.Formas_de_pago.cartera_vencimientos.Add(this);
    			fk_forma_pago = this.Formas_de_pago.Codigo;
            }
            else if (!skipKeys)
            {
                fk_forma_pago = null;
            }
    
            if (this.ChangeTracker.ChangeTrackingEnabled)
            {
                if (this.ChangeTracker.OriginalValues.ContainsKey("Formas_de_pago") && ReferenceEquals(this.ChangeTracker.OriginalValues["Formas_de_pago"], this.Formas_de_pago))
                {
                    this.ChangeTracker.OriginalValues.Remove("Formas_de_pago");
                }
                else
                {
                    this.ChangeTracker.RecordOriginalValue("Formas_de_pago", previousValue);
                }
            if (this.Formas_de_pago != null && !this.Formas_de_pago.ChangeTracker.ChangeTrackingEnabled)
            {
                ((IObjectWithChangeTracker)this.Formas_de_pago).StartTracking();
            }
    
            }
        }
    
        private void FixupIva(Iva previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (ReferenceEquals(previousValue, null) == false && previousValue.cartera_vencimientos.Contains(this))
            {
                previousValue.cartera_vencimientos.Remove(this);
            }
    
            if (this.Iva != null)
            {
                this.Iva.cartera_vencimientos.Add(this);
    			Fk_codigo_iva = this.Iva.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_codigo_iva = null;
            }
    
            if (this.ChangeTracker.ChangeTrackingEnabled)
            {
                if (this.ChangeTracker.OriginalValues.ContainsKey("Iva") && ReferenceEquals(this.ChangeTracker.OriginalValues["Iva"], this.Iva))
                {
                    this.ChangeTracker.OriginalValues.Remove("Iva");
                }
                else
                {
                    this.ChangeTracker.RecordOriginalValue("Iva", previousValue);
                }
            if (this.Iva != null && !this.Iva.ChangeTracker.ChangeTrackingEnabled)
            {
                ((IObjectWithChangeTracker)this.Iva).StartTracking();
            }
    
            }
        }
    
        private void FixupPersonas_cuentas(Personas_cuentas previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (ReferenceEquals(previousValue, null) == false && previousValue.cartera_vencimientos.Contains(this))
            {
                previousValue.cartera_vencimientos.Remove(this);
            }
    
            if (this.Personas_cuentas != null)
            {
                this.Personas_cuentas.cartera_vencimientos.Add(this);
    			Fk_cuenta_cliente = this.Personas_cuentas.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_cuenta_cliente = null;
            }
    
            if (this.ChangeTracker.ChangeTrackingEnabled)
            {
                if (this.ChangeTracker.OriginalValues.ContainsKey("Personas_cuentas") && ReferenceEquals(this.ChangeTracker.OriginalValues["Personas_cuentas"], this.Personas_cuentas))
                {
                    this.ChangeTracker.OriginalValues.Remove("Personas_cuentas");
                }
                else
                {
                    this.ChangeTracker.RecordOriginalValue("Personas_cuentas", previousValue);
                }
            if (this.Personas_cuentas != null && !this.Personas_cuentas.ChangeTracker.ChangeTrackingEnabled)
            {
                ((IObjectWithChangeTracker)this.Personas_cuentas).StartTracking();
            }
    
            }
        }
    
        private void FixupSepa_cabecera(Sepa_cabecera previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (ReferenceEquals(previousValue, null) == false && previousValue.cartera_vencimientos.Contains(this))
            {
                previousValue.cartera_vencimientos.Remove(this);
            }
    
            if (this.Sepa_cabecera != null)
            {
                this.Sepa_cabecera.cartera_vencimientos.Add(this);
    			Fk_sepa_cabecera = this.Sepa_cabecera.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_sepa_cabecera = null;
            }
    
            if (this.ChangeTracker.ChangeTrackingEnabled)
            {
                if (this.ChangeTracker.OriginalValues.ContainsKey("Sepa_cabecera") && ReferenceEquals(this.ChangeTracker.OriginalValues["Sepa_cabecera"], this.Sepa_cabecera))
                {
                    this.ChangeTracker.OriginalValues.Remove("Sepa_cabecera");
                }
                else
                {
                    this.ChangeTracker.RecordOriginalValue("Sepa_cabecera", previousValue);
                }
            if (this.Sepa_cabecera != null && !this.Sepa_cabecera.ChangeTracker.ChangeTrackingEnabled)
            {
                ((IObjectWithChangeTracker)this.Sepa_cabecera).StartTracking();
            }
    
            }
        }
    
        private void Fixupcartera_vencimientos1(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (cartera_vencimientos item in e.NewItems)
                {
                    item.cartera_vencimientos2 = this;
                    if (this.ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            ((IObjectWithChangeTracker)item).StartTracking();
                        }
                        this.ChangeTracker.RecordAdditionToCollectionProperties("cartera_vencimientos1", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (cartera_vencimientos item in e.OldItems)
                {
                    if (ReferenceEquals(item.cartera_vencimientos2, this))
                    {
                        item.cartera_vencimientos2 = null;
                    }
                    if (this.ChangeTracker.ChangeTrackingEnabled)
                    {
                        this.ChangeTracker.RecordRemovalFromCollectionProperties("cartera_vencimientos1", item);
                    }
                }
            }
        }
    
        private void Fixupcartera_vencimientos2(cartera_vencimientos previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (ReferenceEquals(previousValue, null) == false && previousValue.cartera_vencimientos1.Contains(this))
            {
                previousValue.cartera_vencimientos1.Remove(this);
            }
    
            if (this.cartera_vencimientos2 != null)
            {
                this.cartera_vencimientos2.cartera_vencimientos1.Add(this);
    			Fk_venc_origen = this.cartera_vencimientos2.id;
            }
            else if (!skipKeys)
            {
                Fk_venc_origen = null;
            }
    
            if (this.ChangeTracker.ChangeTrackingEnabled)
            {
                if (this.ChangeTracker.OriginalValues.ContainsKey("cartera_vencimientos2") && ReferenceEquals(this.ChangeTracker.OriginalValues["cartera_vencimientos2"], this.cartera_vencimientos2))
                {
                    this.ChangeTracker.OriginalValues.Remove("cartera_vencimientos2");
                }
                else
                {
                    this.ChangeTracker.RecordOriginalValue("cartera_vencimientos2", previousValue);
                }
            if (this.cartera_vencimientos2 != null && !this.cartera_vencimientos2.ChangeTracker.ChangeTrackingEnabled)
            {
                ((IObjectWithChangeTracker)this.cartera_vencimientos2).StartTracking();
            }
    
            }
        }
    
        private void FixupLiquidaciones_pagos_asociados(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Liquidaciones_pagos_asociados item in e.NewItems)
                {
                    item.cartera_vencimientos = this;
                    if (this.ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            ((IObjectWithChangeTracker)item).StartTracking();
                        }
                        this.ChangeTracker.RecordAdditionToCollectionProperties("Liquidaciones_pagos_asociados", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Liquidaciones_pagos_asociados item in e.OldItems)
                {
                    if (ReferenceEquals(item.cartera_vencimientos, this))
                    {
                        item.cartera_vencimientos = null;
                    }
                    if (this.ChangeTracker.ChangeTrackingEnabled)
                    {
                        this.ChangeTracker.RecordRemovalFromCollectionProperties("Liquidaciones_pagos_asociados", item);
                    }
                }
            }
        }
    
        private void FixupMovimientos_caja(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Movimientos_caja item in e.NewItems)
                {
                    item.cartera_vencimientos = this;
                    if (this.ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            ((IObjectWithChangeTracker)item).StartTracking();
                        }
                        this.ChangeTracker.RecordAdditionToCollectionProperties("Movimientos_caja", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Movimientos_caja item in e.OldItems)
                {
                    if (ReferenceEquals(item.cartera_vencimientos, this))
                    {
                        item.cartera_vencimientos = null;
                    }
                    if (this.ChangeTracker.ChangeTrackingEnabled)
                    {
                        this.ChangeTracker.RecordRemovalFromCollectionProperties("Movimientos_caja", item);
                    }
                }
            }
        }
    
        private void FixupPersona(Persona previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (ReferenceEquals(previousValue, null) == false && previousValue.cartera_vencimientos.Contains(this))
            {
                previousValue.cartera_vencimientos.Remove(this);
            }
    
            if (this.Persona != null)
            {
                this.Persona.cartera_vencimientos.Add(this);
    			fk_persona = this.Persona.Codigo;
            }
            else if (!skipKeys)
            {
                fk_persona = null;
            }
    
            if (this.ChangeTracker.ChangeTrackingEnabled)
            {
                if (this.ChangeTracker.OriginalValues.ContainsKey("Persona") && ReferenceEquals(this.ChangeTracker.OriginalValues["Persona"], this.Persona))
                {
                    this.ChangeTracker.OriginalValues.Remove("Persona");
                }
                else
                {
                    this.ChangeTracker.RecordOriginalValue("Persona", previousValue);
                }
            if (this.Persona != null && !this.Persona.ChangeTracker.ChangeTrackingEnabled)
            {
                ((IObjectWithChangeTracker)this.Persona).StartTracking();
            }
    
            }
        }
    
        private void FixupPersona1(Persona previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (ReferenceEquals(previousValue, null) == false && previousValue.cartera_vencimientos1.Contains(this))
            {
                previousValue.cartera_vencimientos1.Remove(this);
            }
    
            if (this.Persona1 != null)
            {
                this.Persona1.cartera_vencimientos1.Add(this);
    			Fk_representante = this.Persona1.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_representante = null;
            }
    
            if (this.ChangeTracker.ChangeTrackingEnabled)
            {
                if (this.ChangeTracker.OriginalValues.ContainsKey("Persona1") && ReferenceEquals(this.ChangeTracker.OriginalValues["Persona1"], this.Persona1))
                {
                    this.ChangeTracker.OriginalValues.Remove("Persona1");
                }
                else
                {
                    this.ChangeTracker.RecordOriginalValue("Persona1", previousValue);
                }
            if (this.Persona1 != null && !this.Persona1.ChangeTracker.ChangeTrackingEnabled)
            {
                ((IObjectWithChangeTracker)this.Persona1).StartTracking();
            }
    
            }
        }
    
        private void FixupPersona2(Persona previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (ReferenceEquals(previousValue, null) == false && previousValue.cartera_vencimientos2.Contains(this))
            {
                previousValue.cartera_vencimientos2.Remove(this);
            }
    
            if (this.Persona2 != null)
            {
                this.Persona2.cartera_vencimientos2.Add(this);
    			Fk_representante2 = this.Persona2.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_representante2 = null;
            }
    
            if (this.ChangeTracker.ChangeTrackingEnabled)
            {
                if (this.ChangeTracker.OriginalValues.ContainsKey("Persona2") && ReferenceEquals(this.ChangeTracker.OriginalValues["Persona2"], this.Persona2))
                {
                    this.ChangeTracker.OriginalValues.Remove("Persona2");
                }
                else
                {
                    this.ChangeTracker.RecordOriginalValue("Persona2", previousValue);
                }
            if (this.Persona2 != null && !this.Persona2.ChangeTracker.ChangeTrackingEnabled)
            {
                ((IObjectWithChangeTracker)this.Persona2).StartTracking();
            }
    
            }
        }
    
        private void FixupPersona3(Persona previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (ReferenceEquals(previousValue, null) == false && previousValue.cartera_vencimientos3.Contains(this))
            {
                previousValue.cartera_vencimientos3.Remove(this);
            }
    
            if (this.Persona3 != null)
            {
                this.Persona3.cartera_vencimientos3.Add(this);
    			Fk_representante3 = this.Persona3.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_representante3 = null;
            }
    
            if (this.ChangeTracker.ChangeTrackingEnabled)
            {
                if (this.ChangeTracker.OriginalValues.ContainsKey("Persona3") && ReferenceEquals(this.ChangeTracker.OriginalValues["Persona3"], this.Persona3))
                {
                    this.ChangeTracker.OriginalValues.Remove("Persona3");
                }
                else
                {
                    this.ChangeTracker.RecordOriginalValue("Persona3", previousValue);
                }
            if (this.Persona3 != null && !this.Persona3.ChangeTracker.ChangeTrackingEnabled)
            {
                ((IObjectWithChangeTracker)this.Persona3).StartTracking();
            }
    
            }
        }
    
        private void FixupPersona4(Persona previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (ReferenceEquals(previousValue, null) == false && previousValue.cartera_vencimientos4.Contains(this))
            {
                previousValue.cartera_vencimientos4.Remove(this);
            }
    
            if (this.Persona4 != null)
            {
                this.Persona4.cartera_vencimientos4.Add(this);
    			Fk_representante4 = this.Persona4.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_representante4 = null;
            }
    
            if (this.ChangeTracker.ChangeTrackingEnabled)
            {
                if (this.ChangeTracker.OriginalValues.ContainsKey("Persona4") && ReferenceEquals(this.ChangeTracker.OriginalValues["Persona4"], this.Persona4))
                {
                    this.ChangeTracker.OriginalValues.Remove("Persona4");
                }
                else
                {
                    this.ChangeTracker.RecordOriginalValue("Persona4", previousValue);
                }
            if (this.Persona4 != null && !this.Persona4.ChangeTracker.ChangeTrackingEnabled)
            {
                ((IObjectWithChangeTracker)this.Persona4).StartTracking();
            }
    
            }
        }
    
        private void FixupPersona5(Persona previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (ReferenceEquals(previousValue, null) == false && previousValue.cartera_vencimientos5.Contains(this))
            {
                previousValue.cartera_vencimientos5.Remove(this);
            }
    
            if (this.Persona5 != null)
            {
                this.Persona5.cartera_vencimientos5.Add(this);
    			Fk_representante5 = this.Persona5.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_representante5 = null;
            }
    
            if (this.ChangeTracker.ChangeTrackingEnabled)
            {
                if (this.ChangeTracker.OriginalValues.ContainsKey("Persona5") && ReferenceEquals(this.ChangeTracker.OriginalValues["Persona5"], this.Persona5))
                {
                    this.ChangeTracker.OriginalValues.Remove("Persona5");
                }
                else
                {
                    this.ChangeTracker.RecordOriginalValue("Persona5", previousValue);
                }
            if (this.Persona5 != null && !this.Persona5.ChangeTracker.ChangeTrackingEnabled)
            {
                ((IObjectWithChangeTracker)this.Persona5).StartTracking();
            }
    
            }
        }
    
        private void FixupEmpresa(Empresa previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (ReferenceEquals(previousValue, null) == false && previousValue.cartera_vencimientos.Contains(this))
            {
                previousValue.cartera_vencimientos.Remove(this);
            }
    
            if (this.Empresa != null)
            {
                this.Empresa.cartera_vencimientos.Add(this);
    			Fk_empresa = this.Empresa.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_empresa = null;
            }
    
            if (this.ChangeTracker.ChangeTrackingEnabled)
            {
                if (this.ChangeTracker.OriginalValues.ContainsKey("Empresa") && ReferenceEquals(this.ChangeTracker.OriginalValues["Empresa"], this.Empresa))
                {
                    this.ChangeTracker.OriginalValues.Remove("Empresa");
                }
                else
                {
                    this.ChangeTracker.RecordOriginalValue("Empresa", previousValue);
                }
            if (this.Empresa != null && !this.Empresa.ChangeTracker.ChangeTrackingEnabled)
            {
                ((IObjectWithChangeTracker)this.Empresa).StartTracking();
            }
    
            }
        }

        #endregion

        #endregion

    }

    #endregion

}
