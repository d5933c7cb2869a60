/*
 * Holds one settings record as a set of serializable properties, each backed by a private field
 * and exposed for data binding through INotifyPropertyChanged. Nearly every setter follows one
 * pattern. It compares the incoming value with the field, and only when they differ it stores the
 * value and raises OnPropertyChanged with the property's own name, so assigning an equal value is
 * silent. Three string key setters add change tracking. Each records the old value with
 * ChangeTracker. Outside deserialization, each then drops its linked navigation object when that
 * object's Codigo no longer matches, and only then stores the new key. Every property carries
 * DataMemberAttribute so serialization includes it.
 */
using System;

namespace CalreNix
{
    public partial class Parametro : IObjectWithChangeTracker, System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
        /// <summary>
        /// Nullable int setting. The lifted != operator treats two nulls as equal, so assigning
        /// null over null raises nothing, while going from null to 5 or from 5 to null counts as a
        /// change and notifies.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Codigo_empresa_doc_fogaiba
        {
            get
            {
                return this._codigo_empresa_doc_fogaiba;
            }
            set
            {
                // Guard first: equal values return without touching the field or raising the
                // event, which keeps bound views from refreshing on no-op assignments.
                if (this._codigo_empresa_doc_fogaiba != value)
                {
                    this._codigo_empresa_doc_fogaiba = value;
                    // The string passed here must match the property name exactly; listeners that
                    // filter on the name would otherwise not see this change.
                    this.OnPropertyChanged("Codigo_empresa_doc_fogaiba");
                }
            }
        }
        /// <summary>
        /// Three-state flag: null, true or false. Moving between null and false is a change under
        /// lifted comparison and raises the event, even though both may read as "off" to callers
        /// that test for true.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> Imprimir_cheque_liq_inmediata
        {
            get
            {
                return this._imprimir_cheque_liq_inmediata;
            }
            set
            {
                if (this._imprimir_cheque_liq_inmediata != value)
                {
                    this._imprimir_cheque_liq_inmediata = value;
                    this.OnPropertyChanged("Imprimir_cheque_liq_inmediata");
                }
            }
        }
        /// <summary>
        /// Lower-case name is used as it stands. DataMemberAttribute sets no Name, so the
        /// serialized member name is this exact property name; renaming the property changes the
        /// serialized contract.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string rpt_alb_cosecha
        {
            get
            {
                return this._rpt_alb_cosecha;
            }
            set
            {
                // String != compares characters, not references, so assigning a different instance
                // with the same text does not fire. An empty string and null still count as
                // different values.
                if (this._rpt_alb_cosecha != value)
                {
                    this._rpt_alb_cosecha = value;
                    this.OnPropertyChanged("rpt_alb_cosecha");
                }
            }
        }
        /// <summary>
        /// Stored exactly as assigned; the setter performs no format check on the address text.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Email_envio_tiquets
        {
            get
            {
                return this._email_envio_tiquets;
            }
            set
            {
                if (this._email_envio_tiquets != value)
                {
                    this._email_envio_tiquets = value;
                    this.OnPropertyChanged("Email_envio_tiquets");
                }
            }
        }
        /// <summary>
        /// Nullable flag following the plain pattern: no original-value recording, only the field
        /// write and notification.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> cobros_pagos_concepto_5fp
        {
            get
            {
                return this._cobros_pagos_concepto_5fp;
            }
            set
            {
                if (this._cobros_pagos_concepto_5fp != value)
                {
                    this._cobros_pagos_concepto_5fp = value;
                    this.OnPropertyChanged("cobros_pagos_concepto_5fp");
                }
            }
        }
        /// <summary>
        /// Nullable byte, so values are limited to 0–255 or null by the type itself; the setter
        /// adds no further range check.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<byte> Creacion_clientes_woo
        {
            get
            {
                return this._creacion_clientes_woo;
            }
            set
            {
                if (this._creacion_clientes_woo != value)
                {
                    this._creacion_clientes_woo = value;
                    this.OnPropertyChanged("Creacion_clientes_woo");
                }
            }
        }
        /// <summary>
        /// User name string stored without trimming or validation; notification uses the name
        /// Firmafy_usuario.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Firmafy_usuario
        {
            get
            {
                return this._firmafy_usuario;
            }
            set
            {
                if (this._firmafy_usuario != value)
                {
                    this._firmafy_usuario = value;
                    this.OnPropertyChanged("Firmafy_usuario");
                }
            }
        }
        /// <summary>
        /// Stored as the plain assigned string and serialized like every other DataMember here; the
        /// setter applies no transformation.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Firmafy_password
        {
            get
            {
                return this._firmafy_password;
            }
            set
            {
                if (this._firmafy_password != value)
                {
                    this._firmafy_password = value;
                    this.OnPropertyChanged("Firmafy_password");
                }
            }
        }
        /// <summary>
        /// Same plain pattern as the neighbouring string settings: the value is kept verbatim and a
        /// change notifies under its own name.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Firmafy_api_key
        {
            get
            {
                return this._firmafy_api_key;
            }
            set
            {
                if (this._firmafy_api_key != value)
                {
                    this._firmafy_api_key = value;
                    this.OnPropertyChanged("Firmafy_api_key");
                }
            }
        }
        /// <summary>
        /// Address stored as given; the setter does not check that it is a valid email address.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Firmafy_email_recep_docs_firmados
        {
            get
            {
                return this._firmafy_email_recep_docs_firmados;
            }
            set
            {
                if (this._firmafy_email_recep_docs_firmados != value)
                {
                    this._firmafy_email_recep_docs_firmados = value;
                    this.OnPropertyChanged("Firmafy_email_recep_docs_firmados");
                }
            }
        }
        /// <summary>
        /// Nullable flag; the setter only stores it and notifies, with no dependent values
        /// recalculated here.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> Calculo_peso_bruto_art_por_escandallo
        {
            get
            {
                return this._calculo_peso_bruto_art_por_escandallo;
            }
            set
            {
                if (this._calculo_peso_bruto_art_por_escandallo != value)
                {
                    this._calculo_peso_bruto_art_por_escandallo = value;
                    this.OnPropertyChanged("Calculo_peso_bruto_art_por_escandallo");
                }
            }
        }
        /// <summary>
        /// Plain nullable flag; null, true and false are three distinct stored states.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> Control_borrar_copages_password
        {
            get
            {
                return this._control_borrar_copages_password;
            }
            set
            {
                if (this._control_borrar_copages_password != value)
                {
                    this._control_borrar_copages_password = value;
                    this.OnPropertyChanged("Control_borrar_copages_password");
                }
            }
        }
        /// <summary>
        /// Prefix kept as an arbitrary string; no length or character check happens on assignment.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Prefijo_cc_socios_cliente
        {
            get
            {
                return this._prefijo_cc_socios_cliente;
            }
            set
            {
                if (this._prefijo_cc_socios_cliente != value)
                {
                    this._prefijo_cc_socios_cliente = value;
                    this.OnPropertyChanged("Prefijo_cc_socios_cliente");
                }
            }
        }
        /// <summary>
        /// Nullable flag stored and announced like the others; changing it has no side effect
        /// inside this setter.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> Activar_gestion_documentos_firmar
        {
            get
            {
                return this._activar_gestion_documentos_firmar;
            }
            set
            {
                if (this._activar_gestion_documentos_firmar != value)
                {
                    this._activar_gestion_documentos_firmar = value;
                    this.OnPropertyChanged("Activar_gestion_documentos_firmar");
                }
            }
        }
        /// <summary>
        /// Despite the Fk_ prefix, this setter follows the plain pattern. Unlike
        /// Fk_cc_gastos_int_aportaciones it records no original value and clears no navigation
        /// object.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Fk_cc_desc_ventas_h_oper_monedero
        {
            get
            {
                return this._fk_cc_desc_ventas_h_oper_monedero;
            }
            set
            {
                if (this._fk_cc_desc_ventas_h_oper_monedero != value)
                {
                    this._fk_cc_desc_ventas_h_oper_monedero = value;
                    this.OnPropertyChanged("Fk_cc_desc_ventas_h_oper_monedero");
                }
            }
        }
        /// <summary>
        /// Nullable flag, plain pattern: compare, store, notify.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> Netos_cereales_br_menos_hum
        {
            get
            {
                return this._netos_cereales_br_menos_hum;
            }
            set
            {
                if (this._netos_cereales_br_menos_hum != value)
                {
                    this._netos_cereales_br_menos_hum = value;
                    this.OnPropertyChanged("Netos_cereales_br_menos_hum");
                }
            }
        }
        /// <summary>
        /// User string stored verbatim; the setter only compares, stores and notifies.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Us_anawin
        {
            get
            {
                return this._us_anawin;
            }
            set
            {
                if (this._us_anawin != value)
                {
                    this._us_anawin = value;
                    this.OnPropertyChanged("Us_anawin");
                }
            }
        }
        /// <summary>
        /// Stored as the plain assigned string, with the same compare-store-notify steps as
        /// Us_anawin.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Pw_anawin
        {
            get
            {
                return this._pw_anawin;
            }
            set
            {
                if (this._pw_anawin != value)
                {
                    this._pw_anawin = value;
                    this.OnPropertyChanged("Pw_anawin");
                }
            }
        }
        /// <summary>
        /// Key property linked to the navigation object Asientos_cuentas_contables9. Besides
        /// notifying, it keeps the key and the loaded object consistent and reports the previous
        /// key to ChangeTracker.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Fk_cc_gastos_int_aportaciones
        {
            get
            {
                return this._fk_cc_gastos_int_aportaciones;
            }
            set
            {
                if (this._fk_cc_gastos_int_aportaciones != value)
                {
                    // Runs first, while the field still holds the previous key, so the recorded
                    // original is the value before this assignment. It runs on every real change,
                    // including during deserialization.
                    this.ChangeTracker.RecordOriginalValue("Fk_cc_gastos_int_aportaciones", this._fk_cc_gastos_int_aportaciones);
                    // While IsDeserializing is true the navigation check is skipped. A linked
                    // object set while reading the stream is kept even if its Codigo differs from
                    // the key at that moment.
                    if (!this.IsDeserializing)
                    {
                        // Example: a loaded navigation with Codigo "A" and a new value "B" is
                        // cleared, while a new value "A" keeps it. A null navigation needs
                        // nothing. Setting the key to null with a loaded navigation also clears
                        // it, since its Codigo differs from null.
                        if (this.Asientos_cuentas_contables9 != null && this.Asientos_cuentas_contables9.Codigo != value)
                        {
                            // Clearing happens before the backing field is written, so during this
                            // assignment the field still holds the old key.
                            this.Asientos_cuentas_contables9 = null;
                        }
                    }
                    // The new key is stored only after tracking and the navigation check, and
                    // notification follows the store so listeners read the new value.
                    this._fk_cc_gastos_int_aportaciones = value;
                    this.OnPropertyChanged("Fk_cc_gastos_int_aportaciones");
                }
            }
        }
        /// <summary>
        /// Nullable flag using the plain pattern, with no tracking.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> Empresa_obligatoria_en_documentos
        {
            get
            {
                return this._empresa_obligatoria_en_documentos;
            }
            set
            {
                if (this._empresa_obligatoria_en_documentos != value)
                {
                    this._empresa_obligatoria_en_documentos = value;
                    this.OnPropertyChanged("Empresa_obligatoria_en_documentos");
                }
            }
        }
        /// <summary>
        /// Same key pattern as Fk_cc_gastos_int_aportaciones, here tied to
        /// Asientos_cuentas_contables91. The old value is recorded, a mismatching navigation is
        /// dropped outside deserialization, then the key is stored.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Fk_cc_efectos_pendientes_proveedor
        {
            get
            {
                return this._fk_cc_efectos_pendientes_proveedor;
            }
            set
            {
                if (this._fk_cc_efectos_pendientes_proveedor != value)
                {
                    // The property name given to RecordOriginalValue matches this property; the
                    // tracker receives the old field value before it is overwritten.
                    this.ChangeTracker.RecordOriginalValue("Fk_cc_efectos_pendientes_proveedor", this._fk_cc_efectos_pendientes_proveedor);
                    if (!this.IsDeserializing)
                    {
                        // A navigation whose Codigo equals the new value is left in place, so
                        // reassigning the same code through the object and then the key keeps
                        // both.
                        if (this.Asientos_cuentas_contables91 != null && this.Asientos_cuentas_contables91.Codigo != value)
                        {
                            this.Asientos_cuentas_contables91 = null;
                        }
                    }
                    this._fk_cc_efectos_pendientes_proveedor = value;
                    this.OnPropertyChanged("Fk_cc_efectos_pendientes_proveedor");
                }
            }
        }
        /// <summary>
        /// Nullable byte written with the short byte? syntax; it behaves the same as
        /// Nullable&lt;byte&gt; above.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public byte? Fk_envio_email_tipo
        {
            get
            {
                return this._fk_envio_email_tipo;
            }
            set
            {
                if (this._fk_envio_email_tipo != value)
                {
                    this._fk_envio_email_tipo = value;
                    this.OnPropertyChanged("Fk_envio_email_tipo");
                }
            }
        }
        /// <summary>
        /// Port number as int?, stored as given. The type allows values outside the usual 0–65535
        /// range, and this setter does not reject them.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? Fk_envio_email_puerto
        {
            get
            {
                return this._fk_envio_email_puerto;
            }
            set
            {
                if (this._fk_envio_email_puerto != value)
                {
                    this._fk_envio_email_puerto = value;
                    this.OnPropertyChanged("Fk_envio_email_puerto");
                }
            }
        }
        /// <summary>
        /// Nullable byte setting; any 0–255 value or null is accepted and notified on change.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public byte? Fk_envio_email_seguridad
        {
            get
            {
                return this._fk_envio_email_seguridad;
            }
            set
            {
                if (this._fk_envio_email_seguridad != value)
                {
                    this._fk_envio_email_seguridad = value;
                    this.OnPropertyChanged("Fk_envio_email_seguridad");
                }
            }
        }
        /// <summary>
        /// Plain string setting; stored and notified without validation.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Fk_envio_email_outlook_usuario
        {
            get
            {
                return this._fk_envio_email_outlook_usuario;
            }
            set
            {
                if (this._fk_envio_email_outlook_usuario != value)
                {
                    this._fk_envio_email_outlook_usuario = value;
                    this.OnPropertyChanged("Fk_envio_email_outlook_usuario");
                }
            }
        }
        /// <summary>
        /// Identifier string kept verbatim; an empty string and null are treated as different
        /// values.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Fk_envio_email_outlook_client_id
        {
            get
            {
                return this._fk_envio_email_outlook_client_id;
            }
            set
            {
                if (this._fk_envio_email_outlook_client_id != value)
                {
                    this._fk_envio_email_outlook_client_id = value;
                    this.OnPropertyChanged("Fk_envio_email_outlook_client_id");
                }
            }
        }
        /// <summary>
        /// Identifier string with the same plain compare-store-notify pattern.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Fk_envio_email_gmail_client_id
        {
            get
            {
                return this._fk_envio_email_gmail_client_id;
            }
            set
            {
                if (this._fk_envio_email_gmail_client_id != value)
                {
                    this._fk_envio_email_gmail_client_id = value;
                    this.OnPropertyChanged("Fk_envio_email_gmail_client_id");
                }
            }
        }
        /// <summary>
        /// Stored as the plain assigned string; the setter neither masks nor transforms it.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Fk_envio_email_gmail_client_secret
        {
            get
            {
                return this._fk_envio_email_gmail_client_secret;
            }
            set
            {
                if (this._fk_envio_email_gmail_client_secret != value)
                {
                    this._fk_envio_email_gmail_client_secret = value;
                    this.OnPropertyChanged("Fk_envio_email_gmail_client_secret");
                }
            }
        }
        /// <summary>
        /// Nullable byte setting; only the type limits its range.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public byte? Tarifa_guardar_alb_compra
        {
            get
            {
                return this._tarifa_guardar_alb_compra;
            }
            set
            {
                if (this._tarifa_guardar_alb_compra != value)
                {
                    this._tarifa_guardar_alb_compra = value;
                    this.OnPropertyChanged("Tarifa_guardar_alb_compra");
                }
            }
        }
        /// <summary>
        /// Nullable flag; plain pattern with no side effects.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> no_cerrar_caja_sin_fact_resumen
        {
            get
            {
                return this._no_cerrar_caja_sin_fact_resumen;
            }
            set
            {
                if (this._no_cerrar_caja_sin_fact_resumen != value)
                {
                    this._no_cerrar_caja_sin_fact_resumen = value;
                    this.OnPropertyChanged("no_cerrar_caja_sin_fact_resumen");
                }
            }
        }
        /// <summary>
        /// Nullable flag stored and notified on change only.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> Firma_digital_fitos_con_carnet
        {
            get
            {
                return this._firma_digital_fitos_con_carnet;
            }
            set
            {
                if (this._firma_digital_fitos_con_carnet != value)
                {
                    this._firma_digital_fitos_con_carnet = value;
                    this.OnPropertyChanged("Firma_digital_fitos_con_carnet");
                }
            }
        }
        /// <summary>
        /// Key string stored verbatim, following the plain pattern.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Holded_api_key
        {
            get
            {
                return this._holded_api_key;
            }
            set
            {
                if (this._holded_api_key != value)
                {
                    this._holded_api_key = value;
                    this.OnPropertyChanged("Holded_api_key");
                }
            }
        }
        /// <summary>
        /// Three-state flag. A change from null to false raises the event even if readers treat
        /// both as "not in test mode".
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> SII_modo_pruebas
        {
            get
            {
                return this._sII_modo_pruebas;
            }
            set
            {
                if (this._sII_modo_pruebas != value)
                {
                    this._sII_modo_pruebas = value;
                    this.OnPropertyChanged("SII_modo_pruebas");
                }
            }
        }
        /// <summary>
        /// Nullable decimal amount. Decimal equality ignores scale, so assigning 100.00 over 100.0
        /// compares equal. The field keeps 100.0 and no event fires.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Tpv_imp_max_efectivo_real
        {
            get
            {
                return this._tpv_imp_max_efectivo_real;
            }
            set
            {
                if (this._tpv_imp_max_efectivo_real != value)
                {
                    this._tpv_imp_max_efectivo_real = value;
                    this.OnPropertyChanged("Tpv_imp_max_efectivo_real");
                }
            }
        }
        /// <summary>
        /// Nullable decimal limit. No check keeps it non-negative or relates it to the other amount
        /// limits; each limit is stored independently.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Tpv_imp_max_FS_anonima
        {
            get
            {
                return this._tpv_imp_max_FS_anonima;
            }
            set
            {
                if (this._tpv_imp_max_FS_anonima != value)
                {
                    this._tpv_imp_max_FS_anonima = value;
                    this.OnPropertyChanged("Tpv_imp_max_FS_anonima");
                }
            }
        }
        /// <summary>
        /// Independent nullable decimal limit. Scale-only changes such as 50 to 50.00 are ignored
        /// by the equality guard.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Tpv_imp_max_FS_nominativa
        {
            get
            {
                return this._tpv_imp_max_FS_nominativa;
            }
            set
            {
                if (this._tpv_imp_max_FS_nominativa != value)
                {
                    this._tpv_imp_max_FS_nominativa = value;
                    this.OnPropertyChanged("Tpv_imp_max_FS_nominativa");
                }
            }
        }
        /// <summary>
        /// Held as one string; the setter does not split or parse its contents.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Calculo_vales_centros_excluidos
        {
            get
            {
                return this._calculo_vales_centros_excluidos;
            }
            set
            {
                if (this._calculo_vales_centros_excluidos != value)
                {
                    this._calculo_vales_centros_excluidos = value;
                    this.OnPropertyChanged("Calculo_vales_centros_excluidos");
                }
            }
        }
        /// <summary>
        /// The blank line does not detach the attribute; it still applies to
        /// Fk_tipo_mov_revalor_activo below.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]

