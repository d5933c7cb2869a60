/*
 * Keeps fifty-one nullable integer values on Obnero_vino_mosto as data-contract properties that
 * report their own changes. Each getter reads a backing field. Each setter compares the incoming
 * value with that field, writes it only when they differ, and then calls OnPropertyChanged with
 * the property's own name. The values fall into blocks under the V_K_IGP_, V_K_VsinIG_ and
 * V_K_SinIG_ prefixes, each split into Int, Mer, Pais and Total sub-blocks of Tinto and Blanco by
 * Granel and Env, plus a Totales slot; the SinIG block stops after Pais_Tinto_Granel. No property
 * reads or updates another, so every total holds whatever a caller last wrote.
 */
namespace CalreNix
{
    using System;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using Mapster;
    
    [DataContract(IsReference = true), Serializable(), KnownType(typeof(CalreNix.Campañas))]
    public partial class Obnero_vino_mosto : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties
    
        /// <summary>
        /// DataMember puts the value into the data contract. Because the class is marked
        /// DataContract with IsReference, an instance reached twice in one object graph is written
        /// once and referenced after that. DataContractSerializer fills properties through their
        /// setters without running a constructor. A deserialized non-null value therefore counts as
        /// a change and calls OnPropertyChanged, while a deserialized null matches the default
        /// field value and calls nothing.
        /// </summary>
        [DataMember]
        public int? V_K_IGP_Int_Tinto_Granel
        {
            // Returns the stored field untouched. Nothing here turns null into zero, so any code
            // that adds these values must decide for itself how a null counts.
            get { return _v_K_IGP_Int_Tinto_Granel; }
            // Serializers that honor the Serializable attribute copy the backing fields directly,
            // so on that path none of these setters run and no change notification is raised.
            set
            {
                // The lifted != on int? treats two nulls as equal, and a null against any number,
                // 0 included, as different. So stored null with assigned 0 enters the branch,
                // stored 7 with assigned 7 skips it, and re-assigning the current value raises
                // nothing.
                if (_v_K_IGP_Int_Tinto_Granel != value)
                {
                    // The field is written before the notification so that a handler reading the
                    // property back already sees the new value.
                    _v_K_IGP_Int_Tinto_Granel = value;
                    // The name is a string literal that must match the property name exactly.
                    // Renaming the property without editing this text leaves listeners that filter
                    // on the name unaware of the change.
                    OnPropertyChanged("V_K_IGP_Int_Tinto_Granel");
                }
            }
        }

        /// <summary>
        /// Granel and Env variants are separate slots with separate fields. Setting
        /// V_K_IGP_Int_Tinto_Env leaves V_K_IGP_Int_Tinto_Granel and its listeners untouched.
        /// </summary>
        [DataMember]
        public int? V_K_IGP_Int_Tinto_Env
        {
            get { return _v_K_IGP_Int_Tinto_Env; }
            set
            {
                if (_v_K_IGP_Int_Tinto_Env != value)
                {
                    _v_K_IGP_Int_Tinto_Env = value;
                    OnPropertyChanged("V_K_IGP_Int_Tinto_Env");
                }
            }
        }

        /// <summary>
        /// Each property keeps its own field, so V_K_IGP_Int_Blanco_Granel can be null while its
        /// Tinto neighbours hold numbers; nothing requires a block to be filled all at once.
        /// </summary>
        [DataMember]
        public int? V_K_IGP_Int_Blanco_Granel
        {
            get { return _v_K_IGP_Int_Blanco_Granel; }
            set
            {
                if (_v_K_IGP_Int_Blanco_Granel != value)
                {
                    _v_K_IGP_Int_Blanco_Granel = value;
                    OnPropertyChanged("V_K_IGP_Int_Blanco_Granel");
                }
            }
        }

