/*
 * Holds one block of nullable integer values on Obnero_vino_mosto and reports each real change by
 * property name through OnPropertyChanged. Every property follows the same path: the getter
 * returns its private backing field, and the setter compares the incoming value with that field
 * and writes and notifies only when they differ. No property reads or writes any other, so the
 * values ending in Totales, Total, Ssup or Rend are stored as given and never derived from their
 * siblings. The properties fall into groups by name prefix (M_D2_1, M_D2_2, M_D_Total_Mer_Ex,
 * M_D3, M_D, M_E, M_F, M_G_DOP, M_G_IGP, M_G_VSinIG, M_G_SinIG), and each is marked as a
 * DataMember.
 */
using System;
using System.ComponentModel;
using System.Data.Entity.Spatial;
using System.Runtime.Serialization;

namespace CalreNix
{
    public partial class Obnero_vino_mosto : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties
    
        /// <summary>
        /// DataMember puts the property into data-contract serialization under its own name. Every
        /// property below copies this shape, so any change to the pattern should be made in all of
        /// them. Example on a fresh instance whose field is null: assigning null raises nothing,
        /// assigning 12 stores it and notifies, and assigning 12 again raises nothing because the
        /// values are equal.
        /// </summary>
        [DataMember]
        public Nullable<int> M_D2_1_Msin_Blanco
        {
            // The getter hands back the stored int? unchanged. A missing value stays null and is
            // not turned into 0, so any code that adds these values together must decide how to
            // treat null.
            get { return _m_D2_1_Msin_Blanco; }
            set
            {
                // This is the lifted inequality for int?. Two nulls compare equal, while null
                // against 0 compares unequal. Going from null to 0 therefore counts as a change
                // and fires a notification, even though both might read as empty in a form.
                if (_m_D2_1_Msin_Blanco != value)
                {
                    // The field is written before OnPropertyChanged is called, so a handler that
                    // reads the property back sees the new value. Swapping these two lines would
                    // give listeners the old value.
                    _m_D2_1_Msin_Blanco = value;
                    // The name is passed as a literal string and must match the property name
                    // exactly. If the property is renamed without updating this string, anything
                    // listening by name, such as INotifyPropertyChanged bindings, silently stops
                    // refreshing.
                    OnPropertyChanged("M_D2_1_Msin_Blanco");
                }
            }
        }
    
        /// <summary>
        /// The setter accepts any int or null, including negative numbers. Range checks are not
        /// done here, so they must be done by whoever assigns the value.
        /// </summary>
        [DataMember]
        public Nullable<int> M_D2_1_Msin_Mcon
        {
            get { return _m_D2_1_Msin_Mcon; }
            set
            {
                if (_m_D2_1_Msin_Mcon != value)
                {
                    _m_D2_1_Msin_Mcon = value;
                    OnPropertyChanged("M_D2_1_Msin_Mcon");
                }
            }
        }
    
        [DataMember]
        public Nullable<int> M_D2_1_Msin_Mrec
        {
            get { return _m_D2_1_Msin_Mrec; }
            set
            {
                if (_m_D2_1_Msin_Mrec != value)
                {
                    _m_D2_1_Msin_Mrec = value;
                    OnPropertyChanged("M_D2_1_Msin_Mrec");
                }
            }
        }
    
        [DataMember]
        public Nullable<int> M_D2_1_Msin_Mfer
        {
            get { return _m_D2_1_Msin_Mfer; }
            set
            {
                if (_m_D2_1_Msin_Mfer != value)
                {
                    _m_D2_1_Msin_Mfer = value;
                    OnPropertyChanged("M_D2_1_Msin_Mfer");
                }
            }
        }
    
        /// <summary>
        /// This total is an ordinary stored value. Setting M_D2_1_Msin_Blanco, _Mcon, _Mrec or
        /// _Mfer leaves it untouched. For example, with those four at 10, 5, 3 and 2, this property
        /// still returns whatever was last assigned to it, or null, and not 20.
        /// </summary>
        [DataMember]
        public Nullable<int> M_D2_1_Msin_Totales
        {
            get { return _m_D2_1_Msin_Totales; }
            set
            {
                if (_m_D2_1_Msin_Totales != value)
                {
                    _m_D2_1_Msin_Totales = value;
                    OnPropertyChanged("M_D2_1_Msin_Totales");
                }
            }
        }
    
