/*
 * Holds the editable state of one production operation as a bindable object, where each property
 * setter stores its value and raises PropertyChanged so bound views refresh. Several setters go
 * further and keep related values in step: pallets, boxes and marked quantity are recalculated
 * from one another through CajasPorPalet and UnidadesPorBulto, the three pallet modes exclude each
 * other, and the net quantity is recalculated whenever the gross quantity or the tare changes. The
 * tare can be filled from the warehouse list in OAS.colAlmacenes when Almacen is set. Counts of
 * pallets already registered and the copage line views are derived on read from their collections,
 * so callers raise or refresh them when those collections change.
 */
using BelteFen;
using CalreNix;
using DraveFen;
using Globales;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows;

namespace Aplicacion.ViewModel
{
    /// <summary>
    /// Setters that recalculate linked values write the other backing fields directly rather than
    /// through their setters, so NumeroPalets, NumeroCajas, CambioCajas and Cantidad_marcaje do not
    /// call each other in a loop; they raise the notifications themselves instead.
    /// </summary>
    public class OperacionesDTOBase: INotifyPropertyChanged
    {
        private string _serieTipoDoc;
        private string _serie;
        private long? _numero;
        private string _articulo;
        private string _descArticulo;
        private string _fkOperacion;
        private string _descOperacion;
        private int? _tiempoTeorico;
        private short? _orden;
        private byte _tipoTiempo;
        private decimal? _cantidadCompletada;
        private decimal? _cantidadMarcaje;
        private int? _tiempoReal;
        private string _observacionesInternas;
        private string _observaciones;
        private string _observacionesOP;
        private string _observacionesOperacion;
        private Guid? _idOpOperaciones;
        /// <summary>
        /// Starts at 0, so an operation with no marking yet reports Id_Marcaje 0 rather than an
        /// unset value.
        /// </summary>
        private long _idMarcaje = 0;
        private bool? _enCurso;
        private bool? _productiva;
        private string _fkOperario;
        private decimal? _cantidadPendiente;
        private decimal? _cantidad;
        private decimal? _Cantidad_alimentada;

        public bool EsPaletUnico
        {
            get { return _EsPaletUnico; }
            set
            {
                _EsPaletUnico = value;
                OnPropertyChanged("EsPaletUnico");
            }
        }

        public bool EtiquetaSinLogo
        {
            get { return _EtiquetaSinLogo; }
            set
            {
                _EtiquetaSinLogo = value;
                OnPropertyChanged("EtiquetaSinLogo");
            }
        }

        /// <summary>
        /// Setting true routes through the NumeroPalets setter, whose recalculation is skipped
        /// because the flag is already set, so boxes and marked quantity stay as they were. Setting
        /// false calls CambioCajas, which recalculates pallets from the current box count.
        /// </summary>
        public bool Forzar1Palet
        {
            get { return _Forzar1Palet; }
            set
            {
                _Forzar1Palet = value;
                if (_Forzar1Palet)
                {
                    NumeroPalets = 1;
                }
                else
                {
                    CambioCajas();
                }
                OnPropertyChanged("Forzar1Palet");
            }
        }

        /// <summary>
        /// NuevoPalet, MedioPalet and SinPaletizar form a group where setting one true clears the
        /// other two through their fields, not their setters. Setting one false leaves the others
        /// alone, so at most one is true after any setter call, and none may be true.
        /// </summary>
        public bool NuevoPalet
        {
            get { return _NuevoPalet; }
            set
            {
                _NuevoPalet = value;
                if (_NuevoPalet)
                {
                    _SinPaletizar = false;
                    _MedioPalet = false;
                }
                // All three flags and CamposActivados are notified, since the other two fields may
                // have changed without their setters running.
                Funciones.DoEvents();
                OnPropertyChanged("NuevoPalet");
                Funciones.DoEvents();
                OnPropertyChanged("SinPaletizar");
                Funciones.DoEvents();
                OnPropertyChanged("MedioPalet");
                Funciones.DoEvents();
                OnPropertyChanged("CamposActivados");
            }
        }

        public bool MedioPalet
        {
            get { return _MedioPalet; }
            set
            {
                _MedioPalet = value;
                if (_MedioPalet)
                {
                    _SinPaletizar = false;
                    _NuevoPalet = false;
                }
                Funciones.DoEvents();
                OnPropertyChanged("MedioPalet");
                Funciones.DoEvents();
                OnPropertyChanged("SinPaletizar");
                Funciones.DoEvents();
                OnPropertyChanged("NuevoPalet");
                Funciones.DoEvents();
                OnPropertyChanged("CamposActivados");
            }
        }

