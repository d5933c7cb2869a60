/*
 * Holds one external analysis record as a self-tracking entity: a key counter, identifying text
 * and dates, and a long run of mostly nullable double readings. Every property setter first
 * compares the new value with the stored one and, only on a real change, stores it and calls
 * OnPropertyChanged. That method marks the lazily created ChangeTracker as Modified unless the
 * object is Added or Deleted, raises PropertyChanged and sets PuedeCerrar to false. The tracker's
 * state-change event clears navigation properties when the state becomes Deleted. The
 * deserialization callbacks toggle IsDeserializing and turn change tracking on once loading ends.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Runtime.Serialization;
using System.Xml.Serialization;


namespace CalreNix
{
    /// <summary>
    /// IsReference = true makes the DataContract serializer write a shared instance once and refer
    /// back to it, so object graphs that reach the same record twice keep a single object.
    /// Serializable also lets field-based serializers handle the type.
    /// </summary>
    [DataContract(IsReference = true)]
    [Serializable()]
    public class analisi_extern: IObjectWithChangeTracker, INotifyPropertyChanged
    {
        /// <summary>
        /// Starts true and is switched to false by OnPropertyChanged after any real property
        /// change. Nothing in this class sets it back to true, so whoever reads it must reset it
        /// after saving or discarding the edits.
        /// </summary>
        public bool PuedeCerrar { get; set; } = true;
        #region Primitive Properties
    
        /// <summary>
        /// comptador is the only property that checks tracking state before assigning; all the
        /// other setters accept any new value at any time.
        /// </summary>
        [DataMember]
        public int comptador
        {
            get { return _comptador; }
            set
            {
                // Assigning the value already stored does nothing: the state is not marked
                // Modified, no event fires and PuedeCerrar stays as it was.
                if (_comptador != value)
                {
                    // Example: a record that has been deserialized has tracking enabled by
                    // OnDeserializedMethod; if its state is Unchanged or Modified, setting
                    // comptador from 5 to 6 throws. A record in the Added state, or one whose
                    // tracking is disabled, accepts the new key.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        // The throw comes before the assignment, so a rejected key change leaves
                        // _comptador, the tracker state and PuedeCerrar untouched.
                        throw new InvalidOperationException("The property 'comptador' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _comptador = value;
                    OnPropertyChanged("comptador");
                }
            }
        }
        /// <summary>
        /// Defaults to 0 until it is set, so a new record carries key 0 until the caller assigns
        /// one.
        /// </summary>
        private int _comptador;
    
        /// <summary>
        /// String setters compare with the string != operator, which compares contents: setting an
        /// equal string again is not a change, but going from null to an empty string is.
        /// </summary>
        [DataMember]
        public string Proveidor
        {
            get { return _proveidor; }
            set
            {
                if (_proveidor != value)
                {
                    _proveidor = value;
                    OnPropertyChanged("Proveidor");
                }
            }
        }
        private string _proveidor;
    
        /// <summary>
        /// Unlike comptador, this integer is not guarded, so it can be changed on a tracked,
        /// Unchanged record and simply marks it Modified.
        /// </summary>
        [DataMember]
        public int numero_albara
        {
            get { return _numero_albara; }
            set
            {
                if (_numero_albara != value)
                {
                    _numero_albara = value;
                    OnPropertyChanged("numero_albara");
                }
            }
        }
        private int _numero_albara;
    
        /// <summary>
        /// Nullable date: the lifted != operator treats two nulls as equal and null against any
        /// date as different, so clearing a set date counts as a change.
        /// </summary>
        [DataMember]
        public Nullable<global::System.DateTime> Data_albara
        {
            get { return _data_albara; }
            set
            {
                // Lifted comparison on DateTime? compares the full tick value, so two dates that
                // differ only in time of day count as different.
                if (_data_albara != value)
                {
                    _data_albara = value;
                    OnPropertyChanged("Data_albara");
                }
            }
        }
        private Nullable<global::System.DateTime> _data_albara;
    
        [DataMember]
        public string Finca
        {
            get { return _finca; }
            set
            {
                if (_finca != value)
                {
                    _finca = value;
                    OnPropertyChanged("Finca");
                }
            }
        }
        private string _finca;
    
        /// <summary>
        /// soci and varietat follow the same pattern as the other string properties: stored as
        /// given, with no trimming or validation, and equal strings skipped.
        /// </summary>
        [DataMember]
        public string soci
        {
            get { return _soci; }
            set
            {
                if (_soci != value)
                {
                    _soci = value;
                    OnPropertyChanged("soci");
                }
            }
        }
        private string _soci;
    
        [DataMember]
        public string varietat
        {
            get { return _varietat; }
            set
            {
                if (_varietat != value)
                {
                    _varietat = value;
                    OnPropertyChanged("varietat");
                }
            }
        }
        private string _varietat;
    
        /// <summary>
        /// Quantitat and the C_ readings are nullable doubles. Null and 0.0 are different values,
        /// so changing from null to 0 marks the record Modified.
        /// </summary>
        [DataMember]
        public Nullable<double> Quantitat
        {
            get { return _quantitat; }
            set
            {
                // Double comparison is exact: 1.0 and 1.0000001 differ and raise a change.
                // Assigning double.NaN counts as a change every time, since NaN never equals
                // itself.
                if (_quantitat != value)
                {
                    _quantitat = value;
                    OnPropertyChanged("Quantitat");
                }
            }
        }
        private Nullable<double> _quantitat;
    
        /// <summary>
        /// C_Rendiment through C_Mescla form one group. The same names with a _c suffix, starting
        /// at C_Rendiment_c, form a second group with identical setters. The two groups are stored
        /// independently, and no code here relates one to the other.
        /// </summary>
        [DataMember]
        public Nullable<double> C_Rendiment
        {
            get { return _c_Rendiment; }
            set
            {
                if (_c_Rendiment != value)
                {
                    _c_Rendiment = value;
                    OnPropertyChanged("C_Rendiment");
                }
            }
        }
        private Nullable<double> _c_Rendiment;
    
        [DataMember]
        public Nullable<double> C_Humitat
        {
            get { return _c_Humitat; }
            set
            {
                if (_c_Humitat != value)
                {
                    _c_Humitat = value;
                    OnPropertyChanged("C_Humitat");
                }
            }
        }
        private Nullable<double> _c_Humitat;
    
        [DataMember]
        public Nullable<double> C_Podrit
        {
            get { return _c_Podrit; }
            set
            {
                if (_c_Podrit != value)
                {
                    _c_Podrit = value;
                    OnPropertyChanged("C_Podrit");
                }
            }
        }
        private Nullable<double> _c_Podrit;
    
        [DataMember]
        public Nullable<double> C_Cascall
        {
            get { return _c_Cascall; }
            set
            {
                if (_c_Cascall != value)
                {
                    _c_Cascall = value;
                    OnPropertyChanged("C_Cascall");
                }
            }
        }
        private Nullable<double> _c_Cascall;
    
        [DataMember]
        public Nullable<double> C_Fallat
        {
            get { return _c_Fallat; }
            set
            {
                if (_c_Fallat != value)
                {
                    _c_Fallat = value;
                    OnPropertyChanged("C_Fallat");
                }
            }
        }
        private Nullable<double> _c_Fallat;
    
        [DataMember]
        public Nullable<double> C_Tamany_petit
        {
            get { return _c_Tamany_petit; }
            set
            {
                if (_c_Tamany_petit != value)
                {
                    _c_Tamany_petit = value;
                    OnPropertyChanged("C_Tamany_petit");
                }
            }
        }
        private Nullable<double> _c_Tamany_petit;
    
        [DataMember]
        public Nullable<double> C_Tamany_gran
        {
            get { return _c_Tamany_gran; }
            set
            {
                if (_c_Tamany_gran != value)
                {
                    _c_Tamany_gran = value;
                    OnPropertyChanged("C_Tamany_gran");
                }
            }
        }
        private Nullable<double> _c_Tamany_gran;
    
        [DataMember]
        public Nullable<double> C_Impuresa
        {
            get { return _c_Impuresa; }
            set
            {
                if (_c_Impuresa != value)
                {
                    _c_Impuresa = value;
                    OnPropertyChanged("C_Impuresa");
                }
            }
        }
        private Nullable<double> _c_Impuresa;
    
        [DataMember]
        public Nullable<double> C_Mescla
        {
            get { return _c_Mescla; }
            set
            {
                if (_c_Mescla != value)
                {
                    _c_Mescla = value;
                    OnPropertyChanged("C_Mescla");
                }
            }
        }
        private Nullable<double> _c_Mescla;
    
        /// <summary>
        /// Like its counterpart without the suffix, this value is only stored and raised; no code
        /// in this class derives it from another property.
        /// </summary>
        [DataMember]
        public Nullable<double> C_Rendiment_c
        {
            get { return _c_Rendiment_c; }
            set
            {
                if (_c_Rendiment_c != value)
                {
                    _c_Rendiment_c = value;
                    OnPropertyChanged("C_Rendiment_c");
                }
            }
        }
        private Nullable<double> _c_Rendiment_c;
    
        [DataMember]
        public Nullable<double> C_Humitat_c
        {
            get { return _c_Humitat_c; }
            set
            {
                if (_c_Humitat_c != value)
                {
                    _c_Humitat_c = value;
                    OnPropertyChanged("C_Humitat_c");
                }
            }
        }
        private Nullable<double> _c_Humitat_c;
    
        [DataMember]
        public Nullable<double> C_Podrit_c
        {
            get { return _c_Podrit_c; }
            set
            {
                if (_c_Podrit_c != value)
                {
                    _c_Podrit_c = value;
                    OnPropertyChanged("C_Podrit_c");
                }
            }
        }
        private Nullable<double> _c_Podrit_c;
    
        [DataMember]
        public Nullable<double> C_Cascall_c
        {
            get { return _c_Cascall_c; }
            set
            {
                if (_c_Cascall_c != value)
                {
                    _c_Cascall_c = value;
                    OnPropertyChanged("C_Cascall_c");
                }
            }
        }
        private Nullable<double> _c_Cascall_c;
    
        [DataMember]
        public Nullable<double> C_Fallat_c
        {
            get { return _c_Fallat_c; }
            set
            {
                if (_c_Fallat_c != value)
                {
                    _c_Fallat_c = value;
                    OnPropertyChanged("C_Fallat_c");
                }
            }
        }
        private Nullable<double> _c_Fallat_c;
    
        [DataMember]
        public Nullable<double> C_Tamany_petit_c
        {
            get { return _c_Tamany_petit_c; }
            set
            {
                if (_c_Tamany_petit_c != value)
                {
                    _c_Tamany_petit_c = value;
                    OnPropertyChanged("C_Tamany_petit_c");
                }
            }
        }
        private Nullable<double> _c_Tamany_petit_c;
    
        [DataMember]
        public Nullable<double> C_Tamany_gran_c
        {
            get { return _c_Tamany_gran_c; }
            set
            {
                if (_c_Tamany_gran_c != value)
                {
                    _c_Tamany_gran_c = value;
                    OnPropertyChanged("C_Tamany_gran_c");
                }
            }
        }
        private Nullable<double> _c_Tamany_gran_c;
    
        [DataMember]
        public Nullable<double> C_Impuresa_c
        {
            get { return _c_Impuresa_c; }
            set
            {
                if (_c_Impuresa_c != value)
                {
                    _c_Impuresa_c = value;
                    OnPropertyChanged("C_Impuresa_c");
                }
            }
        }
        private Nullable<double> _c_Impuresa_c;
    
        [DataMember]
        public Nullable<double> C_Mescla_c
        {
            get { return _c_Mescla_c; }
            set
            {
                if (_c_Mescla_c != value)
                {
                    _c_Mescla_c = value;
                    OnPropertyChanged("C_Mescla_c");
                }
            }
        }
        private Nullable<double> _c_Mescla_c;
    
        /// <summary>
        /// C_tros is an ordinary nullable reading and does not belong to either the suffixed or the
        /// unsuffixed group.
        /// </summary>
        [DataMember]
        public Nullable<double> C_tros
        {
            get { return _c_tros; }
            set
            {
                if (_c_tros != value)
                {
                    _c_tros = value;
                    OnPropertyChanged("C_tros");
                }
            }
        }
        private Nullable<double> _c_tros;
    
        /// <summary>
        /// C_b_9 through C_s_18 are ten separate nullable readings. The class does not check their
        /// sum or any relation between them; each setter handles only its own field.
        /// </summary>
        [DataMember]
        public Nullable<double> C_b_9
        {
            get { return _c_b_9; }
            set
            {
                if (_c_b_9 != value)
                {
                    _c_b_9 = value;
                    OnPropertyChanged("C_b_9");
                }
            }
        }
        private Nullable<double> _c_b_9;
    
        [DataMember]
        public Nullable<double> C_9_10
        {
            get { return _c_9_10; }
            set
            {
                if (_c_9_10 != value)
                {
                    _c_9_10 = value;
                    OnPropertyChanged("C_9_10");
                }
            }
        }
        private Nullable<double> _c_9_10;
    
        [DataMember]
        public Nullable<double> C_10_11
        {
            get { return _c_10_11; }
            set
            {
                if (_c_10_11 != value)
                {
                    _c_10_11 = value;
                    OnPropertyChanged("C_10_11");
                }
            }
        }
        private Nullable<double> _c_10_11;
    
        [DataMember]
        public Nullable<double> C_11_12
        {
            get { return _c_11_12; }
            set
            {
                if (_c_11_12 != value)
                {
                    _c_11_12 = value;
                    OnPropertyChanged("C_11_12");
                }
            }
        }
        private Nullable<double> _c_11_12;
    
        [DataMember]
        public Nullable<double> C_12_13
        {
            get { return _c_12_13; }
            set
            {
                if (_c_12_13 != value)
                {
                    _c_12_13 = value;
                    OnPropertyChanged("C_12_13");
                }
            }
        }
        private Nullable<double> _c_12_13;
    
        [DataMember]
        public Nullable<double> C_13_14
        {
            get { return _c_13_14; }
            set
            {
                if (_c_13_14 != value)
                {
                    _c_13_14 = value;
                    OnPropertyChanged("C_13_14");
                }
            }
        }
        private Nullable<double> _c_13_14;
    
        [DataMember]
        public Nullable<double> C_14_15
        {
            get { return _c_14_15; }
            set
            {
                if (_c_14_15 != value)
                {
                    _c_14_15 = value;
                    OnPropertyChanged("C_14_15");
                }
            }
        }
        private Nullable<double> _c_14_15;
    
        [DataMember]
        public Nullable<double> C_15_16
        {
            get { return _c_15_16; }
            set
            {
                if (_c_15_16 != value)
                {
                    _c_15_16 = value;
                    OnPropertyChanged("C_15_16");
                }
            }
        }
        private Nullable<double> _c_15_16;
    
        [DataMember]
        public Nullable<double> C_16_17
        {
            get { return _c_16_17; }
            set
            {
                if (_c_16_17 != value)
                {
                    _c_16_17 = value;
                    OnPropertyChanged("C_16_17");
                }
            }
        }
        private Nullable<double> _c_16_17;
    
        [DataMember]
        public Nullable<double> C_17_18
        {
            get { return _c_17_18; }
            set
            {
                if (_c_17_18 != value)
                {
                    _c_17_18 = value;
                    OnPropertyChanged("C_17_18");
                }
            }
        }
        private Nullable<double> _c_17_18;
    
        /// <summary>
        /// C_s_18 closes the run of range-named readings; any new value in that run needs its own
        /// field, setter and DataMember, following the same pattern.
        /// </summary>
        [DataMember]
        public Nullable<double> C_s_18
        {
            get { return _c_s_18; }
            set
            {
                if (_c_s_18 != value)
                {
                    _c_s_18 = value;
                    OnPropertyChanged("C_s_18");
                }
            }
        }
        private Nullable<double> _c_s_18;
    
        /// <summary>
        /// Free text, stored exactly as given; null and empty are distinct values for change
        /// detection.
        /// </summary>
        [DataMember]
        public string observacions
        {
            get { return _observacions; }
            set
            {
                if (_observacions != value)
                {
                    _observacions = value;
                    OnPropertyChanged("observacions");
                }
            }
        }
        private string _observacions;
    
        /// <summary>
        /// C_HumitatOriginal is stored next to C_Humitat and C_Humitat_c, but nothing here copies
        /// or compares those values; callers decide which one to fill.
        /// </summary>
        [DataMember]
        public Nullable<double> C_HumitatOriginal
        {
            get { return _c_HumitatOriginal; }
            set
            {
                if (_c_HumitatOriginal != value)
                {
                    _c_HumitatOriginal = value;
                    OnPropertyChanged("C_HumitatOriginal");
                }
            }
        }
        private Nullable<double> _c_HumitatOriginal;
    
        [DataMember]
        public Nullable<double> C_mal_pelades
        {
            get { return _c_mal_pelades; }
            set
            {
                if (_c_mal_pelades != value)
                {
                    _c_mal_pelades = value;
                    OnPropertyChanged("C_mal_pelades");
                }
            }
        }
        private Nullable<double> _c_mal_pelades;
    
        /// <summary>
        /// codi_operari and data_hora are plain stored values; this class never fills them in from
        /// the current user or clock.
        /// </summary>
        [DataMember]
        public string codi_operari
        {
            get { return _codi_operari; }
            set
            {
                if (_codi_operari != value)
                {
                    _codi_operari = value;
                    OnPropertyChanged("codi_operari");
                }
            }
        }
        private string _codi_operari;
    
        /// <summary>
        /// Same nullable DateTime comparison as Data_albara: null is only equal to null.
        /// </summary>
        [DataMember]
        public Nullable<global::System.DateTime> data_hora
        {
            get { return _data_hora; }
            set
            {
                if (_data_hora != value)
                {
                    _data_hora = value;
                    OnPropertyChanged("data_hora");
                }
            }
        }
        private Nullable<global::System.DateTime> _data_hora;
    
        /// <summary>
        /// C_closca through C_aflatoxines continue the nullable double pattern; each raises its own
        /// property name, so a binding listens for the exact name string passed to
        /// OnPropertyChanged.
        /// </summary>
        [DataMember]
        public Nullable<double> C_closca
        {
            get { return _c_closca; }
            set
            {
                if (_c_closca != value)
                {
                    _c_closca = value;
                    OnPropertyChanged("C_closca");
                }
            }
        }
        private Nullable<double> _c_closca;
    
        [DataMember]
        public Nullable<double> C_pedres_altres
        {
            get { return _c_pedres_altres; }
            set
            {
                if (_c_pedres_altres != value)
                {
                    _c_pedres_altres = value;
                    OnPropertyChanged("C_pedres_altres");
                }
            }
        }
        private Nullable<double> _c_pedres_altres;
    
        [DataMember]
        public Nullable<double> C_cascallot
        {
            get { return _c_cascallot; }
            set
            {
                if (_c_cascallot != value)
                {
                    _c_cascallot = value;
                    OnPropertyChanged("C_cascallot");
                }
            }
        }
        private Nullable<double> _c_cascallot;
    
        [DataMember]
        public Nullable<double> C_apolillades
        {
            get { return _c_apolillades; }
            set
            {
                if (_c_apolillades != value)
                {
                    _c_apolillades = value;
                    OnPropertyChanged("C_apolillades");
                }
            }
        }
        private Nullable<double> _c_apolillades;
    
        [DataMember]
        public Nullable<double> C_engomades
        {
            get { return _c_engomades; }
            set
            {
                if (_c_engomades != value)
                {
                    _c_engomades = value;
                    OnPropertyChanged("C_engomades");
                }
            }
        }
        private Nullable<double> _c_engomades;
    
        [DataMember]
        public Nullable<double> C_rancies
        {
            get { return _c_rancies; }
            set
            {
                if (_c_rancies != value)
                {
                    _c_rancies = value;
                    OnPropertyChanged("C_rancies");
                }
            }
        }
        private Nullable<double> _c_rancies;
    
        [DataMember]
        public Nullable<double> C_florides
        {
            get { return _c_florides; }
            set
            {
                if (_c_florides != value)
                {
                    _c_florides = value;
                    OnPropertyChanged("C_florides");
                }
            }
        }
        private Nullable<double> _c_florides;
    
        [DataMember]
        public Nullable<double> C_bessones
        {
            get { return _c_bessones; }
            set
            {
                if (_c_bessones != value)
                {
                    _c_bessones = value;
                    OnPropertyChanged("C_bessones");
                }
            }
        }
        private Nullable<double> _c_bessones;
    
        [DataMember]
        public Nullable<double> C_danyades
        {
            get { return _c_danyades; }
            set
            {
                if (_c_danyades != value)
                {
                    _c_danyades = value;
                    OnPropertyChanged("C_danyades");
                }
            }
        }
        private Nullable<double> _c_danyades;
    
        [DataMember]
        public Nullable<double> C_rascades
        {
            get { return _c_rascades; }
            set
            {
                if (_c_rascades != value)
                {
                    _c_rascades = value;
                    OnPropertyChanged("C_rascades");
                }
            }
        }
        private Nullable<double> _c_rascades;
    
        [DataMember]
        public Nullable<double> C_velles
        {
            get { return _c_velles; }
            set
            {
                if (_c_velles != value)
                {
                    _c_velles = value;
                    OnPropertyChanged("C_velles");
                }
            }
        }
        private Nullable<double> _c_velles;
    
        [DataMember]
        public Nullable<double> C_pelades
        {
            get { return _c_pelades; }
            set
            {
                if (_c_pelades != value)
                {
                    _c_pelades = value;
                    OnPropertyChanged("C_pelades");
                }
            }
        }
        private Nullable<double> _c_pelades;
    
        [DataMember]
        public Nullable<double> C_migrades
        {
            get { return _c_migrades; }
            set
            {
                if (_c_migrades != value)
                {
                    _c_migrades = value;
                    OnPropertyChanged("C_migrades");
                }
            }
        }
        private Nullable<double> _c_migrades;
    
        /// <summary>
        /// The name string passed to OnPropertyChanged must match the property name exactly, or
        /// listeners keyed on the name will miss the update.
        /// </summary>
        [DataMember]
        public Nullable<double> C_aflatoxines
        {
            get { return _c_aflatoxines; }
            set
            {
                if (_c_aflatoxines != value)
                {
                    _c_aflatoxines = value;
                    OnPropertyChanged("C_aflatoxines");
                }
            }
        }
        private Nullable<double> _c_aflatoxines;
    
        /// <summary>
        /// total_podrit and total_mat_estranyes are stored totals, not computed ones: changing the
        /// individual readings does not update them, so callers must set them themselves.
        /// </summary>
        [DataMember]
        public Nullable<double> total_podrit
        {
            get { return _total_podrit; }
            set
            {
                if (_total_podrit != value)
                {
                    _total_podrit = value;
                    OnPropertyChanged("total_podrit");
                }
            }
        }
        private Nullable<double> _total_podrit;
    
        /// <summary>
        /// Like total_podrit, this total keeps whatever value was last assigned until the caller
        /// assigns a new one.
        /// </summary>
        [DataMember]
        public Nullable<double> total_mat_estranyes
        {
            get { return _total_mat_estranyes; }
            set
            {
                if (_total_mat_estranyes != value)
                {
                    _total_mat_estranyes = value;
                    OnPropertyChanged("total_mat_estranyes");
                }
            }
        }
        private Nullable<double> _total_mat_estranyes;
    
        /// <summary>
        /// C_Altres is a non-nullable double, so it starts at 0 and cannot hold a missing value,
        /// unlike the nullable readings around it.
        /// </summary>
        [DataMember]
        public double C_Altres
        {
            get { return _c_Altres; }
            set
            {
                if (_c_Altres != value)
                {
                    _c_Altres = value;
                    OnPropertyChanged("C_Altres");
                }
            }
        }
        private double _c_Altres;
    
        /// <summary>
        /// Defaults to false. Setting it through the property counts as an edit, so it also marks
        /// the record Modified and sets PuedeCerrar to false.
        /// </summary>
        [DataMember]
        public bool Exportat
        {
            get { return _exportat; }
            set
            {
                if (_exportat != value)
                {
                    _exportat = value;
                    OnPropertyChanged("Exportat");
                }
            }
        }
        private bool _exportat;
    
        /// <summary>
        /// seccio uses the same string comparison as the other text properties.
        /// </summary>
        [DataMember]
        public string seccio
        {
            get { return _seccio; }
            set
            {
                if (_seccio != value)
                {
                    _seccio = value;
                    OnPropertyChanged("seccio");
                }
            }
        }
        private string _seccio;

        #endregion

        #region Navigation Properties
        /// <summary>
        /// Raises PropertyChanged only. Unlike OnPropertyChanged, it leaves the tracker state and
        /// PuedeCerrar alone, and no code in this class calls it.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion

        /// <summary>
        /// Explicit interface implementation: a subscriber has to go through an
        /// INotifyPropertyChanged reference to attach, and handlers land in the private
        /// _propertyChanged delegate that both raise methods invoke.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        /// <summary>
        /// Holds all subscribed handlers. Null means nobody is subscribed, which is why both raise
        /// methods test it before invoking.
        /// </summary>
        event PropertyChangedEventHandler _propertyChanged;
        /// <summary>
        /// Runs after each real change, in this order: update the tracker state, notify listeners,
        /// then set PuedeCerrar to false. Handlers therefore already see the Modified state.
        /// Example: on an Unchanged record, setting Finca to a new value makes the state Modified,
        /// raises "Finca" and sets PuedeCerrar to false.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Reading ChangeTracker here creates a tracker if none exists. The state is set
            // regardless of ChangeTrackingEnabled, so even an untracked object is marked Modified.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                // Added and Deleted are left as they are, so an edit to a new record keeps it
                // Added and an edit to a deleted one keeps it Deleted.
                ChangeTracker.State = ObjectState.Modified;
            }
            // Without subscribers no event is raised, but the state change above and the
            // PuedeCerrar update below still happen.
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            // Set on every real change, whether or not anyone is subscribed and whatever the
            // tracker state.
            this.PuedeCerrar = false;
        }
    
        /// <summary>
        /// DataMember includes the tracker in DataContract serialization, while XmlIgnore leaves it
        /// out of XmlSerializer output. An XML round trip therefore loses the tracking state, which
        /// the getter then recreates empty.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
    		    // Lazy creation: the first read builds a tracker and wires
    		    // HandleObjectStateChanging, so a record never exposes a null tracker through the
    		    // getter.
    		    if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    // Without this subscription, moving to Deleted would not call
                    // ClearNavigationProperties.
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            // Lets a deserializer or caller swap in another tracker while keeping exactly one
            // HandleObjectStateChanging subscription on whichever tracker is current.
            set
            {
                // Unsubscribing the old tracker stops state changes on it from clearing this
                // object's navigation properties after it has been replaced.
                if(_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }
                // Assigning null is allowed; the next read of ChangeTracker then creates a fresh
                // tracker.
                _changeTracker = value;
                // Null is skipped here because there is no event to subscribe to.
                if(_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }
        /// <summary>
        /// Backing field read only through the ChangeTracker property, so that lazy creation and
        /// event wiring always happen.
        /// </summary>
        private ObjectChangeTracker _changeTracker;
    
        /// <summary>
        /// Reacts only to a change into Deleted; every other state change is ignored.
        /// </summary>
        void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            // Checks the incoming state, so clearing happens as the record is being marked
            // Deleted.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
       
        /// <summary>
        /// True only between the OnDeserializing and OnDeserialized callbacks. None of the setters
        /// in this class read it, so they behave the same while a record is being loaded.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
    
        /// <summary>
        /// Runs before the serializer restores the members, so IsDeserializing is already true
        /// while the restore happens.
        /// </summary>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
    
        /// <summary>
        /// Runs after the members have been restored. From this point tracking is on, so comptador
        /// can no longer be changed unless the state is Added.
        /// </summary>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Reading ChangeTracker here creates a tracker first if the serialized data did not
            // supply one, so enabling tracking never runs on null.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        /// <summary>
        /// Empty here. It is the hook a derived class overrides to drop related-object references,
        /// and it is called when the tracker's state becomes Deleted.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
        }
    }
}
