using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using BelteFen;

namespace Aplicacion.ViewModel
{
    /// <summary>
    /// Reasignación de lotes (ctlReasignacionLotes): con el centro, almacén, lote, fechas y
    /// artículo de la pantalla consulta en el servidor las ventas pendientes de lote, lanza la
    /// reasignación y consulta el historial de imputaciones ya hechas.
    /// </summary>
    public class ReasignacionLotesViewModel
    {
        public int? Centro { get; set; }
        public string Almacen { get; set; }
        public string Lote { get; set; }
        public DateTime? Desde { get; set; }
        public DateTime? Hasta { get; set; }
        public string Articulo { get; set; }

        public ObservableCollection<ReasignacionLotesPendiente> ColPendientes { get; } = new ObservableCollection<ReasignacionLotesPendiente>();
        public ObservableCollection<Reasignaciones_lotesDto> ColHistorial { get; } = new ObservableCollection<Reasignaciones_lotesDto>();

        /// <summary>Resumen de la última reasignación lanzada; null si falló.</summary>
        public ReasignacionLotesResumen Resumen { get; private set; }

        /// <summary>Líneas del resumen (panel de estado) y errores (panel de errores) de la última reasignación.</summary>
        public List<string> Estado { get; } = new List<string>();
        public List<string> Errores { get; } = new List<string>();

        /// <summary>Error de la última llamada al servidor; null si fue bien.</summary>
        public string Error { get; private set; }

        /// <summary>Los vacíos no limitan: el servidor toma un null como sin filtro.</summary>
        public ReasignacionLotesPeticion Peticion()
        {
            return new ReasignacionLotesPeticion
            {
                Centro = Centro,
                Almacen = Vacio(Almacen),
                Lote = Vacio(Lote),
                Desde = Desde,
                Hasta = Hasta,
                Articulo = Vacio(Articulo)
            };
        }

        /// <summary>Las ventas que el proceso no ha podido resolver, por artículo y almacén.</summary>
        public bool CargarPendientes()
        {
            string error;
            var lista = OAS.Uow.Docs.ReasignacionLotesPendientes(Peticion(), out error);
            ColPendientes.Clear();
            if (!Correcto(lista, error)) return false;
            foreach (var p in lista) ColPendientes.Add(p);
            return true;
        }

        /// <summary>Texto de cabecera de la pestaña de pendientes.</summary>
        public string TextoPendientes
        {
            get
            {
                return string.Format("{0} artículos/almacén con ventas pendientes: {1} ventas, {2:N2} unidades ({3} ventas cerradas)",
                    ColPendientes.Count, ColPendientes.Sum(p => p.Ventas), ColPendientes.Sum(p => p.Unidades), ColPendientes.Sum(p => p.Ventas_cerradas));
            }
        }

        /// <summary>
        /// Lanza la reasignación en el servidor y deja el resumen en Estado y los errores (generales
        /// y de cada artículo) en Errores.
        /// </summary>
        public bool Lanzar()
        {
            string error;
            Estado.Clear();
            Errores.Clear();
            Resumen = OAS.Uow.Docs.ReasignacionLotesLanzar(Peticion(), out error);
            if (!Correcto(Resumen, error))
            {
                Errores.Add(Error);
                return false;
            }

            Estado.Add(string.Format("Periodo: {0:d} - {1:d}", Resumen.Desde, Resumen.Hasta));
            if (Resumen.UltimoCierre.HasValue)
                Estado.Add(string.Format("Último cierre de inventario: {0:d}", Resumen.UltimoCierre));
            if (!string.IsNullOrEmpty(Resumen.Lote))
                Estado.Add("Lote: " + Resumen.Lote);
            if (Resumen.Almacenes.Any())
                Estado.Add("Almacenes: " + string.Join(", ", Resumen.Almacenes));
            Estado.Add(string.Format("Artículos: {0}", Resumen.Articulos));
            Estado.Add(string.Format("Ventas reasignadas: {0} ({1:N2} unidades)", Resumen.VentasReasignadas, Resumen.UnidadesReasignadas));
            Estado.Add(string.Format("Ventas pendientes: {0} ({1:N2} unidades)", Resumen.VentasPendientes, Resumen.UnidadesPendientes));
            Estado.Add(string.Format("Ventas cerradas con lote impuesto: {0} ({1:N2} unidades)", Resumen.VentasCerradas, Resumen.UnidadesCerradas));

            Errores.AddRange(Resumen.Errores);
            Errores.AddRange(Resumen.Detalle.Where(d => !string.IsNullOrEmpty(d.Error)).Select(d => d.Articulo + " / " + d.Almacen + ": " + d.Error));
            return true;
        }

        /// <summary>Las imputaciones de lote ya hechas entre las fechas, del artículo y almacén dados.</summary>
        public bool CargarHistorial()
        {
            string error;
            var filtro = new ReasignacionLotesHistorialFiltro
            {
                Desde = Desde,
                Hasta = Hasta,
                Articulo = Vacio(Articulo),
                Almacen = Vacio(Almacen)
            };
            var lista = OAS.Uow.Docs.ReasignacionLotesHistorial(filtro, out error);
            ColHistorial.Clear();
            if (!Correcto(lista, error)) return false;
            foreach (var h in lista) ColHistorial.Add(h);
            return true;
        }

        /// <summary>
        /// Un 200 con cuerpo ilegible también da null sin texto de error: se cuenta como error.
        /// </summary>
        private bool Correcto(object respuesta, string error)
        {
            Error = respuesta == null ? (error ?? "Respuesta vacía del servidor") : null;
            return respuesta != null;
        }

        private static string Vacio(string texto)
        {
            return string.IsNullOrWhiteSpace(texto) ? null : texto.Trim();
        }
    }
}
