/*
 * Backs a WPF stock management screen: it keeps connection settings, runs SQL through a
 * BDConexion, and fills observable collections that the view binds to. LoadStocksCommand calls
 * CargarDatos, which always rebuilds stock and group data for both orders (com_Venda_linESTAT) and
 * contracts (pres_Venda_lin_estat) through CargarStocks. When both dates are set, CargarDatos then
 * loads order and contract headers and lines through CargarContratosVenta. Each stock method
 * follows the same path: it queries pending quantity against stock per article, maps articles to
 * group ids, then aggregates by first group, by full group combination and by article-group pair.
 * Every query goes through EjecutarSelect, which calls Conectar first, so edited settings apply on
 * the next load.
 */
using Globales;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using GalaSoft.MvvmLight.CommandWpf;

using System.Collections.ObjectModel;
using MvvmHelpers;
using BelteFen;

namespace Aplicacion.ViewModel
{
    /// <summary>
    /// Raises PropertyChanged by hand; every notifying setter fires even when the new value equals
    /// the old one, and FechaInicio and FechaFin do not notify at all.
    /// </summary>
    public class GestionDeStocksViewModel : INotifyPropertyChanged
    {
        // Propiedades
        private BDConexion _bd;
        /// <summary>
        /// The constructor fills these backing fields directly, so loading saved values neither
        /// writes them back nor raises notifications.
        /// </summary>
        private string _Server;
        private string _User;
        private string _Password;
        private string _Database;

        /// <summary>
        /// Both dates must have a value before CargarContratosVenta runs, because the queries read
        /// FechaInicio.Value and FechaFin.Value.
        /// </summary>
        private DateTime? _FechaInicio;
        private DateTime? _FechaFin;
        /// <summary>
        /// Replaced as a whole, not edited in place, by both NecesidadesSegun methods; CargarStocks
        /// runs the contract one second, so its rows are what remain bound.
        /// </summary>
        private ObservableCollection<StockDetail> _StockList;
        private ObservableCollection<Grupos> _GruposList;
        /// <summary>
        /// Filled from order lines; the contract equivalent lives in _GruposCompuestosContratos, so
        /// the two grids never share instances.
        /// </summary>
        private ObservableCollection<GrupoCompuestoVM> _GruposCompuestos;
        private ObservableCollection<GrupoCompuestoVM> _GruposCompuestosContratos;
        GrupoCompuestoVM _GrupoCompuestoSeleccionado;
        /// <summary>
        /// One row per article and group pair; order and contract versions are kept apart in these
        /// two fields.
        /// </summary>
        private System.Collections.ObjectModel.ObservableCollection<ArticuloGrupoItem> _ArticulosGrupoItemList;
        private System.Collections.ObjectModel.ObservableCollection<ArticuloGrupoItem> _ArticulosGrupoItemListContratos;

        /// <summary>
        /// Its Name is matched against TabsNoFechaNecesaria both to toggle the date filters and to
        /// decide whether CargarDatos needs dates.
        /// </summary>
        private TabItem _selectedTab;




        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Null-conditional invoke, so raising with no subscribers does nothing.
        /// </summary>
        private void OnPropertyChanged(string n) => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(n));

        public string Server
        {
            get => _Server;
            // Each non-null value is persisted at once; a null is held in memory but not saved, so
            // the previously stored value comes back on the next start.
            set { _Server = value; OnPropertyChanged(nameof(Server));
                if(value != null)
                {
                    // Stored under the same three keys the constructor reads, so the names here
                    // and there must stay in step.
                    Funciones.SaveSetting("Solrelor", "GestionDeStocks", "Server", _Server);
                }
            }
        }

        public string User
        {
            get => _User;
            set { _User = value; OnPropertyChanged(nameof(User));
                if(value != null)
                {
                    Funciones.SaveSetting("Solrelor", "GestionDeStocks", "User", _User);
                }
            }
        }

        public string Password
        {
            get => _Password;
            // Persisted through the same SaveSetting call as the other connection values, on every
            // non-null change.
            set { _Password = value; OnPropertyChanged(nameof(Password));
                if(value != null)
                {
                    Funciones.SaveSetting("Solrelor", "GestionDeStocks", "Password", _Password);
                }
            }
        }
        public string Database
        {
            get => _Database;
            set { _Database = value; OnPropertyChanged(nameof(Database));
                if(value != null)
                {
                    Funciones.SaveSetting("Solrelor", "GestionDeStocks", "Database", _Database);
                }
            }
        }

        /// <summary>
        /// No change notification, so values set from code are not pushed to the view.
        /// </summary>
        public Nullable<DateTime> FechaInicio { get => _FechaInicio; set => _FechaInicio = value; }
        public Nullable<DateTime> FechaFin { get => _FechaFin; set => _FechaFin = value; }
        public ObservableCollection<StockDetail> StockList
        {
            get => _StockList;
            set
            {
                _StockList = value;
                OnPropertyChanged(nameof(StockList));
            }
        }
        public ObservableCollection<Grupos> GruposList
        {
            get => _GruposList;
            set
            {
                _GruposList = value;
                OnPropertyChanged(nameof(GruposList));
            }
        }

        public ObservableCollection<GrupoCompuestoVM> GruposCompuestos
        {
            get => _GruposCompuestos;
            set
            {
                _GruposCompuestos = value;
                OnPropertyChanged(nameof(GruposCompuestos));
            }
        }

        public ObservableCollection<GrupoCompuestoVM> GruposCompuestosContratos
        {
            get => _GruposCompuestosContratos;
            set
            {
                _GruposCompuestosContratos = value;
                OnPropertyChanged(nameof(GruposCompuestosContratos));
            }
        }

        public GrupoCompuestoVM GrupoCompuestoSeleccionado
        {
            get => _GrupoCompuestoSeleccionado;
            set
            {
                _GrupoCompuestoSeleccionado = value;
                OnPropertyChanged(nameof(GrupoCompuestoSeleccionado));
            }
        }

        public ObservableCollection<ArticuloGrupoItem> ArticulosGrupoItemList
        {
            get => _ArticulosGrupoItemList;
            set
            {
                _ArticulosGrupoItemList = value;
                OnPropertyChanged(nameof(ArticulosGrupoItemList));
            }
        }

        public ObservableCollection<ArticuloGrupoItem> ArticulosGrupoItemListContratos
        {
            get => _ArticulosGrupoItemListContratos;
            set
            {
                _ArticulosGrupoItemListContratos = value;
                OnPropertyChanged(nameof(ArticulosGrupoItemListContratos));
            }
        }

        public TabItem SelectedTab
        {
            get => _selectedTab;
            set
            {
                _selectedTab = value;
                OnPropertyChanged(nameof(SelectedTab));
                // Recomputed on every tab change so the date filters show or hide as soon as the
                // tab switches.
                ActualizarVisibilidadFechas();
            }
        }

        public Visibility FechasVisibility
        {
            get => _fechasVisibility;
            set
            {
                _fechasVisibility = value;
                OnPropertyChanged(nameof(FechasVisibility));
            }
        }

        private void ActualizarVisibilidadFechas()
        {
            // Example: a tab named "TabDatos" is in the list, so the dates collapse; any name not
            // listed shows them.
            if (TabsNoFechaNecesaria.Contains(SelectedTab.Name))
            {
                FechasVisibility = Visibility.Collapsed;
            }
            else
            {
                FechasVisibility = Visibility.Visible;
            }
        }


