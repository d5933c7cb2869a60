/*
 * Provides a drop-down of shortcuts for one warehouse, identified by AlmacenCodigo, with
 * CentroCodigo as its centre. The menu button opens the Opciones popup anchored to this control.
 * Each item either opens a report or traceability view in a new focused tab through
 * OASView.principal.Presenter, or opens a lot lookup dialog. Inventory, extract, analytics and lot
 * lookup check the code with OAS.ExisteAlmacenLocal and show a message when it fails. The two
 * traceability items instead look the warehouse up in OAS.colAlmacenes and ask the service for its
 * stock as of now.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using BelteFen;
using Globales;
using GlobalesClientes;

namespace Aplicacion.Controls
{
    public partial class UCOpcionesAlmacen : UserControl
    {
        public static readonly DependencyProperty
            AlmacenCodigoProperty = DependencyProperty.Register(nameof(AlmacenCodigo), typeof(string), typeof(UCOpcionesAlmacen));

        public static readonly DependencyProperty
           CentroCodigoProperty = DependencyProperty.Register(nameof(CentroCodigo), typeof(int?), typeof(UCOpcionesAlmacen));

        public string AlmacenCodigo
        {
            // The stored value is returned through ToString, and an unset property stays null
            // rather than becoming a string.
            get { return GetValue(AlmacenCodigoProperty) == null ? null : GetValue(AlmacenCodigoProperty).ToString(); }
            set { SetValue(AlmacenCodigoProperty, value); }
        }

        public int? CentroCodigo
        {
            // Converts the stored value with ToIntNullable; an unset property gives null.
            get { return GetValue(CentroCodigoProperty) == null ? null : GetValue(CentroCodigoProperty).ToIntNullable(); }
            set { SetValue(CentroCodigoProperty, value); }
        }

        public event System.EventHandler AlmacenCodigoChangued;
        public event System.EventHandler AlmacenChangedByButton;


        public UCOpcionesAlmacen()
        {
            InitializeComponent();
        }


        #region Eventos Menu

        private void btnMenuOpciones_Click(object sender, RoutedEventArgs e)
        {
            // Anchors the popup to this whole control before opening it.
            Opciones.PlacementTarget = this;
            Opciones.IsOpen = true;
        }

        private void FichaAlmacen_Click(object sender, RoutedEventArgs e)
        {
        }

        private void InventarioSituacion_Click(object sender, RoutedEventArgs e)
        {
        }

        private void InventarioLotes_Click(object sender, RoutedEventArgs e)
        {
            if (OAS.ExisteAlmacenLocal(AlmacenCodigo))
            {
                Views.ctlInformesInventario f = new Views.ctlInformesInventario();
                // Passes the warehouse as a direct-access filter so the report opens already
                // showing lot inventory for it; the presenter's menu name and the caption label
                // the new tab.
                f.AccionAccesoDirecto(OpcionAccesoDirectoEnum.InventarioLotesArticulo, new FiltroAccesoDirecto { Almacen = AlmacenCodigo });
                OASView.principal.Presenter.AgregaControlATabYEnfoca(OASView.principal.Presenter.MenuName(f), f, "Inventario Lotes");
            }
            else
            {
                MessageBox.Show("El almacén no existe");
            }
        }

        private void ConsultaDeLotes_Click(object sender, RoutedEventArgs e)
        {
            if (OAS.ExisteAlmacenLocal(AlmacenCodigo))
            {
                frmConsulta frmC = new frmConsulta();
                // Opens a lot lookup filtered by the current user's id, the warehouse and the
                // centre; the argument after the warehouse is passed as null.
                frmC.ConsultaLoteTemporal(TipoSerie.ConsultaLoteAlmacen, OAS.Usuari.Id_usuario, AlmacenCodigo, null, CentroCodigo);
            }
            else
            {
                MessageBox.Show("El almacen no existe");
            }
        }

        private void Extracto_OnClick(object sender, RoutedEventArgs e)
        {
            if (OAS.ExisteAlmacenLocal(AlmacenCodigo))
            {
                Views.ctlInformesInventario f = new Views.ctlInformesInventario();
                // Same direct-access pattern as the lot inventory item, using the warehouse
                // extract option.
                f.AccionAccesoDirecto(OpcionAccesoDirectoEnum.ExtractoAlmacen, new FiltroAccesoDirecto { Almacen = AlmacenCodigo });
                OASView.principal.Presenter.AgregaControlATabYEnfoca(OASView.principal.Presenter.MenuName(f), f, "Extracto Artículo");
            }
            else
            {
                MessageBox.Show("El Almacen no existe");
            }
        }

        private void Analiticas_Click(object sender, RoutedEventArgs e)
        {
            if (OAS.ExisteAlmacenLocal(AlmacenCodigo))
            {
                Views.ctlPlantillasCalidadEntrada f = new Views.ctlPlantillasCalidadEntrada();
                // Opens the quality templates view on the quality lines option, filtered to this
                // warehouse.
                f.AccionAccesoDirecto(OpcionAccesoDirectoEnum.VerCalidadLineas, new FiltroAccesoDirecto { Almacen = AlmacenCodigo });
                OASView.principal.Presenter.AgregaControlATabYEnfoca(OASView.principal.Presenter.MenuName(f), f, "Calidad / Analíticas");
            }
            else
            {
                MessageBox.Show("El Almacen no existe");
            }
        }

        private void TrazabilidadLote_Click(object sender, RoutedEventArgs e)
        {
            Model.ServicioClase proxi = new Model.ServicioClase();

            // A code not found in OAS.colAlmacenes ends the handler without any message, unlike
            // the items that use ExisteAlmacenLocal.
            AlmacenesDto _almacen = OAS.colAlmacenes.FirstOrDefault(x => x.Codigo == AlmacenCodigo);

            if (_almacen != null)
            {
                // Reads the warehouse's stock lots as of DateTime.Now for its centre; the service
                // client is closed before the result is counted.
                var _estocLote = proxi.Proxi.EstocAFecha(_almacen.Fk_centro, _almacen.Codigo, "", "", DateTime.Now, false, null, null);
                proxi.Close();
                //Comprobamos que solo hay un estoc en un almacen
                if (_estocLote.Count() > 1)
                {
                    // Traceability needs exactly one lot: with 2 records the user is sent
                    // elsewhere, with 0 the else branch reports no lot, and only a single record
                    // opens the view with its Lote.
                    MessageBox.Show("Hay mas de 1 lote en este almacen.\nVaya al acceso rapido de lote o al menu de trazabilidad para realizar el proceso.", "AVISO", MessageBoxButton.OK, MessageBoxImage.Warning);
                }
                else
                {
                    VEstocLote _estoc = _estocLote.FirstOrDefault();
                    if (_estoc != null)
                    {
                        Views.ctlTrazabilidad f = new Views.ctlTrazabilidad(_estoc.Lote);
                        OASView.principal.Presenter.AgregaControlATabYEnfoca(OASView.principal.Presenter.MenuName(f), f, "Trazabilidad");
                    }
                    else
                    {
                        MessageBox.Show("No hay ningún lote en este almacén", "AVISO", MessageBoxButton.OK, MessageBoxImage.Warning);
                    }
                }
            }
        }

        private void InformeTrazabilidadLote_Click(object sender, RoutedEventArgs e)
        {
            Model.ServicioClase proxi = new Model.ServicioClase();

            AlmacenesDto _almacen = OAS.colAlmacenes.FirstOrDefault(x => x.Codigo == AlmacenCodigo);

            if (_almacen != null)
            {
                // Same stock query and one-lot rule as TrazabilidadLote_Click; only the action
                // taken on a single lot differs.
                var _estocLote = proxi.Proxi.EstocAFecha(_almacen.Fk_centro, _almacen.Codigo, "", "", DateTime.Now, false, null, null);
                proxi.Close();
                //Comprobamos que solo hay un estoc en un almacen
                if (_estocLote.Count() > 1)
                {
                    MessageBox.Show("Hay mas de 1 lote en este almacen.\nVaya al acceso rapido de lote o al menu de trazabilidad para realizar el proceso.", "AVISO", MessageBoxButton.OK, MessageBoxImage.Warning);
                }
                else
                {
                    VEstocLote _estoc = _estocLote.FirstOrDefault();
                    if (_estoc != null)
                    {
                        Model.TrazabilidadModel model = new Model.TrazabilidadModel();
                        // Generates the origins, entries and exits traceability report for the
                        // lot's article and lot; the remaining arguments are passed as three nulls
                        // and 10.
                        model.InformeTrazabilidadOrigenesEntradasSalidas(_estoc.Articulo, _estoc.Lote, null, null, null, 10);
                    }
                    else
                    {
                        MessageBox.Show("No hay ningún lote en este almacén", "AVISO", MessageBoxButton.OK, MessageBoxImage.Warning);
                    }
                }
            }
        }
        #endregion
    }
}
