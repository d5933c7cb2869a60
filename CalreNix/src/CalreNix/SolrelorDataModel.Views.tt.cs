/*
 * Holds one flat record as a serializable, change-tracked object made of Guid, text, number, date
 * and flag values, with no navigation properties. Each data setter ignores a value equal to the
 * stored one. Otherwise it stores the value and calls OnPropertyChanged, which marks
 * ChangeTracker.State as Modified unless the object is Added or Deleted, raises
 * INotifyPropertyChanged.PropertyChanged with the property's name, and clears PuedeCerrar. Id_auto
 * is guarded as a key and throws when changed on a tracked object that is not Added. ChangeTracker
 * is created on first read and hooked so that a move to Deleted calls ClearNavigationProperties.
 * Data-contract deserialization sets IsDeserializing while members are read and switches tracking
 * on at the end.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Xml.Serialization;
namespace CalreNix
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [Serializable()]
	[DataContract(IsReference=true)]
    public class V_Expedientes : IObjectWithChangeTracker
    	,System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
    	///<summary>
        /// There are no comments for Id_auto in the schema.
        ///</summary>
        [DataMember]
        public global::System.Guid Id_auto
        {
            get
            {
                return _id_auto;
            }
            set
            {
                // The equality test comes before the key guard, so assigning the key it already
                // holds never throws, even on a tracked Unchanged object. Only a real change
                // reaches the tracking check.
                if (_id_auto != value)
                {
                    // Both conditions must hold to reject the change. An untracked object, or a
                    // tracked one still in the Added state, may take a new key. A tracked
                    // Unchanged, Modified or Deleted object throws.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        // Thrown before the assignment and before OnPropertyChanged, so a rejected
                        // change leaves _id_auto, the tracker state and PuedeCerrar exactly as
                        // they were.
                        throw new InvalidOperationException("The property '" + "Id_auto" + "' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    // The guard only lets a change through when tracking is off or the state is
                    // Added. OnPropertyChanged leaves an Added object as Added.
                    _id_auto = value;
                    OnPropertyChanged("Id_auto");
                }
            }
        }
        /// <summary>
        /// A new instance holds Guid.Empty, so assigning Guid.Empty to it raises no event and
        /// leaves PuedeCerrar true.
        /// </summary>
        private global::System.Guid _id_auto;
    
    	///<summary>
        /// There are no comments for ConDuplicado in the schema.
        ///</summary>
        [DataMember]
        public global::System.Nullable<global::System.Boolean> ConDuplicado
        {
            get
            {
                return _conDuplicado;
            }
            set
            {
                // Lifted != on bool? treats null, false and true as three distinct values. Going
                // from null to false is a change and is notified, while null to null is not.
                if (_conDuplicado != value)
                {
                    _conDuplicado = value;
                    OnPropertyChanged("ConDuplicado");
                }
            }
        }
        private global::System.Nullable<global::System.Boolean> _conDuplicado;
    
    	///<summary>
        /// There are no comments for Id in the schema.
        ///</summary>
        [DataMember]
        public global::System.Guid Id
        {
            get
            {
                return _id;
            }
            set
            {
                // Unlike Id_auto, this Guid has no key guard, so it can change in any tracker
                // state. On an Unchanged object the first different value turns the state to
                // Modified.
                if (_id != value)
                {
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        private global::System.Guid _id;
    
    	///<summary>
        /// There are no comments for Serie in the schema.
        ///</summary>
        [DataMember]
        public global::System.String Serie
        {
            get
            {
                return _serie;
            }
            set
            {
                // String != compares characters ordinally and is case-sensitive. Replacing "a"
                // with "A", or adding a trailing space, is a change. A different string instance
                // with the same characters is not.
                if (_serie != value)
                {
                    _serie = value;
                    OnPropertyChanged("Serie");
                }
            }
        }
        /// <summary>
        /// Null on a new instance. Null and the empty string are unequal here, so setting "" over
        /// null counts as a change.
        /// </summary>
        private global::System.String _serie;
    
    	///<summary>
        /// There are no comments for Numero in the schema.
        ///</summary>
        [DataMember]
        public global::System.Int64 Numero
        {
            get
            {
                return _numero;
            }
            set
            {
                // A new instance holds 0, so setting 0 raises nothing. Setting 5 fires the
                // notification and clears PuedeCerrar.
                if (_numero != value)
                {
                    _numero = value;
                    OnPropertyChanged("Numero");
                }
            }
        }
        private global::System.Int64 _numero;
    
    	///<summary>
        /// There are no comments for Fecha_apertura in the schema.
        ///</summary>
        [DataMember]
        public global::System.DateTime Fecha_apertura
        {
            get
            {
                return _fecha_apertura;
            }
            set
            {
                // DateTime equality compares ticks only and ignores Kind. A Utc value and a Local
                // value with the same ticks count as equal, so the stored Kind is kept and no
                // event fires.
                if (_fecha_apertura != value)
                {
                    _fecha_apertura = value;
                    OnPropertyChanged("Fecha_apertura");
                }
            }
        }
        /// <summary>
        /// Non-nullable, so a new instance starts at DateTime.MinValue rather than null.
        /// </summary>
        private global::System.DateTime _fecha_apertura;
    
    	///<summary>
        /// There are no comments for Fecha_finalizacion in the schema.
        ///</summary>
        [DataMember]
        public global::System.Nullable<global::System.DateTime> Fecha_finalizacion
        {
            get
            {
                return _fecha_finalizacion;
            }
            set
            {
                // Clearing a stored date back to null is a change and is notified, just like
                // setting one. Only null to null is ignored.
                if (_fecha_finalizacion != value)
                {
                    _fecha_finalizacion = value;
                    OnPropertyChanged("Fecha_finalizacion");
                }
            }
        }
        private global::System.Nullable<global::System.DateTime> _fecha_finalizacion;
    
    	///<summary>
        /// There are no comments for Fk_tipo_expediente in the schema.
        ///</summary>
        [DataMember]
        public global::System.Int16 Fk_tipo_expediente
        {
            get
            {
                return _fk_tipo_expediente;
            }
            set
            {
                // A short property, so a caller holding an int must cast. In an unchecked context
                // (short)40000 wraps to -25536 before reaching this comparison.
                if (_fk_tipo_expediente != value)
                {
                    _fk_tipo_expediente = value;
                    OnPropertyChanged("Fk_tipo_expediente");
                }
            }
        }
        /// <summary>
        /// Starts at 0, the default of Int16.
        /// </summary>
        private global::System.Int16 _fk_tipo_expediente;
    
    	///<summary>
        /// There are no comments for Fk_persona in the schema.
        ///</summary>
        [DataMember]
        public global::System.String Fk_persona
        {
            get
            {
                return _fk_persona;
            }
            set
            {
                // Assigning "" over null, or null over "", marks the object Modified and clears
                // PuedeCerrar, because the two values compare unequal.
                if (_fk_persona != value)
                {
                    _fk_persona = value;
                    OnPropertyChanged("Fk_persona");
                }
            }
        }
        private global::System.String _fk_persona;
    
    	///<summary>
        /// There are no comments for Descripcion in the schema.
        ///</summary>
        [DataMember]
        public global::System.String Descripcion
        {
            get
            {
                return _descripcion;
            }
            set
            {
                // The reference is stored as given, with no trimming, length limit or null check.
                if (_descripcion != value)
                {
                    _descripcion = value;
                    OnPropertyChanged("Descripcion");
                }
            }
        }
        private global::System.String _descripcion;
    
    	///<summary>
        /// There are no comments for Fk_representante1 in the schema.
        ///</summary>
        [DataMember]
        public global::System.String Fk_representante1
        {
            get
            {
                return _fk_representante1;
            }
            set
            {
                // Set independently of Fk_representante2. Nothing here keeps the two distinct or
                // ordered, so both may hold the same text.
                if (_fk_representante1 != value)
                {
                    _fk_representante1 = value;
                    OnPropertyChanged("Fk_representante1");
                }
            }
        }
        private global::System.String _fk_representante1;
    
    	///<summary>
        /// There are no comments for Fk_representante2 in the schema.
        ///</summary>
        [DataMember]
        public global::System.String Fk_representante2
        {
            get
            {
                return _fk_representante2;
            }
            set
            {
                // A change here raises only "Fk_representante2". Listeners interested in both
                // fields must watch both names.
                if (_fk_representante2 != value)
                {
                    _fk_representante2 = value;
                    OnPropertyChanged("Fk_representante2");
                }
            }
        }
        private global::System.String _fk_representante2;
    
    	///<summary>
        /// There are no comments for Fk_estado in the schema.
        ///</summary>
        [DataMember]
        public global::System.Nullable<global::System.Int16> Fk_estado
        {
            get
            {
                return _fk_estado;
            }
            set
            {
                // Lifted != on short?: null to 0 is a change, and 0 to null is a change. Equal
                // non-null values are ignored.
                if (_fk_estado != value)
                {
                    _fk_estado = value;
                    OnPropertyChanged("Fk_estado");
                }
            }
        }
        private global::System.Nullable<global::System.Int16> _fk_estado;
    
    	///<summary>
        /// There are no comments for Fk_do in the schema.
        ///</summary>
        [DataMember]
        public global::System.Nullable<global::System.Int16> Fk_do
        {
            get
            {
                return _fk_do;
            }
            set
            {
                // The string passed to OnPropertyChanged is the only link to listeners. It must
                // match the property name exactly, or bindings keyed by name will not refresh.
                if (_fk_do != value)
                {
                    _fk_do = value;
                    OnPropertyChanged("Fk_do");
                }
            }
        }
        private global::System.Nullable<global::System.Int16> _fk_do;
    
    	///<summary>
        /// There are no comments for Volumen in the schema.
        ///</summary>
        [DataMember]
        public global::System.Nullable<global::System.Decimal> Volumen
        {
            get
            {
                return _volumen;
            }
            set
            {
                // Decimal equality ignores scale. Replacing 1.0m with 1.00m is not a change, so
                // the stored value keeps one decimal place and no event fires.
                if (_volumen != value)
                {
                    _volumen = value;
                    OnPropertyChanged("Volumen");
                }
            }
        }
        /// <summary>
        /// Null and 0m are different states. Moving between them is notified.
        /// </summary>
        private global::System.Nullable<global::System.Decimal> _volumen;
    
    	///<summary>
        /// There are no comments for Tiene_otras_referencias in the schema.
        ///</summary>
        [DataMember]
        public global::System.Boolean Tiene_otras_referencias
        {
            get
            {
                return _tiene_otras_referencias;
            }
            set
            {
                // A plain bool, so unlike ConDuplicado it cannot be unset. A new instance starts
                // false, and assigning false to it raises nothing.
                if (_tiene_otras_referencias != value)
                {
                    _tiene_otras_referencias = value;
                    OnPropertyChanged("Tiene_otras_referencias");
                }
            }
        }
        private global::System.Boolean _tiene_otras_referencias;
    
    	///<summary>
        /// There are no comments for Id_alternativo in the schema.
        ///</summary>
        [DataMember]
        public global::System.String Id_alternativo
        {
            get
            {
                return _id_alternativo;
            }
            set
            {
                // No key guard applies here. The value can change in any tracker state, and the
                // change only marks the object Modified.
                if (_id_alternativo != value)
                {
                    _id_alternativo = value;
                    OnPropertyChanged("Id_alternativo");
                }
            }
        }
        private global::System.String _id_alternativo;
    
    	///<summary>
        /// There are no comments for Numero_certificado in the schema.
        ///</summary>
        [DataMember]
        public global::System.String Numero_certificado
        {
            get
            {
                return _numero_certificado;
            }
            set
            {
                // Stored as text, so "007" and "7" are different values and switching between them
                // is notified.
                if (_numero_certificado != value)
                {
                    _numero_certificado = value;
                    OnPropertyChanged("Numero_certificado");
                }
            }
        }
        private global::System.String _numero_certificado;
    
    	///<summary>
        /// There are no comments for Fecha_caducidad in the schema.
        ///</summary>
        [DataMember]
        public global::System.Nullable<global::System.DateTime> Fecha_caducidad
        {
            get
            {
                return _fecha_caducidad;
            }
            set
            {
                // Any DateTime or null is accepted. No ordering against the other dates in this
                // class is checked.
                if (_fecha_caducidad != value)
                {
                    _fecha_caducidad = value;
                    OnPropertyChanged("Fecha_caducidad");
                }
            }
        }
        private global::System.Nullable<global::System.DateTime> _fecha_caducidad;
    
    	///<summary>
        /// There are no comments for Fecha_limite_cierre in the schema.
        ///</summary>
        [DataMember]
        public global::System.Nullable<global::System.DateTime> Fecha_limite_cierre
        {
            get
            {
                return _fecha_limite_cierre;
            }
            set
            {
                // Time of day is part of the comparison. Two values on the same day but a
                // millisecond apart are unequal and raise a notification.
                if (_fecha_limite_cierre != value)
                {
                    _fecha_limite_cierre = value;
                    OnPropertyChanged("Fecha_limite_cierre");
                }
            }
        }
        private global::System.Nullable<global::System.DateTime> _fecha_limite_cierre;
    
    	///<summary>
        /// There are no comments for Fecha_auditoria in the schema.
        ///</summary>
        [DataMember]
        public global::System.Nullable<global::System.DateTime> Fecha_auditoria
        {
            get
            {
                return _fecha_auditoria;
            }
            set
            {
                // Setting this does not update Fecha_prevista_auditoria, Fecha_plan_auditoria or
                // any other date. Each date setter only touches its own field.
                if (_fecha_auditoria != value)
                {
                    _fecha_auditoria = value;
                    OnPropertyChanged("Fecha_auditoria");
                }
            }
        }
        private global::System.Nullable<global::System.DateTime> _fecha_auditoria;
    
    	///<summary>
        /// There are no comments for Fecha_emision_certificado in the schema.
        ///</summary>
        [DataMember]
        public global::System.Nullable<global::System.DateTime> Fecha_emision_certificado
        {
            get
            {
                return _fecha_emision_certificado;
            }
            set
            {
                // The new value is stored before OnPropertyChanged runs, so a PropertyChanged
                // handler that reads this property sees the new date.
                if (_fecha_emision_certificado != value)
                {
                    _fecha_emision_certificado = value;
                    OnPropertyChanged("Fecha_emision_certificado");
                }
            }
        }
        private global::System.Nullable<global::System.DateTime> _fecha_emision_certificado;
    
    	///<summary>
        /// There are no comments for Fecha_proxima_renovacion in the schema.
        ///</summary>
        [DataMember]
        public global::System.Nullable<global::System.DateTime> Fecha_proxima_renovacion
        {
            get
            {
                return _fecha_proxima_renovacion;
            }
            set
            {
                // Not derived from Fecha_emision_certificado or any other member. It holds
                // whatever was last assigned.
                if (_fecha_proxima_renovacion != value)
                {
                    _fecha_proxima_renovacion = value;
                    OnPropertyChanged("Fecha_proxima_renovacion");
                }
            }
        }
        private global::System.Nullable<global::System.DateTime> _fecha_proxima_renovacion;
    
    	///<summary>
        /// There are no comments for Fecha_prevista_auditoria in the schema.
        ///</summary>
        [DataMember]
        public global::System.Nullable<global::System.DateTime> Fecha_prevista_auditoria
        {
            get
            {
                return _fecha_prevista_auditoria;
            }
            set
            {
                // On a Deleted object the date is still stored and the event still fires, but
                // OnPropertyChanged leaves the state Deleted.
                if (_fecha_prevista_auditoria != value)
                {
                    _fecha_prevista_auditoria = value;
                    OnPropertyChanged("Fecha_prevista_auditoria");
                }
            }
        }
        private global::System.Nullable<global::System.DateTime> _fecha_prevista_auditoria;
    
    	///<summary>
        /// There are no comments for Fecha_comite_certificacion in the schema.
        ///</summary>
        [DataMember]
        public global::System.Nullable<global::System.DateTime> Fecha_comite_certificacion
        {
            get
            {
                return _fecha_comite_certificacion;
            }
            set
            {
                // On an Added object this change keeps State as Added. Only listeners and
                // PuedeCerrar react.
                if (_fecha_comite_certificacion != value)
                {
                    _fecha_comite_certificacion = value;
                    OnPropertyChanged("Fecha_comite_certificacion");
                }
            }
        }
        private global::System.Nullable<global::System.DateTime> _fecha_comite_certificacion;
    
    	///<summary>
        /// There are no comments for Fecha_contracte_us_marca in the schema.
        ///</summary>
        [DataMember]
        public global::System.Nullable<global::System.DateTime> Fecha_contracte_us_marca
        {
            get
            {
                return _fecha_contracte_us_marca;
            }
            set
            {
                // Once any earlier change has cleared PuedeCerrar, later changes keep it false.
                // Only the PuedeCerrar setter can make it true again.
                if (_fecha_contracte_us_marca != value)
                {
                    _fecha_contracte_us_marca = value;
                    OnPropertyChanged("Fecha_contracte_us_marca");
                }
            }
        }
        private global::System.Nullable<global::System.DateTime> _fecha_contracte_us_marca;
    
    	///<summary>
        /// There are no comments for Fecha_plan_auditoria in the schema.
        ///</summary>
        [DataMember]
        public global::System.Nullable<global::System.DateTime> Fecha_plan_auditoria
        {
            get
            {
                return _fecha_plan_auditoria;
            }
            set
            {
                // A Modified object stays Modified on further changes, because OnPropertyChanged
                // just assigns Modified again.
                if (_fecha_plan_auditoria != value)
                {
                    _fecha_plan_auditoria = value;
                    OnPropertyChanged("Fecha_plan_auditoria");
                }
            }
        }
        private global::System.Nullable<global::System.DateTime> _fecha_plan_auditoria;
    
    	///<summary>
        /// There are no comments for Tiempo_estimado in the schema.
        ///</summary>
        [DataMember]
        public global::System.Nullable<global::System.Decimal> Tiempo_estimado
        {
            get
            {
                return _tiempo_estimado;
            }
            set
            {
                // Zero and negative amounts are stored as given. The setter checks only for
                // equality with the stored value.
                if (_tiempo_estimado != value)
                {
                    _tiempo_estimado = value;
                    OnPropertyChanged("Tiempo_estimado");
                }
            }
        }
        private global::System.Nullable<global::System.Decimal> _tiempo_estimado;
    
    	///<summary>
        /// There are no comments for Trazas_adicionales in the schema.
        ///</summary>
        [DataMember]
        public global::System.Nullable<global::System.Decimal> Trazas_adicionales
        {
            get
            {
                return _trazas_adicionales;
            }
            set
            {
                // Replacing null with 0m is a change and is notified, because lifted != treats
                // null as distinct from every number.
                if (_trazas_adicionales != value)
                {
                    _trazas_adicionales = value;
                    OnPropertyChanged("Trazas_adicionales");
                }
            }
        }
        private global::System.Nullable<global::System.Decimal> _trazas_adicionales;
    
    	///<summary>
        /// There are no comments for Nombre_representante_empresa in the schema.
        ///</summary>
        [DataMember]
        public global::System.String Nombre_representante_empresa
        {
            get
            {
                return _nombre_representante_empresa;
            }
            set
            {
                // Whitespace counts in the comparison. "x" and "x " are different, so trimming
                // elsewhere would produce another change and another event.
                if (_nombre_representante_empresa != value)
                {
                    _nombre_representante_empresa = value;
                    OnPropertyChanged("Nombre_representante_empresa");
                }
            }
        }
        private global::System.String _nombre_representante_empresa;
    
    	///<summary>
        /// There are no comments for Serie_presupuesto in the schema.
        ///</summary>
        [DataMember]
        public global::System.String Serie_presupuesto
        {
            get
            {
                return _serie_presupuesto;
            }
            set
            {
                // Set separately from Numero_presupuesto. Changing both gives two events and two
                // calls into OnPropertyChanged, in the order the caller assigns them.
                if (_serie_presupuesto != value)
                {
                    _serie_presupuesto = value;
                    OnPropertyChanged("Serie_presupuesto");
                }
            }
        }
        private global::System.String _serie_presupuesto;
    
    	///<summary>
        /// There are no comments for Numero_presupuesto in the schema.
        ///</summary>
        [DataMember]
        public global::System.Nullable<global::System.Int64> Numero_presupuesto
        {
            get
            {
                return _numero_presupuesto;
            }
            set
            {
                // A long?, so null means no number. Changing from null to 0 is notified, unlike
                // Numero, whose default 0 cannot be told apart from an assigned 0.
                if (_numero_presupuesto != value)
                {
                    _numero_presupuesto = value;
                    OnPropertyChanged("Numero_presupuesto");
                }
            }
        }
        private global::System.Nullable<global::System.Int64> _numero_presupuesto;
    
    	///<summary>
        /// There are no comments for Fecha_presupuesto in the schema.
        ///</summary>
        [DataMember]
        public global::System.Nullable<global::System.DateTime> Fecha_presupuesto
        {
            get
            {
                return _fecha_presupuesto;
            }
            set
            {
                // Lifted != on DateTime? compares ticks when both values are present. Null against
                // any date is always a change.
                if (_fecha_presupuesto != value)
                {
                    _fecha_presupuesto = value;
                    OnPropertyChanged("Fecha_presupuesto");
                }
            }
        }
        private global::System.Nullable<global::System.DateTime> _fecha_presupuesto;
    
    	///<summary>
        /// There are no comments for DescDo in the schema.
        ///</summary>
        [DataMember]
        public global::System.String DescDo
        {
            get
            {
                return _descDo;
            }
            set
            {
                // Held next to Fk_do but kept separately. Nothing here updates this text when
                // Fk_do changes, or the reverse.
                if (_descDo != value)
                {
                    _descDo = value;
                    OnPropertyChanged("DescDo");
                }
            }
        }
        private global::System.String _descDo;
    
    	///<summary>
        /// There are no comments for NombreCompleto in the schema.
        ///</summary>
        [DataMember]
        public global::System.String NombreCompleto
        {
            get
            {
                return _nombreCompleto;
            }
            set
            {
                // Stored as assigned, not assembled from other members.
                if (_nombreCompleto != value)
                {
                    _nombreCompleto = value;
                    OnPropertyChanged("NombreCompleto");
                }
            }
        }
        private global::System.String _nombreCompleto;
    
    	///<summary>
        /// There are no comments for Telefono_particular in the schema.
        ///</summary>
        [DataMember]
        public global::System.String Telefono_particular
        {
            get
            {
                return _telefono_particular;
            }
            set
            {
                // Free text with no format check. Digits, spaces and symbols are stored and
                // compared exactly as given.
                if (_telefono_particular != value)
                {
                    _telefono_particular = value;
                    OnPropertyChanged("Telefono_particular");
                }
            }
        }
        private global::System.String _telefono_particular;
    
    	///<summary>
        /// There are no comments for Telefono_trabajo in the schema.
        ///</summary>
        [DataMember]
        public global::System.String Telefono_trabajo
        {
            get
            {
                return _telefono_trabajo;
            }
            set
            {
                // Independent of Telefono_particular and Movil. Each raises only its own property
                // name.
                if (_telefono_trabajo != value)
                {
                    _telefono_trabajo = value;
                    OnPropertyChanged("Telefono_trabajo");
                }
            }
        }
        private global::System.String _telefono_trabajo;
    
    	///<summary>
        /// There are no comments for Movil in the schema.
        ///</summary>
        [DataMember]
        public global::System.String Movil
        {
            get
            {
                return _movil;
            }
            set
            {
                // A null here is distinct from "", and switching between them marks the object
                // Modified.
                if (_movil != value)
                {
                    _movil = value;
                    OnPropertyChanged("Movil");
                }
            }
        }
        private global::System.String _movil;
    
    	///<summary>
        /// There are no comments for Email1 in the schema.
        ///</summary>
        [DataMember]
        public global::System.String Email1
        {
            get
            {
                return _email1;
            }
            set
            {
                // Any string, including null, is accepted. No address format is checked before
                // storing.
                if (_email1 != value)
                {
                    _email1 = value;
                    OnPropertyChanged("Email1");
                }
            }
        }
        private global::System.String _email1;
    
    	///<summary>
        /// There are no comments for Email2 in the schema.
        ///</summary>
        [DataMember]
        public global::System.String Email2
        {
            get
            {
                return _email2;
            }
            set
            {
                // Email2 is not filled from Email1 when empty. Each holds only what was assigned
                // to it.
                if (_email2 != value)
                {
                    _email2 = value;
                    OnPropertyChanged("Email2");
                }
            }
        }
        private global::System.String _email2;
    
    	///<summary>
        /// There are no comments for Serie_exp_relacionado in the schema.
        ///</summary>
        [DataMember]
        public global::System.String Serie_exp_relacionado
        {
            get
            {
                return _serie_exp_relacionado;
            }
            set
            {
                // Set separately from Numero_exp_relacionado and Fecha_auditoria_exp_relacionado.
                // No code here keeps the three consistent.
                if (_serie_exp_relacionado != value)
                {
                    _serie_exp_relacionado = value;
                    OnPropertyChanged("Serie_exp_relacionado");
                }
            }
        }
        private global::System.String _serie_exp_relacionado;
    
    	///<summary>
        /// There are no comments for Numero_exp_relacionado in the schema.
        ///</summary>
        [DataMember]
        public global::System.Nullable<global::System.Int64> Numero_exp_relacionado
        {
            get
            {
                return _numero_exp_relacionado;
            }
            set
            {
                // Null and 0 are distinct here. Clearing the number to null is a notified change.
                if (_numero_exp_relacionado != value)
                {
                    _numero_exp_relacionado = value;
                    OnPropertyChanged("Numero_exp_relacionado");
                }
            }
        }
        private global::System.Nullable<global::System.Int64> _numero_exp_relacionado;
    
    	///<summary>
        /// There are no comments for Fecha_auditoria_exp_relacionado in the schema.
        ///</summary>
        [DataMember]
        public global::System.Nullable<global::System.DateTime> Fecha_auditoria_exp_relacionado
        {
            get
            {
                return _fecha_auditoria_exp_relacionado;
            }
            set
            {
                // Comparison uses ticks. The same instant recorded with a different DateTimeKind
                // is treated as unchanged.
                if (_fecha_auditoria_exp_relacionado != value)
                {
                    _fecha_auditoria_exp_relacionado = value;
                    OnPropertyChanged("Fecha_auditoria_exp_relacionado");
                }
            }
        }
        private global::System.Nullable<global::System.DateTime> _fecha_auditoria_exp_relacionado;
    
    	///<summary>
        /// There are no comments for Nombre_tecnico in the schema.
        ///</summary>
        [DataMember]
        public global::System.String Nombre_tecnico
        {
            get
            {
                return _nombre_tecnico;
            }
            set
            {
                // Iniciales_tecnico is not derived from this value. Changing the name leaves the
                // initials as they were.
                if (_nombre_tecnico != value)
                {
                    _nombre_tecnico = value;
                    OnPropertyChanged("Nombre_tecnico");
                }
            }
        }
        private global::System.String _nombre_tecnico;
    
    	///<summary>
        /// There are no comments for Iniciales_tecnico in the schema.
        ///</summary>
        [DataMember]
        public global::System.String Iniciales_tecnico
        {
            get
            {
                return _iniciales_tecnico;
            }
            set
            {
                // Case matters: changing "ab" to "AB" is a change and clears PuedeCerrar.
                if (_iniciales_tecnico != value)
                {
                    _iniciales_tecnico = value;
                    OnPropertyChanged("Iniciales_tecnico");
                }
            }
        }
        private global::System.String _iniciales_tecnico;
    
    	///<summary>
        /// There are no comments for Nombre_director_CT in the schema.
        ///</summary>
        [DataMember]
        public global::System.String Nombre_director_CT
        {
            get
            {
                return _nombre_director_CT;
            }
            set
            {
                // Ordinal comparison: two spellings that look alike but use different Unicode
                // characters are unequal.
                if (_nombre_director_CT != value)
                {
                    _nombre_director_CT = value;
                    OnPropertyChanged("Nombre_director_CT");
                }
            }
        }
        private global::System.String _nombre_director_CT;
    
    	///<summary>
        /// There are no comments for Dir_direccion in the schema.
        ///</summary>
        [DataMember]
        public global::System.String Dir_direccion
        {
            get
            {
                return _dir_direccion;
            }
            set
            {
                // Stored as one string. The setter applies no splitting or normalizing.
                if (_dir_direccion != value)
                {
                    _dir_direccion = value;
                    OnPropertyChanged("Dir_direccion");
                }
            }
        }
        private global::System.String _dir_direccion;
    
    	///<summary>
        /// There are no comments for Dir_codigo_postal in the schema.
        ///</summary>
        [DataMember]
        public global::System.String Dir_codigo_postal
        {
            get
            {
                return _dir_codigo_postal;
            }
            set
            {
                // Kept as text, so leading zeros survive. "01234" stays as typed, and "01234"
                // versus "1234" is a change.
                if (_dir_codigo_postal != value)
                {
                    _dir_codigo_postal = value;
                    OnPropertyChanged("Dir_codigo_postal");
                }
            }
        }
        private global::System.String _dir_codigo_postal;
    
    	///<summary>
        /// There are no comments for Dir_municipio in the schema.
        ///</summary>
        [DataMember]
        public global::System.String Dir_municipio
        {
            get
            {
                return _dir_municipio;
            }
            set
            {
                // Independent of Dir_provincia and Dir_codigo_postal. The setter does no
                // cross-check between them.
                if (_dir_municipio != value)
                {
                    _dir_municipio = value;
                    OnPropertyChanged("Dir_municipio");
                }
            }
        }
        private global::System.String _dir_municipio;
    
    	///<summary>
        /// There are no comments for Dir_provincia in the schema.
        ///</summary>
        [DataMember]
        public global::System.String Dir_provincia
        {
            get
            {
                return _dir_provincia;
            }
            set
            {
                // Raises only "Dir_provincia". A listener that rebuilds a whole address must watch
                // each Dir_ name.
                if (_dir_provincia != value)
                {
                    _dir_provincia = value;
                    OnPropertyChanged("Dir_provincia");
                }
            }
        }
        private global::System.String _dir_provincia;
    
    	///<summary>
        /// There are no comments for Estado_descripcion in the schema.
        ///</summary>
        [DataMember]
        public global::System.String Estado_descripcion
        {
            get
            {
                return _estado_descripcion;
            }
            set
            {
                // Text held alongside Fk_estado. It is not refreshed when Fk_estado changes.
                if (_estado_descripcion != value)
                {
                    _estado_descripcion = value;
                    OnPropertyChanged("Estado_descripcion");
                }
            }
        }
        private global::System.String _estado_descripcion;
    
    	///<summary>
        /// There are no comments for Conforme in the schema.
        ///</summary>
        [DataMember]
        public global::System.Nullable<global::System.Boolean> Conforme
        {
            get
            {
                return _conforme;
            }
            set
            {
                // Three states: null, false and true. Going from true to null is a change, just
                // like true to false.
                if (_conforme != value)
                {
                    _conforme = value;
                    OnPropertyChanged("Conforme");
                }
            }
        }
        private global::System.Nullable<global::System.Boolean> _conforme;
    
    	///<summary>
        /// There are no comments for Identificacion in the schema.
        ///</summary>
        [DataMember]
        public global::System.String Identificacion
        {
            get
            {
                return _identificacion;
            }
            set
            {
                // Compared ordinally and case-sensitively, with no trimming, so identifiers
                // differing only in case are different values.
                if (_identificacion != value)
                {
                    _identificacion = value;
                    OnPropertyChanged("Identificacion");
                }
            }
        }
        private global::System.String _identificacion;
    
    	///<summary>
        /// There are no comments for VolumenSerie in the schema.
        ///</summary>
        [DataMember]
        public global::System.Nullable<global::System.Decimal> VolumenSerie
        {
            get
            {
                return _volumenSerie;
            }
            set
            {
                // Not computed from Volumen. It holds whatever was last assigned.
                if (_volumenSerie != value)
                {
                    _volumenSerie = value;
                    OnPropertyChanged("VolumenSerie");
                }
            }
        }
        private global::System.Nullable<global::System.Decimal> _volumenSerie;
    
    	///<summary>
        /// There are no comments for VolumenGranelSerie in the schema.
        ///</summary>
        [DataMember]
        public global::System.Nullable<global::System.Decimal> VolumenGranelSerie
        {
            get
            {
                return _volumenGranelSerie;
            }
            set
            {
                // Not computed from Volumen_granel or VolumenSerie.
                if (_volumenGranelSerie != value)
                {
                    _volumenGranelSerie = value;
                    OnPropertyChanged("VolumenGranelSerie");
                }
            }
        }
        private global::System.Nullable<global::System.Decimal> _volumenGranelSerie;
    
    	///<summary>
        /// There are no comments for Serie_factura in the schema.
        ///</summary>
        [DataMember]
        public global::System.String Serie_factura
        {
            get
            {
                return _serie_factura;
            }
            set
            {
                // Set separately from Numero_factura and Fecha_factura. Each assignment is its own
                // notification.
                if (_serie_factura != value)
                {
                    _serie_factura = value;
                    OnPropertyChanged("Serie_factura");
                }
            }
        }
        private global::System.String _serie_factura;
    
    	///<summary>
        /// There are no comments for Numero_factura in the schema.
        ///</summary>
        [DataMember]
        public global::System.Nullable<global::System.Int64> Numero_factura
        {
            get
            {
                return _numero_factura;
            }
            set
            {
                // A long?, compared with lifted !=. Null to a number, or a number to null, is
                // always a change.
                if (_numero_factura != value)
                {
                    _numero_factura = value;
                    OnPropertyChanged("Numero_factura");
                }
            }
        }
        private global::System.Nullable<global::System.Int64> _numero_factura;
    
    	///<summary>
        /// There are no comments for Fecha_factura in the schema.
        ///</summary>
        [DataMember]
        public global::System.Nullable<global::System.DateTime> Fecha_factura
        {
            get
            {
                return _fecha_factura;
            }
            set
            {
                // Null means not set. Equal dates with the same ticks raise nothing.
                if (_fecha_factura != value)
                {
                    _fecha_factura = value;
                    OnPropertyChanged("Fecha_factura");
                }
            }
        }
        private global::System.Nullable<global::System.DateTime> _fecha_factura;
    
    	///<summary>
        /// There are no comments for Texto_revision in the schema.
        ///</summary>
        [DataMember]
        public global::System.String Texto_revision
        {
            get
            {
                return _texto_revision;
            }
            set
            {
                // Any length of text is accepted. The whole string is compared on each assignment.
                if (_texto_revision != value)
                {
                    _texto_revision = value;
                    OnPropertyChanged("Texto_revision");
                }
            }
        }
        private global::System.String _texto_revision;
    
    	///<summary>
        /// There are no comments for Volumen_granel in the schema.
        ///</summary>
        [DataMember]
        public global::System.Nullable<global::System.Decimal> Volumen_granel
        {
            get
            {
                return _volumen_granel;
            }
            set
            {
                // Scale is ignored by decimal equality. 2.50m replacing 2.5m raises nothing and
                // keeps 2.5m.
                if (_volumen_granel != value)
                {
                    _volumen_granel = value;
                    OnPropertyChanged("Volumen_granel");
                }
            }
        }
        private global::System.Nullable<global::System.Decimal> _volumen_granel;
    
    	///<summary>
        /// There are no comments for Motivo_resolucion in the schema.
        ///</summary>
        [DataMember]
        public global::System.String Motivo_resolucion
        {
            get
            {
                return _motivo_resolucion;
            }
            set
            {
                // Null and "" are distinct values here, and switching between them is notified.
                if (_motivo_resolucion != value)
                {
                    _motivo_resolucion = value;
                    OnPropertyChanged("Motivo_resolucion");
                }
            }
        }
        private global::System.String _motivo_resolucion;
    
    	///<summary>
        /// There are no comments for Fk_direccion in the schema.
        ///</summary>
        [DataMember]
        public global::System.Nullable<global::System.Guid> Fk_direccion
        {
            get
            {
                return _fk_direccion;
            }
            set
            {
                // Null and Guid.Empty are different. Moving from null to Guid.Empty is a change
                // that marks the object Modified.
                if (_fk_direccion != value)
                {
                    _fk_direccion = value;
                    OnPropertyChanged("Fk_direccion");
                }
            }
        }
        private global::System.Nullable<global::System.Guid> _fk_direccion;
    
    	///<summary>
        /// There are no comments for Pliego_condiciones in the schema.
        ///</summary>
        [DataMember]
        public global::System.String Pliego_condiciones
        {
            get
            {
                return _pliego_condiciones;
            }
            set
            {
                // Stored as given, with no length or content check.
                if (_pliego_condiciones != value)
                {
                    _pliego_condiciones = value;
                    OnPropertyChanged("Pliego_condiciones");
                }
            }
        }
        private global::System.String _pliego_condiciones;
    
    	///<summary>
        /// There are no comments for Actividades in the schema.
        ///</summary>
        [DataMember]
        public global::System.String Actividades
        {
            get
            {
                return _actividades;
            }
            set
            {
                // A single string, not a collection. Replacing it sends one notification for the
                // whole value.
                if (_actividades != value)
                {
                    _actividades = value;
                    OnPropertyChanged("Actividades");
                }
            }
        }
        private global::System.String _actividades;
    
    	///<summary>
        /// There are no comments for Estado_cobrado in the schema.
        ///</summary>
        [DataMember]
        public global::System.String Estado_cobrado
        {
            get
            {
                return _estado_cobrado;
            }
            set
            {
                // A string rather than a flag, so any text is accepted and compared ordinally.
                if (_estado_cobrado != value)
                {
                    _estado_cobrado = value;
                    OnPropertyChanged("Estado_cobrado");
                }
            }
        }
        private global::System.String _estado_cobrado;
    
    	///<summary>
        /// There are no comments for Notas in the schema.
        ///</summary>
        [DataMember]
        public global::System.String Notas
        {
            get
            {
                return _notas;
            }
            set
            {
                // Notas and Notas_Internas are separate fields. Setting one never touches the
                // other.
                if (_notas != value)
                {
                    _notas = value;
                    OnPropertyChanged("Notas");
                }
            }
        }
        private global::System.String _notas;
    
    	///<summary>
        /// There are no comments for Informe_fq in the schema.
        ///</summary>
        [DataMember]
        public global::System.Nullable<global::System.DateTime> Informe_fq
        {
            get
            {
                return _informe_fq;
            }
            set
            {
                // Nullable date compared by ticks. Null to a date, or a date to null, is notified.
                if (_informe_fq != value)
                {
                    _informe_fq = value;
                    OnPropertyChanged("Informe_fq");
                }
            }
        }
        private global::System.Nullable<global::System.DateTime> _informe_fq;
    
    	///<summary>
        /// There are no comments for Informe_org in the schema.
        ///</summary>
        [DataMember]
        public global::System.Nullable<global::System.DateTime> Informe_org
        {
            get
            {
                return _informe_org;
            }
            set
            {
                // Independent of Informe_fq and Vigencia_informe_org. Each date raises only its
                // own name.
                if (_informe_org != value)
                {
                    _informe_org = value;
                    OnPropertyChanged("Informe_org");
                }
            }
        }
        private global::System.Nullable<global::System.DateTime> _informe_org;
    
    	///<summary>
        /// There are no comments for Vigencia_informe_fq in the schema.
        ///</summary>
        [DataMember]
        public global::System.Nullable<global::System.DateTime> Vigencia_informe_fq
        {
            get
            {
                return _vigencia_informe_fq;
            }
            set
            {
                // Not derived from Informe_fq. It holds exactly what was assigned.
                if (_vigencia_informe_fq != value)
                {
                    _vigencia_informe_fq = value;
                    OnPropertyChanged("Vigencia_informe_fq");
                }
            }
        }
        private global::System.Nullable<global::System.DateTime> _vigencia_informe_fq;
    
    	///<summary>
        /// There are no comments for Vigencia_informe_org in the schema.
        ///</summary>
        [DataMember]
        public global::System.Nullable<global::System.DateTime> Vigencia_informe_org
        {
            get
            {
                return _vigencia_informe_org;
            }
            set
            {
                // A date before Informe_org is accepted. The setter checks no order between dates.
                if (_vigencia_informe_org != value)
                {
                    _vigencia_informe_org = value;
                    OnPropertyChanged("Vigencia_informe_org");
                }
            }
        }
        private global::System.Nullable<global::System.DateTime> _vigencia_informe_org;
    
    	///<summary>
        /// There are no comments for Notas_Internas in the schema.
        ///</summary>
        [DataMember]
        public global::System.String Notas_Internas
        {
            get
            {
                return _notas_Internas;
            }
            set
            {
                // Stored like Notas. A change here clears PuedeCerrar the same way any other data
                // change does.
                if (_notas_Internas != value)
                {
                    _notas_Internas = value;
                    OnPropertyChanged("Notas_Internas");
                }
            }
        }
        private global::System.String _notas_Internas;
    
    	///<summary>
        /// There are no comments for Fecha_nacimiento in the schema.
        ///</summary>
        [DataMember]
        public global::System.Nullable<global::System.DateTime> Fecha_nacimiento
        {
            get
            {
                return _fecha_nacimiento;
            }
            set
            {
                // Any DateTime is accepted, including DateTime.MinValue, which is distinct from
                // null here.
                if (_fecha_nacimiento != value)
                {
                    _fecha_nacimiento = value;
                    OnPropertyChanged("Fecha_nacimiento");
                }
            }
        }
        private global::System.Nullable<global::System.DateTime> _fecha_nacimiento;
    
    	///<summary>
        /// There are no comments for Fecha_inicio_certificado in the schema.
        ///</summary>
        [DataMember]
        public global::System.Nullable<global::System.DateTime> Fecha_inicio_certificado
        {
            get
            {
                return _fecha_inicio_certificado;
            }
            set
            {
                // Set independently of Fecha_emision_certificado and Fecha_caducidad. No order
                // between them is checked.
                if (_fecha_inicio_certificado != value)
                {
                    _fecha_inicio_certificado = value;
                    OnPropertyChanged("Fecha_inicio_certificado");
                }
            }
        }
        private global::System.Nullable<global::System.DateTime> _fecha_inicio_certificado;
    
    	///<summary>
        /// There are no comments for PuedeCerrar in the schema.
        ///</summary>
        public global::System.Boolean PuedeCerrar
        {
            // Has no DataMember, and its setter calls neither the equality test nor
            // OnPropertyChanged. Setting it never changes tracker state or raises PropertyChanged,
            // and the data contract does not carry it.
            get
            {
                return _PuedeCerrar;
            }
            set
            {
                // This is the only place that can set the flag back to true. OnPropertyChanged
                // only ever sets it to false.
                _PuedeCerrar = value;
            }
        }
        /// <summary>
        /// True for instances built through the constructor. DataContractSerializer creates objects
        /// without running field initializers, so a data-contract copy starts with false.
        /// </summary>
        private global::System.Boolean _PuedeCerrar = true;
    

        #endregion
    
    	#region Navigation Properties
    
        #endregion
        #region ChangeTracking
    
        /// <summary>
        /// Shared by every data setter, and called only after a real value change. It updates
        /// tracker state, notifies listeners and clears PuedeCerrar, in that order.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Unchanged or Modified becomes Modified. Added and Deleted are left as they are. For
            // example, editing a new Added object keeps it Added.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            // The event is raised after the state update, so a handler already sees State as
            // Modified when that applies.
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
			// Runs whether or not anyone listens, so any real value change leaves PuedeCerrar
			// false until its setter is used.
			PuedeCerrar = false;
        }
    
        /// <summary>
        /// Raises the event only. It neither marks the object Modified nor clears PuedeCerrar,
        /// unlike OnPropertyChanged.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    
        /// <summary>
        /// Implemented explicitly, so subscribers must use an INotifyPropertyChanged reference. Add
        /// and remove forward to the private _propertyChanged delegate.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add
            {
                _propertyChanged += value;
            }
            remove
            {
                _propertyChanged -= value;
            }
        }
        /// <summary>
        /// Null while nothing is subscribed, which is why both raise paths test for null before
        /// invoking.
        /// </summary>
        private event PropertyChangedEventHandler _propertyChanged;
        /// <summary>
        /// Backing field for ChangeTracker. It stays null until the getter first runs or a tracker
        /// is assigned.
        /// </summary>
        private ObjectChangeTracker _changeTracker;
    
        /// <summary>
        /// Carried by the data contract so tracker state can travel with the object, but skipped by
        /// XmlSerializer.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // On first read a tracker is created and HandleObjectStateChanging is subscribed.
                // Every real change reads ChangeTracker inside OnPropertyChanged, so the first
                // change also creates a tracker if none exists.
                if (_changeTracker == null)
                { 
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // The handler is removed from the old tracker before replacing it, so state
                // changes on a tracker that is no longer attached do not reach this object.
                if(_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }
                _changeTracker = value;
                // Assigning null is allowed. The next read of ChangeTracker then builds a fresh
                // tracker with the handler attached.
                if(_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }
    
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            // Only a move into Deleted triggers clearing. Moves to other states are ignored.
            if(e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
    
        /// <summary>
        /// The setter is private, so only the two serialization callbacks below change it.
        /// Subclasses can read it.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
    
        /// <summary>
        /// DataContractSerializer calls this before reading any member values into the object.
        /// </summary>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
    
        /// <summary>
        /// DataContractSerializer calls this after all members, including ChangeTracker, have been
        /// read.
        /// </summary>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Whatever value the tracker had after reading, tracking ends up enabled. From then on
            // the Id_auto guard applies unless the state is Added.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
        
        /// <summary>
        /// Called by HandleObjectStateChanging when the state moves to Deleted. It is empty here
        /// because this class has no navigation properties, and being virtual, subclasses can
        /// supply their own clearing.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
        }
        #endregion
    }
}
