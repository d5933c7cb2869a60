/*
 * Stores a set of nullable integer values on Obnero_vino_mosto, grouped by the prefixes V_B, V_C
 * and V_D, with each one exposed as a [DataMember] property so a data-contract serializer includes
 * it. Each setter compares the incoming value with its own backing field and, only when they
 * differ, stores it and then calls OnPropertyChanged with the property's name, so
 * INotifyPropertyChanged listeners hear only real changes. The properties share no state, and no
 * setter reads or writes another field. Sub-totals such as V_B1_Totales therefore hold whatever
 * was last assigned, not a sum. Properties can be set in any order.
 */
namespace CalreNix
{
    using System;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    
    public partial class Obnero_vino_mosto: IObjectWithChangeTracker, INotifyPropertyChanged
    {
        /// <summary>
        /// [DataMember] puts this value into the data contract under the property name V_B1_Tinto.
        /// Renaming the property changes that contract name and the notified name together, so both
        /// sides of any serialized exchange would need the new name.
        /// </summary>
        [DataMember]
        public Nullable<int> V_B1_Tinto
        {
            // Returns the backing field unchanged. A Nullable<int> field starts as null, so null
            // here can mean either that nothing was ever assigned or that null was assigned on
            // purpose.
            get { return _v_B1_Tinto; }
            set
            {
                // The != on two Nullable<int> values is the lifted operator. null != null is
                // false, so no event fires. null != 0 is true, so assigning 0 over an unset value
                // does fire. 7 != 7 is false, so reassigning the same number is silently ignored.
                if (_v_B1_Tinto != value)
                {
                    _v_B1_Tinto = value;
                    // The string must spell the property name exactly, because
                    // INotifyPropertyChanged listeners match on that text. A typo would compile
                    // but leave bound views showing stale values.
                    OnPropertyChanged("V_B1_Tinto");
                }
            }
        }

        /// <summary>
        /// Follows the same guarded pattern as V_B1_Tinto. A UI that writes the same value back on
        /// every edit triggers no notification and does no redundant work.
        /// </summary>
        [DataMember]
        public Nullable<int> V_B1_Blanco
        {
            get { return _v_B1_Blanco; }
            set
            {
                // Only a real change reaches the assignment. For example, going from 12 to null
                // stores null and raises the event, but going from null to null leaves everything
                // untouched.
                if (_v_B1_Blanco != value)
                {
                    _v_B1_Blanco = value;
                    OnPropertyChanged("V_B1_Blanco");
                }
            }
        }

        /// <summary>
        /// Nothing here derives V_B1_Totales from V_B1_Tinto or V_B1_Blanco. Setting those to 3 and
        /// 4 leaves this value at whatever it held before, such as null, until a caller assigns 7
        /// explicitly.
        /// </summary>
        [DataMember]
        public Nullable<int> V_B1_Totales
        {
            get { return _v_B1_Totales; }
            set
            {
                if (_v_B1_Totales != value)
                {
                    // The field is written before the notification is raised. A handler that reads
                    // V_B1_Totales during the event therefore sees the new value rather than the
                    // old one.
                    _v_B1_Totales = value;
                    // If a handler throws, the exception surfaces to the caller of the setter, but
                    // the field has already been updated, so the new value is kept.
                    OnPropertyChanged("V_B1_Totales");
                }
            }
        }

        /// <summary>
        /// The V_B2 group mirrors V_B1 with the same three values, and it is just as independent of
        /// the other properties.
        /// </summary>
        [DataMember]
        public Nullable<int> V_B2_Tinto
        {
            get { return _v_B2_Tinto; }
            set
            {
                if (_v_B2_Tinto != value)
                {
                    _v_B2_Tinto = value;
                    OnPropertyChanged("V_B2_Tinto");
                }
            }
        }

        [DataMember]
        public Nullable<int> V_B2_Blanco
        {
            get { return _v_B2_Blanco; }
            set
            {
                if (_v_B2_Blanco != value)
                {
                    _v_B2_Blanco = value;
                    OnPropertyChanged("V_B2_Blanco");
                }
            }
        }

