/*
 * Holds a block of nullable integer values on Obnero_vino_mosto as data-contract members that
 * report their own changes. Each property reads and writes one private field. The setter stores a
 * new value first and then calls OnPropertyChanged with the property's exact name, but only when
 * the incoming value differs from the stored one. No property reads or writes any other, so each
 * Totales value is kept exactly as assigned and is never worked out from the Tinto, Blanco,
 * Granel, Envasado or Env values beside it. The setters are independent of each other, so they can
 * be called in any order.
 */
namespace CalreNix
{
    using System.ComponentModel;
    using System.Runtime.Serialization;

    public partial class Obnero_vino_mosto : IObjectWithChangeTracker, INotifyPropertyChanged
    {
		#region PrimitiveOptions

        /// <summary>
        /// Marked as a data member, so a data contract serializer carries it under the name
        /// V_I_VSinIG_Tinto. Null is a legal value here and is distinct from 0, so readers must
        /// handle the missing case, for example with GetValueOrDefault().
        /// </summary>
        [DataMember]
        public int? V_I_VSinIG_Tinto
        {
            // Returns the stored field unchanged. Nothing is defaulted here, so a null comes back
            // as null rather than 0.
            get { return _v_I_VSinIG_Tinto; }
            set
            {
                // This uses the lifted != operator on int?. Null over null counts as equal and
                // raises nothing, while 0 over null counts as a change. Writing 5 over 5 raises
                // nothing, and writing 7 over 5 stores 7 and notifies once.
                if (_v_I_VSinIG_Tinto != value)
                {
                    // The field is written before notifying, so anything OnPropertyChanged
                    // triggers reads the new value through the getter, not the old one.
                    _v_I_VSinIG_Tinto = value;
                    // The string must spell the property name exactly. With a different spelling,
                    // listeners watching V_I_VSinIG_Tinto would not learn of the update.
                    OnPropertyChanged("V_I_VSinIG_Tinto");
                }
            }
        }

        /// <summary>
        /// Follows the same change-only pattern as V_I_VSinIG_Tinto. Setting it leaves
        /// V_I_VSinIG_Totales untouched.
        /// </summary>
        [DataMember]
        public int? V_I_VSinIG_Blanco
        {
            get { return _v_I_VSinIG_Blanco; }
            set
            {
                if (_v_I_VSinIG_Blanco != value)
                {
                    _v_I_VSinIG_Blanco = value;
                    // Raises a notification for this name only. No notification goes out for the
                    // Totales sibling, even though a caller may treat it as related.
                    OnPropertyChanged("V_I_VSinIG_Blanco");
                }
            }
        }

        /// <summary>
        /// Stored as its own value. This setter does not add V_I_VSinIG_Tinto and
        /// V_I_VSinIG_Blanco, and their setters do not refresh it, so keeping 3 and 4 in step with
        /// a total of 7 is up to the caller.
        /// </summary>
        [DataMember]
        public int? V_I_VSinIG_Totales
        {
            get { return _v_I_VSinIG_Totales; }
            set
            {
                // Comparing against the stored total means re-assigning the same figure, such as 7
                // over 7, produces no notification.
                if (_v_I_VSinIG_Totales != value)
                {
                    _v_I_VSinIG_Totales = value;
                    OnPropertyChanged("V_I_VSinIG_Totales");
                }
            }
        }

        /// <summary>
        /// This is separate from V_I_VSinIG_Tinto above. The two names differ by one letter, and
        /// each has its own field and its own notification string.
        /// </summary>
        [DataMember]
        public int? V_I_SinIG_Tinto
        {
            get { return _v_I_SinIG_Tinto; }
            set
            {
                // Assigning the current value again, for example 12 over 12, returns without
                // calling OnPropertyChanged, so repeated identical writes stay silent.
                if (_v_I_SinIG_Tinto != value)
                {
                    _v_I_SinIG_Tinto = value;
                    OnPropertyChanged("V_I_SinIG_Tinto");
                }
            }
        }

