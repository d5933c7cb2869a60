/*
 * Declares a block of nullable decimal and date properties of Articulo, grouped in numbered
 * series: Margen_compra_tarifa 6 to 17, Margen_absoluto 1 to 10, Tarifa 11 to 20 and
 * Fecha_act_tarifa 11 to 20. Each property wraps a private backing field of the matching name. Its
 * setter stores the value and calls OnPropertyChanged with the property's name, but only when the
 * new value differs from the stored one, so repeated equal assignments are silent. No property
 * reads or writes another, so the series stay independent even where their numbers line up.
 */
using System;
using System.ComponentModel;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Runtime.Serialization;
namespace CalreNix
{
    public partial class Articulo : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties
    
        /// <summary>
        /// When the object goes through data contract serialization, this value is read through the
        /// getter and written back through the setter, so a deserialized value passes the same
        /// change check as any other assignment.
        /// </summary>
        [DataMember()]
        public Nullable<decimal> Margen_compra_tarifa6
        {
            get
            {
                // The getter returns the backing field as it is, with no computed default, so a
                // margin that was never assigned reads as null, not as zero.
                return _margen_compra_tarifa6;
            }
            set
            {
                // The lifted != on nullable decimals treats null against null as equal and null
                // against 0 as different, and compares decimals by numeric value: assigning 2.50m
                // over a stored 2.5m counts as no change, so the field keeps 2.5 with its original
                // scale and no notification is raised.
                if (_margen_compra_tarifa6 != value)
                {
                    // The field is written before the notification, so any handler that reads the
                    // property during the callback already sees the new value.
                    _margen_compra_tarifa6 = value;
                    // This literal is the only link between the notification and the property, and
                    // the compiler does not check it; renaming the property without updating the
                    // string makes notifications carry the old name.
                    OnPropertyChanged("Margen_compra_tarifa6");
                }
            }
        }
        [DataMember()]
        public Nullable<decimal> Margen_compra_tarifa7
        {
            get
            {
                return _margen_compra_tarifa7;
            }
            set
            {
                // Assigning null over a stored value such as 12.5m passes this check, because null
                // differs from any value, and clears the field with one notification; assigning
                // null again afterwards is silent.
                if (_margen_compra_tarifa7 != value)
                {
                    _margen_compra_tarifa7 = value;
                    OnPropertyChanged("Margen_compra_tarifa7");
                }
            }
        }
        [DataMember()]
        public Nullable<decimal> Margen_compra_tarifa8
        {
            get
            {
                return _margen_compra_tarifa8;
            }
            set
            {
                if (_margen_compra_tarifa8 != value)
                {
                    _margen_compra_tarifa8 = value;
                    // An assignment that is cancelled by a later one still raises two
                    // notifications: 5m then back to the original 4m both pass the inequality
                    // check.
                    OnPropertyChanged("Margen_compra_tarifa8");
                }
            }
        }
        [DataMember()]
        public Nullable<decimal> Margen_compra_tarifa9
        {
            get
            {
                return _margen_compra_tarifa9;
            }
            set
            {
                if (_margen_compra_tarifa9 != value)
                {
                    _margen_compra_tarifa9 = value;
                    OnPropertyChanged("Margen_compra_tarifa9");
                }
            }
        }
        [DataMember()]
        public Nullable<decimal> Margen_compra_tarifa10
        {
            get
            {
                return _margen_compra_tarifa10;
            }
            set
            {
                if (_margen_compra_tarifa10 != value)
                {
                    _margen_compra_tarifa10 = value;
                    // Margen_compra_tarifa10 ends the first run of this series; the run continues
                    // from Margen_compra_tarifa11 further down with the same pattern.
                    OnPropertyChanged("Margen_compra_tarifa10");
                }
            }
        }
        /// <summary>
        /// The Margen_absoluto series holds its own stored value per number; nothing here derives
        /// it from, or copies it into, the Margen_compra_tarifa property with the same number.
        /// </summary>
        [DataMember()]
        public Nullable<decimal> Margen_absoluto1
        {
            get
            {
                return _margen_absoluto1;
            }
            set
            {
                // Setting 0m over a null Margen_absoluto1 counts as a change and raises a
                // notification, since 0 and null are different values under the lifted comparison.
                if (_margen_absoluto1 != value)
                {
                    _margen_absoluto1 = value;
                    OnPropertyChanged("Margen_absoluto1");
                }
            }
        }
        [DataMember()]
        public Nullable<decimal> Margen_absoluto2
        {
            get
            {
                return _margen_absoluto2;
            }
            set
            {
                if (_margen_absoluto2 != value)
                {
                    _margen_absoluto2 = value;
                    OnPropertyChanged("Margen_absoluto2");
                }
            }
        }
        [DataMember()]
        public Nullable<decimal> Margen_absoluto3
        {
            get
            {
                return _margen_absoluto3;
            }
            set
            {
                if (_margen_absoluto3 != value)
                {
                    _margen_absoluto3 = value;
                    OnPropertyChanged("Margen_absoluto3");
                }
            }
        }
        [DataMember()]
        public Nullable<decimal> Margen_absoluto4
        {
            get
            {
                return _margen_absoluto4;
            }
            set
            {
                if (_margen_absoluto4 != value)
                {
                    _margen_absoluto4 = value;
                    OnPropertyChanged("Margen_absoluto4");
                }
            }
        }
        [DataMember()]
        public Nullable<decimal> Margen_absoluto5
        {
            get
            {
                return _margen_absoluto5;
            }
            set
            {
                if (_margen_absoluto5 != value)
                {
                    _margen_absoluto5 = value;
                    // No range is enforced on the margin, so negative values or values above 100
                    // are stored as given.
                    OnPropertyChanged("Margen_absoluto5");
                }
            }
        }
        [DataMember()]
        public Nullable<decimal> Margen_absoluto6
        {
            get
            {
                return _margen_absoluto6;
            }
            set
            {
                if (_margen_absoluto6 != value)
                {
                    _margen_absoluto6 = value;
                    OnPropertyChanged("Margen_absoluto6");
                }
            }
        }
        [DataMember()]
        public Nullable<decimal> Margen_absoluto7
        {
            get
            {
                return _margen_absoluto7;
            }
            set
            {
                if (_margen_absoluto7 != value)
                {
                    _margen_absoluto7 = value;
                    OnPropertyChanged("Margen_absoluto7");
                }
            }
        }
        [DataMember()]
        public Nullable<decimal> Margen_absoluto8
        {
            get
            {
                return _margen_absoluto8;
            }
            set
            {
                if (_margen_absoluto8 != value)
                {
                    _margen_absoluto8 = value;
                    OnPropertyChanged("Margen_absoluto8");
                }
            }
        }
        [DataMember()]
        public Nullable<decimal> Margen_absoluto9
        {
            get
            {
                return _margen_absoluto9;
            }
            set
            {
                if (_margen_absoluto9 != value)
                {
                    _margen_absoluto9 = value;
                    OnPropertyChanged("Margen_absoluto9");
                }
            }
        }
        /// <summary>
        /// Margen_absoluto10 is the last of its series; adding further numbers needs a new backing
        /// field, property and matching name literal each.
        /// </summary>
        [DataMember()]
        public Nullable<decimal> Margen_absoluto10
        {
            get
            {
                return _margen_absoluto10;
            }
            set
            {
                if (_margen_absoluto10 != value)
                {
                    _margen_absoluto10 = value;
                    OnPropertyChanged("Margen_absoluto10");
                }
            }
        }
        /// <summary>
        /// The Tarifa series starts at 11 in this block; setting a Tarifa does not touch the
        /// Fecha_act_tarifa with the same number, so a caller that needs both updated must assign
        /// both.
        /// </summary>
        [DataMember()]
        public Nullable<decimal> Tarifa11
        {
            get
            {
                return _tarifa11;
            }
            set
            {
                // Comparison is by value, so writing back the same price read from the getter, for
                // example 19.90m over 19.90m, neither changes the field nor notifies.
                if (_tarifa11 != value)
                {
                    _tarifa11 = value;
                    OnPropertyChanged("Tarifa11");
                }
            }
        }
        [DataMember()]
        public Nullable<decimal> Tarifa12
        {
            get
            {
                return _tarifa12;
            }
            set
            {
                if (_tarifa12 != value)
                {
                    _tarifa12 = value;
                    OnPropertyChanged("Tarifa12");
                }
            }
        }
        [DataMember()]
        public Nullable<decimal> Tarifa13
        {
            get
            {
                return _tarifa13;
            }
            set
            {
                if (_tarifa13 != value)
                {
                    _tarifa13 = value;
                    OnPropertyChanged("Tarifa13");
                }
            }
        }
        [DataMember()]
        public Nullable<decimal> Tarifa14
        {
            get
            {
                return _tarifa14;
            }
            set
            {
                if (_tarifa14 != value)
                {
                    _tarifa14 = value;
                    OnPropertyChanged("Tarifa14");
                }
            }
        }
        [DataMember()]
        public Nullable<decimal> Tarifa15
        {
            get
            {
                return _tarifa15;
            }
            set
            {
                if (_tarifa15 != value)
                {
                    _tarifa15 = value;
                    // The string passed on is "Tarifa15"; any listener filtering by name must use
                    // exactly this spelling, case included.
                    OnPropertyChanged("Tarifa15");
                }
            }
        }
        [DataMember()]
        public Nullable<decimal> Tarifa16
        {
            get
            {
                return _tarifa16;
            }
            set
            {
                if (_tarifa16 != value)
                {
                    _tarifa16 = value;
                    OnPropertyChanged("Tarifa16");
                }
            }
        }
        [DataMember()]
        public Nullable<decimal> Tarifa17
        {
            get
            {
                return _tarifa17;
            }
            set
            {
                if (_tarifa17 != value)
                {
                    _tarifa17 = value;
                    OnPropertyChanged("Tarifa17");
                }
            }
        }
        [DataMember()]
        public Nullable<decimal> Tarifa18
        {
            get
            {
                return _tarifa18;
            }
            set
            {
                if (_tarifa18 != value)
                {
                    _tarifa18 = value;
                    // Any nonnull decimal, including the largest decimal value, is stored
                    // unchanged; no rounding or scaling is applied in the setter.
                    OnPropertyChanged("Tarifa18");
                }
            }
        }
        [DataMember()]
        public Nullable<decimal> Tarifa19
        {
            get
            {
                return _tarifa19;
            }
            set
            {
                if (_tarifa19 != value)
                {
                    _tarifa19 = value;
                    OnPropertyChanged("Tarifa19");
                }
            }
        }
        [DataMember()]
        public Nullable<decimal> Tarifa20
        {
            get
            {
                return _tarifa20;
            }
            set
            {
                if (_tarifa20 != value)
                {
                    _tarifa20 = value;
                    // Tarifa20 is the last property of the Tarifa series in this block.
                    OnPropertyChanged("Tarifa20");
                }
            }
        }
        /// <summary>
        /// The date series uses nullable DateTime with the fully qualified global::System.DateTime
        /// name, which cannot be shadowed by another DateTime type in scope.
        /// </summary>
        [DataMember()]
        public Nullable<global::System.DateTime> Fecha_act_tarifa11
        {
            get
            {
                return _fecha_act_tarifa11;
            }
            set
            {
                // DateTime equality compares ticks only and ignores Kind: a stored local 10:00
                // replaced by a UTC 10:00 with the same ticks counts as unchanged, so the field
                // keeps its Local Kind and no notification is raised.
                if (_fecha_act_tarifa11 != value)
                {
                    // The date is stored exactly as given, with no conversion to local or UTC time
                    // and no truncation of the time of day.
                    _fecha_act_tarifa11 = value;
                    OnPropertyChanged("Fecha_act_tarifa11");
                }
            }
        }
        [DataMember()]
        public Nullable<global::System.DateTime> Fecha_act_tarifa12
        {
            get
            {
                return _fecha_act_tarifa12;
            }
            set
            {
                if (_fecha_act_tarifa12 != value)
                {
                    _fecha_act_tarifa12 = value;
                    OnPropertyChanged("Fecha_act_tarifa12");
                }
            }
        }
        [DataMember()]
        public Nullable<global::System.DateTime> Fecha_act_tarifa13
        {
            get
            {
                return _fecha_act_tarifa13;
            }
            set
            {
                if (_fecha_act_tarifa13 != value)
                {
                    _fecha_act_tarifa13 = value;
                    OnPropertyChanged("Fecha_act_tarifa13");
                }
            }
        }
        [DataMember()]
        public Nullable<global::System.DateTime> Fecha_act_tarifa14
        {
            get
            {
                return _fecha_act_tarifa14;
            }
            set
            {
                if (_fecha_act_tarifa14 != value)
                {
                    _fecha_act_tarifa14 = value;
                    OnPropertyChanged("Fecha_act_tarifa14");
                }
            }
        }
        [DataMember()]
        public Nullable<global::System.DateTime> Fecha_act_tarifa15
        {
            get
            {
                return _fecha_act_tarifa15;
            }
            set
            {
                // Any difference in ticks, even one tick of 100 nanoseconds, is treated as a
                // change, so assigning a fresh current time each call notifies every time.
                if (_fecha_act_tarifa15 != value)
                {
                    _fecha_act_tarifa15 = value;
                    OnPropertyChanged("Fecha_act_tarifa15");
                }
            }
        }
        [DataMember()]
        public Nullable<global::System.DateTime> Fecha_act_tarifa16
        {
            get
            {
                return _fecha_act_tarifa16;
            }
            set
            {
                if (_fecha_act_tarifa16 != value)
                {
                    _fecha_act_tarifa16 = value;
                    OnPropertyChanged("Fecha_act_tarifa16");
                }
            }
        }
        [DataMember()]
        public Nullable<global::System.DateTime> Fecha_act_tarifa17
        {
            get
            {
                return _fecha_act_tarifa17;
            }
            set
            {
                if (_fecha_act_tarifa17 != value)
                {
                    _fecha_act_tarifa17 = value;
                    // As with the decimal properties, assigning null over a set date clears it and
                    // notifies once, and assigning null over null is silent.
                    OnPropertyChanged("Fecha_act_tarifa17");
                }
            }
        }
        [DataMember()]
        public Nullable<global::System.DateTime> Fecha_act_tarifa18
        {
            get
            {
                return _fecha_act_tarifa18;
            }
            set
            {
                if (_fecha_act_tarifa18 != value)
                {
                    _fecha_act_tarifa18 = value;
                    OnPropertyChanged("Fecha_act_tarifa18");
                }
            }
        }
        [DataMember()]
        public Nullable<global::System.DateTime> Fecha_act_tarifa19
        {
            get
            {
                return _fecha_act_tarifa19;
            }
            set
            {
                if (_fecha_act_tarifa19 != value)
                {
                    _fecha_act_tarifa19 = value;
                    OnPropertyChanged("Fecha_act_tarifa19");
                }
            }
        }
        [DataMember()]
        public Nullable<global::System.DateTime> Fecha_act_tarifa20
        {
            get
            {
                return _fecha_act_tarifa20;
            }
            set
            {
                if (_fecha_act_tarifa20 != value)
                {
                    _fecha_act_tarifa20 = value;
                    // Fecha_act_tarifa20 closes the date series; its number matches Tarifa20 only
                    // by name, since neither setter refers to the other.
                    OnPropertyChanged("Fecha_act_tarifa20");
                }
            }
        }
        /// <summary>
        /// Margen_compra_tarifa continues here from 11, after the first run ended at 10, with the
        /// same nullable decimal type and change check.
        /// </summary>
        [DataMember()]
        public Nullable<decimal> Margen_compra_tarifa11
        {
            get
            {
                return _margen_compra_tarifa11;
            }
            set
            {
                // The stored margin is replaced only on a real change in value; 7m and 7.000m
                // count as the same.
                if (_margen_compra_tarifa11 != value)
                {
                    _margen_compra_tarifa11 = value;
                    OnPropertyChanged("Margen_compra_tarifa11");
                }
            }
        }
        [DataMember()]
        public Nullable<decimal> Margen_compra_tarifa12
        {
            get
            {
                return _margen_compra_tarifa12;
            }
            set
            {
                if (_margen_compra_tarifa12 != value)
                {
                    _margen_compra_tarifa12 = value;
                    OnPropertyChanged("Margen_compra_tarifa12");
                }
            }
        }
        [DataMember()]
        public Nullable<decimal> Margen_compra_tarifa13
        {
            get
            {
                return _margen_compra_tarifa13;
            }
            set
            {
                if (_margen_compra_tarifa13 != value)
                {
                    _margen_compra_tarifa13 = value;
                    OnPropertyChanged("Margen_compra_tarifa13");
                }
            }
        }
        [DataMember()]
        public Nullable<decimal> Margen_compra_tarifa14
        {
            get
            {
                return _margen_compra_tarifa14;
            }
            set
            {
                if (_margen_compra_tarifa14 != value)
                {
                    _margen_compra_tarifa14 = value;
                    // The notification names Margen_compra_tarifa14; a listener watching the
                    // Tarifa14 property is not told when this margin changes.
                    OnPropertyChanged("Margen_compra_tarifa14");
                }
            }
        }
        [DataMember()]
        public Nullable<decimal> Margen_compra_tarifa15
        {
            get
            {
                return _margen_compra_tarifa15;
            }
            set
            {
                if (_margen_compra_tarifa15 != value)
                {
                    _margen_compra_tarifa15 = value;
                    OnPropertyChanged("Margen_compra_tarifa15");
                }
            }
        }
        [DataMember()]
        public Nullable<decimal> Margen_compra_tarifa16
        {
            get
            {
                return _margen_compra_tarifa16;
            }
            set
            {
                if (_margen_compra_tarifa16 != value)
                {
                    _margen_compra_tarifa16 = value;
                    OnPropertyChanged("Margen_compra_tarifa16");
                }
            }
        }
        /// <summary>
        /// Margen_compra_tarifa17 is the last property of this block; in this block the margin
        /// series stops at 17 while the Tarifa and date series go on to 20.
        /// </summary>
        [DataMember()]
        public Nullable<decimal> Margen_compra_tarifa17
        {
            get
            {
                return _margen_compra_tarifa17;
            }
            set
            {
                if (_margen_compra_tarifa17 != value)
                {
                    _margen_compra_tarifa17 = value;
                    // The final notification follows the same order as every other setter, field
                    // first and then the name, so listeners never see the old value after being
                    // notified.
                    OnPropertyChanged("Margen_compra_tarifa17");
                }
            }
        }
        #endregion
    }
}
