/*
 * Adds seventeen collection-valued navigation properties to Articulo, each backed by its own field
 * holding a TrackableCollection and wired to its own Fixup handler through that collection's
 * CollectionChanged event. A getter never returns null: on first read it creates an empty
 * collection and subscribes the handler, so items added through the getter reach that handler. A
 * setter replaces the whole collection only while change tracking is off. It moves the handler
 * subscription from the old collection to the new one, then raises OnNavigationPropertyChanged
 * with the property's name. The Ped_compra_lineas and Ped_venta_lineas element types each appear
 * in more than one property, yet every property keeps a separate field and handler.
 */
namespace CalreNix
{
    using System;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using Globales;


    #region Entities

    public partial class Articulo: IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Navigation Properties

        /// <summary>
        /// No Metadocumentation available.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public TrackableCollection<Movimiento> Movimientos
        {
            // Lazy getter: the field stays null until the first read, so an Articulo whose
            // Movimientos are never read or set holds no collection object at all.
            get
            {
                // Also covers the case where the setter stored null: the next read replaces it
                // with a fresh empty collection, so callers can add items without a null check.
                if (_movimientos == null)
                {
                    _movimientos = new TrackableCollection<Movimiento>();
                    // Subscribing right after creation means every later Add or Remove on the
                    // returned collection raises CollectionChanged into FixupMovimientos.
                    _movimientos.CollectionChanged += FixupMovimientos;
                }
                // Returns the same instance on each read until the setter replaces it, so a
                // reference held by a caller keeps pointing at the live collection.
                return _movimientos;
            }
            // Replaces the collection object itself; single-item edits made through the getter do
            // not pass through this setter or its tracking check.
            set
            {
                // Assigning the instance already held does nothing: no exception even with
                // tracking enabled, no handler detach or reattach, and no navigation notification.
                if (!ReferenceEquals(_movimientos, value))
                {
                    // The check comes before any field or handler change, so when it throws, the
                    // entity keeps its old collection and subscription intact.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    // Detaching must happen before the field is overwritten; once the reference is
                    // gone the handler could no longer be removed, and edits to the old collection
                    // would still call FixupMovimientos on this entity.
                    if (_movimientos != null)
                    {
                        _movimientos.CollectionChanged -= FixupMovimientos;
                    }
                    // value may be null; the field then stays null until the getter next recreates
                    // an empty collection.
                    _movimientos = value;
                    // Null guard keeps a null assignment from throwing on subscription. Attaching
                    // the handler does not replay items already in the new collection through it.
                    if (_movimientos != null)
                    {
                        _movimientos.CollectionChanged += FixupMovimientos;
                    }
                    // Raised last, once the field and subscription agree; the literal string must
                    // match the property name, or listeners filtering by name would miss this
                    // change.
                    OnNavigationPropertyChanged("Movimientos");
                }
            }
        }

        /// <summary>
        /// No Metadocumentation available.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public TrackableCollection<Movimientos_temporales> Movimientos_temporales
        {
            // Same lazy pattern as Movimientos, but with a separate field and the
            // FixupMovimientos_temporales handler; the property and its element type share one
            // identifier.
            get
            {
                if (_movimientos_temporales == null)
                {
                    _movimientos_temporales = new TrackableCollection<Movimientos_temporales>();
                    // The handler attached here is the same one the setter later detaches, so a
                    // lazily created collection is unhooked correctly when it is replaced.
                    _movimientos_temporales.CollectionChanged += FixupMovimientos_temporales;
                }
                return _movimientos_temporales;
            }
            set
            {
                if (!ReferenceEquals(_movimientos_temporales, value))
                {
                    // Example: with ChangeTracker.ChangeTrackingEnabled true, assigning a
                    // different collection throws InvalidOperationException and the current
                    // instance stays; assigning the current instance returns quietly.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_movimientos_temporales != null)
                    {
                        _movimientos_temporales.CollectionChanged -= FixupMovimientos_temporales;
                    }
                    _movimientos_temporales = value;
                    if (_movimientos_temporales != null)
                    {
                        _movimientos_temporales.CollectionChanged += FixupMovimientos_temporales;
                    }
                    // The notification names this property, not Movimientos, so listeners can tell
                    // which of the two collections was swapped.
                    OnNavigationPropertyChanged("Movimientos_temporales");
                }
            }
        }

