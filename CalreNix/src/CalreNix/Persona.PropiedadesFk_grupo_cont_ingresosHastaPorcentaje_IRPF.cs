/*
 * Holds scalar values of a Persona entity and keeps its key-valued properties consistent with the
 * related objects they point to. Every setter does nothing when the new value equals the stored
 * one. Otherwise it stores the value and reports the change through OnPropertyChanged. Some key
 * setters also go through ChangeTracker and IsDeserializing first. They record the old value and,
 * unless deserializing, drop the attached navigation object when that object's Codigo (or codigo)
 * no longer matches. Other properties skip both steps and only store and notify.
 */
namespace CalreNix
{
    using System;
    using System.ComponentModel;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    public partial class Persona : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties
        /// <summary>
        /// Nullable key paired with the Personas_grupos_contables navigation object. Its setter
        /// shows the pattern that every ChangeTracker-aware key setter in this class repeats:
        /// compare, record the original value, clear a mismatched navigation object, store, then
        /// notify.
        /// </summary>
        [DataMemberAttribute()]
        public short? Fk_grupo_cont_ingresos
        {
            get
            {
                return _fk_grupo_cont_ingresos;
            }
            set
            {
                // Lifted comparison on short?, so null equals null. Setting the same value, null
                // included, records nothing and raises no notification.
                if (_fk_grupo_cont_ingresos != value)
                {
                    // Must run before the field is overwritten, because it passes the
                    // still-current value as the original under this property's name.
                    ChangeTracker.RecordOriginalValue("Fk_grupo_cont_ingresos", _fk_grupo_cont_ingresos);
                    // While IsDeserializing is true the navigation object is kept even if its
                    // Codigo disagrees with the incoming key. Only the field is overwritten.
                    if (!IsDeserializing)
                    {
                        // Example: the navigation object has Codigo 5 and the key changes from
                        // null to 5. The codes match, so the object stays attached. Setting 7
                        // instead clears it. Setting null also clears it whenever Codigo holds a
                        // value, since the comparison is lifted.
                        if (Personas_grupos_contables != null && Personas_grupos_contables.Codigo != value)
                        {
                            Personas_grupos_contables = null;
                        }
                    }
                    // The field is written only after the navigation check. That check compares
                    // against the incoming value, not the stored one.
                    _fk_grupo_cont_ingresos = value;
                    // The string passed here is the property name. It must be kept in step with
                    // the property if the property is renamed.
                    OnPropertyChanged("Fk_grupo_cont_ingresos");
                }
            }
        }
    
        /// <summary>
        /// Same pattern as Fk_grupo_cont_ingresos, but it is tied to the Personas_grupos_contables1
        /// navigation object.
        /// </summary>
        [DataMemberAttribute()]
        public short? Fk_grupo_cont_gastos
        {
            get
            {
                return _fk_grupo_cont_gastos;
            }
            set
            {
                if (_fk_grupo_cont_gastos != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_grupo_cont_gastos", _fk_grupo_cont_gastos);
                    if (!IsDeserializing)
                    {
                        // Works like the check on the ingresos key, against the second navigation
                        // object of the same type. Each key is checked against its own object
                        // independently.
                        if (Personas_grupos_contables1 != null && Personas_grupos_contables1.Codigo != value)
                        {
                            Personas_grupos_contables1 = null;
                        }
                    }
                    _fk_grupo_cont_gastos = value;
                    OnPropertyChanged("Fk_grupo_cont_gastos");
                }
            }
        }
    
        [DataMemberAttribute()]
        public short? Fk_grupo_dto_cliente
        {
            get
            {
                return _fk_grupo_dto_cliente;
            }
            set
            {
                if (_fk_grupo_dto_cliente != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_grupo_dto_cliente", _fk_grupo_dto_cliente);
                    if (!IsDeserializing)
                    {
                        // Personas_grupos_dto is checked against this key. Fk_grupo_dto_proveedor
                        // uses the separate Personas_grupos_dto1 object.
                        if (Personas_grupos_dto != null && Personas_grupos_dto.Codigo != value)
                        {
                            Personas_grupos_dto = null;
                        }
                    }
                    _fk_grupo_dto_cliente = value;
                    OnPropertyChanged("Fk_grupo_dto_cliente");
                }
            }
        }
    