        /// <summary>
        /// Independent of V_I_SinIG_Tinto; changing one never changes or announces the other.
        /// </summary>
        [DataMember]
        public int? V_I_SinIG_Blanco
        {
            get { return _v_I_SinIG_Blanco; }
            set
            {
                if (_v_I_SinIG_Blanco != value)
                {
                    _v_I_SinIG_Blanco = value;
                    // The notification name matches the property exactly.
                    OnPropertyChanged("V_I_SinIG_Blanco");
                }
            }
        }

        /// <summary>
        /// Stored, not computed. This code accepts a null here alongside non-null V_I_SinIG_Tinto
        /// and V_I_SinIG_Blanco values.
        /// </summary>
        [DataMember]
        public int? V_I_SinIG_Totales
        {
            get { return _v_I_SinIG_Totales; }
            set
            {
                if (_v_I_SinIG_Totales != value)
                {
                    _v_I_SinIG_Totales = value;
                    OnPropertyChanged("V_I_SinIG_Totales");
                }
            }
        }

        /// <summary>
        /// Another stored figure. It is not recomputed when V_I_VSinIG_Tinto or V_I_SinIG_Tinto
        /// change.
        /// </summary>
        [DataMember]
        public int? V_I_Totales_Tinto
        {
            get { return _v_I_Totales_Tinto; }
            set
            {
                // A change from null to 0 passes this check and raises, because 0 and null are
                // different int? values.
                if (_v_I_Totales_Tinto != value)
                {
                    _v_I_Totales_Tinto = value;
                    OnPropertyChanged("V_I_Totales_Tinto");
                }
            }
        }

        /// <summary>
        /// Stored independently of V_I_VSinIG_Blanco and V_I_SinIG_Blanco.
        /// </summary>
        [DataMember]
        public int? V_I_Totales_Blanco
        {
            get { return _v_I_Totales_Blanco; }
            set
            {
                if (_v_I_Totales_Blanco != value)
                {
                    _v_I_Totales_Blanco = value;
                    OnPropertyChanged("V_I_Totales_Blanco");
                }
            }
        }

        /// <summary>
        /// Nothing ties this value to the other V_I_ totals. The setter has no range check, so any
        /// int, negatives included, is accepted and stored.
        /// </summary>
        [DataMember]
        public int? V_I_Totales_Totales
        {
            get { return _v_I_Totales_Totales; }
            set
            {
                if (_v_I_Totales_Totales != value)
                {
                    // Only this field changes; the other eight V_I_ fields keep their values.
                    _v_I_Totales_Totales = value;
                    OnPropertyChanged("V_I_Totales_Totales");
                }
            }
        }

        /// <summary>
        /// The V_J_ groups split each of Tinto and Blanco into Granel and Envasado, giving five
        /// properties per group counting Totales. The V_I_ groups above have three.
        /// </summary>
        [DataMember]
        public int? V_J_DOP_Tinto_Granel
        {
            get { return _v_J_DOP_Tinto_Granel; }
            set
            {
                if (_v_J_DOP_Tinto_Granel != value)
                {
                    // Writes the field before notifying, in the same order as the V_I_ properties.
                    _v_J_DOP_Tinto_Granel = value;
                    OnPropertyChanged("V_J_DOP_Tinto_Granel");
                }
            }
        }

        /// <summary>
        /// Independent of V_J_DOP_Tinto_Granel; setting one leaves the other as it was.
        /// </summary>
        [DataMember]
        public int? V_J_DOP_Tinto_Envasado
        {
            get { return _v_J_DOP_Tinto_Envasado; }
            set
            {
                if (_v_J_DOP_Tinto_Envasado != value)
                {
                    _v_J_DOP_Tinto_Envasado = value;
                    // The string ends in Envasado, matching this property's name.
                    OnPropertyChanged("V_J_DOP_Tinto_Envasado");
                }
            }
        }

        /// <summary>
        /// Same change-only setter; a null written over null raises nothing.
        /// </summary>
        [DataMember]
        public int? V_J_DOP_Blanco_Granel
        {
            get { return _v_J_DOP_Blanco_Granel; }
            set
            {
                if (_v_J_DOP_Blanco_Granel != value)
                {
                    _v_J_DOP_Blanco_Granel = value;
                    OnPropertyChanged("V_J_DOP_Blanco_Granel");
                }
            }
        }