        /// <summary>
        /// No Metadocumentation available.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public TrackableCollection<Op> Ops
        {
            // Two reads with no set in between return the same Ops instance; only the first
            // allocates.
            get
            {
                if (_ops == null)
                {
                    _ops = new TrackableCollection<Op>();
                    // FixupOps is attached only when the getter creates the collection or the
                    // setter accepts a non-null one, the only two places this field is assigned
                    // here.
                    _ops.CollectionChanged += FixupOps;
                }
                return _ops;
            }
            set
            {
                // Reference comparison, not content comparison: a new collection holding the same
                // items still counts as a change and goes through the tracking check.
                if (!ReferenceEquals(_ops, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_ops != null)
                    {
                        _ops.CollectionChanged -= FixupOps;
                    }
                    // Setting Ops to null while tracking is off clears the field; the notification
                    // below still fires with the name Ops.
                    _ops = value;
                    if (_ops != null)
                    {
                        _ops.CollectionChanged += FixupOps;
                    }
                    OnNavigationPropertyChanged("Ops");
                }
            }
        }

        /// <summary>
        /// No Metadocumentation available.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public TrackableCollection<Op_Componentes> Op_Componentes
        {
            get
            {
                if (_op_Componentes == null)
                {
                    _op_Componentes = new TrackableCollection<Op_Componentes>();
                    // A lazily created collection starts empty, so FixupOp_Componentes first runs
                    // only when an item is added or removed.
                    _op_Componentes.CollectionChanged += FixupOp_Componentes;
                }
                return _op_Componentes;
            }
            set
            {
                if (!ReferenceEquals(_op_Componentes, value))
                {
                    // Because of this guard, a different Op_Componentes instance can only be
                    // assigned while tracking is off; while it is on, changes must be made to the
                    // existing collection through the getter.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_op_Componentes != null)
                    {
                        // Removing with the same method group detaches the delegate added earlier,
                        // since delegates for the same method on the same instance compare equal.
                        _op_Componentes.CollectionChanged -= FixupOp_Componentes;
                    }
                    _op_Componentes = value;
                    if (_op_Componentes != null)
                    {
                        _op_Componentes.CollectionChanged += FixupOp_Componentes;
                    }
                    OnNavigationPropertyChanged("Op_Componentes");
                }
            }
        }

        /// <summary>
        /// No Metadocumentation available.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public TrackableCollection<Op_componentes_lotes> Op_componentes_lotes
        {
            get
            {
                // The null check means the first read allocates and later reads reuse the stored
                // collection.
                if (_op_componentes_lotes == null)
                {
                    _op_componentes_lotes = new TrackableCollection<Op_componentes_lotes>();
                    _op_componentes_lotes.CollectionChanged += FixupOp_componentes_lotes;
                }
                return _op_componentes_lotes;
            }
            set
            {
                if (!ReferenceEquals(_op_componentes_lotes, value))
                {
                    // The message text is identical in each setter and does not name the property,
                    // so only the stack trace shows which setter threw.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_op_componentes_lotes != null)
                    {
                        _op_componentes_lotes.CollectionChanged -= FixupOp_componentes_lotes;
                    }
                    _op_componentes_lotes = value;
                    if (_op_componentes_lotes != null)
                    {
                        // From here on, FixupOp_componentes_lotes receives changes from the
                        // caller-supplied collection, including changes made by any other code
                        // holding the same reference.
                        _op_componentes_lotes.CollectionChanged += FixupOp_componentes_lotes;
                    }
                    OnNavigationPropertyChanged("Op_componentes_lotes");
                }
            }
        }

        /// <summary>
        /// No Metadocumentation available.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public TrackableCollection<Op_componentes_lotes_real> Op_componentes_lotes_real
        {
            // A separate property and field from Op_componentes_lotes, with its own handler
            // FixupOp_componentes_lotes_real; items here never reach the other handler through
            // this code.
            get
            {
                if (_op_componentes_lotes_real == null)
                {
                    _op_componentes_lotes_real = new TrackableCollection<Op_componentes_lotes_real>();
                    _op_componentes_lotes_real.CollectionChanged += FixupOp_componentes_lotes_real;
                }
                return _op_componentes_lotes_real;
            }
            set
            {
                // If value is the current instance, including the case where both are null, the
                // setter does nothing.
                if (!ReferenceEquals(_op_componentes_lotes_real, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_op_componentes_lotes_real != null)
                    {
                        _op_componentes_lotes_real.CollectionChanged -= FixupOp_componentes_lotes_real;
                    }
                    _op_componentes_lotes_real = value;
                    if (_op_componentes_lotes_real != null)
                    {
                        _op_componentes_lotes_real.CollectionChanged += FixupOp_componentes_lotes_real;
                    }
                    // This setter notifies only on an actual reference change; item edits inside
                    // the collection do not pass through here.
                    OnNavigationPropertyChanged("Op_componentes_lotes_real");
                }
            }
        }