        /// <summary>
        /// Like V_B1_Totales, this value is stored as given and is never recomputed from V_B2_Tinto
        /// and V_B2_Blanco.
        /// </summary>
        [DataMember]
        public Nullable<int> V_B2_Totales
        {
            get { return _v_B2_Totales; }
            set
            {
                if (_v_B2_Totales != value)
                {
                    _v_B2_Totales = value;
                    OnPropertyChanged("V_B2_Totales");
                }
            }
        }

        /// <summary>
        /// V_B_Tinto_Total is not kept equal to V_B1_Tinto plus V_B2_Tinto. Assigning 10 and 5 to
        /// those two leaves this property unchanged; it becomes 15 only if a caller sets it.
        /// </summary>
        [DataMember]
        public Nullable<int> V_B_Tinto_Total
        {
            get { return _v_B_Tinto_Total; }
            set
            {
                if (_v_B_Tinto_Total != value)
                {
                    _v_B_Tinto_Total = value;
                    OnPropertyChanged("V_B_Tinto_Total");
                }
            }
        }

        /// <summary>
        /// Behaves like V_B_Tinto_Total: a plain stored value whose changes are announced under the
        /// name V_B_Blanco_Total.
        /// </summary>
        [DataMember]
        public Nullable<int> V_B_Blanco_Total
        {
            get { return _v_B_Blanco_Total; }
            set
            {
                if (_v_B_Blanco_Total != value)
                {
                    _v_B_Blanco_Total = value;
                    OnPropertyChanged("V_B_Blanco_Total");
                }
            }
        }

        /// <summary>
        /// This is the last of the V_B values. It is independent of every other property, so any
        /// consistency between it and the sub-totals depends only on what callers assign.
        /// </summary>
        [DataMember]
        public Nullable<int> V_B_Totales_Total
        {
            get { return _v_B_Totales_Total; }
            set
            {
                if (_v_B_Totales_Total != value)
                {
                    _v_B_Totales_Total = value;
                    OnPropertyChanged("V_B_Totales_Total");
                }
            }
        }

        /// <summary>
        /// The V_C1 group has five values, splitting each of Tinto and Blanco into _Granel and
        /// _Envasado, plus a _Totales value. Each one has its own field and notification.
        /// </summary>
        [DataMember]
        public Nullable<int> V_C1_Tinto_Granel
        {
            get { return _v_C1_Tinto_Granel; }
            set
            {
                // Uses the same lifted comparison as every other setter here, so only a value that
                // actually differs, including a switch to or from null, gets stored and announced.
                if (_v_C1_Tinto_Granel != value)
                {
                    _v_C1_Tinto_Granel = value;
                    OnPropertyChanged("V_C1_Tinto_Granel");
                }
            }
        }

        [DataMember]
        public Nullable<int> V_C1_Tinto_Envasado
        {
            get { return _v_C1_Tinto_Envasado; }
            set
            {
                if (_v_C1_Tinto_Envasado != value)
                {
                    _v_C1_Tinto_Envasado = value;
                    OnPropertyChanged("V_C1_Tinto_Envasado");
                }
            }
        }

        [DataMember]
        public Nullable<int> V_C1_Blanco_Granel
        {
            get { return _v_C1_Blanco_Granel; }
            set
            {
                if (_v_C1_Blanco_Granel != value)
                {
                    _v_C1_Blanco_Granel = value;
                    OnPropertyChanged("V_C1_Blanco_Granel");
                }
            }
        }

        [DataMember]
        public Nullable<int> V_C1_Blanco_Envasado
        {
            get { return _v_C1_Blanco_Envasado; }
            set
            {
                if (_v_C1_Blanco_Envasado != value)
                {
                    _v_C1_Blanco_Envasado = value;
                    OnPropertyChanged("V_C1_Blanco_Envasado");
                }
            }
        }

        /// <summary>
        /// V_C1_Totales is not computed from the four V_C1 values above. For example, with all four
        /// set to 1, this property still holds its previously assigned value.
        /// </summary>
        [DataMember]
        public Nullable<int> V_C1_Totales
        {
            get { return _v_C1_Totales; }
            set
            {
                if (_v_C1_Totales != value)
                {
                    _v_C1_Totales = value;
                    OnPropertyChanged("V_C1_Totales");
                }
            }
        }

