/*
 * Holds the navigation side of the Parametro entity: references that link one Parametro to related
 * records such as warehouses, articles, series, projects, addresses and users, plus the
 * change-tracking members those references report to. Each navigation setter stores the new
 * reference, passes the old one to a matching Fixup method and then raises PropertyChanged. The
 * Fixup methods shown do four things: detach this object from the old entity's collection, attach
 * it to the new one, copy the new entity's Codigo into a foreign-key property, and record the
 * earlier reference in the ChangeTracker. The KnownType list lets the data-contract serializer
 * resolve the related entity types in a Parametro graph. While deserializing, IsDeserializing
 * makes the Fixup methods shown return at once until OnDeserializedMethod switches tracking on,
 * and a move to the Deleted state nulls the links listed in ClearNavigationProperties through the
 * same setters.
 */
namespace CalreNix
{
    using System;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using System.ComponentModel;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    [KnownType(typeof(Almacene))]
    [KnownType(typeof(Articulo))]
    [KnownType(typeof(Asientos_cuentas_contables))]
    [KnownType(typeof(Campañas))]
    [KnownType(typeof(Denom_origen))]
    [KnownType(typeof(Divisa))]
    [KnownType(typeof(Formas_de_pago))]
    [KnownType(typeof(Ivas_grupos_personas))]
    [KnownType(typeof(Libros_tipos_movimientos))]
    [KnownType(typeof(Mensaje))]
    [KnownType(typeof(Municipio))]
    [KnownType(typeof(Pais))]
    [KnownType(typeof(Tipos_mov_inmovilizado))]
    [KnownType(typeof(Perfiles_jornadas))]
    [KnownType(typeof(Plantillas_calidad))]
    [KnownType(typeof(Proyecto))]
    [KnownType(typeof(Series_copages))]
    [KnownType(typeof(Series_facturas_venta))]
    [KnownType(typeof(Series_facturas_compra))]
    [KnownType(typeof(Series_pedidos_compra))]
    [KnownType(typeof(Series_pedidos_venta))]
    [KnownType(typeof(Tipo_incidencia))]
    [KnownType(typeof(User))]
    [KnownType(typeof(Personas_grupos))]
    [KnownType(typeof(Centro))]
    [KnownType(typeof(Personas_direcciones))]
    [KnownType(typeof(Persona))]
    [KnownType(typeof(Empresa))]
    public partial class Parametro : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Navigation Properties
    
        /// <summary>
        /// Marked as a data member for the data-contract serializer but skipped by XmlSerializer.
        /// This and the other Libros_tipos_movimientos-typed properties are separate links to one
        /// entity type, and each has its own backing field, Fixup method and event name.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Libros_tipos_movimientos Libros_tipos_movimientos1
        {
            // Returns the backing field as it stands; nothing is fetched here, so the value stays
            // null until something assigns it.
            get
            {
                return _libros_tipos_movimientos1;
            }
            set
            {
                // ReferenceEquals makes reassigning the same instance a no-op: no Fixup runs and
                // no event fires, so repeating an assignment does no collection or tracking work a
                // second time.
                if (!ReferenceEquals(_libros_tipos_movimientos1, value))
                {
                    // The old reference is saved before the field is overwritten because the Fixup
                    // call needs both the previous value, to detach from it, and the property,
                    // which by then returns the new value, to attach to it.
                    var previousValue = _libros_tipos_movimientos1;
                    _libros_tipos_movimientos1 = value;
                    FixupLibros_tipos_movimientos1(previousValue);
                    // Raised after the Fixup, so listeners see the relationship already updated;
                    // this path only notifies and leaves the tracker state alone.
                    OnNavigationPropertyChanged("Libros_tipos_movimientos1");
                }
            }
        }
        
        /// <summary>
        /// Second link to Libros_tipos_movimientos. The numeric suffix is what tells the links
        /// apart, so the string passed to OnNavigationPropertyChanged must match this property's
        /// name exactly or subscribers will be told about the wrong property.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Libros_tipos_movimientos Libros_tipos_movimientos2
        {
            get
            {
                return _libros_tipos_movimientos2;
            }
            set
            {
                // Example: if the field holds entity X and X is assigned again, ReferenceEquals(X,
                // X) is true and the setter ends at once; assigning null to a field that is
                // already null is skipped the same way.
                if (!ReferenceEquals(_libros_tipos_movimientos2, value))
                {
                    var previousValue = _libros_tipos_movimientos2;
                    _libros_tipos_movimientos2 = value;
                    FixupLibros_tipos_movimientos2(previousValue);
                    OnNavigationPropertyChanged("Libros_tipos_movimientos2");
                }
            }
        }
        