        /// <summary>
        /// Order of assignment among these entries does not matter. Each setter checks only its own
        /// field, so writing them in any sequence gives the same final values and one notification
        /// per actual change.
        /// </summary>
        [DataMember]
        public int? V_K_IGP_Int_Blanco_Env
        {
            get { return _v_K_IGP_Int_Blanco_Env; }
            set
            {
                if (_v_K_IGP_Int_Blanco_Env != value)
                {
                    _v_K_IGP_Int_Blanco_Env = value;
                    OnPropertyChanged("V_K_IGP_Int_Blanco_Env");
                }
            }
        }

        /// <summary>
        /// V_K_IGP_Int_Totales is a stored value, not a computed one. With Tinto_Granel 10,
        /// Tinto_Env 5, Blanco_Granel 3 and Blanco_Env 2 in the Int slots, this property still
        /// returns whatever was last assigned, null included, until a caller writes 20 into it.
        /// Setting the four parts raises no notification under this name.
        /// </summary>
        [DataMember]
        public int? V_K_IGP_Int_Totales
        {
            get { return _v_K_IGP_Int_Totales; }
            set
            {
                // Assigning a total here does not split or push anything back into the four Int
                // entries, and an unchanged total is again skipped by this comparison.
                if (_v_K_IGP_Int_Totales != value)
                {
                    _v_K_IGP_Int_Totales = value;
                    OnPropertyChanged("V_K_IGP_Int_Totales");
                }
            }
        }

        /// <summary>
        /// The Mer sub-block repeats the Int layout with its own fields: Tinto and Blanco by Granel
        /// and Env, then V_K_IGP_Mer_Totales.
        /// </summary>
        [DataMember]
        public int? V_K_IGP_Mer_Tinto_Granel
        {
            get { return _v_K_IGP_Mer_Tinto_Granel; }
            set
            {
                if (_v_K_IGP_Mer_Tinto_Granel != value)
                {
                    _v_K_IGP_Mer_Tinto_Granel = value;
                    OnPropertyChanged("V_K_IGP_Mer_Tinto_Granel");
                }
            }
        }

        [DataMember]
        public int? V_K_IGP_Mer_Tinto_Env
        {
            get { return _v_K_IGP_Mer_Tinto_Env; }
            set
            {
                if (_v_K_IGP_Mer_Tinto_Env != value)
                {
                    _v_K_IGP_Mer_Tinto_Env = value;
                    OnPropertyChanged("V_K_IGP_Mer_Tinto_Env");
                }
            }
        }

        [DataMember]
        public int? V_K_IGP_Mer_Blanco_Granel
        {
            get { return _v_K_IGP_Mer_Blanco_Granel; }
            set
            {
                if (_v_K_IGP_Mer_Blanco_Granel != value)
                {
                    _v_K_IGP_Mer_Blanco_Granel = value;
                    OnPropertyChanged("V_K_IGP_Mer_Blanco_Granel");
                }
            }
        }

        [DataMember]
        public int? V_K_IGP_Mer_Blanco_Env
        {
            get { return _v_K_IGP_Mer_Blanco_Env; }
            set
            {
                if (_v_K_IGP_Mer_Blanco_Env != value)
                {
                    _v_K_IGP_Mer_Blanco_Env = value;
                    OnPropertyChanged("V_K_IGP_Mer_Blanco_Env");
                }
            }
        }

        /// <summary>
        /// Like the Int total, V_K_IGP_Mer_Totales is independent of the four Mer entries above it
        /// and changes only when assigned directly.
        /// </summary>
        [DataMember]
        public int? V_K_IGP_Mer_Totales
        {
            get { return _v_K_IGP_Mer_Totales; }
            set
            {
                if (_v_K_IGP_Mer_Totales != value)
                {
                    _v_K_IGP_Mer_Totales = value;
                    OnPropertyChanged("V_K_IGP_Mer_Totales");
                }
            }
        }

        /// <summary>
        /// The Pais sub-block follows the same five-slot pattern. Its values share nothing with the
        /// Int or Mer entries of the same Tinto/Blanco and Granel/Env combination.
        /// </summary>
        [DataMember]
        public int? V_K_IGP_Pais_Tinto_Granel
        {
            get { return _v_K_IGP_Pais_Tinto_Granel; }
            set
            {
                if (_v_K_IGP_Pais_Tinto_Granel != value)
                {
                    _v_K_IGP_Pais_Tinto_Granel = value;
                    OnPropertyChanged("V_K_IGP_Pais_Tinto_Granel");
                }
            }
        }

