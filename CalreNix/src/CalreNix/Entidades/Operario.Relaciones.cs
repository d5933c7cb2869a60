/*
 * Gives Operario two relations: a Fincas_parcelas_operaciones child collection and a
 * Categorias_profesionales parent reference. Each add or remove on the collection reaches
 * FixupFincas_parcelas_operaciones, which sets or clears the child's Operario and logs the change
 * while tracking is on. Setting the category stores it and then runs
 * FixupCategorias_profesionales. That method moves this operario between the categories' Operarios
 * lists and records the prior category as the original value. Both skip their upkeep while
 * IsDeserializing is set.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    // Relaciones de Operario que las entidades relacionadas usan en sus correcciones de
    // asociación y que las partes de esta clase no declaran.
    public partial class Operario
    {
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Fincas_parcelas_operaciones> Fincas_parcelas_operaciones
        {
            get
            {
                // Built on first read and hooked to its handler immediately, so every later change
                // to the list is seen.
                if (_fincas_parcelas_operaciones == null)
                {
                    _fincas_parcelas_operaciones = new TrackableCollection<Fincas_parcelas_operaciones>();
                    _fincas_parcelas_operaciones.CollectionChanged += FixupFincas_parcelas_operaciones;
                }
                return _fincas_parcelas_operaciones;
            }
            set
            {
                if (!ReferenceEquals(_fincas_parcelas_operaciones, value))
                {
                    // Swapping the whole list is allowed only while tracking is off; with tracking
                    // on, items must be added and removed one at a time so each is recorded.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    // The handler follows the collection: detached from the old one, attached to
                    // the new one. A null value leaves the getter to build a fresh list.
                    if (_fincas_parcelas_operaciones != null)
                    {
                        _fincas_parcelas_operaciones.CollectionChanged -= FixupFincas_parcelas_operaciones;
                    }
                    _fincas_parcelas_operaciones = value;
                    if (_fincas_parcelas_operaciones != null)
                    {
                        _fincas_parcelas_operaciones.CollectionChanged += FixupFincas_parcelas_operaciones;
                    }
                    OnNavigationPropertyChanged("Fincas_parcelas_operaciones");
                }
            }
        }
        private TrackableCollection<Fincas_parcelas_operaciones> _fincas_parcelas_operaciones;

        private void FixupFincas_parcelas_operaciones(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                // Each added child is given this operario, so its reference matches the list it
                // was added to.
                foreach (Fincas_parcelas_operaciones item in e.NewItems)
                {
                    item.Operario = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // An untracked child starts tracking before the addition is logged, so its
                        // own edits are captured.
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Fincas_parcelas_operaciones", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Fincas_parcelas_operaciones item in e.OldItems)
                {
                    // Only a child still pointing here is cleared; one already given another
                    // operario keeps it.
                    if (ReferenceEquals(item.Operario, this))
                    {
                        item.Operario = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Fincas_parcelas_operaciones", item);
                    }
                }
            }
        }

        [DataMember]
        [XmlIgnore]
        public Categorias_profesionales Categorias_profesionales
        {
            get { return _categorias_profesionales; }
            set
            {
                // Same-instance assignments stop here: no list edits, no original recorded, no
                // event.
                if (!ReferenceEquals(_categorias_profesionales, value))
                {
                    var previousValue = _categorias_profesionales;
                    _categorias_profesionales = value;
                    FixupCategorias_profesionales(previousValue);
                    OnNavigationPropertyChanged("Categorias_profesionales");
                }
            }
        }
        private Categorias_profesionales _categorias_profesionales;

        private void FixupCategorias_profesionales(Categorias_profesionales previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            // The Contains checks keep each Operarios list edit to once, whichever side started
            // the move.
            if (previousValue != null && previousValue.Operarios.Contains(this))
            {
                previousValue.Operarios.Remove(this);
            }

            if (Categorias_profesionales != null && !Categorias_profesionales.Operarios.Contains(this))
            {
                Categorias_profesionales.Operarios.Add(this);
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Example: original category A, set to B records A; set back to A, the recorded A
                // matches and the entry is removed, so the category reads as unchanged.
                if (ChangeTracker.OriginalValues.ContainsKey("Categorias_profesionales")
                    && ReferenceEquals(ChangeTracker.OriginalValues["Categorias_profesionales"], Categorias_profesionales))
                {
                    ChangeTracker.OriginalValues.Remove("Categorias_profesionales");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Categorias_profesionales", previousValue);
                }
                // A newly assigned category that is not tracking starts tracking, so tracking
                // spreads from this tracked operario.
                if (Categorias_profesionales != null && !Categorias_profesionales.ChangeTracker.ChangeTrackingEnabled)
                {
                    Categorias_profesionales.StartTracking();
                }
            }
        }

    }
}