        [DataMember]
        [XmlIgnore]
        public Libros_tipos_movimientos Libros_tipos_movimientos3
        {
            get
            {
                return _libros_tipos_movimientos3;
            }
            set
            {
                if (!ReferenceEquals(_libros_tipos_movimientos3, value))
                {
                    var previousValue = _libros_tipos_movimientos3;
                    _libros_tipos_movimientos3 = value;
                    // Each link calls its own Fixup. Calling another link's Fixup here would
                    // detach, attach and record against the wrong relationship.
                    FixupLibros_tipos_movimientos3(previousValue);
                    OnNavigationPropertyChanged("Libros_tipos_movimientos3");
                }
            }
        }
        
        /// <summary>
        /// Fourth link to Libros_tipos_movimientos; a fifth is declared further down, and every one
        /// follows the same setter order.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Libros_tipos_movimientos Libros_tipos_movimientos4
        {
            get
            {
                return _libros_tipos_movimientos4;
            }
            set
            {
                if (!ReferenceEquals(_libros_tipos_movimientos4, value))
                {
                    var previousValue = _libros_tipos_movimientos4;
                    _libros_tipos_movimientos4 = value;
                    FixupLibros_tipos_movimientos4(previousValue);
                    OnNavigationPropertyChanged("Libros_tipos_movimientos4");
                }
            }
        }
        
        /// <summary>
        /// Property, type and event name are all Mensaje; the string literal is the name
        /// PropertyChanged subscribers receive.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Mensaje Mensaje
        {
            get
            {
                return _mensaje;
            }
            set
            {
                if (!ReferenceEquals(_mensaje, value))
                {
                    var previousValue = _mensaje;
                    // Field first, Fixup second: the Fixup must find the new value already in
                    // place when it reads the property.
                    _mensaje = value;
                    FixupMensaje(previousValue);
                    OnNavigationPropertyChanged("Mensaje");
                }
            }
        }
        
        [DataMember]
        [XmlIgnore]
        public Municipio Municipio1
        {
            get
            {
                return _municipio1;
            }
            set
            {
                if (!ReferenceEquals(_municipio1, value))
                {
                    var previousValue = _municipio1;
                    _municipio1 = value;
                    FixupMunicipio1(previousValue);
                    OnNavigationPropertyChanged("Municipio1");
                }
            }
        }
        
        /// <summary>
        /// Same pattern as the links above: store, fix up, notify.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Pais Pais1
        {
            get
            {
                return _pais1;
            }
            set
            {
                if (!ReferenceEquals(_pais1, value))
                {
                    var previousValue = _pais1;
                    _pais1 = value;
                    FixupPais1(previousValue);
                    OnNavigationPropertyChanged("Pais1");
                }
            }
        }
        
        /// <summary>
        /// First of five links to Tipos_mov_inmovilizado: this one, 1, 2 and 3 here, and 4 declared
        /// further down.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Tipos_mov_inmovilizado Tipos_mov_inmovilizado
        {
            get
            {
                return _tipos_mov_inmovilizado;
            }
            set
            {
                if (!ReferenceEquals(_tipos_mov_inmovilizado, value))
                {
                    var previousValue = _tipos_mov_inmovilizado;
                    _tipos_mov_inmovilizado = value;
                    FixupTipos_mov_inmovilizado(previousValue);
                    OnNavigationPropertyChanged("Tipos_mov_inmovilizado");
                }
            }
        }
        
        [DataMember]
        [XmlIgnore]
        public Tipos_mov_inmovilizado Tipos_mov_inmovilizado1
        {
            get
            {
                return _tipos_mov_inmovilizado1;
            }
            set
            {
                if (!ReferenceEquals(_tipos_mov_inmovilizado1, value))
                {
                    var previousValue = _tipos_mov_inmovilizado1;
                    _tipos_mov_inmovilizado1 = value;
                    // Until this Fixup returns the field already holds the new value, but the
                    // event for Tipos_mov_inmovilizado1 has not been raised yet.
                    FixupTipos_mov_inmovilizado1(previousValue);
                    OnNavigationPropertyChanged("Tipos_mov_inmovilizado1");
                }
            }
        }
        