        /// <summary>
        /// Starts collapsed; it only changes once SelectedTab is first assigned.
        /// </summary>
        private Visibility _fechasVisibility = Visibility.Collapsed;



        // Comandos
        private RelayCommand _ConnectCommand;
        /// <summary>
        /// The command is created on first access and cached in the field, so bindings always get
        /// the same instance.
        /// </summary>
        public ICommand ConnectCommand => _ConnectCommand ?? (_ConnectCommand = new RelayCommand(() => Conectar()));
        private RelayCommand _LoadStocksCommand;
        /// <summary>
        /// Runs CargarDatos, which does nothing while no tab is selected.
        /// </summary>
        public ICommand LoadStocksCommand => _LoadStocksCommand ?? (_LoadStocksCommand = new RelayCommand(() => CargarDatos()));

        // Constructor
        public GestionDeStocksViewModel()
        {
            _bd = new BDConexion();

            // A missing setting yields "" rather than null, so the properties start as empty
            // strings.
            _Server = Funciones.GetSetting("Solrelor", "GestionDeStocks", "Server", "");
            _User = Funciones.GetSetting("Solrelor", "GestionDeStocks", "User", "");
            _Password = Funciones.GetSetting("Solrelor", "GestionDeStocks", "Password", "");
            _Database = Funciones.GetSetting("Solrelor", "GestionDeStocks", "Database", "");


            // GruposCompuestosContratos and both ArticulosGrupoItem lists are not created here;
            // they stay null until the first CargarStocks assigns them.
            StockList = new ObservableCollection<StockDetail>();
            GruposList = new ObservableCollection<Grupos>();
            GruposCompuestos = new ObservableCollection<GrupoCompuestoVM>();
        }

        /// <summary>
        /// Pushes the current Server, User, Password and Database into the connection;
        /// EjecutarSelect calls it before each query.
        /// </summary>
        public void Conectar()
        {
            _bd.SetCadenaConexion(Server, User, Password, Database);
        }

        /// <summary>
        /// Returns only the first table of the result; when the call gives no DataSet or one with
        /// no tables, callers get an empty DataTable instead of null.
        /// </summary>
        public DataTable EjecutarSelect(string sql)
        {
            Conectar();
            if (_bd.TornaDataSetConsulta(sql, true) is DataSet ds && ds.Tables.Count > 0)
            {
                return ds.Tables[0];
            }
            return new DataTable();
        }




        //Comandes Venta
        readonly private string[] TabsNoFechaNecesaria = { "TabDatos", "TabArticulosPorGrupo", "TabDatosContrato", "TabArticulosPorGrupoContrato" };

        /// <summary>
        /// Order headers; CargarContratosVenta clears and refills this same instance rather than
        /// replacing it, so the bound grid keeps its collection.
        /// </summary>
        private ObservableCollection<ComandasVenta> _listaComandasVenta = new ObservableCollection<ComandasVenta>();
        public ObservableCollection<ComandasVenta> ListaComandasVenta
        {
            get => _listaComandasVenta;
            set
            {
                _listaComandasVenta = value;
                OnPropertyChanged(nameof(ListaComandasVenta));
            }
        }

        /// <summary>
        /// Contract headers reuse the order header shape, filled from pres_Venda in the same
        /// clear-and-add way.
        /// </summary>
        private ObservableCollection<ComandasVenta> _listaContratosVena = new ObservableCollection<ComandasVenta>();
        public ObservableCollection<ComandasVenta> ListaContratosVenda
        {
            get => _listaContratosVena;
            set
            {
                _listaContratosVena = value;
                OnPropertyChanged(nameof(ListaContratosVenda));
            }
        }

        /// <summary>
        /// One header row for either source; for contracts, numero_pressupost lands in
        /// numero_comanda and ref_pressupost_client in ref_comanda_client.
        /// </summary>
        public class ComandasVenta
        {
            public DateTime data_comanda { get; set; }
            public DateTime plaç_entrega { get; set; }
            public string seccio { get; set; }
            public int numero_comanda { get; set; }
            public string codi_client { get; set; }
            public string RaoSocial { get; set; }
            public string codi_representant { get; set; }
            public string observacions { get; set; }
            public string codi_INCOTERM { get; set; }
            public string ref_comanda_client { get; set; }
            public string Recinte { get; set; }
        }


        /// <summary>
        /// Created as an ObservableRangeCollection but exposed as ObservableCollection; rows are
        /// added one at a time, each raising its own change event.
        /// </summary>
        private ObservableCollection<ComandasVentaDetalle> _listaComandasVentaDetalle = new ObservableRangeCollection<ComandasVentaDetalle>();
        public ObservableCollection<ComandasVentaDetalle> ListaComandasVentaDetalle
        {
            get => _listaComandasVentaDetalle;
            set
            {
                _listaComandasVentaDetalle = value;
                OnPropertyChanged(nameof(ListaComandasVentaDetalle));
            }
        }

        private ObservableCollection<ComandasVentaDetalle> _listaContratosVentaDetalle = new ObservableRangeCollection<ComandasVentaDetalle>();
        public ObservableCollection<ComandasVentaDetalle> ListaContratosVentaDetalle
        {
            get => _listaContratosVentaDetalle;
            set
            {
                _listaContratosVentaDetalle = value;
                OnPropertyChanged(nameof(ListaContratosVentaDetalle));
            }
        }

        /// <summary>
        /// Line shape shared by orders and contracts; difQuantitat is computed by the SQL, e.g.
        /// quantitat 10 and QEntregada 4 give 6.
        /// </summary>
        public class ComandasVentaDetalle
        {
            public DateTime data_comanda { get; set; }
            public string seccio { get; set; }
            public int numero_comanda { get; set; }
            public string codi_article { get; set; }
            public string NomArticle { get; set; }
            public string codi_article_client { get; set; }
            public float quantitat { get; set; }
            public float QEntregada { get; set; }
            public float difQuantitat { get; set; }
            public float eur_preu_brut { get; set; }
            public float dte { get; set; }
            public float eur_preu_net_import { get; set; }
            public float eur_import { get; set; }
            public string observacions { get; set; }
            public string codi_client { get; set; }
            public string RaoSocial { get; set; }
        }

        private ObservableCollection<NecesidadesSegunContrato> _listaNecesidadesSegunContrato = new ObservableRangeCollection<NecesidadesSegunContrato>();
        public ObservableCollection<NecesidadesSegunContrato> ListaNecesidadesSegunContrato
        {
            get => _listaNecesidadesSegunContrato;
            set
            {
                _listaNecesidadesSegunContrato = value;
                OnPropertyChanged(nameof(ListaNecesidadesSegunContrato));
            }
        }


        public class NecesidadesSegunContrato
        {
            public DateTime data_pressupost { get; set; }
            public string codi_client { get; set; }
            public string RaoSocial { get; set; }
            public string codi_article { get; set; }
            public string NomArticle { get; set; }
            public string seccio { get; set; }
            public string seccioDescripcio { get; set; }
            public int numero_pressupost { get; set; }
            public int numero_linia { get; set; }
            public float quantitat { get; set; }
            public float QDemanada { get; set; }
            public float QEntregada { get; set; }
            public float Quantitat_no_ok_comanda { get; set; }
            public int quantitat_no_ok { get; set; }
            public int linOk { get; set; }
            public int linEntregadaOk { get; set; }
        }


