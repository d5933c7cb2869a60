/*
 * Runs a fixed comparison query that counts, per NIF, the OPFH plots (recintes) of each historical
 * campaign and of the current provisional data, and shows the pivoted result in xamDataGrid1. The
 * work happens in btnBuscar_Click: the SQL text and the OPFH connection values read from the
 * registry in _param are sent through Servicio.ProxiOperacionesEspeciales, and the returned object
 * is deserialized into a DataSet bound to the grid. ESTADO, a FlagEstadoMantenimiento, tracks the
 * form state; changes to the menu name, activation of the control and activation of a grid record
 * all notify it. Many command handlers have empty bodies, so the working actions are the query,
 * Excel and XPS export, and grid printing.
 */
#region

using Aplicacion.Extensions;
using Aplicacion.Interfaces;
using Aplicacion.Model;
using BelteFen;
using CalreNix;
using Globales;
using GlobalesClientes;
using Infragistics.Controls.Editors;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using System;
using System.Data;
using System.Windows;
using System.Windows.Input;
using System.Windows.Controls;
using Aplicacion.Controls;
using GalaSoft.MvvmLight.Messaging;
using static GlobalesClientes.Mensajes;
using Newtonsoft.Json;
using RestSharp;
#endregion

namespace Aplicacion
{
    /// <summary>
    /// Lógica de interacción para ctlOPFHActualVsHistorico.xaml
    /// </summary>
    public partial class ctlOPFHActualVsHistorico : UserControl, IFormDatos, IFormControlBarraPrincipal, IFormControl, IMantenimientos
    {
        #region Propiedades
        private string _menuName;

        public string MenuName
        {
            get => _menuName;
            // Storing a new name raises a state change on ESTADO, so anything that depends on the
            // menu name is re-evaluated right away.
            set
            {
                _menuName = value;
                ESTADO.EstadoCambiado();
            }
        }

        /// <summary>
        /// The name is assigned first, which already raises a state change, and then ESTADO applies
        /// the permissions for that same name; this order keeps MenuName and the applied security
        /// in step.
        /// </summary>
        public void AplicaSeguridad(string menuName)
        {
            MenuName = menuName;
            ESTADO.AplicaSeguridad(MenuName);
        }

        public Model.ServicioClase Servicio { get => _servicio; set => _servicio = value; }
        #endregion Propiedades

        /// <summary>
        /// All seven constructor flags start false; the constructor then moves this object to the
        /// Inicial state before any command can run.
        /// </summary>
        FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento(false, false, false, false, false, false, false);
        /// <summary>
        /// Read from the registry once, when the control is constructed, keyed by "Solrelor" and
        /// OAS.BaseDatos. It supplies the OPFH connection values passed with the query, so later
        /// registry edits need a new instance.
        /// </summary>
        Globales.ParametrosPorPC _param = ParametrosPorPCGenerator.GetParametrosFromRegistry("Solrelor", OAS.BaseDatos);
        /// <summary>
        /// Backing field for Servicio; the query in btnBuscar_Click goes through whatever instance
        /// Servicio holds at that moment, so replacing Servicio from outside changes where the
        /// query is sent.
        /// </summary>
        Model.ServicioClase _servicio = new Model.ServicioClase();

        #region Init

        /// <summary>
        /// Builds the XAML tree and then sets ESTADO to its initial state; no data is loaded until
        /// btnBuscar_Click runs.
        /// </summary>
        public ctlOPFHActualVsHistorico()
        {
            InitializeComponent();
            ESTADO.CambiaAEstado(EnumFlagsEstadoMantenimiento.Inicial);
        }
        #endregion

        #region IFormControl, IFormDatos
        /// <summary>
        /// Clears any previous result from the grid and then binds this form to the toolbar
        /// commands; exceptions from the toolbar configuration propagate to the caller.
        /// </summary>
        void IFormControl.IniciaDatos()
        {
            this.xamDataGrid1.DataContext = null;
            try
            {
                MyAppCommands.ConfiguraBarraHerramientas(this);
            }
            catch (Exception)
            {
                throw;
            }
        }

        public void SetBBValue(ushort nPag)
        {
        }
        public void SetStringEstado(ushort nPag)
        {
        }
        public void SetVisibilityBB(int nPags, ushort nPag)
        {
        }

        #endregion

        #region Acciones FormControl, IMantenimientos
        public void Busqueda()
        {
        }

