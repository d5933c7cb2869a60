/*
 * Declares a run of Persona's nullable flags, dates, numbers and text values, each kept in a
 * backing field and exposed through a serializable property. Every setter first compares the
 * incoming value with the stored one. Only when they differ does it write the field and pass the
 * property's own name to OnPropertyChanged, so assigning an equal value does nothing. The key
 * properties Fk_cc_intereses, Fk_representante3 and Fk_representante4 add two steps before the
 * write: they hand the old value to ChangeTracker.RecordOriginalValue, and, unless IsDeserializing
 * is set, they drop the linked object whose Codigo no longer matches the new key. Other members of
 * the partial class supply the fields, the change tracker and the linked objects.
 */
using Globales;
using System;
using System.Runtime.Serialization;
using System.Data.Entity;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Data.SqlTypes;

namespace CalreNix
{
   #region Persona
    public partial class Persona : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        /// <summary>
        /// DataMember marks this property for data contract serialization, as it does every
        /// property in this part of the class. A property added here without it would be left out
        /// of the serialized form.
        /// </summary>
        [DataMember]
        public DateTime? Fecha_modificacion_web
        {
            get
            {
                return _fecha_modificacion_web;
            }
            set
            {
                // For DateTime? the lifted != is false when both sides are null or both hold the
                // same Ticks. Kind is not compared, so replacing a local 10:00 with a UTC 10:00 of
                // the same ticks keeps the old value and raises no notification.
                if (_fecha_modificacion_web != value)
                {
                    _fecha_modificacion_web = value;
                    // The string passed must equal the property name exactly. Renaming the
                    // property without updating this literal would pass a name that no longer
                    // matches any property.
                    OnPropertyChanged("Fecha_modificacion_web");
                }
            }
        }

        [DataMember]
        public string Registro_sanitario
        {
            get { return _registro_sanitario; }
            set
            {
                // String != compares contents ordinally, so a different instance with the same
                // characters is ignored. Null and the empty string count as different and do
                // notify, and case matters: "abc" to "ABC" is a change.
                if (_registro_sanitario != value)
                {
                    _registro_sanitario = value;
                    OnPropertyChanged("Registro_sanitario");
                }
            }
        }

        [DataMember]
        public bool? Certificador
        {
            get
            {
                return _certificador;
            }
            set
            {
                // A bool? has three states, so moving from null to false counts as a change and
                // notifies, while false to false does not.
                if (_certificador != value)
                {
                    _certificador = value;
                    OnPropertyChanged("Certificador");
                }
            }
        }

        [DataMember]
        public string Entidad_certificadora
        {
            get { return _entidad_certificadora; }
            set
            {
                // Nothing is trimmed, normalised or length-checked before storing. Leading or
                // trailing spaces make a value differ from one without them and are kept as given.
                if (_entidad_certificadora != value)
                {
                    _entidad_certificadora = value;
                    OnPropertyChanged("Entidad_certificadora");
                }
            }
        }

        [DataMember]
        public string Codigos_ean
        {
            get { return _codigos_ean; }
            set
            {
                if (_codigos_ean != value)
                {
                    _codigos_ean = value;
                    OnPropertyChanged("Codigos_ean");
                }
            }
        }

        [DataMember]
        public bool? Enviar_edi_hoja_carga
        {
            get
            {
                return _enviar_edi_hoja_carga;
            }
            set
            {
                if (_enviar_edi_hoja_carga != value)
                {
                    _enviar_edi_hoja_carga = value;
                    OnPropertyChanged("Enviar_edi_hoja_carga");
                }
            }
        }

        /// <summary>
        /// Any byte from 0 to 255, or null, is accepted. No range or meaning is checked in this
        /// setter.
        /// </summary>
        [DataMember]
        public byte? Transformar_lote_edi
        {
            get
            {
                return _transformar_lote_edi;
            }
            set
            {
                // Comparison is by numeric value. For example, 3 to 3 is ignored, and null to 0 is
                // a change because a null byte? never equals a value.
                if (_transformar_lote_edi != value)
                {
                    _transformar_lote_edi = value;
                    OnPropertyChanged("Transformar_lote_edi");
                }
            }
        }

