/*
 * Holds a flat set of nullable integer counts on the partial class Obnero_vino_mosto, each exposed
 * as a data-contract property with its own backing field. Every setter follows one path: it
 * compares the incoming value with the stored one using the lifted inequality of Nullable<int>.
 * Only when they differ does it write the field and then call OnPropertyChanged with the
 * property's own name as a string. No property reads or updates another, so values named as totals
 * are stored exactly as assigned and stay consistent only through whatever code sets them.
 */
using System;
using System.Runtime.Serialization;

namespace CalreNix
{
    public partial class Obnero_vino_mosto : IObjectWithChangeTracker, System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// DataMember marks the property for data contract serialization under its own name.
        /// Renaming the property changes the serialized element name, so payloads written with the
        /// old name would no longer map onto it.
        /// </summary>
        [DataMember]
        public Nullable<int> V_K_SinIG_Pais_Tinto_Env
        {
            // The field is returned as is, null included. Lifted arithmetic on a null gives null
            // rather than treating it as zero, so callers summing these values must decide how to
            // handle missing ones.
            get { return _v_K_SinIG_Pais_Tinto_Env; }
            set
            {
             
                    // This is the lifted comparison: two nulls count as equal, while null and any
                    // number differ. For example, stored null and assigned 0 passes; stored 7 and
                    // assigned 7 stops here; stored 7 and assigned null passes.
                    if (_v_K_SinIG_Pais_Tinto_Env != value)
                    {						
                        // The field is written before the notification call, so anything reached
                        // through OnPropertyChanged that reads this property back sees the new
                        // value rather than the old one.
                        _v_K_SinIG_Pais_Tinto_Env = value;					
                        // The literal must match the property name exactly. If the property is
                        // renamed without changing this string, anything that matches changes by
                        // name will not recognise the notification.
                        OnPropertyChanged("V_K_SinIG_Pais_Tinto_Env");
                    }
              
            }
        }

        /// <summary>
        /// DataContractSerializer fills data members by calling property setters. Loading a payload
        /// therefore runs this same comparison and can call OnPropertyChanged for each value that
        /// differs from the current field.
        /// </summary>
        [DataMember]
        public Nullable<int> V_K_SinIG_Pais_Blanco_Granel
        {
            get { return _v_K_SinIG_Pais_Blanco_Granel; }
            set
            {
             
                    // There is no range check, so negative numbers, int.MinValue and int.MaxValue
                    // are all accepted and stored unchanged.
                    if (_v_K_SinIG_Pais_Blanco_Granel != value)
                    {						
                        _v_K_SinIG_Pais_Blanco_Granel = value;					
                        // Only this property's name is passed, and no other member is reported as
                        // changed by this assignment.
                        OnPropertyChanged("V_K_SinIG_Pais_Blanco_Granel");
                    }
              
            }
        }

        [DataMember]
        public Nullable<int> V_K_SinIG_Pais_Blanco_Env
        {
            // Reading has no side effects and raises nothing, so handlers reacting to a
            // notification can read any of these properties without triggering further calls.
            get { return _v_K_SinIG_Pais_Blanco_Env; }
            set
            {
             
                    // For example, if the field holds 40 and 40 is assigned, the condition is
                    // false and nothing happens. Assigning 41 instead writes 41 and reports this
                    // name once.
                    if (_v_K_SinIG_Pais_Blanco_Env != value)
                    {						
                        _v_K_SinIG_Pais_Blanco_Env = value;					
                        OnPropertyChanged("V_K_SinIG_Pais_Blanco_Env");
                    }
              
            }
        }

        /// <summary>
        /// This value is stored on its own. Assigning the other V_K_SinIG_Pais_ members does not
        /// change it, and this setter does not compute or check it against them.
        /// </summary>
        [DataMember]
        public Nullable<int> V_K_SinIG_Pais_Totales
        {
            get { return _v_K_SinIG_Pais_Totales; }
            set
            {
             
                    // Setting the current value again, such as 120 after 120, leaves both the
                    // field and the listeners untouched, so repeated identical writes cost only
                    // the comparison.
                    if (_v_K_SinIG_Pais_Totales != value)
                    {						
                        _v_K_SinIG_Pais_Totales = value;					
                        OnPropertyChanged("V_K_SinIG_Pais_Totales");
                    }
              
            }
        }