        /// <summary>
        /// Null here means no value was given, as opposed to 0.
        /// </summary>
        [DataMember]
        public int? V_J_DOP_Blanco_Envasado
        {
            get { return _v_J_DOP_Blanco_Envasado; }
            set
            {
                if (_v_J_DOP_Blanco_Envasado != value)
                {
                    _v_J_DOP_Blanco_Envasado = value;
                    OnPropertyChanged("V_J_DOP_Blanco_Envasado");
                }
            }
        }

        /// <summary>
        /// This is not the sum of the four V_J_DOP_ values above. If those are set to 10, 20, 30
        /// and 40, this property still holds whatever it held before.
        /// </summary>
        [DataMember]
        public int? V_J_DOP_Totales
        {
            get { return _v_J_DOP_Totales; }
            set
            {
                if (_v_J_DOP_Totales != value)
                {
                    _v_J_DOP_Totales = value;
                    // Notifies only for the total, not for any of the four parts.
                    OnPropertyChanged("V_J_DOP_Totales");
                }
            }
        }

        /// <summary>
        /// The IGP group repeats the DOP layout: two Tinto, two Blanco and one Totales.
        /// </summary>
        [DataMember]
        public int? V_J_IGP_Tinto_Granel
        {
            get { return _v_J_IGP_Tinto_Granel; }
            set
            {
                if (_v_J_IGP_Tinto_Granel != value)
                {
                    _v_J_IGP_Tinto_Granel = value;
                    // Notifies by the exact property name.
                    OnPropertyChanged("V_J_IGP_Tinto_Granel");
                }
            }
        }

        [DataMember]
        public int? V_J_IGP_Tinto_Envasado
        {
            get { return _v_J_IGP_Tinto_Envasado; }
            set
            {
                if (_v_J_IGP_Tinto_Envasado != value)
                {
                    _v_J_IGP_Tinto_Envasado = value;
                    OnPropertyChanged("V_J_IGP_Tinto_Envasado");
                }
            }
        }

        /// <summary>
        /// Stored separately from the Tinto values of the same group.
        /// </summary>
        [DataMember]
        public int? V_J_IGP_Blanco_Granel
        {
            get { return _v_J_IGP_Blanco_Granel; }
            set
            {
                if (_v_J_IGP_Blanco_Granel != value)
                {
                    _v_J_IGP_Blanco_Granel = value;
                    OnPropertyChanged("V_J_IGP_Blanco_Granel");
                }
            }
        }

        [DataMember]
        public int? V_J_IGP_Blanco_Envasado
        {
            get { return _v_J_IGP_Blanco_Envasado; }
            set
            {
                if (_v_J_IGP_Blanco_Envasado != value)
                {
                    _v_J_IGP_Blanco_Envasado = value;
                    OnPropertyChanged("V_J_IGP_Blanco_Envasado");
                }
            }
        }

        /// <summary>
        /// A stored figure; changes to the four V_J_IGP_ parts do not reach it.
        /// </summary>
        [DataMember]
        public int? V_J_IGP_Totales
        {
            get { return _v_J_IGP_Totales; }
            set
            {
                if (_v_J_IGP_Totales != value)
                {
                    _v_J_IGP_Totales = value;
                    OnPropertyChanged("V_J_IGP_Totales");
                }
            }
        }

        /// <summary>
        /// The VSinIG group keeps the same five-property layout.
        /// </summary>
        [DataMember]
        public int? V_J_VSinIG_Tinto_Granel
        {
            get { return _v_J_VSinIG_Tinto_Granel; }
            set
            {
                if (_v_J_VSinIG_Tinto_Granel != value)
                {
                    _v_J_VSinIG_Tinto_Granel = value;
                    // Must stay identical to the property name so listeners match it.
                    OnPropertyChanged("V_J_VSinIG_Tinto_Granel");
                }
            }
        }

        [DataMember]
        public int? V_J_VSinIG_Tinto_Envasado
        {
            get { return _v_J_VSinIG_Tinto_Envasado; }
            set
            {
                if (_v_J_VSinIG_Tinto_Envasado != value)
                {
                    _v_J_VSinIG_Tinto_Envasado = value;
                    OnPropertyChanged("V_J_VSinIG_Tinto_Envasado");
                }
            }
        }