        /// <summary>
        /// No Metadocumentation available.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public TrackableCollection<OP_control_pesos_cabecera> OP_control_pesos_cabecera
        {
            // The field name lowers only the first letter of the property name, giving
            // _oP_control_pesos_cabecera, while the handler keeps the property's spelling.
            get
            {
                if (_oP_control_pesos_cabecera == null)
                {
                    _oP_control_pesos_cabecera = new TrackableCollection<OP_control_pesos_cabecera>();
                    _oP_control_pesos_cabecera.CollectionChanged += FixupOP_control_pesos_cabecera;
                }
                return _oP_control_pesos_cabecera;
            }
            set
            {
                if (!ReferenceEquals(_oP_control_pesos_cabecera, value))
                {
                    // ChangeTracker is dereferenced for any differing value, so the entity's
                    // tracker has to exist before a collection is assigned.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_oP_control_pesos_cabecera != null)
                    {
                        // The old collection is detached even when the new value is null, so
                        // clearing the property also stops FixupOP_control_pesos_cabecera from
                        // seeing the old collection's changes.
                        _oP_control_pesos_cabecera.CollectionChanged -= FixupOP_control_pesos_cabecera;
                    }
                    _oP_control_pesos_cabecera = value;
                    if (_oP_control_pesos_cabecera != null)
                    {
                        _oP_control_pesos_cabecera.CollectionChanged += FixupOP_control_pesos_cabecera;
                    }
                    OnNavigationPropertyChanged("OP_control_pesos_cabecera");
                }
            }
        }

        /// <summary>
        /// No Metadocumentation available.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public TrackableCollection<Op_operaciones_comp> Op_operaciones_comp
        {
            get
            {
                // Reached on the first read after construction, or on the first read after a null
                // assignment.
                if (_op_operaciones_comp == null)
                {
                    _op_operaciones_comp = new TrackableCollection<Op_operaciones_comp>();
                    _op_operaciones_comp.CollectionChanged += FixupOp_operaciones_comp;
                }
                return _op_operaciones_comp;
            }
            set
            {
                if (!ReferenceEquals(_op_operaciones_comp, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_op_operaciones_comp != null)
                    {
                        _op_operaciones_comp.CollectionChanged -= FixupOp_operaciones_comp;
                    }
                    // No handler is attached between this assignment and the subscription below,
                    // but nothing in between raises events, so no change is missed within this
                    // setter.
                    _op_operaciones_comp = value;
                    if (_op_operaciones_comp != null)
                    {
                        _op_operaciones_comp.CollectionChanged += FixupOp_operaciones_comp;
                    }
                    OnNavigationPropertyChanged("Op_operaciones_comp");
                }
            }
        }

        /// <summary>
        /// No Metadocumentation available.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public TrackableCollection<Palet> Palets
        {
            get
            {
                if (_palets == null)
                {
                    _palets = new TrackableCollection<Palet>();
                    // The handler is attached before the collection is returned, so even the
                    // caller's very first Add on Palets is seen by FixupPalets.
                    _palets.CollectionChanged += FixupPalets;
                }
                return _palets;
            }
            set
            {
                if (!ReferenceEquals(_palets, value))
                {
                    // An entity with tracking enabled rejects wholesale replacement of Palets; the
                    // equality check above already let same-instance assignments through.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_palets != null)
                    {
                        _palets.CollectionChanged -= FixupPalets;
                    }
                    _palets = value;
                    if (_palets != null)
                    {
                        _palets.CollectionChanged += FixupPalets;
                    }
                    // Listeners filtering by name receive Palets here, distinct from the
                    // Palets_lineas notification.
                    OnNavigationPropertyChanged("Palets");
                }
            }
        }

        /// <summary>
        /// No Metadocumentation available.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public TrackableCollection<Palets_lineas> Palets_lineas
        {
            // Separate from Palets: the two hold different element types, each with its own field
            // and handler.
            get
            {
                if (_palets_lineas == null)
                {
                    _palets_lineas = new TrackableCollection<Palets_lineas>();
                    _palets_lineas.CollectionChanged += FixupPalets_lineas;
                }
                return _palets_lineas;
            }
            set
            {
                if (!ReferenceEquals(_palets_lineas, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_palets_lineas != null)
                    {
                        // The detach applies to whatever collection was held, whether the getter
                        // created it lazily or an earlier set supplied it.
                        _palets_lineas.CollectionChanged -= FixupPalets_lineas;
                    }
                    _palets_lineas = value;
                    if (_palets_lineas != null)
                    {
                        _palets_lineas.CollectionChanged += FixupPalets_lineas;
                    }
                    OnNavigationPropertyChanged("Palets_lineas");
                }
            }
        }