        [DataMember]
        public string Nombre_etiqueta_caja
        {
            get { return _nombre_etiqueta_caja; }
            set
            {
                if (_nombre_etiqueta_caja != value)
                {
                    _nombre_etiqueta_caja = value;
                    OnPropertyChanged("Nombre_etiqueta_caja");
                }
            }
        }

        [DataMember]
        public string Nombre_etiqueta_palet
        {
            get { return _nombre_etiqueta_palet; }
            set
            {
                if (_nombre_etiqueta_palet != value)
                {
                    _nombre_etiqueta_palet = value;
                    OnPropertyChanged("Nombre_etiqueta_palet");
                }
            }
        }

        /// <summary>
        /// Stored and compared independently of the similar label-name properties above. Changing
        /// one never touches the others.
        /// </summary>
        [DataMember]
        public string Nombre_etiqueta_caja_clarisoft
        {
            get { return _nombre_etiqueta_caja_clarisoft; }
            set
            {
                if (_nombre_etiqueta_caja_clarisoft != value)
                {
                    _nombre_etiqueta_caja_clarisoft = value;
                    OnPropertyChanged("Nombre_etiqueta_caja_clarisoft");
                }
            }
        }

        [DataMember]
        public string Nombre_etiqueta_palet_clarisoft
        {
            get { return _nombre_etiqueta_palet_clarisoft; }
            set
            {
                if (_nombre_etiqueta_palet_clarisoft != value)
                {
                    _nombre_etiqueta_palet_clarisoft = value;
                    OnPropertyChanged("Nombre_etiqueta_palet_clarisoft");
                }
            }
        }

        [DataMember]
        public bool? Dtos_monedero
        {
            get
            {
                return _dtos_monedero;
            }
            set
            {
                if (_dtos_monedero != value)
                {
                    _dtos_monedero = value;
                    OnPropertyChanged("Dtos_monedero");
                }
            }
        }

        [DataMember]
        public decimal? Latitud
        {
            get { return _latitud; }
            set
            {
                // Decimal equality ignores scale, so replacing 1.50 with 1.5 keeps the field at
                // 1.50 and raises nothing. Only a numerically different value, or a switch to or
                // from null, gets through.
                if (_latitud != value)
                {
                    _latitud = value;
                    OnPropertyChanged("Latitud");
                }
            }
        }

        /// <summary>
        /// Stored independently of Latitud: setting one never updates the other, and no range is
        /// checked on either.
        /// </summary>
        [DataMember]
        public decimal? Longitud
        {
            get { return _longitud; }
            set
            {
                if (_longitud != value)
                {
                    _longitud = value;
                    OnPropertyChanged("Longitud");
                }
            }
        }

        [DataMember]
        public DateTime? Fecha_cad_op_agri_eco
        {
            get
            {
                return _fecha_cad_op_agri_eco;
            }
            set
            {
                // Same rule as the other DateTime? setters: equal Ticks with a different Kind
                // leave the old value in place, so the stored Kind is whatever was first assigned.
                if (_fecha_cad_op_agri_eco != value)
                {
                    _fecha_cad_op_agri_eco = value;
                    OnPropertyChanged("Fecha_cad_op_agri_eco");
                }
            }
        }

        /// <summary>
        /// The seven string properties from here through Firmafy_empresa are separate values with
        /// no shared validation. A change to one raises a notification only for that one name.
        /// </summary>
        [DataMember]
        public string Firmafy_nombre
        {
            get
            {
                return _firmafy_nombre;
            }
            set
            {
                if (_firmafy_nombre != value)
                {
                    _firmafy_nombre = value;
                    OnPropertyChanged("Firmafy_nombre");
                }
            }
        }