        [DataMemberAttribute()]
        public short? Fk_grupo_dto_proveedor
        {
            get
            {
                return _fk_grupo_dto_proveedor;
            }
            set
            {
                if (_fk_grupo_dto_proveedor != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_grupo_dto_proveedor", _fk_grupo_dto_proveedor);
                    if (!IsDeserializing)
                    {
                        if (Personas_grupos_dto1 != null && Personas_grupos_dto1.Codigo != value)
                        {
                            Personas_grupos_dto1 = null;
                        }
                    }
                    _fk_grupo_dto_proveedor = value;
                    OnPropertyChanged("Fk_grupo_dto_proveedor");
                }
            }
        }
    
        /// <summary>
        /// Unlike the grupo keys, this key's setter records no original value through ChangeTracker
        /// and touches no navigation object. It only stores and notifies.
        /// </summary>
        [DataMemberAttribute()]
        public int? Fk_forma_pago_cliente
        {
            get
            {
                return _fk_forma_pago_cliente;
            }
            set
            {
                if (_fk_forma_pago_cliente != value)
                {
                    // No IsDeserializing check here, so assignments during deserialization raise
                    // the notification too.
                    _fk_forma_pago_cliente = value;
                    OnPropertyChanged("Fk_forma_pago_cliente");
                }
            }
        }
    
        [DataMemberAttribute()]
        public int? Fk_forma_pago_proveedor
        {
            get
            {
                return _fk_forma_pago_proveedor;
            }
            set
            {
                if (_fk_forma_pago_proveedor != value)
                {
                    _fk_forma_pago_proveedor = value;
                    OnPropertyChanged("Fk_forma_pago_proveedor");
                }
            }
        }
    
        /// <summary>
        /// String != is ordinal value equality. Assigning an equal string held in a different
        /// instance is a no-op, but "" and null count as different.
        /// </summary>
        [DataMemberAttribute()]
        public string Nuestro_cod_proveedor
        {
            get
            {
                return _nuestro_cod_proveedor;
            }
            set
            {
                if (_nuestro_cod_proveedor != value)
                {
                    _nuestro_cod_proveedor = value;
                    OnPropertyChanged("Nuestro_cod_proveedor");
                }
            }
        }
    
        [DataMemberAttribute()]
        public string Nuestro_cod_cliente
        {
            get
            {
                return _nuestro_cod_cliente;
            }
            set
            {
                if (_nuestro_cod_cliente != value)
                {
                    _nuestro_cod_cliente = value;
                    OnPropertyChanged("Nuestro_cod_cliente");
                }
            }
        }
    
        /// <summary>
        /// String key matched against Idioma.Codigo. The comparison is case-sensitive ordinal, so
        /// "ES" and "es" differ and the Idioma object would be cleared.
        /// </summary>
        [DataMemberAttribute()]
        public string Fk_idioma
        {
            get
            {
                return _fk_idioma;
            }
            set
            {
                if (_fk_idioma != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_idioma", _fk_idioma);
                    if (!IsDeserializing)
                    {
                        // Setting the key to null clears an attached Idioma whose Codigo is
                        // non-null, because null != "x" is true for strings.
                        if (Idioma != null && Idioma.Codigo != value)
                        {
                            Idioma = null;
                        }
                    }
                    _fk_idioma = value;
                    OnPropertyChanged("Fk_idioma");
                }
            }
        }
    
        [DataMemberAttribute()]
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
                        // Incoterm is dropped only when its Codigo differs from the incoming code.
                        // A matching object survives even if the key was previously something
                        // else.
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
    
        [DataMemberAttribute()]
        public string Fk_representante1
        {
            get
            {
                return _fk_representante1;
            }
            set
            {
                if (_fk_representante1 != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_representante1", _fk_representante1);
                    if (!IsDeserializing)
                    {
                        // Fk_representante1 is checked against Persona2, which is compared by its
                        // Codigo. Fk_representante2 uses Persona3, and Fk_transportista_habitual
                        // uses Persona4.
                        if (Persona2 != null && Persona2.Codigo != value)
                        {
                            Persona2 = null;
                        }
                    }
                    _fk_representante1 = value;
                    OnPropertyChanged("Fk_representante1");
                }
            }
        }
    
