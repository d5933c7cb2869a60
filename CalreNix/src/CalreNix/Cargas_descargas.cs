/*
 * Represents one record that carries weights, entry and exit times, vehicle plates, driver details
 * and comments, kept as a self-tracking entity with DataContract serialization. Every scalar and
 * key setter funnels into OnPropertyChanged, which marks the shared ObjectChangeTracker as
 * Modified, raises PropertyChanged and resets PuedeCerrar. Foreign-key setters and navigation
 * setters keep each other in step. Setting a reference runs a Fixup method that moves this record
 * between the related objects' back collections and copies the key, while setting a key to a
 * different value drops a reference that no longer matches. Fixups and key checks are suspended
 * while IsDeserializing is true, tracking is switched on once deserialization ends, and a move to
 * the Deleted state clears every navigation.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Data.Common;
using System.Data.SqlClient;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
	 /// <summary>
	 /// Serializable by DataContractSerializer, and by XmlSerializer for the scalars, since every
	 /// navigation is marked XmlIgnore. IsReference = true makes the data contract serializer keep
	 /// object identity, so the two-way links between this record and its related entities
	 /// round-trip as references instead of looping. The KnownType list names the related types the
	 /// serializer may meet through the navigation properties.
	 /// </summary>
	 [Serializable]
	 [DataContract(IsReference = true)]
	    [KnownType(typeof(Ped_compra_lineas))]
	    [KnownType(typeof(Ped_venta_lineas))]
	    [KnownType(typeof(Almacene))]
	    [KnownType(typeof(Maquina))]
	    [KnownType(typeof(Alb_compra))]
	    [KnownType(typeof(Alb_venta))]
	    [KnownType(typeof(Articulo))]
	    [KnownType(typeof(Centro))]
	    [KnownType(typeof(Persona))]
	    
	    
	    public class Cargas_descargas:  IObjectWithChangeTracker, INotifyPropertyChanged
	    {
	
	    
	    
	    	/// <summary>
	    	/// Not a DataMember, so it is not serialized. It starts true through _PuedeCerrar and
	    	/// is forced to false by OnPropertyChanged after any scalar or key change; nothing in
	    	/// this class sets it back to true, so callers that rely on it must reset it
	    	/// themselves.
	    	/// </summary>
	    	public bool PuedeCerrar { get => _PuedeCerrar; set => _PuedeCerrar = value; }
	    
	    	#region Primitive Properties
	    
	        /// <summary>
	        /// Key property. Once tracking is on, only an object in the Added state may change Id;
	        /// any other state throws before the field is touched. With tracking off, any value is
	        /// accepted.
	        /// </summary>
	        [DataMember]
	        public System.Guid Id
	    	{
	            get { return _id; }
	            set
	            {
	                // Equal values skip the whole body, so reassigning the same Guid neither
	                // throws nor marks the object Modified.
	                if (_id != value)
	                {
	                    // ChangeTracker is created on demand by its getter, so this check works
	                    // even before any tracker has been assigned.
	                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
	                    {
	                        throw new InvalidOperationException("The property 'Id' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
	                    }

	                    _id = value;
	                    
	                    OnPropertyChanged("Id");
	                }
	            }
	        }
	        private System.Guid _id;
	    
	        [DataMember]
	        public string Serie
	    	{
	            get { return _serie; }
	            set
	            {
	                // String != compares by value, so assigning an equal string from another
	                // instance raises no notification; null and the empty string count as
	                // different values.
	                if (_serie != value)
	                {
	                    _serie = value;
	                    
	                    OnPropertyChanged("Serie");
	                }
	            }
	        }
	        private string _serie;
	    
	        [DataMember]
	        public long Numero
	    	{
	            get { return _numero; }
	            set
	            {
	                if (_numero != value)
	                {
	                    _numero = value;
	                    
	                    OnPropertyChanged("Numero");
	                }
	            }
	        }
	        private long _numero;
	    
	        [DataMember]
	        public Nullable<decimal> Tara
	    	{
	            get { return _tara; }
	            set
	            {
	                // Lifted comparison on the nullable decimal: going from null to 0 counts as a
	                // change, while null to null does not.
	                if (_tara != value)
	                {
	                    _tara = value;
	                    
	                    OnPropertyChanged("Tara");
	                }
	            }
	        }
	        private Nullable<decimal> _tara;
	    
	        [DataMember]
	        public Nullable<decimal> Peso_bruto_entrada
	    	{
	            get { return _peso_bruto_entrada; }
	            set
	            {
	                if (_peso_bruto_entrada != value)
	                {
	                    _peso_bruto_entrada = value;
	                    
	                    OnPropertyChanged("Peso_bruto_entrada");
	                }
	            }
	        }
	        private Nullable<decimal> _peso_bruto_entrada;
	    
	        [DataMember]
	        public Nullable<System.DateTime> Fecha_entrada
	    	{
	            get { return _fecha_entrada; }
	            set
	            {
	                // DateTime equality compares ticks only, so assigning the same instant with a
	                // different Kind is not treated as a change.
	                if (_fecha_entrada != value)
	                {
	                    _fecha_entrada = value;
	                    
	                    OnPropertyChanged("Fecha_entrada");
	                }
	            }
	        }
	        private Nullable<System.DateTime> _fecha_entrada;
	    
	        [DataMember]
	        public Nullable<System.DateTime> Fecha_salida
	    	{
	            get { return _fecha_salida; }
	            set
	            {
	                if (_fecha_salida != value)
	                {
	                    _fecha_salida = value;
	                    
	                    OnPropertyChanged("Fecha_salida");
	                }
	            }
	        }
	        private Nullable<System.DateTime> _fecha_salida;
	    
	        [DataMember]
	        public string Fk_articulo
	    	{
	            get { return _fk_articulo; }
	            set
	            {
	                if (_fk_articulo != value)
	                {
					    // The old key goes to the tracker before anything else, so the value
					    // recorded is the one held on entry to the setter.
					    ChangeTracker.RecordOriginalValue("Fk_articulo", _fk_articulo);
	                    // While deserializing, the loaded reference is left as it is instead of
	                    // being compared with the incoming key.
	                    if (!IsDeserializing)
	                    {
	                        // A loaded Articulo whose Codigo differs from the new key is dropped.
	                        // Trace: Articulo has Codigo "A" and the caller sets "B"; Articulo =
	                        // null runs FixupArticulo, which removes this record from the old
	                        // Articulo's Cargas_descargas and sets Fk_articulo to null through
	                        // this same setter; control then returns here and the assignment below
	                        // stores "B". When Codigo already matches, as when FixupArticulo
	                        // itself copies it, the reference is kept.
	                        if (Articulo != null && Articulo.Codigo != value)
	                        {
	                            Articulo = null;
	                        }
	                    }
	                    _fk_articulo = value;
	                    
	                    OnPropertyChanged("Fk_articulo");
	                }
	            }
	        }
	        private string _fk_articulo;
	    
	        [DataMember]
	        public string Fk_maquina
	    	{
	            get { return _fk_maquina; }
	            set
	            {
	                if (_fk_maquina != value)
	                {
					    ChangeTracker.RecordOriginalValue("Fk_maquina", _fk_maquina);
	                    if (!IsDeserializing)
	                    {
	                        // Same rule as Fk_articulo: a Maquina whose Codigo no longer matches
	                        // is cleared through its setter, so FixupMaquina detaches it before
	                        // the new key is stored.
	                        if (Maquina != null && Maquina.Codigo != value)
	                        {
	                            Maquina = null;
	                        }
	                    }
	                    _fk_maquina = value;
	                    
	                    OnPropertyChanged("Fk_maquina");
	                }
	            }
	        }
	        private string _fk_maquina;
	    
	        [DataMember]
	        public Nullable<byte> Tipo
	    	{
	            get { return _tipo; }
	            set
	            {
	                // Lifted comparison on the nullable byte, so a change between null and 0 still
	                // raises a notification.
	                if (_tipo != value)
	                {
	                    _tipo = value;
	                    
	                    OnPropertyChanged("Tipo");
	                }
	            }
	        }
	        private Nullable<byte> _tipo;
	    
	        [DataMember]
	        public string Fk_persona
	    	{
	            get { return _fk_persona; }
	            set
	            {
	                if (_fk_persona != value)
	                {
					    ChangeTracker.RecordOriginalValue("Fk_persona", _fk_persona);
	                    if (!IsDeserializing)
	                    {
	                        // This key belongs to Persona1, not to Persona; FixupPersona1 writes
	                        // it and uses the Cargas_descargas1 collection on the Persona side.
	                        if (Persona1 != null && Persona1.Codigo != value)
	                        {
	                            Persona1 = null;
	                        }
	                    }
	                    _fk_persona = value;
	                    
	                    OnPropertyChanged("Fk_persona");
	                }
	            }
	        }
	        private string _fk_persona;
	    
	        [DataMember]
	        public string Fk_transportista
	    	{
	            get { return _fk_transportista; }
	            set
	            {
	                if (_fk_transportista != value)
	                {
					    ChangeTracker.RecordOriginalValue("Fk_transportista", _fk_transportista);
	                    if (!IsDeserializing)
	                    {
	                        // Paired with Persona2 and its Cargas_descargas2 collection; a
	                        // Persona2 whose Codigo differs is dropped before the new value is
	                        // stored.
	                        if (Persona2 != null && Persona2.Codigo != value)
	                        {
	                            Persona2 = null;
	                        }
	                    }
	                    _fk_transportista = value;
	                    
	                    OnPropertyChanged("Fk_transportista");
	                }
	            }
	        }
	        private string _fk_transportista;
	    
	        [DataMember]
	        public string Precinto
	    	{
	            get { return _precinto; }
	            set
	            {
	                if (_precinto != value)
	                {
	                    _precinto = value;
	                    
	                    OnPropertyChanged("Precinto");
	                }
	            }
	        }
	        private string _precinto;
	    
	        [DataMember]
	        public Nullable<decimal> Peso_contenedor_entrada
	    	{
	            get { return _peso_contenedor_entrada; }
	            set
	            {
	                if (_peso_contenedor_entrada != value)
	                {
	                    _peso_contenedor_entrada = value;
	                    
	                    OnPropertyChanged("Peso_contenedor_entrada");
	                }
	            }
	        }
	        private Nullable<decimal> _peso_contenedor_entrada;
	    
	        [DataMember]
	        public string DNI_conductor
	    	{
	            get { return _dNI_conductor; }
	            set
	            {
	                if (_dNI_conductor != value)
	                {
	                    _dNI_conductor = value;
	                    
	                    OnPropertyChanged("DNI_conductor");
	                }
	            }
	        }
	        private string _dNI_conductor;
	    
	        [DataMember]
	        public string Nombre_conductor
	    	{
	            get { return _nombre_conductor; }
	            set
	            {
	                if (_nombre_conductor != value)
	                {
	                    _nombre_conductor = value;
	                    
	                    OnPropertyChanged("Nombre_conductor");
	                }
	            }
	        }
	        private string _nombre_conductor;
	    
	        [DataMember]
	        public Nullable<decimal> Peso_bruto_salida
	    	{
	            get { return _peso_bruto_salida; }
	            set
	            {
	                if (_peso_bruto_salida != value)
	                {
	                    _peso_bruto_salida = value;
	                    
	                    OnPropertyChanged("Peso_bruto_salida");
	                }
	            }
	        }
	        private Nullable<decimal> _peso_bruto_salida;
	    
	        [DataMember]
	        public Nullable<decimal> Peso_contenedor_salida
	    	{
	            get { return _peso_contenedor_salida; }
	            set
	            {
	                if (_peso_contenedor_salida != value)
	                {
	                    _peso_contenedor_salida = value;
	                    
	                    OnPropertyChanged("Peso_contenedor_salida");
	                }
	            }
	        }
	        private Nullable<decimal> _peso_contenedor_salida;
	    
	        [DataMember]
	        public string Matricula_contendor
	    	{
	            get { return _matricula_contendor; }
	            set
	            {
	                if (_matricula_contendor != value)
	                {
	                    _matricula_contendor = value;
	                    
	                    OnPropertyChanged("Matricula_contendor");
	                }
	            }
	        }
	        private string _matricula_contendor;
	    
	        [DataMember]
	        public string Matricula
	    	{
	            get { return _matricula; }
	            set
	            {
	                if (_matricula != value)
	                {
	                    _matricula = value;
	                    
	                    OnPropertyChanged("Matricula");
	                }
	            }
	        }
	        private string _matricula;
	    
	        [DataMember]
	        public string Usuario
	    	{
	            get { return _usuario; }
	            set
	            {
	                // Nothing in this class fills the user or modification fields; setting them
	                // marks the object Modified like any other scalar.
	                if (_usuario != value)
	                {
	                    _usuario = value;
	                    
	                    OnPropertyChanged("Usuario");
	                }
	            }
	        }
	        private string _usuario;
	    
	        [DataMember]
	        public Nullable<System.DateTime> Fecha_modificacion
	    	{
	            get { return _fecha_modificacion; }
	            set
	            {
	                if (_fecha_modificacion != value)
	                {
	                    _fecha_modificacion = value;
	                    
	                    OnPropertyChanged("Fecha_modificacion");
	                }
	            }
	        }
	        private Nullable<System.DateTime> _fecha_modificacion;
	    
	        [DataMember]
	        public string Comentario
	    	{
	            get { return _comentario; }
	            set
	            {
	                if (_comentario != value)
	                {
	                    _comentario = value;
	                    
	                    OnPropertyChanged("Comentario");
	                }
	            }
	        }
	        private string _comentario;
	    
	        [DataMember]
	        public Nullable<int> Fk_centro
	    	{
	            get { return _fk_centro; }
	            set
	            {
	                if (_fk_centro != value)
	                {
					    ChangeTracker.RecordOriginalValue("Fk_centro", _fk_centro);
	                    if (!IsDeserializing)
	                    {
	                        // Setting the key to null drops a loaded Centro whose Codigo has a
	                        // value, because that Codigo can never equal null.
	                        if (Centro != null && Centro.Codigo != value)
	                        {
	                            Centro = null;
	                        }
	                    }
	                    _fk_centro = value;
	                    
	                    OnPropertyChanged("Fk_centro");
	                }
	            }
	        }
	        private Nullable<int> _fk_centro;
	    
	        [DataMember]
	        public string Comentario_interno
	    	{
	            get { return _comentario_interno; }
	            set
	            {
	                if (_comentario_interno != value)
	                {
	                    _comentario_interno = value;
	                    
	                    OnPropertyChanged("Comentario_interno");
	                }
	            }
	        }
	        private string _comentario_interno;
	    
	        [DataMember]
	        public Nullable<bool> Cerrada
	    	{
	            get { return _cerrada; }
	            set
	            {
	                // Setting Cerrada itself goes through OnPropertyChanged, so it also sets
	                // PuedeCerrar to false.
	                if (_cerrada != value)
	                {
	                    _cerrada = value;
	                    
	                    OnPropertyChanged("Cerrada");
	                }
	            }
	        }
	        private Nullable<bool> _cerrada;
	    
	        [DataMember]
	        public string Fk_consignatario
	    	{
	            get { return _fk_consignatario; }
	            set
	            {
	                if (_fk_consignatario != value)
	                {
					    ChangeTracker.RecordOriginalValue("Fk_consignatario", _fk_consignatario);
	                    if (!IsDeserializing)
	                    {
	                        // Despite the plain name, Persona is the reference behind
	                        // Fk_consignatario; FixupPersona copies Persona.Codigo into this key
	                        // and uses the Persona's Cargas_descargas collection.
	                        if (Persona != null && Persona.Codigo != value)
	                        {
	                            Persona = null;
	                        }
	                    }
	                    _fk_consignatario = value;
	                    
	                    OnPropertyChanged("Fk_consignatario");
	                }
	            }
	        }
	        private string _fk_consignatario;
	    
	        [DataMember]
	        public string Nombre_cliente
	    	{
	            get { return _nombre_cliente; }
	            set
	            {
	                if (_nombre_cliente != value)
	                {
	                    _nombre_cliente = value;
	                    
	                    OnPropertyChanged("Nombre_cliente");
	                }
	            }
	        }
	        private string _nombre_cliente;
	    
	        [DataMember]
	        public string Nombre_consignatario
	    	{
	            get { return _nombre_consignatario; }
	            set
	            {
	                if (_nombre_consignatario != value)
	                {
	                    _nombre_consignatario = value;
	                    
	                    OnPropertyChanged("Nombre_consignatario");
	                }
	            }
	        }
	        private string _nombre_consignatario;
	    
	        [DataMember]
	        public Nullable<System.Guid> Fk_ped_compra_lineas
	    	{
	            get { return _fk_ped_compra_lineas; }
	            set
	            {
	                if (_fk_ped_compra_lineas != value)
	                {
					    ChangeTracker.RecordOriginalValue("Fk_ped_compra_lineas", _fk_ped_compra_lineas);
	                    if (!IsDeserializing)
	                    {
	                        // Compared with the Guid Id of the line, so a null key or a different
	                        // Guid drops the loaded Ped_compra_lineas.
	                        if (Ped_compra_lineas != null && Ped_compra_lineas.Id != value)
	                        {
	                            Ped_compra_lineas = null;
	                        }
	                    }
	                    _fk_ped_compra_lineas = value;
	                    
	                    OnPropertyChanged("Fk_ped_compra_lineas");
	                }
	            }
	        }
	        private Nullable<System.Guid> _fk_ped_compra_lineas;
	    
	        [DataMember]
	        public Nullable<System.Guid> Fk_ped_venta_lineas
	    	{
	            get { return _fk_ped_venta_lineas; }
	            set
	            {
	                if (_fk_ped_venta_lineas != value)
	                {
					    ChangeTracker.RecordOriginalValue("Fk_ped_venta_lineas", _fk_ped_venta_lineas);
	                    if (!IsDeserializing)
	                    {
	                        // Same rule as Fk_ped_compra_lineas: a null key or a different Guid
	                        // drops the loaded Ped_venta_lineas before the new key is stored.
	                        if (Ped_venta_lineas != null && Ped_venta_lineas.Id != value)
	                        {
	                            Ped_venta_lineas = null;
	                        }
	                    }
	                    _fk_ped_venta_lineas = value;
	                    
	                    OnPropertyChanged("Fk_ped_venta_lineas");
	                }
	            }
	        }
	        private Nullable<System.Guid> _fk_ped_venta_lineas;
	    
	        [DataMember]
	        public string Acta_m_observaciones
	    	{
	            get { return _acta_m_observaciones; }
	            set
	            {
	                if (_acta_m_observaciones != value)
	                {
	                    _acta_m_observaciones = value;
	                    
	                    OnPropertyChanged("Acta_m_observaciones");
	                }
	            }
	        }
	        private string _acta_m_observaciones;
	    
	        [DataMember]
	        public string Acta_m_rep_vendedor
	    	{
	            get { return _acta_m_rep_vendedor; }
	            set
	            {
	                if (_acta_m_rep_vendedor != value)
	                {
	                    _acta_m_rep_vendedor = value;
	                    
	                    OnPropertyChanged("Acta_m_rep_vendedor");
	                }
	            }
	        }
	        private string _acta_m_rep_vendedor;
	    
	        [DataMember]
	        public string Acta_m_rep_comprador
	    	{
	            get { return _acta_m_rep_comprador; }
	            set
	            {
	                if (_acta_m_rep_comprador != value)
	                {
	                    _acta_m_rep_comprador = value;
	                    
	                    OnPropertyChanged("Acta_m_rep_comprador");
	                }
	            }
	        }
	        private string _acta_m_rep_comprador;
	    
	        [DataMember]
	        public Nullable<System.DateTime> Acta_m_fecha
	    	{
	            get { return _acta_m_fecha; }
	            set
	            {
	                if (_acta_m_fecha != value)
	                {
	                    _acta_m_fecha = value;
	                    
	                    OnPropertyChanged("Acta_m_fecha");
	                }
	            }
	        }
	        private Nullable<System.DateTime> _acta_m_fecha;
	    
	        [DataMember]
	        public string Fk_almacen
	    	{
	            get { return _fk_almacen; }
	            set
	            {
	                if (_fk_almacen != value)
	                {
					    ChangeTracker.RecordOriginalValue("Fk_almacen", _fk_almacen);
	                    if (!IsDeserializing)
	                    {
	                        // Almacene is the reference for this key; a mismatch is cleared, so
	                        // FixupAlmacene removes this record from that Almacene's
	                        // Cargas_descargas.
	                        if (Almacene != null && Almacene.Codigo != value)
	                        {
	                            Almacene = null;
	                        }
	                    }
	                    _fk_almacen = value;
	                    
	                    OnPropertyChanged("Fk_almacen");
	                }
	            }
	        }
	        private string _fk_almacen;
	    
	        [DataMember]
	        public string Usuario_modificacion
	    	{
	            get { return _usuario_modificacion; }
	            set
	            {
	                if (_usuario_modificacion != value)
	                {
	                    _usuario_modificacion = value;
	                    
	                    OnPropertyChanged("Usuario_modificacion");
	                }
	            }
	        }
	        private string _usuario_modificacion;

	        #endregion


	    	#region Navigation Properties
	    
	        /// <summary>
	        /// Setting the reference stores it first and then calls FixupPed_compra_lineas with the
	        /// old value, so the fixup sees the new reference through the property and the old one
	        /// through its argument.
	        /// </summary>
	        [DataMember]
	        [XmlIgnore]
	        public Ped_compra_lineas Ped_compra_lineas
	        {
	            get { return _ped_compra_lineas; }
	            set
	            {
	                // Reference comparison, not Equals: assigning a different instance with the
	                // same Id still counts as a change and re-runs the fixup.
	                if (!ReferenceEquals(_ped_compra_lineas, value))
	                {
	                    var previousValue = _ped_compra_lineas;
	                    _ped_compra_lineas = value;
	                    FixupPed_compra_lineas(previousValue);
	                    // OnNavigationPropertyChanged only raises PropertyChanged. The Modified
	                    // state and the PuedeCerrar reset come from the key setter that the fixup
	                    // calls, and only when the key actually changes.
	                    OnNavigationPropertyChanged("Ped_compra_lineas");
	                }
	            }
	        }
	        private Ped_compra_lineas _ped_compra_lineas;
	    
	        [DataMember]
	        [XmlIgnore]
	        public Ped_venta_lineas Ped_venta_lineas
	        {
	            get { return _ped_venta_lineas; }
	            set
	            {
	                if (!ReferenceEquals(_ped_venta_lineas, value))
	                {
	                    var previousValue = _ped_venta_lineas;
	                    _ped_venta_lineas = value;
	                    FixupPed_venta_lineas(previousValue);
	                    OnNavigationPropertyChanged("Ped_venta_lineas");
	                }
	            }
	        }
	        private Ped_venta_lineas _ped_venta_lineas;
	    
	        /// <summary>
	        /// Same store-then-fixup pattern as Ped_compra_lineas, paired with Fk_almacen through
	        /// FixupAlmacene.
	        /// </summary>
	        [DataMember]
	        [XmlIgnore]
	        public Almacene Almacene
	        {
	            get { return _almacene; }
	            set
	            {
	                if (!ReferenceEquals(_almacene, value))
	                {
	                    var previousValue = _almacene;
	                    _almacene = value;
	                    FixupAlmacene(previousValue);
	                    OnNavigationPropertyChanged("Almacene");
	                }
	            }
	        }
	        private Almacene _almacene;
	    
	        /// <summary>
	        /// Same pattern, paired with Fk_maquina through FixupMaquina.
	        /// </summary>
	        [DataMember]
	        [XmlIgnore]
	        public Maquina Maquina
	        {
	            get { return _maquina; }
	            set
	            {
	                if (!ReferenceEquals(_maquina, value))
	                {
	                    var previousValue = _maquina;
	                    _maquina = value;
	                    FixupMaquina(previousValue);
	                    OnNavigationPropertyChanged("Maquina");
	                }
	            }
	        }
	        private Maquina _maquina;
	    
	        [DataMember]
	        [XmlIgnore]
	        public TrackableCollection<Alb_compra> Alb_compra
	        {
	            // Created lazily on first read with the fixup handler attached, so reading the
	            // property never returns null and every later Add or Remove passes through
	            // FixupAlb_compra.
	            get
	            {
	                if (_alb_compra == null)
	                {
	                    _alb_compra = new TrackableCollection<Alb_compra>();
	                    _alb_compra.CollectionChanged += FixupAlb_compra;
	                }
	                return _alb_compra;
	            }
	            set
	            {
	                // Replacing the whole collection is only allowed with tracking off; the swap
	                // itself records nothing in the tracker.
	                if (!ReferenceEquals(_alb_compra, value))
	                {
	                    if (ChangeTracker.ChangeTrackingEnabled)
	                    {
	                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
	                    }
	
	                    // The handler is unhooked first so the replaced collection no longer calls
	                    // back into this record. Assigning null is allowed, and the next read then
	                    // builds a fresh empty collection. Items already inside a new collection
	                    // are not passed through FixupAlb_compra, so their Cargas_descargas is
	                    // left as it is.
	                    if (_alb_compra != null)
	                    {
	                        _alb_compra.CollectionChanged -= FixupAlb_compra;
	                    }
	                    _alb_compra = value;
	                    if (_alb_compra != null)
	                    {
	                        _alb_compra.CollectionChanged += FixupAlb_compra;
	                    }
	                    OnNavigationPropertyChanged("Alb_compra");
	                }
	            }
	        }
	        private TrackableCollection<Alb_compra> _alb_compra;
	    
	        [DataMember]
	        [XmlIgnore]
	        public TrackableCollection<Alb_venta> Alb_venta
	        {
	            // Same lazy creation and replacement rules as Alb_compra, wired to FixupAlb_venta.
	            get
	            {
	                if (_alb_venta == null)
	                {
	                    _alb_venta = new TrackableCollection<Alb_venta>();
	                    _alb_venta.CollectionChanged += FixupAlb_venta;
	                }
	                return _alb_venta;
	            }
	            set
	            {
	                if (!ReferenceEquals(_alb_venta, value))
	                {
	                    if (ChangeTracker.ChangeTrackingEnabled)
	                    {
	                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
	                    }
	
	                    if (_alb_venta != null)
	                    {
	                        _alb_venta.CollectionChanged -= FixupAlb_venta;
	                    }
	                    _alb_venta = value;
	                    if (_alb_venta != null)
	                    {
	                        _alb_venta.CollectionChanged += FixupAlb_venta;
	                    }
	                    OnNavigationPropertyChanged("Alb_venta");
	                }
	            }
	        }
	        private TrackableCollection<Alb_venta> _alb_venta;
	    
	        /// <summary>
	        /// Paired with Fk_articulo through FixupArticulo.
	        /// </summary>
	        [DataMember]
	        [XmlIgnore]
	        public Articulo Articulo
	        {
	            get { return _articulo; }
	            set
	            {
	                if (!ReferenceEquals(_articulo, value))
	                {
	                    var previousValue = _articulo;
	                    _articulo = value;
	                    FixupArticulo(previousValue);
	                    OnNavigationPropertyChanged("Articulo");
	                }
	            }
	        }
	        private Articulo _articulo;
	    
	        /// <summary>
	        /// Paired with Fk_centro through FixupCentro.
	        /// </summary>
	        [DataMember]
	        [XmlIgnore]
	        public Centro Centro
	        {
	            get { return _centro; }
	            set
	            {
	                if (!ReferenceEquals(_centro, value))
	                {
	                    var previousValue = _centro;
	                    _centro = value;
	                    FixupCentro(previousValue);
	                    OnNavigationPropertyChanged("Centro");
	                }
	            }
	        }
	        private Centro _centro;
	    
	        /// <summary>
	        /// Reference paired with Fk_consignatario; FixupPersona keeps it in the Persona's
	        /// Cargas_descargas collection.
	        /// </summary>
	        [DataMember]
	        [XmlIgnore]
	        public Persona Persona
	        {
	            get { return _persona; }
	            set
	            {
	                if (!ReferenceEquals(_persona, value))
	                {
	                    var previousValue = _persona;
	                    _persona = value;
	                    FixupPersona(previousValue);
	                    OnNavigationPropertyChanged("Persona");
	                }
	            }
	        }
	        private Persona _persona;
	    
	        /// <summary>
	        /// Second Persona role, paired with Fk_persona and kept in the Persona's
	        /// Cargas_descargas1 collection.
	        /// </summary>
	        [DataMember]
	        [XmlIgnore]
	        public Persona Persona1
	        {
	            get { return _persona1; }
	            set
	            {
	                if (!ReferenceEquals(_persona1, value))
	                {
	                    var previousValue = _persona1;
	                    _persona1 = value;
	                    FixupPersona1(previousValue);
	                    OnNavigationPropertyChanged("Persona1");
	                }
	            }
	        }
	        private Persona _persona1;
	    
	        /// <summary>
	        /// Third Persona role, paired with Fk_transportista and kept in the Persona's
	        /// Cargas_descargas2 collection.
	        /// </summary>
	        [DataMember]
	        [XmlIgnore]
	        public Persona Persona2
	        {
	            get { return _persona2; }
	            set
	            {
	                if (!ReferenceEquals(_persona2, value))
	                {
	                    var previousValue = _persona2;
	                    _persona2 = value;
	                    FixupPersona2(previousValue);
	                    OnNavigationPropertyChanged("Persona2");
	                }
	            }
	        }
	        private Persona _persona2;

	        #endregion

	        #region ChangeTracking
	        
	        /// <summary>
	        /// Called by every scalar and key setter after the field changes. Any state other than
	        /// Added or Deleted becomes Modified, even when ChangeTrackingEnabled is false; Added
	        /// and Deleted are kept. Listeners are raised next, and PuedeCerrar goes false last,
	        /// whatever the state.
	        /// </summary>
	        protected virtual void OnPropertyChanged(String propertyName)
	        {
	            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
	            {
	                ChangeTracker.State = ObjectState.Modified;
	            }   
	            if (_propertyChanged != null)
	            {
	                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
	            }
			    PuedeCerrar = false;
	        }
	
	        /// <summary>
	        /// Unlike OnPropertyChanged, it touches neither the tracker state nor PuedeCerrar.
	        /// </summary>
	        protected virtual void OnNavigationPropertyChanged(String propertyName)
	        {
	            if (_propertyChanged != null)
	            {
	                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
	            }
	        }
	
	        /// <summary>
	        /// Explicit interface implementation: subscribers must go through an
	        /// INotifyPropertyChanged reference, since the class exposes no public event.
	        /// </summary>
	        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
	        {
	            add { _propertyChanged += value; }
	            remove { _propertyChanged -= value; }
	        }

	        /// <summary>
	        /// Private backing event for the explicit PropertyChanged; it is null until the first
	        /// subscriber, hence the null checks before raising.
	        /// </summary>
	        private event PropertyChangedEventHandler _propertyChanged;

	        [DataMember]
	        [XmlIgnore]
	        public ObjectChangeTracker ChangeTracker
	        {
	            // Created on first read with HandleObjectStateChanging attached, so the setters
	            // that read ChangeTracker never see null.
	            get
	            {
	                if (_changeTracker == null)
	                {
	                    _changeTracker = new ObjectChangeTracker();
	                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
	                }
	                return _changeTracker;
	            }
				// As a DataMember, this setter also runs when a tracker is deserialized. It moves
				// the state-changing handler to the new tracker; assigning null detaches it, and
				// the next read creates a fresh tracker.
				set
				{
					if (_changeTracker != null)
					{
						_changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
					}

					_changeTracker = value;

					if (_changeTracker != null)
					{
						_changeTracker.ObjectStateChanging += HandleObjectStateChanging;
					}
				}
            }
	        private ObjectChangeTracker _changeTracker;

	        /// <summary>
	        /// Only a move to Deleted acts. It clears every navigation, so a deleted record is
	        /// detached from the related objects' collections and its keys are nulled by the
	        /// fixups.
	        /// </summary>
	        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
	        {
	            if (e.NewState == ObjectState.Deleted)
	            {
	                ClearNavigationProperties();
	            }
	        }
	
	        /// <summary>
	        /// True only between OnDeserializingMethod and OnDeserializedMethod. It makes every
	        /// Fixup method return at once and stops the key setters from clearing references, so
	        /// data arriving from the stream is stored as is.
	        /// </summary>
	        protected bool IsDeserializing { get; private set; }
	
	        /// <summary>
	        /// Runs before members are read in, through the OnDeserializing attribute.
	        /// </summary>
	        [System.Runtime.Serialization.OnDeserializing]
	        public void OnDeserializingMethod(StreamingContext context)
	        {
	            IsDeserializing = true;
	        }
	
	        /// <summary>
	        /// Turns tracking on once loading is done, so edits made after deserializing are
	        /// recorded even if the tracker arrived with tracking off.
	        /// </summary>
	        [System.Runtime.Serialization.OnDeserialized]
	        public void OnDeserializedMethod(StreamingContext context)
	        {
	            IsDeserializing = false;
	            // Reading ChangeTracker here creates a tracker if the stream carried none.
	            ChangeTracker.ChangeTrackingEnabled = true;
	        }
	
		    /// <summary>
		    /// Each null assignment goes through its setter and fixup, removing this record from
		    /// the matching collection on the other side and nulling its key. The two child
		    /// collections are emptied with Clear; FixupAlb_compra and FixupAlb_venta act only on
		    /// the NewItems and OldItems the event reports, so whether the children lose their back
		    /// reference depends on what Clear reports.
		    /// </summary>
		    protected virtual void ClearNavigationProperties()
	        {
	            Ped_compra_lineas = null;
	            Ped_venta_lineas = null;
	            Almacene = null;
	            Maquina = null;
	            Alb_compra.Clear();
	            Alb_venta.Clear();
	            Articulo = null;
	            Centro = null;
	            Persona = null;
	            Persona1 = null;
	            Persona2 = null;
	        }

	        #endregion
	
	        #region Association Fixup
	        
	        /// <summary>
	        /// Keeps both sides of the link and the key in step after Ped_compra_lineas has been
	        /// assigned. It removes this record from the previous line's Cargas_descargas, adds it
	        /// to the new one's and copies its Id into Fk_ped_compra_lineas, or nulls the key when
	        /// the reference is null. With tracking on, it records the change and makes the new
	        /// related object start tracking.
	        /// </summary>
	        private void FixupPed_compra_lineas(Ped_compra_lineas previousValue, bool skipKeys = false)
	        {
	            if (IsDeserializing)
	            {
	                return;
	            }
	
	            // Contains guards Remove, so an old line that does not hold this record is left
	            // alone.
	            if (previousValue != null && previousValue.Cargas_descargas.Contains(this))
	            {
	                previousValue.Cargas_descargas.Remove(this);
	            }
	
	            if (Ped_compra_lineas != null)
	            {
	                Ped_compra_lineas.Cargas_descargas.Add(this);
	                // Copying the key runs the Fk setter, whose check finds Id already equal and
	                // so keeps the reference; the same setter marks the object Modified when the
	                // key really changes.
	                Fk_ped_compra_lineas = Ped_compra_lineas.Id;
	            }
	            else if (!skipKeys)
	            {
	                // skipKeys lets a caller drop the reference but keep the key; every call in
	                // this class uses the default false.
	                Fk_ped_compra_lineas = null;
	            }
	
	            if (ChangeTracker.ChangeTrackingEnabled)
	            {
	                // Revert check: the values are typed object, so == is reference equality. If
	                // the stored original for this navigation is the very object now assigned, the
	                // entry is dropped; otherwise the previous value is passed to
	                // RecordOriginalValue. Example: with A stored as original, setting B passes A
	                // on, and setting A again finds A stored and removes the entry.
	                if (ChangeTracker.OriginalValues.ContainsKey("Ped_compra_lineas")
	                    && (ChangeTracker.OriginalValues["Ped_compra_lineas"] == Ped_compra_lineas))
	                {
	                    ChangeTracker.OriginalValues.Remove("Ped_compra_lineas");
	                }
	                else
	                {
	                    ChangeTracker.RecordOriginalValue("Ped_compra_lineas", previousValue);
	                }
	                // A newly attached object that is not yet tracked is made to start tracking,
	                // so tracking spreads to related objects attached while this record is
	                // tracked.
	                if (Ped_compra_lineas != null && !Ped_compra_lineas.ChangeTracker.ChangeTrackingEnabled)
	                {
	                    Ped_compra_lineas.StartTracking();
	                }
	            }
	        }
	        
	        /// <summary>
	        /// Same steps as FixupPed_compra_lineas for the Ped_venta_lineas reference, copying its
	        /// Id into Fk_ped_venta_lineas.
	        /// </summary>
	        private void FixupPed_venta_lineas(Ped_venta_lineas previousValue, bool skipKeys = false)
	        {
	            if (IsDeserializing)
	            {
	                return;
	            }
	
	            if (previousValue != null && previousValue.Cargas_descargas.Contains(this))
	            {
	                previousValue.Cargas_descargas.Remove(this);
	            }
	
	            if (Ped_venta_lineas != null)
	            {
	                Ped_venta_lineas.Cargas_descargas.Add(this);
	                Fk_ped_venta_lineas = Ped_venta_lineas.Id;
	            }
	            else if (!skipKeys)
	            {
	                Fk_ped_venta_lineas = null;
	            }
	
	            if (ChangeTracker.ChangeTrackingEnabled)
	            {
	                if (ChangeTracker.OriginalValues.ContainsKey("Ped_venta_lineas")
	                    && (ChangeTracker.OriginalValues["Ped_venta_lineas"] == Ped_venta_lineas))
	                {
	                    ChangeTracker.OriginalValues.Remove("Ped_venta_lineas");
	                }
	                else
	                {
	                    ChangeTracker.RecordOriginalValue("Ped_venta_lineas", previousValue);
	                }
	                if (Ped_venta_lineas != null && !Ped_venta_lineas.ChangeTracker.ChangeTrackingEnabled)
	                {
	                    Ped_venta_lineas.StartTracking();
	                }
	            }
	        }
	        
	        /// <summary>
	        /// Same steps for the Almacene reference, copying Almacene.Codigo into Fk_almacen or
	        /// nulling it when the reference is cleared.
	        /// </summary>
	        private void FixupAlmacene(Almacene previousValue, bool skipKeys = false)
	        {
	            if (IsDeserializing)
	            {
	                return;
	            }
	
	            if (previousValue != null && previousValue.Cargas_descargas.Contains(this))
	            {
	                previousValue.Cargas_descargas.Remove(this);
	            }
	
	            if (Almacene != null)
	            {
	                Almacene.Cargas_descargas.Add(this);
	                Fk_almacen = Almacene.Codigo;
	            }
	            else if (!skipKeys)
	            {
	                Fk_almacen = null;
	            }
	
	            if (ChangeTracker.ChangeTrackingEnabled)
	            {
	                if (ChangeTracker.OriginalValues.ContainsKey("Almacene")
	                    && (ChangeTracker.OriginalValues["Almacene"] == Almacene))
	                {
	                    ChangeTracker.OriginalValues.Remove("Almacene");
	                }
	                else
	                {
	                    ChangeTracker.RecordOriginalValue("Almacene", previousValue);
	                }
	                if (Almacene != null && !Almacene.ChangeTracker.ChangeTrackingEnabled)
	                {
	                    Almacene.StartTracking();
	                }
	            }
	        }
	        
	        /// <summary>
	        /// Same steps for the Maquina reference, copying Maquina.Codigo into Fk_maquina.
	        /// </summary>
	        private void FixupMaquina(Maquina previousValue, bool skipKeys = false)
	        {
	            if (IsDeserializing)
	            {
	                return;
	            }
	
	            if (previousValue != null && previousValue.Cargas_descargas.Contains(this))
	            {
	                previousValue.Cargas_descargas.Remove(this);
	            }
	
	            if (Maquina != null)
	            {
	                Maquina.Cargas_descargas.Add(this);
	                Fk_maquina = Maquina.Codigo;
	            }
	            else if (!skipKeys)
	            {
	                Fk_maquina = null;
	            }
	
	            if (ChangeTracker.ChangeTrackingEnabled)
	            {
	                if (ChangeTracker.OriginalValues.ContainsKey("Maquina")
	                    && (ChangeTracker.OriginalValues["Maquina"] == Maquina))
	                {
	                    ChangeTracker.OriginalValues.Remove("Maquina");
	                }
	                else
	                {
	                    ChangeTracker.RecordOriginalValue("Maquina", previousValue);
	                }
	                if (Maquina != null && !Maquina.ChangeTracker.ChangeTrackingEnabled)
	                {
	                    Maquina.StartTracking();
	                }
	            }
	        }
	        
	        /// <summary>
	        /// Same steps for the Articulo reference, copying Articulo.Codigo into Fk_articulo.
	        /// </summary>
	        private void FixupArticulo(Articulo previousValue, bool skipKeys = false)
	        {
	            if (IsDeserializing)
	            {
	                return;
	            }
	
	            if (previousValue != null && previousValue.Cargas_descargas.Contains(this))
	            {
	                previousValue.Cargas_descargas.Remove(this);
	            }
	
	            if (Articulo != null)
	            {
	                Articulo.Cargas_descargas.Add(this);
	                Fk_articulo = Articulo.Codigo;
	            }
	            else if (!skipKeys)
	            {
	                Fk_articulo = null;
	            }
	
	            if (ChangeTracker.ChangeTrackingEnabled)
	            {
	                if (ChangeTracker.OriginalValues.ContainsKey("Articulo")
	                    && (ChangeTracker.OriginalValues["Articulo"] == Articulo))
	                {
	                    ChangeTracker.OriginalValues.Remove("Articulo");
	                }
	                else
	                {
	                    ChangeTracker.RecordOriginalValue("Articulo", previousValue);
	                }
	                if (Articulo != null && !Articulo.ChangeTracker.ChangeTrackingEnabled)
	                {
	                    Articulo.StartTracking();
	                }
	            }
	        }
	        
	        /// <summary>
	        /// Same steps for the Centro reference, copying Centro.Codigo into the nullable
	        /// Fk_centro.
	        /// </summary>
	        private void FixupCentro(Centro previousValue, bool skipKeys = false)
	        {
	            if (IsDeserializing)
	            {
	                return;
	            }
	
	            if (previousValue != null && previousValue.Cargas_descargas.Contains(this))
	            {
	                previousValue.Cargas_descargas.Remove(this);
	            }
	
	            if (Centro != null)
	            {
	                Centro.Cargas_descargas.Add(this);
	                Fk_centro = Centro.Codigo;
	            }
	            else if (!skipKeys)
	            {
	                Fk_centro = null;
	            }
	
	            if (ChangeTracker.ChangeTrackingEnabled)
	            {
	                if (ChangeTracker.OriginalValues.ContainsKey("Centro")
	                    && (ChangeTracker.OriginalValues["Centro"] == Centro))
	                {
	                    ChangeTracker.OriginalValues.Remove("Centro");
	                }
	                else
	                {
	                    ChangeTracker.RecordOriginalValue("Centro", previousValue);
	                }
	                if (Centro != null && !Centro.ChangeTracker.ChangeTrackingEnabled)
	                {
	                    Centro.StartTracking();
	                }
	            }
	        }
	        
	        /// <summary>
	        /// Same steps for the Persona reference; the key written is Fk_consignatario and the
	        /// back collection is Cargas_descargas.
	        /// </summary>
	        private void FixupPersona(Persona previousValue, bool skipKeys = false)
	        {
	            if (IsDeserializing)
	            {
	                return;
	            }
	
	            if (previousValue != null && previousValue.Cargas_descargas.Contains(this))
	            {
	                previousValue.Cargas_descargas.Remove(this);
	            }
	
	            if (Persona != null)
	            {
	                Persona.Cargas_descargas.Add(this);
	                Fk_consignatario = Persona.Codigo;
	            }
	            else if (!skipKeys)
	            {
	                Fk_consignatario = null;
	            }
	
	            if (ChangeTracker.ChangeTrackingEnabled)
	            {
	                if (ChangeTracker.OriginalValues.ContainsKey("Persona")
	                    && (ChangeTracker.OriginalValues["Persona"] == Persona))
	                {
	                    ChangeTracker.OriginalValues.Remove("Persona");
	                }
	                else
	                {
	                    ChangeTracker.RecordOriginalValue("Persona", previousValue);
	                }
	                if (Persona != null && !Persona.ChangeTracker.ChangeTrackingEnabled)
	                {
	                    Persona.StartTracking();
	                }
	            }
	        }
	        
	        /// <summary>
	        /// Same steps for Persona1, writing Fk_persona.
	        /// </summary>
	        private void FixupPersona1(Persona previousValue, bool skipKeys = false)
	        {
	            if (IsDeserializing)
	            {
	                return;
	            }
	
	            // Uses Cargas_descargas1, a separate collection on Persona, so the same Persona
	            // can hold this record in more than one role and removing one role leaves the
	            // other collections untouched.
	            if (previousValue != null && previousValue.Cargas_descargas1.Contains(this))
	            {
	                previousValue.Cargas_descargas1.Remove(this);
	            }
	
	            if (Persona1 != null)
	            {
	                Persona1.Cargas_descargas1.Add(this);
	                Fk_persona = Persona1.Codigo;
	            }
	            else if (!skipKeys)
	            {
	                Fk_persona = null;
	            }
	
	            if (ChangeTracker.ChangeTrackingEnabled)
	            {
	                if (ChangeTracker.OriginalValues.ContainsKey("Persona1")
	                    && (ChangeTracker.OriginalValues["Persona1"] == Persona1))
	                {
	                    ChangeTracker.OriginalValues.Remove("Persona1");
	                }
	                else
	                {
	                    ChangeTracker.RecordOriginalValue("Persona1", previousValue);
	                }
	                if (Persona1 != null && !Persona1.ChangeTracker.ChangeTrackingEnabled)
	                {
	                    Persona1.StartTracking();
	                }
	            }
	        }
	        
	        /// <summary>
	        /// Same steps for Persona2, writing Fk_transportista and using the Persona's
	        /// Cargas_descargas2 collection.
	        /// </summary>
	        private void FixupPersona2(Persona previousValue, bool skipKeys = false)
	        {
	            if (IsDeserializing)
	            {
	                return;
	            }
	
	            if (previousValue != null && previousValue.Cargas_descargas2.Contains(this))
	            {
	                previousValue.Cargas_descargas2.Remove(this);
	            }
	
	            if (Persona2 != null)
	            {
	                Persona2.Cargas_descargas2.Add(this);
	                Fk_transportista = Persona2.Codigo;
	            }
	            else if (!skipKeys)
	            {
	                Fk_transportista = null;
	            }
	
	            if (ChangeTracker.ChangeTrackingEnabled)
	            {
	                if (ChangeTracker.OriginalValues.ContainsKey("Persona2")
	                    && (ChangeTracker.OriginalValues["Persona2"] == Persona2))
	                {
	                    ChangeTracker.OriginalValues.Remove("Persona2");
	                }
	                else
	                {
	                    ChangeTracker.RecordOriginalValue("Persona2", previousValue);
	                }
	                if (Persona2 != null && !Persona2.ChangeTracker.ChangeTrackingEnabled)
	                {
	                    Persona2.StartTracking();
	                }
	            }
	        }
	        
	        /// <summary>
	        /// Handler for the Alb_compra collection. Added items get their Cargas_descargas back
	        /// reference set to this record; with tracking on, each is made to start tracking and
	        /// the addition is recorded. Removed items lose the back reference only if it still
	        /// points here, and the removal is recorded.
	        /// </summary>
	        private void FixupAlb_compra(object sender, NotifyCollectionChangedEventArgs e)
	        {
	            if (IsDeserializing)
	            {
	                return;
	            }
	
	            // An event that replaces items carries both NewItems and OldItems, and both loops
	            // then run.
	            if (e.NewItems != null)
	            {
	                // foreach casts each element to Alb_compra, so an element of another type in
	                // the event throws InvalidCastException.
	                foreach (Alb_compra item in e.NewItems)
	                {
	                    item.Cargas_descargas = this;
	                    if (ChangeTracker.ChangeTrackingEnabled)
	                    {
	                        if (!item.ChangeTracker.ChangeTrackingEnabled)
	                        {
	                            item.StartTracking();
	                        }
	                        ChangeTracker.RecordAdditionToCollectionProperties("Alb_compra", item);
	                    }
	                }
	            }
	
	            if (e.OldItems != null)
	            {
	                foreach (Alb_compra item in e.OldItems)
	                {
	                    // The reference check leaves alone an item that has already been pointed
	                    // at another record, so moving it does not null its new owner.
	                    if (ReferenceEquals(item.Cargas_descargas, this))
	                    {
	                        item.Cargas_descargas = null;
	                    }
	                    if (ChangeTracker.ChangeTrackingEnabled)
	                    {
	                        ChangeTracker.RecordRemovalFromCollectionProperties("Alb_compra", item);
	                    }
	                }
	            }
	        }
	        
	        /// <summary>
	        /// Same handling as FixupAlb_compra for Alb_venta items, recorded under the Alb_venta
	        /// collection name.
	        /// </summary>
	        private void FixupAlb_venta(object sender, NotifyCollectionChangedEventArgs e)
	        {
	            if (IsDeserializing)
	            {
	                return;
	            }
	
	            if (e.NewItems != null)
	            {
	                foreach (Alb_venta item in e.NewItems)
	                {
	                    item.Cargas_descargas = this;
	                    if (ChangeTracker.ChangeTrackingEnabled)
	                    {
	                        if (!item.ChangeTracker.ChangeTrackingEnabled)
	                        {
	                            item.StartTracking();
	                        }
	                        ChangeTracker.RecordAdditionToCollectionProperties("Alb_venta", item);
	                    }
	                }
	            }
	
	            if (e.OldItems != null)
	            {
	                foreach (Alb_venta item in e.OldItems)
	                {
	                    if (ReferenceEquals(item.Cargas_descargas, this))
	                    {
	                        item.Cargas_descargas = null;
	                    }
	                    if (ChangeTracker.ChangeTrackingEnabled)
	                    {
	                        ChangeTracker.RecordRemovalFromCollectionProperties("Alb_venta", item);
	                    }
	                }
	            }
	        }

	        #endregion

		/// <summary>
		/// Read-only display text computed on each read. It is not a DataMember and raises no
		/// PropertyChanged when Fecha_salida changes. "HH:mm" gives a 24-hour hour and minutes, so
		/// 7:05 in the afternoon gives "19:05", with the ':' replaced by the current culture's time
		/// separator; no date gives an empty string.
		/// </summary>
		public string Hora_salida
		{
			get
			{
				if (Fecha_salida.HasValue) return Fecha_salida.Value.ToString("HH:mm");
				else return "";
			}
		}
		/// <summary>
		/// Same formatting as Hora_salida, applied to Fecha_entrada.
		/// </summary>
		public string Hora_entrada
		{
			get
			{
				if (Fecha_entrada.HasValue) return Fecha_entrada.Value.ToString("HH:mm");
				else return "";

			}
		}
	
	    /// <summary>
	    /// Backing field for PuedeCerrar; its initializer makes a newly constructed object start at
	    /// true.
	    /// </summary>
	    private bool _PuedeCerrar = true;


}
}
