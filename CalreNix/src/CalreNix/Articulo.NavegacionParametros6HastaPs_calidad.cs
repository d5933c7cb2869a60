/*
 * Exposes the Articulo entity's links to related entities as navigation properties that are
 * serialized as data members but skipped by XmlSerializer. Collection links are created lazily on
 * first read, and each one stays subscribed to its own Fixup handler through CollectionChanged.
 * Single-reference links remember the old value, store the new one and then pass the old one to
 * their Fixup method. Both kinds of setter do nothing when given the instance they already hold,
 * and report a real change through OnNavigationPropertyChanged only after the new value and its
 * wiring are in place.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;
namespace CalreNix
{
    public partial class Articulo : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Navigation Properties
    	/// <summary>
    	/// DataMember includes the collection in data-contract serialization, while XmlIgnore keeps
    	/// XmlSerializer from writing it. The getter creates the collection on demand, and the
    	/// setter swaps it only while change tracking is off.
    	/// </summary>
    	[DataMember]
    	[XmlIgnore]
    	public TrackableCollection<Parametro> Parametros6
    	{
    	    // This getter never returns null. The first read creates an empty collection and wires
    	    // it, and every later read returns that same instance, so callers may add to the
    	    // result directly.
    	    get
    	    {
    	        if (_parametros6 == null)
    	        {
    	            _parametros6 = new TrackableCollection<Parametro>();
    	            // The subscription is made at creation time, so adding an item through the
    	            // lazily created collection reaches FixupParametros6 just as it would for a
    	            // collection handed to the setter.
    	            _parametros6.CollectionChanged += FixupParametros6;
    	        }
    	        return _parametros6;
    	    }
    	    set
    	    {
    	        // Passing the same instance that is already held, or null when the field is null,
    	        // is a no-op: it throws nothing, moves no handlers and raises no notification.
    	        if (!ReferenceEquals(_parametros6, value))
    	        {
    	            // The check comes before any field is touched. A rejected assignment therefore
    	            // leaves the old collection in place and still subscribed, because the
    	            // exception stops the setter first.
    	            if (ChangeTracker.ChangeTrackingEnabled)
    	            {
    	                throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
    	            }
    	
    	            if (_parametros6 != null)
    	            {
    	                // The old collection is unhooked before it is replaced. Without this,
    	                // later edits to the detached collection would still run FixupParametros6
    	                // against this Articulo.
    	                _parametros6.CollectionChanged -= FixupParametros6;
    	            }
    	            // Null is accepted here. The next read of Parametros6 then finds the field
    	            // null and hands back a new, empty, subscribed collection in place of null.
    	            _parametros6 = value;
    	            if (_parametros6 != null)
    	            {
    	                _parametros6.CollectionChanged += FixupParametros6;
    	            }
    	            // The notification is raised only after the new collection is stored and
    	            // subscribed, so listeners reading Parametros6 see the final, wired instance.
    	            OnNavigationPropertyChanged("Parametros6");
    	        }
    	    }
    	}
    	
    	/// <summary>
    	/// This collection holds other Articulo instances and follows the same lazy-create and
    	/// guarded-swap pattern as Parametros6, with FixupArticulos131 as its handler.
    	/// </summary>
    	[DataMember]
    	[XmlIgnore]
    	public TrackableCollection<Articulo> Articulos131
    	{
    	    get
    	    {
    	        if (_articulos131 == null)
    	        {
    	            _articulos131 = new TrackableCollection<Articulo>();
    	            _articulos131.CollectionChanged += FixupArticulos131;
    	        }
    	        return _articulos131;
    	    }
    	    set
    	    {
    	        // Setting the current instance again returns early, so the handler is never
    	        // attached twice to the same collection.
    	        if (!ReferenceEquals(_articulos131, value))
    	        {
    	            // For example, assigning a new list while ChangeTrackingEnabled is true
    	            // throws, and _articulos131 keeps the old list with FixupArticulos131 still
    	            // attached.
    	            if (ChangeTracker.ChangeTrackingEnabled)
    	            {
    	                throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
    	            }
    	
    	            if (_articulos131 != null)
    	            {
    	                _articulos131.CollectionChanged -= FixupArticulos131;
    	            }
    	            _articulos131 = value;
    	            if (_articulos131 != null)
    	            {
    	                _articulos131.CollectionChanged += FixupArticulos131;
    	            }
    	            OnNavigationPropertyChanged("Articulos131");
    	        }
    	    }
    	}
    	
    	/// <summary>
    	/// This single-reference link has no lazy creation, so the getter returns null until a
    	/// value is assigned. Each real change calls FixupArticulo41 with the value that was
    	/// replaced.
    	/// </summary>
    	[DataMember]
    	[XmlIgnore]
    	public Articulo Articulo41
    	{
    	    get
    	    {
    	        return _articulo41;
    	    }
    	    set
    	    {
    	        // Assigning the current value, including null over null, skips both the fixup call
    	        // and the notification.
    	        if (!ReferenceEquals(_articulo41, value))
    	        {
    	            // The old reference is kept in a local because once the field is overwritten
    	            // this copy is the only place it is still held.
    	            var previousValue = _articulo41;
    	            _articulo41 = value;
    	            // The field already holds the new value when FixupArticulo41 runs, and the
    	            // replaced value goes in as an argument together with false. If this call
    	            // throws, the field keeps the new value and no notification is raised.
    	            FixupArticulo41(previousValue, false);
    	            // The notification follows the fixup, so listeners react after the related
    	            // objects have been adjusted.
    	            OnNavigationPropertyChanged("Articulo41");
    	        }
    	    }
    	}
    	
    	/// <summary>
    	/// This collection uses the same lazy-create and guarded-swap pattern, with
    	/// FixupPrimas_articulo_maquina as its handler. Unlike the reference setters, its setter is
    	/// refused while change tracking is on.
    	/// </summary>
    	[DataMember]
    	[XmlIgnore]
    	public TrackableCollection<Primas_articulo_maquina> Primas_articulo_maquina
    	{
    	    get
    	    {
    	        if (_primas_articulo_maquina == null)
    	        {
    	            _primas_articulo_maquina = new TrackableCollection<Primas_articulo_maquina>();
    	            _primas_articulo_maquina.CollectionChanged += FixupPrimas_articulo_maquina;
    	        }
    	        return _primas_articulo_maquina;
    	    }
    	    set
    	    {
    	        if (!ReferenceEquals(_primas_articulo_maquina, value))
    	        {
    	            // While tracking is enabled, callers must change the contents of the existing
    	            // collection and not replace it.
    	            if (ChangeTracker.ChangeTrackingEnabled)
    	            {
    	                throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
    	            }
    	
    	            if (_primas_articulo_maquina != null)
    	            {
    	                _primas_articulo_maquina.CollectionChanged -= FixupPrimas_articulo_maquina;
    	            }
    	            _primas_articulo_maquina = value;
    	            if (_primas_articulo_maquina != null)
    	            {
    	                _primas_articulo_maquina.CollectionChanged += FixupPrimas_articulo_maquina;
    	            }
    	            OnNavigationPropertyChanged("Primas_articulo_maquina");
    	        }
    	    }
    	}
    	
    	/// <summary>
    	/// This collection uses the same pattern, with FixupHoja_carga_linea1 as its handler.
    	/// </summary>
    	[DataMember]
    	[XmlIgnore]
    	public TrackableCollection<Hoja_carga_linea> Hoja_carga_linea1
    	{
    	    get
    	    {
    	        // The null check also covers a collection that was set to null earlier: that case
    	        // is treated as unset and gets a fresh one.
    	        if (_hoja_carga_linea1 == null)
    	        {
    	            _hoja_carga_linea1 = new TrackableCollection<Hoja_carga_linea>();
    	            _hoja_carga_linea1.CollectionChanged += FixupHoja_carga_linea1;
    	        }
    	        return _hoja_carga_linea1;
    	    }
    	    set
    	    {
    	        if (!ReferenceEquals(_hoja_carga_linea1, value))
    	        {
    	            if (ChangeTracker.ChangeTrackingEnabled)
    	            {
    	                throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
    	            }
    	
    	            if (_hoja_carga_linea1 != null)
    	            {
    	                _hoja_carga_linea1.CollectionChanged -= FixupHoja_carga_linea1;
    	            }
    	            _hoja_carga_linea1 = value;
    	            if (_hoja_carga_linea1 != null)
    	            {
    	                _hoja_carga_linea1.CollectionChanged += FixupHoja_carga_linea1;
    	            }
    	            OnNavigationPropertyChanged("Hoja_carga_linea1");
    	        }
    	    }
    	}
    	
    	/// <summary>
    	/// This collection uses the same pattern, with FixupLibros_movimientos1 as its handler.
    	/// </summary>
    	[DataMember]
    	[XmlIgnore]
    	public TrackableCollection<Libros_movimientos> Libros_movimientos1
    	{
    	    get
    	    {
    	        if (_libros_movimientos1 == null)
    	        {
    	            _libros_movimientos1 = new TrackableCollection<Libros_movimientos>();
    	            _libros_movimientos1.CollectionChanged += FixupLibros_movimientos1;
    	        }
    	        return _libros_movimientos1;
    	    }
    	    set
    	    {
    	        if (!ReferenceEquals(_libros_movimientos1, value))
    	        {
    	            if (ChangeTracker.ChangeTrackingEnabled)
    	            {
    	                throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
    	            }
    	
    	            // Each setter removes only its own handler, so a collection instance shared
    	            // with another property keeps that property's subscription.
    	            if (_libros_movimientos1 != null)
    	            {
    	                _libros_movimientos1.CollectionChanged -= FixupLibros_movimientos1;
    	            }
    	            _libros_movimientos1 = value;
    	            if (_libros_movimientos1 != null)
    	            {
    	                _libros_movimientos1.CollectionChanged += FixupLibros_movimientos1;
    	            }
    	            OnNavigationPropertyChanged("Libros_movimientos1");
    	        }
    	    }
    	}
    	
    	/// <summary>
    	/// This single-reference link works like Articulo41. It has a separate field and a separate
    	/// Fixup method from Articulos_grupos_comisiones1, even though both are of the same type.
    	/// </summary>
    	[DataMember]
    	[XmlIgnore]
    	public Articulos_grupos_comisiones Articulos_grupos_comisiones
    	{
    	    get
    	    {
    	        return _articulos_grupos_comisiones;
    	    }
    	    set
    	    {
    	        if (!ReferenceEquals(_articulos_grupos_comisiones, value))
    	        {
    	            var previousValue = _articulos_grupos_comisiones;
    	            _articulos_grupos_comisiones = value;
    	            // The previous value is passed so FixupArticulos_grupos_comisiones receives
    	            // both the replaced and the current reference.
    	            FixupArticulos_grupos_comisiones(previousValue, false);
    	            OnNavigationPropertyChanged("Articulos_grupos_comisiones");
    	        }
    	    }
    	}
    	
    	/// <summary>
    	/// This link has the same type as Articulos_grupos_comisiones but is stored in its own
    	/// field, so setting one leaves the other unchanged.
    	/// </summary>
    	[DataMember]
    	[XmlIgnore]
    	public Articulos_grupos_comisiones Articulos_grupos_comisiones1
    	{
    	    get
    	    {
    	        return _articulos_grupos_comisiones1;
    	    }
    	    set
    	    {
    	        if (!ReferenceEquals(_articulos_grupos_comisiones1, value))
    	        {
    	            var previousValue = _articulos_grupos_comisiones1;
    	            _articulos_grupos_comisiones1 = value;
    	            // Only FixupArticulos_grupos_comisiones1 is called here, never the fixup for
    	            // the other link of the same type.
    	            FixupArticulos_grupos_comisiones1(previousValue, false);
    	            OnNavigationPropertyChanged("Articulos_grupos_comisiones1");
    	        }
    	    }
    	}
    	
    	/// <summary>
    	/// This single-reference link works like Articulo41, with FixupCentro as its fixup method.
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
    	        // Setting the same Centro instance twice raises one notification, on the first
    	        // assignment only.
    	        if (!ReferenceEquals(_centro, value))
    	        {
    	            var previousValue = _centro;
    	            _centro = value;
    	            FixupCentro(previousValue, false);
    	            OnNavigationPropertyChanged("Centro");
    	        }
    	    }
    	}
    	
    	/// <summary>
    	/// This collection uses the same lazy-create and guarded-swap pattern, with FixupEmcs as
    	/// its handler.
    	/// </summary>
    	[DataMember]
    	[XmlIgnore]
    	public TrackableCollection<Emcs> Emcs
    	{
    	    get
    	    {
    	        if (_emcs == null)
    	        {
    	            _emcs = new TrackableCollection<Emcs>();
    	            _emcs.CollectionChanged += FixupEmcs;
    	        }
    	        return _emcs;
    	    }
    	    set
    	    {
    	        if (!ReferenceEquals(_emcs, value))
    	        {
    	            // Replacing Emcs is refused only while change tracking is enabled; with
    	            // tracking off any instance or null is accepted.
    	            if (ChangeTracker.ChangeTrackingEnabled)
    	            {
    	                throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
    	            }
    	
    	            if (_emcs != null)
    	            {
    	                _emcs.CollectionChanged -= FixupEmcs;
    	            }
    	            _emcs = value;
    	            if (_emcs != null)
    	            {
    	                _emcs.CollectionChanged += FixupEmcs;
    	            }
    	            OnNavigationPropertyChanged("Emcs");
    	        }
    	    }
    	}
    	
    	/// <summary>
    	/// This single-reference link works like Articulo41, with FixupSeccione as its fixup
    	/// method.
    	/// </summary>
    	[DataMember]
    	[XmlIgnore]
    	public Seccione Seccione
    	{
    	    get
    	    {
    	        return _seccione;
    	    }
    	    set
    	    {
    	        if (!ReferenceEquals(_seccione, value))
    	        {
    	            var previousValue = _seccione;
    	            // The field is written before the fixup runs, so code inside FixupSeccione
    	            // that reads Seccione already sees the new value.
    	            _seccione = value;
    	            FixupSeccione(previousValue, false);
    	            OnNavigationPropertyChanged("Seccione");
    	        }
    	    }
    	}
    	
    	/// <summary>
    	/// This collection uses the same pattern, with FixupOp_lotes_cargados as its handler.
    	/// </summary>
    	[DataMember]
    	[XmlIgnore]
    	public TrackableCollection<Op_lotes_cargados> Op_lotes_cargados
    	{
    	    get
    	    {
    	        if (_op_lotes_cargados == null)
    	        {
    	            _op_lotes_cargados = new TrackableCollection<Op_lotes_cargados>();
    	            _op_lotes_cargados.CollectionChanged += FixupOp_lotes_cargados;
    	        }
    	        return _op_lotes_cargados;
    	    }
    	    set
    	    {
    	        if (!ReferenceEquals(_op_lotes_cargados, value))
    	        {
    	            if (ChangeTracker.ChangeTrackingEnabled)
    	            {
    	                throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
    	            }
    	
    	            if (_op_lotes_cargados != null)
    	            {
    	                _op_lotes_cargados.CollectionChanged -= FixupOp_lotes_cargados;
    	            }
    	            _op_lotes_cargados = value;
    	            // A null assignment skips subscribing here. The handler is attached again only
    	            // when a later read creates a new collection.
    	            if (_op_lotes_cargados != null)
    	            {
    	                _op_lotes_cargados.CollectionChanged += FixupOp_lotes_cargados;
    	            }
    	            OnNavigationPropertyChanged("Op_lotes_cargados");
    	        }
    	    }
    	}
    	
    	/// <summary>
    	/// This collection uses the same pattern, with FixupOfertas as its handler.
    	/// </summary>
    	[DataMember]
    	[XmlIgnore]
    	public TrackableCollection<Oferta> Ofertas
    	{
    	    get
    	    {
    	        if (_ofertas == null)
    	        {
    	            _ofertas = new TrackableCollection<Oferta>();
    	            _ofertas.CollectionChanged += FixupOfertas;
    	        }
    	        return _ofertas;
    	    }
    	    set
    	    {
    	        if (!ReferenceEquals(_ofertas, value))
    	        {
    	            if (ChangeTracker.ChangeTrackingEnabled)
    	            {
    	                throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
    	            }
    	
    	            // Detaching the old Ofertas collection leaves its items untouched here,
    	            // because only the handler is removed and nothing else is done to that
    	            // instance.
    	            if (_ofertas != null)
    	            {
    	                _ofertas.CollectionChanged -= FixupOfertas;
    	            }
    	            _ofertas = value;
    	            if (_ofertas != null)
    	            {
    	                _ofertas.CollectionChanged += FixupOfertas;
    	            }
    	            OnNavigationPropertyChanged("Ofertas");
    	        }
    	    }
    	}
    	
    	/// <summary>
    	/// This collection uses the same pattern, with FixupOfertas_lineas as its handler.
    	/// </summary>
    	[DataMember]
    	[XmlIgnore]
    	public TrackableCollection<Ofertas_lineas> Ofertas_lineas
    	{
    	    get
    	    {
    	        if (_ofertas_lineas == null)
    	        {
    	            _ofertas_lineas = new TrackableCollection<Ofertas_lineas>();
    	            _ofertas_lineas.CollectionChanged += FixupOfertas_lineas;
    	        }
    	        return _ofertas_lineas;
    	    }
    	    set
    	    {
    	        if (!ReferenceEquals(_ofertas_lineas, value))
    	        {
    	            if (ChangeTracker.ChangeTrackingEnabled)
    	            {
    	                throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
    	            }
    	
    	            if (_ofertas_lineas != null)
    	            {
    	                _ofertas_lineas.CollectionChanged -= FixupOfertas_lineas;
    	            }
    	            _ofertas_lineas = value;
    	            if (_ofertas_lineas != null)
    	            {
    	                _ofertas_lineas.CollectionChanged += FixupOfertas_lineas;
    	            }
    	            OnNavigationPropertyChanged("Ofertas_lineas");
    	        }
    	    }
    	}
    	
    	/// <summary>
    	/// This single-reference link works like Articulo41, with FixupSeries_copages as its fixup
    	/// method.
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
    	            // For example, changing from series A to series B calls FixupSeries_copages(A,
    	            // false) while the field already holds B.
    	            FixupSeries_copages(previousValue, false);
    	            OnNavigationPropertyChanged("Series_copages");
    	        }
    	    }
    	}
    	
    	/// <summary>
    	/// This collection uses the same pattern, with FixupParam_analisi_automatismos as its
    	/// handler.
    	/// </summary>
    	[DataMember]
    	[XmlIgnore]
    	public TrackableCollection<Param_analisi_automatismos> Param_analisi_automatismos
    	{
    	    get
    	    {
    	        if (_param_analisi_automatismos == null)
    	        {
    	            _param_analisi_automatismos = new TrackableCollection<Param_analisi_automatismos>();
    	            _param_analisi_automatismos.CollectionChanged += FixupParam_analisi_automatismos;
    	        }
    	        return _param_analisi_automatismos;
    	    }
    	    set
    	    {
    	        if (!ReferenceEquals(_param_analisi_automatismos, value))
    	        {
    	            if (ChangeTracker.ChangeTrackingEnabled)
    	            {
    	                throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
    	            }
    	
    	            if (_param_analisi_automatismos != null)
    	            {
    	                _param_analisi_automatismos.CollectionChanged -= FixupParam_analisi_automatismos;
    	            }
    	            _param_analisi_automatismos = value;
    	            if (_param_analisi_automatismos != null)
    	            {
    	                _param_analisi_automatismos.CollectionChanged += FixupParam_analisi_automatismos;
    	            }
    	            OnNavigationPropertyChanged("Param_analisi_automatismos");
    	        }
    	    }
    	}
    	
    	/// <summary>
    	/// This single-reference link works like Articulo41, with FixupSeries_pedidos_venta as its
    	/// fixup method.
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
    	            // Setting the link to null still calls the fixup, with the old value as the
    	            // argument, since null differs by reference from a non-null value.
    	            FixupSeries_pedidos_venta(previousValue, false);
    	            OnNavigationPropertyChanged("Series_pedidos_venta");
    	        }
    	    }
    	}
    	
    	/// <summary>
    	/// This single-reference link works like Articulo41, with FixupMarca as its fixup method.
    	/// </summary>
    	[DataMember]
    	[XmlIgnore]
    	public Marca Marca
    	{
    	    get
    	    {
    	        return _marca;
    	    }
    	    set
    	    {
    	        if (!ReferenceEquals(_marca, value))
    	        {
    	            var previousValue = _marca;
    	            _marca = value;
    	            FixupMarca(previousValue, false);
    	            OnNavigationPropertyChanged("Marca");
    	        }
    	    }
    	}
    	
    	/// <summary>
    	/// This collection uses the same pattern, with FixupCopages as its handler.
    	/// </summary>
    	[DataMember]
    	[XmlIgnore]
    	public TrackableCollection<Copage> Copages
    	{
    	    get
    	    {
    	        if (_copages == null)
    	        {
    	            _copages = new TrackableCollection<Copage>();
    	            _copages.CollectionChanged += FixupCopages;
    	        }
    	        return _copages;
    	    }
    	    set
    	    {
    	        if (!ReferenceEquals(_copages, value))
    	        {
    	            if (ChangeTracker.ChangeTrackingEnabled)
    	            {
    	                throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
    	            }
    	
    	            if (_copages != null)
    	            {
    	                _copages.CollectionChanged -= FixupCopages;
    	            }
    	            _copages = value;
    	            if (_copages != null)
    	            {
    	                _copages.CollectionChanged += FixupCopages;
    	            }
    	            OnNavigationPropertyChanged("Copages");
    	        }
    	    }
    	}
    	
    	/// <summary>
    	/// This collection uses the same pattern, with FixupAlmacenes as its handler.
    	/// </summary>
    	[DataMember]
    	[XmlIgnore]
    	public TrackableCollection<Almacene> Almacenes
    	{
    	    get
    	    {
    	        if (_almacenes == null)
    	        {
    	            _almacenes = new TrackableCollection<Almacene>();
    	            _almacenes.CollectionChanged += FixupAlmacenes;
    	        }
    	        return _almacenes;
    	    }
    	    set
    	    {
    	        if (!ReferenceEquals(_almacenes, value))
    	        {
    	            if (ChangeTracker.ChangeTrackingEnabled)
    	            {
    	                throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
    	            }
    	
    	            if (_almacenes != null)
    	            {
    	                _almacenes.CollectionChanged -= FixupAlmacenes;
    	            }
    	            _almacenes = value;
    	            if (_almacenes != null)
    	            {
    	                _almacenes.CollectionChanged += FixupAlmacenes;
    	            }
    	            OnNavigationPropertyChanged("Almacenes");
    	        }
    	    }
    	}
    	
    	/// <summary>
    	/// This collection has the same element type as Parametros6 but its own field and handler,
    	/// so items added here run FixupParametros51 only.
    	/// </summary>
    	[DataMember]
    	[XmlIgnore]
    	public TrackableCollection<Parametro> Parametros51
    	{
    	    get
    	    {
    	        if (_parametros51 == null)
    	        {
    	            _parametros51 = new TrackableCollection<Parametro>();
    	            _parametros51.CollectionChanged += FixupParametros51;
    	        }
    	        return _parametros51;
    	    }
    	    set
    	    {
    	        if (!ReferenceEquals(_parametros51, value))
    	        {
    	            if (ChangeTracker.ChangeTrackingEnabled)
    	            {
    	                throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
    	            }
    	
    	            if (_parametros51 != null)
    	            {
    	                _parametros51.CollectionChanged -= FixupParametros51;
    	            }
    	            _parametros51 = value;
    	            if (_parametros51 != null)
    	            {
    	                _parametros51.CollectionChanged += FixupParametros51;
    	            }
    	            OnNavigationPropertyChanged("Parametros51");
    	        }
    	    }
    	}
    	
    	/// <summary>
    	/// This collection uses the same pattern, with FixupEnvases as its handler.
    	/// </summary>
    	[DataMember]
    	[XmlIgnore]
    	public TrackableCollection<Envas> Envases
    	{
    	    get
    	    {
    	        if (_envases == null)
    	        {
    	            _envases = new TrackableCollection<Envas>();
    	            _envases.CollectionChanged += FixupEnvases;
    	        }
    	        return _envases;
    	    }
    	    set
    	    {
    	        if (!ReferenceEquals(_envases, value))
    	        {
    	            if (ChangeTracker.ChangeTrackingEnabled)
    	            {
    	                throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
    	            }
    	
    	            if (_envases != null)
    	            {
    	                _envases.CollectionChanged -= FixupEnvases;
    	            }
    	            _envases = value;
    	            if (_envases != null)
    	            {
    	                _envases.CollectionChanged += FixupEnvases;
    	            }
    	            OnNavigationPropertyChanged("Envases");
    	        }
    	    }
    	}
    	
    	/// <summary>
    	/// This collection uses the same pattern, with FixupPs_calidad as its handler.
    	/// </summary>
    	[DataMember]
    	[XmlIgnore]
    	public TrackableCollection<Ps_calidad> Ps_calidad
    	{
    	    get
    	    {
    	        if (_ps_calidad == null)
    	        {
    	            _ps_calidad = new TrackableCollection<Ps_calidad>();
    	            _ps_calidad.CollectionChanged += FixupPs_calidad;
    	        }
    	        return _ps_calidad;
    	    }
    	    set
    	    {
    	        if (!ReferenceEquals(_ps_calidad, value))
    	        {
    	            // As with every collection setter here, the exception comes before any change,
    	            // so _ps_calidad and its subscription stay as they were.
    	            if (ChangeTracker.ChangeTrackingEnabled)
    	            {
    	                throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
    	            }
    	
    	            if (_ps_calidad != null)
    	            {
    	                _ps_calidad.CollectionChanged -= FixupPs_calidad;
    	            }
    	            _ps_calidad = value;
    	            if (_ps_calidad != null)
    	            {
    	                _ps_calidad.CollectionChanged += FixupPs_calidad;
    	            }
    	            // The property name passed here matches the property itself, and each setter
    	            // passes its own name in the same way.
    	            OnNavigationPropertyChanged("Ps_calidad");
    	        }
    	    }
    	}

        #endregion
    }
}
