/*
 * Links one Articulos_kits row to two Articulo entities through separate references, Articulo and
 * Articulo1, and each reference is paired with a different collection on Articulo (Articulos_kits
 * and Articulos_kits1). Each setter stores the new reference and then runs its fixup. The fixup
 * takes this row out of the old owner's collection and puts it in the new owner's one. With change
 * tracking on, it also keeps the original-value record and the tracking state of both ends in
 * step. Both fixups do nothing while IsDeserializing is set.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    // Relaciones de Articulos_kits que las entidades relacionadas usan en sus correcciones de
    // asociación y que las partes de esta clase no declaran.
    public partial class Articulos_kits
    {
        [DataMember]
        [XmlIgnore]
        public Articulo Articulo
        {
            get { return _articulo; }
            set
            {
                // The reference check makes assigning the object already held a no-op, so a fixup
                // that sets this property back to its current value stops here instead of starting
                // another round.
                if (!ReferenceEquals(_articulo, value))
                {
                    var previousValue = _articulo;
                    _articulo = value;
                    // The field is written before the fixup, so the fixup reads the new owner
                    // through the getter and sees the old one only through previousValue.
                    FixupArticulo(previousValue);
                    OnNavigationPropertyChanged("Articulo");
                }
            }
        }
        private Articulo _articulo;

        private void FixupArticulo(Articulo previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            // The Contains checks skip the work when the collection is already right, and a row
            // moved from article A to article B ends up only in B's Articulos_kits.
            if (previousValue != null && previousValue.Articulos_kits.Contains(this))
            {
                previousValue.Articulos_kits.Remove(this);
            }

            if (Articulo != null && !Articulo.Articulos_kits.Contains(this))
            {
                Articulo.Articulos_kits.Add(this);
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Going back to the recorded original drops the entry: with original A, setting B
                // records A, and setting A again finds A stored and removes the key, so the
                // reference no longer counts as changed.
                if (ChangeTracker.OriginalValues.ContainsKey("Articulo")
                    && ReferenceEquals(ChangeTracker.OriginalValues["Articulo"], Articulo))
                {
                    ChangeTracker.OriginalValues.Remove("Articulo");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Articulo", previousValue);
                }
                // A newly linked article that is not yet tracking is started here, so both ends of
                // the link are tracked together.
                if (Articulo != null && !Articulo.ChangeTracker.ChangeTrackingEnabled)
                {
                    Articulo.StartTracking();
                }
            }
        }

        [DataMember]
        [XmlIgnore]
        public Articulo Articulo1
        {
            get { return _articulo1; }
            set
            {
                if (!ReferenceEquals(_articulo1, value))
                {
                    var previousValue = _articulo1;
                    _articulo1 = value;
                    FixupArticulo1(previousValue);
                    OnNavigationPropertyChanged("Articulo1");
                }
            }
        }
        private Articulo _articulo1;

        private void FixupArticulo1(Articulo previousValue)
        {
            // Same steps as FixupArticulo but against Articulos_kits1, so one kit row can sit in
            // one article's Articulos_kits and, through Articulo1, in a possibly different
            // article's Articulos_kits1.
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Articulos_kits1.Contains(this))
            {
                previousValue.Articulos_kits1.Remove(this);
            }

            if (Articulo1 != null && !Articulo1.Articulos_kits1.Contains(this))
            {
                Articulo1.Articulos_kits1.Add(this);
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Articulo1")
                    && ReferenceEquals(ChangeTracker.OriginalValues["Articulo1"], Articulo1))
                {
                    ChangeTracker.OriginalValues.Remove("Articulo1");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Articulo1", previousValue);
                }
                if (Articulo1 != null && !Articulo1.ChangeTracker.ChangeTrackingEnabled)
                {
                    Articulo1.StartTracking();
                }
            }
        }

    }
}