        public bool SinPaletizar
        {
            get { return _SinPaletizar; }
            set
            {
                _SinPaletizar = value;
                if (_SinPaletizar)
                {
                    _MedioPalet = false;
                    _NuevoPalet = false;
                }
                Funciones.DoEvents();
                OnPropertyChanged("SinPaletizar");
                Funciones.DoEvents();
                OnPropertyChanged("MedioPalet");
                Funciones.DoEvents();
                OnPropertyChanged("NuevoPalet");
                Funciones.DoEvents();
                OnPropertyChanged("CamposActivados");
            }
        }

        /// <summary>
        /// True when any of the three pallet modes is chosen; it has no field and relies on the
        /// three mode setters to announce its change.
        /// </summary>
        public bool CamposActivados
        {
            get { return SinPaletizar || MedioPalet || NuevoPalet; }
        }

        public string SSCC_original
        {
            get { return _SSCC_original; }
            set
            {
                _SSCC_original = value;
                OnPropertyChanged("SSCC_original");
            }
        }

        public Guid? Id_Op
        {
            get { return _Id_Op; }
            set
            {
                _Id_Op = value;
                OnPropertyChanged("Id_Op");
            }
        }

        /// <summary>
        /// Unless Forzar1Palet is set, the box count becomes pallets times CajasPorPalet and the
        /// marked quantity becomes boxes times UnidadesPorBulto, e.g. 3 pallets at 20 boxes is 60
        /// boxes, and at 12 units per box is 720 units.
        /// </summary>
        public int? NumeroPalets
        {
            get { return _NumeroPalets; }
            set
            {
                _NumeroPalets = value;
                OnPropertyChanged("NumeroPalets");

                if (!Forzar1Palet)
                {
                    if (CajasPorPalet != null && _NumeroPalets != null)
                    {
                        _NumeroCajas = _NumeroPalets * CajasPorPalet;
                    }
                    // The check is on the pallet count, not the box count, so when CajasPorPalet
                    // is null the quantity is recalculated from whatever box count is already
                    // stored, and a null box count gives a null quantity.
                    if (UnidadesPorBulto != null && _NumeroPalets != null)
                    {
                        _cantidadMarcaje = _NumeroCajas * UnidadesPorBulto;
                    };

                    OnPropertyChanged("NumeroCajas");
                    OnPropertyChanged("Cantidad_marcaje");
                }
            }
        }

        /// <summary>
        /// The box count drives the pallet count and the marked quantity through CambioCajas, after
        /// NumeroCajas itself has been announced.
        /// </summary>
        public int? NumeroCajas
        {
            get { return _NumeroCajas; }
            set
            {
                _NumeroCajas = value;
                OnPropertyChanged("NumeroCajas");
                CambioCajas();
            }
        }

        /// <summary>
        /// Recalculates the pallet count from the box count and CajasPorPalet, rounded with
        /// RedondeoArriba to zero places, e.g. 25 boxes at 10 per pallet passes 2.5 to Redondear.
        /// When Forzar1Palet is set the pallet count is pinned to 1 instead. The marked quantity
        /// then becomes boxes times UnidadesPorBulto. A CajasPorPalet of 0 makes the decimal
        /// division throw DivideByZeroException. NumeroCajas is not announced here, so callers that
        /// change the box field raise it themselves.
        /// </summary>
        public void CambioCajas()
        {
            if (CajasPorPalet != null && _NumeroCajas != null && !Forzar1Palet)
            {
                _NumeroPalets = CoopFunciones.Redondear(RedondeoEnum.RedondeoArriba, (decimal)_NumeroCajas.Value / CajasPorPalet.Value, 0).ToInt();
            }
            if (Forzar1Palet)
            {
                _NumeroPalets = 1;
            }
            if (UnidadesPorBulto != null && _NumeroCajas != null)
            {
                _cantidadMarcaje = _NumeroCajas * UnidadesPorBulto;
            };

            OnPropertyChanged("Cantidad_marcaje");
            OnPropertyChanged("NumeroPalets");
        }