        [DataMember]
        public int? V_K_IGP_Pais_Tinto_Env
        {
            get { return _v_K_IGP_Pais_Tinto_Env; }
            set
            {
                if (_v_K_IGP_Pais_Tinto_Env != value)
                {
                    _v_K_IGP_Pais_Tinto_Env = value;
                    OnPropertyChanged("V_K_IGP_Pais_Tinto_Env");
                }
            }
        }

        [DataMember]
        public int? V_K_IGP_Pais_Blanco_Granel
        {
            get { return _v_K_IGP_Pais_Blanco_Granel; }
            set
            {
                if (_v_K_IGP_Pais_Blanco_Granel != value)
                {
                    _v_K_IGP_Pais_Blanco_Granel = value;
                    OnPropertyChanged("V_K_IGP_Pais_Blanco_Granel");
                }
            }
        }

        [DataMember]
        public int? V_K_IGP_Pais_Blanco_Env
        {
            get { return _v_K_IGP_Pais_Blanco_Env; }
            set
            {
                if (_v_K_IGP_Pais_Blanco_Env != value)
                {
                    _v_K_IGP_Pais_Blanco_Env = value;
                    OnPropertyChanged("V_K_IGP_Pais_Blanco_Env");
                }
            }
        }

        /// <summary>
        /// V_K_IGP_Pais_Totales closes the Pais sub-block and, like the other totals, is written
        /// only by callers.
        /// </summary>
        [DataMember]
        public int? V_K_IGP_Pais_Totales
        {
            get { return _v_K_IGP_Pais_Totales; }
            set
            {
                if (_v_K_IGP_Pais_Totales != value)
                {
                    _v_K_IGP_Pais_Totales = value;
                    OnPropertyChanged("V_K_IGP_Pais_Totales");
                }
            }
        }

        /// <summary>
        /// The Total sub-block is also plain storage: nothing here adds the Int, Mer and Pais
        /// entries into it. With Int_Tinto_Granel 10, Mer_Tinto_Granel 4 and Pais_Tinto_Granel 6,
        /// V_K_IGP_Total_Tinto_Granel reads 20 only if a caller has set it to 20.
        /// </summary>
        [DataMember]
        public int? V_K_IGP_Total_Tinto_Granel
        {
            get { return _v_K_IGP_Total_Tinto_Granel; }
            set
            {
                if (_v_K_IGP_Total_Tinto_Granel != value)
                {
                    _v_K_IGP_Total_Tinto_Granel = value;
                    OnPropertyChanged("V_K_IGP_Total_Tinto_Granel");
                }
            }
        }

        [DataMember]
        public int? V_K_IGP_Total_Tinto_Env
        {
            get { return _v_K_IGP_Total_Tinto_Env; }
            set
            {
                if (_v_K_IGP_Total_Tinto_Env != value)
                {
                    _v_K_IGP_Total_Tinto_Env = value;
                    OnPropertyChanged("V_K_IGP_Total_Tinto_Env");
                }
            }
        }

        [DataMember]
        public int? V_K_IGP_Total_Blanco_Granel
        {
            get { return _v_K_IGP_Total_Blanco_Granel; }
            set
            {
                if (_v_K_IGP_Total_Blanco_Granel != value)
                {
                    _v_K_IGP_Total_Blanco_Granel = value;
                    OnPropertyChanged("V_K_IGP_Total_Blanco_Granel");
                }
            }
        }

        /// <summary>
        /// V_K_IGP_Total_Blanco_Env, like the rest of the Total sub-block, receives no value from
        /// V_K_IGP_Int_Blanco_Env, V_K_IGP_Mer_Blanco_Env or V_K_IGP_Pais_Blanco_Env.
        /// </summary>
        [DataMember]
        public int? V_K_IGP_Total_Blanco_Env
        {
            get { return _v_K_IGP_Total_Blanco_Env; }
            set
            {
                if (_v_K_IGP_Total_Blanco_Env != value)
                {
                    _v_K_IGP_Total_Blanco_Env = value;
                    OnPropertyChanged("V_K_IGP_Total_Blanco_Env");
                }
            }
        }