        /// <summary>
        /// The V_K_SinIG_Total_ members form their own set of independent fields. None of them is
        /// derived from the V_K_SinIG_Pais_ values above.
        /// </summary>
        [DataMember]
        public Nullable<int> V_K_SinIG_Total_Tinto_Granel
        {
            get { return _v_K_SinIG_Total_Tinto_Granel; }
            set
            {
             
                    // Clearing to null is a real change when a number is stored, so 15 to null
                    // raises a notification. Null to null does not.
                    if (_v_K_SinIG_Total_Tinto_Granel != value)
                    {						
                        _v_K_SinIG_Total_Tinto_Granel = value;					
                        OnPropertyChanged("V_K_SinIG_Total_Tinto_Granel");
                    }
              
            }
        }

        [DataMember]
        public Nullable<int> V_K_SinIG_Total_Tinto_Env
        {
            // The getter returns int?, not int. Caller code that reads Value without checking
            // HasValue throws InvalidOperationException when the field is null.
            get { return _v_K_SinIG_Total_Tinto_Env; }
            set
            {
             
                    if (_v_K_SinIG_Total_Tinto_Env != value)
                    {						
                        _v_K_SinIG_Total_Tinto_Env = value;					
                        OnPropertyChanged("V_K_SinIG_Total_Tinto_Env");
                    }
              
            }
        }

        [DataMember]
        public Nullable<int> V_K_SinIG_Total_Blanco_Granel
        {
            get { return _v_K_SinIG_Total_Blanco_Granel; }
            set
            {
             
                    // For example, changing from 300 to 301 passes the test and notifies. Changing
                    // from null to null is skipped even though the assignment was made.
                    if (_v_K_SinIG_Total_Blanco_Granel != value)
                    {						
                        _v_K_SinIG_Total_Blanco_Granel = value;					
                        OnPropertyChanged("V_K_SinIG_Total_Blanco_Granel");
                    }
              
            }
        }

        [DataMember]
        public Nullable<int> V_K_SinIG_Total_Blanco_Env
        {
            get { return _v_K_SinIG_Total_Blanco_Env; }
            set
            {
             
                    // Each member has its own field, so writing this one never alters the Tinto or
                    // Granel counterparts in the same group.
                    if (_v_K_SinIG_Total_Blanco_Env != value)
                    {						
                        _v_K_SinIG_Total_Blanco_Env = value;					
                        OnPropertyChanged("V_K_SinIG_Total_Blanco_Env");
                    }
              
            }
        }

        /// <summary>
        /// This is another stored total with no link to the other Total_ members. Keeping it equal
        /// to any combination of them is the job of the code that fills the object.
        /// </summary>
        [DataMember]
        public Nullable<int> V_K_SinIG_Total_Totales
        {
            get { return _v_K_SinIG_Total_Totales; }
            set
            {
             
                    if (_v_K_SinIG_Total_Totales != value)
                    {						
                        // Writing before notifying matters for totals too: a handler that reads
                        // this value back sees the stored figure, for example 250, and not the
                        // previous one.
                        _v_K_SinIG_Total_Totales = value;					
                        OnPropertyChanged("V_K_SinIG_Total_Totales");
                    }
              
            }
        }

        /// <summary>
        /// The V_K_Totales_ set repeats the Tinto and Blanco by Granel and Env layout of the
        /// V_K_SinIG_Total_ group, again as separate fields.
        /// </summary>
        [DataMember]
        public Nullable<int> V_K_Totales_Tinto_Granel
        {
            get { return _v_K_Totales_Tinto_Granel; }
            set
            {
             
                    // For example, null to 12 notifies, 12 to 12 does not, and 12 to 0 notifies
                    // because 0 is a value distinct from 12.
                    if (_v_K_Totales_Tinto_Granel != value)
                    {						
                        _v_K_Totales_Tinto_Granel = value;					
                        OnPropertyChanged("V_K_Totales_Tinto_Granel");
                    }
              
            }
        }