        /// <summary>
        /// The M_D2_2 group has six members: Tinto, Blanco, Mcon, Mrec, Mfer and Totales. Each has
        /// its own backing field and its own notification name, separate from the M_D2_1 fields
        /// even where the suffixes match.
        /// </summary>
        [DataMember]
        public Nullable<int> M_D2_2_Msin_Tinto
        {
            get { return _m_D2_2_Msin_Tinto; }
            set
            {
                if (_m_D2_2_Msin_Tinto != value)
                {
                    _m_D2_2_Msin_Tinto = value;
                    OnPropertyChanged("M_D2_2_Msin_Tinto");
                }
            }
        }
    
        [DataMember]
        public Nullable<int> M_D2_2_Msin_Blanco
        {
            get { return _m_D2_2_Msin_Blanco; }
            set
            {
                if (_m_D2_2_Msin_Blanco != value)
                {
                    _m_D2_2_Msin_Blanco = value;
                    OnPropertyChanged("M_D2_2_Msin_Blanco");
                }
            }
        }
    
        [DataMember]
        public Nullable<int> M_D2_2_Msin_Mcon
        {
            get { return _m_D2_2_Msin_Mcon; }
            set
            {
                if (_m_D2_2_Msin_Mcon != value)
                {
                    _m_D2_2_Msin_Mcon = value;
                    OnPropertyChanged("M_D2_2_Msin_Mcon");
                }
            }
        }
    
        [DataMember]
        public Nullable<int> M_D2_2_Msin_Mrec
        {
            get { return _m_D2_2_Msin_Mrec; }
            set
            {
                if (_m_D2_2_Msin_Mrec != value)
                {
                    _m_D2_2_Msin_Mrec = value;
                    OnPropertyChanged("M_D2_2_Msin_Mrec");
                }
            }
        }
    
        [DataMember]
        public Nullable<int> M_D2_2_Msin_Mfer
        {
            get { return _m_D2_2_Msin_Mfer; }
            set
            {
                if (_m_D2_2_Msin_Mfer != value)
                {
                    _m_D2_2_Msin_Mfer = value;
                    OnPropertyChanged("M_D2_2_Msin_Mfer");
                }
            }
        }
    
        /// <summary>
        /// Like the other totals, this holds only what is assigned to it. Keeping it equal to the
        /// sum of the M_D2_2 values is left to the caller.
        /// </summary>
        [DataMember]
        public Nullable<int> M_D2_2_Msin_Totales
        {
            get { return _m_D2_2_Msin_Totales; }
            set
            {
                if (_m_D2_2_Msin_Totales != value)
                {
                    _m_D2_2_Msin_Totales = value;
                    OnPropertyChanged("M_D2_2_Msin_Totales");
                }
            }
        }
    
        /// <summary>
        /// The M_D_Total_Mer_Ex group shares its suffixes with the M_D2 groups, but none of its
        /// setters read from them. Assigning a D2_1 or D2_2 value does not move any value here.
        /// </summary>
        [DataMember]
        public Nullable<int> M_D_Total_Mer_Ex_Tinto
        {
            get { return _m_D_Total_Mer_Ex_Tinto; }
            set
            {
                if (_m_D_Total_Mer_Ex_Tinto != value)
                {
                    _m_D_Total_Mer_Ex_Tinto = value;
                    OnPropertyChanged("M_D_Total_Mer_Ex_Tinto");
                }
            }
        }
    
        [DataMember]
        public Nullable<int> M_D_Total_Mer_Ex_Blanco
        {
            get { return _m_D_Total_Mer_Ex_Blanco; }
            set
            {
                if (_m_D_Total_Mer_Ex_Blanco != value)
                {
                    _m_D_Total_Mer_Ex_Blanco = value;
                    OnPropertyChanged("M_D_Total_Mer_Ex_Blanco");
                }
            }
        }
    
        [DataMember]
        public Nullable<int> M_D_Total_Mer_Ex_Mcon
        {
            get { return _m_D_Total_Mer_Ex_Mcon; }
            set
            {
                if (_m_D_Total_Mer_Ex_Mcon != value)
                {
                    _m_D_Total_Mer_Ex_Mcon = value;
                    OnPropertyChanged("M_D_Total_Mer_Ex_Mcon");
                }
            }
        }
    
        [DataMember]
        public Nullable<int> M_D_Total_Mer_Ex_Mrec
        {
            get { return _m_D_Total_Mer_Ex_Mrec; }
            set
            {
                if (_m_D_Total_Mer_Ex_Mrec != value)
                {
                    _m_D_Total_Mer_Ex_Mrec = value;
                    OnPropertyChanged("M_D_Total_Mer_Ex_Mrec");
                }
            }
        }
    