        [DataMember]
        public int? V_J_VSinIG_Blanco_Granel
        {
            get { return _v_J_VSinIG_Blanco_Granel; }
            set
            {
                if (_v_J_VSinIG_Blanco_Granel != value)
                {
                    _v_J_VSinIG_Blanco_Granel = value;
                    OnPropertyChanged("V_J_VSinIG_Blanco_Granel");
                }
            }
        }

        /// <summary>
        /// Follows the same pattern; writing 0 over 0 raises nothing.
        /// </summary>
        [DataMember]
        public int? V_J_VSinIG_Blanco_Envasado
        {
            get { return _v_J_VSinIG_Blanco_Envasado; }
            set
            {
                if (_v_J_VSinIG_Blanco_Envasado != value)
                {
                    _v_J_VSinIG_Blanco_Envasado = value;
                    OnPropertyChanged("V_J_VSinIG_Blanco_Envasado");
                }
            }
        }

        /// <summary>
        /// Independent of the four V_J_VSinIG_ parts.
        /// </summary>
        [DataMember]
        public int? V_J_VSinIG_Totales
        {
            get { return _v_J_VSinIG_Totales; }
            set
            {
                if (_v_J_VSinIG_Totales != value)
                {
                    _v_J_VSinIG_Totales = value;
                    OnPropertyChanged("V_J_VSinIG_Totales");
                }
            }
        }

        /// <summary>
        /// Both the name and the notification string use SingIG, unlike VSinIG and SinIG elsewhere.
        /// Any rename must change the property, the string and the field together. Otherwise
        /// listeners, and serialized data keyed by the default member name, stop matching.
        /// </summary>
        [DataMember]
        public int? V_J_SingIG_Tinto_Granel
        {
            get { return _v_J_SingIG_Tinto_Granel; }
            set
            {
                if (_v_J_SingIG_Tinto_Granel != value)
                {
                    _v_J_SingIG_Tinto_Granel = value;
                    // The string is spelled with SingIG exactly as the property is.
                    OnPropertyChanged("V_J_SingIG_Tinto_Granel");
                }
            }
        }

        [DataMember]
        public int? V_J_SingIG_Tinto_Envasado
        {
            get { return _v_J_SingIG_Tinto_Envasado; }
            set
            {
                if (_v_J_SingIG_Tinto_Envasado != value)
                {
                    _v_J_SingIG_Tinto_Envasado = value;
                    OnPropertyChanged("V_J_SingIG_Tinto_Envasado");
                }
            }
        }

        /// <summary>
        /// Same change-only setter; only this field and this name are involved.
        /// </summary>
        [DataMember]
        public int? V_J_SingIG_Blanco_Granel
        {
            get { return _v_J_SingIG_Blanco_Granel; }
            set
            {
                if (_v_J_SingIG_Blanco_Granel != value)
                {
                    _v_J_SingIG_Blanco_Granel = value;
                    OnPropertyChanged("V_J_SingIG_Blanco_Granel");
                }
            }
        }

        [DataMember]
        public int? V_J_SingIG_Blanco_Envasado
        {
            get { return _v_J_SingIG_Blanco_Envasado; }
            set
            {
                if (_v_J_SingIG_Blanco_Envasado != value)
                {
                    _v_J_SingIG_Blanco_Envasado = value;
                    OnPropertyChanged("V_J_SingIG_Blanco_Envasado");
                }
            }
        }

        /// <summary>
        /// A stored value, not derived from the four V_J_SingIG_ parts.
        /// </summary>
        [DataMember]
        public int? V_J_SingIG_Totales
        {
            get { return _v_J_SingIG_Totales; }
            set
            {
                if (_v_J_SingIG_Totales != value)
                {
                    _v_J_SingIG_Totales = value;
                    OnPropertyChanged("V_J_SingIG_Totales");
                }
            }
        }