        [DataMember]
        [XmlIgnore]
        public Tipos_mov_inmovilizado Tipos_mov_inmovilizado2
        {
            get
            {
                return _tipos_mov_inmovilizado2;
            }
            set
            {
                if (!ReferenceEquals(_tipos_mov_inmovilizado2, value))
                {
                    var previousValue = _tipos_mov_inmovilizado2;
                    _tipos_mov_inmovilizado2 = value;
                    FixupTipos_mov_inmovilizado2(previousValue);
                    OnNavigationPropertyChanged("Tipos_mov_inmovilizado2");
                }
            }
        }
        
        [DataMember]
        [XmlIgnore]
        public Tipos_mov_inmovilizado Tipos_mov_inmovilizado3
        {
            get
            {
                return _tipos_mov_inmovilizado3;
            }
            set
            {
                if (!ReferenceEquals(_tipos_mov_inmovilizado3, value))
                {
                    var previousValue = _tipos_mov_inmovilizado3;
                    _tipos_mov_inmovilizado3 = value;
                    FixupTipos_mov_inmovilizado3(previousValue);
                    OnNavigationPropertyChanged("Tipos_mov_inmovilizado3");
                }
            }
        }
        
        /// <summary>
        /// Single link to Perfiles_jornadas, handled like the others.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Perfiles_jornadas Perfiles_jornadas
        {
            get
            {
                return _perfiles_jornadas;
            }
            set
            {
                if (!ReferenceEquals(_perfiles_jornadas, value))
                {
                    var previousValue = _perfiles_jornadas;
                    _perfiles_jornadas = value;
                    FixupPerfiles_jornadas(previousValue);
                    OnNavigationPropertyChanged("Perfiles_jornadas");
                }
            }
        }
        
        /// <summary>
        /// Single link to Plantillas_calidad, handled like the others.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Plantillas_calidad Plantillas_calidad
        {
            get
            {
                return _plantillas_calidad;
            }
            set
            {
                if (!ReferenceEquals(_plantillas_calidad, value))
                {
                    var previousValue = _plantillas_calidad;
                    _plantillas_calidad = value;
                    FixupPlantillas_calidad(previousValue);
                    OnNavigationPropertyChanged("Plantillas_calidad");
                }
            }
        }
        
        /// <summary>
        /// Proyecto and Proyecto1 are two independent links to the same type, so changing one
        /// leaves the other untouched.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Proyecto Proyecto
        {
            get
            {
                return _proyecto;
            }
            set
            {
                if (!ReferenceEquals(_proyecto, value))
                {
                    var previousValue = _proyecto;
                    _proyecto = value;
                    FixupProyecto(previousValue);
                    OnNavigationPropertyChanged("Proyecto");
                }
            }
        }
        
        [DataMember]
        [XmlIgnore]
        public Proyecto Proyecto1
        {
            get
            {
                return _proyecto1;
            }
            set
            {
                if (!ReferenceEquals(_proyecto1, value))
                {
                    var previousValue = _proyecto1;
                    _proyecto1 = value;
                    FixupProyecto1(previousValue);
                    OnNavigationPropertyChanged("Proyecto1");
                }
            }
        }
        
        /// <summary>
        /// One of two links to Series_copages; Series_copages1 is declared further down.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Series_copages Series_copages
        {
            get
            {
                return _series_copages;
            }
            set
            {
                if (!ReferenceEquals(_series_copages, value))
                {
                    var previousValue = _series_copages;
                    _series_copages = value;
                    FixupSeries_copages(previousValue);
                    OnNavigationPropertyChanged("Series_copages");
                }
            }
        }
        
        /// <summary>
        /// Series_facturas_venta has three links (this one, 1 and 2), each kept apart by its own
        /// field and Fixup.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Series_facturas_venta Series_facturas_venta
        {
            get
            {
                return _series_facturas_venta;
            }
            set
            {
                if (!ReferenceEquals(_series_facturas_venta, value))
                {
                    var previousValue = _series_facturas_venta;
                    _series_facturas_venta = value;
                    FixupSeries_facturas_venta(previousValue);
                    OnNavigationPropertyChanged("Series_facturas_venta");
                }
            }
        }
        
        /// <summary>
        /// Only link to Series_facturas_compra in this list.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Series_facturas_compra Series_facturas_compra
        {
            get
            {
                return _series_facturas_compra;
            }
            set
            {
                if (!ReferenceEquals(_series_facturas_compra, value))
                {
                    var previousValue = _series_facturas_compra;
                    _series_facturas_compra = value;
                    FixupSeries_facturas_compra(previousValue);
                    OnNavigationPropertyChanged("Series_facturas_compra");
                }
            }
        }
        