        public List<ObjetoGridStocks> ListaStocks { get; set; }


        /// <summary>
        /// Builds a key that does not depend on order: null becomes empty, duplicates go, ids sort
        /// ascending and join with "|". Example: [4, 3, 4] gives "3|4", so articles in the same set
        /// of groups share one key.
        /// </summary>
        private static string ClaveGrupos(IEnumerable<int> grupos)
        {
            return string.Join(
                "|",
                (grupos ?? Enumerable.Empty<int>())
                    .Distinct()
                    .OrderBy(g => g)
            );
        }


        // Modelo para el grid de artículos por grupo
        public class ArticuloGrupoItem
        {
            public string CodiArticle { get; set; }
            public string NomArticle { get; set; }

            public int GrupoId { get; set; }               // id numérico del grupo
            public string GrupoDescripcion { get; set; }   // descripción del grupo

            /// <summary>
            /// Decimal keeps the DECIMAL(18,4) values from the query, unlike Grupos and
            /// GrupoCompuestoVM, which truncate to int.
            /// </summary>
            public decimal PendienteEntrega { get; set; }  // Para entregar
            public decimal Stock { get; set; }             // Stock actual
            /// <summary>
            /// Copied from the query's Falta column, not computed here; stock 5 with 8 pending
            /// gives -3, a shortage.
            /// </summary>
            public decimal Diferencia { get; set; }        // Diferencia (stock - pendiente)
        }

        public void CargarDatos()
        {
            // ¿Dónde estoy?
            if (SelectedTab == null) return;

            // 1) SIEMPRE cargar stocks/grupos aunque no haya fechas
            CargarStocks();

            // 2) ¿Tab que NO requiere fechas?
            bool requiereFechas = !TabsNoFechaNecesaria.Contains(SelectedTab.Name);
            // Both ends are needed; a single date counts as no dates.
            bool tieneFechas = FechaInicio.HasValue && FechaFin.HasValue;

            // Stock data was already refreshed above, so a missing-date message still leaves the
            // stock grids updated.
            if (requiereFechas)
            {
                if (tieneFechas)
                {
                    CargarContratosVenta();
                }
                else
                {
                    // Uses the tab's Header, not its Name, so the user sees the visible caption.
                    MessageBox.Show($"Para mostrar datos en {SelectedTab.Header} es necesario añadir fechas en el filtro");
                }
            }
            else
            {
                // Tabs sin fechas, pero si hay fechas, refrescamos comandas también
                if (tieneFechas)
                {
                    // Tabs that do not need dates still refresh orders and contracts when dates
                    // happen to be set.
                    CargarContratosVenta();
                }
            }
        }

        /// <summary>
        /// Loads orders first, then contracts; both read FechaInicio.Value and FechaFin.Value, so
        /// callers must ensure both dates are set.
        /// </summary>
        public void CargarContratosVenta()
        {
            PedidosVenta_PedidosVentaDetalle();
            ContratosVenta_ContratosVentaDetalle();
        }

        /// <summary>
        /// Loads contract headers from pres_Venda and their line states, replacing the contents of
        /// ListaContratosVenda and ListaContratosVentaDetalle.
        /// </summary>
        public void ContratosVenta_ContratosVentaDetalle()
        {
            // The range is half-open: from FechaInicio, and strictly before the day after
            // FechaFin, so FechaFin's own date is included; with FechaFin on the 10th the bound is
            // the 11th compared with <. Dates are inlined as SQL text through
            // Funciones.DTSqlServerHoraMin.
            var sql0 = $@"
                                SELECT
                                     a.data_pressupost, a.plaç_entrega, a.seccio, a.numero_pressupost, a.codi_client, b.RaoSocial, a.codi_representant, a.observacions, a.codi_INCOTERM, a.ref_pressupost_client, a.Recinte 
                                FROM pres_Venda a
                                JOIN Clients b on b.Codi = a.codi_client
                                WHERE a.data_pressupost >= {Funciones.DTSqlServerHoraMin(FechaInicio.Value)} AND a.data_pressupost < {Funciones.DTSqlServerHoraMin(FechaFin.Value.AddDays(1))}
                                ORDER BY a.data_pressupost DESC;";


            // Quantities come from the line state row, article and prices from pres_Venda_lin,
            // joined on both pressupost number and line number so each state matches exactly one
            // line.
            var sql1 = $@"
                                     SELECT 
                                      e.data_pressupost, c.seccio, c.numero_pressupost, pvl.codi_article, d.NomArticle, pvl.codi_article_client, c.quantitat,c.QEntregada, pvl.eur_preu_brut,  pvl.dte, pvl.eur_preu_net_import, pvl.eur_import,
                                      pvl.observacions,
                                      e.codi_client, f.RaoSocial, (c.quantitat - c.QEntregada) AS difQuantitat

                                      FROM pres_Venda_lin_estat c -- com_Venda_linESTAT
                                      JOIN pres_Venda_lin pvl on pvl.numero_pressupost = c.numero_pressupost AND pvl.numero_linia = c.numero_linia
                                      JOIN Articles d on d.Codi_Article = pvl.codi_article
                                      JOIN pres_Venda e on e.numero_pressupost = c.numero_pressupost
                                      JOIN Clients f on f.Codi = e.codi_client
                                      WHERE e.data_pressupost >= {Funciones.DTSqlServerHoraMin(FechaInicio.Value)} AND e.data_pressupost < {Funciones.DTSqlServerHoraMin(FechaFin.Value.AddDays(1))}
                                      ORDER BY e.data_pressupost DESC";

            // Two separate queries, each reconnecting through EjecutarSelect; headers and lines
            // are not linked in memory.
            var tablaCabeceraContratos = EjecutarSelect(sql0);
            var tablaDetalleContratos = EjecutarSelect(sql1);

            // Cleared before filling, so an empty result leaves the grids empty rather than
            // showing stale rows.
            ListaContratosVenda.Clear();
            ListaContratosVentaDetalle.Clear();

            if (tablaCabeceraContratos != null && tablaCabeceraContratos.Rows.Count > 0)
            {
                foreach (DataRow row in tablaCabeceraContratos.Rows)
                {
                    // Database NULLs arrive as DBNull, not null: the string fields become empty
                    // strings, while Convert.ToDateTime and Convert.ToInt32 on DBNull throw.
                    ListaContratosVenda.Add(new ComandasVenta
                    {
                        data_comanda = Convert.ToDateTime(row["data_pressupost"]),
                        plaç_entrega = Convert.ToDateTime(row["plaç_entrega"]),
                        seccio = row["seccio"].ToString(),
                        numero_comanda = Convert.ToInt32(row["numero_pressupost"]),
                        codi_client = row["codi_client"].ToString(),
                        RaoSocial = row["RaoSocial"].ToString(),
                        codi_representant = row["codi_representant"]?.ToString(),
                        observacions = row["observacions"]?.ToString(),
                        codi_INCOTERM = row["codi_INCOTERM"]?.ToString(),
                        ref_comanda_client = row["ref_pressupost_client"]?.ToString(),
                        Recinte = row["Recinte"]?.ToString()

                    });
                }
            }

            if (tablaDetalleContratos != null && tablaDetalleContratos.Rows.Count > 0)
            {
                foreach (DataRow row in tablaDetalleContratos.Rows)
                {
                    // Quantities and amounts are narrowed to float with Convert.ToSingle, so
                    // decimal values can lose precision here.
                    ListaContratosVentaDetalle.Add(new ComandasVentaDetalle
                    {
                        data_comanda = Convert.ToDateTime(row["data_pressupost"]),
                        seccio = row["seccio"]?.ToString(),
                        numero_comanda = Convert.ToInt32(row["numero_pressupost"]),
                        codi_article = row["codi_article"]?.ToString(),
                        NomArticle = row["NomArticle"]?.ToString(),
                        codi_article_client = row["codi_article_client"]?.ToString(),
                        quantitat = Convert.ToSingle(row["quantitat"]),
                        eur_preu_brut = Convert.ToSingle(row["eur_preu_brut"]),
                        dte = Convert.ToSingle(row["dte"]),
                        eur_preu_net_import = Convert.ToSingle(row["eur_preu_net_import"]),
                        eur_import = Convert.ToSingle(row["eur_import"]),
                        QEntregada = Convert.ToSingle(row["QEntregada"]),
                        observacions = row["observacions"]?.ToString(),
                        codi_client = row["codi_client"]?.ToString(),
                        RaoSocial = row["RaoSocial"]?.ToString(),
                        difQuantitat = Convert.ToSingle(row["difQuantitat"])

                    });
                }
            }
        }

