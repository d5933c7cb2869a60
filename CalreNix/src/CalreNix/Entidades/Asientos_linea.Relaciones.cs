/*
 * Gives Asientos_linea two references to Movimientos_N43. Each reference is paired with its own
 * collection on that entity: Movimientos_N43 with Asientos_linea, and Movimientos_N431 with
 * Asientos_linea1. Each setter stores the new value before it calls its fixup. The fixup takes
 * this line out of the previous movement's collection and puts it into the new one's. It then
 * updates the original value held by the tracker and starts tracking on the new movement.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    // Relaciones de Asientos_linea que las entidades relacionadas usan en sus correcciones de
    // asociación y que las partes de esta clase no declaran.
    public partial class Asientos_linea
    {
        [DataMember]
        [XmlIgnore]
        public Movimientos_N43 Movimientos_N43
        {
            get { return _movimientos_N43; }
            set
            {
                if (!ReferenceEquals(_movimientos_N43, value))
                {
                    var previousValue = _movimientos_N43;
                    // The field is set before the fixup runs. If adding to the movement's
                    // collection sets this property again, the ReferenceEquals check stops that
                    // call at once.
                    _movimientos_N43 = value;
                    FixupMovimientos_N43(previousValue);
                    OnNavigationPropertyChanged("Movimientos_N43");
                }
            }
        }
        private Movimientos_N43 _movimientos_N43;

        private void FixupMovimientos_N43(Movimientos_N43 previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            // The Contains checks keep a line from being removed twice or added twice to the same
            // collection.
            if (previousValue != null && previousValue.Asientos_linea.Contains(this))
            {
                previousValue.Asientos_linea.Remove(this);
            }

            if (Movimientos_N43 != null && !Movimientos_N43.Asientos_linea.Contains(this))
            {
                Movimientos_N43.Asientos_linea.Add(this);
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // A new value equal to the stored original means the change has been undone, so
                // the entry is dropped. Example: with A stored as the original, going from B back
                // to A removes the entry. In any other case the previous value is recorded.
                if (ChangeTracker.OriginalValues.ContainsKey("Movimientos_N43")
                    && ReferenceEquals(ChangeTracker.OriginalValues["Movimientos_N43"], Movimientos_N43))
                {
                    ChangeTracker.OriginalValues.Remove("Movimientos_N43");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Movimientos_N43", previousValue);
                }
                // A newly referenced movement starts tracking, so its own changes are recorded
                // too.
                if (Movimientos_N43 != null && !Movimientos_N43.ChangeTracker.ChangeTrackingEnabled)
                {
                    Movimientos_N43.StartTracking();
                }
            }
        }

        [DataMember]
        [XmlIgnore]
        public Movimientos_N43 Movimientos_N431
        {
            get { return _movimientos_N431; }
            set
            {
                if (!ReferenceEquals(_movimientos_N431, value))
                {
                    var previousValue = _movimientos_N431;
                    _movimientos_N431 = value;
                    FixupMovimientos_N431(previousValue);
                    OnNavigationPropertyChanged("Movimientos_N431");
                }
            }
        }
        private Movimientos_N43 _movimientos_N431;

        private void FixupMovimientos_N431(Movimientos_N43 previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            // These are the same steps as in FixupMovimientos_N43, but they work on
            // Asientos_linea1, so the two references never share a collection.
            if (previousValue != null && previousValue.Asientos_linea1.Contains(this))
            {
                previousValue.Asientos_linea1.Remove(this);
            }

            if (Movimientos_N431 != null && !Movimientos_N431.Asientos_linea1.Contains(this))
            {
                Movimientos_N431.Asientos_linea1.Add(this);
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Movimientos_N431")
                    && ReferenceEquals(ChangeTracker.OriginalValues["Movimientos_N431"], Movimientos_N431))
                {
                    ChangeTracker.OriginalValues.Remove("Movimientos_N431");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Movimientos_N431", previousValue);
                }
                if (Movimientos_N431 != null && !Movimientos_N431.ChangeTracker.ChangeTrackingEnabled)
                {
                    Movimientos_N431.StartTracking();
                }
            }
        }

    }
}
