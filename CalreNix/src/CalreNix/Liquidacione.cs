/*
 * Holds one Liquidacione record as a self-tracking entity: scalar header and amount properties,
 * reference properties to related entities, and child collections of lines, tax rows,
 * withholdings, associated payments and account-payment lines. Every scalar setter ends in
 * OnPropertyChanged, which moves the tracker to Modified and clears PuedeCerrar, while foreign-key
 * setters and reference setters keep each key and its related object in step through the Fixup
 * methods. The Fixup methods also maintain the inverse collections on the related entities and
 * record original values for the tracker, and all of them return at once while IsDeserializing is
 * true. The business helpers at the end build on this: ActualizaTotalesIvasImpuestos rebuilds the
 * tax rows from the lines and then calls ActualizaTotalesFactura to roll them up into the header
 * amounts, ActualizaVencimientos regenerates the due-date list, and AceptaFKs detaches related
 * objects while keeping their key values.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using Globales;
using System.ComponentModel;
using System.Linq;
using BelteFen;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Xml.Serialization;

namespace CalreNix
{
    [Serializable]
    [DataContract(IsReference = true)]
    [KnownType(typeof(Asientos_cuentas_contables))]
    [KnownType(typeof(buzon_documento))]
    [KnownType(typeof(Campañas))]
    [KnownType(typeof(Cuentas_banco_empresa))]
    [KnownType(typeof(Divisa))]
    [KnownType(typeof(Empresa))]
    [KnownType(typeof(Formas_de_pago))]
    [KnownType(typeof(Formas_envio))]
    [KnownType(typeof(Liquidaciones_ivas))]
    [KnownType(typeof(Liquidaciones_lineas))]
    [KnownType(typeof(Personas_cuentas))]
    [KnownType(typeof(Motivos_devolucion))]
    [KnownType(typeof(Liquidaciones_pagos_asociados))]
    [KnownType(typeof(Porte))]
    [KnownType(typeof(Liquidaciones_retenciones))]
    [KnownType(typeof(Seccione))]
    [KnownType(typeof(Series_facturas_compra))]
    [KnownType(typeof(Pagos_cuenta_lineas))]
    [KnownType(typeof(Centro))]
    [KnownType(typeof(Personas_direcciones))]
    [KnownType(typeof(Persona))]
    public partial class Liquidacione : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        /// <summary>
        /// Backing field for the entity key; the Id setter below refuses to change it once tracking
        /// is on, unless the object is still in the Added state.
        /// </summary>
        private long _id;
        private string _serie;
        private long _numero;
        private DateTime _fecha;
        private Nullable<short> _fk_divisa;
        private decimal _importe_final;
        private string _fk_persona;
        private short _tipo_liquidacion;
        private Nullable<int> _fk_Seccion;
        private int _fk_Campaña;
        private Nullable<long> _numero_factura_socio;
        private short _clase_liquidacion;
        private string _texto;
        private decimal _importe_pagar;
        private decimal _importe_iva;
        private decimal _importe_irpf;
        private decimal _importe_base;
        private Nullable<System.DateTime> _fecha_integracion;
        private string _fk_c_contable_integrada;
        private Nullable<short> _contador;
        private string _fk_cuenta_banco_empresa;
        private Nullable<decimal> _importe_ret_antes_imp;
        private Nullable<decimal> _importe_ret_despues_imp;
        private Nullable<decimal> _importe_bruto;
        private Nullable<decimal> _importe_recargo;
        private Nullable<decimal> _importe_imp_incluidos;
        private Nullable<decimal> _importe_antes_penal;
        private Nullable<decimal> _importe_bonif;
        private Nullable<decimal> _importe_penal;
        private Nullable<System.Guid> _fk_direccion_fiscal;
        private Nullable<System.Guid> _fk_direccion_envio;
        private Nullable<int> _fk_forma_pago;
        /// <summary>
        /// A byte array, so the Bloqueo setter compares by reference: assigning a new array with
        /// identical contents still counts as a change, raises PropertyChanged and marks the entity
        /// Modified.
        /// </summary>
        private byte[] _bloqueo;
        private bool _ivas_modificados;
        private Nullable<byte> _regimen_ss;
        private Nullable<long> _num_liq_importada;
        private Nullable<System.DateTime> _fecha_recepcion;
        private string _dev_serie;
        private string _dev_numero;
        private string _dev_descripcion;
        private Nullable<short> _fk_mot_devolucion;
        private Nullable<System.DateTime> _dev_fecha;
        private Nullable<System.DateTime> _fecha_cerrado;
        private Nullable<bool> _no_calcular_irpf;
        private Nullable<long> _fk_cuenta_banco_cliente;
        private string _codigo_transportista;
        private string _matricula;
        private string _notas_internas;
        private string _notas_factura;
        private string _porte;
        private Nullable<int> _forma_envio;
        private string _observaciones;
        private string _observaciones_internas;
        private string _serie_liq_rectificada;
        private Nullable<long> _id_liq_rectificada;
        private Nullable<long> _numero_liq_rectificada;
        private Nullable<System.DateTime> _fecha_liq_rectificada;
        private Nullable<decimal> _importe_pagos_cuenta;
        private Nullable<long> _numero_autofactura_persona;
        private Nullable<int> _fk_buzon_documentos;
        private Nullable<System.Guid> _num_asiento;
        private byte _sistema_liquidaciones;
        private Nullable<System.Guid> _num_asiento2;
        private string _fk_libro;
        private Nullable<long> _libro_orden;
        private Nullable<long> _numero_remesa;
        private Nullable<bool> _gen_irpf_negativos;
        private Nullable<bool> _no_gen_venc_rect_y_borrar_pend_prov;
        private Nullable<int> _fk_empresa;
        private Nullable<int> _fk_centro;
        private Nullable<System.DateTime> _fecha_creacion;
        private Nullable<System.DateTime> _fecha_modificacion;
        private string _usuario_creacion;
        private string _usuario_modificacion;
        private Nullable<System.DateTime> _fecha_validar_integracion;
        private Nullable<byte> _tipo_precio_liq_trans;
        private Nullable<System.DateTime> _fecha_operacion;
        private string _su_referencia;
        private string _serie_fac_proveedor;
        private Nullable<long> _numero_fac_proveedor;
        private string _id_filtro;
        private string _id_gen_otra_empresa;
        private string _id_liq_gen_alb_salida;
        private Nullable<System.DateTime> _fecha_registro;
        private Nullable<System.DateTime> _sII_Fecha;
        private string _sII_CSV;
        private Nullable<byte> _sII_Estado;

        /// <summary>
        /// Starts true and is set to false by OnPropertyChanged on any scalar change, including
        /// foreign-key changes made by the Fixup methods; reference-only changes that leave the key
        /// untouched do not clear it. It is not a data member, and DataContractSerializer does not
        /// run field initializers, so an instance produced by that serializer starts with false
        /// here.
        /// </summary>
        public bool PuedeCerrar { get; set; } = true;

        #region Primitive Properties

        /// <summary>
        /// Part of the key: while change tracking is enabled, a change is only allowed when the
        /// tracker state is Added; otherwise the setter throws before touching the field, so the
        /// old value stays in place.
        /// </summary>
        [DataMemberAttribute()]
        public long Id
        {
            get { return _id; }
            set
            {
                if (_id != value)
                {
                    // Both conditions must hold to throw; with tracking disabled the key can be
                    // rewritten freely, for example when preparing a new object before
                    // StartTracking.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Id' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    this._id = value;
                    // Raising the change also switches an Unchanged or Modified entity to Modified
                    // through OnPropertyChanged.
                    OnPropertyChanged("Id");
                }
            }
        }

        /// <summary>
        /// Plain scalar pattern shared by every non-key property: the value is compared with the
        /// field, and only a real change stores it and calls OnPropertyChanged. Unlike the
        /// foreign-key setters, these do not call RecordOriginalValue, so only key and reference
        /// properties get their old value saved in the tracker.
        /// </summary>
        [DataMemberAttribute()]
        public string Serie
        {
            get { return _serie; }
            set
            {
                // String comparison here is by value, so assigning an equal string is a no-op and
                // does not mark the entity Modified.
                if (_serie != value)
                {

                    this._serie = value;
                    OnPropertyChanged("Serie");
                }
            }
        }

        [DataMemberAttribute()]
        public long Numero
        {
            get { return _numero; }
            set
            {
                if (_numero != value)
                {

                    this._numero = value;
                    OnPropertyChanged("Numero");
                }
            }
        }

        [DataMemberAttribute()]
        public DateTime Fecha
        {
            get { return _fecha; }
            set
            {
                if (_fecha != value)
                {

                    this._fecha = value;
                    OnPropertyChanged("Fecha");
                }
            }
        }

        /// <summary>
        /// Foreign-key pattern, repeated for every key that has a matching reference property:
        /// record the old key, drop the loaded reference if it points to a different code, then
        /// store the new key. Here the key pairs with the Divisa reference and is compared against
        /// Divisa.Codigo.
        /// </summary>
        [DataMemberAttribute()]
        public Nullable<short> Fk_divisa
        {
            get { return _fk_divisa; }
            set
            {
                if (_fk_divisa != value)
                {
                    // Saves the current key before it changes so the tracker can report or restore
                    // the original value.
                    ChangeTracker.RecordOriginalValue("Fk_divisa", this._fk_divisa);
                    // During deserialization the reference may arrive before or after the key, so
                    // the mismatch check is skipped to avoid dropping a reference that is still
                    // being filled in.
                    if (!IsDeserializing)
                    {
                        // Setting Divisa to null runs FixupDivisa, which, having no Divisa and
                        // skipKeys false, sets Fk_divisa to null through this same setter; that
                        // nested call stores null, and then this outer call stores the requested
                        // value. Example: with Divisa.Codigo 1 and a new value of 2, the key
                        // briefly becomes null and ends as 2, with Divisa left null.
                        if (this.Divisa != null && this.Divisa.Codigo != value)
                        {
                            this.Divisa = null;
                        }
                    }
                    this._fk_divisa = value;
                    OnPropertyChanged("Fk_divisa");
                }
            }
        }

        [DataMemberAttribute()]
        public decimal Importe_final
        {
            get { return _importe_final; }
            set
            {
                if (_importe_final != value)
                {

                    this._importe_final = value;
                    OnPropertyChanged("Importe_final");
                }
            }
        }

        /// <summary>
        /// Pairs with the Persona reference through Persona.Codigo. FixupPersona never writes null
        /// here when Persona is cleared, so clearing the reference keeps the person code.
        /// </summary>
        [DataMemberAttribute()]
        public string Fk_persona
        {
            get { return _fk_persona; }
            set
            {
                if (_fk_persona != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_persona", this._fk_persona);
                    if (!IsDeserializing)
                    {
                        if (this.Persona != null && this.Persona.Codigo != value)
                        {
                            // Clearing Persona runs FixupPersona, which removes this record from
                            // the old person's Liquidaciones collection but, unlike most fixups,
                            // leaves the key alone.
                            this.Persona = null;
                        }
                    }
                    this._fk_persona = value;
                    OnPropertyChanged("Fk_persona");
                }
            }
        }

        [DataMemberAttribute()]
        public short Tipo_liquidacion
        {
            get { return _tipo_liquidacion; }
            set
            {
                if (_tipo_liquidacion != value)
                {

                    this._tipo_liquidacion = value;
                    OnPropertyChanged("Tipo_liquidacion");
                }
            }
        }

        /// <summary>
        /// Pairs with the Seccione reference; a mismatching Seccione.Codigo drops the reference,
        /// whose fixup then clears the key before the new value is stored.
        /// </summary>
        [DataMemberAttribute()]
        public Nullable<int> Fk_Seccion
        {
            get { return _fk_Seccion; }
            set
            {
                if (_fk_Seccion != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_Seccion", this._fk_Seccion);
                    if (!IsDeserializing)
                    {
                        if (this.Seccione != null && this.Seccione.Codigo != value)
                        {
                            this.Seccione = null;
                        }
                    }
                    this._fk_Seccion = value;
                    OnPropertyChanged("Fk_Seccion");
                }
            }
        }

        /// <summary>
        /// A non-nullable key that pairs with the Campañas reference. FixupCampañas has no branch
        /// that resets it, so when Campañas becomes null the previous campaign code simply stays
        /// until this setter stores the new one.
        /// </summary>
        [DataMemberAttribute()]
        public int Fk_Campaña
        {
            get { return _fk_Campaña; }
            set
            {
                if (_fk_Campaña != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_Campaña", this._fk_Campaña);
                    if (!IsDeserializing)
                    {
                        if (this.Campañas != null && this.Campañas.Codigo != value)
                        {
                            this.Campañas = null;
                        }
                    }
                    this._fk_Campaña = value;
                    OnPropertyChanged("Fk_Campaña");
                }
            }
        }

        [DataMemberAttribute()]
        public Nullable<long> Numero_factura_socio
        {
            get { return _numero_factura_socio; }
            set
            {
                if (_numero_factura_socio != value)
                {

                    this._numero_factura_socio = value;
                    OnPropertyChanged("Numero_factura_socio");
                }
            }
        }

        /// <summary>
        /// Read by DescClaseLiquidacion, which casts it to ClaseLiquidacionEnum; a value that
        /// matches none of the listed members makes that property throw.
        /// </summary>
        [DataMemberAttribute()]
        public short Clase_liquidacion
        {
            get { return _clase_liquidacion; }
            set
            {
                if (_clase_liquidacion != value)
                {

                    this._clase_liquidacion = value;
                    OnPropertyChanged("Clase_liquidacion");
                }
            }
        }

        [DataMemberAttribute()]
        public string Texto
        {
            get { return _texto; }
            set
            {
                if (_texto != value)
                {

                    this._texto = value;
                    OnPropertyChanged("Texto");
                }
            }
        }

        /// <summary>
        /// Computed by ActualizaTotalesFactura as Importe_final minus Importe_pagos_cuenta; it is
        /// also the amount passed to the due-date generator as the total to pay.
        /// </summary>
        [DataMemberAttribute()]
        public decimal Importe_pagar
        {
            get { return _importe_pagar; }
            set
            {
                if (_importe_pagar != value)
                {

                    this._importe_pagar = value;
                    OnPropertyChanged("Importe_pagar");
                }
            }
        }

        /// <summary>
        /// Overwritten by ActualizaTotalesFactura with the sum of Importe_iva over the tax rows.
        /// </summary>
        [DataMemberAttribute()]
        public decimal Importe_iva
        {
            get { return _importe_iva; }
            set
            {
                if (_importe_iva != value)
                {

                    this._importe_iva = value;
                    OnPropertyChanged("Importe_iva");
                }
            }
        }

        /// <summary>
        /// Overwritten by ActualizaTotalesFactura with the sum of Importe_irpf over the tax rows,
        /// and passed on to the due-date generator.
        /// </summary>
        [DataMemberAttribute()]
        public decimal Importe_irpf
        {
            get { return _importe_irpf; }
            set
            {
                if (_importe_irpf != value)
                {

                    this._importe_irpf = value;
                    OnPropertyChanged("Importe_irpf");
                }
            }
        }

        /// <summary>
        /// Overwritten by ActualizaTotalesFactura with the sum of Importe_base over the tax rows.
        /// </summary>
        [DataMemberAttribute()]
        public decimal Importe_base
        {
            get { return _importe_base; }
            set
            {
                if (_importe_base != value)
                {

                    this._importe_base = value;
                    OnPropertyChanged("Importe_base");
                }
            }
        }

        [DataMemberAttribute()]
        public Nullable<System.DateTime> Fecha_integracion
        {
            get { return _fecha_integracion; }
            set
            {
                if (_fecha_integracion != value)
                {

                    this._fecha_integracion = value;
                    OnPropertyChanged("Fecha_integracion");
                }
            }
        }

        /// <summary>
        /// Pairs with the Asientos_cuentas_contables reference, compared against its Codigo;
        /// clearing that reference with skipKeys false clears this key too.
        /// </summary>
        [DataMemberAttribute()]
        public string Fk_c_contable_integrada
        {
            get { return _fk_c_contable_integrada; }
            set
            {
                if (_fk_c_contable_integrada != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_c_contable_integrada", this._fk_c_contable_integrada);
                    if (!IsDeserializing)
                    {
                        if (this.Asientos_cuentas_contables != null && this.Asientos_cuentas_contables.Codigo != value)
                        {
                            this.Asientos_cuentas_contables = null;
                        }
                    }
                    this._fk_c_contable_integrada = value;
                    OnPropertyChanged("Fk_c_contable_integrada");
                }
            }
        }

        [DataMemberAttribute()]
        public Nullable<short> Contador
        {
            get { return _contador; }
            set
            {
                if (_contador != value)
                {

                    this._contador = value;
                    OnPropertyChanged("Contador");
                }
            }
        }

        /// <summary>
        /// Pairs with the Cuentas_banco_empresa reference. ActualizaVencimientos passes this key,
        /// not the reference, to the due-date generator.
        /// </summary>
        [DataMemberAttribute()]
        public string Fk_cuenta_banco_empresa
        {
            get { return _fk_cuenta_banco_empresa; }
            set
            {
                if (_fk_cuenta_banco_empresa != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_cuenta_banco_empresa", this._fk_cuenta_banco_empresa);
                    if (!IsDeserializing)
                    {
                        if (this.Cuentas_banco_empresa != null && this.Cuentas_banco_empresa.Codigo != value)
                        {
                            this.Cuentas_banco_empresa = null;
                        }
                    }
                    this._fk_cuenta_banco_empresa = value;
                    OnPropertyChanged("Fk_cuenta_banco_empresa");
                }
            }
        }

        /// <summary>
        /// Summed from the tax rows by ActualizaTotalesFactura; ActualizaTotalesIvasImpuestos
        /// writes 0 into every tax row it rebuilds, so after that call this total is 0.
        /// </summary>
        [DataMemberAttribute()]
        public Nullable<decimal> Importe_ret_antes_imp
        {
            get { return _importe_ret_antes_imp; }
            set
            {
                if (_importe_ret_antes_imp != value)
                {

                    this._importe_ret_antes_imp = value;
                    OnPropertyChanged("Importe_ret_antes_imp");
                }
            }
        }

        /// <summary>
        /// Summed from the tax rows and then subtracted from Importe_imp_incluidos to give
        /// Importe_final.
        /// </summary>
        [DataMemberAttribute()]
        public Nullable<decimal> Importe_ret_despues_imp
        {
            get { return _importe_ret_despues_imp; }
            set
            {
                if (_importe_ret_despues_imp != value)
                {

                    this._importe_ret_despues_imp = value;
                    OnPropertyChanged("Importe_ret_despues_imp");
                }
            }
        }

        /// <summary>
        /// Summed from the tax rows' Importe_bruto, which the rebuild takes from the lines'
        /// Importe_base_ret.
        /// </summary>
        [DataMemberAttribute()]
        public Nullable<decimal> Importe_bruto
        {
            get { return _importe_bruto; }
            set
            {
                if (_importe_bruto != value)
                {

                    this._importe_bruto = value;
                    OnPropertyChanged("Importe_bruto");
                }
            }
        }

        /// <summary>
        /// Summed from the tax rows; rebuilt rows always get a zero surcharge rate, so their
        /// surcharge is 0.
        /// </summary>
        [DataMemberAttribute()]
        public Nullable<decimal> Importe_recargo
        {
            get { return _importe_recargo; }
            set
            {
                if (_importe_recargo != value)
                {

                    this._importe_recargo = value;
                    OnPropertyChanged("Importe_recargo");
                }
            }
        }

        /// <summary>
        /// Summed from the tax rows; it is the starting point of Importe_final in
        /// ActualizaTotalesFactura.
        /// </summary>
        [DataMemberAttribute()]
        public Nullable<decimal> Importe_imp_incluidos
        {
            get { return _importe_imp_incluidos; }
            set
            {
                if (_importe_imp_incluidos != value)
                {

                    this._importe_imp_incluidos = value;
                    OnPropertyChanged("Importe_imp_incluidos");
                }
            }
        }

        /// <summary>
        /// Filled from the lines, not the tax rows: the sum of each line's Importe_base_penal.
        /// </summary>
        [DataMemberAttribute()]
        public Nullable<decimal> Importe_antes_penal
        {
            get { return _importe_antes_penal; }
            set
            {
                if (_importe_antes_penal != value)
                {

                    this._importe_antes_penal = value;
                    OnPropertyChanged("Importe_antes_penal");
                }
            }
        }

        [DataMemberAttribute()]
        public Nullable<decimal> Importe_bonif
        {
            get { return _importe_bonif; }
            set
            {
                if (_importe_bonif != value)
                {

                    this._importe_bonif = value;
                    OnPropertyChanged("Importe_bonif");
                }
            }
        }

        [DataMemberAttribute()]
        public Nullable<decimal> Importe_penal
        {
            get { return _importe_penal; }
            set
            {
                if (_importe_penal != value)
                {

                    this._importe_penal = value;
                    OnPropertyChanged("Importe_penal");
                }
            }
        }

        /// <summary>
        /// The fiscal-address key pairs with Personas_direcciones1, not with Personas_direcciones;
        /// mixing the two would link the wrong address.
        /// </summary>
        [DataMemberAttribute()]
        public Nullable<System.Guid> Fk_direccion_fiscal
        {
            get { return _fk_direccion_fiscal; }
            set
            {
                if (_fk_direccion_fiscal != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_direccion_fiscal", this._fk_direccion_fiscal);
                    if (!IsDeserializing)
                    {
                        if (this.Personas_direcciones1 != null && this.Personas_direcciones1.Codigo != value)
                        {
                            this.Personas_direcciones1 = null;
                        }
                    }
                    this._fk_direccion_fiscal = value;
                    OnPropertyChanged("Fk_direccion_fiscal");
                }
            }
        }

        /// <summary>
        /// The delivery-address key pairs with Personas_direcciones, whose inverse collection on
        /// the address is Liquidaciones rather than Liquidaciones1.
        /// </summary>
        [DataMemberAttribute()]
        public Nullable<System.Guid> Fk_direccion_envio
        {
            get { return _fk_direccion_envio; }
            set
            {
                if (_fk_direccion_envio != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_direccion_envio", this._fk_direccion_envio);
                    if (!IsDeserializing)
                    {
                        if (this.Personas_direcciones != null && this.Personas_direcciones.Codigo != value)
                        {
                            this.Personas_direcciones = null;
                        }
                    }
                    this._fk_direccion_envio = value;
                    OnPropertyChanged("Fk_direccion_envio");
                }
            }
        }

        /// <summary>
        /// Pairs with the Formas_de_pago reference; both the key and the reference are copied into
        /// the due-date request.
        /// </summary>
        [DataMemberAttribute()]
        public Nullable<int> Fk_forma_pago
        {
            get { return _fk_forma_pago; }
            set
            {
                if (_fk_forma_pago != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_forma_pago", this._fk_forma_pago);
                    if (!IsDeserializing)
                    {
                        if (this.Formas_de_pago != null && this.Formas_de_pago.Codigo != value)
                        {
                            this.Formas_de_pago = null;
                        }
                    }
                    this._fk_forma_pago = value;
                    OnPropertyChanged("Fk_forma_pago");
                }
            }
        }

        /// <summary>
        /// The != here compares array references, not contents.
        /// </summary>
        [DataMemberAttribute()]
        public byte[] Bloqueo
        {
            get { return _bloqueo; }
            set
            {
                if (_bloqueo != value)
                {

                    this._bloqueo = value;
                    OnPropertyChanged("Bloqueo");
                }
            }
        }

        [DataMemberAttribute()]
        public bool Ivas_modificados
        {
            get { return _ivas_modificados; }
            set
            {
                if (_ivas_modificados != value)
                {

                    this._ivas_modificados = value;
                    OnPropertyChanged("Ivas_modificados");
                }
            }
        }

        [DataMemberAttribute()]
        public Nullable<byte> Regimen_ss
        {
            get { return _regimen_ss; }
            set
            {
                if (_regimen_ss != value)
                {

                    this._regimen_ss = value;
                    OnPropertyChanged("Regimen_ss");
                }
            }
        }

        [DataMemberAttribute()]
        public Nullable<long> Num_liq_importada
        {
            get { return _num_liq_importada; }
            set
            {
                if (_num_liq_importada != value)
                {

                    this._num_liq_importada = value;
                    OnPropertyChanged("Num_liq_importada");
                }
            }
        }

        [DataMemberAttribute()]
        public Nullable<System.DateTime> Fecha_recepcion
        {
            get { return _fecha_recepcion; }
            set
            {
                if (_fecha_recepcion != value)
                {

                    this._fecha_recepcion = value;
                    OnPropertyChanged("Fecha_recepcion");
                }
            }
        }

        [DataMemberAttribute()]
        public string Dev_serie
        {
            get { return _dev_serie; }
            set
            {
                if (_dev_serie != value)
                {

                    this._dev_serie = value;
                    OnPropertyChanged("Dev_serie");
                }
            }
        }

        [DataMemberAttribute()]
        public string Dev_numero
        {
            get { return _dev_numero; }
            set
            {
                if (_dev_numero != value)
                {

                    this._dev_numero = value;
                    OnPropertyChanged("Dev_numero");
                }
            }
        }

        [DataMemberAttribute()]
        public string Dev_descripcion
        {
            get { return _dev_descripcion; }
            set
            {
                if (_dev_descripcion != value)
                {

                    this._dev_descripcion = value;
                    OnPropertyChanged("Dev_descripcion");
                }
            }
        }

        /// <summary>
        /// Pairs with the Motivos_devolucion reference through its Codigo.
        /// </summary>
        [DataMemberAttribute()]
        public Nullable<short> Fk_mot_devolucion
        {
            get { return _fk_mot_devolucion; }
            set
            {
                if (_fk_mot_devolucion != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_mot_devolucion", this._fk_mot_devolucion);
                    if (!IsDeserializing)
                    {
                        if (this.Motivos_devolucion != null && this.Motivos_devolucion.Codigo != value)
                        {
                            this.Motivos_devolucion = null;
                        }
                    }
                    this._fk_mot_devolucion = value;
                    OnPropertyChanged("Fk_mot_devolucion");
                }
            }
        }

        [DataMemberAttribute()]
        public Nullable<System.DateTime> Dev_fecha
        {
            get { return _dev_fecha; }
            set
            {
                if (_dev_fecha != value)
                {

                    this._dev_fecha = value;
                    OnPropertyChanged("Dev_fecha");
                }
            }
        }

        [DataMemberAttribute()]
        public Nullable<System.DateTime> Fecha_cerrado
        {
            get { return _fecha_cerrado; }
            set
            {
                if (_fecha_cerrado != value)
                {

                    this._fecha_cerrado = value;
                    OnPropertyChanged("Fecha_cerrado");
                }
            }
        }

        [DataMemberAttribute()]
        public Nullable<bool> No_calcular_irpf
        {
            get { return _no_calcular_irpf; }
            set
            {
                if (_no_calcular_irpf != value)
                {

                    this._no_calcular_irpf = value;
                    OnPropertyChanged("No_calcular_irpf");
                }
            }
        }

        /// <summary>
        /// Pairs with the Personas_cuentas reference. The due-date request does not read this key;
        /// it picks an account from the Persona's own account list instead.
        /// </summary>
        [DataMemberAttribute()]
        public Nullable<long> Fk_cuenta_banco_cliente
        {
            get { return _fk_cuenta_banco_cliente; }
            set
            {
                if (_fk_cuenta_banco_cliente != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_cuenta_banco_cliente", this._fk_cuenta_banco_cliente);
                    if (!IsDeserializing)
                    {
                        if (this.Personas_cuentas != null && this.Personas_cuentas.Codigo != value)
                        {
                            this.Personas_cuentas = null;
                        }
                    }
                    this._fk_cuenta_banco_cliente = value;
                    OnPropertyChanged("Fk_cuenta_banco_cliente");
                }
            }
        }

        /// <summary>
        /// The carrier code pairs with Persona1, a second Persona reference that uses the person's
        /// Liquidaciones1 collection as its inverse.
        /// </summary>
        [DataMemberAttribute()]
        public string Codigo_transportista
        {
            get { return _codigo_transportista; }
            set
            {
                if (_codigo_transportista != value)
                {
                    ChangeTracker.RecordOriginalValue("Codigo_transportista", this._codigo_transportista);
                    if (!IsDeserializing)
                    {
                        if (this.Persona1 != null && this.Persona1.Codigo != value)
                        {
                            this.Persona1 = null;
                        }
                    }
                    this._codigo_transportista = value;
                    OnPropertyChanged("Codigo_transportista");
                }
            }
        }

        [DataMemberAttribute()]
        public string Matricula
        {
            get { return _matricula; }
            set
            {
                if (_matricula != value)
                {

                    this._matricula = value;
                    OnPropertyChanged("Matricula");
                }
            }
        }

        [DataMemberAttribute()]
        public string Notas_internas
        {
            get { return _notas_internas; }
            set
            {
                if (_notas_internas != value)
                {

                    this._notas_internas = value;
                    OnPropertyChanged("Notas_internas");
                }
            }
        }

        [DataMemberAttribute()]
        public string Notas_factura
        {
            get { return _notas_factura; }
            set
            {
                if (_notas_factura != value)
                {

                    this._notas_factura = value;
                    OnPropertyChanged("Notas_factura");
                }
            }
        }

        /// <summary>
        /// The string key named Porte pairs with the reference property Porte1, because the name
        /// Porte is already taken by this key.
        /// </summary>
        [DataMemberAttribute()]
        public string Porte
        {
            get { return _porte; }
            set
            {
                if (_porte != value)
                {
                    ChangeTracker.RecordOriginalValue("Porte", this._porte);
                    if (!IsDeserializing)
                    {
                        if (this.Porte1 != null && this.Porte1.Codigo != value)
                        {
                            this.Porte1 = null;
                        }
                    }
                    this._porte = value;
                    OnPropertyChanged("Porte");
                }
            }
        }

        /// <summary>
        /// Pairs with the Formas_envio reference; FixupFormas_envio writes Formas_envio.Codigo back
        /// into this property.
        /// </summary>
        [DataMemberAttribute()]
        public Nullable<int> Forma_envio
        {
            get { return _forma_envio; }
            set
            {
                if (_forma_envio != value)
                {
                    ChangeTracker.RecordOriginalValue("Forma_envio", this._forma_envio);
                    if (!IsDeserializing)
                    {
                        if (this.Formas_envio != null && this.Formas_envio.Codigo != value)
                        {
                            this.Formas_envio = null;
                        }
                    }
                    this._forma_envio = value;
                    OnPropertyChanged("Forma_envio");
                }
            }
        }

        [DataMemberAttribute()]
        public string Observaciones
        {
            get { return _observaciones; }
            set
            {
                if (_observaciones != value)
                {

                    this._observaciones = value;
                    OnPropertyChanged("Observaciones");
                }
            }
        }

        [DataMemberAttribute()]
        public string Observaciones_internas
        {
            get { return _observaciones_internas; }
            set
            {
                if (_observaciones_internas != value)
                {

                    this._observaciones_internas = value;
                    OnPropertyChanged("Observaciones_internas");
                }
            }
        }

        [DataMemberAttribute()]
        public string Serie_liq_rectificada
        {
            get { return _serie_liq_rectificada; }
            set
            {
                if (_serie_liq_rectificada != value)
                {

                    this._serie_liq_rectificada = value;
                    OnPropertyChanged("Serie_liq_rectificada");
                }
            }
        }

        [DataMemberAttribute()]
        public Nullable<long> Id_liq_rectificada
        {
            get { return _id_liq_rectificada; }
            set
            {
                if (_id_liq_rectificada != value)
                {

                    this._id_liq_rectificada = value;
                    OnPropertyChanged("Id_liq_rectificada");
                }
            }
        }

        [DataMemberAttribute()]
        public Nullable<long> Numero_liq_rectificada
        {
            get { return _numero_liq_rectificada; }
            set
            {
                if (_numero_liq_rectificada != value)
                {

                    this._numero_liq_rectificada = value;
                    OnPropertyChanged("Numero_liq_rectificada");
                }
            }
        }

        [DataMemberAttribute()]
        public Nullable<System.DateTime> Fecha_liq_rectificada
        {
            get { return _fecha_liq_rectificada; }
            set
            {
                if (_fecha_liq_rectificada != value)
                {

                    this._fecha_liq_rectificada = value;
                    OnPropertyChanged("Fecha_liq_rectificada");
                }
            }
        }

        /// <summary>
        /// Set by ActualizaTotalesFactura to the sum of Importe over Liquidaciones_pagos_asociados,
        /// and subtracted from Importe_final to give Importe_pagar.
        /// </summary>
        [DataMemberAttribute()]
        public Nullable<decimal> Importe_pagos_cuenta
        {
            get { return _importe_pagos_cuenta; }
            set
            {
                if (_importe_pagos_cuenta != value)
                {

                    this._importe_pagos_cuenta = value;
                    OnPropertyChanged("Importe_pagos_cuenta");
                }
            }
        }

        [DataMemberAttribute()]
        public Nullable<long> Numero_autofactura_persona
        {
            get { return _numero_autofactura_persona; }
            set
            {
                if (_numero_autofactura_persona != value)
                {

                    this._numero_autofactura_persona = value;
                    OnPropertyChanged("Numero_autofactura_persona");
                }
            }
        }

        /// <summary>
        /// Pairs with the buzon_documento reference and is compared against its lower-case id, not
        /// a Codigo.
        /// </summary>
        [DataMemberAttribute()]
        public Nullable<int> Fk_buzon_documentos
        {
            get { return _fk_buzon_documentos; }
            set
            {
                if (_fk_buzon_documentos != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_buzon_documentos", this._fk_buzon_documentos);
                    if (!IsDeserializing)
                    {
                        if (this.buzon_documento != null && this.buzon_documento.id != value)
                        {
                            this.buzon_documento = null;
                        }
                    }
                    this._fk_buzon_documentos = value;
                    OnPropertyChanged("Fk_buzon_documentos");
                }
            }
        }

        [DataMemberAttribute()]
        public Nullable<System.Guid> Num_asiento
        {
            get { return _num_asiento; }
            set
            {
                if (_num_asiento != value)
                {

                    this._num_asiento = value;
                    OnPropertyChanged("Num_asiento");
                }
            }
        }

        [DataMemberAttribute()]
        public byte Sistema_liquidaciones
        {
            get { return _sistema_liquidaciones; }
            set
            {
                if (_sistema_liquidaciones != value)
                {

                    this._sistema_liquidaciones = value;
                    OnPropertyChanged("Sistema_liquidaciones");
                }
            }
        }

        [DataMemberAttribute()]
        public Nullable<System.Guid> Num_asiento2
        {
            get { return _num_asiento2; }
            set
            {
                if (_num_asiento2 != value)
                {

                    this._num_asiento2 = value;
                    OnPropertyChanged("Num_asiento2");
                }
            }
        }

        /// <summary>
        /// Pairs with the Series_facturas_compra reference and is compared with its Serie property.
        /// </summary>
        [DataMemberAttribute()]
        public string Fk_libro
        {
            get { return _fk_libro; }
            set
            {
                if (_fk_libro != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_libro", this._fk_libro);
                    if (!IsDeserializing)
                    {
                        if (this.Series_facturas_compra != null && this.Series_facturas_compra.Serie != value)
                        {
                            this.Series_facturas_compra = null;
                        }
                    }
                    this._fk_libro = value;
                    OnPropertyChanged("Fk_libro");
                }
            }
        }

        [DataMemberAttribute()]
        public Nullable<long> Libro_orden
        {
            get { return _libro_orden; }
            set
            {
                if (_libro_orden != value)
                {

                    this._libro_orden = value;
                    OnPropertyChanged("Libro_orden");
                }
            }
        }

        [DataMemberAttribute()]
        public Nullable<long> numero_remesa
        {
            get { return _numero_remesa; }
            set
            {
                if (_numero_remesa != value)
                {

                    this._numero_remesa = value;
                    OnPropertyChanged("numero_remesa");
                }
            }
        }

        [DataMemberAttribute()]
        public Nullable<bool> Gen_irpf_negativos
        {
            get { return _gen_irpf_negativos; }
            set
            {
                if (_gen_irpf_negativos != value)
                {

                    this._gen_irpf_negativos = value;
                    OnPropertyChanged("Gen_irpf_negativos");
                }
            }
        }

        [DataMemberAttribute()]
        public Nullable<bool> No_gen_venc_rect_y_borrar_pend_prov
        {
            get { return _no_gen_venc_rect_y_borrar_pend_prov; }
            set
            {
                if (_no_gen_venc_rect_y_borrar_pend_prov != value)
                {

                    this._no_gen_venc_rect_y_borrar_pend_prov = value;
                    OnPropertyChanged("No_gen_venc_rect_y_borrar_pend_prov");
                }
            }
        }

        /// <summary>
        /// Pairs with the Empresa reference through Empresa.Codigo.
        /// </summary>
        [DataMemberAttribute()]
        public Nullable<int> Fk_empresa
        {
            get { return _fk_empresa; }
            set
            {
                if (_fk_empresa != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_empresa", this._fk_empresa);
                    if (!IsDeserializing)
                    {
                        if (this.Empresa != null && this.Empresa.Codigo != value)
                        {
                            this.Empresa = null;
                        }
                    }
                    this._fk_empresa = value;
                    OnPropertyChanged("Fk_empresa");
                }
            }
        }

        /// <summary>
        /// Pairs with the Centro reference through Centro.Codigo.
        /// </summary>
        [DataMemberAttribute()]
        public Nullable<int> Fk_centro
        {
            get { return _fk_centro; }
            set
            {
                if (_fk_centro != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_centro", this._fk_centro);
                    if (!IsDeserializing)
                    {
                        if (this.Centro != null && this.Centro.Codigo != value)
                        {
                            this.Centro = null;
                        }
                    }
                    this._fk_centro = value;
                    OnPropertyChanged("Fk_centro");
                }
            }
        }

        [DataMemberAttribute()]
        public Nullable<System.DateTime> Fecha_creacion
        {
            get { return _fecha_creacion; }
            set
            {
                if (_fecha_creacion != value)
                {

                    this._fecha_creacion = value;
                    OnPropertyChanged("Fecha_creacion");
                }
            }
        }

        [DataMemberAttribute()]
        public Nullable<System.DateTime> Fecha_modificacion
        {
            get { return _fecha_modificacion; }
            set
            {
                if (_fecha_modificacion != value)
                {

                    this._fecha_modificacion = value;
                    OnPropertyChanged("Fecha_modificacion");
                }
            }
        }

        [DataMemberAttribute()]
        public string Usuario_creacion
        {
            get { return _usuario_creacion; }
            set
            {
                if (_usuario_creacion != value)
                {

                    this._usuario_creacion = value;
                    OnPropertyChanged("Usuario_creacion");
                }
            }
        }

        [DataMemberAttribute()]
        public string Usuario_modificacion
        {
            get { return _usuario_modificacion; }
            set
            {
                if (_usuario_modificacion != value)
                {

                    this._usuario_modificacion = value;
                    OnPropertyChanged("Usuario_modificacion");
                }
            }
        }

        [DataMemberAttribute()]
        public Nullable<System.DateTime> Fecha_validar_integracion
        {
            get { return _fecha_validar_integracion; }
            set
            {
                if (_fecha_validar_integracion != value)
                {

                    this._fecha_validar_integracion = value;
                    OnPropertyChanged("Fecha_validar_integracion");
                }
            }
        }

        [DataMemberAttribute()]
        public Nullable<byte> Tipo_precio_liq_trans
        {
            get { return _tipo_precio_liq_trans; }
            set
            {
                if (_tipo_precio_liq_trans != value)
                {

                    this._tipo_precio_liq_trans = value;
                    OnPropertyChanged("Tipo_precio_liq_trans");
                }
            }
        }

        [DataMemberAttribute()]
        public Nullable<System.DateTime> Fecha_operacion
        {
            get { return _fecha_operacion; }
            set
            {
                if (_fecha_operacion != value)
                {

                    this._fecha_operacion = value;
                    OnPropertyChanged("Fecha_operacion");
                }
            }
        }

        [DataMemberAttribute()]
        public string Su_referencia
        {
            get { return _su_referencia; }
            set
            {
                if (_su_referencia != value)
                {

                    this._su_referencia = value;
                    OnPropertyChanged("Su_referencia");
                }
            }
        }

        [DataMemberAttribute()]
        public string Serie_fac_proveedor
        {
            get { return _serie_fac_proveedor; }
            set
            {
                if (_serie_fac_proveedor != value)
                {

                    this._serie_fac_proveedor = value;
                    OnPropertyChanged("Serie_fac_proveedor");
                }
            }
        }

        [DataMemberAttribute()]
        public Nullable<long> Numero_fac_proveedor
        {
            get { return _numero_fac_proveedor; }
            set
            {
                if (_numero_fac_proveedor != value)
                {

                    this._numero_fac_proveedor = value;
                    OnPropertyChanged("Numero_fac_proveedor");
                }
            }
        }

        [DataMemberAttribute()]
        public string Id_filtro
        {
            get { return _id_filtro; }
            set
            {
                if (_id_filtro != value)
                {

                    this._id_filtro = value;
                    OnPropertyChanged("Id_filtro");
                }
            }
        }

        [DataMemberAttribute()]
        public string Id_gen_otra_empresa
        {
            get { return _id_gen_otra_empresa; }
            set
            {
                if (_id_gen_otra_empresa != value)
                {

                    this._id_gen_otra_empresa = value;
                    OnPropertyChanged("Id_gen_otra_empresa");
                }
            }
        }

        [DataMemberAttribute()]
        public string Id_liq_gen_alb_salida
        {
            get { return _id_liq_gen_alb_salida; }
            set
            {
                if (_id_liq_gen_alb_salida != value)
                {

                    this._id_liq_gen_alb_salida = value;
                    OnPropertyChanged("Id_liq_gen_alb_salida");
                }
            }
        }

        [DataMemberAttribute()]
        public Nullable<System.DateTime> Fecha_registro
        {
            get { return _fecha_registro; }
            set
            {
                if (_fecha_registro != value)
                {

                    this._fecha_registro = value;
                    OnPropertyChanged("Fecha_registro");
                }
            }
        }

        [DataMemberAttribute()]
        public Nullable<System.DateTime> SII_Fecha
        {
            get { return _sII_Fecha; }
            set
            {
                if (_sII_Fecha != value)
                {

                    this._sII_Fecha = value;
                    OnPropertyChanged("SII_Fecha");
                }
            }
        }

        [DataMemberAttribute()]
        public string SII_CSV
        {
            get { return _sII_CSV; }
            set
            {
                if (_sII_CSV != value)
                {

                    this._sII_CSV = value;
                    OnPropertyChanged("SII_CSV");
                }
            }
        }

        [DataMemberAttribute()]
        public Nullable<byte> SII_Estado
        {
            get { return _sII_Estado; }
            set
            {
                if (_sII_Estado != value)
                {

                    this._sII_Estado = value;
                    OnPropertyChanged("SII_Estado");
                }
            }
        }


        #endregion

        #region Navigation Properties

        /// <summary>
        /// Reference pattern shared by every single-valued navigation property: on a real change,
        /// store the new object, let the matching Fixup method update inverse collections, key and
        /// tracker, then notify.
        /// </summary>
        private Asientos_cuentas_contables _asientos_cuentas_contables;

        [DataMemberAttribute(), XmlIgnore]
        public Asientos_cuentas_contables Asientos_cuentas_contables
        {
            get
            {
                return _asientos_cuentas_contables;
            }
            set
            {
                // ReferenceEquals rather than Equals, so only assigning a different instance
                // counts; assigning the same object again does nothing.
                if (!ReferenceEquals(_asientos_cuentas_contables, value))
                {
                    var previousValue = _asientos_cuentas_contables;
                    _asientos_cuentas_contables = value;
                    // The previous value is passed in so the fixup can remove this record from the
                    // old object's Liquidaciones collection.
                    FixupAsientos_cuentas_contables(previousValue);
                    // Navigation notifications only raise PropertyChanged; they do not touch
                    // tracker state or PuedeCerrar. Those changes come from the key setter that
                    // the fixup calls.
                    OnNavigationPropertyChanged("Asientos_cuentas_contables");
                }
            }
        }

        private buzon_documento _buzon_documento;

        [DataMemberAttribute(), XmlIgnore]
        public buzon_documento buzon_documento
        {
            get
            {
                return _buzon_documento;
            }
            set
            {
                if (!ReferenceEquals(_buzon_documento, value))
                {
                    var previousValue = _buzon_documento;
                    _buzon_documento = value;
                    Fixupbuzon_documento(previousValue);
                    OnNavigationPropertyChanged("buzon_documento");
                }
            }
        }

        private Campañas _campañas;

        [DataMemberAttribute(), XmlIgnore]
        public Campañas Campañas
        {
            get
            {
                return _campañas;
            }
            set
            {
                if (!ReferenceEquals(_campañas, value))
                {
                    var previousValue = _campañas;
                    _campañas = value;
                    FixupCampañas(previousValue);
                    OnNavigationPropertyChanged("Campañas");
                }
            }
        }

        private Cuentas_banco_empresa _cuentas_banco_empresa;

        [DataMemberAttribute(), XmlIgnore]
        public Cuentas_banco_empresa Cuentas_banco_empresa
        {
            get
            {
                return _cuentas_banco_empresa;
            }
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

        private Divisa _divisa;

        [DataMemberAttribute(), XmlIgnore]
        public Divisa Divisa
        {
            get
            {
                return _divisa;
            }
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

        private Empresa _empresa;

        [DataMemberAttribute(), XmlIgnore]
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

        private Formas_de_pago _formas_de_pago;

        [DataMemberAttribute(), XmlIgnore]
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

        private Formas_envio _formas_envio;

        [DataMemberAttribute(), XmlIgnore]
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

        /// <summary>
        /// Collection pattern shared by the child collections: the getter creates an empty
        /// TrackableCollection on first access and hooks its fixup handler, so the property never
        /// returns null.
        /// </summary>
        private TrackableCollection<Liquidaciones_ivas> _liquidaciones_ivas;

        [DataMemberAttribute(), XmlIgnore]
        public TrackableCollection<Liquidaciones_ivas> Liquidaciones_ivas
        {
            get
            {
                if (_liquidaciones_ivas == null)
                {
                    _liquidaciones_ivas = new TrackableCollection<Liquidaciones_ivas>();
                    // Every add or remove on the collection goes through FixupLiquidaciones_ivas,
                    // which sets the child's back reference and tracks the change.
                    _liquidaciones_ivas.CollectionChanged += FixupLiquidaciones_ivas;
                }
                return _liquidaciones_ivas;
            }
            set
            {
                if (!ReferenceEquals(_liquidaciones_ivas, value))
                {
                    // Replacing the whole collection is only allowed while tracking is off, such
                    // as during deserialization or setup.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    // Unhooks the old collection and each old item's cascade-delete handler before
                    // the swap, so old items stop reacting to this record's state changes.
                    if (_liquidaciones_ivas != null)
                    {
                        _liquidaciones_ivas.CollectionChanged -= FixupLiquidaciones_ivas;
                        foreach (var item in _liquidaciones_ivas)
                        {
                            ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                        }
                    }
                    _liquidaciones_ivas = value;
                    // Hooks the new collection and subscribes each existing item to cascade
                    // delete; items are not re-parented here, because the fixup handler only runs
                    // on later changes.
                    if (_liquidaciones_ivas != null)
                    {
                        _liquidaciones_ivas.CollectionChanged += FixupLiquidaciones_ivas;
                        foreach (var item in _liquidaciones_ivas)
                        {
                            ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                        }
                    }
                    OnNavigationPropertyChanged("Liquidaciones_ivas");
                }
            }
        }

        /// <summary>
        /// Same lazy-create and swap rules as Liquidaciones_ivas; its fixup handler also marks
        /// removed lines as deleted.
        /// </summary>
        private TrackableCollection<Liquidaciones_lineas> _liquidaciones_lineas;

        [DataMemberAttribute(), XmlIgnore]
        public TrackableCollection<Liquidaciones_lineas> Liquidaciones_lineas
        {
            get
            {
                if (_liquidaciones_lineas == null)
                {
                    _liquidaciones_lineas = new TrackableCollection<Liquidaciones_lineas>();
                    _liquidaciones_lineas.CollectionChanged += FixupLiquidaciones_lineas;
                }
                return _liquidaciones_lineas;
            }
            set
            {
                if (!ReferenceEquals(_liquidaciones_lineas, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_liquidaciones_lineas != null)
                    {
                        _liquidaciones_lineas.CollectionChanged -= FixupLiquidaciones_lineas;
                        foreach (var item in _liquidaciones_lineas)
                        {
                            ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                        }
                    }
                    _liquidaciones_lineas = value;
                    if (_liquidaciones_lineas != null)
                    {
                        _liquidaciones_lineas.CollectionChanged += FixupLiquidaciones_lineas;
                        foreach (var item in _liquidaciones_lineas)
                        {
                            ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                        }
                    }
                    OnNavigationPropertyChanged("Liquidaciones_lineas");
                }
            }
        }

        private Personas_cuentas _personas_cuentas;

        [DataMemberAttribute(), XmlIgnore]
        public Personas_cuentas Personas_cuentas
        {
            get
            {
                return _personas_cuentas;
            }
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

        private Motivos_devolucion _motivos_devolucion;

        [DataMemberAttribute(), XmlIgnore]
        public Motivos_devolucion Motivos_devolucion
        {
            get
            {
                return _motivos_devolucion;
            }
            set
            {
                if (!ReferenceEquals(_motivos_devolucion, value))
                {
                    var previousValue = _motivos_devolucion;
                    _motivos_devolucion = value;
                    FixupMotivos_devolucion(previousValue);
                    OnNavigationPropertyChanged("Motivos_devolucion");
                }
            }
        }

        /// <summary>
        /// Same lazy-create and swap rules; ActualizaTotalesFactura sums Importe over this
        /// collection into Importe_pagos_cuenta.
        /// </summary>
        private TrackableCollection<Liquidaciones_pagos_asociados> _liquidaciones_pagos_asociados;

        [DataMemberAttribute(), XmlIgnore]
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
                        foreach (var item in _liquidaciones_pagos_asociados)
                        {
                            ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                        }
                    }
                    _liquidaciones_pagos_asociados = value;
                    if (_liquidaciones_pagos_asociados != null)
                    {
                        _liquidaciones_pagos_asociados.CollectionChanged += FixupLiquidaciones_pagos_asociados;
                        foreach (var item in _liquidaciones_pagos_asociados)
                        {
                            ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                        }
                    }
                    OnNavigationPropertyChanged("Liquidaciones_pagos_asociados");
                }
            }
        }

        private Porte _porte1;

        [DataMemberAttribute(), XmlIgnore]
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

        /// <summary>
        /// Same lazy-create and swap rules as the other child collections.
        /// </summary>
        private TrackableCollection<Liquidaciones_retenciones> _liquidaciones_retenciones;

        [DataMemberAttribute(), XmlIgnore]
        public TrackableCollection<Liquidaciones_retenciones> Liquidaciones_retenciones
        {
            get
            {
                if (_liquidaciones_retenciones == null)
                {
                    _liquidaciones_retenciones = new TrackableCollection<Liquidaciones_retenciones>();
                    _liquidaciones_retenciones.CollectionChanged += FixupLiquidaciones_retenciones;
                }
                return _liquidaciones_retenciones;
            }
            set
            {
                if (!ReferenceEquals(_liquidaciones_retenciones, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_liquidaciones_retenciones != null)
                    {
                        _liquidaciones_retenciones.CollectionChanged -= FixupLiquidaciones_retenciones;
                        foreach (var item in _liquidaciones_retenciones)
                        {
                            ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                        }
                    }
                    _liquidaciones_retenciones = value;
                    if (_liquidaciones_retenciones != null)
                    {
                        _liquidaciones_retenciones.CollectionChanged += FixupLiquidaciones_retenciones;
                        foreach (var item in _liquidaciones_retenciones)
                        {
                            ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                        }
                    }
                    OnNavigationPropertyChanged("Liquidaciones_retenciones");
                }
            }
        }

        private Seccione _seccione;

        [DataMemberAttribute(), XmlIgnore]
        public Seccione Seccione
        {
            get
            {
                return _seccione;
            }
            set
            {
                if (!ReferenceEquals(_seccione, value))
                {
                    var previousValue = _seccione;
                    _seccione = value;
                    FixupSeccione(previousValue);
                    OnNavigationPropertyChanged("Seccione");
                }
            }
        }

        private Series_facturas_compra _series_facturas_compra;

        [DataMemberAttribute(), XmlIgnore]
        public Series_facturas_compra Series_facturas_compra
        {
            get
            {
                return _series_facturas_compra;
            }
            set
            {
                if (!ReferenceEquals(_series_facturas_compra, value))
                {
                    var previousValue = _series_facturas_compra;
                    _series_facturas_compra = value;
                    FixupSeries_facturas_compra(previousValue);
                    OnNavigationPropertyChanged("Series_facturas_compra");
                }
            }
        }

        /// <summary>
        /// Unlike the other collections, this one never subscribes its items to
        /// HandleCascadeDelete, either in the setter or in its fixup handler.
        /// </summary>
        private TrackableCollection<Pagos_cuenta_lineas> _pagos_cuenta_lineas;

        [DataMemberAttribute(), XmlIgnore]
        public TrackableCollection<Pagos_cuenta_lineas> Pagos_cuenta_lineas
        {
            get
            {
                if (_pagos_cuenta_lineas == null)
                {
                    _pagos_cuenta_lineas = new TrackableCollection<Pagos_cuenta_lineas>();
                    _pagos_cuenta_lineas.CollectionChanged += FixupPagos_cuenta_lineas;
                }
                return _pagos_cuenta_lineas;
            }
            set
            {
                if (!ReferenceEquals(_pagos_cuenta_lineas, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    // Only the collection event is rewired; there are no per-item cascade-delete
                    // subscriptions to move.
                    if (_pagos_cuenta_lineas != null)
                    {
                        _pagos_cuenta_lineas.CollectionChanged -= FixupPagos_cuenta_lineas;
                    }
                    _pagos_cuenta_lineas = value;
                    if (_pagos_cuenta_lineas != null)
                    {
                        _pagos_cuenta_lineas.CollectionChanged += FixupPagos_cuenta_lineas;
                    }
                    OnNavigationPropertyChanged("Pagos_cuenta_lineas");
                }
            }
        }

        private Centro _centro;

        [DataMemberAttribute(), XmlIgnore]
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

        /// <summary>
        /// Delivery address, keyed by Fk_direccion_envio.
        /// </summary>
        private Personas_direcciones _personas_direcciones;

        [DataMemberAttribute(), XmlIgnore]
        public Personas_direcciones Personas_direcciones
        {
            get
            {
                return _personas_direcciones;
            }
            set
            {
                if (!ReferenceEquals(_personas_direcciones, value))
                {
                    var previousValue = _personas_direcciones;
                    _personas_direcciones = value;
                    FixupPersonas_direcciones(previousValue);
                    OnNavigationPropertyChanged("Personas_direcciones");
                }
            }
        }

        /// <summary>
        /// Fiscal address, keyed by Fk_direccion_fiscal; a second reference to the same entity
        /// type, told apart by its inverse collection Liquidaciones1.
        /// </summary>
        private Personas_direcciones _personas_direcciones1;

        [DataMemberAttribute(), XmlIgnore]
        public Personas_direcciones Personas_direcciones1
        {
            get
            {
                return _personas_direcciones1;
            }
            set
            {
                if (!ReferenceEquals(_personas_direcciones1, value))
                {
                    var previousValue = _personas_direcciones1;
                    _personas_direcciones1 = value;
                    FixupPersonas_direcciones1(previousValue);
                    OnNavigationPropertyChanged("Personas_direcciones1");
                }
            }
        }

        /// <summary>
        /// Main person, keyed by Fk_persona.
        /// </summary>
        private Persona _persona;

        [DataMemberAttribute(), XmlIgnore]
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

        /// <summary>
        /// Carrier, keyed by Codigo_transportista and listed in the person's Liquidaciones1
        /// collection.
        /// </summary>
        private Persona _persona1;

        [DataMemberAttribute(), XmlIgnore]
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

        #endregion

        #region ChangeTracking

        /// <summary>
        /// Called by every scalar setter and by Vencimientos: bumps the tracker to Modified, raises
        /// PropertyChanged, then clears PuedeCerrar.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            // Added and Deleted must survive edits; for example, editing a new record must keep it
            // as an insert rather than turning it into an update.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            // Runs even when no listener is attached, so any scalar change, including ones made by
            // fixups or the totals routines, marks the record as not closable.
            PuedeCerrar = false;
        }

        /// <summary>
        /// Used only by reference and collection setters, so swapping a related object raises the
        /// event without changing tracker state directly.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(string propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Explicit implementation, so subscribers must go through INotifyPropertyChanged; the
        /// private event holds the handlers.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;

        /// <summary>
        /// Created lazily and wired to HandleObjectStateChanging, so every code path, including the
        /// first key setter call, has a tracker to write to.
        /// </summary>
        [DataMemberAttribute(), XmlIgnore]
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
            // Moving the subscription when a tracker is assigned keeps the delete handler attached
            // to whichever tracker is current.
            set
            {
                if (_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }
                _changeTracker = value;
                if (_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }
        private ObjectChangeTracker _changeTracker;

        /// <summary>
        /// When this record moves to Deleted, all references are nulled and all child collections
        /// cleared, which through the fixups also detaches it from the related entities' inverse
        /// collections.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// True only between OnDeserializingMethod and OnDeserializedMethod; the key setters and
        /// all Fixup methods check it to avoid rewiring a half-built graph.
        /// </summary>
        protected bool IsDeserializing { get; private set; }

        /// <summary>
        /// Runs before any data member is set, so the property setters used during deserialization
        /// skip reference clearing and fixups.
        /// </summary>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        /// <summary>
        /// Once all members are filled, fixups are allowed again and tracking is switched on, so
        /// edits after deserialization are recorded.
        /// </summary>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        /// <summary>
        /// Each reference is set through its property, so each fixup runs and removes this record
        /// from the old object's inverse collection; keys are cleared by the fixups except where a
        /// fixup has no clearing branch, as for Fk_Campaña and Fk_persona.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            Asientos_cuentas_contables = null;
            buzon_documento = null;
            Campañas = null;
            Cuentas_banco_empresa = null;
            Divisa = null;
            Empresa = null;
            Formas_de_pago = null;
            Formas_envio = null;
            // Clear goes through each collection's fixup handler, which clears the children's back
            // references and cascade subscriptions.
            Liquidaciones_ivas.Clear();
            Liquidaciones_lineas.Clear();
            Personas_cuentas = null;
            Motivos_devolucion = null;
            Liquidaciones_pagos_asociados.Clear();
            Porte1 = null;
            Liquidaciones_retenciones.Clear();
            Seccione = null;
            Series_facturas_compra = null;
            Pagos_cuenta_lineas.Clear();
            Centro = null;
            Personas_direcciones = null;
            Personas_direcciones1 = null;
            Persona = null;
            Persona1 = null;
        }
        #endregion

        #region Association Fixup

        /// <summary>
        /// Fixup pattern shared by the single-reference properties: unlink from the previous
        /// object's inverse collection, link to the new one and copy its key, then update the
        /// tracker's original values and start tracking the new object. skipKeys true keeps the
        /// existing key when the reference becomes null.
        /// </summary>
        private void FixupAsientos_cuentas_contables(Asientos_cuentas_contables previousValue, bool skipKeys = false)
        {
            // Deserialization fills both sides of the association itself, so adding to collections
            // here would create duplicates.
            if (IsDeserializing)
            {
                return;
            }

            // The Contains check avoids removing a record that is not in the old inverse
            // collection.
            if (previousValue != null && previousValue.Liquidaciones.Contains(this))
            {
                previousValue.Liquidaciones.Remove(this);
            }

            if (Asientos_cuentas_contables != null)
            {
                // Adding to the inverse collection here, after the reference is already set, lets
                // the other side's fixup see that the reference is already correct.
                Asientos_cuentas_contables.Liquidaciones.Add(this);

                // Copying the key goes through the key setter, which sees a matching Codigo, keeps
                // the reference, and marks the entity Modified if the key actually changed.
                Fk_c_contable_integrada = Asientos_cuentas_contables.Codigo;
            }
            else if (!skipKeys)
            {
                // Reached only when the reference is null and skipKeys is false, so dropping the
                // reference also drops the key.
                Fk_c_contable_integrada = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // If the reference is being set back to the object recorded as original, the
                // record is removed so the association no longer appears changed. Example:
                // original A, set to B records A; set back to A finds A and removes the entry.
                if (ChangeTracker.OriginalValues.ContainsKey("Asientos_cuentas_contables")
                    && ChangeTracker.OriginalValues["Asientos_cuentas_contables"] == Asientos_cuentas_contables)
                {
                    ChangeTracker.OriginalValues.Remove("Asientos_cuentas_contables");
                }
                else
                {
                    // Otherwise the previous object is recorded as the original value.
                    ChangeTracker.RecordOriginalValue("Asientos_cuentas_contables", previousValue);
                }
                // Starts tracking on a newly attached related object, so later edits to it are
                // recorded too.
                if (Asientos_cuentas_contables != null && !Asientos_cuentas_contables.ChangeTracker.ChangeTrackingEnabled)
                {
                    Asientos_cuentas_contables.StartTracking();
                }
            }
        }

        /// <summary>
        /// Same fixup steps, with the key taken from buzon_documento.id.
        /// </summary>
        private void Fixupbuzon_documento(buzon_documento previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Liquidaciones.Contains(this))
            {
                previousValue.Liquidaciones.Remove(this);
            }

            if (buzon_documento != null)
            {
                buzon_documento.Liquidaciones.Add(this);

                Fk_buzon_documentos = buzon_documento.id;
            }
            else if (!skipKeys)
            {
                Fk_buzon_documentos = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("buzon_documento")
                    && ChangeTracker.OriginalValues["buzon_documento"] == buzon_documento)
                {
                    ChangeTracker.OriginalValues.Remove("buzon_documento");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("buzon_documento", previousValue);
                }
                if (buzon_documento != null && !buzon_documento.ChangeTracker.ChangeTrackingEnabled)
                {
                    buzon_documento.StartTracking();
                }
            }
        }

        /// <summary>
        /// Has no skipKeys parameter and no else branch, so a null Campañas leaves Fk_Campaña at
        /// its last value; the key is non-nullable and cannot be cleared.
        /// </summary>
        private void FixupCampañas(Campañas previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Liquidaciones.Contains(this))
            {
                previousValue.Liquidaciones.Remove(this);
            }

            if (Campañas != null)
            {
                Campañas.Liquidaciones.Add(this);

                // Copies the campaign code only when there is a campaign.
                Fk_Campaña = Campañas.Codigo;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Campañas")
                    && ChangeTracker.OriginalValues["Campañas"] == Campañas)
                {
                    ChangeTracker.OriginalValues.Remove("Campañas");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Campañas", previousValue);
                }
                if (Campañas != null && !Campañas.ChangeTracker.ChangeTrackingEnabled)
                {
                    Campañas.StartTracking();
                }
            }
        }

        private void FixupCuentas_banco_empresa(Cuentas_banco_empresa previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Liquidaciones.Contains(this))
            {
                previousValue.Liquidaciones.Remove(this);
            }

            if (Cuentas_banco_empresa != null)
            {
                Cuentas_banco_empresa.Liquidaciones.Add(this);

                Fk_cuenta_banco_empresa = Cuentas_banco_empresa.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_cuenta_banco_empresa = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Cuentas_banco_empresa")
                    && ChangeTracker.OriginalValues["Cuentas_banco_empresa"] == Cuentas_banco_empresa)
                {
                    ChangeTracker.OriginalValues.Remove("Cuentas_banco_empresa");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Cuentas_banco_empresa", previousValue);
                }
                if (Cuentas_banco_empresa != null && !Cuentas_banco_empresa.ChangeTracker.ChangeTrackingEnabled)
                {
                    Cuentas_banco_empresa.StartTracking();
                }
            }
        }

        /// <summary>
        /// Also runs when ActualizaTotalesIvasImpuestos attaches a fresh Divisa, which copies that
        /// object's Codigo into Fk_divisa and adds this record to its Liquidaciones collection.
        /// </summary>
        private void FixupDivisa(Divisa previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Liquidaciones.Contains(this))
            {
                previousValue.Liquidaciones.Remove(this);
            }

            if (Divisa != null)
            {
                Divisa.Liquidaciones.Add(this);

                Fk_divisa = Divisa.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_divisa = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Divisa")
                    && ChangeTracker.OriginalValues["Divisa"] == Divisa)
                {
                    ChangeTracker.OriginalValues.Remove("Divisa");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Divisa", previousValue);
                }
                if (Divisa != null && !Divisa.ChangeTracker.ChangeTrackingEnabled)
                {
                    Divisa.StartTracking();
                }
            }
        }

        private void FixupEmpresa(Empresa previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Liquidaciones.Contains(this))
            {
                previousValue.Liquidaciones.Remove(this);
            }

            if (Empresa != null)
            {
                Empresa.Liquidaciones.Add(this);

                Fk_empresa = Empresa.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_empresa = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Empresa")
                    && ChangeTracker.OriginalValues["Empresa"] == Empresa)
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

        private void FixupFormas_de_pago(Formas_de_pago previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Liquidaciones.Contains(this))
            {
                previousValue.Liquidaciones.Remove(this);
            }

            if (Formas_de_pago != null)
            {
                Formas_de_pago.Liquidaciones.Add(this);

                Fk_forma_pago = Formas_de_pago.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_forma_pago = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Formas_de_pago")
                    && ChangeTracker.OriginalValues["Formas_de_pago"] == Formas_de_pago)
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

        private void FixupFormas_envio(Formas_envio previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Liquidaciones.Contains(this))
            {
                previousValue.Liquidaciones.Remove(this);
            }

            if (Formas_envio != null)
            {
                Formas_envio.Liquidaciones.Add(this);

                // Writes into Forma_envio, the key that pairs with this reference.
                Forma_envio = Formas_envio.Codigo;
            }
            else if (!skipKeys)
            {
                Forma_envio = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Formas_envio")
                    && ChangeTracker.OriginalValues["Formas_envio"] == Formas_envio)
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

        private void FixupPersonas_cuentas(Personas_cuentas previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Liquidaciones.Contains(this))
            {
                previousValue.Liquidaciones.Remove(this);
            }

            if (Personas_cuentas != null)
            {
                Personas_cuentas.Liquidaciones.Add(this);

                Fk_cuenta_banco_cliente = Personas_cuentas.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_cuenta_banco_cliente = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Personas_cuentas")
                    && ChangeTracker.OriginalValues["Personas_cuentas"] == Personas_cuentas)
                {
                    ChangeTracker.OriginalValues.Remove("Personas_cuentas");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Personas_cuentas", previousValue);
                }
                if (Personas_cuentas != null && !Personas_cuentas.ChangeTracker.ChangeTrackingEnabled)
                {
                    Personas_cuentas.StartTracking();
                }
            }
        }

        private void FixupMotivos_devolucion(Motivos_devolucion previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Liquidaciones.Contains(this))
            {
                previousValue.Liquidaciones.Remove(this);
            }

            if (Motivos_devolucion != null)
            {
                Motivos_devolucion.Liquidaciones.Add(this);

                Fk_mot_devolucion = Motivos_devolucion.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_mot_devolucion = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Motivos_devolucion")
                    && ChangeTracker.OriginalValues["Motivos_devolucion"] == Motivos_devolucion)
                {
                    ChangeTracker.OriginalValues.Remove("Motivos_devolucion");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Motivos_devolucion", previousValue);
                }
                if (Motivos_devolucion != null && !Motivos_devolucion.ChangeTracker.ChangeTrackingEnabled)
                {
                    Motivos_devolucion.StartTracking();
                }
            }
        }

        private void FixupPorte1(Porte previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Liquidaciones.Contains(this))
            {
                previousValue.Liquidaciones.Remove(this);
            }

            if (Porte1 != null)
            {
                Porte1.Liquidaciones.Add(this);

                // Writes the carrier-charge code into the string key Porte.
                Porte = Porte1.Codigo;
            }
            else if (!skipKeys)
            {
                Porte = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Porte1")
                    && ChangeTracker.OriginalValues["Porte1"] == Porte1)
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

        private void FixupSeccione(Seccione previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Liquidaciones.Contains(this))
            {
                previousValue.Liquidaciones.Remove(this);
            }

            if (Seccione != null)
            {
                Seccione.Liquidaciones.Add(this);

                Fk_Seccion = Seccione.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_Seccion = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Seccione")
                    && ChangeTracker.OriginalValues["Seccione"] == Seccione)
                {
                    ChangeTracker.OriginalValues.Remove("Seccione");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Seccione", previousValue);
                }
                if (Seccione != null && !Seccione.ChangeTracker.ChangeTrackingEnabled)
                {
                    Seccione.StartTracking();
                }
            }
        }

        private void FixupSeries_facturas_compra(Series_facturas_compra previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Liquidaciones.Contains(this))
            {
                previousValue.Liquidaciones.Remove(this);
            }

            if (Series_facturas_compra != null)
            {
                Series_facturas_compra.Liquidaciones.Add(this);

                // The key is taken from Series_facturas_compra.Serie rather than a Codigo.
                Fk_libro = Series_facturas_compra.Serie;
            }
            else if (!skipKeys)
            {
                Fk_libro = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Series_facturas_compra")
                    && ChangeTracker.OriginalValues["Series_facturas_compra"] == Series_facturas_compra)
                {
                    ChangeTracker.OriginalValues.Remove("Series_facturas_compra");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Series_facturas_compra", previousValue);
                }
                if (Series_facturas_compra != null && !Series_facturas_compra.ChangeTracker.ChangeTrackingEnabled)
                {
                    Series_facturas_compra.StartTracking();
                }
            }
        }

        private void FixupCentro(Centro previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Liquidaciones.Contains(this))
            {
                previousValue.Liquidaciones.Remove(this);
            }

            if (Centro != null)
            {
                Centro.Liquidaciones.Add(this);

                Fk_centro = Centro.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_centro = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Centro")
                    && ChangeTracker.OriginalValues["Centro"] == Centro)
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

        private void FixupPersonas_direcciones(Personas_direcciones previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Liquidaciones.Contains(this))
            {
                previousValue.Liquidaciones.Remove(this);
            }

            if (Personas_direcciones != null)
            {
                Personas_direcciones.Liquidaciones.Add(this);

                Fk_direccion_envio = Personas_direcciones.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_direccion_envio = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Personas_direcciones")
                    && ChangeTracker.OriginalValues["Personas_direcciones"] == Personas_direcciones)
                {
                    ChangeTracker.OriginalValues.Remove("Personas_direcciones");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Personas_direcciones", previousValue);
                }
                if (Personas_direcciones != null && !Personas_direcciones.ChangeTracker.ChangeTrackingEnabled)
                {
                    Personas_direcciones.StartTracking();
                }
            }
        }

        /// <summary>
        /// Uses the address's Liquidaciones1 collection, which separates fiscal-address links from
        /// the delivery-address links kept in Liquidaciones.
        /// </summary>
        private void FixupPersonas_direcciones1(Personas_direcciones previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Liquidaciones1.Contains(this))
            {
                previousValue.Liquidaciones1.Remove(this);
            }

            if (Personas_direcciones1 != null)
            {
                Personas_direcciones1.Liquidaciones1.Add(this);

                Fk_direccion_fiscal = Personas_direcciones1.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_direccion_fiscal = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Personas_direcciones1")
                    && ChangeTracker.OriginalValues["Personas_direcciones1"] == Personas_direcciones1)
                {
                    ChangeTracker.OriginalValues.Remove("Personas_direcciones1");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Personas_direcciones1", previousValue);
                }
                if (Personas_direcciones1 != null && !Personas_direcciones1.ChangeTracker.ChangeTrackingEnabled)
                {
                    Personas_direcciones1.StartTracking();
                }
            }
        }

        /// <summary>
        /// Like FixupCampañas, takes no skipKeys and never clears Fk_persona when Persona becomes
        /// null.
        /// </summary>
        private void FixupPersona(Persona previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Liquidaciones.Contains(this))
            {
                previousValue.Liquidaciones.Remove(this);
            }

            if (Persona != null)
            {
                Persona.Liquidaciones.Add(this);

                Fk_persona = Persona.Codigo;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Persona")
                    && ChangeTracker.OriginalValues["Persona"] == Persona)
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
        /// Uses Liquidaciones1 on the person, so carrier links are kept apart from the main-person
        /// links in Liquidaciones.
        /// </summary>
        private void FixupPersona1(Persona previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Liquidaciones1.Contains(this))
            {
                previousValue.Liquidaciones1.Remove(this);
            }

            if (Persona1 != null)
            {
                Persona1.Liquidaciones1.Add(this);

                Codigo_transportista = Persona1.Codigo;
            }
            else if (!skipKeys)
            {
                Codigo_transportista = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Persona1")
                    && ChangeTracker.OriginalValues["Persona1"] == Persona1)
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
        /// Collection fixup pattern: for added items, point their back reference here, start
        /// tracking them if this record is tracked, record the addition, and subscribe them to
        /// cascade delete; removed items are unlinked and unsubscribed.
        /// </summary>
        private void FixupLiquidaciones_ivas(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Liquidaciones_ivas item in e.NewItems)
                {
                    // Setting the child's back reference runs the child's own fixup, so the
                    // child's foreign key follows this record.
                    item.Liquidacione = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        // Additions are recorded only while this record is tracked; untracked
                        // additions leave no trace in the tracker.
                        ChangeTracker.RecordAdditionToCollectionProperties("Liquidaciones_ivas", item);
                    }
                    // Subscribing the item lets a deletion of this record reach the child's
                    // HandleCascadeDelete.
                    ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                }
            }

            if (e.OldItems != null)
            {
                foreach (Liquidaciones_ivas item in e.OldItems)
                {
                    // Only clears the back reference if it still points here, so an item already
                    // moved to another record is not detached from it.
                    if (ReferenceEquals(item.Liquidacione, this))
                    {
                        item.Liquidacione = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Liquidaciones_ivas", item);
                    }

                    // Unsubscribing stops a later deletion of this record from cascading to an
                    // item that no longer belongs to it.
                    ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                }
            }
        }

        /// <summary>
        /// Same pattern as the tax rows, with one difference on removal: a removed line that was
        /// not newly added is marked as deleted, so removing a line from the collection deletes it.
        /// </summary>
        private void FixupLiquidaciones_lineas(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Liquidaciones_lineas item in e.NewItems)
                {
                    item.Liquidacione = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Liquidaciones_lineas", item);
                    }
                    ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                }
            }

            if (e.OldItems != null)
            {
                foreach (Liquidaciones_lineas item in e.OldItems)
                {
                    if (ReferenceEquals(item.Liquidacione, this))
                    {
                        item.Liquidacione = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Liquidaciones_lineas", item);
                        // Lines in the Added state have never been saved, so they are dropped
                        // without a delete.
                        if (item.ChangeTracker.State != ObjectState.Added)
                        {
                            item.MarkAsDeleted();
                        }
                    }

                    ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                }
            }
        }

        /// <summary>
        /// Same pattern as the tax rows; removed payments are unlinked but not marked as deleted.
        /// </summary>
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
                    item.Liquidacione = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Liquidaciones_pagos_asociados", item);
                    }
                    ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                }
            }

            if (e.OldItems != null)
            {
                foreach (Liquidaciones_pagos_asociados item in e.OldItems)
                {
                    if (ReferenceEquals(item.Liquidacione, this))
                    {
                        item.Liquidacione = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Liquidaciones_pagos_asociados", item);
                    }

                    ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                }
            }
        }

        /// <summary>
        /// Same pattern as the tax rows; removed withholdings are unlinked but not marked as
        /// deleted.
        /// </summary>
        private void FixupLiquidaciones_retenciones(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Liquidaciones_retenciones item in e.NewItems)
                {
                    item.Liquidacione = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Liquidaciones_retenciones", item);
                    }
                    ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                }
            }

            if (e.OldItems != null)
            {
                foreach (Liquidaciones_retenciones item in e.OldItems)
                {
                    if (ReferenceEquals(item.Liquidacione, this))
                    {
                        item.Liquidacione = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Liquidaciones_retenciones", item);
                    }

                    ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                }
            }
        }

        /// <summary>
        /// Same linking and tracking as the other collections, but without cascade-delete
        /// subscriptions, so deleting this record does not send a state change to these lines.
        /// </summary>
        private void FixupPagos_cuenta_lineas(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Pagos_cuenta_lineas item in e.NewItems)
                {
                    item.Liquidacione = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Pagos_cuenta_lineas", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Pagos_cuenta_lineas item in e.OldItems)
                {
                    if (ReferenceEquals(item.Liquidacione, this))
                    {
                        item.Liquidacione = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Pagos_cuenta_lineas", item);
                    }
                }
            }
        }

        #endregion

        #region SOLRELOR

        /// <summary>
        /// The attribute targets the compiler-generated backing field, so the value is serialized
        /// even though the property is an auto-property.
        /// </summary>
        [field: DataMemberAttribute()]
        public bool Aux_no_generar_vencimientos { get; set; } = false;

        /// <summary>
        /// Sum over the lines of their original gross quantity; the getter always yields a
        /// collection, so with no lines the sum is 0 before conversion.
        /// </summary>
        public decimal? Aux_total_cantidad_bruta => Liquidaciones_lineas?.Sum(x => x.Cantidad_bruta_original).ToDecimalNullable();

        public decimal? Aux_total_cantidad_neta => Liquidaciones_lineas?.Sum(x => x.Cantidad_neta_original).ToDecimalNullable();

        /// <summary>
        /// Same as the bruta total but over the corrected Cantidad_bruta instead of the original
        /// value.
        /// </summary>
        public decimal? Aux_total_cantidad_bruta_corregida => Liquidaciones_lineas?.Sum(x => x.Cantidad_bruta).ToDecimalNullable();

        public decimal? Aux_total_cantidad_neta_corregida => Liquidaciones_lineas?.Sum(x => x.Cantidad_neta).ToDecimalNullable();

        /// <summary>
        /// Counts distinct series-number pairs joined with a dash. Example: lines from A-1, A-1 and
        /// B-2 give the keys "A-1" and "B-2", so the count is 2.
        /// </summary>
        public int? Aux_numero_albaranes => Liquidaciones_lineas?.Select(x => x.Albaran_serie + "-" + x.Albaran_numero.ToString()).Distinct().Count().ToIntNullable();

        /// <summary>
        /// Maps Clase_liquidacion to a display label; the None case gives an empty string.
        /// </summary>
        public string DescClaseLiquidacion
        {
            get
            {
                switch ((ClaseLiquidacionEnum)this.Clase_liquidacion)
                {
                    case ClaseLiquidacionEnum.None:
                        return "";
                    case ClaseLiquidacionEnum.Provisional:
                        return "PROVISIONAL";
                    case ClaseLiquidacionEnum.Definitiva:
                        return "DEFINITIVA";
                    case ClaseLiquidacionEnum.Rectificativa:
                        return "RECTIFICATIVA";
                    case ClaseLiquidacionEnum.ValoracionCampaña:
                        return "VALORACIÓN CAMPAÑA";
                    case ClaseLiquidacionEnum.LiquidacionTransportistas:
                        return "LIQ.TRANSPORTISTAS";
                    // A stored class value with no matching case, for example one written directly
                    // to the database, makes reading this property throw.
                    default:
                        throw new ArgumentOutOfRangeException();
                }
            }
        }


        /// <summary>
        /// The data-member attribute is on the field, so the due dates are serialized even though
        /// the Vencimientos property itself is not marked.
        /// </summary>
        [DataMemberAttribute()]
        private ObservableCollection<cartera_vencimientos> _vencimientos;

        /// <summary>
        /// The getter creates an empty collection on first read, so it never returns null; only
        /// assigning a different instance through the setter raises a change and marks the record
        /// Modified.
        /// </summary>
        public ObservableCollection<cartera_vencimientos> Vencimientos
        {
            get => _vencimientos ?? (_vencimientos = new ObservableCollection<cartera_vencimientos>());
            set
            {
                if (!ReferenceEquals(_vencimientos, value))
                {
                    _vencimientos = value;
                    OnPropertyChanged("Vencimientos");
                }
            }
        }

        public short GetNumeroLineaLibre()
        {
            // Reads the field, not the property, so asking for a number does not create the
            // collection; no collection means the first line is 1.
            if (_liquidaciones_lineas == null) return 1;
            // On an empty collection FirstOrDefault yields the default of Linea, so the result is
            // also 1.
            return (short)(_liquidaciones_lineas.OrderByDescending(obj => obj.Linea).Select(obj => obj.Linea).FirstOrDefault() + 1);
        }

        /// <summary>
        /// Ignora la integridad de las FKs (Por si trabajamos con objetos en cache)
        /// </summary>
        public void AceptaFKs(bool DesdeContexto = false)
        {
            // All detaching below happens with tracking stopped, so removing references is not
            // recorded as a change of association.
            this.StopTracking();

            // Save, null, restore: nulling Persona detaches the cached object, and the saved code
            // is written back. For most references the fixup also clears the key while detaching,
            // which is why each key is saved before and restored after.
            var lastPersona_Fk_persona = this.Fk_persona;
            this.Persona = null;
            this.Fk_persona = lastPersona_Fk_persona;

            var lastPersona1_Codigo = this.Codigo_transportista;
            this.Persona1 = null;
            this.Codigo_transportista = lastPersona1_Codigo;

            var lastFormas_de_pago_Codigo = this.Fk_forma_pago;
            this.Formas_de_pago = null;
            this.Fk_forma_pago = lastFormas_de_pago_Codigo;

            // FixupDivisa sets Fk_divisa to null when Divisa is cleared; the restore puts the
            // saved currency code back.
            var lastDivisa_Codigo = this.Fk_divisa;
            this.Divisa = null;
            this.Fk_divisa = lastDivisa_Codigo;

            // Delivery address: clearing Personas_direcciones clears Fk_direccion_envio through
            // its fixup, so the saved Guid is reassigned.
            var lastPersonas_direcciones_Fk_persona_Codigo = this.Fk_direccion_envio;
            this.Personas_direcciones = null;
            this.Fk_direccion_envio = lastPersonas_direcciones_Fk_persona_Codigo;

            // Fiscal address, the second address reference, restored the same way through
            // Fk_direccion_fiscal.
            var lastPersonas_direcciones_Fk_persona_Codigo_1 = this.Fk_direccion_fiscal;
            this.Personas_direcciones1 = null;
            this.Fk_direccion_fiscal = lastPersonas_direcciones_Fk_persona_Codigo_1;

            var lastSeccione_Codigo = this.Fk_Seccion;
            this.Seccione = null;
            this.Fk_Seccion = lastSeccione_Codigo;

            // FixupCampañas never clears the key, so here the restore reassigns the same value and
            // the setter does nothing.
            var lastCampañas_Codigo = this.Fk_Campaña;
            this.Campañas = null;
            this.Fk_Campaña = lastCampañas_Codigo;

            var lastCuentas_banco_empresa_Codigo = this.Fk_cuenta_banco_empresa;
            this.Cuentas_banco_empresa = null;
            this.Fk_cuenta_banco_empresa = lastCuentas_banco_empresa_Codigo;

            var lastCentro_Codigo = this.Fk_centro;
            this.Centro = null;
            this.Fk_centro = lastCentro_Codigo;

            var lastEmpresa_Codigo = this.Fk_empresa;
            this.Empresa = null;
            this.Fk_empresa = lastEmpresa_Codigo;

            // The collection setter throws while tracking is enabled, so this assignment depends
            // on StopTracking above. The next read of the property creates a new empty collection.
            this.Pagos_cuenta_lineas = null;

            // Uses the field directly, so the lines collection must already exist when this method
            // runs.
            for (var iLinea = 0; iLinea < _liquidaciones_lineas.Count(); iLinea++)
            {
                var linea = _liquidaciones_lineas[iLinea];
                // Tracking is off on each line while its references are stripped, so clearing and
                // restoring keys is not recorded on the line.
                linea.ChangeTracker.ChangeTrackingEnabled = false;

                var lastArt_arti = linea.Fk_articulo;
                linea.Articulo = null;
                linea.Fk_articulo = lastArt_arti;

                // The IVA code is saved as short? before Iva is nulled, because the line's fixup
                // may clear Codigo_iva.
                var lastIva_cod = (short?)linea.Codigo_iva;
                linea.Iva = null;
                linea.Codigo_iva = lastIva_cod;

                // The parameter value is read and written back with tracking off on that row, so
                // the row is not marked as changed.
                for (var iParam = 0; iParam < linea.Liquidaciones_lineas_param.Count; iParam++)
                {
                    lastCentro_Codigo = linea.Liquidaciones_lineas_param[iParam].Parametro;
                    linea.Liquidaciones_lineas_param[iParam].ChangeTracker.ChangeTrackingEnabled = false;
                    linea.Liquidaciones_lineas_param[iParam].Parametro = (int)lastCentro_Codigo;
                    linea.Liquidaciones_lineas_param[iParam].ChangeTracker.ChangeTrackingEnabled = true;
                }

                // Drops each parameter's Parametros_analisis reference and restores Fk_parametro
                // from the saved value.
                for (var iParams = 0; iParams < linea.Liquidaciones_parametros.Count; iParams++)
                {
                    lastCentro_Codigo = linea.Liquidaciones_parametros[iParams].Fk_parametro;
                    linea.Liquidaciones_parametros[iParams].Parametros_analisis = null;
                    linea.Liquidaciones_parametros[iParams].Fk_parametro = (int)lastCentro_Codigo;
                }

                // When DesdeContexto is true the distribution rows keep their
                // Asientos_codigos_reparto references; otherwise they are detached and
                // fk_codigo_reparto is restored.
                for (var iRep = 0; iRep < linea.Liquidaciones_lineas_repartos.Count; iRep++)
                {
                    if (!DesdeContexto)
                    {
                        var lastCentro_Codigo1 = linea.Liquidaciones_lineas_repartos[iRep].fk_codigo_reparto;
                        linea.Liquidaciones_lineas_repartos[iRep].Asientos_codigos_reparto = null;
                        linea.Liquidaciones_lineas_repartos[iRep].fk_codigo_reparto = (short)lastCentro_Codigo1;
                    }
                }

                // Re-enables tracking on the line once all its children have been handled.
                linea.ChangeTracker.ChangeTrackingEnabled = true;
            }

            // Reads the field for the count, so the tax-row collection must already exist as well.
            for (var iIva = 0; iIva < _liquidaciones_ivas.Count(); iIva++)
            {
                // The cast to short? and back to short writes the saved IVA code back after Iva is
                // nulled.
                var lastIva_cod = (short?)this.Liquidaciones_ivas[iIva].Codigo_iva;

                this.Liquidaciones_ivas[iIva].Iva = null;
                this.Liquidaciones_ivas[iIva].Codigo_iva = (short)lastIva_cod;
            }

            // Withholding rows keep Fk_retencion but lose the loaded Retencione object.
            for (int li = 0; li < this.Liquidaciones_retenciones.Count(); li++)
            {
                var lastFk_retencion = this.Liquidaciones_retenciones[li].Fk_retencion;
                this.Liquidaciones_retenciones[li].Retencione = null;
                this.Liquidaciones_retenciones[li].Fk_retencion = lastFk_retencion;
            }

            // Turns tracking back on only after every reference has been detached and every key
            // restored.
            this.StartTracking();
        }

        /// <summary>
        /// Builds the request used to generate due dates from this record's header: identity
        /// fields, amounts, currency, payment method and person.
        /// </summary>
        private VencimientoGenerarDTO generarDTOParaVencimientos(V_PersonasNombreDto personaNombre = null)
        {
            VencimientoGenerarDTO d = new VencimientoGenerarDTO();
            // Fixed document type tag for this kind of document, used by the due-date generator
            // together with series and number.
            d.SerieTipoDoc = "LIQ";
            d.Serie_documento = Serie;
            d.Numero_documento = Numero;
            d.Fecha_hora = Fecha;
            d.Fk_persona = Fk_persona;
            d.Total_cobrar_pagar = Importe_pagar;
            d.Fk_divisa = Fk_divisa;
            d.Fk_forma_pago = Fk_forma_pago;
            // Always requested as payments (Pago), while IsCliente is set to true.
            d.TipoVencimiento = TipoVencimientoCobroPagoEnum.Pago;
            d.IsCliente = true;
            d.PersonaEntidad = Persona;
            d.PersonaNombre = personaNombre;
            d.FormaPagoEntidad = Formas_de_pago;
            d.Importe_base = Importe_base;
            d.Importe_irpf = Importe_irpf;
            d.Importe_iva = Importe_iva;
            d.Importe_ret_despues_imp = Importe_ret_despues_imp;

            // Picks the person's bank account marked Predeterminada, else the first account; with
            // no accounts the request keeps no customer account. This record's own
            // Fk_cuenta_banco_cliente is not used.
            if (Persona != null && Persona.Personas_cuentas != null)
            {
                Personas_cuentas pc;

                pc = Persona.Personas_cuentas.FirstOrDefault(x => x.Predeterminada);
                if (pc == null) { pc = Persona.Personas_cuentas.FirstOrDefault(); }

                if (pc != null) { d.Fk_cuenta_banco_cliente = pc.Codigo; }
            }

            return d;
        }

        /// <summary>
        /// Rebuilds the due dates from scratch: any previous entries are dropped and replaced by
        /// those generated from the current header values.
        /// </summary>
        public void ActualizaVencimientos(V_PersonasNombreDto personaNombre = null)
        {
            VencimientoGenerarDTO vencimientoGenerarDTO = generarDTOParaVencimientos(personaNombre);

            // The Vencimientos getter creates a collection when the field is null, so this branch
            // never finds null.
            if (Vencimientos == null) Vencimientos = new TrackableCollection<cartera_vencimientos>();
            // Clear and the following AddRange change the list in place, so they do not go through
            // the setter and do not mark the record Modified by themselves.
            Vencimientos.Clear();
            // The company bank account key is passed alongside the request; the third argument is
            // null.
            Vencimientos.AddRange(cartera_vencimientos.GetVencimientosFromDTOSinServicio(vencimientoGenerarDTO, Fk_cuenta_banco_empresa, null));
        }

        /// <summary>
        /// Rebuilds the tax rows from the lines, grouped by IVA code, computes IVA, IRPF and
        /// surcharge for each group, drops rows whose code no longer appears, and finally refreshes
        /// the header totals.
        /// </summary>
        public void ActualizaTotalesIvasImpuestos()
        {
            // Divisor for percentage rates stored as whole numbers, so a Valor_iva of 21 means 21
            // percent.
            int cen = 100;
            Liquidaciones_ivas factura_iva = new Liquidaciones_ivas();

            // Walks backwards so removing an item does not shift the indexes still to be visited.
            for (var i = this.Liquidaciones_ivas.Count - 1; i >= 0; i--)
            {
                var item = this.Liquidaciones_ivas[i];

                // Already-saved rows are marked as deleted.
                if (item.ChangeTracker.State != ObjectState.Added)
                {
                    item.MarkAsDeleted();
                }
                else
                {
                    // New rows are removed with tracking stopped, so the removal is not recorded;
                    // a row that was never saved needs no delete.
                    item.StopTracking();
                    this.Liquidaciones_ivas.Remove(item);
                    item.StartTracking();
                }
            }

            // Without a currency a default one is attached with 6 price decimals and 2 decimals
            // for amounts and totals; assigning it runs FixupDivisa, which copies its Codigo into
            // Fk_divisa.
            if (this.Divisa == null)
            {
                this.Divisa = new Divisa();
                this.Divisa.Decimales_precio = 6;
                this.Divisa.Decimales_importes = 2;
                this.Divisa.Decimales_total_doc = 2;
            }

            // One group per IVA code, ordered by code; the gross base is the sum of
            // Importe_base_ret, the rates are the highest on any line of the group, and the Iva
            // entity comes from the first line.
            var group = from a in this.Liquidaciones_lineas
                        group a by a.Codigo_iva into g
                        orderby g.Key
                        select new { codigo_iva = g.Key, Importe_bruto = g.Sum(v => v.Importe_base_ret), Valor_iva = g.Max(v => v.Valor_iva), Valor_irpf = g.Max(v => v.Valor_irpf), iva = g.Select(v => v.Iva).FirstOrDefault(), Cantidad_bruta = g.Sum(v => v.Cantidad_bruta), Cantidad_neta = g.Sum(v => v.Cantidad_neta) };

            // The query is evaluated again by Count and by the loop; when there are no lines, the
            // else branch removes every tax row.
            if (group.Count() > 0)
            {
                foreach (var item in group)
                {
                    // Lines without an IVA code form a group that is skipped, so their amounts
                    // reach no tax row and no total.
                    if (item.codigo_iva != null)
                    {
                        // Reuses a row with the same code if one is still in the collection;
                        // otherwise a new row is created.
                        factura_iva = this.Liquidaciones_ivas.Where(emp => emp.Codigo_iva == item.codigo_iva).FirstOrDefault();
                        if (factura_iva == null)
                        {
                            // New rows are marked Added, get a new Guid as Id, point at this
                            // record's Id and carry the group's code before joining the
                            // collection.
                            factura_iva = new Liquidaciones_ivas();
                            factura_iva.MarkAsAdded();

                            factura_iva.Id = System.Guid.NewGuid();
                            factura_iva.Fk_liquidacion = this.Id;
                            factura_iva.Codigo_iva = (short)item.codigo_iva;
                            this.Liquidaciones_ivas.Add(factura_iva);
                        }

                        // Worked example: bruto 1000 and withholding before tax 0 give base 1000;
                        // with Valor_iva 21, IVA is 1000 × 21 / 100 = 210.00.
                        factura_iva.Importe_bruto = item.Importe_bruto;
                        factura_iva.Importe_ret_antes_imp = 0;
                        factura_iva.Valor_iva = item.Valor_iva;
                        factura_iva.Valor_irpf = item.Valor_irpf;
                        factura_iva.Importe_base = factura_iva.Importe_bruto.ToDecimal() - factura_iva.Importe_ret_antes_imp.ToDecimal();
                        // Copied from the group's first Iva; when that is null, Aplicacion_irpf is
                        // null and the else branch below applies.
                        factura_iva.Aplicacion_irpf = item.iva?.Aplicacion_irpf;
                        factura_iva.Valor_recargo = 0;

                        // IVA is base times rate divided by 100, with Round(2) applied.
                        factura_iva.Importe_iva = ((factura_iva.Importe_base * factura_iva.Valor_iva) / cen).Round(2);

                        // Value 1 applies IRPF to the base alone: with base 1000 and Valor_irpf 2
                        // it gives 20.00, and the IRPF base is 1000.
                        if (factura_iva.Aplicacion_irpf == 1)
                        {
                            factura_iva.Importe_irpf = ((factura_iva.Importe_base * factura_iva.Valor_irpf) / cen).Round(2);
                            factura_iva.Importe_base_irpf = factura_iva.Importe_base;
                        }
                        else
                        {
                            // Any other value, null included, applies IRPF to base plus IVA: (1000
                            // + 210) × 2 / 100 = 24.20, and the IRPF base is 1210.
                            factura_iva.Importe_irpf = (((factura_iva.Importe_base.ToDecimal() + factura_iva.Importe_iva.ToDecimal()) * factura_iva.Valor_irpf) / cen).Round(2);
                            factura_iva.Importe_base_irpf = factura_iva.Importe_base.ToDecimal() + factura_iva.Importe_iva.ToDecimal();
                        }

                        // Valor_recargo was just set to 0, so this runs for every row and the
                        // surcharge comes out 0.
                        if (factura_iva.Valor_recargo != null)
                        {
                            factura_iva.Importe_recargo = ((factura_iva.Importe_base * factura_iva.Valor_recargo) / cen).Round(2);
                        }

                        // Base plus IVA minus IRPF plus surcharge: 1000 + 210 − 20 + 0 = 1190 in
                        // the first IRPF example.
                        factura_iva.Importe_imp_incluidos = factura_iva.Importe_base.ToDecimal() + factura_iva.Importe_iva.ToDecimal() - factura_iva.Importe_irpf.ToDecimal() + factura_iva.Importe_recargo.ToDecimal();

                        // Same formula as Importe_imp_incluidos, so both fields hold the same
                        // figure for each row.
                        factura_iva.Importe_final = factura_iva.Importe_base.ToDecimal() + factura_iva.Importe_iva.ToDecimal() - factura_iva.Importe_irpf.ToDecimal() + factura_iva.Importe_recargo.ToDecimal();
                    }
                }

                // Codes still used by lines are compared with codes present in the tax rows; rows
                // whose code matches no line are removed.
                var listCodigosLineas = this.Liquidaciones_lineas.Where(x => x.Codigo_iva != null).Select(x => x.Codigo_iva.Value).Distinct().ToList();
                var listCodigosIvas = this.Liquidaciones_ivas.Select(x => x.Codigo_iva).Distinct().ToList();

                foreach (short codigo in listCodigosIvas.Where(x => !listCodigosLineas.Contains(x)).ToList())
                {
                    List<Liquidaciones_ivas> listIvasRemove = this.Liquidaciones_ivas.Where(x => x.Codigo_iva == codigo).ToList();
                    // Saved rows are marked deleted and every matching row is taken out of the
                    // collection, which runs FixupLiquidaciones_ivas to unlink them.
                    for (var i = listIvasRemove.Count - 1; i >= 0; i--)
                    {
                        var item = listIvasRemove[i];
                        if (item.ChangeTracker.State != ObjectState.Added)
                        {
                            item.MarkAsDeleted();
                        }
                        this.Liquidaciones_ivas.Remove(item);
                    }
                }
            }
            else
            {
                // No lines at all: every tax row is removed, and saved ones are also marked
                // deleted.
                for (var i = this.Liquidaciones_ivas.Count - 1; i >= 0; i--)
                {
                    var item = this.Liquidaciones_ivas[i];
                    if (item.ChangeTracker.State != ObjectState.Added)
                    {
                        item.MarkAsDeleted();
                    }
                    this.Liquidaciones_ivas.Remove(item);
                }
            }

            // Header totals are refreshed last, after the tax rows are final.
            ActualizaTotalesFactura();
        }

        /// <summary>
        /// Rolls the tax rows and lines up into the header amounts. Summing nullable values skips
        /// nulls and gives 0 on an empty collection.
        /// </summary>
        public void ActualizaTotalesFactura()
        {
            // This Importe_final is replaced further down, but each assignment that changes the
            // value still raises PropertyChanged.
            this.Importe_final = this.Liquidaciones_ivas.Sum(v => v.Importe_final).ToDecimal();
            this.Importe_base = this.Liquidaciones_ivas.Sum(v => v.Importe_base).ToDecimal();
            this.Importe_irpf = this.Liquidaciones_ivas.Sum(v => v.Importe_irpf).ToDecimal();
            this.Importe_recargo = this.Liquidaciones_ivas.Sum(v => v.Importe_recargo);
            this.Importe_iva = this.Liquidaciones_ivas.Sum(v => v.Importe_iva).ToDecimal();
            this.Importe_imp_incluidos = this.Liquidaciones_ivas.Sum(v => v.Importe_imp_incluidos);
            this.Importe_bruto = this.Liquidaciones_ivas.Sum(v => v.Importe_bruto);
            this.Importe_ret_antes_imp = this.Liquidaciones_ivas.Sum(v => v.Importe_ret_antes_imp);
            this.Importe_ret_despues_imp = this.Liquidaciones_ivas.Sum(v => v.Importe_ret_despues_imp);

            // These three totals come from the lines, not the tax rows, so they reflect lines
            // without an IVA code as well.
            this.Importe_antes_penal = this.Liquidaciones_lineas.Sum(v => v.Importe_base_penal);
            this.Importe_bonif = this.Liquidaciones_lineas.Sum(v => v.Importe_bonif);
            this.Importe_penal = this.Liquidaciones_lineas.Sum(v => v.Importe_penal);

            // The final amount is taxes-included minus withholding after tax. Example: 1190 − 0 =
            // 1190.
            this.Importe_final = this.Importe_imp_incluidos.ToDecimal() - this.Importe_ret_despues_imp.ToDecimal();

            // The getter never returns null, so this always runs; with no associated payments the
            // sum is 0.
            if (this.Liquidaciones_pagos_asociados != null)
            {
                this.Importe_pagos_cuenta = this.Liquidaciones_pagos_asociados.Sum(x => x.Importe);
            }

            // Amount to pay is the final amount minus payments on account. Example: 1190 − 200 =
            // 990.
            this.Importe_pagar = this.Importe_final - this.Importe_pagos_cuenta.ToDecimal();
        }

        #endregion
    }
}
