/*
 * Builds, in code, a quality-analysis entry screen for one document line. The constructor stores
 * the line's identifiers, lays out a title, a parameter grid and a save button, and loads
 * parameters when the control is loaded. Cargar fetches the parameters the templates require and
 * stamps each one with the document line. The grid edits those same objects. Guardar validates
 * them, calls Analisis to turn them into a new Calidad header with child lines, gets the next free
 * number of the quality series and sends the header to the service. Each outcome is queued in
 * LiteralManager, and the button shows it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Aplicacion.Extensions;
using Aplicacion.Model;
using BelteFen;
using CalreNix;
using Globales;

namespace Aplicacion.Views
{
    /// <summary>
    /// Entrada de una analítica de calidad de una línea de documento: los parámetros que las
    /// plantillas de calidad piden para el tipo de documento, el artículo y la persona, con su valor,
    /// conformidad y observaciones; al guardar se da de alta el análisis (serie de calidad de los
    /// parámetros generales) enlazado con la línea del documento, su almacén, lote y cantidad.
    /// </summary>
    public class ctlPlantillasCalidadEntrada : UserControl
    {
        /// <summary>
        /// This context is fixed at construction. Analisis copies it into the header, and Cargar
        /// uses the article, warehouse, line and person.
        /// </summary>
        private readonly string _serieTipoDoc, _serie, _almacen, _lote, _tercero, _persona, _articulo, _codigoPlantilla;
        private readonly long? _numero;
        private readonly short? _linea;
        private readonly Guid? _idLinea;
        private readonly int? _centro;
        private readonly decimal? _cantidad;
        /// <summary>
        /// Rows cannot be added or deleted, so the parameter set stays as Cargar returned it.
        /// </summary>
        private readonly DataGrid _grid = new DataGrid { AutoGenerateColumns = false, CanUserAddRows = false, CanUserDeleteRows = false };

        /// <summary>Los parámetros a informar.</summary>
        public List<Calidad_lineasDto> Lineas { get; private set; } = new List<Calidad_lineasDto>();

        public ctlPlantillasCalidadEntrada(string serieTipoDoc, string serie, long? numero, short? linea, Guid? idLinea, int? centro,
            string almacen, string lote, decimal? cantidad, string tercero, string persona, string articulo, string codigoPlantilla = null)
        {
            _serieTipoDoc = serieTipoDoc;
            _serie = serie;
            _numero = numero;
            _linea = linea;
            _idLinea = idLinea;
            _centro = centro;
            _almacen = almacen;
            _lote = lote;
            _cantidad = cantidad;
            _tercero = tercero;
            _persona = persona;
            _articulo = articulo;
            _codigoPlantilla = codigoPlantilla;

            // Only the parameter column is read-only; value, conformity and observations are
            // edited directly on the row objects.
            _grid.Columns.Add(new DataGridTextColumn { Header = "Parámetro", Binding = new System.Windows.Data.Binding(nameof(Calidad_lineasDto.Fk_parametro)), IsReadOnly = true });
            _grid.Columns.Add(new DataGridTextColumn { Header = "Valor", Binding = new System.Windows.Data.Binding(nameof(Calidad_lineasDto.Valor)) });
            _grid.Columns.Add(new DataGridTextColumn { Header = "Conformidad", Binding = new System.Windows.Data.Binding(nameof(Calidad_lineasDto.Conformidad)) });
            _grid.Columns.Add(new DataGridTextColumn { Header = "Observaciones", Binding = new System.Windows.Data.Binding(nameof(Calidad_lineasDto.Observaciones)) });
            var guardar = new Button { Content = "Guardar análisis", Margin = new Thickness(4), HorizontalAlignment = HorizontalAlignment.Left };
            // Messages queued by Guardar are shown right after it returns, whether it saved or
            // stopped on an error.
            guardar.Click += (s, e) => { Guardar(); MyAppCommands.ShowAllMessages(); };
            var titulo = new TextBlock { Margin = new Thickness(4), Text = $"{_serieTipoDoc} {_serie}/{_numero} línea {_linea}: {_articulo} {_lote}" };
            var panel = new DockPanel();
            DockPanel.SetDock(titulo, Dock.Top);
            DockPanel.SetDock(guardar, Dock.Bottom);
            panel.Children.Add(titulo);
            panel.Children.Add(guardar);
            panel.Children.Add(_grid);
            Content = panel;
            // Loads only while Lineas is empty, so reloading the control keeps typed values. If
            // the templates give no parameters, they are fetched again on each Loaded.
            Loaded += (s, e) => { if (!Lineas.Any()) Cargar(); };
        }

        /// <summary>Los parámetros de las plantillas del tipo de documento, el artículo y la persona (o de la plantilla dada), ya con la línea del documento.</summary>
        public void Cargar()
        {
            // A null result from the service becomes an empty list.
            Lineas = OAS.Uow.PlantillasCalidad.GetNewCalidadByTipoDocArticuloPersona(new CalidadFiltroDto
            {
                SerieTipoDoc = _serieTipoDoc,
                Persona = _persona,
                Articulos = new List<string> { _articulo },
                CodigoPlantilla = _codigoPlantilla
            }) ?? new List<Calidad_lineasDto>();
            foreach (Calidad_lineasDto lin in Lineas)
            {
                // Article and warehouse are filled only where the template left them null. The
                // document line id and number are always overwritten.
                lin.Fk_articulo = lin.Fk_articulo ?? _articulo;
                lin.Fk_almacen = lin.Fk_almacen ?? _almacen;
                lin.id_linea_doc = _idLinea;
                lin.num_linea_doc = _linea;
            }
            // The grid shows a sorted copy of the list, but its rows are the same objects, so
            // edits reach Lineas.
            _grid.ItemsSource = Lineas.OrderBy(x => x.Orden).ToList();
        }

        /// <summary>El análisis con los parámetros informados, enlazado con la línea del documento.</summary>
        public Calidad Analisis()
        {
            // Each call makes a new id and timestamp, so two calls give two different headers.
            // Empty warehouse, lot and third-party strings are stored as null; person and article
            // are copied as they are.
            var calidad = new Calidad
            {
                Id = Guid.NewGuid(),
                Fecha_hora = DateTime.Now,
                Fk_serie = OAS.ParametrosGenerales?.Serie_calidad,
                SerieTipoDoc = _serieTipoDoc,
                SerieTipoMov = _serie,
                NumeroMov = _numero,
                Id_lin_mov = _idLinea,
                Num_lin_mov = _linea,
                Fk_centro = _centro,
                Fk_almacen = string.IsNullOrEmpty(_almacen) ? null : _almacen,
                Lote = string.IsNullOrEmpty(_lote) ? null : _lote,
                Cantidad = _cantidad,
                Fk_tercero = string.IsNullOrEmpty(_tercero) ? null : _tercero,
                Fk_persona = _persona,
                Fk_articulo = _articulo,
                Usuario = OAS.Usuari?.Id_usuario ?? OAS.Usuario
            };
            calidad.MarkAsAdded();
            // Rows with no parameter id are left out. Each line copied in is tied to the header
            // through Fk_cabecera.
            foreach (Calidad_lineasDto lin in Lineas.Where(x => x.Fk_parametro.HasValue))
            {
                var linea = new Calidad_lineas
                {
                    Id = Guid.NewGuid(),
                    Fk_cabecera = calidad.Id,
                    Fk_parametro = lin.Fk_parametro,
                    Valor = lin.Valor,
                    Orden = lin.Orden,
                    Tipo_plantilla = lin.Tipo_plantilla,
                    Fk_plantilla = lin.Fk_plantilla,
                    Obligatorio = lin.Obligatorio,
                    Tipo_obligatorio = lin.Tipo_obligatorio,
                    Fk_id_plantilla_calidad_lineas = lin.Fk_id_plantilla_calidad_lineas,
                    Fk_articulo = lin.Fk_articulo,
                    Fk_almacen = lin.Fk_almacen,
                    id_linea_doc = lin.id_linea_doc,
                    num_linea_doc = lin.num_linea_doc,
                    Conformidad = lin.Conformidad,
                    Observaciones = lin.Observaciones
                };
                linea.MarkAsAdded();
                calidad.Calidad_lineas.Add(linea);
            }
            return calidad;
        }

        /// <summary>
        /// Da de alta el análisis con el siguiente número de la serie de calidad; sin serie de
        /// calidad en los parámetros, o con un parámetro obligatorio sin valor, no se guarda.
        /// </summary>
        public void Guardar()
        {
            // A missing quality series stops the save before any parameter is checked.
            if (string.IsNullOrEmpty(OAS.ParametrosGenerales?.Serie_calidad))
            {
                LiteralManager.LiteralList.AddError("No hay serie de calidad en los parámetros generales.");
                return;
            }
            // Every missing mandatory parameter gets its own error, not just the first. A null
            // Obligatorio counts as optional, and a value of only spaces counts as missing.
            foreach (Calidad_lineasDto lin in Lineas.Where(x => x.Obligatorio == true && string.IsNullOrWhiteSpace(x.Valor)))
            {
                LiteralManager.LiteralList.AddError($"El parámetro {lin.Fk_parametro} es obligatorio.");
            }
            if (LiteralManager.HasErrors())
            {
                return;
            }
            Calidad calidad = Analisis();
            var servicio = new ServicioClase();
            // The number is taken from the header's series just before the update.
            calidad.Numero = servicio.ProxiGetNumeroLibreSeries(calidad.Fk_serie, TipoSerie.SERIE_CALIDAD);
            ObjGlobal resp = servicio.ProxiUpdateObjetoGlobal(TipoObjeto.Analisis, new ObjGlobal(calidad));
            servicio.Close();
            // The service message is used when there is one; otherwise a fixed text is chosen by
            // Estado. In both cases Estado sets the message level.
            LiteralManager.LiteralList.Add(resp.Mensaje ?? (resp.Estado ? "Análisis guardado." : "No se ha podido guardar el análisis."),
                resp.Estado ? TypeLiteralEnum.Information : TypeLiteralEnum.Error);
        }
    }
}
