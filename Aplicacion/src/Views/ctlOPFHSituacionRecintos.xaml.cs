/*
 * A query-only WPF screen that lists recinto (plot) rows from the OPFH tables in a grid. The
 * constructor puts the shared ESTADO flag object into Consulta mode. IniciaDatos clears the grid
 * and sets up the toolbar. The search button checks the campaign text, sends a SQL query through
 * Servicio using the OPFH connection values from _param, and binds the returned DataSet to
 * xamDataGrid1. Activating a grid record turns editing on or off in ESTADO. Print, Excel and XPS
 * commands work on the grid, and most editing commands have empty bodies.
 */
using System;
using System.Data;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Aplicacion.Extensions;
using Aplicacion.Model;
using Aplicacion.Interfaces;
using Globales;
using GlobalesClientes;
using WebEstandar.WpfDobleBuscadorMasivo;
using WebEstandar.daoServicios;
using System.Windows.Resources;
using Aplicacion;
using Aplicacion.Classes;

namespace Aplicacion.Views
{
    /// <summary>
    /// Interaction logic for ctlOPFHSituacionRecintos.xaml
    /// </summary>
    public partial class ctlOPFHSituacionRecintos : UserControl, IFormDatos, IFormControlBarraPrincipal, IFormControl, IMantenimientos
    {
        private string _menuName;
        public string MenuName
        {
            get
            {
                return _menuName;
            }
            set
            {
                // Every assignment calls ESTADO.EstadoCambiado, even when the value is unchanged,
                // so setting the menu name always notifies the state object.
                _menuName = value;
                ESTADO.EstadoCambiado();
            }
        }

        /// <summary>
        /// MenuName is set first, so EstadoCambiado runs before ESTADO.AplicaSeguridad receives the
        /// same menu name.
        /// </summary>
        public void AplicaSeguridad(string menuName)
        {
            MenuName = menuName;
            ESTADO.AplicaSeguridad(menuName);
        }


        /// <summary>
        /// Built with all seven flags false. The constructor then switches it to Consulta, and
        /// RefrescaCabecera later toggles PuedeEditar.
        /// </summary>
        FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento(false, false, false, false, false, false, false);

        /// <summary>
        /// Read once, when the control is built, from the "Solrelor" entry for OAS.BaseDatos. Its
        /// OPFH_* values feed every search, so later registry changes are not seen by this
        /// instance.
        /// </summary>
        ParametrosPorPC _param = ParametrosPorPCGenerator.GetParametrosFromRegistry("Solrelor", OAS.BaseDatos);

        public ServicioClase Servicio
        {
            get { return _servicio; }
            set { _servicio = value; }
        }

        /// <summary>
        /// Each control creates its own ServicioClase, and the public Servicio property can replace
        /// it before a search.
        /// </summary>
        ServicioClase _servicio = new ServicioClase();


        public ctlOPFHSituacionRecintos()
        {

            InitializeComponent();

            // Runs after InitializeComponent so the screen opens in query mode.
            ESTADO.CambiaAEstado(EnumFlagsEstadoMantenimiento.Consulta);
        }

        void IFormControl.IniciaDatos()
        {
            // Unbinds any previous result before the toolbar is configured again.
            xamDataGrid1.DataContext = null;

            try
            {

                MyAppCommands.ConfiguraBarraHerramientas(this);
            }
            catch (Exception)
            {
                // The catch only rethrows, so toolbar configuration errors reach the caller
                // unchanged.
                throw;
            }

        }

        public void SetBBValue(ushort nPag)
        {
        }

        public void SetStringEstado(ushort nPag)
        {
        }

        public void SetVisibilityBB(Int32 nPags, ushort nPag)
        {
        }


        public void Busqueda()
        {
        }