        public void ConfiguraBarraHerramientas()
        {
            // Configuramos botones de la form con los de la toolbar.
            MyAppCommands.ConfiguraBarraHerramientas(this);
        }

        public void NuevoActivo()
        {
        }

        public void Guardar(object sender, ExecutedRoutedEventArgs e)
        {
        }

        void IFormControl.Cancelar(object sender, ExecutedRoutedEventArgs e)
        {
        }

        public void Nuevo(object sender, ExecutedRoutedEventArgs e)
        {
        }

        void IFormControl.Duplicar(object sender, ExecutedRoutedEventArgs e)
        {
        }

        void IFormControl.Editar(object sender, ExecutedRoutedEventArgs e)
        {
        }

        public void Borrar(object sender, ExecutedRoutedEventArgs e)
        {
        }

        public void Imprimir(object sender, ExecutedRoutedEventArgs e)
        {
        }

        /// <summary>
        /// Only the control's own DataContext is cleared; the grid holds a locally set DataContext
        /// from btnBuscar_Click, so that local value is not reset by this line.
        /// </summary>
        public void OnClose()
        {
            this.DataContext = null;
        }
        #endregion Acciones FormControl, IMantenimientos

        #region Eventos

        /// <summary>
        /// Each time a different record becomes active, the editing permission is recalculated for
        /// it.
        /// </summary>
        private void xamDataGrid1_RecordActivated(object sender, RecordActivatedEventArgs e)
        {
            //reflrescamos la cabecera.
            RefrescaCabecera();
        }

        /// <summary>
        /// Editing is allowed only when OAS.EsDataRecord accepts the active grid record; any other
        /// active record turns editing off, and the early return keeps the two calls exclusive.
        /// </summary>
        private void RefrescaCabecera()
        {
            //comprobamos que se pueda editar el dato
            if (OAS.EsDataRecord(xamDataGrid1.ActiveRecord))
            {
                ESTADO.PuedeEditar(true);
                return;
            }
            ESTADO.PuedeEditar(false);
        }

        private void RefrescaContextos()
        {
        }

        private void PreparaAlta_DatoActivo()
        {

        }
        private void BB_BusquedaClick(object sender, EventArgs e)
        {
        }

        #endregion

        #region Otros

        #region IBarraNavegacion
        public void Enfoca()
        {
        }

        #endregion

        public void ImprimirActivos()
        {
        }

        public void UserControl_GotFocus(object sender, RoutedEventArgs e)
        {
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
        }

        void IFormControl.Nuevo(object sender, ExecutedRoutedEventArgs e)
        {
            NuevoActivo();
        }

        void IFormControl.Borrar(object sender, ExecutedRoutedEventArgs e)
        {
        }

        /// <summary>
        /// No report exists for this query, so printing only queues an error text with
        /// LiteralManager and shows every pending message; grid printing and the exports stay
        /// available through their own commands.
        /// </summary>
        void IFormControl.Imprimir(object sender, ExecutedRoutedEventArgs e)
        {
            LiteralManager.LiteralList.AddError("Reporte no disponible para esta consulta.\nPuede Imprimir el Grid o exportarlo a excel");
            // Este mensaje es cuando no existe esta form.
            MyAppCommands.ShowAllMessages();
        }

        void IFormControl.ExportarExcel(object sender, ExecutedRoutedEventArgs e)
        {
            // Exports the grid as currently bound, so the file holds whatever the last successful
            // query produced, using the shared Excel options from OAS.
            ExtensoresUtiles.ExportaExcel(this.xamDataGrid1, OAS.OpcionesExcel);
        }

        void IFormControl.ExportarXPS(object sender, ExecutedRoutedEventArgs e)
        {
            ExtensoresUtiles.ExportaXPS(this.xamDataGrid1);
        }

        void IFormControl.ImprimirGrid(object sender, ExecutedRoutedEventArgs e)
        {
            this.xamDataGrid1.ImprimirGrid("");
        }

        /// <summary>
        /// Reactivating the control raises a state change so ESTADO can refresh whatever depends on
        /// it.
        /// </summary>
        void IFormControl.ControlActivado()
        {
            ESTADO.EstadoCambiado();
        }
        #endregion Otros

        private void btnBorrarImagen_Click(object sender, RoutedEventArgs e)
        {
        }