        public string Fk_tipo_mov_revalor_activo
        {
            get
            {
                return this._fk_tipo_mov_revalor_activo;
            }
            set
            {
                if (this._fk_tipo_mov_revalor_activo != value)
                {
                    // Records the previous key before anything else changes, the same as the other
                    // two tracked key setters.
                    this.ChangeTracker.RecordOriginalValue("Fk_tipo_mov_revalor_activo", this._fk_tipo_mov_revalor_activo);
                    if (!this.IsDeserializing)
                    {
                        // Clears Tipos_mov_inmovilizado4 only when it is loaded and its Codigo
                        // differs from the new key; outside deserialization, a null key also
                        // clears a loaded object.
                        if (this.Tipos_mov_inmovilizado4 != null && this.Tipos_mov_inmovilizado4.Codigo != value)
                        {
                            this.Tipos_mov_inmovilizado4 = null;
                        }
                    }
                    this._fk_tipo_mov_revalor_activo = value;
                    this.OnPropertyChanged("Fk_tipo_mov_revalor_activo");
                }
            }
        }
        /// <summary>
        /// First of five parallel label strings; each has its own field and notification name and
        /// none affects the others.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Desc_label_rep1
        {
            get
            {
                return this._desc_label_rep1;
            }
            set
            {
                if (this._desc_label_rep1 != value)
                {
                    this._desc_label_rep1 = value;
                    this.OnPropertyChanged("Desc_label_rep1");
                }
            }
        }
        /// <summary>
        /// Second label string; same independent pattern as Desc_label_rep1.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Desc_label_rep2
        {
            get
            {
                return this._desc_label_rep2;
            }
            set
            {
                if (this._desc_label_rep2 != value)
                {
                    this._desc_label_rep2 = value;
                    this.OnPropertyChanged("Desc_label_rep2");
                }
            }
        }
        /// <summary>
        /// Third label string, stored and notified on its own.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Desc_label_rep3
        {
            get
            {
                return this._desc_label_rep3;
            }
            set
            {
                if (this._desc_label_rep3 != value)
                {
                    this._desc_label_rep3 = value;
                    this.OnPropertyChanged("Desc_label_rep3");
                }
            }
        }
        /// <summary>
        /// Fourth label string, stored and notified on its own.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Desc_label_rep4
        {
            get
            {
                return this._desc_label_rep4;
            }
            set
            {
                if (this._desc_label_rep4 != value)
                {
                    this._desc_label_rep4 = value;
                    this.OnPropertyChanged("Desc_label_rep4");
                }
            }
        }
        /// <summary>
        /// Fifth label string; nothing ties the five labels together in these setters.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Desc_label_rep5
        {
            get
            {
                return this._desc_label_rep5;
            }
            set
            {
                if (this._desc_label_rep5 != value)
                {
                    this._desc_label_rep5 = value;
                    this.OnPropertyChanged("Desc_label_rep5");
                }
            }
        }
        /// <summary>
        /// Non-nullable bool. It defaults to false, has no null state, and a change between false
        /// and true always notifies.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool Mostrar_fito_registro_articulos_F12
        {
            get
            {
                return this._mostrar_fito_registro_articulos_F12;
            }
            set
            {
                if (this._mostrar_fito_registro_articulos_F12 != value)
                {
                    this._mostrar_fito_registro_articulos_F12 = value;
                    this.OnPropertyChanged("Mostrar_fito_registro_articulos_F12");
                }
            }
        }
        /// <summary>
        /// Non-nullable flag; its default is false unless set.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool Usar_codigo_secundario_personas
        {
            get
            {
                return this._usar_codigo_secundario_personas;
            }
            set
            {
                if (this._usar_codigo_secundario_personas != value)
                {
                    this._usar_codigo_secundario_personas = value;
                    this.OnPropertyChanged("Usar_codigo_secundario_personas");
                }
            }
        }
        /// <summary>
        /// Non-nullable byte, so its default is 0 rather than null; the type limits it to 0–255.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public byte Busqueda_plantillas_reparto
        {
            get
            {
                return this._busqueda_plantillas_reparto;
            }
            set
            {
                if (this._busqueda_plantillas_reparto != value)
                {
                    this._busqueda_plantillas_reparto = value;
                    this.OnPropertyChanged("Busqueda_plantillas_reparto");
                }
            }
        }
        /// <summary>
        /// Stored as a plain string; the setter does not check that it forms a well-formed URL.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Odoo_url
        {
            get
            {
                return this._odoo_url;
            }
            set
            {
                if (this._odoo_url != value)
                {
                    this._odoo_url = value;
                    this.OnPropertyChanged("Odoo_url");
                }
            }
        }
        /// <summary>
        /// Plain string setting; stored verbatim.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Odoo_base_datos
        {
            get
            {
                return this._odoo_base_datos;
            }
            set
            {
                if (this._odoo_base_datos != value)
                {
                    this._odoo_base_datos = value;
                    this.OnPropertyChanged("Odoo_base_datos");
                }
            }
        }
        /// <summary>
        /// Plain string setting with the usual compare-store-notify steps.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Odoo_usuario
        {
            get
            {
                return this._odoo_usuario;
            }
            set
            {
                if (this._odoo_usuario != value)
                {
                    this._odoo_usuario = value;
                    this.OnPropertyChanged("Odoo_usuario");
                }
            }
        }
        /// <summary>
        /// Key string kept as assigned, with no transformation.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Odoo_api_key
        {
            get
            {
                return this._odoo_api_key;
            }
            set
            {
                if (this._odoo_api_key != value)
                {
                    this._odoo_api_key = value;
                    this.OnPropertyChanged("Odoo_api_key");
                }
            }
        }
        /// <summary>
        /// Three-state flag; null, true and false are stored distinctly.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> Rvc_modo_pruebas
        {
            get
            {
                return this._rvc_modo_pruebas;
            }
            set
            {
                if (this._rvc_modo_pruebas != value)
                {
                    this._rvc_modo_pruebas = value;
                    this.OnPropertyChanged("Rvc_modo_pruebas");
                }
            }
        }
        /// <summary>
        /// User string stored verbatim.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Reto_usuario
        {
            get
            {
                return this._reto_usuario;
            }
            set
            {
                if (this._reto_usuario != value)
                {
                    this._reto_usuario = value;
                    this.OnPropertyChanged("Reto_usuario");
                }
            }
        }

