/*
 * Declares the navigation members of Persona, from cartera_vencimientos1 to Expedientes, on an
 * entity that implements IObjectWithChangeTracker and INotifyPropertyChanged. Collection
 * navigations are created lazily on first read and attached to their own CollectionChanged
 * handler, so adds and removes on each collection are routed to that property's Fixup method.
 * Replacing a whole collection is refused while ChangeTracker.ChangeTrackingEnabled is true.
 * Single-reference navigations (Centro, Cuentas_banco_empresa, Cuentas_banco_empresa1, Divisa1,
 * Empresa) store the new value first, then pass the previous value to their Fixup method, then
 * raise OnNavigationPropertyChanged. Every setter ignores assignment of the instance it already
 * holds.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    public partial class Persona : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        /// <summary>
        /// Collection navigation included in data-contract serialization but skipped by
        /// XmlSerializer. The getter never returns null, but the setter may store null, in which
        /// case the next read builds a fresh, empty, hooked collection.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<cartera_vencimientos> cartera_vencimientos1
        {
            get
            {
                // Lazy creation covers both the first read after construction and the first read
                // after null was assigned. The allocation and the handler hookup happen together,
                // so a collection obtained through the getter is never left without
                // Fixupcartera_vencimientos1.
                if (_cartera_vencimientos1 == null)
                {
                    _cartera_vencimientos1 = new TrackableCollection<cartera_vencimientos>();
                    _cartera_vencimientos1.CollectionChanged += Fixupcartera_vencimientos1;
                }
                return _cartera_vencimientos1;
            }
            set
            {
                // Assigning the instance already held exits here without checking tracking,
                // touching handlers or notifying. For example, x.cartera_vencimientos1 =
                // x.cartera_vencimientos1 does nothing even while tracking is enabled.
                if (!ReferenceEquals(_cartera_vencimientos1, value))
                {
                    // Swapping the whole collection is refused while tracking is on. The throw
                    // comes before any field or handler change, so the current collection stays
                    // stored and attached.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_cartera_vencimientos1 != null)
                    {
                        // Detaching first keeps the outgoing collection from still calling
                        // Fixupcartera_vencimientos1 on this Persona after it has been replaced.
                        // Without this, later edits to the discarded list would keep reaching this
                        // entity.
                        _cartera_vencimientos1.CollectionChanged -= Fixupcartera_vencimientos1;
                    }
                    _cartera_vencimientos1 = value;
                    // Null is accepted: nothing is hooked in that case, and the getter recreates
                    // an empty hooked collection on the next read.
                    if (_cartera_vencimientos1 != null)
                    {
                        _cartera_vencimientos1.CollectionChanged += Fixupcartera_vencimientos1;
                    }
                    // Raised only after the replacement is stored and hooked, so a listener that
                    // reads the property sees the new collection.
                    OnNavigationPropertyChanged("cartera_vencimientos1");
                }
            }
        }

        /// <summary>
        /// A second collection of cartera_vencimientos, kept in its own field with its own handler.
        /// Changes here reach Fixupcartera_vencimientos2 only, never the handler of
        /// cartera_vencimientos1.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<cartera_vencimientos> cartera_vencimientos2
        {
            get
            {
                if (_cartera_vencimientos2 == null)
                {
                    _cartera_vencimientos2 = new TrackableCollection<cartera_vencimientos>();
                    _cartera_vencimientos2.CollectionChanged += Fixupcartera_vencimientos2;
                }
                return _cartera_vencimientos2;
            }
            set
            {
                // Trace with tracking disabled: assigning list B over list A unhooks A, stores B,
                // hooks B, then notifies. With tracking enabled, the same call throws
                // InvalidOperationException and A stays in place.
                if (!ReferenceEquals(_cartera_vencimientos2, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_cartera_vencimientos2 != null)
                    {
                        _cartera_vencimientos2.CollectionChanged -= Fixupcartera_vencimientos2;
                    }
                    _cartera_vencimientos2 = value;
                    if (_cartera_vencimientos2 != null)
                    {
                        _cartera_vencimientos2.CollectionChanged += Fixupcartera_vencimientos2;
                    }
                    OnNavigationPropertyChanged("cartera_vencimientos2");
                }
            }
        }

        /// <summary>
        /// Single-reference navigation with no lazy creation, so the getter returns null until a
        /// value is assigned.
        /// </summary>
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
                    // The old reference must be captured before the overwrite, because afterwards
                    // only the new one is held in _centro. FixupCentro receives the old value as
                    // its argument.
                    var previousValue = _centro;
                    _centro = value;
                    // The field is already updated when FixupCentro runs, and the notification
                    // follows only after FixupCentro returns. If FixupCentro throws, _centro keeps
                    // the new value and no notification is raised.
                    FixupCentro(previousValue, false);
                    OnNavigationPropertyChanged("Centro");
                }
            }
        }

        /// <summary>
        /// First of four Contratos_venta collections on Persona. Each has its own backing field and
        /// handler, so an element added here is routed to FixupContratos_venta and not to the
        /// handlers of Contratos_venta1 to Contratos_venta3.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Contratos_venta> Contratos_venta
        {
            get
            {
                // The handler is attached at the moment of creation, so even the first Add on a
                // freshly read collection raises FixupContratos_venta.
                if (_contratos_venta == null)
                {
                    _contratos_venta = new TrackableCollection<Contratos_venta>();
                    _contratos_venta.CollectionChanged += FixupContratos_venta;
                }
                return _contratos_venta;
            }
            set
            {
                if (!ReferenceEquals(_contratos_venta, value))
                {
                    // The guard is checked only when the reference differs, because the
                    // ReferenceEquals test above has already filtered out same-instance
                    // assignments.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_contratos_venta != null)
                    {
                        // The old collection is unhooked only if one exists. On a Persona whose
                        // getter was never read and whose setter was never called, the field is
                        // still null and this step is skipped.
                        _contratos_venta.CollectionChanged -= FixupContratos_venta;
                    }
                    _contratos_venta = value;
                    if (_contratos_venta != null)
                    {
                        _contratos_venta.CollectionChanged += FixupContratos_venta;
                    }
                    OnNavigationPropertyChanged("Contratos_venta");
                }
            }
        }

        /// <summary>
        /// Second Contratos_venta collection, tied to FixupContratos_venta1 through its own field.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Contratos_venta> Contratos_venta1
        {
            get
            {
                if (_contratos_venta1 == null)
                {
                    _contratos_venta1 = new TrackableCollection<Contratos_venta>();
                    _contratos_venta1.CollectionChanged += FixupContratos_venta1;
                }
                return _contratos_venta1;
            }
            set
            {
                // Same rules as the other collection setters: same instance is a no-op, a
                // different instance under tracking throws, otherwise swap the handler and notify
                // with the name "Contratos_venta1".
                if (!ReferenceEquals(_contratos_venta1, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_contratos_venta1 != null)
                    {
                        _contratos_venta1.CollectionChanged -= FixupContratos_venta1;
                    }
                    _contratos_venta1 = value;
                    if (_contratos_venta1 != null)
                    {
                        _contratos_venta1.CollectionChanged += FixupContratos_venta1;
                    }
                    OnNavigationPropertyChanged("Contratos_venta1");
                }
            }
        }

        /// <summary>
        /// Third Contratos_venta collection, routed to FixupContratos_venta2.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Contratos_venta> Contratos_venta2
        {
            get
            {
                if (_contratos_venta2 == null)
                {
                    _contratos_venta2 = new TrackableCollection<Contratos_venta>();
                    _contratos_venta2.CollectionChanged += FixupContratos_venta2;
                }
                return _contratos_venta2;
            }
            set
            {
                if (!ReferenceEquals(_contratos_venta2, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_contratos_venta2 != null)
                    {
                        _contratos_venta2.CollectionChanged -= FixupContratos_venta2;
                    }
                    // The unhook step above must run before this assignment. After it, the old
                    // reference is gone and its handler could no longer be removed.
                    _contratos_venta2 = value;
                    if (_contratos_venta2 != null)
                    {
                        _contratos_venta2.CollectionChanged += FixupContratos_venta2;
                    }
                    OnNavigationPropertyChanged("Contratos_venta2");
                }
            }
        }

        /// <summary>
        /// Fourth Contratos_venta collection, routed to FixupContratos_venta3.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Contratos_venta> Contratos_venta3
        {
            get
            {
                if (_contratos_venta3 == null)
                {
                    _contratos_venta3 = new TrackableCollection<Contratos_venta>();
                    _contratos_venta3.CollectionChanged += FixupContratos_venta3;
                }
                return _contratos_venta3;
            }
            set
            {
                if (!ReferenceEquals(_contratos_venta3, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_contratos_venta3 != null)
                    {
                        _contratos_venta3.CollectionChanged -= FixupContratos_venta3;
                    }
                    _contratos_venta3 = value;
                    if (_contratos_venta3 != null)
                    {
                        _contratos_venta3.CollectionChanged += FixupContratos_venta3;
                    }
                    // The notified name matches the property name, which lets listeners that
                    // filter by property name match it.
                    OnNavigationPropertyChanged("Contratos_venta3");
                }
            }
        }

        /// <summary>
        /// Collection of Copage, created on first read and wired to FixupCopages.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Copage> Copages
        {
            get
            {
                if (_copages == null)
                {
                    _copages = new TrackableCollection<Copage>();
                    _copages.CollectionChanged += FixupCopages;
                }
                return _copages;
            }
            set
            {
                if (!ReferenceEquals(_copages, value))
                {
                    // Replacement is blocked under tracking. Editing the existing collection with
                    // Add or Remove is still possible and goes through FixupCopages.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_copages != null)
                    {
                        _copages.CollectionChanged -= FixupCopages;
                    }
                    _copages = value;
                    if (_copages != null)
                    {
                        _copages.CollectionChanged += FixupCopages;
                    }
                    OnNavigationPropertyChanged("Copages");
                }
            }
        }

        /// <summary>
        /// Reference navigation to Cuentas_banco_empresa. It follows the same store, then fixup,
        /// then notify order as Centro.
        /// </summary>
        [DataMember]
        [XmlIgnore]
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
                    // The previous value is kept here for FixupCuentas_banco_empresa. Passing null
                    // in is possible when no account was set before, and setting null passes the
                    // old account while leaving the field null.
                    var previousValue = _cuentas_banco_empresa;
                    _cuentas_banco_empresa = value;
                    FixupCuentas_banco_empresa(previousValue, false);
                    OnNavigationPropertyChanged("Cuentas_banco_empresa");
                }
            }
        }

        /// <summary>
        /// Second Cuentas_banco_empresa reference with its own field and
        /// FixupCuentas_banco_empresa1. Assigning the same account object to both properties goes
        /// through two independent setters and two fixups.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Cuentas_banco_empresa Cuentas_banco_empresa1
        {
            get
            {
                return _cuentas_banco_empresa1;
            }
            set
            {
                if (!ReferenceEquals(_cuentas_banco_empresa1, value))
                {
                    var previousValue = _cuentas_banco_empresa1;
                    _cuentas_banco_empresa1 = value;
                    FixupCuentas_banco_empresa1(previousValue, false);
                    OnNavigationPropertyChanged("Cuentas_banco_empresa1");
                }
            }
        }

        /// <summary>
        /// Collection of Dav, wired to FixupDavs.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Dav> Davs
        {
            get
            {
                if (_davs == null)
                {
                    _davs = new TrackableCollection<Dav>();
                    _davs.CollectionChanged += FixupDavs;
                }
                return _davs;
            }
            set
            {
                if (!ReferenceEquals(_davs, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_davs != null)
                    {
                        _davs.CollectionChanged -= FixupDavs;
                    }
                    _davs = value;
                    if (_davs != null)
                    {
                        _davs.CollectionChanged += FixupDavs;
                    }
                    OnNavigationPropertyChanged("Davs");
                }
            }
        }

        /// <summary>
        /// Second Dav collection, wired to FixupDavs1. A Dav added here does not appear in Davs,
        /// because the two properties use different fields.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Dav> Davs1
        {
            get
            {
                if (_davs1 == null)
                {
                    _davs1 = new TrackableCollection<Dav>();
                    _davs1.CollectionChanged += FixupDavs1;
                }
                return _davs1;
            }
            set
            {
                if (!ReferenceEquals(_davs1, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_davs1 != null)
                    {
                        _davs1.CollectionChanged -= FixupDavs1;
                    }
                    _davs1 = value;
                    if (_davs1 != null)
                    {
                        _davs1.CollectionChanged += FixupDavs1;
                    }
                    OnNavigationPropertyChanged("Davs1");
                }
            }
        }

        /// <summary>
        /// Reference navigation Divisa1. Its setter records the old value, stores the new one,
        /// calls FixupDivisa1, and then raises a notification named "Divisa1".
        /// </summary>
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
                // Reassigning the current Divisa1 instance skips both FixupDivisa1 and the
                // notification.
                if (!ReferenceEquals(_divisa1, value))
                {
                    var previousValue = _divisa1;
                    _divisa1 = value;
                    FixupDivisa1(previousValue, false);
                    OnNavigationPropertyChanged("Divisa1");
                }
            }
        }

        /// <summary>
        /// Collection of Doc_transporte, lazily created and hooked to FixupDoc_transporte.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Doc_transporte> Doc_transporte
        {
            get
            {
                if (_doc_transporte == null)
                {
                    _doc_transporte = new TrackableCollection<Doc_transporte>();
                    _doc_transporte.CollectionChanged += FixupDoc_transporte;
                }
                return _doc_transporte;
            }
            set
            {
                if (!ReferenceEquals(_doc_transporte, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_doc_transporte != null)
                    {
                        _doc_transporte.CollectionChanged -= FixupDoc_transporte;
                    }
                    // Between this assignment and the hookup below, the new collection has no
                    // handler. Nothing in this setter edits it in that window.
                    _doc_transporte = value;
                    if (_doc_transporte != null)
                    {
                        _doc_transporte.CollectionChanged += FixupDoc_transporte;
                    }
                    OnNavigationPropertyChanged("Doc_transporte");
                }
            }
        }

        /// <summary>
        /// Collection of Documentacion, wired to FixupDocumentacions.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Documentacion> Documentacions
        {
            get
            {
                if (_documentacions == null)
                {
                    _documentacions = new TrackableCollection<Documentacion>();
                    _documentacions.CollectionChanged += FixupDocumentacions;
                }
                return _documentacions;
            }
            set
            {
                if (!ReferenceEquals(_documentacions, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_documentacions != null)
                    {
                        _documentacions.CollectionChanged -= FixupDocumentacions;
                    }
                    _documentacions = value;
                    if (_documentacions != null)
                    {
                        _documentacions.CollectionChanged += FixupDocumentacions;
                    }
                    OnNavigationPropertyChanged("Documentacions");
                }
            }
        }

        /// <summary>
        /// Second Documentacion collection, kept apart from Documentacions by its own field and
        /// FixupDocumentacions1.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Documentacion> Documentacions1
        {
            get
            {
                if (_documentacions1 == null)
                {
                    _documentacions1 = new TrackableCollection<Documentacion>();
                    _documentacions1.CollectionChanged += FixupDocumentacions1;
                }
                return _documentacions1;
            }
            set
            {
                if (!ReferenceEquals(_documentacions1, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_documentacions1 != null)
                    {
                        _documentacions1.CollectionChanged -= FixupDocumentacions1;
                    }
                    _documentacions1 = value;
                    if (_documentacions1 != null)
                    {
                        _documentacions1.CollectionChanged += FixupDocumentacions1;
                    }
                    OnNavigationPropertyChanged("Documentacions1");
                }
            }
        }

        /// <summary>
        /// Collection of Dtos_articulo_persona, wired to FixupDtos_articulo_persona.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Dtos_articulo_persona> Dtos_articulo_persona
        {
            get
            {
                if (_dtos_articulo_persona == null)
                {
                    _dtos_articulo_persona = new TrackableCollection<Dtos_articulo_persona>();
                    _dtos_articulo_persona.CollectionChanged += FixupDtos_articulo_persona;
                }
                return _dtos_articulo_persona;
            }
            set
            {
                if (!ReferenceEquals(_dtos_articulo_persona, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_dtos_articulo_persona != null)
                    {
                        _dtos_articulo_persona.CollectionChanged -= FixupDtos_articulo_persona;
                    }
                    _dtos_articulo_persona = value;
                    if (_dtos_articulo_persona != null)
                    {
                        _dtos_articulo_persona.CollectionChanged += FixupDtos_articulo_persona;
                    }
                    // Notification is the last step, after the handler swap, matching every other
                    // collection setter here.
                    OnNavigationPropertyChanged("Dtos_articulo_persona");
                }
            }
        }

        /// <summary>
        /// Collection of Emcs, wired to FixupEmcs. The property and its element type share the name
        /// Emcs.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Emcs> Emcs
        {
            get
            {
                if (_emcs == null)
                {
                    _emcs = new TrackableCollection<Emcs>();
                    _emcs.CollectionChanged += FixupEmcs;
                }
                return _emcs;
            }
            set
            {
                if (!ReferenceEquals(_emcs, value))
                {
                    // Under tracking, swapping in another collection throws even when that
                    // collection is empty. Only the same instance or tracking being off lets the
                    // setter proceed.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_emcs != null)
                    {
                        _emcs.CollectionChanged -= FixupEmcs;
                    }
                    _emcs = value;
                    if (_emcs != null)
                    {
                        _emcs.CollectionChanged += FixupEmcs;
                    }
                    OnNavigationPropertyChanged("Emcs");
                }
            }
        }

        /// <summary>
        /// Reference navigation Empresa. Its getter may return null, and its setter calls
        /// FixupEmpresa with the previous value before notifying.
        /// </summary>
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
                    // Example: switching from company A to company B leaves previousValue = A and
                    // _empresa = B when FixupEmpresa(A, false) runs.
                    var previousValue = _empresa;
                    _empresa = value;
                    FixupEmpresa(previousValue, false);
                    OnNavigationPropertyChanged("Empresa");
                }
            }
        }

        /// <summary>
        /// Collection of Etiquetas_palets, wired to FixupEtiquetas_palets.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Etiquetas_palets> Etiquetas_palets
        {
            get
            {
                if (_etiquetas_palets == null)
                {
                    _etiquetas_palets = new TrackableCollection<Etiquetas_palets>();
                    _etiquetas_palets.CollectionChanged += FixupEtiquetas_palets;
                }
                return _etiquetas_palets;
            }
            set
            {
                if (!ReferenceEquals(_etiquetas_palets, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_etiquetas_palets != null)
                    {
                        _etiquetas_palets.CollectionChanged -= FixupEtiquetas_palets;
                    }
                    _etiquetas_palets = value;
                    if (_etiquetas_palets != null)
                    {
                        _etiquetas_palets.CollectionChanged += FixupEtiquetas_palets;
                    }
                    OnNavigationPropertyChanged("Etiquetas_palets");
                }
            }
        }

        /// <summary>
        /// Collection of Expediente, lazily created and wired to FixupExpedientes.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Expediente> Expedientes
        {
            get
            {
                if (_expedientes == null)
                {
                    _expedientes = new TrackableCollection<Expediente>();
                    _expedientes.CollectionChanged += FixupExpedientes;
                }
                return _expedientes;
            }
            set
            {
                if (!ReferenceEquals(_expedientes, value))
                {
                    // Same rule as every collection here: whole-collection replacement is only
                    // allowed while ChangeTracker.ChangeTrackingEnabled is false.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_expedientes != null)
                    {
                        _expedientes.CollectionChanged -= FixupExpedientes;
                    }
                    _expedientes = value;
                    if (_expedientes != null)
                    {
                        _expedientes.CollectionChanged += FixupExpedientes;
                    }
                    // Listeners receive "Expedientes" only when the collection instance actually
                    // changed. Edits to the contents go through FixupExpedientes instead.
                    OnNavigationPropertyChanged("Expedientes");
                }
            }
        }

    }
}