        public DateTime? Fecha
        {
            get { return _Fecha; }
            set
            {
                _Fecha = value;
                OnPropertyChanged("Fecha");
            }
        }

        /// <summary>
        /// The getter always sums Cajas_por_palet over ListaPaletsYaRegistrados, counting null
        /// entries as 0, giving 0 for an empty list and null when the list is null. An assigned
        /// value goes to _NumeroCajasYaRegistradas, which the getter does not read, so assigning
        /// mainly raises the change notification.
        /// </summary>
        public int? NumeroCajasYaRegistradas
        {
            get
            {
                return ListaPaletsYaRegistrados?.Sum(x => x.Cajas_por_palet.GetValueOrDefault());
            }
            set
            {
                _NumeroCajasYaRegistradas = value;
                OnPropertyChanged("NumeroCajasYaRegistradas");
            }
        }

        /// <summary>
        /// The getter sums Cantidad over the registered pallets in the same way; the setter stores
        /// into _NumPaletsYaRegistrados, which the getter does not read, and raises the
        /// notification.
        /// </summary>
        public decimal? UnidadesYaRegistradas
        {
            get
            {
                return ListaPaletsYaRegistrados?.Sum(x => x.Cantidad.GetValueOrDefault());
            }
            set
            {
                _NumPaletsYaRegistrados = value;
                OnPropertyChanged("UnidadesYaRegistradas");
            }
        }

        /// <summary>
        /// Replacing the collection also announces the two derived totals, but adding to or
        /// removing from the same collection does not; RefreshYaRegistrados covers that case.
        /// </summary>
        public ObservableCollection<Palet> ListaPaletsYaRegistrados
        {
            get { return _ListaPaletsTaRegistrados; }
            set
            {
                _ListaPaletsTaRegistrados = value;
                OnPropertyChanged("ListaPaletsYaRegistrados");
                OnPropertyChanged("NumeroCajasYaRegistradas");
                OnPropertyChanged("UnidadesYaRegistradas");
            }
        }

        public ObservableCollection<Palet> ListaPalets
        {
            get { return _ListaPalets; }
            set
            {
                _ListaPalets = value;
                OnPropertyChanged("ListaPalets");
            }
        }

        public ObservableCollection<ArticulosNombreDto> ListaArticulosNombreProcesar
        {
            get { return _ListaArticulosNombreProcesar; }
            set
            {
                _ListaArticulosNombreProcesar = value;
                OnPropertyChanged("ListaArticulosNombreProcesar");
            }
        }

        public ObservableCollection<Op_lotes_cargados> ListaLotesACargar
        {
            get { return _ListaLotesACargar; }
            set
            {
                _ListaLotesACargar = value;
                OnPropertyChanged("ListaLotesACargar");
            }
        }

        public ObservableCollection<Op_lotes_cargados> ListaLotesYaCargados
        {
            get { return _ListaLotesYaCargados; }
            set
            {
                _ListaLotesYaCargados = value;
                OnPropertyChanged("ListaLotesYaCargados");
            }
        }

        /// <summary>
        /// Replacing the lines announces the two filtered views as well, since they are built from
        /// this field on every read.
        /// </summary>
        public ObservableCollection<V_CopagesLineas> LineasCopage
        {
            get { return _LineasCopage; }
            set
            {
                _LineasCopage = value;
                OnPropertyChanged("LineasCopage");
                OnPropertyChanged("LineasCopageE");
                OnPropertyChanged("LineasCopageS");
            }
        }

        /// <summary>
        /// Each read builds a new collection of the lines whose E_S is "S", so edits to the
        /// returned collection do not reach LineasCopage, and changes inside LineasCopage are not
        /// announced here. Reading throws if LineasCopage has been set to null.
        /// </summary>
        public ObservableCollection<V_CopagesLineas> LineasCopageS
        {
            get
            {
                return new ObservableCollection<V_CopagesLineas>(_LineasCopage.Where(x => x.E_S == "S"));
            }
           
        }

        /// <summary>
        /// Same as LineasCopageS but for lines whose E_S is "E".
        /// </summary>
        public ObservableCollection<V_CopagesLineas> LineasCopageE
        {
            get
            {
                return new ObservableCollection<V_CopagesLineas>(_LineasCopage.Where(x => x.E_S == "E"));
            }

        }

        public int? CajasPorPalet
        {
            get { return _CajasPorPalet; }
            set
            {
                _CajasPorPalet = value;
                OnPropertyChanged("CajasPorPalet");
            }
        }