        /// <summary>
        /// The V_J_Totales_ properties are stored like any other. Nothing here adds the DOP, IGP,
        /// VSinIG and SingIG rows into them.
        /// </summary>
        [DataMember]
        public int? V_J_Totales_Tinto_Granel
        {
            get { return _v_J_Totales_Tinto_Granel; }
            set
            {
                if (_v_J_Totales_Tinto_Granel != value)
                {
                    _v_J_Totales_Tinto_Granel = value;
                    // Raises only for this property, so views showing the per-group rows are not
                    // told of the change.
                    OnPropertyChanged("V_J_Totales_Tinto_Granel");
                }
            }
        }

        [DataMember]
        public int? V_J_Totales_Tinto_Envasado
        {
            get { return _v_J_Totales_Tinto_Envasado; }
            set
            {
                if (_v_J_Totales_Tinto_Envasado != value)
                {
                    _v_J_Totales_Tinto_Envasado = value;
                    OnPropertyChanged("V_J_Totales_Tinto_Envasado");
                }
            }
        }

        /// <summary>
        /// An independent value; it accepts null even when the group rows hold numbers.
        /// </summary>
        [DataMember]
        public int? V_J_Totales_Blanco_Granel
        {
            get { return _v_J_Totales_Blanco_Granel; }
            set
            {
                if (_v_J_Totales_Blanco_Granel != value)
                {
                    _v_J_Totales_Blanco_Granel = value;
                    OnPropertyChanged("V_J_Totales_Blanco_Granel");
                }
            }
        }

        [DataMember]
        public int? V_J_Totales_Blanco_Envasado
        {
            get { return _v_J_Totales_Blanco_Envasado; }
            set
            {
                if (_v_J_Totales_Blanco_Envasado != value)
                {
                    _v_J_Totales_Blanco_Envasado = value;
                    OnPropertyChanged("V_J_Totales_Blanco_Envasado");
                }
            }
        }

        /// <summary>
        /// It is not computed from the V_J_Totales_ parts or from the group totals above. It
        /// changes only when assigned directly.
        /// </summary>
        [DataMember]
        public int? V_J_Totales_Totales
        {
            get { return _v_J_Totales_Totales; }
            set
            {
                if (_v_J_Totales_Totales != value)
                {
                    _v_J_Totales_Totales = value;
                    // Notifies for this name alone.
                    OnPropertyChanged("V_J_Totales_Totales");
                }
            }
        }

        /// <summary>
        /// The V_K_ groups end their second split in Env rather than Envasado. The property and its
        /// notification string both end in _Env, so a string ending in Envasado would not match
        /// this property.
        /// </summary>
        [DataMember]
        public int? V_K_DOP_Int_Tinto_Granel
        {
            get { return _v_K_DOP_Int_Tinto_Granel; }
            set
            {
                if (_v_K_DOP_Int_Tinto_Granel != value)
                {
                    _v_K_DOP_Int_Tinto_Granel = value;
                    // The string must match V_K_DOP_Int_Tinto_Granel exactly.
                    OnPropertyChanged("V_K_DOP_Int_Tinto_Granel");
                }
            }
        }

        /// <summary>
        /// Named with Env, and its notification string uses the same spelling.
        /// </summary>
        [DataMember]
        public int? V_K_DOP_Int_Tinto_Env
        {
            get { return _v_K_DOP_Int_Tinto_Env; }
            set
            {
                if (_v_K_DOP_Int_Tinto_Env != value)
                {
                    _v_K_DOP_Int_Tinto_Env = value;
                    // The short suffix is kept in the string; writing Envasado here would notify
                    // under a different name.
                    OnPropertyChanged("V_K_DOP_Int_Tinto_Env");
                }
            }
        }

        [DataMember]
        public int? V_K_DOP_Int_Blanco_Granel
        {
            get { return _v_K_DOP_Int_Blanco_Granel; }
            set
            {
                if (_v_K_DOP_Int_Blanco_Granel != value)
                {
                    _v_K_DOP_Int_Blanco_Granel = value;
                    OnPropertyChanged("V_K_DOP_Int_Blanco_Granel");
                }
            }
        }

        [DataMember]
        public int? V_K_DOP_Int_Blanco_Env
        {
            get { return _v_K_DOP_Int_Blanco_Env; }
            set
            {
                if (_v_K_DOP_Int_Blanco_Env != value)
                {
                    _v_K_DOP_Int_Blanco_Env = value;
                    OnPropertyChanged("V_K_DOP_Int_Blanco_Env");
                }
            }
        }