        [DataMember]
        public Nullable<int> M_D_Total_Mer_Ex_Mfer
        {
            get { return _m_D_Total_Mer_Ex_Mfer; }
            set
            {
                if (_m_D_Total_Mer_Ex_Mfer != value)
                {
                    _m_D_Total_Mer_Ex_Mfer = value;
                    OnPropertyChanged("M_D_Total_Mer_Ex_Mfer");
                }
            }
        }
    
        /// <summary>
        /// This total holds whatever is assigned to it. It is not computed from the five
        /// M_D_Total_Mer_Ex values above it.
        /// </summary>
        [DataMember]
        public Nullable<int> M_D_Total_Mer_Ex_Totales
        {
            get { return _m_D_Total_Mer_Ex_Totales; }
            set
            {
                if (_m_D_Total_Mer_Ex_Totales != value)
                {
                    _m_D_Total_Mer_Ex_Totales = value;
                    OnPropertyChanged("M_D_Total_Mer_Ex_Totales");
                }
            }
        }
    
        /// <summary>
        /// The M_D3 group starts here. Its Msin values and its total each raise their own name, so
        /// a listener watching one of them is not notified when another changes.
        /// </summary>
        [DataMember]
        public Nullable<int> M_D3_Msin_Tinto
        {
            get { return _m_D3_Msin_Tinto; }
            set
            {
                if (_m_D3_Msin_Tinto != value)
                {
                    _m_D3_Msin_Tinto = value;
                    OnPropertyChanged("M_D3_Msin_Tinto");
                }
            }
        }
    
        [DataMember]
        public Nullable<int> M_D3_Msin_Blanco
        {
            get { return _m_D3_Msin_Blanco; }
            set
            {
                if (_m_D3_Msin_Blanco != value)
                {
                    _m_D3_Msin_Blanco = value;
                    OnPropertyChanged("M_D3_Msin_Blanco");
                }
            }
        }
    
        [DataMember]
        public Nullable<int> M_D3_Msin_Mcon
        {
            get { return _m_D3_Msin_Mcon; }
            set
            {
                if (_m_D3_Msin_Mcon != value)
                {
                    _m_D3_Msin_Mcon = value;
                    OnPropertyChanged("M_D3_Msin_Mcon");
                }
            }
        }
    
        [DataMember]
        public Nullable<int> M_D3_Msin_Mrec
        {
            get { return _m_D3_Msin_Mrec; }
            set
            {
                if (_m_D3_Msin_Mrec != value)
                {
                    _m_D3_Msin_Mrec = value;
                    OnPropertyChanged("M_D3_Msin_Mrec");
                }
            }
        }
    
        [DataMember]
        public Nullable<int> M_D3_Msin_Mfer
        {
            get { return _m_D3_Msin_Mfer; }
            set
            {
                if (_m_D3_Msin_Mfer != value)
                {
                    _m_D3_Msin_Mfer = value;
                    OnPropertyChanged("M_D3_Msin_Mfer");
                }
            }
        }
    
        /// <summary>
        /// This name drops the Msin segment used by M_D2_1_Msin_Totales and M_D2_2_Msin_Totales.
        /// Code that builds property names by pattern, or binds to them by string, has to use
        /// M_D3_Totales exactly as written.
        /// </summary>
        [DataMember]
        public Nullable<int> M_D3_Totales
        {
            get { return _m_D3_Totales; }
            set
            {
                if (_m_D3_Totales != value)
                {
                    _m_D3_Totales = value;
                    OnPropertyChanged("M_D3_Totales");
                }
            }
        }
    
        /// <summary>
        /// The M_D group repeats the Msin set without a number in the prefix, and its total is
        /// named M_D_Totales. Nothing here links these values to the M_D2 or M_D3 values.
        /// </summary>
        [DataMember]
        public Nullable<int> M_D_Msin_Tinto
        {
            get { return _m_D_Msin_Tinto; }
            set
            {
                if (_m_D_Msin_Tinto != value)
                {
                    _m_D_Msin_Tinto = value;
                    OnPropertyChanged("M_D_Msin_Tinto");
                }
            }
        }
    
        [DataMember]
        public Nullable<int> M_D_Msin_Blanco
        {
            get { return _m_D_Msin_Blanco; }
            set
            {
                if (_m_D_Msin_Blanco != value)
                {
                    _m_D_Msin_Blanco = value;
                    OnPropertyChanged("M_D_Msin_Blanco");
                }
            }
        }
    
