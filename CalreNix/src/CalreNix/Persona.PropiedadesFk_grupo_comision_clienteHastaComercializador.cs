/*
 * Holds a run of Persona's serializable data properties, each backed by its own field and each
 * raising OnPropertyChanged only when the assigned value differs from the stored one. Four of them
 * (Fk_grupo_comision_cliente, Fk_grupo_comision_proveedor, Fk_Centro and Fk_contacto_admin) are
 * keys paired with a related object. Before the field changes, each of these passes its old value
 * to ChangeTracker.RecordOriginalValue. Unless IsDeserializing is set, each also drops the related
 * object when that object's Codigo no longer matches the new key. The remaining properties only
 * compare, store and notify.
 */
using System;
using System.ComponentModel;
using System.Data.Entity;
using System.Runtime.Serialization;
namespace CalreNix
{
    public partial class Persona : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        /// <summary>
        /// DataMember puts the property into the data contract, so its value is written and read
        /// with the entity during serialization; every property in this group carries it.
        /// </summary>
        [DataMember]
        public Nullable<short> Fk_grupo_comision_cliente
        {
            get { return _fk_grupo_comision_cliente; }
            set
            {
                // Nullable.Equals treats two nulls as equal and otherwise compares the wrapped
                // values. If the field holds 3 and 3 is assigned again, nothing is recorded,
                // cleared or raised. Going from null to 3, or from 3 to null, counts as a change.
                if (!Nullable.Equals(_fk_grupo_comision_cliente, value))
                {
                    // The field still holds the pre-change value at this point, which is why this
                    // call comes before the assignment below. Moving it after the assignment would
                    // hand the tracker the new key instead of the original.
                    ChangeTracker.RecordOriginalValue("Fk_grupo_comision_cliente", _fk_grupo_comision_cliente);
                    // While IsDeserializing is true the related object is left as it is. Only the
                    // field and the notification change, so a key restored during deserialization
                    // does not clear an object set alongside it.
                    if (!IsDeserializing)
                    {
                        // This keeps the key and the related object in step. If
                        // Personas_grupos_comisiones is loaded with Codigo 5 and the key is set to
                        // 7, or to null, the reference is set to null. If the key is set to 5, the
                        // loaded object is kept.
                        if (Personas_grupos_comisiones != null && Personas_grupos_comisiones.Codigo != value)
                        {
                            Personas_grupos_comisiones = null;
                        }
                    }
                    // The field is written after the related object has been checked, and the
                    // notification follows. Handlers for "Fk_grupo_comision_cliente" therefore
                    // read the new key.
                    _fk_grupo_comision_cliente = value;
                    OnPropertyChanged("Fk_grupo_comision_cliente");
                }
            }
        }   // Fk_grupo_comision_cliente
        /// <summary>
        /// This is the second key into the same kind of commission-group entity as
        /// Fk_grupo_comision_cliente. It has its own navigation property, so each key can point at
        /// a different group.
        /// </summary>
        [DataMember]
        public Nullable<short> Fk_grupo_comision_proveedor
        {
            get { return _fk_grupo_comision_proveedor; }
            set
            {
                if (!Nullable.Equals(_fk_grupo_comision_proveedor, value))
                {
                    ChangeTracker.RecordOriginalValue("Fk_grupo_comision_proveedor", _fk_grupo_comision_proveedor);
                    if (!IsDeserializing)
                    {
                        // Only Personas_grupos_comisiones1 is compared and cleared here. Changing
                        // this key never touches Personas_grupos_comisiones, which follows
                        // Fk_grupo_comision_cliente alone.
                        if (Personas_grupos_comisiones1 != null && Personas_grupos_comisiones1.Codigo != value)
                        {
                            Personas_grupos_comisiones1 = null;
                        }
                    }
                    _fk_grupo_comision_proveedor = value;
                    OnPropertyChanged("Fk_grupo_comision_proveedor");
                }
            }
        }   // Fk_grupo_comision_proveedor
        [DataMember]
        public Nullable<bool> Auto_gen_ped_venta_si_ped_compra
        {
            get { return _auto_gen_ped_venta_si_ped_compra; }
            set
            {
                // Plain properties like this one skip ChangeTracker and the related-object check.
                // A change only updates the field and raises OnPropertyChanged with the property
                // name.
                if (!Nullable.Equals(_auto_gen_ped_venta_si_ped_compra, value))
                {
                    _auto_gen_ped_venta_si_ped_compra = value;
                    OnPropertyChanged("Auto_gen_ped_venta_si_ped_compra");
                }
            }
        }   // Auto_gen_ped_venta_si_ped_compra
        [DataMember]
        public Nullable<bool> No_confidencial
        {
            get { return _no_confidencial; }
            set
            {
                if (!Nullable.Equals(_no_confidencial, value))
                {
                    _no_confidencial = value;
                    OnPropertyChanged("No_confidencial");
                }
            }
        }   // No_confidencial
        /// <summary>
        /// Any int or null is stored, including zero and negative numbers. The setter does no range
        /// check.
        /// </summary>
        [DataMember]
        public Nullable<int> Dias_entrega_ped_compra
        {
            get { return _dias_entrega_ped_compra; }
            set
            {
                if (!Nullable.Equals(_dias_entrega_ped_compra, value))
                {
                    _dias_entrega_ped_compra = value;
                    OnPropertyChanged("Dias_entrega_ped_compra");
                }
            }
        }   // Dias_entrega_ped_compra
        /// <summary>
        /// This is a short key, but unlike the four tracked keys it records no original value and
        /// clears no related object.
        /// </summary>
        [DataMember]
        public Nullable<short> Fk_do
        {
            get { return _fk_do; }
            set
            {
                if (!Nullable.Equals(_fk_do, value))
                {
                    _fk_do = value;
                    OnPropertyChanged("Fk_do");
                }
            }
        }   // Fk_do
        [DataMember]
        public Nullable<bool> Expedientes_auditor
        {
            get { return _expedientes_auditor; }
            set
            {
                if (!Nullable.Equals(_expedientes_auditor, value))
                {
                    _expedientes_auditor = value;
                    OnPropertyChanged("Expedientes_auditor");
                }
            }
        }   // Expedientes_auditor
        [DataMember]
        public Nullable<bool> Expedientes_auditor_master
        {
            get { return _expedientes_auditor_master; }
            set
            {
                if (!Nullable.Equals(_expedientes_auditor_master, value))
                {
                    _expedientes_auditor_master = value;
                    OnPropertyChanged("Expedientes_auditor_master");
                }
            }
        }   // Expedientes_auditor_master
        [DataMember]
        public Nullable<bool> Transporte_nuestro
        {
            get { return _transporte_nuestro; }
            set
            {
                if (!Nullable.Equals(_transporte_nuestro, value))
                {
                    _transporte_nuestro = value;
                    OnPropertyChanged("Transporte_nuestro");
                }
            }
        }   // Transporte_nuestro
        [DataMember]
        public string Codigo_plant_precios_cosecha
        {
            get { return _codigo_plant_precios_cosecha; }
            set
            {
                // For strings, != compares content, so assigning an equal string in a different
                // instance raises nothing. Null and the empty string count as different, so
                // switching between them raises a notification.
                if (_codigo_plant_precios_cosecha != value)
                {
                    _codigo_plant_precios_cosecha = value;
                    OnPropertyChanged("Codigo_plant_precios_cosecha");
                }
            }
        }   // Codigo_plant_precios_cosecha
        [DataMember]
        public string Apellido1_rep_legal
        {
            get { return _apellido1_rep_legal; }
            set
            {
                if (_apellido1_rep_legal != value)
                {
                    _apellido1_rep_legal = value;
                    OnPropertyChanged("Apellido1_rep_legal");
                }
            }
        }   // Apellido1_rep_legal
        [DataMember]
        public string Apellido2_rep_legal
        {
            get { return _apellido2_rep_legal; }
            set
            {
                if (_apellido2_rep_legal != value)
                {
                    _apellido2_rep_legal = value;
                    OnPropertyChanged("Apellido2_rep_legal");
                }
            }
        }   // Apellido2_rep_legal
        /// <summary>
        /// Every byte value from 0 to 255, or null, is accepted as is.
        /// </summary>
        [DataMember]
        public Nullable<byte> Sexo_rep_legal
        {
            get { return _sexo_rep_legal; }
            set
            {
                if (!Nullable.Equals(_sexo_rep_legal, value))
                {
                    _sexo_rep_legal = value;
                    OnPropertyChanged("Sexo_rep_legal");
                }
            }
        }   // Sexo_rep_legal
        /// <summary>
        /// Fk_codigo_cooperativa, Fk_codigo_socio and Fk_codigo_transportista are string keys
        /// handled as plain values. They have no change-tracker record and no linked object is
        /// cleared when they change.
        /// </summary>
        [DataMember]
        public string Fk_codigo_cooperativa
        {
            get { return _fk_codigo_cooperativa; }
            set
            {
                if (_fk_codigo_cooperativa != value)
                {
                    _fk_codigo_cooperativa = value;
                    OnPropertyChanged("Fk_codigo_cooperativa");
                }
            }
        }   // Fk_codigo_cooperativa
        [DataMember]
        public string Fk_codigo_socio
        {
            get { return _fk_codigo_socio; }
            set
            {
                if (_fk_codigo_socio != value)
                {
                    _fk_codigo_socio = value;
                    OnPropertyChanged("Fk_codigo_socio");
                }
            }
        }   // Fk_codigo_socio
        [DataMember]
        public string Fk_codigo_transportista
        {
            get { return _fk_codigo_transportista; }
            set
            {
                if (_fk_codigo_transportista != value)
                {
                    _fk_codigo_transportista = value;
                    OnPropertyChanged("Fk_codigo_transportista");
                }
            }
        }   // Fk_codigo_transportista
        [DataMember]
        public Nullable<bool> Newsletter_wc
        {
            get { return _newsletter_wc; }
            set
            {
                if (!Nullable.Equals(_newsletter_wc, value))
                {
                    _newsletter_wc = value;
                    OnPropertyChanged("Newsletter_wc");
                }
            }
        }   // Newsletter_wc
        /// <summary>
        /// No_efectuar_liq_inmediata and Fk_forma_pago_liq_inmediata are set independently. The
        /// setters do not check one against the other.
        /// </summary>
        [DataMember]
        public Nullable<bool> No_efectuar_liq_inmediata
        {
            get { return _no_efectuar_liq_inmediata; }
            set
            {
                if (!Nullable.Equals(_no_efectuar_liq_inmediata, value))
                {
                    _no_efectuar_liq_inmediata = value;
                    OnPropertyChanged("No_efectuar_liq_inmediata");
                }
            }
        }   // No_efectuar_liq_inmediata
        [DataMember]
        public Nullable<int> Fk_forma_pago_liq_inmediata
        {
            get { return _fk_forma_pago_liq_inmediata; }
            set
            {
                if (!Nullable.Equals(_fk_forma_pago_liq_inmediata, value))
                {
                    _fk_forma_pago_liq_inmediata = value;
                    OnPropertyChanged("Fk_forma_pago_liq_inmediata");
                }
            }
        }   // Fk_forma_pago_liq_inmediata
        /// <summary>
        /// Any string, including null or empty, is stored without validation.
        /// </summary>
        [DataMember]
        public string Emcs_idioma
        {
            get { return _emcs_idioma; }
            set
            {
                if (_emcs_idioma != value)
                {
                    _emcs_idioma = value;
                    OnPropertyChanged("Emcs_idioma");
                }
            }
        }   // Emcs_idioma
        /// <summary>
        /// Any byte or null is accepted. Each distinct value raises its own notification.
        /// </summary>
        [DataMember]
        public Nullable<byte> Emcs_Tipo_emcs
        {
            get { return _emcs_Tipo_emcs; }
            set
            {
                if (!Nullable.Equals(_emcs_Tipo_emcs, value))
                {
                    _emcs_Tipo_emcs = value;
                    OnPropertyChanged("Emcs_Tipo_emcs");
                }
            }
        }   // Emcs_Tipo_emcs
        [DataMember]
        public string Emcs_tipo_destino_interno
        {
            get { return _emcs_tipo_destino_interno; }
            set
            {
                if (_emcs_tipo_destino_interno != value)
                {
                    _emcs_tipo_destino_interno = value;
                    OnPropertyChanged("Emcs_tipo_destino_interno");
                }
            }
        }   // Emcs_tipo_destino_interno
        [DataMember]
        public string Emcs_tipo_destino_intra
        {
            get { return _emcs_tipo_destino_intra; }
            set
            {
                if (_emcs_tipo_destino_intra != value)
                {
                    _emcs_tipo_destino_intra = value;
                    OnPropertyChanged("Emcs_tipo_destino_intra");
                }
            }
        }   // Emcs_tipo_destino_intra
        /// <summary>
        /// Dia_pago_prov1, Dia_pago_prov2 and Dia_pago_prov3 each accept any byte from 0 to 255 or
        /// null. The setters do not limit the range, and they do not require the three to differ or
        /// to be in order.
        /// </summary>
        [DataMember]
        public Nullable<byte> Dia_pago_prov1
        {
            get { return _dia_pago_prov1; }
            set
            {
                if (!Nullable.Equals(_dia_pago_prov1, value))
                {
                    _dia_pago_prov1 = value;
                    OnPropertyChanged("Dia_pago_prov1");
                }
            }
        }   // Dia_pago_prov1
        [DataMember]
        public Nullable<byte> Dia_pago_prov2
        {
            get { return _dia_pago_prov2; }
            set
            {
                if (!Nullable.Equals(_dia_pago_prov2, value))
                {
                    _dia_pago_prov2 = value;
                    OnPropertyChanged("Dia_pago_prov2");
                }
            }
        }   // Dia_pago_prov2
        [DataMember]
        public Nullable<byte> Dia_pago_prov3
        {
            get { return _dia_pago_prov3; }
            set
            {
                if (!Nullable.Equals(_dia_pago_prov3, value))
                {
                    _dia_pago_prov3 = value;
                    OnPropertyChanged("Dia_pago_prov3");
                }
            }
        }   // Dia_pago_prov3
        [DataMember]
        public string Punto_operacional
        {
            get { return _punto_operacional; }
            set
            {
                if (_punto_operacional != value)
                {
                    _punto_operacional = value;
                    OnPropertyChanged("Punto_operacional");
                }
            }
        }   // Punto_operacional
        /// <summary>
        /// This int key follows the same pattern as the commission-group keys, with Centro as the
        /// related object.
        /// </summary>
        [DataMember]
        public Nullable<int> Fk_Centro
        {
            get { return _fk_Centro; }
            set
            {
                if (!Nullable.Equals(_fk_Centro, value))
                {
                    // The old Fk_Centro is handed over before it is overwritten, as with the other
                    // tracked keys.
                    ChangeTracker.RecordOriginalValue("Fk_Centro", _fk_Centro);
                    if (!IsDeserializing)
                    {
                        // Centro is cleared when its Codigo differs from the new key, including
                        // when the key becomes null. For example, with Centro.Codigo 12, assigning
                        // 12 to a field that held something else keeps Centro, while assigning 15
                        // clears it.
                        if (Centro != null && Centro.Codigo != value)
                        {
                            Centro = null;
                        }
                    }
                    _fk_Centro = value;
                    OnPropertyChanged("Fk_Centro");
                }
            }
        }   // Fk_Centro
        [DataMember]
        public Nullable<bool> Generar_edi_hoja_carga
        {
            get { return _generar_edi_hoja_carga; }
            set
            {
                if (!Nullable.Equals(_generar_edi_hoja_carga, value))
                {
                    _generar_edi_hoja_carga = value;
                    OnPropertyChanged("Generar_edi_hoja_carga");
                }
            }
        }   // Generar_edi_hoja_carga
        /// <summary>
        /// Codigo_ropo is compared by string content, and changing it affects no other property.
        /// </summary>
        [DataMember]
        public string Codigo_ropo
        {
            get { return _codigo_ropo; }
            set
            {
                if (_codigo_ropo != value)
                {
                    _codigo_ropo = value;
                    OnPropertyChanged("Codigo_ropo");
                }
            }
        }   // Codigo_ropo
        [DataMember]
        public Nullable<byte> Tipo_etiqueta_palet
        {
            get { return _tipo_etiqueta_palet; }
            set
            {
                if (!Nullable.Equals(_tipo_etiqueta_palet, value))
                {
                    _tipo_etiqueta_palet = value;
                    OnPropertyChanged("Tipo_etiqueta_palet");
                }
            }
        }   // Tipo_etiqueta_palet
        [DataMember]
        public Nullable<bool> Usuario_intranet
        {
            get { return _usuario_intranet; }
            set
            {
                if (!Nullable.Equals(_usuario_intranet, value))
                {
                    _usuario_intranet = value;
                    OnPropertyChanged("Usuario_intranet");
                }
            }
        }   // Usuario_intranet
        /// <summary>
        /// This is a string key whose related object, Persona1, is another Persona. Equality is by
        /// string content rather than the Nullable.Equals used for the numeric keys.
        /// </summary>
        [DataMember]
        public string Fk_contacto_admin
        {
            get { return _fk_contacto_admin; }
            set
            {
                if (_fk_contacto_admin != value)
                {
                    // The old Fk_contacto_admin is recorded before the field changes, so the
                    // tracker receives the previous contact key.
                    ChangeTracker.RecordOriginalValue("Fk_contacto_admin", _fk_contacto_admin);
                    if (!IsDeserializing)
                    {
                        // Persona1 is dropped when its Codigo no longer equals the new key, which
                        // includes setting the key to null or to a different case of the same
                        // text. The comparison is ordinal and case-sensitive, so "ab" and "AB" do
                        // not match.
                        if (Persona1 != null && Persona1.Codigo != value)
                        {
                            Persona1 = null;
                        }
                    }
                    _fk_contacto_admin = value;
                    OnPropertyChanged("Fk_contacto_admin");
                }
            }
        }   // Fk_contacto_admin
        /// <summary>
        /// Usuario_web is stored as given and changes nothing else.
        /// </summary>
        [DataMember]
        public string Usuario_web
        {
            get { return _usuario_web; }
            set
            {
                if (_usuario_web != value)
                {
                    _usuario_web = value;
                    OnPropertyChanged("Usuario_web");
                }
            }
        }   // Usuario_web
        /// <summary>
        /// Elaborador, Envasador and Comercializador are separate nullable flags. The setters allow
        /// any combination, including all null or all true.
        /// </summary>
        [DataMember]
        public Nullable<bool> Elaborador
        {
            get { return _elaborador; }
            set
            {
                if (!Nullable.Equals(_elaborador, value))
                {
                    _elaborador = value;
                    OnPropertyChanged("Elaborador");
                }
            }
        }   // Elaborador
        [DataMember]
        public Nullable<bool> Envasador
        {
            get { return _envasador; }
            set
            {
                if (!Nullable.Equals(_envasador, value))
                {
                    _envasador = value;
                    OnPropertyChanged("Envasador");
                }
            }
        }   // Envasador
        /// <summary>
        /// This is the last property in the group, with the same compare, store and notify steps as
        /// the other plain flags.
        /// </summary>
        [DataMember]
        public Nullable<bool> Comercializador
        {
            get { return _comercializador; }
            set
            {
                if (!Nullable.Equals(_comercializador, value))
                {
                    _comercializador = value;
                    OnPropertyChanged("Comercializador");
                }
            }
        }   // Comercializador
    }
}