        [DataMember]
        public string Firmafy_nif
        {
            get { return _firmafy_nif; }
            set
            {
                if (_firmafy_nif != value)
                {
                    _firmafy_nif = value;
                    OnPropertyChanged("Firmafy_nif");
                }
            }
        }

        [DataMember]
        public string Firmafy_cargo
        {
            get { return _firmafy_cargo; }
            set
            {
                if (_firmafy_cargo != value)
                {
                    _firmafy_cargo = value;
                    OnPropertyChanged("Firmafy_cargo");
                }
            }
        }

        [DataMember]
        public string Firmafy_email
        {
            get { return _firmafy_email; }
            set
            {
                if (_firmafy_email != value)
                {
                    _firmafy_email = value;
                    OnPropertyChanged("Firmafy_email");
                }
            }
        }

        [DataMember]
        public string Firmafy_telefono
        {
            get { return _firmafy_telefono; }
            set
            {
                if (_firmafy_telefono != value)
                {
                    _firmafy_telefono = value;
                    OnPropertyChanged("Firmafy_telefono");
                }
            }
        }

        [DataMember]
        public string Firmafy_cif
        {
            get { return _firmafy_cif; }
            set
            {
                if (_firmafy_cif != value)
                {
                    _firmafy_cif = value;
                    OnPropertyChanged("Firmafy_cif");
                }
            }
        }

        [DataMember]
        public string Firmafy_empresa
        {
            get { return _firmafy_empresa; }
            set
            {
                if (_firmafy_empresa != value)
                {
                    _firmafy_empresa = value;
                    OnPropertyChanged("Firmafy_empresa");
                }
            }
        }

        [DataMember]
        public byte? Firmafy_tipo_notificacion
        {
            get
            {
                return _firmafy_tipo_notificacion;
            }
            set
            {
                // Null to a value, a value to null, or one byte to another each count as a change.
                // Repeating the current value is silent.
                if (_firmafy_tipo_notificacion != value)
                {
                    _firmafy_tipo_notificacion = value;
                    OnPropertyChanged("Firmafy_tipo_notificacion");
                }
            }
        }

        [DataMember]
        public bool? Lote_km0_prioritario
        {
            get
            {
                return _lote_km0_prioritario;
            }
            set
            {
                if (_lote_km0_prioritario != value)
                {
                    _lote_km0_prioritario = value;
                    OnPropertyChanged("Lote_km0_prioritario");
                }
            }
        }

        [DataMember]
        public bool? No_facturar
        {
            get
            {
                return _no_facturar;
            }
            set
            {
                // Like the other flags, this stores the three-state value as given. No other
                // property is adjusted when it changes.
                if (_no_facturar != value)
                {
                    _no_facturar = value;
                    OnPropertyChanged("No_facturar");
                }
            }
        }


        /// <summary>
        /// The whole string is compared and stored as one value. This setter does no parsing or
        /// splitting of its contents.
        /// </summary>
        [DataMember]
        public string Tarifas_permitidas
        {
            get { return _tarifas_permitidas; }
            set
            {
                if (_tarifas_permitidas != value)
                {
                    _tarifas_permitidas = value;
                    OnPropertyChanged("Tarifas_permitidas");
                }
            }
        }

        [DataMember]
        public DateTime? Fecha_cambio_pw_web
        {
            get
            {
                return _fecha_cambio_pw_web;
            }
            set
            {
                if (_fecha_cambio_pw_web != value)
                {
                    _fecha_cambio_pw_web = value;
                    OnPropertyChanged("Fecha_cambio_pw_web");
                }
            }
        }

        [DataMember]
        public string Notas_albaranes_facturas
        {
            get { return _notas_albaranes_facturas; }
            set
            {
                if (_notas_albaranes_facturas != value)
                {
                    _notas_albaranes_facturas = value;
                    OnPropertyChanged("Notas_albaranes_facturas");
                }
            }
        }