        private void btnBuscar_Click(object sender, RoutedEventArgs e)
        {
            // Sends a dynamic T-SQL pivot together with the OPFH database, server, user and
            // password from _param. @cols lists each distinct historical Campanya plus the literal
            // Provisional, bracket-quoted and comma-joined by FOR XML PATH, with STUFF removing
            // the first comma. Recinte counts per NIF come from the _HIST tables joined with their
            // socis on NIF and Campanya, and from the current tables labelled Provisional; PIVOT
            // turns each label into a column. Resta is Provisional minus the latest campaign, with
            // ISNULL giving 0 for a missing side: 12 provisional and 10 in the latest campaign
            // give 2, and none provisional gives -10.
            ObjGlobal op = Servicio.ProxiOperacionesEspeciales(OperacionEspecial.Facturacion_FitxerApunts_generaTEXT_Vistafactura, new ObjGlobal { SqlObs = $@"DECLARE @cols AS NVARCHAR(MAX)
		                                    ,@query  AS NVARCHAR(MAX)
		                                    ,@maxCampanya as varchar(4);

                                    SELECT @maxCampanya = MAX(Campanya)
                                    FROM OPFH_recintes_HIST;

                                    SELECT @cols = STUFF((SELECT ',' + QUOTENAME(Campanya) 
                                                   FROM (
					                                    SELECT DISTINCT(Campanya)
					                                    FROM OPFH_recintes_HIST
					                                    GROUP BY NIF, Campanya
					                                    UNION
					                                    SELECT 'Provisional' AS Campanya
					                                    FROM OPFH_recintes
					                                    GROUP BY NIF
					                                    ) Todos
                                                   GROUP BY Campanya
                                                   ORDER BY Campanya DESC
                                                FOR XML PATH(''), TYPE
                                                ).value('.', 'NVARCHAR(MAX)') 
                                            ,1,1,'')

                                    SET @query = 'SELECT NIF, Nom AS Nombre, ISNULL(Provisional,0) - ISNULL([' + @maxCampanya + '],0) AS Resta, ' + @cols + ' FROM 
			                                      (
					                                    SELECT NIF, Nom,' + @cols + ' FROM
					                                    (
						                                    SELECT NIF, Nom, Campanya, Cuantos
						                                    FROM 
						                                    (
							                                    SELECT Rec.NIF, Soc.Nom, Rec.Campanya, COUNT(*) AS Cuantos
							                                    FROM OPFH_recintes_HIST AS Rec INNER JOIN
								                                    OPFH_socis_HIST AS Soc ON Rec.Campanya = Soc.Campanya AND Rec.NIF = Soc.NIF
							                                    GROUP BY Rec.NIF, Soc.Nom, Rec.Campanya
							                                    UNION
							                                    SELECT Rec.NIF, Soc.Nom, ''Provisional'' AS Campanya, COUNT(*) AS Cuantos
							                                    FROM OPFH_recintes AS Rec INNER JOIN
								                                     OPFH_socis AS Soc ON Rec.NIF = Soc.NIF
							                                    GROUP BY Rec.NIF, Soc.Nom
						                                    ) Todos
					                                    ) x
				                                    PIVOT 
				                                    (
					                                    SUM(Cuantos)
					                                    FOR Campanya IN (' + @cols + ')
				                                    ) P
				                                    ) SUB
				                                    ORDER BY Nombre ASC';

                                    EXECUTE(@query);",
                                    string1 = _param.OPFH_BDD,
                                    string2 = _param.OPFH_Servidor,
                                    string3 = _param.OPFH_Usuario,
                                    string4 = _param.OPFH_Password
                                });

            // On success the payload is deserialized to a DataSet and bound. An empty result,
            // meaning no tables or a first table without rows, shows a notice and clears the grid
            // again, so the grid is left empty rather than bound to an empty set.
            if (op.Estado)
            {
                DataSet ds = op.DeSerializa<DataSet>();
                xamDataGrid1.DataContext = ds;
                if ((ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0))
                {
                    MessageBox.Show("No se han encontrado registros");
                    xamDataGrid1.DataContext = null;
                    return;
                }
            }
            else
            {
                // On failure the service message is queued with LiteralManager and shown together
                // with any other pending messages; the grid keeps its previous content because its
                // DataContext is not touched.
                LiteralManager.LiteralList.AddError(op.Mensaje);
                MyAppCommands.ShowAllMessages();
            }
        }
    }

    public class ComboCompanya
    {
        public string CampanyaID { get; set; }
        public string CampanyaValor { get; set; }
    }
}