        /// <summary>
        /// No Metadocumentation available.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public TrackableCollection<Ped_compra_lineas> Ped_compra_lineas
        {
            // One of three properties holding Ped_compra_lineas items; this one uses the field
            // _ped_compra_lineas and the handler FixupPed_compra_lineas.
            get
            {
                if (_ped_compra_lineas == null)
                {
                    _ped_compra_lineas = new TrackableCollection<Ped_compra_lineas>();
                    _ped_compra_lineas.CollectionChanged += FixupPed_compra_lineas;
                }
                return _ped_compra_lineas;
            }
            set
            {
                if (!ReferenceEquals(_ped_compra_lineas, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_ped_compra_lineas != null)
                    {
                        _ped_compra_lineas.CollectionChanged -= FixupPed_compra_lineas;
                    }
                    _ped_compra_lineas = value;
                    if (_ped_compra_lineas != null)
                    {
                        _ped_compra_lineas.CollectionChanged += FixupPed_compra_lineas;
                    }
                    OnNavigationPropertyChanged("Ped_compra_lineas");
                }
            }
        }

        /// <summary>
        /// No Metadocumentation available.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public TrackableCollection<Ped_compra_lineas> Ped_compra_lineas1
        {
            // Same element type as Ped_compra_lineas, but with its own field and handler
            // FixupPed_compra_lineas1, so an item added here triggers only that handler.
            get
            {
                if (_ped_compra_lineas1 == null)
                {
                    _ped_compra_lineas1 = new TrackableCollection<Ped_compra_lineas>();
                    _ped_compra_lineas1.CollectionChanged += FixupPed_compra_lineas1;
                }
                return _ped_compra_lineas1;
            }
            set
            {
                // Assigning the collection held by Ped_compra_lineas is still a different
                // reference from this field and is accepted while tracking is off; both handlers
                // are then subscribed to one collection.
                if (!ReferenceEquals(_ped_compra_lineas1, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_ped_compra_lineas1 != null)
                    {
                        _ped_compra_lineas1.CollectionChanged -= FixupPed_compra_lineas1;
                    }
                    _ped_compra_lineas1 = value;
                    if (_ped_compra_lineas1 != null)
                    {
                        _ped_compra_lineas1.CollectionChanged += FixupPed_compra_lineas1;
                    }
                    // The name string carries the numeric suffix; without it, the change would be
                    // reported as Ped_compra_lineas.
                    OnNavigationPropertyChanged("Ped_compra_lineas1");
                }
            }
        }

        /// <summary>
        /// No Metadocumentation available.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public TrackableCollection<Ped_compra_lineas> Ped_compra_lineas2
        {
            // Third collection of Ped_compra_lineas; example: adding one line to each of the three
            // properties raises three CollectionChanged events, each reaching a different Fixup
            // handler.
            get
            {
                if (_ped_compra_lineas2 == null)
                {
                    _ped_compra_lineas2 = new TrackableCollection<Ped_compra_lineas>();
                    _ped_compra_lineas2.CollectionChanged += FixupPed_compra_lineas2;
                }
                return _ped_compra_lineas2;
            }
            set
            {
                if (!ReferenceEquals(_ped_compra_lineas2, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_ped_compra_lineas2 != null)
                    {
                        _ped_compra_lineas2.CollectionChanged -= FixupPed_compra_lineas2;
                    }
                    _ped_compra_lineas2 = value;
                    if (_ped_compra_lineas2 != null)
                    {
                        _ped_compra_lineas2.CollectionChanged += FixupPed_compra_lineas2;
                    }
                    // Each of the three sibling setters reports only its own name, here
                    // Ped_compra_lineas2.
                    OnNavigationPropertyChanged("Ped_compra_lineas2");
                }
            }
        }