        /// <summary>
        /// The V_C2 group repeats the V_C1 layout with its own separate fields, so changing a V_C1
        /// value never affects a V_C2 value.
        /// </summary>
        [DataMember]
        public Nullable<int> V_C2_Tinto_Granel
        {
            get { return _v_C2_Tinto_Granel; }
            set
            {
                if (_v_C2_Tinto_Granel != value)
                {
                    _v_C2_Tinto_Granel = value;
                    OnPropertyChanged("V_C2_Tinto_Granel");
                }
            }
        }

        [DataMember]
        public Nullable<int> V_C2_Tinto_Envasado
        {
            get { return _v_C2_Tinto_Envasado; }
            set
            {
                if (_v_C2_Tinto_Envasado != value)
                {
                    _v_C2_Tinto_Envasado = value;
                    OnPropertyChanged("V_C2_Tinto_Envasado");
                }
            }
        }

        [DataMember]
        public Nullable<int> V_C2_Blanco_Granel
        {
            get { return _v_C2_Blanco_Granel; }
            set
            {
                if (_v_C2_Blanco_Granel != value)
                {
                    _v_C2_Blanco_Granel = value;
                    OnPropertyChanged("V_C2_Blanco_Granel");
                }
            }
        }

        [DataMember]
        public Nullable<int> V_C2_Blanco_Envasado
        {
            get { return _v_C2_Blanco_Envasado; }
            set
            {
                if (_v_C2_Blanco_Envasado != value)
                {
                    _v_C2_Blanco_Envasado = value;
                    OnPropertyChanged("V_C2_Blanco_Envasado");
                }
            }
        }

        /// <summary>
        /// Stored and announced like V_C1_Totales, with no link to the V_C2 values that come before
        /// it.
        /// </summary>
        [DataMember]
        public Nullable<int> V_C2_Totales
        {
            get { return _v_C2_Totales; }
            set
            {
                if (_v_C2_Totales != value)
                {
                    _v_C2_Totales = value;
                    OnPropertyChanged("V_C2_Totales");
                }
            }
        }

        /// <summary>
        /// The V_C3 group is the third repeat of the same five-value layout, again with independent
        /// storage.
        /// </summary>
        [DataMember]
        public Nullable<int> V_C3_Tinto_Granel
        {
            get { return _v_C3_Tinto_Granel; }
            set
            {
                if (_v_C3_Tinto_Granel != value)
                {
                    _v_C3_Tinto_Granel = value;
                    OnPropertyChanged("V_C3_Tinto_Granel");
                }
            }
        }

        [DataMember]
        public Nullable<int> V_C3_Tinto_Envasado
        {
            get { return _v_C3_Tinto_Envasado; }
            set
            {
                if (_v_C3_Tinto_Envasado != value)
                {
                    _v_C3_Tinto_Envasado = value;
                    OnPropertyChanged("V_C3_Tinto_Envasado");
                }
            }
        }

        [DataMember]
        public Nullable<int> V_C3_Blanco_Granel
        {
            get { return _v_C3_Blanco_Granel; }
            set
            {
                if (_v_C3_Blanco_Granel != value)
                {
                    _v_C3_Blanco_Granel = value;
                    OnPropertyChanged("V_C3_Blanco_Granel");
                }
            }
        }

        [DataMember]
        public Nullable<int> V_C3_Blanco_Envasado
        {
            get { return _v_C3_Blanco_Envasado; }
            set
            {
                if (_v_C3_Blanco_Envasado != value)
                {
                    _v_C3_Blanco_Envasado = value;
                    OnPropertyChanged("V_C3_Blanco_Envasado");
                }
            }
        }

        /// <summary>
        /// V_C3_Totales changes only through its own setter.
        /// </summary>
        [DataMember]
        public Nullable<int> V_C3_Totales
        {
            get { return _v_C3_Totales; }
            set
            {
                if (_v_C3_Totales != value)
                {
                    _v_C3_Totales = value;
                    OnPropertyChanged("V_C3_Totales");
                }
            }
        }