        public int? UnidadesPorBulto
        {
            get { return _UnidadesPorBulto; }
            set
            {
                _UnidadesPorBulto = value;
                OnPropertyChanged("UnidadesPorBulto");
            }
        }

        /// <summary>
        /// For Unitario the theoretical time is multiplied by Cantidad and cast to int, which
        /// truncates toward zero, e.g. 30 times 4.25 gives 127.5 and returns 127. For
        /// IndistintoUnidades the theoretical time is returned as it is. Any other Tipo_tiempo
        /// returns 0. A null Cantidad in the first case, or a null Tiempo_teorico in the second,
        /// makes .Value throw InvalidOperationException.
        /// </summary>
        public int TiempoTeoricoTotal
        {
            get
            {
                switch (Tipo_tiempo)
                {
                    case (byte)TipoTiempoEnum.Unitario:
                        {
                            return (int)(Tiempo_teorico.ToInt() * Cantidad).Value;
                        }
                    case (byte)TipoTiempoEnum.IndistintoUnidades:
                        {
                            return Tiempo_teorico.Value;
                        }
                }
                return 0;
            }
        }

        public string IdAuxiliar
        {
            get { return _IdAuxiliar; }
            set
            {
                _IdAuxiliar = value;
                OnPropertyChanged("IdAuxiliar");
            }
        }

        public virtual DateTime? FechaDesde
        {
            get { return _fechaDesde; }
            set
            {
                _fechaDesde = value;
                OnPropertyChanged("FechaDesde");
            }
        }

        public virtual DateTime? FechaHasta
        {
            get { return _fechaHasta; }
            set
            {
                _fechaHasta = value;
                OnPropertyChanged("FechaHasta");
            }
        }

        public string SerieTipoDoc
        {
            get { return _serieTipoDoc; }
            set
            {
                _serieTipoDoc = value;
                OnPropertyChanged("SerieTipoDoc");
            }
        }

        public short? Fk_motivo
        {
            get { return _Fk_motivo; }
            set
            {
                _Fk_motivo = value;
                OnPropertyChanged("Fk_motivo");
            }
        }

        public string Desc_motivo
        {
            get { return _Desc_motivo; }
            set
            {
                _Desc_motivo = value;
                OnPropertyChanged("Desc_motivo");
            }
        }

        /// <summary>
        /// Serie and Numero both announce SerieNumero, which is built from them on read.
        /// </summary>
        public string Serie
        {
            get { return _serie; }
            set
            {
                _serie = value;
                OnPropertyChanged("Serie");
                OnPropertyChanged("SerieNumero");
            }

        }

        public long? Numero
        {
            get { return _numero; }
            set { 
                _numero = value;
                OnPropertyChanged("Numero");
                OnPropertyChanged("SerieNumero");
            }

        }

        public long? Num_eti_desde
        {
            get { return _Num_eti_desde; }
            set
            {
                _Num_eti_desde = value;
                OnPropertyChanged("Num_eti_desde");
            }

        }

        public long? Num_eti_hasta
        {
            get { return _Num_eti_hasta; }
            set
            {
                _Num_eti_hasta = value;
                OnPropertyChanged("Num_eti_hasta");
            }

        }

        /// <summary>
        /// Articulo and Desc_articulo both announce CodigoNombreArticulo, which joins them on read.
        /// </summary>
        public string Articulo
        {
            get { return _articulo; }
            set
            {
                _articulo = value;
                OnPropertyChanged("Articulo");
                OnPropertyChanged("CodigoNombreArticulo");
            }
        }

        public string Maquina
        {
            get { return _Maquina; }
            set
            {
                _Maquina = value;
                OnPropertyChanged("Maquina");
            }
        }

        public string Desc_articulo
        {

            get { return _descArticulo; }
            set
            {
                _descArticulo = value;
                OnPropertyChanged("Desc_articulo");
                OnPropertyChanged("CodigoNombreArticulo");
            }
        }

        public string CodigoNombreArticulo
        {
            get
            {
                // A null part concatenates as an empty string, e.g. code "A12" with no description
                // gives "A12 - ".
                return _articulo + " - " + _descArticulo;
            }
        }

        public string Fk_operacion
        {
            get { return _fkOperacion; }
            set
            {
                _fkOperacion = value;


                OnPropertyChanged("Fk_operacion");
            }
        }