        /// <summary>
        /// Key property: besides storing the value, its setter keeps the linked
        /// Asientos_cuentas_contables2 object consistent with it.
        /// </summary>
        [DataMember]
        public string Fk_cc_intereses
        {
            get { return _fk_cc_intereses; }
            set
            {
                if (_fk_cc_intereses != value)
                {
                    // The old key is recorded before the field changes. Recording after the
                    // assignment would capture the new value instead of the previous one. Because
                    // this sits inside the inequality check, assigning the same key twice records
                    // nothing.
                    ChangeTracker.RecordOriginalValue("Fk_cc_intereses", _fk_cc_intereses);
                    // During deserialization this block is skipped, so the linked object is kept
                    // whatever order the key and the object are restored in.
                    if (!IsDeserializing)
                    {
                        // The linked object survives only if its Codigo equals the new key. With
                        // Codigo "X" and the key moving from "X" to "Y", the reference is set to
                        // null. If the key moves from null to "X", it is kept. A null link is left
                        // as it is.
                        if (Asientos_cuentas_contables2 != null && Asientos_cuentas_contables2.Codigo != value)
                        {
                            Asientos_cuentas_contables2 = null;
                        }
                    }
                    // The field is written after the clearing step, so it ends up holding the new
                    // key whatever that step does.
                    _fk_cc_intereses = value;
                    OnPropertyChanged("Fk_cc_intereses");
                }
            }
        }

        [DataMember]
        public DateTime? Fecha_ultima_liq_intereses
        {
            get
            {
                return _fecha_ultima_liq_intereses;
            }
            set
            {
                // A plain date with no link to Fk_cc_intereses in this setter. Changing the key
                // does not reset it, and setting it does not touch the key.
                if (_fecha_ultima_liq_intereses != value)
                {
                    _fecha_ultima_liq_intereses = value;
                    OnPropertyChanged("Fecha_ultima_liq_intereses");
                }
            }
        }

        [DataMember]
        public bool? Intereses_sin_irpf
        {
            get
            {
                return _intereses_sin_irpf;
            }
            set
            {
                if (_intereses_sin_irpf != value)
                {
                    _intereses_sin_irpf = value;
                    OnPropertyChanged("Intereses_sin_irpf");
                }
            }
        }

        /// <summary>
        /// The seven string properties from here through Ropo_propietario_pais are independent.
        /// Setting one never fills in or clears another.
        /// </summary>
        [DataMember]
        public string Ropo_propietario_razon_fiscal
        {
            get { return _ropo_propietario_razon_fiscal; }
            set
            {
                if (_ropo_propietario_razon_fiscal != value)
                {
                    _ropo_propietario_razon_fiscal = value;
                    OnPropertyChanged("Ropo_propietario_razon_fiscal");
                }
            }
        }

        [DataMember]
        public string Ropo_propietario_direccion
        {
            get { return _ropo_propietario_direccion; }
            set
            {
                if (_ropo_propietario_direccion != value)
                {
                    _ropo_propietario_direccion = value;
                    OnPropertyChanged("Ropo_propietario_direccion");
                }
            }
        }

        [DataMember]
        public string Ropo_propietario_email
        {
            get { return _ropo_propietario_email; }
            set
            {
                if (_ropo_propietario_email != value)
                {
                    _ropo_propietario_email = value;
                    OnPropertyChanged("Ropo_propietario_email");
                }
            }
        }

        [DataMember]
        public string Ropo_propietario_telefono
        {
            get { return _ropo_propietario_telefono; }
            set
            {
                if (_ropo_propietario_telefono != value)
                {
                    _ropo_propietario_telefono = value;
                    OnPropertyChanged("Ropo_propietario_telefono");
                }
            }
        }

        [DataMember]
        public string Ropo_propietario_codigo_postal
        {
            get { return _ropo_propietario_codigo_postal; }
            set
            {
                if (_ropo_propietario_codigo_postal != value)
                {
                    _ropo_propietario_codigo_postal = value;
                    OnPropertyChanged("Ropo_propietario_codigo_postal");
                }
            }
        }