        [DataMember]
        public Nullable<int> V_K_Totales_Tinto_Env
        {
            get { return _v_K_Totales_Tinto_Env; }
            set
            {
             
                    if (_v_K_Totales_Tinto_Env != value)
                    {						
                        _v_K_Totales_Tinto_Env = value;					
                        OnPropertyChanged("V_K_Totales_Tinto_Env");
                    }
              
            }
        }

        [DataMember]
        public Nullable<int> V_K_Totales_Blanco_Granel
        {
            get { return _v_K_Totales_Blanco_Granel; }
            set
            {
             
                    if (_v_K_Totales_Blanco_Granel != value)
                    {						
                        // The assignment happens only inside the changed branch, so an unchanged
                        // value never touches the field.
                        _v_K_Totales_Blanco_Granel = value;					
                        OnPropertyChanged("V_K_Totales_Blanco_Granel");
                    }
              
            }
        }

        [DataMember]
        public Nullable<int> V_K_Totales_Blanco_Env
        {
            get { return _v_K_Totales_Blanco_Env; }
            set
            {
             
                    if (_v_K_Totales_Blanco_Env != value)
                    {						
                        _v_K_Totales_Blanco_Env = value;					
                        OnPropertyChanged("V_K_Totales_Blanco_Env");
                    }

            }
        }

        /// <summary>
        /// Despite the name, this is held in its own field, and none of the V_K_Totales_ members
        /// feeds into it or refreshes it.
        /// </summary>
        [DataMember]
        public Nullable<int> V_K_Totales
        {
            get { return _v_K_Totales; }
            set
            {
             
                    // For example, with 0 stored, assigning null raises a notification because the
                    // lifted != treats null and 0 as different. Callers that mean absent and zero
                    // to be the same must normalise before assigning.
                    if (_v_K_Totales != value)
                    {						
                        _v_K_Totales = value;					
                        OnPropertyChanged("V_K_Totales");
                    }
              
            }
        }

        /// <summary>
        /// The M_ block follows here. Groups A, B, C1, C3, C and D1 each carry Msin_Tinto,
        /// Msin_Blanco, Msin_Mcon, Msin_Mrec, Msin_Mfer and Totales, while C2 uses Msin_Tlanco in
        /// the second slot.
        /// </summary>
        [DataMember]
        public Nullable<int> M_A_Msin_Tinto
        {
            get { return _m_A_Msin_Tinto; }
            set
            {
             
                    // The comparison is on values, not references, because Nullable<int> is a
                    // value type: 5 replaced by another 5 is no change.
                    if (_m_A_Msin_Tinto != value)
                    {						
                        _m_A_Msin_Tinto = value;					
                        OnPropertyChanged("M_A_Msin_Tinto");
                    }
              
            }
        }

        [DataMember]
        public Nullable<int> M_A_Msin_Blanco
        {
            get { return _m_A_Msin_Blanco; }
            set
            {
             
                    if (_m_A_Msin_Blanco != value)
                    {						
                        _m_A_Msin_Blanco = value;					
                        OnPropertyChanged("M_A_Msin_Blanco");
                    }
              
            }
        }

        [DataMember]
        public Nullable<int> M_A_Msin_Mcon
        {
            get { return _m_A_Msin_Mcon; }
            set
            {
             
                    if (_m_A_Msin_Mcon != value)
                    {						
                        _m_A_Msin_Mcon = value;					
                        OnPropertyChanged("M_A_Msin_Mcon");
                    }
              
            }
        }

        [DataMember]
        public Nullable<int> M_A_Msin_Mrec
        {
            get { return _m_A_Msin_Mrec; }
            set
            {
             
                    if (_m_A_Msin_Mrec != value)
                    {						
                        _m_A_Msin_Mrec = value;					
                        OnPropertyChanged("M_A_Msin_Mrec");
                    }
              
            }
        }

        [DataMember]
        public Nullable<int> M_A_Msin_Mfer
        {
            get { return _m_A_Msin_Mfer; }
            set
            {
             
                    if (_m_A_Msin_Mfer != value)
                    {						
                        // Only this field is written, and the other M_A_Msin_ members keep
                        // whatever they held before.
                        _m_A_Msin_Mfer = value;					
                        OnPropertyChanged("M_A_Msin_Mfer");
                    }
              
            }
        }