        public string Desc_operacion
        {
            get { return _descOperacion; }
            set
            {
                _descOperacion = value;
                OnPropertyChanged("Desc_operacion");
            }
        }

        public int? Tiempo_teorico
        {
            get { return _tiempoTeorico; }
            set
            {
                _tiempoTeorico = value;
                OnPropertyChanged("Tiempo_teorico");
                
            }
        }

        public short? Orden
        {
            get { return _orden; }
            set
            {
                _orden = value;
                OnPropertyChanged("Orden");
            }
        }

        public byte Tipo_tiempo
        {
            get { return _tipoTiempo; }
            set
            {
                _tipoTiempo = value;
                OnPropertyChanged("Tipo_tiempo");
                
            }
        }

        public decimal? Cantidad_completada
        {
            get { return _cantidadCompletada; }
            set
            {
                _cantidadCompletada = value;
                OnPropertyChanged("Cantidad_completada");
            }
        }
        public decimal? Cantidad
        {
            get { return _cantidad; }
            set 
            {
                _cantidad = value;
                OnPropertyChanged("Cantidad");

            }
        }
        public decimal? Cantidad_pendiente
        {
            get { return _cantidadPendiente; }
            set
            {
                _cantidadPendiente = value;
                OnPropertyChanged("Cantidad_pendiente");
            }
        }

        public decimal? Cantidad_alimentada
        {
            get { return _Cantidad_alimentada; }
            set
            {
                _Cantidad_alimentada = value;
                OnPropertyChanged("Cantidad_alimentada");
            }
        }

        public string Fk_operario
        {
            get { return _fkOperario; }
            set
            {
                _fkOperario = value;
                OnPropertyChanged("Fk_operario");
            }
        }

        public int? Fk_centro
        {
            get { return _fk_centro; }
            set
            {
                _fk_centro = value;
                OnPropertyChanged("Fk_centro");
            }
        }

        /// <summary>
        /// The notification is raised before the tare lookup, and the tare change then triggers its
        /// own notification and a new net quantity.
        /// </summary>
        public string Almacen
        {
            get { return _Almacen; }
            set
            {
                _Almacen = value;
                OnPropertyChanged("Almacen");
                ComprobarTara();
            }
        }

        /// <summary>
        /// Takes the first warehouse in OAS.colAlmacenes whose Codigo equals Almacen and copies its
        /// Tara through the Cantidad_tara setter. When no warehouse matches, the previous tare is
        /// kept.
        /// </summary>
        private void ComprobarTara()
        {
            var almacenSelec = OAS.colAlmacenes.FirstOrDefault(x => x.Codigo == Almacen);

            if (almacenSelec != null)
            {
                Cantidad_tara = almacenSelec?.Tara;
            }
        }

        /// <summary>
        /// EsInicioOperacion is derived from this flag, so it is announced here too.
        /// </summary>
        public bool? EnCurso
        {
            get { return _enCurso; }
            set
            {
                _enCurso = value;
                OnPropertyChanged("EnCurso");
                OnPropertyChanged("EsInicioOperacion");
            }
        }

        public bool? Productiva
        {
            get { return _productiva; }
            set
            {
                _productiva = value;
                OnPropertyChanged("Productiva");
            }
        }

        public long Id_Marcaje
        {
            get { return _idMarcaje; }
            set
            {
                _idMarcaje = value;
                OnPropertyChanged("Id_Marcaje");
            }
        }

        public Guid? Id_op_operaciones
        {
            get { return _idOpOperaciones; }
            set
            {
                _idOpOperaciones = value;
                OnPropertyChanged("Id_op_operaciones");
            }
        }

        /// <summary>
        /// The new lot is copied onto every pallet now in ListaPalets; pallets added later do not
        /// receive it, and a null ListaPalets makes the loop throw.
        /// </summary>
        public string Lote
        {
            get { return _Lote; }
            set
            {
                _Lote = value;
                foreach (var item in ListaPalets)
                {
                    item.Lote = _Lote;
                }
                OnPropertyChanged("Lote");
            }
        }

        public string Lote_ref_salida
        {
            get { return _Lote_ref_salida; }
            set
            {
                _Lote_ref_salida = value;
                OnPropertyChanged("Lote_ref_salida");
            }
        }