        /// <summary>
        /// Stored as the plain assigned string, following the same pattern as Reto_usuario.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Reto_password
        {
            get
            {
                return this._reto_password;
            }
            set
            {
                if (this._reto_password != value)
                {
                    this._reto_password = value;
                    this.OnPropertyChanged("Reto_password");
                }
            }
        }

        /// <summary>
        /// Company code held as a string, so leading zeros and non-numeric text are preserved
        /// exactly as assigned.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Codigo_empresa_A3
        {
            get
            {
                return this._codigo_empresa_A3;
            }
            set
            {
                if (this._codigo_empresa_A3 != value)
                {
                    this._codigo_empresa_A3 = value;
                    this.OnPropertyChanged("Codigo_empresa_A3");
                }
            }
        }

        /// <summary>
        /// Nullable flag; plain pattern with no side effects.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> No_proponer_codigo_persona
        {
            get
            {
                return this._no_proponer_codigo_persona;
            }
            set
            {
                if (this._no_proponer_codigo_persona != value)
                {
                    this._no_proponer_codigo_persona = value;
                    this.OnPropertyChanged("No_proponer_codigo_persona");
                }
            }
        }
        /// <summary>
        /// Nullable flag paired in naming with No_proponer_codigo_persona, but the two are stored
        /// and notified separately.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> No_proponer_codigo_articulo
        {
            get
            {
                return this._no_proponer_codigo_articulo;
            }
            set
            {
                if (this._no_proponer_codigo_articulo != value)
                {
                    this._no_proponer_codigo_articulo = value;
                    this.OnPropertyChanged("No_proponer_codigo_articulo");
                }
            }
        }