        /// <summary>
        /// V_C_Totales_Tinto_Granel is not summed from the V_C1, V_C2 and V_C3 _Tinto_Granel
        /// values. Setting those to 2, 3 and 4 leaves this value as it was, not 9.
        /// </summary>
        [DataMember]
        public Nullable<int> V_C_Totales_Tinto_Granel
        {
            get { return _v_C_Totales_Tinto_Granel; }
            set
            {
                if (_v_C_Totales_Tinto_Granel != value)
                {
                    _v_C_Totales_Tinto_Granel = value;
                    OnPropertyChanged("V_C_Totales_Tinto_Granel");
                }
            }
        }

        /// <summary>
        /// This property ends in _Env while its V_C siblings end in _Envasado. Because the notified
        /// string is V_C_Tinto_Env, code that builds property names from the _Envasado pattern
        /// would not match it.
        /// </summary>
        [DataMember]
        public Nullable<int> V_C_Tinto_Env
        {
            get { return _v_C_Tinto_Env; }
            set
            {
                if (_v_C_Tinto_Env != value)
                {
                    _v_C_Tinto_Env = value;
                    // The notified name matches this property's own spelling, V_C_Tinto_Env, which
                    // is what bindings must use.
                    OnPropertyChanged("V_C_Tinto_Env");
                }
            }
        }

        [DataMember]
        public Nullable<int> V_C_Totales_Blanco_Granel
        {
            get { return _v_C_Totales_Blanco_Granel; }
            set
            {
                if (_v_C_Totales_Blanco_Granel != value)
                {
                    _v_C_Totales_Blanco_Granel = value;
                    OnPropertyChanged("V_C_Totales_Blanco_Granel");
                }
            }
        }

        /// <summary>
        /// Uses the _Envasado spelling, unlike V_C_Tinto_Env just above, so the Tinto and Blanco
        /// members of this group are not named symmetrically.
        /// </summary>
        [DataMember]
        public Nullable<int> V_C_Totales_Blanco_Envasado
        {
            get { return _v_C_Totales_Blanco_Envasado; }
            set
            {
                if (_v_C_Totales_Blanco_Envasado != value)
                {
                    _v_C_Totales_Blanco_Envasado = value;
                    OnPropertyChanged("V_C_Totales_Blanco_Envasado");
                }
            }
        }

        /// <summary>
        /// Like every total in this class, it is a plain stored value. An unset total reads as null
        /// even when every V_C component holds a number.
        /// </summary>
        [DataMember]
        public Nullable<int> V_C_Totales_Total
        {
            get { return _v_C_Totales_Total; }
            set
            {
                if (_v_C_Totales_Total != value)
                {
                    _v_C_Totales_Total = value;
                    OnPropertyChanged("V_C_Totales_Total");
                }
            }
        }

        /// <summary>
        /// The V_D1_1 group has five values and uses the shorter _Env suffix instead of _Envasado.
        /// Code that looks properties up by name has to use this exact spelling.
        /// </summary>
        [DataMember]
        public Nullable<int> V_D1_1_Tinto_Granel
        {
            get { return _v_D1_1_Tinto_Granel; }
            set
            {
                if (_v_D1_1_Tinto_Granel != value)
                {
                    _v_D1_1_Tinto_Granel = value;
                    OnPropertyChanged("V_D1_1_Tinto_Granel");
                }
            }
        }

        [DataMember]
        public Nullable<int> V_D1_1_Tinto_Env
        {
            get { return _v_D1_1_Tinto_Env; }
            set
            {
                // Assigning the value the field already holds returns without notifying, so
                // listeners see at most one event for each distinct change.
                if (_v_D1_1_Tinto_Env != value)
                {
                    _v_D1_1_Tinto_Env = value;
                    OnPropertyChanged("V_D1_1_Tinto_Env");
                }
            }
        }