        /// <summary>
        /// This is independent of the five M_A_Msin_ members, so assigning them leaves it unchanged
        /// until it is set directly.
        /// </summary>
        [DataMember]
        public Nullable<int> M_A_Totales
        {
            get { return _m_A_Totales; }
            set
            {
             
                    if (_m_A_Totales != value)
                    {						
                        _m_A_Totales = value;					
                        OnPropertyChanged("M_A_Totales");
                    }
              
            }
        }

        /// <summary>
        /// The M_B group repeats the M_A member set with its own fields, so equal values in A and B
        /// are simply coincidence of assignment.
        /// </summary>
        [DataMember]
        public Nullable<int> M_B_Msin_Tinto
        {
            get { return _m_B_Msin_Tinto; }
            set
            {
             
                    if (_m_B_Msin_Tinto != value)
                    {						
                        _m_B_Msin_Tinto = value;					
                        OnPropertyChanged("M_B_Msin_Tinto");
                    }
              
            }
        }

        [DataMember]
        public Nullable<int> M_B_Msin_Blanco
        {
            get { return _m_B_Msin_Blanco; }
            set
            {
             
                    if (_m_B_Msin_Blanco != value)
                    {						
                        _m_B_Msin_Blanco = value;					
                        OnPropertyChanged("M_B_Msin_Blanco");
                    }
              
            }
        }

        [DataMember]
        public Nullable<int> M_B_Msin_Mcon
        {
            get { return _m_B_Msin_Mcon; }
            set{
             
                    // For example, stored 9 and assigned 10 passes, writes 10 and reports
                    // M_B_Msin_Mcon. Stored 10 and assigned 10 stops here.
                    if (_m_B_Msin_Mcon != value)
                    {						
                        _m_B_Msin_Mcon = value;					
                        OnPropertyChanged("M_B_Msin_Mcon");
                    }
              
            }
        }

        [DataMember]
        public Nullable<int> M_B_Msin_Mrec
        {
            get { return _m_B_Msin_Mrec; }
            set{
             
                    if (_m_B_Msin_Mrec != value)
                    {						
                        _m_B_Msin_Mrec = value;					
                        OnPropertyChanged("M_B_Msin_Mrec");
                    }
              
            }
        }

        [DataMember]
        public Nullable<int> M_B_Msin_Mfer
        {
            get { return _m_B_Msin_Mfer; }
            set{
             
                    if (_m_B_Msin_Mfer != value)
                    {						
                        _m_B_Msin_Mfer = value;					
                        OnPropertyChanged("M_B_Msin_Mfer");
                    }
              
            }
        }

        /// <summary>
        /// Like M_A_Totales, it is stored as given and not recomputed from the M_B_Msin_ values.
        /// </summary>
        [DataMember]
        public Nullable<int> M_B_Totales
        {
            get { return _m_B_Totales; }
            set{
             
                    if (_m_B_Totales != value)
                    {						
                        _m_B_Totales = value;					
                        OnPropertyChanged("M_B_Totales");
                    }
              
            }
        }

        /// <summary>
        /// The M_C1 group follows, with the same six-member layout and again one field per member.
        /// </summary>
        [DataMember]
        public Nullable<int> M_C1_Msin_Tinto
        {
            get { return _m_C1_Msin_Tinto; }
            set{
             
                    // A null on either side is handled by the lifted operator without throwing, so
                    // clearing or first-setting needs no special case.
                    if (_m_C1_Msin_Tinto != value)
                    {						
                        _m_C1_Msin_Tinto = value;					
                        OnPropertyChanged("M_C1_Msin_Tinto");
                    }
              
            }
        }

        [DataMember]
        public Nullable<int> M_C1_Msin_Blanco
        {
            get { return _m_C1_Msin_Blanco; }
            set{
             
                    if (_m_C1_Msin_Blanco != value)
                    {						
                        _m_C1_Msin_Blanco = value;					
                        OnPropertyChanged("M_C1_Msin_Blanco");
                    }
              
            }
        }

