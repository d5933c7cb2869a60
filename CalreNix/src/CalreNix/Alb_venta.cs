/*
 * Defines the persisted fields of a sales delivery note as a change-tracked, data-contract entity
 * that keeps foreign-key values and their related objects consistent. Each key setter follows one
 * order: skip if unchanged, record the old value with the change tracker, detach a loaded related
 * object whose key no longer matches, store the value, then raise a change notification. While the
 * object is being deserialized, the detach step is skipped. The KnownType list names the related
 * types the data contract serializer may meet in the object graph.
 */
using System;
using System.ComponentModel;
using System.Data.Common;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using BelteFen;
using System.Transactions;

namespace CalreNix
{
    [KnownType(typeof(Cargas_descargas))]
    [KnownType(typeof(Cuentas_banco_empresa))]
    [KnownType(typeof(Divisa))]
    [KnownType(typeof(Empresa))]
    [KnownType(typeof(Formas_de_pago))]
    [KnownType(typeof(Formas_envio))]
    [KnownType(typeof(Hoja_carga_cabecera))]
    [KnownType(typeof(Alb_venta_impuestos))]
    [KnownType(typeof(Incoterm))]
    [KnownType(typeof(Alb_venta_ivas))]
    [KnownType(typeof(Alb_venta_lineas))]
    [KnownType(typeof(Motivos_devolucion))]
    [KnownType(typeof(Porte))]
    [KnownType(typeof(Cierres_caja))]
    [KnownType(typeof(Doc_transporte))]
    [KnownType(typeof(Centro))]
    [KnownType(typeof(Personas_direcciones))]
    [KnownType(typeof(Persona))]
    [KnownType(typeof(Calidad))]
    [KnownType(typeof(Articulo))]
    [KnownType(typeof(Escandallo_cabecera))]
    [KnownType(typeof(Finca))]
    [Serializable()]
    [DataContract(IsReference = true)]
    public partial class Alb_venta : IObjectWithChangeTracker, INotifyPropertyChanged, IDocumentoConDirecciones, IDocumentoConFito, IDocumentoConFechasFito
    {
        #region Primitive Properties
    
        /// <summary>
        /// The DataMember attribute puts the key on the wire alongside its related object, so the
        /// key survives serialization even when the related object is not sent.
        /// </summary>
        [DataMember]
        public Nullable<System.Guid> Fk_hoja_carga_cabecera
        {
            get { return _fk_hoja_carga_cabecera; }
            set
            {
                // Assigning the value the property already holds does nothing at all: no original
                // value is recorded and no notification is raised.
                if (_fk_hoja_carga_cabecera != value)
                {
                    // This runs before the field is overwritten, so the tracker receives the old
                    // key, not the new one.
                    ChangeTracker.RecordOriginalValue("Fk_hoja_carga_cabecera", _fk_hoja_carga_cabecera);
                    // During deserialization, keys and related objects arrive in no fixed order,
                    // so clearing a related object here could drop one that was just restored.
                    if (!IsDeserializing)
                    {
                        // Nullable comparison: if the loaded sheet has Id G1 and the new value is
                        // null, G1 != null is true, so the related object is cleared; setting the
                        // key back to G1 leaves it in place.
                        if (Hoja_carga_cabecera != null && Hoja_carga_cabecera.Id != value)
                        {
                            Hoja_carga_cabecera = null;
                        }
                    }
                    // The field is written only after the related object may have been cleared, so
                    // handlers of the notification below see both the new key and the detached
                    // reference.
                    _fk_hoja_carga_cabecera = value;
                    OnPropertyChanged("Fk_hoja_carga_cabecera");
                }
            }
        }
    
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
                        // String keys are compared with ordinal, case-sensitive equality, so
                        // changing "FOB" to "fob" counts as a change and detaches the loaded
                        // Incoterm.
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
    