        [DataMember]
        public Nullable<int> V_D1_1_Blanco_Granel
        {
            get { return _v_D1_1_Blanco_Granel; }
            set
            {
                if (_v_D1_1_Blanco_Granel != value)
                {
                    _v_D1_1_Blanco_Granel = value;
                    OnPropertyChanged("V_D1_1_Blanco_Granel");
                }
            }
        }

        [DataMember]
        public Nullable<int> V_D1_1_Blanco_Env
        {
            get { return _v_D1_1_Blanco_Env; }
            set
            {
                if (_v_D1_1_Blanco_Env != value)
                {
                    _v_D1_1_Blanco_Env = value;
                    OnPropertyChanged("V_D1_1_Blanco_Env");
                }
            }
        }

        /// <summary>
        /// Stored as given; nothing adds up the four V_D1_1 values above to produce it.
        /// </summary>
        [DataMember]
        public Nullable<int> V_D1_1_Totales
        {
            get { return _v_D1_1_Totales; }
            set
            {
                if (_v_D1_1_Totales != value)
                {
                    _v_D1_1_Totales = value;
                    OnPropertyChanged("V_D1_1_Totales");
                }
            }
        }

        /// <summary>
        /// The V_D1_2 group repeats the V_D1_1 layout with separate fields, so each group can be
        /// filled independently and in any order.
        /// </summary>
        [DataMember]
        public Nullable<int> V_D1_2_Tinto_Granel
        {
            get { return _v_D1_2_Tinto_Granel; }
            set
            {
                if (_v_D1_2_Tinto_Granel != value)
                {
                    _v_D1_2_Tinto_Granel = value;
                    OnPropertyChanged("V_D1_2_Tinto_Granel");
                }
            }
        }

        [DataMember]
        public Nullable<int> V_D1_2_Tinto_Env
        {
            get { return _v_D1_2_Tinto_Env; }
            set
            {
                if (_v_D1_2_Tinto_Env != value)
                {
                    _v_D1_2_Tinto_Env = value;
                    OnPropertyChanged("V_D1_2_Tinto_Env");
                }
            }
        }

        [DataMember]
        public Nullable<int> V_D1_2_Blanco_Granel
        {
            get { return _v_D1_2_Blanco_Granel; }
            set
            {
                if (_v_D1_2_Blanco_Granel != value)
                {
                    _v_D1_2_Blanco_Granel = value;
                    OnPropertyChanged("V_D1_2_Blanco_Granel");
                }
            }
        }

        [DataMember]
        public Nullable<int> V_D1_2_Blanco_Env
        {
            get { return _v_D1_2_Blanco_Env; }
            set
            {
                if (_v_D1_2_Blanco_Env != value)
                {
                    _v_D1_2_Blanco_Env = value;
                    OnPropertyChanged("V_D1_2_Blanco_Env");
                }
            }
        }

        /// <summary>
        /// Independent of the V_D1_2 values before it. Setting 5, 0, 2 and 1 above still leaves
        /// this property at its last assigned value.
        /// </summary>
        [DataMember]
        public Nullable<int> V_D1_2_Totales
        {
            get { return _v_D1_2_Totales; }
            set
            {
                if (_v_D1_2_Totales != value)
                {
                    _v_D1_2_Totales = value;
                    OnPropertyChanged("V_D1_2_Totales");
                }
            }
        }

        /// <summary>
        /// The V_D1_3 group is the third repeat of the V_D1 layout, again with its own storage and
        /// notification names.
        /// </summary>
        [DataMember]
        public Nullable<int> V_D1_3_Tinto_Granel
        {
            get { return _v_D1_3_Tinto_Granel; }
            set
            {
                if (_v_D1_3_Tinto_Granel != value)
                {
                    _v_D1_3_Tinto_Granel = value;
                    OnPropertyChanged("V_D1_3_Tinto_Granel");
                }
            }
        }

        [DataMember]
        public Nullable<int> V_D1_3_Tinto_Env
        {
            get { return _v_D1_3_Tinto_Env; }
            set
            {
                if (_v_D1_3_Tinto_Env != value)
                {
                    _v_D1_3_Tinto_Env = value;
                    OnPropertyChanged("V_D1_3_Tinto_Env");
                }
            }
        }