        [DataMember]
        [XmlIgnore]
        public Series_facturas_venta Series_facturas_venta1
        {
            get
            {
                return _series_facturas_venta1;
            }
            set
            {
                if (!ReferenceEquals(_series_facturas_venta1, value))
                {
                    var previousValue = _series_facturas_venta1;
                    _series_facturas_venta1 = value;
                    FixupSeries_facturas_venta1(previousValue);
                    OnNavigationPropertyChanged("Series_facturas_venta1");
                }
            }
        }
        
        [DataMember]
        [XmlIgnore]
        public Series_facturas_venta Series_facturas_venta2
        {
            get
            {
                return _series_facturas_venta2;
            }
            set
            {
                if (!ReferenceEquals(_series_facturas_venta2, value))
                {
                    var previousValue = _series_facturas_venta2;
                    _series_facturas_venta2 = value;
                    FixupSeries_facturas_venta2(previousValue);
                    OnNavigationPropertyChanged("Series_facturas_venta2");
                }
            }
        }
        
        /// <summary>
        /// Only link to Series_pedidos_compra in this list.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Series_pedidos_compra Series_pedidos_compra
        {
            get
            {
                return _series_pedidos_compra;
            }
            set
            {
                if (!ReferenceEquals(_series_pedidos_compra, value))
                {
                    var previousValue = _series_pedidos_compra;
                    _series_pedidos_compra = value;
                    FixupSeries_pedidos_compra(previousValue);
                    OnNavigationPropertyChanged("Series_pedidos_compra");
                }
            }
        }
        
        /// <summary>
        /// One of two links to Series_pedidos_venta; Series_pedidos_venta1 is declared further
        /// down.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Series_pedidos_venta Series_pedidos_venta
        {
            get
            {
                return _series_pedidos_venta;
            }
            set
            {
                if (!ReferenceEquals(_series_pedidos_venta, value))
                {
                    var previousValue = _series_pedidos_venta;
                    _series_pedidos_venta = value;
                    FixupSeries_pedidos_venta(previousValue);
                    OnNavigationPropertyChanged("Series_pedidos_venta");
                }
            }
        }
        
        /// <summary>
        /// Tipo_incidencia and Tipo_incidencia1 are two links to the same type.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Tipo_incidencia Tipo_incidencia
        {
            get
            {
                return _tipo_incidencia;
            }
            set
            {
                if (!ReferenceEquals(_tipo_incidencia, value))
                {
                    var previousValue = _tipo_incidencia;
                    _tipo_incidencia = value;
                    FixupTipo_incidencia(previousValue);
                    OnNavigationPropertyChanged("Tipo_incidencia");
                }
            }
        }
        
        [DataMember]
        [XmlIgnore]
        public Tipo_incidencia Tipo_incidencia1
        {
            get
            {
                return _tipo_incidencia1;
            }
            set
            {
                if (!ReferenceEquals(_tipo_incidencia1, value))
                {
                    var previousValue = _tipo_incidencia1;
                    _tipo_incidencia1 = value;
                    FixupTipo_incidencia1(previousValue);
                    OnNavigationPropertyChanged("Tipo_incidencia1");
                }
            }
        }
        
        /// <summary>
        /// Link to User; the property shares the type's name, so inside this class an unqualified
        /// User refers to the property.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public User User
        {
            get
            {
                return _user;
            }
            set
            {
                if (!ReferenceEquals(_user, value))
                {
                    var previousValue = _user;
                    _user = value;
                    FixupUser(previousValue);
                    OnNavigationPropertyChanged("User");
                }
            }
        }
        
        /// <summary>
        /// Single link to Personas_grupos, handled like the others.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Personas_grupos Personas_grupos
        {
            get
            {
                return _personas_grupos;
            }
            set
            {
                if (!ReferenceEquals(_personas_grupos, value))
                {
                    var previousValue = _personas_grupos;
                    _personas_grupos = value;
                    FixupPersonas_grupos(previousValue);
                    OnNavigationPropertyChanged("Personas_grupos");
                }
            }
        }
        
        [DataMember]
        [XmlIgnore]
        public Series_pedidos_venta Series_pedidos_venta1
        {
            get
            {
                return _series_pedidos_venta1;
            }
            set
            {
                if (!ReferenceEquals(_series_pedidos_venta1, value))
                {
                    var previousValue = _series_pedidos_venta1;
                    _series_pedidos_venta1 = value;
                    FixupSeries_pedidos_venta1(previousValue);
                    OnNavigationPropertyChanged("Series_pedidos_venta1");
                }
            }
        }
        