        /// <summary>
        /// V_K_IGP_Total_Totales is the last IGP slot. It is not derived from the other Total
        /// entries or from any of the Totales slots in the block.
        /// </summary>
        [DataMember]
        public int? V_K_IGP_Total_Totales
        {
            get { return _v_K_IGP_Total_Totales; }
            set
            {
                if (_v_K_IGP_Total_Totales != value)
                {
                    _v_K_IGP_Total_Totales = value;
                    OnPropertyChanged("V_K_IGP_Total_Totales");
                }
            }
        }

        /// <summary>
        /// The VsinIG prefix starts a second twenty-slot grid with the same Int, Mer, Pais and
        /// Total sub-blocks. Its fields are distinct from the IGP ones, so a value written under a
        /// VsinIG name never shows up under the matching IGP name, and its notifications carry the
        /// VsinIG name.
        /// </summary>
        [DataMember]
        public int? V_K_VsinIG_Int_Tinto_Granel
        {
            get { return _v_K_VsinIG_Int_Tinto_Granel; }
            set
            {
                if (_v_K_VsinIG_Int_Tinto_Granel != value)
                {
                    _v_K_VsinIG_Int_Tinto_Granel = value;
                    OnPropertyChanged("V_K_VsinIG_Int_Tinto_Granel");
                }
            }
        }

        [DataMember]
        public int? V_K_VsinIG_Int_Tinto_Env
        {
            get { return _v_K_VsinIG_Int_Tinto_Env; }
            set
            {
                if (_v_K_VsinIG_Int_Tinto_Env != value)
                {
                    _v_K_VsinIG_Int_Tinto_Env = value;
                    OnPropertyChanged("V_K_VsinIG_Int_Tinto_Env");
                }
            }
        }

        [DataMember]
        public int? V_K_VsinIG_Int_Blanco_Granel
        {
            get { return _v_K_VsinIG_Int_Blanco_Granel; }
            set
            {
                if (_v_K_VsinIG_Int_Blanco_Granel != value)
                {
                    _v_K_VsinIG_Int_Blanco_Granel = value;
                    OnPropertyChanged("V_K_VsinIG_Int_Blanco_Granel");
                }
            }
        }

        [DataMember]
        public int? V_K_VsinIG_Int_Blanco_Env
        {
            get { return _v_K_VsinIG_Int_Blanco_Env; }
            set
            {
                if (_v_K_VsinIG_Int_Blanco_Env != value)
                {
                    _v_K_VsinIG_Int_Blanco_Env = value;
                    OnPropertyChanged("V_K_VsinIG_Int_Blanco_Env");
                }
            }
        }

        /// <summary>
        /// V_K_VsinIG_Int_Totales, like its IGP counterpart, stays at its last assigned value
        /// whatever the four VsinIG Int entries hold.
        /// </summary>
        [DataMember]
        public int? V_K_VsinIG_Int_Totales
        {
            get { return _v_K_VsinIG_Int_Totales; }
            set
            {
                if (_v_K_VsinIG_Int_Totales != value)
                {
                    _v_K_VsinIG_Int_Totales = value;
                    OnPropertyChanged("V_K_VsinIG_Int_Totales");
                }
            }
        }

        [DataMember]
        public int? V_K_VsinIG_Mer_Tinto_Granel
        {
            get { return _v_K_VsinIG_Mer_Tinto_Granel; }
            set
            {
                if (_v_K_VsinIG_Mer_Tinto_Granel != value)
                {
                    _v_K_VsinIG_Mer_Tinto_Granel = value;
                    OnPropertyChanged("V_K_VsinIG_Mer_Tinto_Granel");
                }
            }
        }