        /// <summary>
        /// Same flow as ContratosVenta_ContratosVentaDetalle but over com_Venda; each line state
        /// row already carries article and prices, so no separate line join is needed.
        /// </summary>
        public void PedidosVenta_PedidosVentaDetalle()
        {


            // Same half-open date range as the contract query, on data_comanda.
            var sql0 = $@"
                SELECT
                a.data_comanda, a.plaç_entrega, a.seccio, a.numero_comanda, a.codi_client, b.RaoSocial, a.codi_representant, a.observacions, a.codi_INCOTERM, a.ref_comanda_client, a.Recinte 

                FROM com_Venda a
                JOIN Clients b on b.Codi = a.codi_client
                WHERE a.data_comanda >= {Funciones.DTSqlServerHoraMin(FechaInicio.Value)} AND a.data_comanda < {Funciones.DTSqlServerHoraMin(FechaFin.Value.AddDays(1))}
                ORDER BY a.data_comanda DESC";


            // Lines are filtered by their header's date through the join to com_Venda, not by any
            // date on the line itself.
            var sql1 = $@"
                SELECT 
                e.data_comanda, c.seccio, c.numero_comanda, c.codi_article, d.NomArticle, c.codi_article_client, c.quantitat,c.QEntregada, c.eur_preu_brut,  c.dte, c.eur_preu_net_import, c.eur_import,
                c.observacions,
                e.codi_client, f.RaoSocial, (c.quantitat - c.QEntregada) AS difQuantitat

                FROM com_Venda_linESTAT c
                JOIN Articles d on d.Codi_Article = c.codi_article
                JOIN com_Venda e on e.numero_comanda = c.numero_comanda
                JOIN Clients f on f.Codi = e.codi_client
                WHERE e.data_comanda >= {Funciones.DTSqlServerHoraMin(FechaInicio.Value)} AND e.data_comanda < {Funciones.DTSqlServerHoraMin(FechaFin.Value.AddDays(1))}
                ORDER BY e.data_comanda DESC";

            // Run in sequence; an exception in either query leaves both lists untouched, because
            // clearing happens afterwards.
            var tablaCabecera = EjecutarSelect(sql0);
            var tablaDetalle = EjecutarSelect(sql1);

            // Lists are cleared only after both queries return.
            ListaComandasVenta.Clear();
            ListaComandasVentaDetalle.Clear();

            if (tablaCabecera != null && tablaCabecera.Rows.Count > 0)
            {
                foreach (DataRow row in tablaCabecera.Rows)
                {
                    // Same DBNull behaviour as the contract headers: text fields become "", dates
                    // and numbers throw.
                    ListaComandasVenta.Add(new ComandasVenta
                    {
                        data_comanda = Convert.ToDateTime(row["data_comanda"]),
                        plaç_entrega = Convert.ToDateTime(row["plaç_entrega"]),
                        seccio = row["seccio"].ToString(),
                        numero_comanda = Convert.ToInt32(row["numero_comanda"]),
                        codi_client = row["codi_client"].ToString(),
                        RaoSocial = row["RaoSocial"].ToString(),
                        codi_representant = row["codi_representant"]?.ToString(),
                        observacions = row["observacions"]?.ToString(),
                        codi_INCOTERM = row["codi_INCOTERM"]?.ToString(),
                        ref_comanda_client = row["ref_comanda_client"]?.ToString(),
                        Recinte = row["Recinte"]?.ToString()

                    });
                }
            }

            if (tablaDetalle != null && tablaDetalle.Rows.Count > 0)
            {
                foreach (DataRow row in tablaDetalle.Rows)
                {
                    // Field order differs from the query, but each value is read by column name,
                    // so only names matter.
                    ListaComandasVentaDetalle.Add(new ComandasVentaDetalle
                    {
                        data_comanda = Convert.ToDateTime(row["data_comanda"]),
                        seccio = row["seccio"]?.ToString(),
                        numero_comanda = Convert.ToInt32(row["numero_comanda"]),
                        codi_article = row["codi_article"]?.ToString(),
                        NomArticle = row["NomArticle"]?.ToString(),
                        codi_article_client = row["codi_article_client"]?.ToString(),
                        quantitat = Convert.ToSingle(row["quantitat"]),
                        eur_preu_brut = Convert.ToSingle(row["eur_preu_brut"]),
                        dte = Convert.ToSingle(row["dte"]),
                        eur_preu_net_import = Convert.ToSingle(row["eur_preu_net_import"]),
                        eur_import = Convert.ToSingle(row["eur_import"]),
                        QEntregada = Convert.ToSingle(row["QEntregada"]),
                        observacions = row["observacions"]?.ToString(),
                        codi_client = row["codi_client"]?.ToString(),
                        RaoSocial = row["RaoSocial"]?.ToString(),
                        difQuantitat = Convert.ToSingle(row["difQuantitat"])

                    });
                }
            }

        }


        /// <summary>
        /// Orders run first and contracts second; both overwrite StockList and GruposList, so after
        /// this the contract version is what the shared grids show.
        /// </summary>
        public void CargarStocks()
        {
            NecesidadesSegunPedido_ArticulosPorGrupoPedido();
            NecesidadesSegunContrato_ArticulosPorGrupoContrato();
        }