        [DataMember]
        public Nullable<int> M_D_Msin_Mcon
        {
            get { return _m_D_Msin_Mcon; }
            set
            {
                if (_m_D_Msin_Mcon != value)
                {
                    _m_D_Msin_Mcon = value;
                    OnPropertyChanged("M_D_Msin_Mcon");
                }
            }
        }
    
        [DataMember]
        public Nullable<int> M_D_Msin_Mrec
        {
            get { return _m_D_Msin_Mrec; }
            set
            {
                if (_m_D_Msin_Mrec != value)
                {
                    _m_D_Msin_Mrec = value;
                    OnPropertyChanged("M_D_Msin_Mrec");
                }
            }
        }
    
        [DataMember]
        public Nullable<int> M_D_Msin_Mfer
        {
            get { return _m_D_Msin_Mfer; }
            set
            {
                if (_m_D_Msin_Mfer != value)
                {
                    _m_D_Msin_Mfer = value;
                    OnPropertyChanged("M_D_Msin_Mfer");
                }
            }
        }
    
        /// <summary>
        /// This value is not kept in line with M_D_Msin_Tinto through M_D_Msin_Mfer. A change to
        /// any of those leaves this one as it was, and notifies only under that property's own
        /// name.
        /// </summary>
        [DataMember]
        public Nullable<int> M_D_Totales
        {
            get { return _m_D_Totales; }
            set
            {
                if (_m_D_Totales != value)
                {
                    _m_D_Totales = value;
                    OnPropertyChanged("M_D_Totales");
                }
            }
        }
    
        /// <summary>
        /// The M_E group has the same six-member shape as M_D: Tinto, Blanco, Mcon, Mrec, Mfer and
        /// a Totales value that is stored and not derived.
        /// </summary>
        [DataMember]
        public Nullable<int> M_E_Msin_Tinto
        {
            get { return _m_E_Msin_Tinto; }
            set
            {
                if (_m_E_Msin_Tinto != value)
                {
                    _m_E_Msin_Tinto = value;
                    OnPropertyChanged("M_E_Msin_Tinto");
                }
            }
        }
    
        [DataMember]
        public Nullable<int> M_E_Msin_Blanco
        {
            get { return _m_E_Msin_Blanco; }
            set
            {
                if (_m_E_Msin_Blanco != value)
                {
                    _m_E_Msin_Blanco = value;
                    OnPropertyChanged("M_E_Msin_Blanco");
                }
            }
        }
    
        [DataMember]
        public Nullable<int> M_E_Msin_Mcon
        {
            get { return _m_E_Msin_Mcon; }
            set
            {
                if (_m_E_Msin_Mcon != value)
                {
                    _m_E_Msin_Mcon = value;
                    OnPropertyChanged("M_E_Msin_Mcon");
                }
            }
        }
    
        [DataMember]
        public Nullable<int> M_E_Msin_Mrec
        {
            get { return _m_E_Msin_Mrec; }
            set
            {
                if (_m_E_Msin_Mrec != value)
                {
                    _m_E_Msin_Mrec = value;
                    OnPropertyChanged("M_E_Msin_Mrec");
                }
            }
        }
    
        [DataMember]
        public Nullable<int> M_E_Msin_Mfer
        {
            get { return _m_E_Msin_Mfer; }
            set
            {
                if (_m_E_Msin_Mfer != value)
                {
                    _m_E_Msin_Mfer = value;
                    OnPropertyChanged("M_E_Msin_Mfer");
                }
            }
        }
    
        /// <summary>
        /// Assigning the same total twice in a row raises only one notification, because the second
        /// assignment fails the inequality check.
        /// </summary>
        [DataMember]
        public Nullable<int> M_E_Totales
        {
            get { return _m_E_Totales; }
            set
            {
                if (_m_E_Totales != value)
                {
                    _m_E_Totales = value;
                    OnPropertyChanged("M_E_Totales");
                }
            }
        }
    
        /// <summary>
        /// The M_F group follows the M_E shape property for property. Each setter notifies only
        /// under its own name.
        /// </summary>
        [DataMember]
        public Nullable<int> M_F_Msin_Tinto
        {
            get { return _m_F_Msin_Tinto; }
            set
            {
                if (_m_F_Msin_Tinto != value)
                {
                    _m_F_Msin_Tinto = value;
                    OnPropertyChanged("M_F_Msin_Tinto");
                }
            }
        }
    