        [DataMember]
        public string Ropo_propietario_municipio
        {
            get { return _ropo_propietario_municipio; }
            set
            {
                if (_ropo_propietario_municipio != value)
                {
                    _ropo_propietario_municipio = value;
                    OnPropertyChanged("Ropo_propietario_municipio");
                }
            }
        }

        [DataMember]
        public string Ropo_propietario_pais
        {
            get { return _ropo_propietario_pais; }
            set
            {
                if (_ropo_propietario_pais != value)
                {
                    _ropo_propietario_pais = value;
                    OnPropertyChanged("Ropo_propietario_pais");
                }
            }
        }

        /// <summary>
        /// Three-state flag stored as given. Null and false are distinct here, and switching
        /// between them notifies.
        /// </summary>
        [DataMember]
        public bool? Albaran_tpv_imp_alt
        {
            get
            {
                return _albaran_tpv_imp_alt;
            }
            set
            {
                if (_albaran_tpv_imp_alt != value)
                {
                    _albaran_tpv_imp_alt = value;
                    OnPropertyChanged("Albaran_tpv_imp_alt");
                }
            }
        }

        /// <summary>
        /// The three values starting here are stored separately, with no check that they belong
        /// together.
        /// </summary>
        [DataMember]
        public string Matricula_habitual
        {
            get { return _matricula_habitual; }
            set
            {
                if (_matricula_habitual != value)
                {
                    _matricula_habitual = value;
                    OnPropertyChanged("Matricula_habitual");
                }
            }
        }

        /// <summary>
        /// String and string name the same type, so this setter behaves exactly like the other
        /// string setters.
        /// </summary>
        [DataMember]
        public String Conductor_nombre_habitual
        {
            get { return _conductor_nombre_habitual; }
            set
            {
                if (_conductor_nombre_habitual != value)
                {
                    _conductor_nombre_habitual = value;
                    OnPropertyChanged("Conductor_nombre_habitual");
                }
            }
        }

        [DataMember]
        public string Conductor_dni_habitual
        {
            get { return _conductor_dni_habitual; }
            set
            {
                if (_conductor_dni_habitual != value)
                {
                    _conductor_dni_habitual = value;
                    OnPropertyChanged("Conductor_dni_habitual");
                }
            }
        }

        /// <summary>
        /// Despite the prefix shared with the key properties, this setter records no original value
        /// and resets no linked object. It only stores the value and notifies, like the plain
        /// properties.
        /// </summary>
        [DataMember]
        public string Fk_serie_fs
        {
            get { return _fk_serie_fs; }
            set
            {
                if (_fk_serie_fs != value)
                {
                    _fk_serie_fs = value;
                    OnPropertyChanged("Fk_serie_fs");
                }
            }
        }

        /// <summary>
        /// Same plain behaviour as Fk_serie_fs: no change tracking call and no linked object to
        /// clear.
        /// </summary>
        [DataMember]
        public string Fk_serie_rec_fs
        {
            get { return _fk_serie_rec_fs; }
            set
            {
                if (_fk_serie_rec_fs != value)
                {
                    _fk_serie_rec_fs = value;
                    OnPropertyChanged("Fk_serie_rec_fs");
                }
            }
        }

        /// <summary>
        /// The four strings below are stored separately, with no format or length check.
        /// </summary>
        [DataMember]
        public string Gln_pagador
        {
            get { return _gln_pagador; }
            set
            {
                if (_gln_pagador != value)
                {
                    _gln_pagador = value;
                    OnPropertyChanged("Gln_pagador");
                }
            }
        }

        [DataMember]
        public string Gln_factura
        {
            get { return _gln_factura; }
            set
            {
                if (_gln_factura != value)
                {
                    _gln_factura = value;
                    OnPropertyChanged("Gln_factura");
                }
            }
        }