        /// <summary>
        /// Works out, for open contract lines, each article's pending quantity against stock, then
        /// fills StockList, GruposList, GruposCompuestosContratos and
        /// ArticulosGrupoItemListContratos.
        /// </summary>
        public void NecesidadesSegunContrato_ArticulosPorGrupoContrato()
        {
            // Only lines with LinOk = 0 count; stock is summed per article in a subquery and LEFT
            // JOINed, so an article with no stock gets 0. Example: stock 5 and two lines pending 3
            // and 5 give PendentEntrega 8 and Falta -3.
            var sql = $@"
                SELECT  
                    c.codi_article AS CodiArticle,
                    b.NomArticle   AS NomArticle,
                    CAST(SUM(a.quantitat - a.QEntregada) AS DECIMAL(18,4)) AS PendentEntrega,
                    CAST(COALESCE(s.QuantitatEstoc, 0) AS DECIMAL(18,4))   AS QuantitatEstoc,
                    CAST(COALESCE(s.QuantitatEstoc, 0) - SUM(a.quantitat - a.QEntregada) AS DECIMAL(18,4)) AS Falta
                FROM pres_Venda_lin_estat a
                JOIN pres_Venda_lin c ON c.numero_pressupost = a.numero_pressupost AND c.numero_linia = a.numero_linia
                JOIN Articles b 
                    ON b.Codi_Article = c.codi_article
                LEFT JOIN (
                    SELECT d.codi_article, SUM(d.Quantitat) AS QuantitatEstoc
                    FROM Estocs d
                    GROUP BY d.codi_article
                ) s ON s.codi_article = c.codi_article
                WHERE a.LinOk = 0
                GROUP BY c.codi_article, b.NomArticle, s.QuantitatEstoc
                ORDER BY b.NomArticle;";

            // The query runs before the group check below, so its result is simply discarded when
            // there are no groups.
            var tabla = EjecutarSelect(sql);
            var grupos = OAS.ColArticulosGrupos;

            // ⚠️ Usa el VIEW para las agrupaciones (NO la tabla)
            var agrupaciones = OAS.Uow.Articulos.GetArticulosAgrupaciones();

            // Returning here leaves every bound collection with its previous contents; only the
            // message tells the user.
            if (grupos == null || grupos.Count == 0)
            {
                MessageBox.Show("No existen grupos de artículos");
                return;
            }

            // Mapa Articulo -> [grupos]
            var gruposPorArticulo = (agrupaciones ?? Enumerable.Empty<V_ArticulosAgrupacionesDto>())
                                    .GroupBy(a => a.Codigo_articulo, StringComparer.OrdinalIgnoreCase)
                                    .ToDictionary(
                                        g => g.Key,
                                        g => g.Select(x => x.Codigo_grupo).Distinct().ToList(),
                                        StringComparer.OrdinalIgnoreCase
                                    );

            // (por si necesitas lookup por id)
            var detalleGrupoPorId = grupos.ToDictionary(g => g.Codigo, g => g);

            // One row per article from the query, with null numbers read as 0; nothing here
            // depends on groups.
            StockList = new ObservableCollection<StockDetail>(
                tabla.AsEnumerable().Select(r => new StockDetail
                {
                    CodiArticle = r["CodiArticle"]?.ToString(),
                    NomArticle = r["NomArticle"]?.ToString(),
                    PendentEntrega = r.Field<decimal?>("PendentEntrega") ?? 0,
                    QuantitatEstoc = r.Field<decimal?>("QuantitatEstoc") ?? 0,
                    Falta = r.Field<decimal?>("Falta") ?? 0
                })
            );


            // Keyed by the group id as text, so the id can be parsed back for the detail lookup
            // below.
            var cantidadesPorGrupo = new Dictionary<string, Grupos>(StringComparer.OrdinalIgnoreCase);
            var sinGrupo = new List<string>();

            // gruposPorArticulo matches article codes without regard to case and holds each
            // article's distinct group ids in the order the view returned them; detalleGrupoPorId
            // needs unique Codigo values, since ToDictionary throws on a duplicate key.
            foreach (DataRow linea in tabla.AsEnumerable())
            {
                string codi = linea.Field<string>("CodiArticle") ?? string.Empty;
                string nom = linea.Field<string>("NomArticle") ?? string.Empty;
                decimal pendent = linea.Field<decimal?>("PendentEntrega") ?? 0;
                decimal stock = linea.Field<decimal?>("QuantitatEstoc") ?? 0;
                decimal falta = linea.Field<decimal?>("Falta") ?? 0;

                // Articles with no mapping are only listed for the message; they add nothing to
                // any group.
                if (!gruposPorArticulo.TryGetValue(codi, out var listaGrupos) || listaGrupos.Count == 0)
                {
                    sinGrupo.Add($"{codi} ({nom})");
                    continue;
                }
                // O(1) – tomamos el primero (estable) y sumamos
                int grupoIdNum = listaGrupos.First();
                // Only the first group id counts, so an article in groups [7, 3] adds to group 7
                // alone.
                string grupoKey = grupoIdNum.ToString();

                if (!cantidadesPorGrupo.TryGetValue(grupoKey, out var g))
                {
                    // The int casts truncate toward zero: 2.75 becomes 2 and -3.5 becomes -3, so
                    // group totals can differ from the sum of the decimals.
                    g = new Grupos
                    {
                        Grupo = grupoKey,
                        Cuantos = 1,
                        PendienteEntrega = (int)pendent,
                        CantidadEstoc = (int)stock,
                        FaltaStock = (int)falta
                    };
                    cantidadesPorGrupo[grupoKey] = g;
                }
                else
                {
                    // Cuantos counts articles, not order lines, because the query already yields
                    // one row per article.
                    g.Cuantos += 1;
                    g.PendienteEntrega += (int)pendent;
                    g.CantidadEstoc += (int)stock;
                    g.FaltaStock += (int)falta;
                }
            }

            // Enriquecer descripciones (y % si los tienes en el DTO)
            foreach (var kv in cantidadesPorGrupo)
            {
                // Keys came from int.ToString, so the parse succeeds; a group id missing from
                // grupos gets a placeholder description and zero percentages. Convert.ToInt32 on a
                // decimal rounds to nearest even, so 12.5 becomes 12.
                if (int.TryParse(kv.Key, out var grupoIdNum) &&
                    detalleGrupoPorId.TryGetValue(grupoIdNum, out var grupoDeDetalle))
                {
                    kv.Value.Descripcion = grupoDeDetalle.Descripcion;
                    kv.Value.PcIncrementoPell = Convert.ToInt32(grupoDeDetalle.Pc_incremento_pell ?? 0);
                    kv.Value.PcSubproductoGenerado = Convert.ToInt32(grupoDeDetalle.Pc_subproducto_generado ?? 0);
                }
                else
                {
                    kv.Value.Descripcion = "(sin descripción)";
                    kv.Value.PcIncrementoPell = 0;
                    kv.Value.PcSubproductoGenerado = 0;
                }
            }

            // Sorted by description; Grupo is used only when Descripcion is null.
            GruposList = new ObservableCollection<Grupos>(
                cantidadesPorGrupo.Values.OrderBy(g => g.Descripcion ?? g.Grupo)
            );

            // Sorted as "code (name)" text before being shown in one message box.
            if (sinGrupo.Count > 0)
            {
                sinGrupo.Sort();
                MessageBox.Show("Artículos sin grupo contratos:\n- " + string.Join("\n- ", sinGrupo));
            }

            //--- NUEVA LÓGICA: grupos compuestos
            var combos = new Dictionary<string, GrupoCompuestoVM>(StringComparer.Ordinal);

            // Second pass: articles sharing exactly the same set of groups are pooled into one
            // composite row.
            foreach (DataRow linea in tabla.AsEnumerable())
            {
                var codi = linea.Field<string>("CodiArticle") ?? string.Empty;
                var nombre = linea.Field<string>("NomArticle") ?? string.Empty;
                var ParaEntregar = linea.Field<decimal?>("PendentEntrega") ?? 0;
                var stock = linea.Field<decimal?>("QuantitatEstoc") ?? 0;
                var falta = linea.Field<decimal?>("Falta") ?? 0;

                if (!gruposPorArticulo.TryGetValue(codi, out var gruposArt) || gruposArt.Count == 0)
                    continue;

                // Example: groups [4, 3] and [3, 4] both give "3|4".
                var clave = ClaveGrupos(gruposArt);
                // Every element gets the same sort key, so the ids keep the list's order. The
                // description therefore follows the group order of the first article with this
                // key, not the sorted key.
                var desc = string.Join(" + ",
                    gruposArt.OrderBy(_ => gruposArt) // estable
                             .Select(id =>
                             {
                                 // busca el grupo real por id en tu lista 'grupos'
                                 var g = detalleGrupoPorId.TryGetValue(id, out var det) ? det : null;
                                 // An id absent from grupos is shown as "Grupo id"; blank
                                 // descriptions are dropped before joining with " + ".
                                 return g != null ? g.Descripcion : $"Grupo {id}";
                             })
                             .Where(s => !string.IsNullOrWhiteSpace(s))
                );

                // The first article seen with a key fixes Clave and Descripcion; later articles
                // only add members and totals.
                if (!combos.TryGetValue(clave, out var compuesto))
                {
                    compuesto = new GrupoCompuestoVM { Clave = clave, Descripcion = desc };
                    combos[clave] = compuesto;
                }

                // Member values are truncated to int the same way as group totals.
                compuesto.Miembros.Add(new MiembroArticuloVM
                {
                    CodiArticle = codi,
                    NomArticle = nombre,
                    PendentEntrega = (int)ParaEntregar,
                    QuantitatEstoc = (int)stock,
                    Falta = (int)falta
                });

                // Only pending and stock are summed; Falta is kept per member, and the composite's
                // Diferencial is derived from these two sums.
                compuesto.PendienteEntrega += (int)ParaEntregar;
                compuesto.CantidadEstoc += (int)stock;
            }

            // Sorted by description, then by key to break ties between combinations with the same
            // text.
            GruposCompuestosContratos = new ObservableCollection<GrupoCompuestoVM>(
                combos.Values.OrderBy(c => c.Descripcion).ThenBy(c => c.Clave)
            );

            // Third pass fills tipology, variety, skin, calibre and the percentage figures of each
            // composite from its group ids.
            foreach (var grupo in GruposCompuestosContratos)
            {
                // Recovers the ids from the key, e.g. "3|4" gives ["3", "4"], in ascending order.
                var partes = grupo.Clave.Split('|'); // p.ej. ["3","4"]
                foreach (var part in partes)
                {
                    // proyección ligera: evitas materializar DTOs completos
                    var proy = grupos.Where(g => g.Codigo.ToString() == part)
                                     .Select(g => new
                                     {
                                         Tipo = g.Num_clase_agrup,                 // byte?
                                         Desc = g.Descripcion,                      // string
                                         Pell = g.Pc_incremento_pell,               // decimal?
                                         Sub = g.Pc_subproducto_generado            // decimal?
                                     })
                                     .FirstOrDefault();

                    // An id with no entry in grupos is skipped, leaving the composite's defaults
                    // in place.
                    if (proy == null) continue;

                    {

                        // Num_clase_agrup picks which attribute the group fills: 0, 1, 2 and 3 map
                        // to Tipologia, Variedad, Piel and Calibre; a later id of the same class
                        // overwrites, and a null class sets none.
                        if (proy.Tipo == 0)
                        {
                            grupo.Tipologia = proy.Desc;
                        }
                        if (proy.Tipo == 1)
                        {
                            grupo.Variedad = proy.Desc;
                        }
                        if (proy.Tipo == 2)
                        {
                            grupo.Piel = proy.Desc;
                        }
                        if (proy.Tipo == 3)
                        {
                            grupo.Calibre = proy.Desc;
                        }
                        // Needs both percentages present and non-zero; each id that qualifies
                        // overwrites the result, so the last one in key order wins.
                        if (proy.Pell != 0 && proy.Pell.HasValue && proy.Sub != 0 && proy.Sub.HasValue)
                        {
                            int PcPell_ = (int)proy.Pell;
                            int PcSubproducto_ = (int)proy.Sub;

                            // Integer arithmetic truncating toward zero: Diferencial -20 and Pell
                            // 10 give -20*10/100 = -2, plus -20 = -22; with Sub 30, -22*30/100 =
                            // -6. The decimal percentages were truncated to int first.
                            int PcPell = (grupo.Diferencial * PcPell_ / 100) + grupo.Diferencial;
                            int PcSubproducto = (PcPell * PcSubproducto_) / 100;

                            grupo.PcPell = PcPell;
                            grupo.PcSubproducto = PcSubproducto;

                        }
					}
                }
            }


            // Last pass: one grid row per article and group, unlike GruposList, which uses only
            // the first group.
            var articulosConGrupo = new System.Collections.ObjectModel.ObservableCollection<ArticuloGrupoItem>();

            foreach (DataRow linea in tabla.AsEnumerable())
            {
                string codigo = linea.Field<string>("CodiArticle") ?? "";
                string nombre = linea.Field<string>("NomArticle") ?? "";
                // These reads use non-nullable Field<decimal>, which throws on DBNull instead of
                // defaulting to 0 as the earlier passes do.
                decimal ParaEntregar = linea.Field<decimal>("PendentEntrega");
                decimal stock = linea.Field<decimal>("QuantitatEstoc");
                decimal falta = linea.Field<decimal>("Falta");

                if (!gruposPorArticulo.TryGetValue(codigo, out var listaGrupos) || listaGrupos.Count == 0)
                {
                    // Artículos sin grupo: no generan fila
                    continue;
                }

                // Si algún artículo está en varios grupos → generamos una fila por cada grupo
                foreach (var gid in listaGrupos)
                {
                    // The lookup result is ignored; d stays null for an unknown id and the
                    // description falls back to "Grupo id".
                    detalleGrupoPorId.TryGetValue(gid, out var d);

                    // An article in several groups repeats the same pending, stock and difference
                    // on each row, so column totals count it more than once.
                    articulosConGrupo.Add(new ArticuloGrupoItem
                    {
                        CodiArticle = codigo,
                        NomArticle = nombre,
                        GrupoId = gid,
                        GrupoDescripcion = d?.Descripcion ?? $"Grupo {gid}",
                        PendienteEntrega = ParaEntregar,
                        Stock = stock,
                        Diferencia = falta
                    });
                }
            }

            // Assigned after it is fully built, so the view gets a single notification.
            ArticulosGrupoItemListContratos = new System.Collections.ObjectModel.ObservableCollection<ArticuloGrupoItem>(
                articulosConGrupo
            );
        }