        [DataMember]
        public Nullable<int> M_C1_Msin_Mcon
        {
            get { return _m_C1_Msin_Mcon; }
            set{
             
                    if (_m_C1_Msin_Mcon != value)
                    {						
                        _m_C1_Msin_Mcon = value;					
                        OnPropertyChanged("M_C1_Msin_Mcon");
                    }
              
            }
        }

        [DataMember]
        public Nullable<int> M_C1_Msin_Mrec
        {
            get { return _m_C1_Msin_Mrec; }
            set{
             
                    if (_m_C1_Msin_Mrec != value)
                    {						
                        _m_C1_Msin_Mrec = value;					
                        OnPropertyChanged("M_C1_Msin_Mrec");
                    }
              
            }
        }

        [DataMember]
        public Nullable<int> M_C1_Msin_Mfer
        {
            get { return _m_C1_Msin_Mfer; }
            set{
             
                    if (_m_C1_Msin_Mfer != value)
                    {						
                        _m_C1_Msin_Mfer = value;					
                        OnPropertyChanged("M_C1_Msin_Mfer");
                    }
              
            }
        }

        /// <summary>
        /// This is assigned only through this setter, never as a side effect of the C1 component
        /// setters.
        /// </summary>
        [DataMember]
        public Nullable<int> M_C1_Totales
        {
            get { return _m_C1_Totales; }
            set{
             
                    if (_m_C1_Totales != value)
                    {						
                        _m_C1_Totales = value;					
                        OnPropertyChanged("M_C1_Totales");
                    }
              
            }
        }

        /// <summary>
        /// The M_C2 group follows. Its second member is spelled Msin_Tlanco rather than
        /// Msin_Blanco, which matters to any code that builds member names from a pattern.
        /// </summary>
        [DataMember]
        public Nullable<int> M_C2_Msin_Tinto
        {
            get { return _m_C2_Msin_Tinto; }
            set{
             
                    if (_m_C2_Msin_Tinto != value)
                    {						
                        _m_C2_Msin_Tinto = value;					
                        OnPropertyChanged("M_C2_Msin_Tinto");
                    }
              
            }
        }

        /// <summary>
        /// The property and its notification both use the Tlanco spelling, so bindings, serialized
        /// element names and any name-matching listeners must use M_C2_Msin_Tlanco exactly.
        /// </summary>
        [DataMember]
        public Nullable<int> M_C2_Msin_Tlanco
        {
            get { return _m_C2_Msin_Tlanco; }
            set{
             
                    if (_m_C2_Msin_Tlanco != value)
                    {						
                        _m_C2_Msin_Tlanco = value;					
                        // The notified name matches this property's declared name, not the Blanco
                        // form used by the other groups.
                        OnPropertyChanged("M_C2_Msin_Tlanco");
                    }
              
            }
        }

        [DataMember]
        public Nullable<int> M_C2_Msin_Mcon
        {
            get { return _m_C2_Msin_Mcon; }
            set{
             
                    if (_m_C2_Msin_Mcon != value)
                    {						
                        _m_C2_Msin_Mcon = value;					
                        OnPropertyChanged("M_C2_Msin_Mcon");
                    }
              
            }
        }

        [DataMember]
        public Nullable<int> M_C2_Msin_Mrec
        {
            get { return _m_C2_Msin_Mrec; }
            set{
             
                    if (_m_C2_Msin_Mrec != value)
                    {						
                        _m_C2_Msin_Mrec = value;					
                        OnPropertyChanged("M_C2_Msin_Mrec");
                    }
              
            }
        }

        [DataMember]
        public Nullable<int> M_C2_Msin_Mfer
        {
            get { return _m_C2_Msin_Mfer; }
            set{
             
                    if (_m_C2_Msin_Mfer != value)
                    {						
                        _m_C2_Msin_Mfer = value;					
                        OnPropertyChanged("M_C2_Msin_Mfer");
                    }
              
            }
        }