        [DataMember]
        public Nullable<int> V_D1_3_Blanco_Granel
        {
            get { return _v_D1_3_Blanco_Granel; }
            set
            {
                if (_v_D1_3_Blanco_Granel != value)
                {
                    _v_D1_3_Blanco_Granel = value;
                    OnPropertyChanged("V_D1_3_Blanco_Granel");
                }
            }
        }

        [DataMember]
        public Nullable<int> V_D1_3_Blanco_Env
        {
            get { return _v_D1_3_Blanco_Env; }
            set
            {
                if (_v_D1_3_Blanco_Env != value)
                {
                    _v_D1_3_Blanco_Env = value;
                    OnPropertyChanged("V_D1_3_Blanco_Env");
                }
            }
        }

        [DataMember]
        public Nullable<int> V_D1_3_Totales
        {
            get { return _v_D1_3_Totales; }
            set
            {
                if (_v_D1_3_Totales != value)
                {
                    _v_D1_3_Totales = value;
                    OnPropertyChanged("V_D1_3_Totales");
                }
            }
        }

        /// <summary>
        /// V_D1_Totales_Tinto_Granel is not derived from the V_D1_1, V_D1_2 and V_D1_3
        /// _Tinto_Granel values; it changes only when this setter is called.
        /// </summary>
        [DataMember]
        public Nullable<int> V_D1_Totales_Tinto_Granel
        {
            get { return _v_D1_Totales_Tinto_Granel; }
            set
            {
                if (_v_D1_Totales_Tinto_Granel != value)
                {
                    _v_D1_Totales_Tinto_Granel = value;
                    OnPropertyChanged("V_D1_Totales_Tinto_Granel");
                }
            }
        }

        /// <summary>
        /// Uses _Env, matching the V_D1_1 to V_D1_3 groups, while V_D1_Totales_Blanco_Envasado
        /// below uses the longer spelling. Name-based lookups have to handle both forms.
        /// </summary>
        [DataMember]
        public Nullable<int> V_D1_Totales_Tinto_Env
        {
            get { return _v_D1_Totales_Tinto_Env; }
            set
            {
                if (_v_D1_Totales_Tinto_Env != value)
                {
                    _v_D1_Totales_Tinto_Env = value;
                    OnPropertyChanged("V_D1_Totales_Tinto_Env");
                }
            }
        }

        [DataMember]
        public Nullable<int> V_D1_Totales_Blanco_Granel
        {
            get { return _v_D1_Totales_Blanco_Granel; }
            set
            {
                if (_v_D1_Totales_Blanco_Granel != value)
                {
                    _v_D1_Totales_Blanco_Granel = value;
                    OnPropertyChanged("V_D1_Totales_Blanco_Granel");
                }
            }
        }

        /// <summary>
        /// Spelled _Envasado rather than _Env, so its notification string is
        /// V_D1_Totales_Blanco_Envasado, which listeners must match exactly.
        /// </summary>
        [DataMember]
        public Nullable<int> V_D1_Totales_Blanco_Envasado
        {
            get { return _v_D1_Totales_Blanco_Envasado; }
            set
            {
                if (_v_D1_Totales_Blanco_Envasado != value)
                {
                    _v_D1_Totales_Blanco_Envasado = value;
                    OnPropertyChanged("V_D1_Totales_Blanco_Envasado");
                }
            }
        }

        /// <summary>
        /// Holds whatever was last assigned. Null here says nothing about whether the other V_D1
        /// values are set.
        /// </summary>
        [DataMember]
        public Nullable<int> V_D1_Totales_Total
        {
            get { return _v_D1_Totales_Total; }
            set
            {
                if (_v_D1_Totales_Total != value)
                {
                    _v_D1_Totales_Total = value;
                    OnPropertyChanged("V_D1_Totales_Total");
                }
            }
        }