        /// <summary>
        /// Same pipeline as NecesidadesSegunContrato_ArticulosPorGrupoContrato but over
        /// com_Venda_linESTAT, writing GruposCompuestos and ArticulosGrupoItemList; StockList and
        /// GruposList are shared with it.
        /// </summary>
        public void NecesidadesSegunPedido_ArticulosPorGrupoPedido()
        {

            // The article code comes straight from the line state row, so no join to a line table
            // is needed; LinOk = 0 and the stock subquery work as in the contract query.
            var sql = $@"
                SELECT  
                    a.codi_article AS CodiArticle,
                    b.NomArticle   AS NomArticle,
                    CAST(SUM(a.quantitat - a.QEntregada) AS DECIMAL(18,4)) AS PendentEntrega,
                    CAST(COALESCE(s.QuantitatEstoc, 0) AS DECIMAL(18,4))   AS QuantitatEstoc,
                    CAST(COALESCE(s.QuantitatEstoc, 0) - SUM(a.quantitat - a.QEntregada) AS DECIMAL(18,4)) AS Falta
                FROM com_Venda_linESTAT a
                JOIN Articles b 
                    ON b.Codi_Article = a.codi_article
                LEFT JOIN (
                    SELECT d.codi_article, SUM(d.Quantitat) AS QuantitatEstoc
                    FROM Estocs d
                    GROUP BY d.codi_article
                ) s ON s.codi_article = a.codi_article
                WHERE a.LinOk = 0
                GROUP BY a.codi_article, b.NomArticle, s.QuantitatEstoc
                ORDER BY b.NomArticle;";

            // The query runs even when the group check below returns early.
            var tabla = EjecutarSelect(sql);
            var grupos = OAS.ColArticulosGrupos;

            // ⚠️ Usa el VIEW para las agrupaciones (NO la tabla)
            var agrupaciones = OAS.Uow.Articulos.GetArticulosAgrupaciones();

            // On return, previous contents stay bound and the message is shown.
            if (grupos == null || grupos.Count == 0)
            {
                MessageBox.Show("No existen grupos de artículos");
                return;
            }

            // Mapa Articulo -> [grupos]
            var gruposPorArticulo = (agrupaciones ?? Enumerable.Empty<V_ArticulosAgrupacionesDto>())
                                    .GroupBy(a => a.Codigo_articulo, StringComparer.OrdinalIgnoreCase)
                                    .ToDictionary(
                                        g => g.Key,
                                        g => g.Select(x => x.Codigo_grupo).Distinct().ToList(),
                                        StringComparer.OrdinalIgnoreCase
                                    );

            // (por si necesitas lookup por id)
            var detalleGrupoPorId = grupos.ToDictionary(g => g.Codigo, g => g);

            // Assigned here, but CargarStocks overwrites it straight after with the contract rows.
            StockList = new ObservableCollection<StockDetail>(
                tabla.AsEnumerable().Select(r => new StockDetail
                {
                    CodiArticle = r["CodiArticle"]?.ToString(),
                    NomArticle = r["NomArticle"]?.ToString(),
                    PendentEntrega = r.Field<decimal?>("PendentEntrega") ?? 0,
                    QuantitatEstoc = r.Field<decimal?>("QuantitatEstoc") ?? 0,
                    Falta = r.Field<decimal?>("Falta") ?? 0
                })
            );


            // Keyed by group id text, so it can be parsed back for the detail lookup.
            var cantidadesPorGrupo = new Dictionary<string, Grupos>(StringComparer.OrdinalIgnoreCase);
            var sinGrupo = new List<string>();

            foreach (DataRow linea in tabla.AsEnumerable())
            {
                string codi = linea.Field<string>("CodiArticle") ?? string.Empty;
                string nom = linea.Field<string>("NomArticle") ?? string.Empty;
                decimal pendent = linea.Field<decimal?>("PendentEntrega") ?? 0;
                decimal stock = linea.Field<decimal?>("QuantitatEstoc") ?? 0;
                decimal falta = linea.Field<decimal?>("Falta") ?? 0;

                // Unmapped articles are only collected for the "pedidos" message.
                if (!gruposPorArticulo.TryGetValue(codi, out var listaGrupos) || listaGrupos.Count == 0)
                {
                    sinGrupo.Add($"{codi} ({nom})");
                    continue;
                }
                // O(1) – tomamos el primero (estable) y sumamos
                int grupoIdNum = listaGrupos.First();
                // Only the first group in view order receives this article's quantities.
                string grupoKey = grupoIdNum.ToString();

                if (!cantidadesPorGrupo.TryGetValue(grupoKey, out var g))
                {
                    // Amounts are truncated to int, e.g. 4.9 becomes 4.
                    g = new Grupos
                    {
                        Grupo = grupoKey,
                        Cuantos = 1,
                        PendienteEntrega = (int)pendent,
                        CantidadEstoc = (int)stock,
                        FaltaStock = (int)falta
                    };
                    cantidadesPorGrupo[grupoKey] = g;
                }
                else
                {
                    g.Cuantos += 1;
                    g.PendienteEntrega += (int)pendent;
                    g.CantidadEstoc += (int)stock;
                    g.FaltaStock += (int)falta;
                }
            }

            // Enriquecer descripciones (y % si los tienes en el DTO)
            foreach (var kv in cantidadesPorGrupo)
            {
                // A group id missing from grupos gets "(sin descripción)" and zero percentages.
                if (int.TryParse(kv.Key, out var grupoIdNum) &&
                    detalleGrupoPorId.TryGetValue(grupoIdNum, out var grupoDeDetalle))
                {
                    kv.Value.Descripcion = grupoDeDetalle.Descripcion;
                    kv.Value.PcIncrementoPell = Convert.ToInt32(grupoDeDetalle.Pc_incremento_pell ?? 0);
                    kv.Value.PcSubproductoGenerado = Convert.ToInt32(grupoDeDetalle.Pc_subproducto_generado ?? 0);
                }
                else
                {
                    kv.Value.Descripcion = "(sin descripción)";
                    kv.Value.PcIncrementoPell = 0;
                    kv.Value.PcSubproductoGenerado = 0;
                }
            }

            // Like the contract version, this is overwritten by it when CargarStocks runs.
            GruposList = new ObservableCollection<Grupos>(
                cantidadesPorGrupo.Values.OrderBy(g => g.Descripcion ?? g.Grupo)
            );

            if (sinGrupo.Count > 0)
            {
                sinGrupo.Sort();
                // The text names orders, so the user can tell it apart from the contract list.
                MessageBox.Show("Artículos sin grupo pedidos:\n- " + string.Join("\n- ", sinGrupo));
            }

            //--- NUEVA LÓGICA: grupos compuestos
            var combos = new Dictionary<string, GrupoCompuestoVM>(StringComparer.Ordinal);

            foreach (DataRow linea in tabla.AsEnumerable())
            {
                var codi = linea.Field<string>("CodiArticle") ?? string.Empty;
                var nombre = linea.Field<string>("NomArticle") ?? string.Empty;
                var pendent = linea.Field<decimal?>("PendentEntrega") ?? 0;
                var stock = linea.Field<decimal?>("QuantitatEstoc") ?? 0;
                var falta = linea.Field<decimal?>("Falta") ?? 0;

                if (!gruposPorArticulo.TryGetValue(codi, out var gruposArt) || gruposArt.Count == 0)
                    continue;

                // Articles with the same set of groups share one composite, e.g. "3|4".
                var clave = ClaveGrupos(gruposArt);
                var desc = string.Join(" + ",
                    gruposArt.OrderBy(_ => gruposArt) // estable
                             .Select(id =>
                             {
                                 // busca el grupo real por id en tu lista 'grupos'
                                 var g = detalleGrupoPorId.TryGetValue(id, out var det) ? det : null;
                                 return g != null ? g.Descripcion : $"Grupo {id}";
                             })
                             .Where(s => !string.IsNullOrWhiteSpace(s))
                );

                // The first article with a key fixes its description.
                if (!combos.TryGetValue(clave, out var compuesto))
                {
                    compuesto = new GrupoCompuestoVM { Clave = clave, Descripcion = desc };
                    combos[clave] = compuesto;
                }

                compuesto.Miembros.Add(new MiembroArticuloVM
                {
                    CodiArticle = codi,
                    NomArticle = nombre,
                    PendentEntrega = (int)pendent,
                    QuantitatEstoc = (int)stock,
                    Falta = (int)falta
                });

                // Falta is not summed here; Diferencial is derived from these two totals.
                compuesto.PendienteEntrega += (int)pendent;
                compuesto.CantidadEstoc += (int)stock;
            }

            // Bound to the order composites grid, separate from GruposCompuestosContratos.
            GruposCompuestos = new ObservableCollection<GrupoCompuestoVM>(
                combos.Values.OrderBy(c => c.Descripcion).ThenBy(c => c.Clave)
            );

            foreach (var grupo in GruposCompuestos)
            {
                // Ids come back in ascending order from the key.
                var partes = grupo.Clave.Split('|'); // p.ej. ["3","4"]
                foreach (var part in partes)
                {
                    // proyección ligera: evitas materializar DTOs completos
                    var proy = grupos.Where(g => g.Codigo.ToString() == part)
                                     .Select(g => new
                                     {
                                         Tipo = g.Num_clase_agrup,                 // byte?
                                         Desc = g.Descripcion,                      // string
                                         Pell = g.Pc_incremento_pell,               // decimal?
                                         Sub = g.Pc_subproducto_generado            // decimal?
                                     })
                                     .FirstOrDefault();

                    if (proy == null) continue;

                    {

                        // Same class mapping as in the contract method; a later id of the same
                        // class overwrites.
                        if (proy.Tipo == 0)
                        {
                            grupo.Tipologia = proy.Desc;
                        }
                        if (proy.Tipo == 1)
                        {
                            grupo.Variedad = proy.Desc;
                        }
                        if (proy.Tipo == 2)
                        {
                            grupo.Piel = proy.Desc;
                        }
                        if (proy.Tipo == 3)
                        {
                            grupo.Calibre = proy.Desc;
                        }
                        // Both percentages must be present and non-zero; the last qualifying id
                        // wins.
                        if (proy.Pell != 0 && proy.Pell.HasValue && proy.Sub != 0 && proy.Sub.HasValue)
                        {
                            int PcPell_ = (int)proy.Pell;
                            int PcSubproducto_ = (int)proy.Sub;

                            // Same integer formula: Diferencial 50 with Pell 10 gives 5 + 50 = 55,
                            // then Sub 20 gives 55*20/100 = 11.
                            int PcPell = (grupo.Diferencial * PcPell_ / 100) + grupo.Diferencial;
                            int PcSubproducto = (PcPell * PcSubproducto_) / 100;

                            grupo.PcPell = PcPell;
                            grupo.PcSubproducto = PcSubproducto;

                        }
					}
                }
            }


            var articulosConGrupo = new System.Collections.ObjectModel.ObservableCollection<ArticuloGrupoItem>();

            foreach (DataRow linea in tabla.AsEnumerable())
            {
                string codigo = linea.Field<string>("CodiArticle") ?? "";
                string nombre = linea.Field<string>("NomArticle") ?? "";
                // Non-nullable reads throw on DBNull, unlike the nullable reads in the earlier
                // passes.
                decimal pendiente = linea.Field<decimal>("PendentEntrega");
                decimal stock = linea.Field<decimal>("QuantitatEstoc");
                decimal falta = linea.Field<decimal>("Falta");

                if (!gruposPorArticulo.TryGetValue(codigo, out var listaGrupos) || listaGrupos.Count == 0)
                {
                    // Artículos sin grupo: no generan fila
                    continue;
                }

                // Si algún artículo está en varios grupos → generamos una fila por cada grupo
                foreach (var gid in listaGrupos)
                {
                    // An unknown id leaves d null, so the "Grupo id" fallback applies.
                    detalleGrupoPorId.TryGetValue(gid, out var d);

                    articulosConGrupo.Add(new ArticuloGrupoItem
                    {
                        CodiArticle = codigo,
                        NomArticle = nombre,
                        GrupoId = gid,
                        GrupoDescripcion = d?.Descripcion ?? $"Grupo {gid}",
                        PendienteEntrega = pendiente,
                        Stock = stock,
                        Diferencia = falta
                    });
                }
            }

            // Assigned whole once filled, raising one notification.
            ArticulosGrupoItemList = new System.Collections.ObjectModel.ObservableCollection<ArticuloGrupoItem>(
                articulosConGrupo
            );
        }