        [DataMember]
        public int? V_K_VsinIG_Mer_Tinto_Env
        {
            get { return _v_K_VsinIG_Mer_Tinto_Env; }
            set
            {
                if (_v_K_VsinIG_Mer_Tinto_Env != value)
                {
                    _v_K_VsinIG_Mer_Tinto_Env = value;
                    OnPropertyChanged("V_K_VsinIG_Mer_Tinto_Env");
                }
            }
        }

        [DataMember]
        public int? V_K_VsinIG_Mer_Blanco_Granel
        {
            get { return _v_K_VsinIG_Mer_Blanco_Granel; }
            set
            {
                if (_v_K_VsinIG_Mer_Blanco_Granel != value)
                {
                    _v_K_VsinIG_Mer_Blanco_Granel = value;
                    OnPropertyChanged("V_K_VsinIG_Mer_Blanco_Granel");
                }
            }
        }

        [DataMember]
        public int? V_K_VsinIG_Mer_Blanco_Env
        {
            get { return _v_K_VsinIG_Mer_Blanco_Env; }
            set
            {
                if (_v_K_VsinIG_Mer_Blanco_Env != value)
                {
                    _v_K_VsinIG_Mer_Blanco_Env = value;
                    OnPropertyChanged("V_K_VsinIG_Mer_Blanco_Env");
                }
            }
        }

        [DataMember]
        public int? V_K_VsinIG_Mer_Totales
        {
            get { return _v_K_VsinIG_Mer_Totales; }
            set
            {
                // Switching this slot from null to 0 and back raises a notification each time,
                // since the lifted comparison sees the two as different.
                if (_v_K_VsinIG_Mer_Totales != value)
                {
                    _v_K_VsinIG_Mer_Totales = value;
                    OnPropertyChanged("V_K_VsinIG_Mer_Totales");
                }
            }
        }

        /// <summary>
        /// The VsinIG Pais entries mirror the IGP Pais ones in name and behaviour but keep separate
        /// values.
        /// </summary>
        [DataMember]
        public int? V_K_VsinIG_Pais_Tinto_Granel
        {
            get { return _v_K_VsinIG_Pais_Tinto_Granel; }
            set
            {
                if (_v_K_VsinIG_Pais_Tinto_Granel != value)
                {
                    _v_K_VsinIG_Pais_Tinto_Granel = value;
                    OnPropertyChanged("V_K_VsinIG_Pais_Tinto_Granel");
                }
            }
        }

        [DataMember]
        public int? V_K_VsinIG_Pais_Tinto_Env
        {
            get { return _v_K_VsinIG_Pais_Tinto_Env; }
            set
            {
                if (_v_K_VsinIG_Pais_Tinto_Env != value)
                {
                    _v_K_VsinIG_Pais_Tinto_Env = value;
                    OnPropertyChanged("V_K_VsinIG_Pais_Tinto_Env");
                }
            }
        }

        [DataMember]
        public int? V_K_VsinIG_Pais_Blanco_Granel
        {
            get { return _v_K_VsinIG_Pais_Blanco_Granel; }
            set
            {
                if (_v_K_VsinIG_Pais_Blanco_Granel != value)
                {
                    _v_K_VsinIG_Pais_Blanco_Granel = value;
                    OnPropertyChanged("V_K_VsinIG_Pais_Blanco_Granel");
                }
            }
        }

        [DataMember]
        public int? V_K_VsinIG_Pais_Blanco_Env
        {
            get { return _v_K_VsinIG_Pais_Blanco_Env; }
            set
            {
                if (_v_K_VsinIG_Pais_Blanco_Env != value)
                {
                    _v_K_VsinIG_Pais_Blanco_Env = value;
                    OnPropertyChanged("V_K_VsinIG_Pais_Blanco_Env");
                }
            }
        }

        [DataMember]
        public int? V_K_VsinIG_Pais_Totales
        {
            get { return _v_K_VsinIG_Pais_Totales; }
            set
            {
                if (_v_K_VsinIG_Pais_Totales != value)
                {
                    _v_K_VsinIG_Pais_Totales = value;
                    OnPropertyChanged("V_K_VsinIG_Pais_Totales");
                }
            }
        }