        /// <summary>
        /// No Metadocumentation available.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public TrackableCollection<Ped_compra_previo_lineas> Ped_compra_previo_lineas
        {
            get
            {
                if (_ped_compra_previo_lineas == null)
                {
                    _ped_compra_previo_lineas = new TrackableCollection<Ped_compra_previo_lineas>();
                    // FixupPed_compra_previo_lineas is attached to the fresh empty collection and
                    // is separate from the three Ped_compra_lineas handlers.
                    _ped_compra_previo_lineas.CollectionChanged += FixupPed_compra_previo_lineas;
                }
                return _ped_compra_previo_lineas;
            }
            set
            {
                if (!ReferenceEquals(_ped_compra_previo_lineas, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_ped_compra_previo_lineas != null)
                    {
                        _ped_compra_previo_lineas.CollectionChanged -= FixupPed_compra_previo_lineas;
                    }
                    // From the caller's view, a null value leaves the property empty, because the
                    // next get returns a new empty collection rather than null.
                    _ped_compra_previo_lineas = value;
                    if (_ped_compra_previo_lineas != null)
                    {
                        _ped_compra_previo_lineas.CollectionChanged += FixupPed_compra_previo_lineas;
                    }
                    OnNavigationPropertyChanged("Ped_compra_previo_lineas");
                }
            }
        }

        /// <summary>
        /// No Metadocumentation available.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public TrackableCollection<Ped_venta_lineas> Ped_venta_lineas
        {
            // One of two properties over Ped_venta_lineas items; this one, without a suffix, is
            // backed by _ped_venta_lineas.
            get
            {
                if (_ped_venta_lineas == null)
                {
                    _ped_venta_lineas = new TrackableCollection<Ped_venta_lineas>();
                    _ped_venta_lineas.CollectionChanged += FixupPed_venta_lineas;
                }
                return _ped_venta_lineas;
            }
            set
            {
                // A different reference, including null in place of a collection, goes on to the
                // tracking check; the same reference skips everything.
                if (!ReferenceEquals(_ped_venta_lineas, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_ped_venta_lineas != null)
                    {
                        _ped_venta_lineas.CollectionChanged -= FixupPed_venta_lineas;
                    }
                    _ped_venta_lineas = value;
                    if (_ped_venta_lineas != null)
                    {
                        _ped_venta_lineas.CollectionChanged += FixupPed_venta_lineas;
                    }
                    OnNavigationPropertyChanged("Ped_venta_lineas");
                }
            }
        }

        /// <summary>
        /// No Metadocumentation available.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public TrackableCollection<Ped_venta_lineas> Ped_venta_lineas1
        {
            // Second collection of Ped_venta_lineas, with field _ped_venta_lineas1 and handler
            // FixupPed_venta_lineas1; changes made here do not go through FixupPed_venta_lineas.
            get
            {
                if (_ped_venta_lineas1 == null)
                {
                    _ped_venta_lineas1 = new TrackableCollection<Ped_venta_lineas>();
                    _ped_venta_lineas1.CollectionChanged += FixupPed_venta_lineas1;
                }
                return _ped_venta_lineas1;
            }
            set
            {
                if (!ReferenceEquals(_ped_venta_lineas1, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_ped_venta_lineas1 != null)
                    {
                        _ped_venta_lineas1.CollectionChanged -= FixupPed_venta_lineas1;
                    }
                    _ped_venta_lineas1 = value;
                    if (_ped_venta_lineas1 != null)
                    {
                        // The subscription targets the suffixed handler, keeping this collection's
                        // events apart from those of Ped_venta_lineas.
                        _ped_venta_lineas1.CollectionChanged += FixupPed_venta_lineas1;
                    }
                    OnNavigationPropertyChanged("Ped_venta_lineas1");
                }
            }
        }

        /// <summary>
        /// No Metadocumentation available.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public TrackableCollection<Personas_terceros_articulos> Personas_terceros_articulos
        {
            // Last of the seventeen navigation collections, with the same lazy creation and
            // guarded replacement, and the handler FixupPersonas_terceros_articulos.
            get
            {
                if (_personas_terceros_articulos == null)
                {
                    _personas_terceros_articulos = new TrackableCollection<Personas_terceros_articulos>();
                    _personas_terceros_articulos.CollectionChanged += FixupPersonas_terceros_articulos;
                }
                return _personas_terceros_articulos;
            }
            set
            {
                if (!ReferenceEquals(_personas_terceros_articulos, value))
                {
                    // With tracking on, throws before touching anything, as each setter here does.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_personas_terceros_articulos != null)
                    {
                        _personas_terceros_articulos.CollectionChanged -= FixupPersonas_terceros_articulos;
                    }
                    _personas_terceros_articulos = value;
                    if (_personas_terceros_articulos != null)
                    {
                        _personas_terceros_articulos.CollectionChanged += FixupPersonas_terceros_articulos;
                    }
                    // Final step of the swap: by the time listeners are told that
                    // Personas_terceros_articulos changed, the field and the subscription already
                    // point at the new collection.
                    OnNavigationPropertyChanged("Personas_terceros_articulos");
                }
            }
        }

        #endregion
    }

    #endregion

}