        /// <summary>
        /// Stored; it is not recalculated from the four V_K_DOP_Int_ values.
        /// </summary>
        [DataMember]
        public int? V_K_DOP_Int_Totales
        {
            get { return _v_K_DOP_Int_Totales; }
            set
            {
                if (_v_K_DOP_Int_Totales != value)
                {
                    _v_K_DOP_Int_Totales = value;
                    OnPropertyChanged("V_K_DOP_Int_Totales");
                }
            }
        }

        /// <summary>
        /// The Mer group repeats the Int layout with the same Env suffix.
        /// </summary>
        [DataMember]
        public int? V_K_DOP_Mer_Tinto_Granel
        {
            get { return _v_K_DOP_Mer_Tinto_Granel; }
            set
            {
                if (_v_K_DOP_Mer_Tinto_Granel != value)
                {
                    _v_K_DOP_Mer_Tinto_Granel = value;
                    // Same write-then-notify order.
                    OnPropertyChanged("V_K_DOP_Mer_Tinto_Granel");
                }
            }
        }

        [DataMember]
        public int? V_K_DOP_Mer_Tinto_Env
        {
            get { return _v_K_DOP_Mer_Tinto_Env; }
            set
            {
                if (_v_K_DOP_Mer_Tinto_Env != value)
                {
                    _v_K_DOP_Mer_Tinto_Env = value;
                    OnPropertyChanged("V_K_DOP_Mer_Tinto_Env");
                }
            }
        }

        [DataMember]
        public int? V_K_DOP_Mer_Blanco_Granel
        {
            get { return _v_K_DOP_Mer_Blanco_Granel; }
            set
            {
                if (_v_K_DOP_Mer_Blanco_Granel != value)
                {
                    _v_K_DOP_Mer_Blanco_Granel = value;
                    OnPropertyChanged("V_K_DOP_Mer_Blanco_Granel");
                }
            }
        }

        /// <summary>
        /// Independent of V_K_DOP_Mer_Blanco_Granel.
        /// </summary>
        [DataMember]
        public int? V_K_DOP_Mer_Blanco_Env
        {
            get { return _v_K_DOP_Mer_Blanco_Env; }
            set
            {
                if (_v_K_DOP_Mer_Blanco_Env != value)
                {
                    _v_K_DOP_Mer_Blanco_Env = value;
                    OnPropertyChanged("V_K_DOP_Mer_Blanco_Env");
                }
            }
        }

        /// <summary>
        /// A stored total; changes to the Mer parts do not update it.
        /// </summary>
        [DataMember]
        public int? V_K_DOP_Mer_Totales
        {
            get { return _v_K_DOP_Mer_Totales; }
            set
            {
                if (_v_K_DOP_Mer_Totales != value)
                {
                    _v_K_DOP_Mer_Totales = value;
                    OnPropertyChanged("V_K_DOP_Mer_Totales");
                }
            }
        }

        /// <summary>
        /// The Pais group has the same five-property shape as Int and Mer.
        /// </summary>
        [DataMember]
        public int? V_K_DOP_Pais_Tinto_Granel
        {
            get { return _v_K_DOP_Pais_Tinto_Granel; }
            set
            {
                if (_v_K_DOP_Pais_Tinto_Granel != value)
                {
                    _v_K_DOP_Pais_Tinto_Granel = value;
                    // Notifies only when the value actually changes.
                    OnPropertyChanged("V_K_DOP_Pais_Tinto_Granel");
                }
            }
        }

        [DataMember]
        public int? V_K_DOP_Pais_Tinto_Env
        {
            get { return _v_K_DOP_Pais_Tinto_Env; }
            set
            {
                if (_v_K_DOP_Pais_Tinto_Env != value)
                {
                    _v_K_DOP_Pais_Tinto_Env = value;
                    OnPropertyChanged("V_K_DOP_Pais_Tinto_Env");
                }
            }
        }