        /// <summary>
        /// The VsinIG Total sub-block is stored independently of the VsinIG Int, Mer and Pais
        /// entries, exactly as in the IGP block.
        /// </summary>
        [DataMember]
        public int? V_K_VsinIG_Total_Tinto_Granel
        {
            get { return _v_K_VsinIG_Total_Tinto_Granel; }
            set
            {
                if (_v_K_VsinIG_Total_Tinto_Granel != value)
                {
                    _v_K_VsinIG_Total_Tinto_Granel = value;
                    OnPropertyChanged("V_K_VsinIG_Total_Tinto_Granel");
                }
            }
        }

        [DataMember]
        public int? V_K_VsinIG_Total_Tinto_Env
        {
            get { return _v_K_VsinIG_Total_Tinto_Env; }
            set
            {
                if (_v_K_VsinIG_Total_Tinto_Env != value)
                {
                    _v_K_VsinIG_Total_Tinto_Env = value;
                    OnPropertyChanged("V_K_VsinIG_Total_Tinto_Env");
                }
            }
        }

        [DataMember]
        public int? V_K_VsinIG_Total_Blanco_Granel
        {
            get { return _v_K_VsinIG_Total_Blanco_Granel; }
            set
            {
                if (_v_K_VsinIG_Total_Blanco_Granel != value)
                {
                    _v_K_VsinIG_Total_Blanco_Granel = value;
                    OnPropertyChanged("V_K_VsinIG_Total_Blanco_Granel");
                }
            }
        }

        [DataMember]
        public int? V_K_VsinIG_Total_Blanco_Env
        {
            get { return _v_K_VsinIG_Total_Blanco_Env; }
            set
            {
                if (_v_K_VsinIG_Total_Blanco_Env != value)
                {
                    _v_K_VsinIG_Total_Blanco_Env = value;
                    OnPropertyChanged("V_K_VsinIG_Total_Blanco_Env");
                }
            }
        }

        /// <summary>
        /// V_K_VsinIG_Total_Totales ends the VsinIG grid. It is a stored slot with no link to any
        /// other property.
        /// </summary>
        [DataMember]
        public int? V_K_VsinIG_Total_Totales
        {
            get { return _v_K_VsinIG_Total_Totales; }
            set
            {
                if (_v_K_VsinIG_Total_Totales != value)
                {
                    _v_K_VsinIG_Total_Totales = value;
                    OnPropertyChanged("V_K_VsinIG_Total_Totales");
                }
            }
        }

        /// <summary>
        /// The SinIG prefix begins a third grid but covers eleven slots in this list: the full Int
        /// and Mer sub-blocks, then only V_K_SinIG_Pais_Tinto_Granel.
        /// </summary>
        [DataMember]
        public int? V_K_SinIG_Int_Tinto_Granel
        {
            get { return _v_K_SinIG_Int_Tinto_Granel; }
            set
            {
                if (_v_K_SinIG_Int_Tinto_Granel != value)
                {
                    _v_K_SinIG_Int_Tinto_Granel = value;
                    OnPropertyChanged("V_K_SinIG_Int_Tinto_Granel");
                }
            }
        }

        [DataMember]
        public int? V_K_SinIG_Int_Tinto_Env
        {
            get { return _v_K_SinIG_Int_Tinto_Env; }
            set
            {
                if (_v_K_SinIG_Int_Tinto_Env != value)
                {
                    _v_K_SinIG_Int_Tinto_Env = value;
                    OnPropertyChanged("V_K_SinIG_Int_Tinto_Env");
                }
            }
        }

        [DataMember]
        public int? V_K_SinIG_Int_Blanco_Granel
        {
            get { return _v_K_SinIG_Int_Blanco_Granel; }
            set
            {
                if (_v_K_SinIG_Int_Blanco_Granel != value)
                {
                    _v_K_SinIG_Int_Blanco_Granel = value;
                    OnPropertyChanged("V_K_SinIG_Int_Blanco_Granel");
                }
            }
        }

