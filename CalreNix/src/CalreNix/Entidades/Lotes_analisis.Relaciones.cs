/*
 * Links a Lotes_analisis to its User and keeps that user's Lotes_analisis collection in step: the
 * setter stores the new reference, and FixupUser removes this entity from the previous user's
 * collection, adds it to the new one and updates the tracked original value.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    // Relaciones de Lotes_analisis que las entidades relacionadas usan en sus correcciones de
    // asociación y que las partes de esta clase no declaran.
    public partial class Lotes_analisis
    {
        [DataMember]
        [XmlIgnore]
        public User User
        {
            get { return _user; }
            set
            {
                if (!ReferenceEquals(_user, value))
                {
                    var previousValue = _user;
                    _user = value;
                    FixupUser(previousValue);
                    OnNavigationPropertyChanged("User");
                }
            }
        }
        private User _user;

        private void FixupUser(User previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Lotes_analisis.Contains(this))
            {
                previousValue.Lotes_analisis.Remove(this);
            }

            // Contains guards the add, so a user already listing this entity gets no duplicate
            // entry.
            if (User != null && !User.Lotes_analisis.Contains(this))
            {
                User.Lotes_analisis.Add(this);
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Assigning back the recorded original user cancels the pending change by deleting
                // the entry; any other assignment records the previous user, which may be null. A
                // newly linked untracked user starts tracking.
                if (ChangeTracker.OriginalValues.ContainsKey("User")
                    && ReferenceEquals(ChangeTracker.OriginalValues["User"], User))
                {
                    ChangeTracker.OriginalValues.Remove("User");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("User", previousValue);
                }
                if (User != null && !User.ChangeTracker.ChangeTrackingEnabled)
                {
                    User.StartTracking();
                }
            }
        }

    }
}