        [DataMemberAttribute()]
        public string Fk_representante2
        {
            get
            {
                return _fk_representante2;
            }
            set
            {
                if (_fk_representante2 != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_representante2", _fk_representante2);
                    if (!IsDeserializing)
                    {
                        if (Persona3 != null && Persona3.Codigo != value)
                        {
                            Persona3 = null;
                        }
                    }
                    _fk_representante2 = value;
                    OnPropertyChanged("Fk_representante2");
                }
            }
        }
    
        /// <summary>
        /// Lifted decimal comparison uses numeric equality, not scale. With 1.0m stored, assigning
        /// 1.00m is treated as unchanged and raises nothing, so the stored value keeps scale 1.
        /// </summary>
        [DataMemberAttribute()]
        public Nullable<decimal> Descuento_pp
        {
            get
            {
                return _descuento_pp;
            }
            set
            {
                // Only the field and the notification change here. No original value is recorded
                // in ChangeTracker for this property.
                if (_descuento_pp != value)
                {
                    _descuento_pp = value;
                    OnPropertyChanged("Descuento_pp");
                }
            }
        }
    
        [DataMemberAttribute()]
        public Nullable<decimal> Descuento_esp
        {
            get
            {
                return _descuento_esp;
            }
            set
            {
                if (_descuento_esp != value)
                {
                    _descuento_esp = value;
                    OnPropertyChanged("Descuento_esp");
                }
            }
        }
    
        /// <summary>
        /// Nullable byte, limited to 0–255 by its type. The setter adds no further range check.
        /// </summary>
        [DataMemberAttribute()]
        public Nullable<byte> Regimen_ss_codigo
        {
            get
            {
                return _regimen_ss_codigo;
            }
            set
            {
                if (_regimen_ss_codigo != value)
                {
                    _regimen_ss_codigo = value;
                    OnPropertyChanged("Regimen_ss_codigo");
                }
            }
        }
    
        /// <summary>
        /// Stored independently of Regimen_ss_codigo. Neither setter updates the other.
        /// </summary>
        [DataMemberAttribute()]
        public string Regimen_ss
        {
            get
            {
                return _regimen_ss;
            }
            set
            {
                if (_regimen_ss != value)
                {
                    _regimen_ss = value;
                    OnPropertyChanged("Regimen_ss");
                }
            }
        }
    
        [DataMemberAttribute()]
        public Nullable<byte> Tipo_facturacion
        {
            get
            {
                return _tipo_facturacion;
            }
            set
            {
                if (_tipo_facturacion != value)
                {
                    _tipo_facturacion = value;
                    OnPropertyChanged("Tipo_facturacion");
                }
            }
        }
    
        /// <summary>
        /// Kept separately from Tipo_facturacion. Changing one does not update the other.
        /// </summary>
        [DataMemberAttribute()]
        public string Tipo_facturacion_desc
        {
            get
            {
                return _tipo_facturacion_desc;
            }
            set
            {
                if (_tipo_facturacion_desc != value)
                {
                    _tipo_facturacion_desc = value;
                    OnPropertyChanged("Tipo_facturacion_desc");
                }
            }
        }
    
        [DataMemberAttribute()]
        public string Fk_transportista_habitual
        {
            get
            {
                return _fk_transportista_habitual;
            }
            set
            {
                if (_fk_transportista_habitual != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_transportista_habitual", _fk_transportista_habitual);
                    if (!IsDeserializing)
                    {
                        // Persona4 is cleared when its Codigo differs from the new carrier key,
                        // unless IsDeserializing is true.
                        if (Persona4 != null && Persona4.Codigo != value)
                        {
                            Persona4 = null;
                        }
                    }
                    _fk_transportista_habitual = value;
                    OnPropertyChanged("Fk_transportista_habitual");
                }
            }
        }
    