        public string Lote_etiqueta
        {
            get { return _Lote_etiqueta; }
            set
            {
                _Lote_etiqueta = value;
                OnPropertyChanged("Lote_etiqueta");
            }
        }

        public string Lote_propuesto
        {
            get { return _Lote_propuesto; }
            set
            {
                _Lote_propuesto = value;
                OnPropertyChanged("Lote_propuesto");
            }
        }

        public string Lote_etiqueta_propuesto
        {
            get { return _Lote_etiqueta_propuesto; }
            set
            {
                _Lote_etiqueta_propuesto = value;
                OnPropertyChanged("Lote_etiqueta_propuesto");
            }
        }

        /// <summary>
        /// Both the gross quantity and the tare recalculate the net quantity through
        /// ReFrescaCantidadNeta after announcing themselves.
        /// </summary>
        public decimal? Cantidad_bruta
        {
            get { return _Cantidad_bruta; }
            set
            {
                _Cantidad_bruta = value;
                OnPropertyChanged("Cantidad_bruta");
                ReFrescaCantidadNeta();
            }
        }

        public decimal? Cantidad_tara
        {
            get { return _Cantidad_tara; }
            set
            {
                _Cantidad_tara = value;
                OnPropertyChanged("Cantidad_tara");
                ReFrescaCantidadNeta();
            }
        }

        public decimal? Cantidad_neta
        {
            get { return _Cantidad_neta; }
            set
            {
                _Cantidad_neta = value;
                OnPropertyChanged("Cantidad_neta");
            }
        }

        public string Observaciones
        {
            get { return _observaciones; }
            set
            {
                _observaciones = value;
                OnPropertyChanged("Observaciones");
            }
        }

        public string ObservacionesOperacion
        {
            get { return _observacionesOperacion; }
            set
            {
                _observacionesOperacion = value;
                OnPropertyChanged("ObservacionesOperacion");
            }
        }

        public string ObservacionesOP
        {
            get { return _observacionesOP; }
            set
            {
                _observacionesOP = value;
                OnPropertyChanged("ObservacionesOP");
            }
        }

        public string Observaciones_internas
        {
            get { return _observacionesInternas; }
            set
            {
                _observacionesInternas = value;
                OnPropertyChanged("Observaciones_internas");
            }
        }

        public int? Tiempo_real
        {
            get { return _tiempoReal; }
            set
            {
                _tiempoReal = value;
                OnPropertyChanged("Tiempo_real");
            }
        }

        /// <summary>
        /// Recalculates boxes as the marked quantity divided by UnidadesPorBulto and pallets as
        /// boxes divided by CajasPorPalet, both rounded with RedondeoArriba to zero places, e.g.
        /// 250 units at 12 per box passes 20.83 to Redondear. Unlike CambioCajas this path does not
        /// consult Forzar1Palet, so it can change the pallet count while one pallet is forced. A
        /// divisor of 0 makes the decimal division throw DivideByZeroException.
        /// </summary>
        public decimal? Cantidad_marcaje
        {
            get { return _cantidadMarcaje; }
            set
            {
                _cantidadMarcaje = value;
                if (UnidadesPorBulto != null && _cantidadMarcaje!= null)
                {
                    _NumeroCajas = CoopFunciones.Redondear(RedondeoEnum.RedondeoArriba, (_cantidadMarcaje / UnidadesPorBulto).Value, 0).ToInt();
                }
                // The box count tested here may be the one just recalculated or, when
                // UnidadesPorBulto is null, the one already stored.
                if (CajasPorPalet != null && _cantidadMarcaje != null && _NumeroCajas != null)
                {
                    _NumeroPalets = CoopFunciones.Redondear(RedondeoEnum.RedondeoArriba, (decimal)_NumeroCajas.Value / CajasPorPalet.Value, 0).ToInt();
                }
                OnPropertyChanged("Cantidad_marcaje");
                OnPropertyChanged("NumeroPalets");
                OnPropertyChanged("NumeroCajas");
            }
        }

        public bool EsOperacionLibre
        {
            get { return _EsOperacionLibre; }
            set
            {
                _EsOperacionLibre = value;
                OnPropertyChanged("EsOperacionLibre");
            }
        }

        public bool EsOperacionExclusiva
        {
            get { return _EsOperacionExclusiva; }
            set
            {
                _EsOperacionExclusiva = value;
                OnPropertyChanged("EsOperacionExclusiva");
            }
        }
        public bool ControlMateriales 
        {
            get { return _ControlMateriales; } 
            set 
            {
                _ControlMateriales = value;
                OnPropertyChanged("ControlMateriales");
            }
        
        }

