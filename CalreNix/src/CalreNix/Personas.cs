/*
 * Holds a set of mostly nullable scalar properties of Persona, each marked with DataMember so data
 * contract serialization includes it, and each backed by its own private field. Every setter
 * follows the same path: compare the incoming value with the field, and only when they differ
 * store it and call OnPropertyChanged with the property's name as a literal string. Two
 * properties, Fk_codigo_transportista_agrupado and Fk_empresa, are foreign keys and do more.
 * Before overwriting the field, they pass the old value to ChangeTracker.RecordOriginalValue.
 * Unless IsDeserializing is set, they also drop the related object (Persona5 or Empresa) when its
 * Codigo no longer matches the new key.
 */
using System;
using System.ComponentModel;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Runtime.Serialization;
using System.Runtime.CompilerServices;
using System.Data.Objects.DataClasses;

namespace CalreNix
{
	using System;
	using System.Runtime.Serialization;
	using MAP = Mapster;	
	
    public  partial class Persona: IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties
        /// <summary>
        /// Nullable bool, so the lifted != treats null, false and true as three distinct values:
        /// changing false to null stores null and raises PropertyChanged for "Safata".
        /// </summary>
        [DataMember]
        public Nullable<bool> Safata
        {
            get { return _safata; }
            set
            {
                // This guard is why reassigning the current value raises no PropertyChanged; every
                // setter below repeats it, so listeners only hear about real changes.
                if (_safata != value)
                {
                    _safata = value;
                    OnPropertyChanged("Safata");
                }
            }
        }
        /// <summary>
        /// Nullable long with the same compare, store and notify path; null versus 0 counts as a
        /// change.
        /// </summary>
        [DataMember]
        public Nullable<long> Ultima_etiqueta_safata
        {
            get { return _ultima_etiqueta_safata; }
            set
            {
                if (_ultima_etiqueta_safata != value)
                {
                    _ultima_etiqueta_safata = value;
                    OnPropertyChanged("Ultima_etiqueta_safata");
                }
            }
        }
        /// <summary>
        /// DateTime equality compares only the tick count, not Kind, so assigning the same instant
        /// with a different Kind is seen as unchanged: no store and no notification, and the old
        /// Kind stays.
        /// </summary>
        [DataMember]
        public Nullable<System.DateTime> Fecha_cyc_ult_modif
        {
            get { return _fecha_cyc_ult_modif; }
            set
            {
                if (_fecha_cyc_ult_modif != value)
                {
                    _fecha_cyc_ult_modif = value;
                    OnPropertyChanged("Fecha_cyc_ult_modif");
                }
            }
        }
        /// <summary>
        /// Decimal equality ignores scale: with 5.0m stored, assigning 5.00m compares equal, so the
        /// field keeps 5.0m and no PropertyChanged is raised.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Descuento_pp_prov
        {
            get { return _descuento_pp_prov; }
            set
            {
                if (_descuento_pp_prov != value)
                {
                    _descuento_pp_prov = value;
                    OnPropertyChanged("Descuento_pp_prov");
                }
            }
        }
        /// <summary>
        /// Same decimal rule as Descuento_pp_prov: a value that differs only in trailing zeros
        /// neither replaces the stored one nor notifies.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Descuento_esp_prov
        {
            get { return _descuento_esp_prov; }
            set
            {
                if (_descuento_esp_prov != value)
                {
                    _descuento_esp_prov = value;
                    OnPropertyChanged("Descuento_esp_prov");
                }
            }
        }
        /// <summary>
        /// Nullable bool flag; as with Safata, null is a third state distinct from false, and
        /// moving between any two states notifies.
        /// </summary>
        [DataMember]
        public Nullable<bool> Firma_digital_tpv
        {
            get { return _firma_digital_tpv; }
            set
            {
                if (_firma_digital_tpv != value)
                {
                    _firma_digital_tpv = value;
                    OnPropertyChanged("Firma_digital_tpv");
                }
            }
        }
        /// <summary>
        /// Separate flag from Firma_digital_tpv, and neither setter touches the other, so each must
        /// be set on its own.
        /// </summary>
        [DataMember]
        public Nullable<bool> Firma_digital_tpv_alb
        {
            get { return _firma_digital_tpv_alb; }
            set
            {
                if (_firma_digital_tpv_alb != value)
                {
                    _firma_digital_tpv_alb = value;
                    OnPropertyChanged("Firma_digital_tpv_alb");
                }
            }
        }
        [DataMember]
        public Nullable<bool> Mostrar_fecha_cad_documentos
        {
            get { return _mostrar_fecha_cad_documentos; }
            set
            {
                if (_mostrar_fecha_cad_documentos != value)
                {
                    _mostrar_fecha_cad_documentos = value;
                    OnPropertyChanged("Mostrar_fecha_cad_documentos");
                }
            }
        }
        /// <summary>
        /// String != in C# is an ordinal, case-sensitive comparison: "a" versus "A" is a change,
        /// and so is null versus the empty string.
        /// </summary>
        [DataMember]
        public string Nif_rep_legal
        {
            get { return _nif_rep_legal; }
            set
            {
                if (_nif_rep_legal != value)
                {
                    _nif_rep_legal = value;
                    OnPropertyChanged("Nif_rep_legal");
                }
            }
        }
        /// <summary>
        /// Same string rule as Nif_rep_legal; no trimming or validation happens here, so the stored
        /// text is exactly what was assigned.
        /// </summary>
        [DataMember]
        public string Nombre_rep_legal
        {
            get { return _nombre_rep_legal; }
            set
            {
                if (_nombre_rep_legal != value)
                {
                    _nombre_rep_legal = value;
                    OnPropertyChanged("Nombre_rep_legal");
                }
            }
        }
        /// <summary>
        /// DateTime rule as in Fecha_cyc_ult_modif: only ticks are compared when deciding whether
        /// to store and notify.
        /// </summary>
        [DataMember]
        public Nullable<System.DateTime> Ult_fecha_firma_LOPD
        {
            get { return _ult_fecha_firma_LOPD; }
            set
            {
                if (_ult_fecha_firma_LOPD != value)
                {
                    _ult_fecha_firma_LOPD = value;
                    OnPropertyChanged("Ult_fecha_firma_LOPD");
                }
            }
        }
        /// <summary>
        /// Free text stored as given; like the other Portal_ strings below, its setter notifies
        /// only under its own name and never changes any other property.
        /// </summary>
        [DataMember]
        public string Portal_DefRepresentante
        {
            get { return _portal_DefRepresentante; }
            set
            {
                if (_portal_DefRepresentante != value)
                {
                    _portal_DefRepresentante = value;
                    OnPropertyChanged("Portal_DefRepresentante");
                }
            }
        }
        /// <summary>
        /// Same ordinal string comparison and single notification as Portal_DefRepresentante.
        /// </summary>
        [DataMember]
        public string Portal_DefEmpresa
        {
            get { return _portal_DefEmpresa; }
            set
            {
                if (_portal_DefEmpresa != value)
                {
                    _portal_DefEmpresa = value;
                    OnPropertyChanged("Portal_DefEmpresa");
                }
            }
        }
        /// <summary>
        /// Independent of the other Portal_ properties; setting one never changes or notifies
        /// another.
        /// </summary>
        [DataMember]
        public string Portal_DefCliente
        {
            get { return _portal_DefCliente; }
            set
            {
                if (_portal_DefCliente != value)
                {
                    _portal_DefCliente = value;
                    OnPropertyChanged("Portal_DefCliente");
                }
            }
        }
        /// <summary>
        /// Stored verbatim; nothing here parses or checks the content.
        /// </summary>
        [DataMember]
        public string Portal_DefBBDD
        {
            get { return _portal_DefBBDD; }
            set
            {
                if (_portal_DefBBDD != value)
                {
                    _portal_DefBBDD = value;
                    OnPropertyChanged("Portal_DefBBDD");
                }
            }
        }
        /// <summary>
        /// Kept in its own field, separate from Portal_DefBBDD; the two are never synchronized by
        /// these setters.
        /// </summary>
        [DataMember]
        public string Portal_DefBBDD_Aux
        {
            get { return _portal_DefBBDD_Aux; }
            set
            {
                if (_portal_DefBBDD_Aux != value)
                {
                    _portal_DefBBDD_Aux = value;
                    OnPropertyChanged("Portal_DefBBDD_Aux");
                }
            }
        }
        /// <summary>
        /// Nullable int; null and 0 are different values here, so going from one to the other
        /// notifies.
        /// </summary>
        [DataMember]
        public Nullable<int> MailJetID
        {
            get { return _mailJetID; }
            set
            {
                if (_mailJetID != value)
                {
                    _mailJetID = value;
                    OnPropertyChanged("MailJetID");
                }
            }
        }