        [DataMember]
        public Nullable<int> M_F_Msin_Blanco
        {
            get { return _m_F_Msin_Blanco; }
            set
            {
                if (_m_F_Msin_Blanco != value)
                {
                    _m_F_Msin_Blanco = value;
                    OnPropertyChanged("M_F_Msin_Blanco");
                }
            }
        }
    
        [DataMember]
        public Nullable<int> M_F_Msin_Mcon
        {
            get { return _m_F_Msin_Mcon; }
            set
            {
                if (_m_F_Msin_Mcon != value)
                {
                    _m_F_Msin_Mcon = value;
                    OnPropertyChanged("M_F_Msin_Mcon");
                }
            }
        }
    
        [DataMember]
        public Nullable<int> M_F_Msin_Mrec
        {
            get { return _m_F_Msin_Mrec; }
            set
            {
                if (_m_F_Msin_Mrec != value)
                {
                    _m_F_Msin_Mrec = value;
                    OnPropertyChanged("M_F_Msin_Mrec");
                }
            }
        }
    
        [DataMember]
        public Nullable<int> M_F_Msin_Mfer
        {
            get { return _m_F_Msin_Mfer; }
            set
            {
                if (_m_F_Msin_Mfer != value)
                {
                    _m_F_Msin_Mfer = value;
                    OnPropertyChanged("M_F_Msin_Mfer");
                }
            }
        }
    
        /// <summary>
        /// This value stays null until something assigns it. Readers that expect a number must
        /// handle null.
        /// </summary>
        [DataMember]
        public Nullable<int> M_F_Totales
        {
            get { return _m_F_Totales; }
            set
            {
                if (_m_F_Totales != value)
                {
                    _m_F_Totales = value;
                    OnPropertyChanged("M_F_Totales");
                }
            }
        }
    
        /// <summary>
        /// The M_G_DOP group has five members with a different suffix set from the earlier groups:
        /// Tinto, Blanco, Total (singular), Ssup and Rend.
        /// </summary>
        [DataMember]
        public Nullable<int> M_G_DOP_Tinto
        {
            get { return _m_G_DOP_Tinto; }
            set
            {
                if (_m_G_DOP_Tinto != value)
                {
                    _m_G_DOP_Tinto = value;
                    OnPropertyChanged("M_G_DOP_Tinto");
                }
            }
        }
    
        [DataMember]
        public Nullable<int> M_G_DOP_Blanco
        {
            get { return _m_G_DOP_Blanco; }
            set
            {
                if (_m_G_DOP_Blanco != value)
                {
                    _m_G_DOP_Blanco = value;
                    OnPropertyChanged("M_G_DOP_Blanco");
                }
            }
        }
    
        /// <summary>
        /// This property is named Total, not Totales. A lookup by string that assumes the plural
        /// used in the earlier groups will not find it.
        /// </summary>
        [DataMember]
        public Nullable<int> M_G_DOP_Total
        {
            get { return _m_G_DOP_Total; }
            set
            {
                if (_m_G_DOP_Total != value)
                {
                    _m_G_DOP_Total = value;
                    OnPropertyChanged("M_G_DOP_Total");
                }
            }
        }
    
        [DataMember]
        public Nullable<int> M_G_DOP_Ssup
        {
            get { return _m_G_DOP_Ssup; }
            set
            {
                if (_m_G_DOP_Ssup != value)
                {
                    _m_G_DOP_Ssup = value;
                    OnPropertyChanged("M_G_DOP_Ssup");
                }
            }
        }
    
        /// <summary>
        /// Rend is not derived from the other M_G_DOP values. Because it is an int?, it can hold
        /// only whole numbers, so any fractional figure must be rounded or truncated before it is
        /// assigned.
        /// </summary>
        [DataMember]
        public Nullable<int> M_G_DOP_Rend
        {
            get { return _m_G_DOP_Rend; }
            set
            {
                if (_m_G_DOP_Rend != value)
                {
                    _m_G_DOP_Rend = value;
                    OnPropertyChanged("M_G_DOP_Rend");
                }
            }
        }
    
        /// <summary>
        /// The M_G_IGP group mirrors M_G_DOP member for member, with independent fields and
        /// notification names.
        /// </summary>
        [DataMember]
        public Nullable<int> M_G_IGP_Tinto
        {
            get { return _m_G_IGP_Tinto; }
            set
            {
                if (_m_G_IGP_Tinto != value)
                {
                    _m_G_IGP_Tinto = value;
                    OnPropertyChanged("M_G_IGP_Tinto");
                }
            }
        }
    