        public bool RecalcularTiempo
        {
            get { return _RecalcularTiempo; }
            set
            {
                _RecalcularTiempo = value;
                OnPropertyChanged("RecalcularTiempo");
            }
        }

        /// <summary>
        /// Numero.ToString on a null value gives an empty string, so serie "A" without a number
        /// reads "A / ".
        /// </summary>
        public string SerieNumero
        {
            get { return Serie + " / " + Numero.ToString(); }
        }

        /// <summary>
        /// Negation of a nullable bool is lifted, so a null EnCurso gives null rather than true or
        /// false.
        /// </summary>
        public bool? EsInicioOperacion
        {
            get
            {
                return !EnCurso;
            }
        }
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Public so computed properties and code outside the setters can announce changes; nothing
        /// is raised when no handler is attached.
        /// </summary>
        public void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Re-evaluates the totals after the registered pallets collection has been changed in
        /// place. Sum over nullable values skips nulls, and the assignments go through the setters
        /// only for their notifications, since the getters recompute from the list anyway. A null
        /// list makes Sum throw ArgumentNullException.
        /// </summary>
        public void RefreshYaRegistrados()
        {
            UnidadesYaRegistradas = ListaPaletsYaRegistrados.Sum(x => x.Cantidad);
            NumeroCajasYaRegistradas = ListaPaletsYaRegistrados.Sum(x => x.Cajas_por_palet);
        }

        private bool _EsPaletUnico;
        private bool _EtiquetaSinLogo;
        private bool _Forzar1Palet;
        private bool _NuevoPalet = false;
       
        private bool _MedioPalet = false;
        private bool _SinPaletizar;
        private string _SSCC_original;
        private Guid? _Id_Op;
        private int? _NumeroPalets;
        private int? _NumeroCajas;
        private DateTime? _Fecha;
        private int? _NumeroCajasYaRegistradas;
        /// <summary>
        /// The collections start empty rather than null, so the derived totals, the filtered copage
        /// views and the Lote loop work before any collection is assigned.
        /// </summary>
        private ObservableCollection<Palet> _ListaPaletsTaRegistrados = new ObservableCollection<Palet>();
        private ObservableCollection<Palet> _ListaPalets = new ObservableCollection<Palet>();
        private ObservableCollection<ArticulosNombreDto> _ListaArticulosNombreProcesar = new ObservableCollection<ArticulosNombreDto>();
        private ObservableCollection<Op_lotes_cargados> _ListaLotesACargar = new ObservableCollection<Op_lotes_cargados>();
        private ObservableCollection<Op_lotes_cargados> _ListaLotesYaCargados = new ObservableCollection<Op_lotes_cargados>();
        private ObservableCollection<V_CopagesLineas> _LineasCopage  = new ObservableCollection<V_CopagesLineas>();
        private decimal? _NumPaletsYaRegistrados;
        private int? _CajasPorPalet;
        private int? _UnidadesPorBulto;
        private short? _Fk_motivo;
        private string _Desc_motivo;
        private long? _Num_eti_desde;
        private long? _Num_eti_hasta;
        private string _Maquina;

        private string _Almacen;
        private string _Lote;
        private string _Lote_ref_salida;
        private string _Lote_etiqueta;
        private string _Lote_propuesto;
        private string _Lote_etiqueta_propuesto;
        private decimal? _Cantidad_bruta;
        private decimal? _Cantidad_tara;
        private decimal? _Cantidad_neta;
        private bool _EsOperacionLibre;
        private bool _EsOperacionExclusiva;
        private bool _ControlMateriales;
        private bool _RecalcularTiempo;
        private string _IdAuxiliar;
        private int? _fk_centro;
        private DateTime? _fechaDesde;
        private DateTime? _fechaHasta;

        /// <summary>
        /// Net equals gross minus tare, each turned to decimal with ToDecimal, e.g. 125.5 gross and
        /// 5.5 tare give 120; the result goes through the Cantidad_neta setter so it is announced.
        /// </summary>
        public void ReFrescaCantidadNeta()
        {
            Cantidad_neta = Cantidad_bruta.ToDecimal() - Cantidad_tara.ToDecimal() ;
        }

    }
}