        /// <summary>
        /// Single link to Centro, handled like the others.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Centro Centro
        {
            get
            {
                return _centro;
            }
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
        
        /// <summary>
        /// The suffixed Ivas_grupos_personas link; ClearNavigationProperties also nulls the
        /// unsuffixed Ivas_grupos_personas.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Ivas_grupos_personas Ivas_grupos_personas1
        {
            get
            {
                return _ivas_grupos_personas1;
            }
            set
            {
                if (!ReferenceEquals(_ivas_grupos_personas1, value))
                {
                    var previousValue = _ivas_grupos_personas1;
                    _ivas_grupos_personas1 = value;
                    FixupIvas_grupos_personas1(previousValue);
                    OnNavigationPropertyChanged("Ivas_grupos_personas1");
                }
            }
        }
        
        /// <summary>
        /// Personas_direcciones and Personas_direcciones1 are two links to the same address type.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Personas_direcciones Personas_direcciones
        {
            get
            {
                return _personas_direcciones;
            }
            set
            {
                if (!ReferenceEquals(_personas_direcciones, value))
                {
                    var previousValue = _personas_direcciones;
                    _personas_direcciones = value;
                    FixupPersonas_direcciones(previousValue);
                    OnNavigationPropertyChanged("Personas_direcciones");
                }
            }
        }
        
        [DataMember]
        [XmlIgnore]
        public Personas_direcciones Personas_direcciones1
        {
            get
            {
                return _personas_direcciones1;
            }
            set
            {
                if (!ReferenceEquals(_personas_direcciones1, value))
                {
                    var previousValue = _personas_direcciones1;
                    _personas_direcciones1 = value;
                    FixupPersonas_direcciones1(previousValue);
                    OnNavigationPropertyChanged("Personas_direcciones1");
                }
            }
        }
        
        /// <summary>
        /// Fifth Libros_tipos_movimientos link, declared apart from the first four but working in
        /// the same way.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Libros_tipos_movimientos Libros_tipos_movimientos5
        {
            get
            {
                return _libros_tipos_movimientos5;
            }
            set
            {
                if (!ReferenceEquals(_libros_tipos_movimientos5, value))
                {
                    var previousValue = _libros_tipos_movimientos5;
                    _libros_tipos_movimientos5 = value;
                    FixupLibros_tipos_movimientos5(previousValue);
                    OnNavigationPropertyChanged("Libros_tipos_movimientos5");
                }
            }
        }
        
        /// <summary>
        /// Articulo51 is separate from the Articulo links that ClearNavigationProperties lists as
        /// Articulo to Articulo6.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Articulo Articulo51
        {
            get
            {
                return _articulo51;
            }
            set
            {
                if (!ReferenceEquals(_articulo51, value))
                {
                    var previousValue = _articulo51;
                    _articulo51 = value;
                    FixupArticulo51(previousValue);
                    OnNavigationPropertyChanged("Articulo51");
                }
            }
        }
        
        /// <summary>
        /// Single link to Persona, handled like the others.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Persona Persona
        {
            get
            {
                return _persona;
            }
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
        
        /// <summary>
        /// Asientos_cuentas_contables9 and Asientos_cuentas_contables91 are two more links to that
        /// type, besides those cleared as Asientos_cuentas_contables to
        /// Asientos_cuentas_contables8.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Asientos_cuentas_contables Asientos_cuentas_contables9
        {
            get
            {
                return _asientos_cuentas_contables9;
            }
            set
            {
                if (!ReferenceEquals(_asientos_cuentas_contables9, value))
                {
                    var previousValue = _asientos_cuentas_contables9;
                    _asientos_cuentas_contables9 = value;
                    FixupAsientos_cuentas_contables9(previousValue);
                    OnNavigationPropertyChanged("Asientos_cuentas_contables9");
                }
            }
        }
        
        [DataMember]
        [XmlIgnore]
        public Asientos_cuentas_contables Asientos_cuentas_contables91
        {
            get
            {
                return _asientos_cuentas_contables91;
            }
            set
            {
                if (!ReferenceEquals(_asientos_cuentas_contables91, value))
                {
                    var previousValue = _asientos_cuentas_contables91;
                    _asientos_cuentas_contables91 = value;
                    FixupAsientos_cuentas_contables91(previousValue);
                    OnNavigationPropertyChanged("Asientos_cuentas_contables91");
                }
            }
        }
        
        /// <summary>
        /// Fifth Tipos_mov_inmovilizado link.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Tipos_mov_inmovilizado Tipos_mov_inmovilizado4
        {
            get
            {
                return _tipos_mov_inmovilizado4;
            }
            set
            {
                if (!ReferenceEquals(_tipos_mov_inmovilizado4, value))
                {
                    var previousValue = _tipos_mov_inmovilizado4;
                    _tipos_mov_inmovilizado4 = value;
                    FixupTipos_mov_inmovilizado4(previousValue);
                    OnNavigationPropertyChanged("Tipos_mov_inmovilizado4");
                }
            }
        }
        
        /// <summary>
        /// Second Series_copages link.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Series_copages Series_copages1
        {
            get
            {
                return _series_copages1;
            }
            set
            {
                if (!ReferenceEquals(_series_copages1, value))
                {
                    var previousValue = _series_copages1;
                    _series_copages1 = value;
                    FixupSeries_copages1(previousValue);
                    OnNavigationPropertyChanged("Series_copages1");
                }
            }
        }
        
        /// <summary>
        /// Last navigation property in this list; ClearNavigationProperties nulls it last as well.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Empresa Empresa
        {
            get
            {
                return _empresa;
            }
            set
            {
                if (!ReferenceEquals(_empresa, value))
                {
                    var previousValue = _empresa;
                    _empresa = value;
                    FixupEmpresa(previousValue);
                    OnNavigationPropertyChanged("Empresa");
                }
            }
        }

        #endregion

        #region ChangeTracking
    
        /// <summary>
        /// Used for scalar changes. It marks the entity Modified unless the state is Added or
        /// Deleted, so a row not yet saved stays an insert and a deleted row stays a delete.
        /// Example: Unchanged becomes Modified, while Added stays Added.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName)
        {
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            // The private event is null while nobody has subscribed, so it is checked before it is
            // invoked.
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            // PuedeCerrar is set to false on every scalar change, even when the state was left as
            // Added or Deleted.
            PuedeCerrar = false;
        }
    
        /// <summary>
        /// Navigation changes only notify and leave ChangeTracker.State untouched; the Fixup
        /// methods record relationship changes through OriginalValues instead.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        /// <summary>
        /// Explicit interface implementation: subscribers attach through an INotifyPropertyChanged
        /// reference, and the handlers are stored in the private _propertyChanged event that both
        /// raising methods invoke.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;
    
        /// <summary>
        /// Serialized with the entity for data contracts, so state and original values can travel
        /// with it; XmlSerializer skips it.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Created on first access and wired to HandleObjectStateChanging at once, so even
                // a lazily made tracker clears the links when its state moves to Deleted.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // The handler is detached from the outgoing tracker so it no longer calls into
                // this entity. Assigning null leaves no tracker, and the next read of the property
                // creates a fresh one.
                if(_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }
                _changeTracker = value;
                if(_changeTracker != null)
                {
                    // The incoming tracker is subscribed so that a Deleted transition on it still
                    // reaches this entity.
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }
    
        /// <summary>
        /// Reacts only to a new state of Deleted; every other transition is ignored.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                // Clearing goes through the public setters, so each non-null link runs its Fixup
                // and drops this entity from the related collection.
                ClearNavigationProperties();
            }
        }
    