        [DataMemberAttribute()]
        public string Fk_portes
        {
            get
            {
                return _fk_portes;
            }
            set
            {
                if (_fk_portes != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_portes", _fk_portes);
                    if (!IsDeserializing)
                    {
                        // Same key/navigation pairing as the others, here between Fk_portes and
                        // the Porte object's Codigo.
                        if (Porte != null && Porte.Codigo != value)
                        {
                            Porte = null;
                        }
                    }
                    _fk_portes = value;
                    OnPropertyChanged("Fk_portes");
                }
            }
        }
    
        /// <summary>
        /// long? key with no ChangeTracker recording and no navigation object, so only the field
        /// and the notification change.
        /// </summary>
        [DataMemberAttribute()]
        public long? Fk_grupo_persona
        {
            get
            {
                return _fk_grupo_persona;
            }
            set
            {
                if (_fk_grupo_persona != value)
                {
                    _fk_grupo_persona = value;
                    OnPropertyChanged("Fk_grupo_persona");
                }
            }
        }
    
        /// <summary>
        /// byte? value limited to 0–255 by its type, with no check that it falls within a month.
        /// The same holds for Dia_pago2 and Dia_pago3.
        /// </summary>
        [DataMemberAttribute()]
        public byte? Dia_pago1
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
    
        [DataMemberAttribute()]
        public string Codigo_externo
        {
            get
            {
                return _codigo_externo;
            }
            set
            {
                if (_codigo_externo != value)
                {
                    _codigo_externo = value;
                    OnPropertyChanged("Codigo_externo");
                }
            }
        }
    
        [DataMemberAttribute()]
        public byte? Dia_pago2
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
    
        [DataMemberAttribute()]
        public byte? Dia_pago3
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
    
        /// <summary>
        /// Non-nullable bool, so the comparison is a plain value test. The stored value starts as
        /// false until assigned.
        /// </summary>
        [DataMemberAttribute()]
        public bool Codigo_socio_colaborador
        {
            get
            {
                return _codigo_socio_colaborador;
            }
            set
            {
                if (_codigo_socio_colaborador != value)
                {
                    _codigo_socio_colaborador = value;
                    OnPropertyChanged("Codigo_socio_colaborador");
                }
            }
        }
    
        [DataMemberAttribute()]
        public string Fk_serie_liquidacion
        {
            get
            {
                return _fk_serie_liquidacion;
            }
            set
            {
                if (_fk_serie_liquidacion != value)
                {
                    _fk_serie_liquidacion = value;
                    OnPropertyChanged("Fk_serie_liquidacion");
                }
            }
        }
    
        /// <summary>
        /// Nullable&lt;long&gt; set only through this property within this partial class. Nothing
        /// here increments it.
        /// </summary>
        [DataMemberAttribute()]
        public Nullable<long> Contador_facturas_liq
        {
            get
            {
                return _contador_facturas_liq;
            }
            set
            {
                if (_contador_facturas_liq != value)
                {
                    _contador_facturas_liq = value;
                    OnPropertyChanged("Contador_facturas_liq");
                }
            }
        }
    
        [DataMemberAttribute()]
        public short? Fk_cargo_habitual
        {
            get
            {
                return _fk_cargo_habitual;
            }
            set
            {
                if (_fk_cargo_habitual != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_cargo_habitual", _fk_cargo_habitual);
                    if (!IsDeserializing)
                    {
                        // This navigation object exposes its key as lowercase codigo. The match is
                        // against that member, with the same lifted short? semantics as the other
                        // short keys.
                        if (Asientos_codigos_reparto != null && Asientos_codigos_reparto.codigo != value)
                        {
                            Asientos_codigos_reparto = null;
                        }
                    }
                    _fk_cargo_habitual = value;
                    OnPropertyChanged("Fk_cargo_habitual");
                }
            }
        }
    
        [DataMemberAttribute()]
        public Nullable<decimal> Porcentaje_IRPF
        {
            get
            {
                return _porcentaje_IRPF;
            }
            set
            {
                // Numeric comparison as with the discount fields. The setter neither rounds nor
                // range-checks the value before storing it.
                if (_porcentaje_IRPF != value)
                {
                    _porcentaje_IRPF = value;
                    OnPropertyChanged("Porcentaje_IRPF");
                }
            }
        }
        #endregion
    }
}