        /// <summary>
        /// Compact getter form. The setter reads and writes the same _serie_inventario_ciclico
        /// field without the this qualifier, so its behaviour matches the longer setters.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Serie_inventario_ciclico
        {
            get { return this._serie_inventario_ciclico; }
            set
            {
                if (_serie_inventario_ciclico != value)
                {
                    _serie_inventario_ciclico = value;
                    this.OnPropertyChanged("Serie_inventario_ciclico");
                }
            }
        }

        /// <summary>
        /// Nullable int count. No check rejects zero or negative values, so any int or null is
        /// stored.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? Inventario_ciclico_num_articulos
        {
            get { return this._inventario_ciclico_num_articulos; }
            set
            {
                if (this._inventario_ciclico_num_articulos != value)
                {
                    _inventario_ciclico_num_articulos = value;
                    this.OnPropertyChanged("Inventario_ciclico_num_articulos");
                }
            }
        }

        /// <summary>
        /// Nullable decimal percentage with no range check; values below 0 or above 100 are
        /// accepted. Scale-only changes such as 5 to 5.0 compare equal and are not stored.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? Inventario_ciclico_umbral_pct
        {
            get { return this._inventario_ciclico_umbral_pct; }
            set
            {
                if (this._inventario_ciclico_umbral_pct != value)
                {
                    _inventario_ciclico_umbral_pct = value;
                    this.OnPropertyChanged("Inventario_ciclico_umbral_pct");
                }
            }
        }

        /// <summary>
        /// Nullable decimal quantity threshold, independent of Inventario_ciclico_umbral_pct; each
        /// is compared and notified on its own.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? Inventario_ciclico_umbral_cantidad
        {
            get { return this._inventario_ciclico_umbral_cantidad; }
            set
            {
                if (this._inventario_ciclico_umbral_cantidad != value)
                {
                    _inventario_ciclico_umbral_cantidad = value;
                    this.OnPropertyChanged("Inventario_ciclico_umbral_cantidad");
                }
            }
        }

        #endregion
    }
}