        /// <summary>
        /// Totals per single group, built only from each article's first group.
        /// </summary>
        public class Grupos
        {
            public string Grupo { get; set; }
            /// <summary>
            /// Number of articles counted into this group.
            /// </summary>
            public int Cuantos { get; set; }
            /// <summary>
            /// Int sums of truncated decimals, so they can differ slightly from the decimal totals.
            /// </summary>
            public int PendienteEntrega { get; set; }
            public int CantidadEstoc { get; set; }
            public int FaltaStock { get; set; }
            public string Descripcion { get; set; }
            /// <summary>
            /// Rounded from the group's decimal percentages; 0 when the group has no detail entry.
            /// </summary>
            public int PcIncrementoPell { get; set; }
            public int PcSubproductoGenerado { get; set; }
        }

        /// <summary>
        /// One article inside a composite, with its quantities truncated to int.
        /// </summary>
        public class MiembroArticuloVM
        {
            public string CodiArticle { get; set; }
            public string NomArticle { get; set; }
            public int PendentEntrega { get; set; }
            public int QuantitatEstoc { get; set; }
            public int Falta { get; set; }
        }

        /// <summary>
        /// One combination of groups shared by its member articles; properties do not raise change
        /// notifications, so values set after binding do not show.
        /// </summary>
        public class GrupoCompuestoVM
        {
            /// <summary>
            /// Derived from the member count, so it always matches Miembros.
            /// </summary>
            public int Cuantos => Miembros.Count;
            /// <summary>
            /// Stays 0 unless some group in the key has both percentages non-zero.
            /// </summary>
            public int PcPell { get; set; }
            public int PcSubproducto { get; set; }
            public int PendienteEntrega { get; set; }
            public int CantidadEstoc { get; set; }
            /// <summary>
            /// Computed on each read: stock 30 with 50 pending gives -20, the base used for PcPell.
            /// </summary>
            public int Diferencial => CantidadEstoc - PendienteEntrega;
            /// <summary>
            /// Sorted ids joined with "|", as built by ClaveGrupos.
            /// </summary>
            public string Clave { get; set; } = "";
            public string Descripcion { get; set; } = "";
            public string Tipologia { get; set; } = "";
            public string Variedad { get; set; } = "";
            public string Piel { get; set; } = "";
            public string Calibre { get; set; } = "";
            /// <summary>
            /// Get-only and created per instance, so members are added to it, never replaced.
            /// </summary>
            public ObservableCollection<MiembroArticuloVM> Miembros { get; } = new ObservableCollection<MiembroArticuloVM>();
        }

        public class ObjetoGridStocks
        {
            public string Clave { get; set; } = "";
            public string Descripcion { get; set; } = "";
            public string Tipologia { get; set; } = "";
            public string Variedad { get; set; } = "";
            public string Piel { get; set; } = "";
            public string Calibre { get; set; } = "";
        }

    }
}