        [DataMember]
        public Nullable<int> M_G_IGP_Blanco
        {
            get { return _m_G_IGP_Blanco; }
            set
            {
                if (_m_G_IGP_Blanco != value)
                {
                    _m_G_IGP_Blanco = value;
                    OnPropertyChanged("M_G_IGP_Blanco");
                }
            }
        }
    
        [DataMember]
        public Nullable<int> M_G_IGP_Total
        {
            get { return _m_G_IGP_Total; }
            set
            {
                if (_m_G_IGP_Total != value)
                {
                    _m_G_IGP_Total = value;
                    OnPropertyChanged("M_G_IGP_Total");
                }
            }
        }
    
        [DataMember]
        public Nullable<int> M_G_IGP_Ssup
        {
            get { return _m_G_IGP_Ssup; }
            set
            {
                if (_m_G_IGP_Ssup != value)
                {
                    _m_G_IGP_Ssup = value;
                    OnPropertyChanged("M_G_IGP_Ssup");
                }
            }
        }
    
        /// <summary>
        /// Like M_G_DOP_Rend, this holds whatever whole number or null is assigned to it.
        /// </summary>
        [DataMember]
        public Nullable<int> M_G_IGP_Rend
        {
            get { return _m_G_IGP_Rend; }
            set
            {
                if (_m_G_IGP_Rend != value)
                {
                    _m_G_IGP_Rend = value;
                    OnPropertyChanged("M_G_IGP_Rend");
                }
            }
        }
    
        /// <summary>
        /// The M_G_VSinIG group repeats the five G suffixes again. Its names differ from M_G_SinIG
        /// by a single letter, so check the exact name when binding or mapping.
        /// </summary>
        [DataMember]
        public Nullable<int> M_G_VSinIG_Tinto
        {
            get { return _m_G_VSinIG_Tinto; }
            set
            {
                if (_m_G_VSinIG_Tinto != value)
                {
                    _m_G_VSinIG_Tinto = value;
                    OnPropertyChanged("M_G_VSinIG_Tinto");
                }
            }
        }
    
        [DataMember]
        public Nullable<int> M_G_VSinIG_Blanco
        {
            get { return _m_G_VSinIG_Blanco; }
            set
            {
                if (_m_G_VSinIG_Blanco != value)
                {
                    _m_G_VSinIG_Blanco = value;
                    OnPropertyChanged("M_G_VSinIG_Blanco");
                }
            }
        }
    
        [DataMember]
        public Nullable<int> M_G_VSinIG_Total
        {
            get { return _m_G_VSinIG_Total; }
            set
            {
                if (_m_G_VSinIG_Total != value)
                {
                    _m_G_VSinIG_Total = value;
                    OnPropertyChanged("M_G_VSinIG_Total");
                }
            }
        }
    
        [DataMember]
        public Nullable<int> M_G_VSinIG_Ssup
        {
            get { return _m_G_VSinIG_Ssup; }
            set
            {
                if (_m_G_VSinIG_Ssup != value)
                {
                    _m_G_VSinIG_Ssup = value;
                    OnPropertyChanged("M_G_VSinIG_Ssup");
                }
            }
        }
    
        /// <summary>
        /// This notification name ends the M_G_VSinIG group. It is not M_G_SinIG_Rend.
        /// </summary>
        [DataMember]
        public Nullable<int> M_G_VSinIG_Rend
        {
            get { return _m_G_VSinIG_Rend; }
            set
            {
                if (_m_G_VSinIG_Rend != value)
                {
                    _m_G_VSinIG_Rend = value;
                    OnPropertyChanged("M_G_VSinIG_Rend");
                }
            }
        }
    
        /// <summary>
        /// This is the only property in this part that carries the M_G_SinIG prefix. Its
        /// notification string must stay M_G_SinIG_Tinto, distinct from M_G_VSinIG_Tinto above, or
        /// listeners for one would be told about the other.
        /// </summary>
        [DataMember]
        public Nullable<int> M_G_SinIG_Tinto
        {
            get { return _m_G_SinIG_Tinto; }
            set
            {
                if (_m_G_SinIG_Tinto != value)
                {
                    _m_G_SinIG_Tinto = value;
                    OnPropertyChanged("M_G_SinIG_Tinto");
                }
            }
        }

        #endregion



    }

}
