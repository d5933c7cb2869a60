/*
 * Picks harvest-delivery lines with a lot for a copage, from a control that opens in a window it
 * owns. Mostrar puts the control into window w, runs a first Buscar and blocks on ShowDialog.
 * Buscar asks the service for lines up to txtFechaHasta and binds them to the grid. The checkbox
 * column writes ticks straight into those same DTO objects. Aceptar maps the ticked lines with
 * Mapster, serializes them into est, sets Estado to true and closes. Mostrar then hands est back,
 * and Estado is set to true only on that path.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Aplicacion.Extensions;
using BelteFen;
using Globales;
using Infragistics.Controls.Editors;
using Mapster;

namespace Aplicacion.Views
{
    /// <summary>
    /// Búsqueda de lotes de líneas de albaranes de cosecha para un copage: lista las líneas con lote
    /// hasta la fecha dada (GET_LOTES_COSECHA_PARA_COPAGES), el usuario marca las que quiere y
    /// Aceptar devuelve las marcadas, serializadas como lista de DTO_AlbLiqLinCosecha, con Estado a true.
    /// </summary>
    public class ctlBusquedaLotesAlbCosecha : UserControl
    {
        private readonly Window w = new Window { Title = "Lotes de albaranes de cosecha", Width = 900, Height = 600, WindowStartupLocation = WindowStartupLocation.CenterOwner };
        /// <summary>
        /// The result object that Mostrar returns. Only Aceptar writes to it.
        /// </summary>
        private readonly ObjGlobal est = new ObjGlobal();
        private readonly DataGrid _grid = new DataGrid { AutoGenerateColumns = false, CanUserAddRows = false, CanUserDeleteRows = false };
        /// <summary>
        /// Holds both the grid's source and the list that Aceptar filters. Each Buscar replaces it,
        /// so ticks made before a new search are lost.
        /// </summary>
        private List<DTO_ConsultaLotesCosechaParaCopage> _lineas = new List<DTO_ConsultaLotesCosechaParaCopage>();

        /// <summary>Fecha hasta la que se buscan los albaranes.</summary>
        public XamDateTimeInput txtFechaHasta = new XamDateTimeInput { Width = 120, Margin = new Thickness(2) };

        public ctlBusquedaLotesAlbCosecha()
        {
            // PropertyChanged pushes each tick into IsChecked at once, instead of when the row
            // leaves edit, so Aceptar sees the last click.
            _grid.Columns.Add(new DataGridCheckBoxColumn { Header = "", Binding = new System.Windows.Data.Binding(nameof(DTO_ConsultaLotesCosechaParaCopage.IsChecked)) { UpdateSourceTrigger = System.Windows.Data.UpdateSourceTrigger.PropertyChanged } });
            AñadeColumna("Serie", nameof(DTO_ConsultaLotesCosechaParaCopage.Serie));
            AñadeColumna("Número", nameof(DTO_ConsultaLotesCosechaParaCopage.Numero));
            AñadeColumna("Fecha", nameof(DTO_ConsultaLotesCosechaParaCopage.Fecha));
            AñadeColumna("Socio", nameof(DTO_ConsultaLotesCosechaParaCopage.Nombres_persona));
            AñadeColumna("Artículo", nameof(DTO_ConsultaLotesCosechaParaCopage.Desc_articulo));
            AñadeColumna("Almacén", nameof(DTO_ConsultaLotesCosechaParaCopage.Almacen));
            AñadeColumna("Lote", nameof(DTO_ConsultaLotesCosechaParaCopage.Lote));
            AñadeColumna("Cantidad bruta", nameof(DTO_ConsultaLotesCosechaParaCopage.Cantidad_bruta));
            AñadeColumna("Cantidad neta", nameof(DTO_ConsultaLotesCosechaParaCopage.Cantidad_neta));
            AñadeColumna("Estoc", nameof(DTO_ConsultaLotesCosechaParaCopage.Cantidad_estoc));

            var buscar = new Button { Content = "Buscar", Margin = new Thickness(2) };
            buscar.Click += (s, e) => Buscar();
            var aceptar = new Button { Content = "Aceptar", Margin = new Thickness(4), Width = 90, HorizontalAlignment = HorizontalAlignment.Right };
            aceptar.Click += (s, e) => Aceptar();

            var filtro = new StackPanel { Orientation = Orientation.Horizontal };
            filtro.Children.Add(new Label { Content = "Hasta" });
            filtro.Children.Add(txtFechaHasta);
            filtro.Children.Add(buscar);

            // DockPanel fills its last child by default. Adding the grid after the docked filter
            // and button makes it take the space left between them.
            var panel = new DockPanel();
            DockPanel.SetDock(filtro, Dock.Top);
            DockPanel.SetDock(aceptar, Dock.Bottom);
            panel.Children.Add(filtro);
            panel.Children.Add(aceptar);
            panel.Children.Add(_grid);
            Content = panel;
        }

        private void AñadeColumna(string cabecera, string ruta)
        {
            _grid.Columns.Add(new DataGridTextColumn { Header = cabecera, Binding = new System.Windows.Data.Binding(ruta), IsReadOnly = true });
        }

        /// <summary>Las líneas de albaranes de cosecha con lote hasta la fecha.</summary>
        private void Buscar()
        {
            try
            {
                // A null result from the service becomes an empty list, so the grid and Aceptar
                // never meet a null.
                _lineas = OAS.Uow.OperacionesEspeciales.GET_LOTES_COSECHA_PARA_COPAGES(new CosechasCondicion { FechaFin = txtFechaHasta.Value.ToDateTimeNullable() })
                          ?? new List<DTO_ConsultaLotesCosechaParaCopage>();
            }
            catch (Exception ex)
            {
                // On failure the old lines and their ticks are dropped. The error is queued and
                // shown at once.
                _lineas = new List<DTO_ConsultaLotesCosechaParaCopage>();
                LiteralManager.LiteralList.AddError(ex.Message);
                MyAppCommands.ShowAllMessages();
            }
            _grid.ItemsSource = _lineas;
        }

        /// <summary>Devuelve las líneas marcadas y cierra.</summary>
        private void Aceptar()
        {
            // Adapt copies properties by matching name from the query DTO to DTO_AlbLiqLinCosecha.
            List<DTO_AlbLiqLinCosecha> marcadas = _lineas.Where(x => x.IsChecked).Select(x => x.Adapt<DTO_AlbLiqLinCosecha>()).ToList();
            est.Serializa(marcadas);
            est.Estado = true;
            w.Close();
        }

        /// <summary>Muestra la búsqueda como diálogo; el resultado solo tiene Estado a true si se ha aceptado.</summary>
        public ObjGlobal Mostrar()
        {
            w.Content = this;
            // Owner is set when there is a main window, so CenterOwner can centre the window over
            // it.
            w.Owner = Application.Current?.MainWindow;
            // The search runs before the window opens, so the grid opens already filled with lines
            // up to whatever date is in txtFechaHasta.
            Buscar();
            w.ShowDialog();
            return est;
        }
    }
}