        [DataMember]
        public int? V_K_DOP_Pais_Blanco_Granel
        {
            get { return _v_K_DOP_Pais_Blanco_Granel; }
            set
            {
                if (_v_K_DOP_Pais_Blanco_Granel != value)
                {
                    _v_K_DOP_Pais_Blanco_Granel = value;
                    OnPropertyChanged("V_K_DOP_Pais_Blanco_Granel");
                }
            }
        }

        /// <summary>
        /// Uses the Env spelling, the same as in its notification string.
        /// </summary>
        [DataMember]
        public int? V_K_DOP_Pais_Blanco_Env
        {
            get { return _v_K_DOP_Pais_Blanco_Env; }
            set
            {
                if (_v_K_DOP_Pais_Blanco_Env != value)
                {
                    _v_K_DOP_Pais_Blanco_Env = value;
                    OnPropertyChanged("V_K_DOP_Pais_Blanco_Env");
                }
            }
        }

        /// <summary>
        /// Held as assigned and never summed from the Pais parts.
        /// </summary>
        [DataMember]
        public int? V_K_DOP_Pais_Totales
        {
            get { return _v_K_DOP_Pais_Totales; }
            set
            {
                if (_v_K_DOP_Pais_Totales != value)
                {
                    _v_K_DOP_Pais_Totales = value;
                    OnPropertyChanged("V_K_DOP_Pais_Totales");
                }
            }
        }

        /// <summary>
        /// A stored value, not a total computed from V_K_DOP_Int_Tinto_Granel,
        /// V_K_DOP_Mer_Tinto_Granel and V_K_DOP_Pais_Tinto_Granel. With 1, 2 and 3 set on those, it
        /// keeps its own value until assigned.
        /// </summary>
        [DataMember]
        public int? V_K_DOP_Total_Tinto_Granel
        {
            get { return _v_K_DOP_Total_Tinto_Granel; }
            set
            {
                if (_v_K_DOP_Total_Tinto_Granel != value)
                {
                    _v_K_DOP_Total_Tinto_Granel = value;
                    OnPropertyChanged("V_K_DOP_Total_Tinto_Granel");
                }
            }
        }

        /// <summary>
        /// Also stored and not derived from the matching Int, Mer and Pais values.
        /// </summary>
        [DataMember]
        public int? V_K_DOP_Total_Tinto_Env
        {
            get { return _v_K_DOP_Total_Tinto_Env; }
            set
            {
                if (_v_K_DOP_Total_Tinto_Env != value)
                {
                    _v_K_DOP_Total_Tinto_Env = value;
                    OnPropertyChanged("V_K_DOP_Total_Tinto_Env");
                }
            }
        }

        [DataMember]
        public int? V_K_DOP_Total_Blanco_Granel
        {
            get { return _v_K_DOP_Total_Blanco_Granel; }
            set
            {
                if (_v_K_DOP_Total_Blanco_Granel != value)
                {
                    _v_K_DOP_Total_Blanco_Granel = value;
                    OnPropertyChanged("V_K_DOP_Total_Blanco_Granel");
                }
            }
        }

        /// <summary>
        /// Same rule applies: it is assigned directly and has no link to the rows above.
        /// </summary>
        [DataMember]
        public int? V_K_DOP_Total_Blanco_Env
        {
            get { return _v_K_DOP_Total_Blanco_Env; }
            set
            {
                if (_v_K_DOP_Total_Blanco_Env != value)
                {
                    _v_K_DOP_Total_Blanco_Env = value;
                    OnPropertyChanged("V_K_DOP_Total_Blanco_Env");
                }
            }
        }

        /// <summary>
        /// Like every total in this region, it is stored independently; nothing here adds the Int,
        /// Mer and Pais rows into the Total row. The name combines Total and Totales, and the
        /// notification string repeats that spelling exactly.
        /// </summary>
        [DataMember]
        public int? V_K_DOP_Total_Totales
        {
            get { return _v_K_DOP_Total_Totales; }
            set
            {
                if (_v_K_DOP_Total_Totales != value)
                {
                    _v_K_DOP_Total_Totales = value;
                    // Raises only for this name, so dependent displays must also watch the
                    // individual V_K_ properties they show.
                    OnPropertyChanged("V_K_DOP_Total_Totales");
                }
            }
        }

        #endregion
    }
}
