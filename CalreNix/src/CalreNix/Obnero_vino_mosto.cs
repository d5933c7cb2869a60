/*
 * Holds one record as a data-contract entity that tracks its own changes and reports property
 * changes. The record has a Guid key, an optional link to a Campañas record through Fk_campaña, a
 * month number, two strings, a long set of nullable integer quantities and two nullable dates.
 * Each setter shown follows the same order: compare with the stored value, do any tracking work,
 * assign, then pass the property name to OnPropertyChanged. Only two setters touch the tracker. Id
 * refuses to change while tracked outside the Added state, and Fk_campaña records its old value
 * and drops a related Campañas whose Codigo no longer matches.
 */
namespace CalreNix
{
    using System;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;

    [KnownType(typeof(Campañas))]
    public partial class Obnero_vino_mosto : IObjectWithChangeTracker, System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties

        /// <summary>
        /// Key of the record, serialized as a data member. It may be reassigned freely while change
        /// tracking is off or the object is in the Added state. Once the object is tracked in any
        /// other state, a different value throws. For example, a tracked object in the Added state
        /// can take a new Guid before it is saved, but the same object in the Modified state
        /// cannot.
        /// </summary>
        [DataMember]
        public System.Guid Id
        {
            get { return _id; }
            set
            {
                // Guid equality compares values, so assigning the Guid already held does nothing.
                // It raises no notification and no exception, even on a tracked object in a state
                // that forbids key changes.
                if (_id != value)
                {
                    // Both conditions must hold to refuse the change. If tracking is disabled the
                    // state is not consulted, and if the state is Added the change is allowed even
                    // while tracking.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                   // The exception is thrown before the field is written, so a rejected assignment
                   // leaves the old key in place and fires no change notification.
                   throw new InvalidOperationException("The property 'Id' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    // Assignment follows the guard and precedes notification, so listeners reading
                    // Id during the notification see the new value.
                    _id = value;
                    // The string passed must match the property name exactly, because
                    // INotifyPropertyChanged listeners identify the changed property by this text.
                    OnPropertyChanged("Id");
                }
            }
        }
        /// <summary>
        /// Backing field for Id; in the code shown only the guarded setter above writes to it.
        /// </summary>
        private System.Guid _id;
        
        /// <summary>
        /// Foreign key that ties this record to a Campañas object, matched against that object's
        /// Codigo. Null means no link is recorded.
        /// </summary>
        [DataMember]
        public System.Nullable<int> Fk_campaña
        {
            get { return _fk_campaña; }
            set
            {
                // Nullable comparison is lifted. Assigning null over null, or 5 over 5, is a
                // no-op, while null to 5 or 5 to null counts as a change and runs the rest of the
                // setter.
                if (_fk_campaña != value)
                {
                    // The old value is handed to the tracker before the field is overwritten;
                    // after the assignment it would be gone. This call is made even while
                    // deserializing, and it is the only shown setter that records an original
                    // value.
                    ChangeTracker.RecordOriginalValue("Fk_campaña", _fk_campaña);
                    // While IsDeserializing is true the navigation check is skipped, so restoring
                    // the key from serialized data never clears the Campañas reference.
                    if (!IsDeserializing)
                    {
                        // The related object is kept only when its Codigo equals the new key. For
                        // example, with Campañas.Codigo 3, setting 3 is already filtered out as no
                        // change, setting 7 clears Campañas, and when Campañas is null nothing is
                        // cleared. If Codigo holds a value, setting the key to null also clears
                        // the reference, because a lifted comparison against null reports
                        // inequality.
                        if (Campañas != null && Campañas.Codigo != value)
                        {
                            // Dropping the reference keeps the loaded object and the key from
                            // pointing at different Campañas records.
                            Campañas = null;
                        }
                    }
                    // The field is written only after the navigation check. At the moment Campañas
                    // is cleared, _fk_campaña still holds the previous value.
                    _fk_campaña = value;
                    OnPropertyChanged("Fk_campaña");
                }
            }
        }
        private Nullable<int> _fk_campaña;
        
        /// <summary>
        /// Month of the record, stored exactly as given. The setter applies no range check, so any
        /// integer or null is accepted. Like the other plain setters it records no original value
        /// with the tracker.
        /// </summary>
        [DataMember]
        public System.Nullable<int> Mes
        {
            get { return _mes; }
            set
            {
                if (_mes != value)
                {
                    _mes = value;
                    OnPropertyChanged("Mes");
                }
            }
        }
        private Nullable<int> _mes;
        
        /// <summary>
        /// String inequality compares contents, so assigning an equal string raises nothing. Null
        /// and an empty string count as different, so moving between them fires a notification.
        /// </summary>
        [DataMember]
        public string Reovi
        {
            get { return _reovi; }
            set
            {
                if (_reovi != value)
                {
                    _reovi = value;
                    OnPropertyChanged("Reovi");
                }
            }
        }
        private string _reovi;
        
        /// <summary>
        /// Same compare, assign and notify pattern as Reovi, with the same treatment of null and
        /// empty strings.
        /// </summary>
        [DataMember]
        public string Nidpb
        {
            get { return _nidpb; }
            set
            {
                if (_nidpb != value)
                {
                    _nidpb = value;
                    OnPropertyChanged("Nidpb");
                }
            }
        }
        private string _nidpb;
        
        /// <summary>
        /// First of the quantity properties. Each one is a nullable int in which null means no
        /// value, kept apart from 0. The setter only stores and notifies; it records nothing with
        /// the tracker.
        /// </summary>
        [DataMember]
        public System.Nullable<int> V_Kg_Tinta
        {
            get { return _v_Kg_Tinta; }
            set
            {
                if (_v_Kg_Tinta != value)
                {
                    _v_Kg_Tinta = value;
                    OnPropertyChanged("V_Kg_Tinta");
                }
            }
        }
        private Nullable<int> _v_Kg_Tinta;
        
        [DataMember]
        public System.Nullable<int> V_Kg_Blanca
        {
            get { return _v_Kg_Blanca; }
            set
            {
                if (_v_Kg_Blanca != value)
                {
                    _v_Kg_Blanca = value;
                    OnPropertyChanged("V_Kg_Blanca");
                }
            }
        }
        private Nullable<int> _v_Kg_Blanca;
        
        /// <summary>
        /// The A-section quantities are split by colour and by Granel or Envasado, and each split
        /// has its own property and notification.
        /// </summary>
        [DataMember]
        public System.Nullable<int> V_A_Tinto_Granel
        {
            get { return _v_A_Tinto_Granel; }
            set
            {
                if (_v_A_Tinto_Granel != value)
                {
                    _v_A_Tinto_Granel = value;
                    OnPropertyChanged("V_A_Tinto_Granel");
                }
            }
        }
        private Nullable<int> _v_A_Tinto_Granel;
        
        [DataMember]
        public System.Nullable<int> V_A_Tinto_Envasado
        {
            get { return _v_A_Tinto_Envasado; }
            set
            {
                if (_v_A_Tinto_Envasado != value)
                {
                    _v_A_Tinto_Envasado = value;
                    OnPropertyChanged("V_A_Tinto_Envasado");
                }
            }
        }
        private Nullable<int> _v_A_Tinto_Envasado;
        
        [DataMember]
        public System.Nullable<int> V_A_Blanco_Granel
        {
            get { return _v_A_Blanco_Granel; }
            set
            {
                if (_v_A_Blanco_Granel != value)
                {
                    _v_A_Blanco_Granel = value;
                    OnPropertyChanged("V_A_Blanco_Granel");
                }
            }
        }
        private Nullable<int> _v_A_Blanco_Granel;
        
        [DataMember]
        public System.Nullable<int> V_A_Blanco_Envasado
        {
            get { return _v_A_Blanco_Envasado; }
            set
            {
                if (_v_A_Blanco_Envasado != value)
                {
                    _v_A_Blanco_Envasado = value;
                    OnPropertyChanged("V_A_Blanco_Envasado");
                }
            }
        }
        private Nullable<int> _v_A_Blanco_Envasado;
        
        /// <summary>
        /// Stored as given. Nothing in this setter adds up, derives from or checks against the four
        /// A-section components above. Setting a component therefore leaves V_A_Total unchanged,
        /// and setting the total leaves the components unchanged.
        /// </summary>
        [DataMember]
        public System.Nullable<int> V_A_Total
        {
            get { return _v_A_Total; }
            set
            {
                if (_v_A_Total != value)
                {
                    _v_A_Total = value;
                    OnPropertyChanged("V_A_Total");
                }
            }
        }
        private Nullable<int> _v_A_Total;
        
        /// <summary>
        /// Further nullable integer fields. Their names are built from the prefix _v_ or _m_, a
        /// section letter with an optional sub-number, then a category and column such as Tinto,
        /// Blanco, Granel, Env or Totales. Null stays distinct from 0 in every field.
        /// </summary>
        private Nullable<int> _v_B1_Tinto;
        private Nullable<int> _v_B1_Blanco;
        private Nullable<int> _v_B1_Totales;
        private Nullable<int> _v_B2_Tinto;
        private Nullable<int> _v_B2_Blanco;
        private Nullable<int> _v_B2_Totales;
        /// <summary>
        /// Fields named *_Total and *_Totales are plain stored values alongside their component
        /// fields. No code here keeps them equal to the sum of those components.
        /// </summary>
        private Nullable<int> _v_B_Tinto_Total;
        private Nullable<int> _v_B_Blanco_Total;
        private Nullable<int> _v_B_Totales_Total;
        private Nullable<int> _v_C1_Tinto_Granel;
        private Nullable<int> _v_C1_Tinto_Envasado;
        private Nullable<int> _v_C1_Blanco_Granel;
        private Nullable<int> _v_C1_Blanco_Envasado;
        private Nullable<int> _v_C1_Totales;
        private Nullable<int> _v_C2_Tinto_Granel;
        private Nullable<int> _v_C2_Tinto_Envasado;
        private Nullable<int> _v_C2_Blanco_Granel;
        private Nullable<int> _v_C2_Blanco_Envasado;
        private Nullable<int> _v_C2_Totales;
        private Nullable<int> _v_C3_Tinto_Granel;
        private Nullable<int> _v_C3_Tinto_Envasado;
        private Nullable<int> _v_C3_Blanco_Granel;
        private Nullable<int> _v_C3_Blanco_Envasado;
        private Nullable<int> _v_C3_Totales;
        /// <summary>
        /// The C totals row repeats the Granel and Envasado columns of C1 to C3, but the
        /// tinto-envasado field is named _v_C_Tinto_Env, not after the other _Totales_ names.
        /// </summary>
        private Nullable<int> _v_C_Totales_Tinto_Granel;
        private Nullable<int> _v_C_Tinto_Env;
        private Nullable<int> _v_C_Totales_Blanco_Granel;
        private Nullable<int> _v_C_Totales_Blanco_Envasado;
        private Nullable<int> _v_C_Totales_Total;
        /// <summary>
        /// D has two levels. D1 and D2 are split into numbered sub-rows, each with its own totals
        /// row, D3 stands alone, and _v_D_Totales_* closes the section.
        /// </summary>
        private Nullable<int> _v_D1_1_Tinto_Granel;
        private Nullable<int> _v_D1_1_Tinto_Env;
        private Nullable<int> _v_D1_1_Blanco_Granel;
        private Nullable<int> _v_D1_1_Blanco_Env;
        private Nullable<int> _v_D1_1_Totales;
        private Nullable<int> _v_D1_2_Tinto_Granel;
        private Nullable<int> _v_D1_2_Tinto_Env;
        private Nullable<int> _v_D1_2_Blanco_Granel;
        private Nullable<int> _v_D1_2_Blanco_Env;
        private Nullable<int> _v_D1_2_Totales;
        private Nullable<int> _v_D1_3_Tinto_Granel;
        private Nullable<int> _v_D1_3_Tinto_Env;
        private Nullable<int> _v_D1_3_Blanco_Granel;
        private Nullable<int> _v_D1_3_Blanco_Env;
        private Nullable<int> _v_D1_3_Totales;
        private Nullable<int> _v_D1_Totales_Tinto_Granel;
        private Nullable<int> _v_D1_Totales_Tinto_Env;
        private Nullable<int> _v_D1_Totales_Blanco_Granel;
        private Nullable<int> _v_D1_Totales_Blanco_Envasado;
        private Nullable<int> _v_D1_Totales_Total;
        private Nullable<int> _v_D2_1_Tinto_Granel;
        private Nullable<int> _v_D2_1_Tinto_Env;
        private Nullable<int> _v_D2_1_Blanco_Granel;
        private Nullable<int> _v_D2_1_Blanco_Env;
        private Nullable<int> _v_D2_1_Totales;
        private Nullable<int> _v_D2_2_Tinto_Granel;
        private Nullable<int> _v_D2_2_Tinto_Env;
        private Nullable<int> _v_D2_2_Blanco_Granel;
        private Nullable<int> _v_D2_2_Blanco_Env;
        private Nullable<int> _v_D2_2_Totales;
        private Nullable<int> _v_D2_Totales_Tinto_Granel;
        private Nullable<int> _v_D2_Totales_Tinto_Env;
        private Nullable<int> _v_D2_Totales_Blanco_Granel;
        private Nullable<int> _v_D2_Totales_Blanco_Envasado;
        private Nullable<int> _v_D2_Totales_Total;
        private Nullable<int> _v_D3_Tinto_Granel;
        private Nullable<int> _v_D3_Tinto_Env;
        private Nullable<int> _v_D3_Blanco_Granel;
        private Nullable<int> _v_D3_Blanco_Env;
        private Nullable<int> _v_D3_Totales;
        private Nullable<int> _v_D_Totales_Tinto_Granel;
        private Nullable<int> _v_D_Totales_Tinto_Env;
        private Nullable<int> _v_D_Totales_Blanco_Granel;
        private Nullable<int> _v_D_Totales_Blanco_Envasado;
        private Nullable<int> _v_D_Totales_Total;
        private Nullable<int> _v_E_Totales_Tinto_Granel;
        private Nullable<int> _v_E_Totales_Tinto_Env;
        private Nullable<int> _v_E_Totales_Blanco_Granel;
        private Nullable<int> _v_E_Totales_Blanco_Envasado;
        private Nullable<int> _v_E_Totales_Total;
        private Nullable<int> _v_F_Totales_Tinto_Granel;
        private Nullable<int> _v_F_Totales_Tinto_Env;
        private Nullable<int> _v_F_Totales_Blanco_Granel;
        private Nullable<int> _v_F_Totales_Blanco_Envasado;
        private Nullable<int> _v_F_Totales_Total;
        private Nullable<int> _v_G_Totales_Tinto_Granel;
        private Nullable<int> _v_G_Totales_Tinto_Env;
        private Nullable<int> _v_G_Totales_Blanco_Granel;
        private Nullable<int> _v_G_Totales_Blanco_Envasado;
        private Nullable<int> _v_G_Totales_Total;
        /// <summary>
        /// In the H section, each of the categories DOP, IGP, VSinIG and SinIG carries Tinto,
        /// Blanco, Sup and Totales, and a Totales group follows with the same four columns.
        /// </summary>
        private Nullable<int> _v_H_DOP_Tinto;
        private Nullable<int> _v_H_DOP_Blanco;
        private Nullable<int> _v_H_DOP_Sup;
        private Nullable<int> _v_H_DOP_Totales;
        private Nullable<int> _v_H_IGP_Tinto;
        private Nullable<int> _v_H_IGP_Blanco;
        private Nullable<int> _v_H_IGP_Sup;
        private Nullable<int> _v_H_IGP_Totales;
        private Nullable<int> _v_H_VSinIG_Tinto;
        private Nullable<int> _v_H_VSinIG_Blanco;
        private Nullable<int> _v_H_VSinIG_Sup;
        private Nullable<int> _v_H_VSinIG_Totales;
        private Nullable<int> _v_H_SinIG_Tinto;
        private Nullable<int> _v_H_SinIG_Blanco;
        private Nullable<int> _v_H_SinIG_Sup;
        private Nullable<int> _v_H_SinIG_Totales;
        private Nullable<int> _v_H_Totales_Tinto;
        private Nullable<int> _v_H_Totales_Blanco;
        private Nullable<int> _v_H_Totales_Sup;
        private Nullable<int> _v_H_Totales_Totales;
        private Nullable<int> _v_I_Dop_Tinto;
        private Nullable<int> _v_I_Dop_Blanco;
        private Nullable<int> _v_I_Dop_Totales;
        private Nullable<int> _v_I_IGP_Tinto;
        private Nullable<int> _v_I_IGP_Blanco;
        private Nullable<int> _v_I_IGP_Totales;
        private Nullable<int> _v_I_VSinIG_Tinto;
        private Nullable<int> _v_I_VSinIG_Blanco;
        private Nullable<int> _v_I_VSinIG_Totales;
        private Nullable<int> _v_I_SinIG_Tinto;
        private Nullable<int> _v_I_SinIG_Blanco;
        private Nullable<int> _v_I_SinIG_Totales;
        private Nullable<int> _v_I_Totales_Tinto;
        private Nullable<int> _v_I_Totales_Blanco;
        private Nullable<int> _v_I_Totales_Totales;
        /// <summary>
        /// The J section splits each category by Granel and Envasado, and the category spelled
        /// SingIG here is a separate set of fields from the VSinIG set.
        /// </summary>
        private Nullable<int> _v_J_DOP_Tinto_Granel;
        private Nullable<int> _v_J_DOP_Tinto_Envasado;
        private Nullable<int> _v_J_DOP_Blanco_Granel;
        private Nullable<int> _v_J_DOP_Blanco_Envasado;
        private Nullable<int> _v_J_DOP_Totales;
        private Nullable<int> _v_J_IGP_Tinto_Granel;
        private Nullable<int> _v_J_IGP_Tinto_Envasado;
        private Nullable<int> _v_J_IGP_Blanco_Granel;
        private Nullable<int> _v_J_IGP_Blanco_Envasado;
        private Nullable<int> _v_J_IGP_Totales;
        private Nullable<int> _v_J_VSinIG_Tinto_Granel;
        private Nullable<int> _v_J_VSinIG_Tinto_Envasado;
        private Nullable<int> _v_J_VSinIG_Blanco_Granel;
        private Nullable<int> _v_J_VSinIG_Blanco_Envasado;
        private Nullable<int> _v_J_VSinIG_Totales;
        private Nullable<int> _v_J_SingIG_Tinto_Granel;
        private Nullable<int> _v_J_SingIG_Tinto_Envasado;
        private Nullable<int> _v_J_SingIG_Blanco_Granel;
        private Nullable<int> _v_J_SingIG_Blanco_Envasado;
        private Nullable<int> _v_J_SingIG_Totales;
        private Nullable<int> _v_J_Totales_Tinto_Granel;
        private Nullable<int> _v_J_Totales_Tinto_Envasado;
        private Nullable<int> _v_J_Totales_Blanco_Granel;
        private Nullable<int> _v_J_Totales_Blanco_Envasado;
        private Nullable<int> _v_J_Totales_Totales;
        /// <summary>
        /// In the K section, each category is crossed with Int, Mer, Pais and Total, and each
        /// combination has four Granel or Env columns plus Totales; _v_K_Totales ends the section.
        /// </summary>
        private Nullable<int> _v_K_DOP_Int_Tinto_Granel;
        private Nullable<int> _v_K_DOP_Int_Tinto_Env;
        private Nullable<int> _v_K_DOP_Int_Blanco_Granel;
        private Nullable<int> _v_K_DOP_Int_Blanco_Env;
        private Nullable<int> _v_K_DOP_Int_Totales;
        private Nullable<int> _v_K_DOP_Mer_Tinto_Granel;
        private Nullable<int> _v_K_DOP_Mer_Tinto_Env;
        private Nullable<int> _v_K_DOP_Mer_Blanco_Granel;
        private Nullable<int> _v_K_DOP_Mer_Blanco_Env;
        private Nullable<int> _v_K_DOP_Mer_Totales;
        private Nullable<int> _v_K_DOP_Pais_Tinto_Granel;
        private Nullable<int> _v_K_DOP_Pais_Tinto_Env;
        private Nullable<int> _v_K_DOP_Pais_Blanco_Granel;
        private Nullable<int> _v_K_DOP_Pais_Blanco_Env;
        private Nullable<int> _v_K_DOP_Pais_Totales;
        private Nullable<int> _v_K_DOP_Total_Tinto_Granel;
        private Nullable<int> _v_K_DOP_Total_Tinto_Env;
        private Nullable<int> _v_K_DOP_Total_Blanco_Granel;
        private Nullable<int> _v_K_DOP_Total_Blanco_Env;
        private Nullable<int> _v_K_DOP_Total_Totales;
        private Nullable<int> _v_K_IGP_Int_Tinto_Granel;
        private Nullable<int> _v_K_IGP_Int_Tinto_Env;
        private Nullable<int> _v_K_IGP_Int_Blanco_Granel;
        private Nullable<int> _v_K_IGP_Int_Blanco_Env;
        private Nullable<int> _v_K_IGP_Int_Totales;
        private Nullable<int> _v_K_IGP_Mer_Tinto_Granel;
        private Nullable<int> _v_K_IGP_Mer_Tinto_Env;
        private Nullable<int> _v_K_IGP_Mer_Blanco_Granel;
        private Nullable<int> _v_K_IGP_Mer_Blanco_Env;
        private Nullable<int> _v_K_IGP_Mer_Totales;
        private Nullable<int> _v_K_IGP_Pais_Tinto_Granel;
        private Nullable<int> _v_K_IGP_Pais_Tinto_Env;
        private Nullable<int> _v_K_IGP_Pais_Blanco_Granel;
        private Nullable<int> _v_K_IGP_Pais_Blanco_Env;
        private Nullable<int> _v_K_IGP_Pais_Totales;
        private Nullable<int> _v_K_IGP_Total_Tinto_Granel;
        private Nullable<int> _v_K_IGP_Total_Tinto_Env;
        private Nullable<int> _v_K_IGP_Total_Blanco_Granel;
        private Nullable<int> _v_K_IGP_Total_Blanco_Env;
        private Nullable<int> _v_K_IGP_Total_Totales;
        private Nullable<int> _v_K_VsinIG_Int_Tinto_Granel;
        private Nullable<int> _v_K_VsinIG_Int_Tinto_Env;
        private Nullable<int> _v_K_VsinIG_Int_Blanco_Granel;
        private Nullable<int> _v_K_VsinIG_Int_Blanco_Env;
        private Nullable<int> _v_K_VsinIG_Int_Totales;
        private Nullable<int> _v_K_VsinIG_Mer_Tinto_Granel;
        private Nullable<int> _v_K_VsinIG_Mer_Tinto_Env;
        private Nullable<int> _v_K_VsinIG_Mer_Blanco_Granel;
        private Nullable<int> _v_K_VsinIG_Mer_Blanco_Env;
        private Nullable<int> _v_K_VsinIG_Mer_Totales;
        private Nullable<int> _v_K_VsinIG_Pais_Tinto_Granel;
        private Nullable<int> _v_K_VsinIG_Pais_Tinto_Env;
        private Nullable<int> _v_K_VsinIG_Pais_Blanco_Granel;
        private Nullable<int> _v_K_VsinIG_Pais_Blanco_Env;
        private Nullable<int> _v_K_VsinIG_Pais_Totales;
        private Nullable<int> _v_K_VsinIG_Total_Tinto_Granel;
        private Nullable<int> _v_K_VsinIG_Total_Tinto_Env;
        private Nullable<int> _v_K_VsinIG_Total_Blanco_Granel;
        private Nullable<int> _v_K_VsinIG_Total_Blanco_Env;
        private Nullable<int> _v_K_VsinIG_Total_Totales;
        private Nullable<int> _v_K_SinIG_Int_Tinto_Granel;
        private Nullable<int> _v_K_SinIG_Int_Tinto_Env;
        private Nullable<int> _v_K_SinIG_Int_Blanco_Granel;
        private Nullable<int> _v_K_SinIG_Int_Blanco_Env;
        private Nullable<int> _v_K_SinIG_Int_Totales;
        private Nullable<int> _v_K_SinIG_Mer_Tinto_Granel;
        private Nullable<int> _v_K_SinIG_Mer_Tinto_Env;
        private Nullable<int> _v_K_SinIG_Mer_Blanco_Granel;
        private Nullable<int> _v_K_SinIG_Mer_Blanco_Env;
        private Nullable<int> _v_K_SinIG_Mer_Totales;
        private Nullable<int> _v_K_SinIG_Pais_Tinto_Granel;
        private Nullable<int> _v_K_SinIG_Pais_Tinto_Env;
        private Nullable<int> _v_K_SinIG_Pais_Blanco_Granel;
        private Nullable<int> _v_K_SinIG_Pais_Blanco_Env;
        private Nullable<int> _v_K_SinIG_Pais_Totales;
        private Nullable<int> _v_K_SinIG_Total_Tinto_Granel;
        private Nullable<int> _v_K_SinIG_Total_Tinto_Env;
        private Nullable<int> _v_K_SinIG_Total_Blanco_Granel;
        private Nullable<int> _v_K_SinIG_Total_Blanco_Env;
        private Nullable<int> _v_K_SinIG_Total_Totales;
        private Nullable<int> _v_K_Totales_Tinto_Granel;
        private Nullable<int> _v_K_Totales_Tinto_Env;
        private Nullable<int> _v_K_Totales_Blanco_Granel;
        private Nullable<int> _v_K_Totales_Blanco_Env;
        private Nullable<int> _v_K_Totales;
        /// <summary>
        /// The _m_ fields use a second column layout: Msin_Tinto, Msin_Blanco, Msin_Mcon,
        /// Msin_Mrec, Msin_Mfer and Totales for each row.
        /// </summary>
        private Nullable<int> _m_A_Msin_Tinto;
        private Nullable<int> _m_A_Msin_Blanco;
        private Nullable<int> _m_A_Msin_Mcon;
        private Nullable<int> _m_A_Msin_Mrec;
        private Nullable<int> _m_A_Msin_Mfer;
        private Nullable<int> _m_A_Totales;
        private Nullable<int> _m_B_Msin_Tinto;
        private Nullable<int> _m_B_Msin_Blanco;
        private Nullable<int> _m_B_Msin_Mcon;
        private Nullable<int> _m_B_Msin_Mrec;
        private Nullable<int> _m_B_Msin_Mfer;
        private Nullable<int> _m_B_Totales;
        private Nullable<int> _m_C1_Msin_Tinto;
        private Nullable<int> _m_C1_Msin_Blanco;
        private Nullable<int> _m_C1_Msin_Mcon;
        private Nullable<int> _m_C1_Msin_Mrec;
        private Nullable<int> _m_C1_Msin_Mfer;
        private Nullable<int> _m_C1_Totales;
        private Nullable<int> _m_C2_Msin_Tinto;
        /// <summary>
        /// Field name kept as written, Msin_Tlanco, and it sits in the column position where the
        /// other rows have Msin_Blanco.
        /// </summary>
        private Nullable<int> _m_C2_Msin_Tlanco;
        private Nullable<int> _m_C2_Msin_Mcon;
        private Nullable<int> _m_C2_Msin_Mrec;
        private Nullable<int> _m_C2_Msin_Mfer;
        private Nullable<int> _m_C2_Totales;
        private Nullable<int> _m_C3_Msin_Tinto;
        private Nullable<int> _m_C3_Msin_Blanco;
        private Nullable<int> _m_C3_Msin_Mcon;
        private Nullable<int> _m_C3_Msin_Mrec;
        private Nullable<int> _m_C3_Msin_Mfer;
        private Nullable<int> _m_C3_Totales;
        private Nullable<int> _m_C_Msin_Tinto;
        private Nullable<int> _m_C_Msin_Blanco;
        private Nullable<int> _m_C_Msin_Mcon;
        private Nullable<int> _m_C_Msin_Mrec;
        private Nullable<int> _m_C_Msin_Mfer;
        private Nullable<int> _m_C_Totales;
        private Nullable<int> _m_D1_Msin_Tinto;
        private Nullable<int> _m_D1_Msin_Blanco;
        private Nullable<int> _m_D1_Msin_Mcon;
        private Nullable<int> _m_D1_Msin_Mrec;
        private Nullable<int> _m_D1_Msin_Mfer;
        private Nullable<int> _m_D1_Totales;
        /// <summary>
        /// The D2 sub-rows name their total field *_Msin_Totales instead of *_Totales, and a
        /// separate _m_D_Total_Mer_Ex_* row follows them.
        /// </summary>
        private Nullable<int> _m_D2_1_Msin_Tinto;
        private Nullable<int> _m_D2_1_Msin_Blanco;
        private Nullable<int> _m_D2_1_Msin_Mcon;
        private Nullable<int> _m_D2_1_Msin_Mrec;
        private Nullable<int> _m_D2_1_Msin_Mfer;
        private Nullable<int> _m_D2_1_Msin_Totales;
        private Nullable<int> _m_D2_2_Msin_Tinto;
        private Nullable<int> _m_D2_2_Msin_Blanco;
        private Nullable<int> _m_D2_2_Msin_Mcon;
        private Nullable<int> _m_D2_2_Msin_Mrec;
        private Nullable<int> _m_D2_2_Msin_Mfer;
        private Nullable<int> _m_D2_2_Msin_Totales;
        private Nullable<int> _m_D_Total_Mer_Ex_Tinto;
        private Nullable<int> _m_D_Total_Mer_Ex_Blanco;
        private Nullable<int> _m_D_Total_Mer_Ex_Mcon;
        private Nullable<int> _m_D_Total_Mer_Ex_Mrec;
        private Nullable<int> _m_D_Total_Mer_Ex_Mfer;
        private Nullable<int> _m_D_Total_Mer_Ex_Totales;
        private Nullable<int> _m_D3_Msin_Tinto;
        private Nullable<int> _m_D3_Msin_Blanco;
        private Nullable<int> _m_D3_Msin_Mcon;
        private Nullable<int> _m_D3_Msin_Mrec;
        private Nullable<int> _m_D3_Msin_Mfer;
        private Nullable<int> _m_D3_Totales;
        private Nullable<int> _m_D_Msin_Tinto;
        private Nullable<int> _m_D_Msin_Blanco;
        private Nullable<int> _m_D_Msin_Mcon;
        private Nullable<int> _m_D_Msin_Mrec;
        private Nullable<int> _m_D_Msin_Mfer;
        private Nullable<int> _m_D_Totales;
        private Nullable<int> _m_E_Msin_Tinto;
        private Nullable<int> _m_E_Msin_Blanco;
        private Nullable<int> _m_E_Msin_Mcon;
        private Nullable<int> _m_E_Msin_Mrec;
        private Nullable<int> _m_E_Msin_Mfer;
        private Nullable<int> _m_E_Totales;
        private Nullable<int> _m_F_Msin_Tinto;
        private Nullable<int> _m_F_Msin_Blanco;
        private Nullable<int> _m_F_Msin_Mcon;
        private Nullable<int> _m_F_Msin_Mrec;
        private Nullable<int> _m_F_Msin_Mfer;
        private Nullable<int> _m_F_Totales;
        /// <summary>
        /// In the G section, each category carries Tinto, Blanco, Total, Ssup and Rend. Rend values
        /// are held as integers like every other quantity here, so any fractional value must be
        /// rounded by whoever supplies it.
        /// </summary>
        private Nullable<int> _m_G_DOP_Tinto;
        private Nullable<int> _m_G_DOP_Blanco;
        private Nullable<int> _m_G_DOP_Total;
        private Nullable<int> _m_G_DOP_Ssup;
        private Nullable<int> _m_G_DOP_Rend;
        private Nullable<int> _m_G_IGP_Tinto;
        private Nullable<int> _m_G_IGP_Blanco;
        private Nullable<int> _m_G_IGP_Total;
        private Nullable<int> _m_G_IGP_Ssup;
        private Nullable<int> _m_G_IGP_Rend;
        private Nullable<int> _m_G_VSinIG_Tinto;
        private Nullable<int> _m_G_VSinIG_Blanco;
        private Nullable<int> _m_G_VSinIG_Total;
        private Nullable<int> _m_G_VSinIG_Ssup;
        private Nullable<int> _m_G_VSinIG_Rend;
        private Nullable<int> _m_G_SinIG_Tinto;
        private Nullable<int> _m_G_SinIG_Blanco;
        private Nullable<int> _m_G_SinIG_Total;
        private Nullable<int> _m_G_SinIG_Ssup;
        private Nullable<int> _m_G_SinIG_Rend;
        private Nullable<int> _m_G_Totales_Tinto;
        private Nullable<int> _m_G_Totales_Blanco;
        private Nullable<int> _m_G_Totales_Total;
        private Nullable<int> _m_G_Totales_Ssup;
        private Nullable<int> _m_G_Totales_Rend;
        /// <summary>
        /// Three further G groups, Prod, Sup and Rend, each span Mostocon, Mostorec, Mostofer and
        /// Totales.
        /// </summary>
        private Nullable<int> _m_G_Prod_Mostocon;
        private Nullable<int> _m_G_Prod_Mostorec;
        private Nullable<int> _m_G_Prod_Mostofer;
        private Nullable<int> _m_G_Prod_Totales;
        private Nullable<int> _m_G_Sup_Mostocon;
        private Nullable<int> _m_G_Sup_Mostorec;
        private Nullable<int> _m_G_Sup_Mostofer;
        private Nullable<int> _m_G_Sup_Totales;
        private Nullable<int> _m_G_Rend_Mostocon;
        private Nullable<int> _m_G_Rend_Mostorec;
        private Nullable<int> _m_G_Rend_Mostofer;
        private Nullable<int> _m_G_Rend_Totales;
        /// <summary>
        /// The last _m_ row splits its first column into tinto and blanco and then lists Mostocon,
        /// Mostorec, Mostofer and Totales.
        /// </summary>
        private Nullable<int> _m_H_Mostosin_Tinto;
        private Nullable<int> _m_H_Mostosin_Blanco;
        private Nullable<int> _m_H_Mostocon;
        private Nullable<int> _m_H_Mostorec;
        private Nullable<int> _m_H_Mostofer;
        private Nullable<int> _m_H_Totales;
        /// <summary>
        /// The two dates are nullable, so a record can exist without either date being set.
        /// </summary>
        private Nullable<DateTime> _fecha_presentacion;
        private Nullable<DateTime> _fecha;
        
        #endregion
        
        #region Navigation Properties
        
        /// <summary>
        /// Plain read and write flag with expression-bodied accessors over _PuedeCerrar. Unlike the
        /// properties above it has no [DataMember] attribute, does not call OnPropertyChanged and
        /// records nothing with the tracker, so setting it raises no change notification.
        /// </summary>
        public bool PuedeCerrar { get => _PuedeCerrar; set => _PuedeCerrar = value; }
        /// <summary>
        /// Holds a reference typed as Campañas, the type named in the class's KnownType attribute.
        /// The Fk_campaña setter compares the key against a Campañas object's Codigo and can set
        /// that navigation to null.
        /// </summary>
        private Campañas _campañas;

        #endregion
        #region ChangeTracking
    
        #region ObjectState
        /// <summary>
        /// Field of type ObjectChangeTracker. The Id and Fk_campaña setters depend on the tracker
        /// exposed through ChangeTracker for ChangeTrackingEnabled, State and RecordOriginalValue.
        /// </summary>
        private ObjectChangeTracker _changeTracker;
        #endregion
        #endregion
    }
}
