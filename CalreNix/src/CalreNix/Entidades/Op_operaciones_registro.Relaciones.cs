/*
 * Gives Op_operaciones_registro its Operario reference, with the same two-way upkeep as its other
 * navigation properties. Assigning a different instance stores it, and FixupOperario takes this
 * row out of the old operario's Op_operaciones_registro collection and puts it in the new one's.
 * The tracker keeps the prior reference, and PropertyChanged fires last.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    // Relaciones de Op_operaciones_registro que las entidades relacionadas usan en sus correcciones de
    // asociación y que las partes de esta clase no declaran.
    public partial class Op_operaciones_registro
    {
        [DataMember]
        [XmlIgnore]
        public Operario Operario
        {
            get { return _operario; }
            set
            {
                // Re-assigning the current operario is a no-op, so it causes no collection edits
                // and no event.
                if (!ReferenceEquals(_operario, value))
                {
                    var previousValue = _operario;
                    _operario = value;
                    FixupOperario(previousValue);
                    OnNavigationPropertyChanged("Operario");
                }
            }
        }
        private Operario _operario;

        private void FixupOperario(Operario previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            // The Contains checks make each collection edit happen once, whichever side started
            // the change.
            if (previousValue != null && previousValue.Op_operaciones_registro.Contains(this))
            {
                previousValue.Op_operaciones_registro.Remove(this);
            }

            if (Operario != null && !Operario.Op_operaciones_registro.Contains(this))
            {
                Operario.Op_operaciones_registro.Add(this);
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Operario")
                    && ReferenceEquals(ChangeTracker.OriginalValues["Operario"], Operario))
                {
                    ChangeTracker.OriginalValues.Remove("Operario");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Operario", previousValue);
                }
                // A newly linked operario that is not tracking starts tracking, so tracking
                // spreads from this tracked row.
                if (Operario != null && !Operario.ChangeTracker.ChangeTrackingEnabled)
                {
                    Operario.StartTracking();
                }
            }
        }

    }
}