        /// <summary>
        /// Only the serialization callbacks below set this flag, and the shown Fixup methods read
        /// it to skip their work.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
    
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // Set before any member is filled, so property setters that run during deserialization
            // reach Fixup methods that return at once.
            IsDeserializing = true;
        }
    
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            // Cleared first so later assignments run their Fixup methods normally.
            IsDeserializing = false;
            // Reading ChangeTracker here creates a tracker if none came with the data, then turns
            // tracking on so later Fixup calls record original values.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        /// <summary>
        /// Each assignment runs that property's setter: a link that is already null is skipped by
        /// the ReferenceEquals check, and any other goes through its Fixup and raises its event. In
        /// the Fixup methods shown, skipKeys defaults to false, so the matching foreign key is also
        /// set to null.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            // The three Almacene links come first. Each Fixup removes this entity from a different
            // collection: Parametros, Parametros1 or Parametros2.
            this.Almacene = null;
            this.Almacene1 = null;
            this.Almacene2 = null;
            this.Articulo = null;
            this.Articulo1 = null;
            this.Articulo2 = null;
            this.Articulo3 = null;
            this.Articulo4 = null;
            this.Articulo5 = null;
            this.Articulo6 = null;
            this.Asientos_cuentas_contables = null;
            this.Asientos_cuentas_contables1 = null;
            this.Asientos_cuentas_contables2 = null;
            this.Asientos_cuentas_contables3 = null;
            this.Asientos_cuentas_contables4 = null;
            this.Asientos_cuentas_contables5 = null;
            this.Asientos_cuentas_contables6 = null;
            this.Asientos_cuentas_contables7 = null;
            this.Asientos_cuentas_contables8 = null;
            this.Campañas = null;
            this.Campañas1 = null;
            this.Denom_origen = null;
            this.Divisa1 = null;
            this.Formas_de_pago = null;
            this.Formas_de_pago1 = null;
            this.Formas_de_pago2 = null;
            this.Formas_de_pago3 = null;
            this.Ivas_grupos_personas = null;
            // The Libros_tipos_movimientos links, from the unsuffixed one to 4; the fifth is
            // cleared further down.
            this.Libros_tipos_movimientos = null;
            this.Libros_tipos_movimientos1 = null;
            this.Libros_tipos_movimientos2 = null;
            this.Libros_tipos_movimientos3 = null;
            this.Libros_tipos_movimientos4 = null;
            this.Mensaje = null;
            this.Municipio1 = null;
            this.Pais1 = null;
            this.Tipos_mov_inmovilizado = null;
            this.Tipos_mov_inmovilizado1 = null;
            this.Tipos_mov_inmovilizado2 = null;
            this.Tipos_mov_inmovilizado3 = null;
            this.Perfiles_jornadas = null;
            this.Plantillas_calidad = null;
            this.Proyecto = null;
            this.Proyecto1 = null;
            this.Series_copages = null;
            this.Series_facturas_venta = null;
            this.Series_facturas_compra = null;
            this.Series_facturas_venta1 = null;
            this.Series_facturas_venta2 = null;
            this.Series_pedidos_compra = null;
            this.Series_pedidos_venta = null;
            this.Tipo_incidencia = null;
            this.Tipo_incidencia1 = null;
            this.User = null;
            this.Personas_grupos = null;
            this.Series_pedidos_venta1 = null;
            // Order only sets the sequence of events; each link is cleared on its own, with no
            // step depending on another.
            this.Centro = null;
            this.Ivas_grupos_personas1 = null;
            this.Personas_direcciones = null;
            this.Personas_direcciones1 = null;
            this.Libros_tipos_movimientos5 = null;
            this.Articulo51 = null;
            this.Persona = null;
            this.Asientos_cuentas_contables9 = null;
            this.Asientos_cuentas_contables91 = null;
            this.Tipos_mov_inmovilizado4 = null;
            this.Series_copages1 = null;
            // Last link cleared; once this returns, every property listed here is null.
            this.Empresa = null;
        }

        #endregion

        #region Association Fixup
    
        /// <summary>
        /// Keeps the Almacene link, the Almacene's Parametros collection and Fk_almacen_picos in
        /// step, then records the change for tracking. previousValue is the reference held before
        /// the assignment, and the Almacene property already returns the new one.
        /// </summary>
        private void FixupAlmacene(Almacene previousValue, bool skipKeys = false)
        {
            // During deserialization nothing happens, so no collection, key or original value is
            // touched while members are still being filled.
            if (IsDeserializing)
            {
                return;
            }
    
            // The Contains check means Remove is only called when this entity is actually in the
            // old entity's list.
            if (previousValue != null && previousValue.Parametros.Contains(this))
            {
                previousValue.Parametros.Remove(this);
            }
    
            // Reads the property, which by now holds the new value, not previousValue.
            if (Almacene != null)
            {
                this.Almacene.Parametros.Add(this);
                // The foreign key is copied from the new entity's Codigo, so the key and the
                // reference point to the same warehouse. Example: assigning an Almacene whose
                // Codigo is 7 sets Fk_almacen_picos to 7.
                this.Fk_almacen_picos = this.Almacene.Codigo;
            }
            else if (!skipKeys)
            {
                // Reached only when the new value is null. With skipKeys true, the key keeps its
                // value even though the link is gone. The setters shown call their Fixup without
                // this argument, which means false.
                this.Fk_almacen_picos = null;
            }
    
            // Original values are only kept while tracking is on, so assignments made before
            // tracking starts leave no history.
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Detects a change that has been undone. Example: the original is A and B is
                // assigned, so there is no entry and A is recorded; when A is assigned back, the
                // stored entry equals the current value and is removed, leaving no pending change
                // for Almacene.
                if (ChangeTracker.OriginalValues.ContainsKey("Almacene")
                    && (ChangeTracker.OriginalValues["Almacene"] == Almacene))
                {
                    ChangeTracker.OriginalValues.Remove("Almacene");
                }
                else
                {
                    // Not yet recorded, or set to something other than the stored original, so
                    // previousValue goes to RecordOriginalValue.
                    ChangeTracker.RecordOriginalValue("Almacene", previousValue);
                }
                // A newly linked warehouse that is not being tracked is started, so it takes part
                // in tracking with this entity.
                if (Almacene != null && !Almacene.ChangeTracker.ChangeTrackingEnabled)
                {
                    Almacene.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Same steps as FixupAlmacene, but for the Almacene1 link, the Parametros1 collection and
        /// Fk_almacen_variedad_prioritaria.
        /// </summary>
        private void FixupAlmacene1(Almacene previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            // Each Almacene link has its own collection on the warehouse side; using Parametros
            // here would take this entity out of the wrong list.
            if (previousValue != null && previousValue.Parametros1.Contains(this))
            {
                previousValue.Parametros1.Remove(this);
            }
    
            if (Almacene1 != null)
            {
                Almacene1.Parametros1.Add(this);
                // Example: linking an Almacene1 whose Codigo is 3 sets
                // Fk_almacen_variedad_prioritaria to 3.
                this.Fk_almacen_variedad_prioritaria = Almacene1.Codigo;
            }
            else if (!skipKeys)
            {
                this.Fk_almacen_variedad_prioritaria = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // The key "Almacene1" is separate from "Almacene", so undoing one link's change
                // does not affect the other's record.
                if (ChangeTracker.OriginalValues.ContainsKey("Almacene1")
                    && (ChangeTracker.OriginalValues["Almacene1"] == Almacene1))
                {
                    ChangeTracker.OriginalValues.Remove("Almacene1");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Almacene1", previousValue);
                }
                if (Almacene1 != null && !Almacene1.ChangeTracker.ChangeTrackingEnabled)
                {
                    Almacene1.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Same steps for the Almacene2 link, the Parametros2 collection and Fk_almacen_habitual.
        /// </summary>
        private void FixupAlmacene2(Almacene previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Parametros2.Contains(this))
            {
                previousValue.Parametros2.Remove(this);
            }
    
            if (Almacene2 != null)
            {
                Almacene2.Parametros2.Add(this);
                // The key follows the new warehouse's Codigo; if the reference is set to null
                // instead, the else branch clears it unless skipKeys is true.
                this.Fk_almacen_habitual = Almacene2.Codigo;
            }
            else if (!skipKeys)
            {
                this.Fk_almacen_habitual = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Almacene2")
                    && (ChangeTracker.OriginalValues["Almacene2"] == Almacene2))
                {
                    ChangeTracker.OriginalValues.Remove("Almacene2");
                }
                else
                {
                    // previousValue may be null when no warehouse was linked before; it is passed
                    // on as it is.
                    ChangeTracker.RecordOriginalValue("Almacene2", previousValue);
                }
                if (Almacene2 != null && !Almacene2.ChangeTracker.ChangeTrackingEnabled)
                {
                    Almacene2.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Same steps for the Articulo link, the article's Parametros collection and
        /// Fk_art_auto_prod_aceite.
        /// </summary>
        private void FixupArticulo(Articulo previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            // Articulo also has a collection named Parametros, which is separate from Almacene's
            // collection of the same name.
            if (previousValue != null && previousValue.Parametros.Contains(this))
            {
                previousValue.Parametros.Remove(this);
            }
    
            if (Articulo != null)
            {
                this.Articulo.Parametros.Add(this);
                // Example: linking an Articulo whose Codigo is 12 sets Fk_art_auto_prod_aceite to
                // 12.
                this.Fk_art_auto_prod_aceite = this.Articulo.Codigo;
            }
            else if (!skipKeys)
            {
                this.Fk_art_auto_prod_aceite = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Stored under "Articulo", the same string the setter uses for its property name,
                // so tracking and notification refer to one property.
                if (ChangeTracker.OriginalValues.ContainsKey("Articulo")
                    && (ChangeTracker.OriginalValues["Articulo"] == Articulo))
                {
                    ChangeTracker.OriginalValues.Remove("Articulo");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Articulo", previousValue);
                }
                // Only the newly linked article is started; previousValue is left in whatever
                // tracking state it had.
                if (Articulo != null && !Articulo.ChangeTracker.ChangeTrackingEnabled)
                {
                    Articulo.StartTracking();
                }
            }
        }

        #endregion

    }
}