        /// <summary>
        /// Plain string; the setter does not parse or validate any day format, so any text is
        /// accepted.
        /// </summary>
        [DataMember]
        public string Dias_cierre_semanal
        {
            get { return _dias_cierre_semanal; }
            set
            {
                if (_dias_cierre_semanal != value)
                {
                    _dias_cierre_semanal = value;
                    OnPropertyChanged("Dias_cierre_semanal");
                }
            }
        }
        /// <summary>
        /// Stored as text like Dias_cierre_semanal, with no parsing in the setter.
        /// </summary>
        [DataMember]
        public string Dia_preferente_visita_comercial
        {
            get { return _dia_preferente_visita_comercial; }
            set
            {
                if (_dia_preferente_visita_comercial != value)
                {
                    _dia_preferente_visita_comercial = value;
                    OnPropertyChanged("Dia_preferente_visita_comercial");
                }
            }
        }
        /// <summary>
        /// The byte type limits values to 0–255 and the setter adds no further range check, so it
        /// accepts any byte.
        /// </summary>
        [DataMember]
        public Nullable<byte> Hora_preferente_visita_comercial_1
        {
            get { return _hora_preferente_visita_comercial_1; }
            set
            {
                if (_hora_preferente_visita_comercial_1 != value)
                {
                    _hora_preferente_visita_comercial_1 = value;
                    OnPropertyChanged("Hora_preferente_visita_comercial_1");
                }
            }
        }
        /// <summary>
        /// Second byte slot beside Hora_preferente_visita_comercial_1; the setters never compare or
        /// order the two against each other.
        /// </summary>
        [DataMember]
        public Nullable<byte> Hora_preferente_visita_comercial_2
        {
            get { return _hora_preferente_visita_comercial_2; }
            set
            {
                if (_hora_preferente_visita_comercial_2 != value)
                {
                    _hora_preferente_visita_comercial_2 = value;
                    OnPropertyChanged("Hora_preferente_visita_comercial_2");
                }
            }
        }
        /// <summary>
        /// Free text stored as assigned, under the same ordinal compare and notify rule.
        /// </summary>
        [DataMember]
        public string Ampliacion_horario_visita_comercial
        {
            get { return _ampliacion_horario_visita_comercial; }
            set
            {
                if (_ampliacion_horario_visita_comercial != value)
                {
                    _ampliacion_horario_visita_comercial = value;
                    OnPropertyChanged("Ampliacion_horario_visita_comercial");
                }
            }
        }
        /// <summary>
        /// Nullable int with no range check; negative values and zero are stored as given.
        /// </summary>
        [DataMember]
        public Nullable<int> Frecuencia_preferente_visita_comercial
        {
            get { return _frecuencia_preferente_visita_comercial; }
            set
            {
                if (_frecuencia_preferente_visita_comercial != value)
                {
                    _frecuencia_preferente_visita_comercial = value;
                    OnPropertyChanged("Frecuencia_preferente_visita_comercial");
                }
            }
        }
        /// <summary>
        /// Free text comment; ordinal comparison means a change in case alone still notifies.
        /// </summary>
        [DataMember]
        public string Comentarios_visita_comercial
        {
            get { return _comentarios_visita_comercial; }
            set
            {
                if (_comentarios_visita_comercial != value)
                {
                    _comentarios_visita_comercial = value;
                    OnPropertyChanged("Comentarios_visita_comercial");
                }
            }
        }
        /// <summary>
        /// Same shape as Dia_preferente_visita_comercial but with its own field, so the two groups
        /// never affect each other.
        /// </summary>
        [DataMember]
        public string Dia_preferente_preventa_telf
        {
            get { return _dia_preferente_preventa_telf; }
            set
            {
                if (_dia_preferente_preventa_telf != value)
                {
                    _dia_preferente_preventa_telf = value;
                    OnPropertyChanged("Dia_preferente_preventa_telf");
                }
            }
        }
        /// <summary>
        /// Byte range 0–255 with no extra check, like the visit hour slots.
        /// </summary>
        [DataMember]
        public Nullable<byte> Hora_preferente_preventa_telf_1
        {
            get { return _hora_preferente_preventa_telf_1; }
            set
            {
                if (_hora_preferente_preventa_telf_1 != value)
                {
                    _hora_preferente_preventa_telf_1 = value;
                    OnPropertyChanged("Hora_preferente_preventa_telf_1");
                }
            }
        }
        /// <summary>
        /// Second slot for this group, set independently of Hora_preferente_preventa_telf_1.
        /// </summary>
        [DataMember]
        public Nullable<byte> Hora_preferente_preventa_telf_2
        {
            get { return _hora_preferente_preventa_telf_2; }
            set
            {
                if (_hora_preferente_preventa_telf_2 != value)
                {
                    _hora_preferente_preventa_telf_2 = value;
                    OnPropertyChanged("Hora_preferente_preventa_telf_2");
                }
            }
        }
        /// <summary>
        /// Text stored verbatim; compare and notify as in the other string properties.
        /// </summary>
        [DataMember]
        public string Ampliacion_horario_preventa_telf
        {
            get { return _ampliacion_horario_preventa_telf; }
            set
            {
                if (_ampliacion_horario_preventa_telf != value)
                {
                    _ampliacion_horario_preventa_telf = value;
                    OnPropertyChanged("Ampliacion_horario_preventa_telf");
                }
            }
        }
        /// <summary>
        /// Nullable int, with null distinct from 0 and no range check.
        /// </summary>
        [DataMember]
        public Nullable<int> Frecuencia_preferente_preventa_telf
        {
            get { return _frecuencia_preferente_preventa_telf; }
            set
            {
                if (_frecuencia_preferente_preventa_telf != value)
                {
                    _frecuencia_preferente_preventa_telf = value;
                    OnPropertyChanged("Frecuencia_preferente_preventa_telf");
                }
            }
        }
        /// <summary>
        /// Free text stored as assigned.
        /// </summary>
        [DataMember]
        public string Comentarios_preventa_telf
        {
            get { return _comentarios_preventa_telf; }
            set
            {
                if (_comentarios_preventa_telf != value)
                {
                    _comentarios_preventa_telf = value;
                    OnPropertyChanged("Comentarios_preventa_telf");
                }
            }
        }
        /// <summary>
        /// Not nullable, unlike most flags here: it defaults to false and can only hold true or
        /// false.
        /// </summary>
        [DataMember]
        public bool Representante_master
        {
            get { return _representante_master; }
            set
            {
                if (_representante_master != value)
                {
                    _representante_master = value;
                    OnPropertyChanged("Representante_master");
                }
            }
        }
        /// <summary>
        /// Nullable short, so the stored value is limited to -32768..32767 or null; the setter
        /// performs no other check.
        /// </summary>
        [DataMember]
        public Nullable<short> Mail_port
        {
            get { return _mail_port; }
            set
            {
                if (_mail_port != value)
                {
                    _mail_port = value;
                    OnPropertyChanged("Mail_port");
                }
            }
        }
        /// <summary>
        /// Stored verbatim; the setter does no host validation.
        /// </summary>
        [DataMember]
        public string Mail_host
        {
            get { return _mail_host; }
            set
            {
                if (_mail_host != value)
                {
                    _mail_host = value;
                    OnPropertyChanged("Mail_host");
                }
            }
        }
        /// <summary>
        /// Ordinal string compare, so changing only the case of the name counts as a change and
        /// notifies.
        /// </summary>
        [DataMember]
        public string Mail_username
        {
            get { return _mail_username; }
            set
            {
                if (_mail_username != value)
                {
                    _mail_username = value;
                    OnPropertyChanged("Mail_username");
                }
            }
        }
        /// <summary>
        /// Same compare, store and notify path as the other strings; the value is kept as given.
        /// </summary>
        [DataMember]
        public string Mail_password
        {
            get { return _mail_password; }
            set
            {
                if (_mail_password != value)
                {
                    _mail_password = value;
                    OnPropertyChanged("Mail_password");
                }
            }
        }
        /// <summary>
        /// Nullable bool; null, false and true are three distinct states.
        /// </summary>
        [DataMember]
        public Nullable<bool> Mail_servidor_conexion_segura
        {
            get { return _mail_servidor_conexion_segura; }
            set
            {
                if (_mail_servidor_conexion_segura != value)
                {
                    _mail_servidor_conexion_segura = value;
                    OnPropertyChanged("Mail_servidor_conexion_segura");
                }
            }
        }
        /// <summary>
        /// One string field; any list of several addresses inside it is neither split nor checked
        /// here.
        /// </summary>
        [DataMember]
        public string Mails_envio_prepedidos_online
        {
            get { return _mails_envio_prepedidos_online; }
            set
            {
                if (_mails_envio_prepedidos_online != value)
                {
                    _mails_envio_prepedidos_online = value;
                    OnPropertyChanged("Mails_envio_prepedidos_online");
                }
            }
        }
        /// <summary>
        /// Stored as given, with the usual ordinal comparison.
        /// </summary>
        [DataMember]
        public string CodigoNewsletter
        {
            get { return _codigoNewsletter; }
            set
            {
                if (_codigoNewsletter != value)
                {
                    _codigoNewsletter = value;
                    OnPropertyChanged("CodigoNewsletter");
                }
            }
        }
        /// <summary>
        /// Free text; notifies only when the assigned text differs ordinally from the current one.
        /// </summary>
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
        /// <summary>
        /// Foreign-key property whose value is meant to match Persona5.Codigo; the setter keeps the
        /// key and that reference consistent.
        /// </summary>
        [DataMember]
        public string Fk_codigo_transportista_agrupado
        {
            get { return _fk_codigo_transportista_agrupado; }
            set
            {
                if (_fk_codigo_transportista_agrupado != value)
                {
                    // Recorded before the field is overwritten so the tracker receives the old
                    // key; after the assignment on the later line that value would be lost.
                    ChangeTracker.RecordOriginalValue("Fk_codigo_transportista_agrupado", _fk_codigo_transportista_agrupado);
                    // Skipped while deserializing, so a Persona5 reference restored in the same
                    // pass is not discarded when the key arrives.
                    if (!IsDeserializing)
                    {
                        // Example: Persona5.Codigo is "T1" and "T2" is assigned, so Persona5 is
                        // cleared; assigning "T1" keeps it, because the reference already matches.
                        if (Persona5 != null && Persona5.Codigo != value)
                        {
                            Persona5 = null;
                        }
                    }
                    // Stored only after the original value is recorded and the stale reference is
                    // cleared.
                    _fk_codigo_transportista_agrupado = value;
                    OnPropertyChanged("Fk_codigo_transportista_agrupado");
                }
            }
        }
        /// <summary>
        /// Decimal rule as elsewhere: a value differing only in scale, such as 2.5m versus 2.50m,
        /// is treated as unchanged.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Precio_liquidacion_transportista
        {
            get { return _precio_liquidacion_transportista; }
            set
            {
                if (_precio_liquidacion_transportista != value)
                {
                    _precio_liquidacion_transportista = value;
                    OnPropertyChanged("Precio_liquidacion_transportista");
                }
            }
        }
        /// <summary>
        /// Foreign key checked against Empresa.Codigo, with the same record, clear and store order
        /// as Fk_codigo_transportista_agrupado.
        /// </summary>
        [DataMember]
        public Nullable<int> Fk_empresa
        {
            get { return _fk_empresa; }
            set
            {
                if (_fk_empresa != value)
                {
                    // Old key captured before overwrite; a null old key is passed as it stands.
                    ChangeTracker.RecordOriginalValue("Fk_empresa", _fk_empresa);
                    if (!IsDeserializing)
                    {
                        // Example: Empresa is loaded and null is assigned; the lifted != finds
                        // Codigo differing from null, so Empresa is cleared too.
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
        
        /// <summary>
        /// Plain string stored verbatim; no check of allowed values happens here.
        /// </summary>
        [DataMember]
        public string Mod_190_clave_percepcion
        {
            get { return _mod_190_clave_percepcion; }
            set
            {
                if (_mod_190_clave_percepcion != value)
                {
                    _mod_190_clave_percepcion = value;
                    OnPropertyChanged("Mod_190_clave_percepcion");
                }
            }
        }
        /// <summary>
        /// Independent of Mod_190_clave_percepcion; neither setter checks that the two fit
        /// together.
        /// </summary>
        [DataMember]
        public string Mod_190_subclave_percepcion
        {
            get { return _mod_190_subclave_percepcion; }
            set
            {
                if (_mod_190_subclave_percepcion != value)
                {
                    _mod_190_subclave_percepcion = value;
                    OnPropertyChanged("Mod_190_subclave_percepcion");
                }
            }
        }
        #endregion
    }
	
}