        [DataMember]
        public string Gln_departamento
        {
            get { return _gln_departamento; }
            set
            {
                if (_gln_departamento != value)
                {
                    _gln_departamento = value;
                    OnPropertyChanged("Gln_departamento");
                }
            }
        }

        [DataMember]
        public string Gln_destino_mensaje
        {
            get { return _gln_destino_mensaje; }
            set
            {
                if (_gln_destino_mensaje != value)
                {
                    _gln_destino_mensaje = value;
                    OnPropertyChanged("Gln_destino_mensaje");
                }
            }
        }

        [DataMember]
        public bool? No_calcular_otros_impuestos_pv
        {
            get
            {
                return _no_calcular_otros_impuestos_pv;
            }
            set
            {
                if (_no_calcular_otros_impuestos_pv != value)
                {
                    _no_calcular_otros_impuestos_pv = value;
                    OnPropertyChanged("No_calcular_otros_impuestos_pv");
                }
            }
        }

        /// <summary>
        /// Flag stored as given. Nothing else in this part of the class reads it.
        /// </summary>
        [DataMember]
        public bool? Activar_envio_seres
        {
            get
            {
                return _activar_envio_seres;
            }
            set
            {
                if (_activar_envio_seres != value)
                {
                    _activar_envio_seres = value;
                    OnPropertyChanged("Activar_envio_seres");
                }
            }
        }

        [DataMember]
        public string Codigo_bp_SAP
        {
            get { return _codigo_bp_SAP; }
            set
            {
                if (_codigo_bp_SAP != value)
                {
                    _codigo_bp_SAP = value;
                    OnPropertyChanged("Codigo_bp_SAP");
                }
            }
        }

        [DataMember]
        public string Codigo_rea
        {
            get { return _codigo_rea; }
            set
            {
                if (_codigo_rea != value)
                {
                    _codigo_rea = value;
                    OnPropertyChanged("Codigo_rea");
                }
            }
        }

        /// <summary>
        /// Key property whose setter keeps Persona41 consistent with it.
        /// </summary>
        [DataMember]
        public string Fk_representante3
        {
            get { return _fk_representante3; }
            set
            {
                if (_fk_representante3 != value)
                {
                    // Recorded before the field is overwritten, so the tracker receives the value
                    // being replaced.
                    ChangeTracker.RecordOriginalValue("Fk_representante3", _fk_representante3);
                    if (!IsDeserializing)
                    {
                        // Persona41 is cleared when its Codigo differs from the new value. For
                        // example, Persona41.Codigo "B" with a new key "C" leaves Persona41 null,
                        // while a new key of "B" keeps it.
                        if (Persona41 != null && Persona41.Codigo != value)
                        {
                            Persona41 = null;
                        }
                    }
                    // Written after the link check, so the field holds the new key once the setter
                    // returns.
                    _fk_representante3 = value;
                    OnPropertyChanged("Fk_representante3");
                }
            }
        }

        /// <summary>
        /// Key property whose setter keeps Persona51 consistent with it, in the same steps as
        /// Fk_representante3.
        /// </summary>
        [DataMember]
        public string Fk_representante4
        {
            get { return _fk_representante4; }
            set
            {
                if (_fk_representante4 != value)
                {
                    // The original value is recorded even while deserializing, because only the
                    // clearing step below is guarded by IsDeserializing.
                    ChangeTracker.RecordOriginalValue("Fk_representante4", _fk_representante4);
                    if (!IsDeserializing)
                    {
                        // Setting the key to null clears any Persona51 whose Codigo is non-null,
                        // since such a Codigo never equals null. If Persona51.Codigo is itself
                        // null, the link is kept.
                        if (Persona51 != null && Persona51.Codigo != value)
                        {
                            Persona51 = null;
                        }
                    }
                    _fk_representante4 = value;
                    // The notification is raised during deserialization as well, since it is
                    // outside the IsDeserializing check.
                    OnPropertyChanged("Fk_representante4");
                }
            }
        }
    }
    #endregion
}