        public void ConfiguraBarraHerramientas()
        {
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
        /// Clears only the control's own DataContext.
        /// </summary>
        public void OnClose()
        {
            DataContext = null;
        }


        private void xamDataGrid1_RecordActivated(object sender,
            Infragistics.Windows.DataPresenter.Events.RecordActivatedEventArgs e)
        {
            RefrescaCabecera();
        }

        /// <summary>
        /// Called on every record activation. Editing is allowed only when OAS.EsDataRecord accepts
        /// the active record, and otherwise it is switched off.
        /// </summary>
        private void RefrescaCabecera()
        {
            if (OAS.EsDataRecord(xamDataGrid1.ActiveRecord))
            {
                ESTADO.PuedeEditar(true);
            }
            else
            {
                ESTADO.PuedeEditar(false);
            }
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

        public void Enfoca()
        {

        }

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
            // The toolbar calls this explicit interface member, which forwards to NuevoActivo. The
            // public Nuevo overload is a separate method.
            NuevoActivo();
        }

        void IFormControl.Borrar(object sender, ExecutedRoutedEventArgs e)
        {

        }

        void IFormControl.Imprimir(object sender, ExecutedRoutedEventArgs e)
        {
            // This command never prints. It queues an error literal that points the user to the
            // grid print and Excel export commands, then shows the queued messages.
            LiteralManager.LiteralList.AddError("Reporte no disponible para esta consulta.\nPuede Imprimir el Grid o exportarlo a excel");
            MyAppCommands.ShowAllMessages();
        }

        void IFormControl.ExportarExcel(object sender, ExecutedRoutedEventArgs e)
        {
            // Export options come from OAS.OpcionesExcel, so this screen shares its Excel settings
            // with other callers of that value.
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



        void IFormControl.ControlActivado()
        {
            // Re-notifies ESTADO each time the control becomes active, so the toolbar state
            // follows this screen.
            ESTADO.EstadoCambiado();
        }



        private void btnBorrarImagen_Click(object sender, RoutedEventArgs e)
        {

        }




        private void btnBuscar_Click(object sender, RoutedEventArgs e)
        {
            // With no campaign text the query is never sent, because the typed value is stamped
            // onto every current row in the second SELECT.
            if (string.IsNullOrEmpty(txtCampanya.Text))
            {
                System.Windows.MessageBox.Show("Debe indicar la campaña provisional");
                return;
            }

            // The first branch takes historic rows for NIFs that appear in OPFH_socis but have no
            // current OPFH_recintes rows. It keeps only their greatest Campanya by matching the
            // string key Campanya;NIF. For example, a NIF with history in campaigns A and B (B
            // greater) and no current rows returns only its B rows. The second branch takes all
            // current rows for member NIFs and labels them with the typed campaign. Quotes are
            // doubled, so O'X becomes the literal 'O''X'. UNION also drops rows that are identical
            // across both branches.
            var resulTotalRecu = Servicio.ProxiOperacionesEspeciales(OperacionEspecial.OPFHObtenSituacionRecintosSCSisocos,
                new ObjGlobal
                {

                    SqlObs = @"SELECT Campanya, OPFH_recintes_HIST.UG1, OPFH_recintes_HIST.Soci, Comptador, OPFH_recintes_HIST.CCAA, Provincia, Municipi, Poligon, Parcela, Agregat, Zona, Recinte, Us_recinte, Superficie, SR, Produccio, Any_plantacio, OPFH_recintes_HIST.NIF, Arbres, Especie, dbo.OPFH_UG1.Coop AS UG1_Coopertiva, dbo.OPFH_UG1.Nom_cooperativa AS UG1_Nom_Coopertiva, dbo.OPFH_UG1.Poblacio_cooperativa AS UG1_Poblacio_Coopertiva, 
                                       dbo.OPFH_socis.Nom AS Soci_nom, dbo.OPFH_CCAA.Descripcio AS CCAA_Descripcio, UG1_Socis.UG1 AS SociosActual_UG1, UG1_Socis.Coop AS SociosActual_UG1Coop, UG1_Socis.Nom_cooperativa AS SociosActual_UG1NomCoop, UG1_Socis.Poblacio_cooperativa AS SociosActual_UG1PoblacioCoop, OPFH_socis.Soci AS SociosActual_Socio
                                       FROM dbo.OPFH_recintes_HIST LEFT OUTER JOIN
                                       dbo.OPFH_CCAA ON dbo.OPFH_recintes_HIST.CCAA = dbo.OPFH_CCAA.Codi LEFT OUTER JOIN
                                       dbo.OPFH_UG1 ON dbo.OPFH_recintes_HIST.UG1 = dbo.OPFH_UG1.UG1 LEFT OUTER JOIN
                                       dbo.OPFH_socis ON dbo.OPFH_recintes_HIST.NIF = dbo.OPFH_socis.NIF LEFT OUTER JOIN
									   dbo.OPFH_UG1 AS UG1_Socis on UG1_Socis.UG1 = dbo.OPFH_socis.UG1
                                       WHERE Campanya + ';' + OPFH_recintes_HIST.NIF IN
                                       (
                                       SELECT MAX(Campanya) + ';' + NIF
                                       FROM OPFH_recintes_HIST
                                       WHERE NIF IN
                                       (
                                       SELECT DISTINCT(NIF)
                                       FROM OPFH_socis
                                       )
                                       AND NIF NOT IN 
                                       (
                                       SELECT NIF
                                       FROM OPFH_recintes
                                       )
                                       GROUP BY NIF
                                       )
                                       UNION 
                                       SELECT '" + txtCampanya.Text.Replace("'", "''") + @"', dbo.OPFH_recintes.UG1, dbo.OPFH_recintes.Soci, Comptador, dbo.OPFH_recintes.CCAA, Provincia, Municipi, Poligon, Parcela, Agregat, Zona, Recinte, Us_recinte, Superficie, SR, Produccio, Any_plantacio, dbo.OPFH_recintes.NIF, Arbres, Especie, dbo.OPFH_UG1.Coop AS UG1_Coopertiva, dbo.OPFH_UG1.Nom_cooperativa AS UG1_Nom_Coopertiva, dbo.OPFH_UG1.Poblacio_cooperativa AS UG1_Poblacio_Coopertiva, 
                                       dbo.OPFH_socis.Nom AS Soci_nom, dbo.OPFH_CCAA.Descripcio AS CCAA_Descripcio, UG1_Socis.UG1 AS SociosActual_UG1, UG1_Socis.Coop AS SociosActual_UG1Coop, UG1_Socis.Nom_cooperativa AS SociosActual_UG1NomCoop, UG1_Socis.Poblacio_cooperativa AS SociosActual_UG1PoblacioCoop, OPFH_socis.Soci AS SociosActual_Socio
                                       FROM dbo.OPFH_recintes LEFT OUTER JOIN
                                       dbo.OPFH_CCAA ON dbo.OPFH_recintes.CCAA = dbo.OPFH_CCAA.Codi LEFT OUTER JOIN
                                       dbo.OPFH_UG1 ON dbo.OPFH_recintes.UG1 = dbo.OPFH_UG1.UG1 LEFT OUTER JOIN
                                       dbo.OPFH_socis ON dbo.OPFH_recintes.NIF = dbo.OPFH_socis.NIF LEFT OUTER JOIN
									   dbo.OPFH_UG1 AS UG1_Socis on UG1_Socis.UG1 = dbo.OPFH_socis.UG1
                                       WHERE dbo.OPFH_recintes.NIF IN
                                       (
                                       SELECT DISTINCT(NIF)
                                       FROM OPFH_socis
                                       )",

                    string1 = _param.OPFH_BDD,
                    string2 = _param.OPFH_Servidor,
                    string3 = _param.OPFH_Usuario,
                    string4 = _param.OPFH_Password

                                  });
            // On failure the service message is shown and the grid keeps whatever was bound
            // before.
            if (!resulTotalRecu.Estado)
            {
                LiteralManager.LiteralList.AddError(resulTotalRecu.Mensaje);
                MyAppCommands.ShowAllMessages();

            }
            else
            {
                // The result is bound before the emptiness check. If there are no tables, or the
                // first table has no rows, the message is shown and the binding is removed again.
                DataSet tablaDatos = resulTotalRecu.DeSerializa<DataSet>();
                xamDataGrid1.DataContext = tablaDatos;

                if (tablaDatos.Tables.Count == 0 || tablaDatos.Tables[0].Rows.Count == 0)
                {
                    System.Windows.MessageBox.Show("No se han encontrado registros");
                    xamDataGrid1.DataContext = null;
                    return;
                }
            }


        }



    }
}