        [DataMember]
        public int? V_K_SinIG_Int_Blanco_Env
        {
            get { return _v_K_SinIG_Int_Blanco_Env; }
            set
            {
                if (_v_K_SinIG_Int_Blanco_Env != value)
                {
                    _v_K_SinIG_Int_Blanco_Env = value;
                    OnPropertyChanged("V_K_SinIG_Int_Blanco_Env");
                }
            }
        }

        /// <summary>
        /// V_K_SinIG_Int_Totales follows the same rule: it is stored and never recomputed from the
        /// SinIG Int entries.
        /// </summary>
        [DataMember]
        public int? V_K_SinIG_Int_Totales
        {
            get { return _v_K_SinIG_Int_Totales; }
            set
            {
                if (_v_K_SinIG_Int_Totales != value)
                {
                    _v_K_SinIG_Int_Totales = value;
                    OnPropertyChanged("V_K_SinIG_Int_Totales");
                }
            }
        }

        /// <summary>
        /// The SinIG Mer sub-block keeps the same order as in the other prefixes: four entries
        /// followed by their total.
        /// </summary>
        [DataMember]
        public int? V_K_SinIG_Mer_Tinto_Granel
        {
            get { return _v_K_SinIG_Mer_Tinto_Granel; }
            set
            {
                if (_v_K_SinIG_Mer_Tinto_Granel != value)
                {
                    _v_K_SinIG_Mer_Tinto_Granel = value;
                    OnPropertyChanged("V_K_SinIG_Mer_Tinto_Granel");
                }
            }
        }

        [DataMember]
        public int? V_K_SinIG_Mer_Tinto_Env
        {
            get { return _v_K_SinIG_Mer_Tinto_Env; }
            set
            {
                if (_v_K_SinIG_Mer_Tinto_Env != value)
                {
                    _v_K_SinIG_Mer_Tinto_Env = value;
                    OnPropertyChanged("V_K_SinIG_Mer_Tinto_Env");
                }
            }
        }

        [DataMember]
        public int? V_K_SinIG_Mer_Blanco_Granel
        {
            get { return _v_K_SinIG_Mer_Blanco_Granel; }
            set
            {
                if (_v_K_SinIG_Mer_Blanco_Granel != value)
                {
                    _v_K_SinIG_Mer_Blanco_Granel = value;
                    OnPropertyChanged("V_K_SinIG_Mer_Blanco_Granel");
                }
            }
        }

        [DataMember]
        public int? V_K_SinIG_Mer_Blanco_Env
        {
            get { return _v_K_SinIG_Mer_Blanco_Env; }
            set
            {
                if (_v_K_SinIG_Mer_Blanco_Env != value)
                {
                    _v_K_SinIG_Mer_Blanco_Env = value;
                    OnPropertyChanged("V_K_SinIG_Mer_Blanco_Env");
                }
            }
        }

        /// <summary>
        /// V_K_SinIG_Mer_Totales closes the SinIG Mer sub-block and is independent of its four
        /// entries.
        /// </summary>
        [DataMember]
        public int? V_K_SinIG_Mer_Totales
        {
            get { return _v_K_SinIG_Mer_Totales; }
            set
            {
                if (_v_K_SinIG_Mer_Totales != value)
                {
                    _v_K_SinIG_Mer_Totales = value;
                    OnPropertyChanged("V_K_SinIG_Mer_Totales");
                }
            }
        }

        /// <summary>
        /// V_K_SinIG_Pais_Tinto_Granel ends this list and behaves like every slot before it. It is
        /// nullable, serialized as a data member, and notified under its exact name only when its
        /// value changes.
        /// </summary>
        [DataMember]
        public int? V_K_SinIG_Pais_Tinto_Granel
        {
            get { return _v_K_SinIG_Pais_Tinto_Granel; }
            set
            {
                // As with every setter here, the check before the write keeps a repeated
                // assignment, such as two writes of 12 in a row, down to one notification.
                if (_v_K_SinIG_Pais_Tinto_Granel != value)
                {
                    _v_K_SinIG_Pais_Tinto_Granel = value;
                    OnPropertyChanged("V_K_SinIG_Pais_Tinto_Granel");
                }
            }
        }

        #endregion
    }
}