        /// <summary>
        /// The V_D2_1 group follows the V_D1 layout: Tinto and Blanco, each split into _Granel and
        /// _Env, plus _Totales, all stored separately.
        /// </summary>
        [DataMember]
        public Nullable<int> V_D2_1_Tinto_Granel
        {
            get { return _v_D2_1_Tinto_Granel; }
            set
            {
                if (_v_D2_1_Tinto_Granel != value)
                {
                    _v_D2_1_Tinto_Granel = value;
                    OnPropertyChanged("V_D2_1_Tinto_Granel");
                }
            }
        }

        [DataMember]
        public Nullable<int> V_D2_1_Tinto_Env
        {
            get { return _v_D2_1_Tinto_Env; }
            set
            {
                if (_v_D2_1_Tinto_Env != value)
                {
                    _v_D2_1_Tinto_Env = value;
                    OnPropertyChanged("V_D2_1_Tinto_Env");
                }
            }
        }

        [DataMember]
        public Nullable<int> V_D2_1_Blanco_Granel
        {
            get { return _v_D2_1_Blanco_Granel; }
            set
            {
                if (_v_D2_1_Blanco_Granel != value)
                {
                    _v_D2_1_Blanco_Granel = value;
                    OnPropertyChanged("V_D2_1_Blanco_Granel");
                }
            }
        }

        [DataMember]
        public Nullable<int> V_D2_1_Blanco_Env
        {
            get { return _v_D2_1_Blanco_Env; }
            set
            {
                if (_v_D2_1_Blanco_Env != value)
                {
                    _v_D2_1_Blanco_Env = value;
                    OnPropertyChanged("V_D2_1_Blanco_Env");
                }
            }
        }

        /// <summary>
        /// Stored as given, with no link to the four V_D2_1 values above.
        /// </summary>
        [DataMember]
        public Nullable<int> V_D2_1_Totales
        {
            get { return _v_D2_1_Totales; }
            set
            {
                if (_v_D2_1_Totales != value)
                {
                    _v_D2_1_Totales = value;
                    OnPropertyChanged("V_D2_1_Totales");
                }
            }
        }

        /// <summary>
        /// The V_D2_2 group starts here with its own fields. Setting a value in V_D2_1 does not
        /// affect it.
        /// </summary>
        [DataMember]
        public Nullable<int> V_D2_2_Tinto_Granel
        {
            get { return _v_D2_2_Tinto_Granel; }
            set
            {
                if (_v_D2_2_Tinto_Granel != value)
                {
                    _v_D2_2_Tinto_Granel = value;
                    OnPropertyChanged("V_D2_2_Tinto_Granel");
                }
            }
        }

        [DataMember]
        public Nullable<int> V_D2_2_Tinto_Env
        {
            get { return _v_D2_2_Tinto_Env; }
            set
            {
                if (_v_D2_2_Tinto_Env != value)
                {
                    _v_D2_2_Tinto_Env = value;
                    OnPropertyChanged("V_D2_2_Tinto_Env");
                }
            }
        }

        /// <summary>
        /// Same guarded pattern: a different value, including null replacing a number, is stored
        /// first and then announced under V_D2_2_Blanco_Granel.
        /// </summary>
        [DataMember]
        public Nullable<int> V_D2_2_Blanco_Granel
        {
            get { return _v_D2_2_Blanco_Granel; }
            set
            {
                if (_v_D2_2_Blanco_Granel != value)
                {
                    _v_D2_2_Blanco_Granel = value;
                    OnPropertyChanged("V_D2_2_Blanco_Granel");
                }
            }
        }

        /// <summary>
        /// The final property follows the same compare, store and notify sequence as all the
        /// others, so a change made here is announced only as V_D2_2_Blanco_Env.
        /// </summary>
        [DataMember]
        public Nullable<int> V_D2_2_Blanco_Env
        {
            get { return _v_D2_2_Blanco_Env; }
            set
            {
                if (_v_D2_2_Blanco_Env != value)
                {
                    _v_D2_2_Blanco_Env = value;
                    // Notifying after the assignment means a handler that reads V_D2_2_Blanco_Env
                    // receives the value that was just stored.
                    OnPropertyChanged("V_D2_2_Blanco_Env");
                }
            }
        }
    }
}