        [DataMember]
        public string Fk_destinatario
        {
            get { return _fk_destinatario; }
            set
            {
                if (_fk_destinatario != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_destinatario", _fk_destinatario);
                    if (!IsDeserializing)
                    {
                        // The recipient key is matched against the Persona1 navigation, not
                        // against a property named after the recipient.
                        if (Persona1 != null && Persona1.Codigo != value)
                        {
                            Persona1 = null;
                        }
                    }
                    _fk_destinatario = value;
                    OnPropertyChanged("Fk_destinatario");
                }
            }
        }
    
        [DataMember]
        public Nullable<System.Guid> Fk_direccion_destinatario
        {
            get { return _fk_direccion_destinatario; }
            set
            {
                if (_fk_direccion_destinatario != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_direccion_destinatario", _fk_direccion_destinatario);
                    if (!IsDeserializing)
                    {
                        // The address key is matched against the address's Codigo, a Guid here,
                        // not against an Id.
                        if (Personas_direcciones != null && Personas_direcciones.Codigo != value)
                        {
                            Personas_direcciones = null;
                        }
                    }
                    _fk_direccion_destinatario = value;
                    OnPropertyChanged("Fk_direccion_destinatario");
                }
            }
        }
    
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
    
        [DataMember]
        public Nullable<int> Dias_entrega
        {
            get { return _dias_entrega; }
            set
            {
                // Plain values with no related object only notify; unlike the key setters, they
                // record no original value with the change tracker.
                if (_dias_entrega != value)
                {
                    _dias_entrega = value;
                    OnPropertyChanged("Dias_entrega");
                }
            }
        }
    
        [DataMember]
        public string Numero_EMCS
        {
            get { return _numero_EMCS; }
            set
            {
                // Null and an empty string count as different here, so switching between them
                // raises a notification.
                if (_numero_EMCS != value)
                {
                    _numero_EMCS = value;
                    OnPropertyChanged("Numero_EMCS");
                }
            }
        }
    
        [DataMember]
        public Nullable<System.Guid> Fk_calidad
        {
            get { return _fk_calidad; }
            set
            {
                if (_fk_calidad != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_calidad", _fk_calidad);
                    if (!IsDeserializing)
                    {
                        if (Calidad != null && Calidad.Id != value)
                        {
                            Calidad = null;
                        }
                    }
                    _fk_calidad = value;
                    OnPropertyChanged("Fk_calidad");
                }
            }
        }
    
        [DataMember]
        public Nullable<System.Guid> Fk_carga_descarga
        {
            get { return _fk_carga_descarga; }
            set
            {
                if (_fk_carga_descarga != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_carga_descarga", _fk_carga_descarga);
                    if (!IsDeserializing)
                    {
                        if (Cargas_descargas != null && Cargas_descargas.Id != value)
                        {
                            Cargas_descargas = null;
                        }
                    }
                    _fk_carga_descarga = value;
                    OnPropertyChanged("Fk_carga_descarga");
                }
            }
        }
    
        [DataMember]
        public Nullable<System.Guid> Fk_cierre_caja
        {
            get { return _fk_cierre_caja; }
            set
            {
                if (_fk_cierre_caja != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_cierre_caja", _fk_cierre_caja);
                    if (!IsDeserializing)
                    {
                        if (Cierres_caja != null && Cierres_caja.Id != value)
                        {
                            Cierres_caja = null;
                        }
                    }
                    _fk_cierre_caja = value;
                    OnPropertyChanged("Fk_cierre_caja");
                }
            }
        }
    
        [DataMember]
        public Nullable<long> Fk_doc_transporte
        {
            get { return _fk_doc_transporte; }
            set
            {
                if (_fk_doc_transporte != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_doc_transporte", _fk_doc_transporte);
                    if (!IsDeserializing)
                    {
                        // The transport document is identified by its Numero, compared as a
                        // nullable long; a null key detaches any loaded document.
                        if (Doc_transporte != null && Doc_transporte.Numero != value)
                        {
                            Doc_transporte = null;
                        }
                    }
                    _fk_doc_transporte = value;
                    OnPropertyChanged("Fk_doc_transporte");
                }
            }
        }

    #endregion
    }
}