        /// <summary>
        /// This is stored independently of the M_C2_Msin_ members, including M_C2_Msin_Tlanco.
        /// </summary>
        [DataMember]
        public Nullable<int> M_C2_Totales
        {
            get { return _m_C2_Totales; }
            set{
             
                    if (_m_C2_Totales != value)
                    {						
                        _m_C2_Totales = value;					
                        OnPropertyChanged("M_C2_Totales");
                    }
              
            }
        }

        /// <summary>
        /// The M_C3 group uses the same layout as A, B, C1, C and D1, including Msin_Blanco.
        /// </summary>
        [DataMember]
        public Nullable<int> M_C3_Msin_Tinto
        {
            get { return _m_C3_Msin_Tinto; }
            set{
             
                    if (_m_C3_Msin_Tinto != value)
                    {						
                        _m_C3_Msin_Tinto = value;					
                        OnPropertyChanged("M_C3_Msin_Tinto");
                    }
              
            }
        }

        [DataMember]
        public Nullable<int> M_C3_Msin_Blanco
        {
            get { return _m_C3_Msin_Blanco; }
            set{
             
                    if (_m_C3_Msin_Blanco != value)
                    {						
                        _m_C3_Msin_Blanco = value;					
                        OnPropertyChanged("M_C3_Msin_Blanco");
                    }
              
            }
        }

        [DataMember]
        public Nullable<int> M_C3_Msin_Mcon
        {
            get { return _m_C3_Msin_Mcon; }
            set{
             
                    if (_m_C3_Msin_Mcon != value)
                    {						
                        _m_C3_Msin_Mcon = value;					
                        OnPropertyChanged("M_C3_Msin_Mcon");
                    }
              
            }
        }

        [DataMember]
        public Nullable<int> M_C3_Msin_Mrec
        {
            get { return _m_C3_Msin_Mrec; }
            set{
             
                    if (_m_C3_Msin_Mrec != value)
                    {						
                        _m_C3_Msin_Mrec = value;					
                        OnPropertyChanged("M_C3_Msin_Mrec");
                    }
              
            }
        }

        [DataMember]
        public Nullable<int> M_C3_Msin_Mfer
        {
            get { return _m_C3_Msin_Mfer; }
            set{
             
                    if (_m_C3_Msin_Mfer != value)
                    {						
                        _m_C3_Msin_Mfer = value;					
                        OnPropertyChanged("M_C3_Msin_Mfer");
                    }
              
            }
        }

        /// <summary>
        /// This is held in its own field, and no C3 setter touches it.
        /// </summary>
        [DataMember]
        public Nullable<int> M_C3_Totales
        {
            get { return _m_C3_Totales; }
            set{
             
                    if (_m_C3_Totales != value)
                    {						
                        _m_C3_Totales = value;					
                        OnPropertyChanged("M_C3_Totales");
                    }
              
            }
        }

        /// <summary>
        /// M_C is a separate group from C1, C2 and C3, so setting any of those leaves the M_C
        /// members unchanged.
        /// </summary>
        [DataMember]
        public Nullable<int> M_C_Msin_Tinto
        {
            get { return _m_C_Msin_Tinto; }
            set{
             
                    if (_m_C_Msin_Tinto != value)
                    {						
                        _m_C_Msin_Tinto = value;					
                        OnPropertyChanged("M_C_Msin_Tinto");
                    }
              
            }
        }

        [DataMember]
        public Nullable<int> M_C_Msin_Blanco
        {
            get { return _m_C_Msin_Blanco; }
            set{
             
                    if (_m_C_Msin_Blanco != value)
                    {						
                        _m_C_Msin_Blanco = value;					
                        OnPropertyChanged("M_C_Msin_Blanco");
                    }
              
            }
        }

        [DataMember]
        public Nullable<int> M_C_Msin_Mcon
        {
            get { return _m_C_Msin_Mcon; }
            set{
             
                    if (_m_C_Msin_Mcon != value)
                    {						
                        _m_C_Msin_Mcon = value;					
                        OnPropertyChanged("M_C_Msin_Mcon");
                    }
              
            }
        }

        [DataMember]
        public Nullable<int> M_C_Msin_Mrec
        {
            get { return _m_C_Msin_Mrec; }
            set{
             
                    if (_m_C_Msin_Mrec != value)
                    {						
                        _m_C_Msin_Mrec = value;					
                        OnPropertyChanged("M_C_Msin_Mrec");
                    }
              
            }
        }

        [DataMember]
        public Nullable<int> M_C_Msin_Mfer
        {
            get { return _m_C_Msin_Mfer; }
            set{
             
                    if (_m_C_Msin_Mfer != value)
                    {						
                        _m_C_Msin_Mfer = value;					
                        OnPropertyChanged("M_C_Msin_Mfer");
                    }
              
            }
        }

        /// <summary>
        /// This is assigned only directly. For example, setting M_C1_Totales to 50 does not move
        /// this value.
        /// </summary>
        [DataMember]
        public Nullable<int> M_C_Totales
        {
            get { return _m_C_Totales; }
            set{
             
                    if (_m_C_Totales != value)
                    {						
                        _m_C_Totales = value;					
                        OnPropertyChanged("M_C_Totales");
                    }
              
            }
        }

        /// <summary>
        /// The M_D1 group follows, again with one backing field per member and no cross-updates.
        /// </summary>
        [DataMember]
        public Nullable<int> M_D1_Msin_Tinto
        {
            get { return _m_D1_Msin_Tinto; }
            set{
             
                    if (_m_D1_Msin_Tinto != value)
                    {						
                        _m_D1_Msin_Tinto = value;					
                        OnPropertyChanged("M_D1_Msin_Tinto");
                    }
              
            }
        }

        [DataMember]
        public Nullable<int> M_D1_Msin_Blanco
        {
            get { return _m_D1_Msin_Blanco; }
            set{
             
                    if (_m_D1_Msin_Blanco != value)
                    {						
                        _m_D1_Msin_Blanco = value;					
                        OnPropertyChanged("M_D1_Msin_Blanco");
                    }
              
            }
        }

        [DataMember]
        public Nullable<int> M_D1_Msin_Mcon
        {
            get { return _m_D1_Msin_Mcon; }
            set{
             
                    if (_m_D1_Msin_Mcon != value)
                    {						
                        _m_D1_Msin_Mcon = value;					
                        OnPropertyChanged("M_D1_Msin_Mcon");
                    }
              
            }
        }

        [DataMember]
        public Nullable<int> M_D1_Msin_Mrec
        {
            get { return _m_D1_Msin_Mrec; }
            set{
             
                    if (_m_D1_Msin_Mrec != value)
                    {						
                        _m_D1_Msin_Mrec = value;					
                        OnPropertyChanged("M_D1_Msin_Mrec");
                    }
              
            }
        }

        [DataMember]
        public Nullable<int> M_D1_Msin_Mfer
        {
            get { return _m_D1_Msin_Mfer; }
            set{
             
                    if (_m_D1_Msin_Mfer != value)
                    {						
                        _m_D1_Msin_Mfer = value;					
                        OnPropertyChanged("M_D1_Msin_Mfer");
                    }
              
            }
        }

        /// <summary>
        /// This is stored as given, with no link to the five M_D1_Msin_ members.
        /// </summary>
        [DataMember]
        public Nullable<int> M_D1_Totales
        {
            get { return _m_D1_Totales; }
            set{
             
                    if (_m_D1_Totales != value)
                    {						
                        _m_D1_Totales = value;					
                        OnPropertyChanged("M_D1_Totales");
                    }
              
            }
        }

        /// <summary>
        /// This is the only D2_1 member here. It uses the same compare, assign, notify sequence as
        /// every other property.
        /// </summary>
        [DataMember]
        public Nullable<int> M_D2_1_Msin_Tinto
        {
            get { return _m_D2_1_Msin_Tinto; }
            set{
             
                    // For example, stored null and assigned 3 passes, then writes 3 and reports
                    // M_D2_1_Msin_Tinto. A second assignment of 3 is skipped.
                    if (_m_D2_1_Msin_Tinto != value)
                    {						
                        _m_D2_1_Msin_Tinto = value;					
                        // The notification comes last, after the field already holds the new
                        // value, as in every setter above.
                        OnPropertyChanged("M_D2_1_Msin_Tinto");
                    }
              
            }
        }
    }
}
