using Aplicacion.Clases;
using BelteFen;
using CalreNix;
using Globales;
using Mapster;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace Aplicacion.Model
{
    /// <summary>
    /// Datos de los informes de inventario (ctlInformesInventario): el inventario, el inventario
    /// por lotes, el de movimientos, el de situación, el detalle de estoc por almacén y el extracto
    /// de movimientos, cada uno con la consulta que lo carga.
    /// </summary>
    public class InformesInventarioModel
    {
        private readonly ServicioClase Servicio = new ServicioClase();

        /// <summary>Líneas del inventario y el periodo consultado.</summary>
        public InventarioCampos<InventarioLineaDto> InventarioCampos { get; } = new InventarioCampos<InventarioLineaDto>();

        /// <summary>Líneas del inventario por lotes y el periodo consultado.</summary>
        public InventarioCampos<InventarioLineaDetailDtoCli> InventarioCamposLotes { get; } = new InventarioCampos<InventarioLineaDetailDtoCli>();

        /// <summary>Respuesta del inventario de movimientos (periodo y líneas del servicio).</summary>
        public InventarioMovsCampos InventarioMovsCampos { get; private set; } = new InventarioMovsCampos();

        /// <summary>Líneas del inventario de movimientos tal como se muestran e imprimen.</summary>
        public List<InventarioMovsLineaReport> InventarioMovsLineas { get; private set; } = new List<InventarioMovsLineaReport>();

        public List<V_estoc_articulo> InventarioSituacionLineas { get; private set; } = new List<V_estoc_articulo>();

        public List<InventarioLineaReportDetalleEstocAlmacen> InventarioLineasDetalleEstocAlmacen { get; private set; } = new List<InventarioLineaReportDetalleEstocAlmacen>();

        public List<ExtractoLineas> ExtractoLineas { get; private set; } = new List<ExtractoLineas>();

        /// <summary>Saldo del extracto antes de su primer movimiento.</summary>
        public decimal SaldoInicial { get; set; }

        /// <summary>Inventario (por artículo y centro, con sus lotes) del filtro.</summary>
        public void CargaInventario(FiltroInventario filtro)
        {
            var lineas = OAS.Uow.Inventario.Inventario_GetInventario(filtro) ?? Enumerable.Empty<InventarioLineaDto>();
            InventarioCampos.Carga(lineas, filtro.FechaDesde, filtro.FechaHasta);
        }

        /// <summary>Inventario por lotes del filtro.</summary>
        public void CargaInventarioLotes(FiltroInventario filtro)
        {
            var lineas = (OAS.Uow.Inventario.Inventario_GetInventarioLotes(filtro) ?? Enumerable.Empty<InventarioLineaDetailDto>())
                .Select(x => x.Adapt<InventarioLineaDetailDtoCli>());
            InventarioCamposLotes.Carga(lineas, filtro.FechaDesde, filtro.FechaHasta);
        }

        /// <summary>Inventario de movimientos del filtro (operación GET_INVENTARIO_MOVS).</summary>
        public void CargaInventarioMovs(FiltroInventario filtro)
        {
            var obj = Servicio.ProxiOperacionesEspeciales(OperacionEspecial.GET_INVENTARIO_MOVS, new ObjGlobal(filtro));
            CompruebaRespuesta(obj);
            InventarioMovsCampos = obj.DeSerializa<InventarioMovsCampos>() ?? new InventarioMovsCampos();
            InventarioMovsLineas = InventarioMovsCampos.Lineas.Select(x => x.Adapt<InventarioMovsLineaReport>()).ToList();
        }

        /// <summary>Detalle de estoc por almacén del filtro (operación GET_DETALLE_ESTOC_ALMACEN).</summary>
        public void CargaDetalleEstocAlmacen(FiltroInventario filtro)
        {
            var obj = Servicio.ProxiOperacionesEspeciales(OperacionEspecial.GET_DETALLE_ESTOC_ALMACEN, new ObjGlobal(filtro));
            CompruebaRespuesta(obj);
            InventarioLineasDetalleEstocAlmacen = obj.DeSerializa<List<InventarioLineaReportDetalleEstocAlmacen>>() ?? new List<InventarioLineaReportDetalleEstocAlmacen>();
        }

        /// <summary>Situación del estoc de los artículos de la condición (operación GET_LISTA_V_ESTOC_ARTICULO).</summary>
        public void CargaInventarioSituacion(InventarioCondicion cond)
        {
            var obj = Servicio.ProxiOperacionesEspeciales(OperacionEspecial.GET_LISTA_V_ESTOC_ARTICULO, new ObjGlobal(cond));
            CompruebaRespuesta(obj);
            InventarioSituacionLineas = obj.DeSerializa<List<V_estoc_articulo>>() ?? new List<V_estoc_articulo>();
        }

        /// <summary>
        /// Extracto de movimientos de la condición: el saldo anterior a la fecha de inicio
        /// (GET_INVENTARIO_CANTIDAD_INICIAL_BY_CONDICION) y los movimientos del periodo
        /// (GET_MOVIMIENTOS_BY_INVENTARIO_CONDICION), cada uno con el saldo que deja.
        /// </summary>
        public void CargaExtracto(InventarioCondicion cond)
        {
            if (cond.ListAlmacenes == null)
            {
                cond.ListAlmacenes = new List<string>();
            }
            var objSaldo = Servicio.ProxiOperacionesEspeciales(OperacionEspecial.GET_INVENTARIO_CANTIDAD_INICIAL_BY_CONDICION, new ObjGlobal(cond));
            CompruebaRespuesta(objSaldo);
            SaldoInicial = objSaldo.DeSerializa<decimal?>() ?? 0;

            var objMovs = Servicio.ProxiOperacionesEspeciales(OperacionEspecial.GET_MOVIMIENTOS_BY_INVENTARIO_CONDICION, new ObjGlobal(cond));
            CompruebaRespuesta(objMovs);
            ExtractoLineas = ComponeExtracto(objMovs.DeSerializa<List<V_Movimientos>>(), SaldoInicial);
        }

        /// <summary>
        /// Las líneas del extracto en orden de fecha: la cantidad de cada movimiento va a entradas
        /// si es positiva y a salidas si es negativa, y el saldo acumula desde el saldo inicial.
        /// </summary>
        public static List<ExtractoLineas> ComponeExtracto(IEnumerable<V_Movimientos> movimientos, decimal saldoInicial)
        {
            var lineas = new List<ExtractoLineas>();
            decimal saldo = saldoInicial;
            foreach (var m in (movimientos ?? Enumerable.Empty<V_Movimientos>()).OrderBy(x => x.Fecha_hora).ThenBy(x => x.Num_movimiento))
            {
                decimal cantidad = m.Cantidad ?? 0;
                saldo += cantidad;
                lineas.Add(new ExtractoLineas
                {
                    Fecha = m.Fecha_hora ?? DateTime.MinValue,
                    Centro = m.Fk_centro,
                    Almacen = m.Almacen,
                    CodigoArticulo = m.Articulo,
                    NombreArticulo = m.Articulo_descripcion,
                    Lote = m.Lote,
                    LoteEtiqueta = m.Lote_etiqueta,
                    SerieTipoDoc = m.SerieTipoDoc,
                    TipoDocumento = m.SerieTipoDocDesc,
                    Serie = m.Serie_tipo_mov,
                    Numero = m.Num_movimiento ?? 0,
                    Persona = m.Codigo_persona,
                    Entrada = cantidad > 0 ? cantidad : 0,
                    Salida = cantidad < 0 ? -cantidad : 0,
                    Saldo = saldo,
                    Precio = m.Precio ?? 0,
                    Importe = m.Importe_base ?? 0,
                    Pmp = m.Pmp ?? 0,
                    Kilos = m.Kilos ?? 0,
                    Litros = m.Litros ?? 0,
                    ArticuloFabricado = m.CodigoArticuloFabricado,
                    NombreArticuloFabricado = m.DescArticuloFabricado
                });
            }
            return lineas;
        }

        /// <summary>
        /// Rehace las líneas de nivel de una lista filtrada del inventario. Las líneas se leen como
        /// un árbol en su orden: una línea de nivel (NumNivel) reúne las líneas de artículo que le
        /// siguen hasta la próxima línea de su nivel o de uno superior. Las líneas de los niveles
        /// elegidos toman la suma de las líneas de artículo que reúnen en la lista, y las que se
        /// quedan sin ninguna salen de ella.
        /// </summary>
        public void RecalculaLineasInventarioPorNivelSegunListaFiltrada(List<InventarioLineaDto> lineas, List<byte> niveles)
        {
            var ordenadas = lineas.OrderBy(x => x.orden ?? int.MaxValue).ToList();
            var sinArticulos = new List<InventarioLineaDto>();
            for (int i = 0; i < ordenadas.Count; i++)
            {
                var nivel = ordenadas[i];
                if (nivel.NumNivel == null || !niveles.Contains((byte)nivel.NumNivel.Value))
                {
                    continue;
                }
                var articulos = new List<InventarioLineaDto>();
                for (int j = i + 1; j < ordenadas.Count; j++)
                {
                    var siguiente = ordenadas[j];
                    if (siguiente.NumNivel != null)
                    {
                        if (siguiente.NumNivel.Value <= nivel.NumNivel.Value)
                        {
                            break;
                        }
                        continue;
                    }
                    articulos.Add(siguiente);
                }
                if (!articulos.Any())
                {
                    sinArticulos.Add(nivel);
                    continue;
                }
                nivel.CantidadInicial = articulos.Sum(x => x.CantidadInicial);
                nivel.CantidadEntradas = articulos.Sum(x => x.CantidadEntradas);
                nivel.CantidadEntradasOtros = articulos.Sum(x => x.CantidadEntradasOtros);
                nivel.CantidadSalidas = articulos.Sum(x => x.CantidadSalidas);
                nivel.CantidadSalidasOtros = articulos.Sum(x => x.CantidadSalidasOtros);
                nivel.CantidadFinal = articulos.Sum(x => x.CantidadFinal);
                nivel.ImporteInicial = articulos.Sum(x => x.ImporteInicial);
                nivel.ImporteEntradas = articulos.Sum(x => x.ImporteEntradas);
                nivel.ImporteSalidas = articulos.Sum(x => x.ImporteSalidas);
                nivel.ImporteFinal = articulos.Sum(x => x.ImporteFinal);
            }
            lineas.RemoveAll(x => sinArticulos.Contains(x));
        }

        /// <summary>Vacía los datos de todos los informes.</summary>
        public void Limpia()
        {
            InventarioCampos.Carga(Enumerable.Empty<InventarioLineaDto>(), DateTime.MinValue, DateTime.MinValue);
            InventarioCamposLotes.Carga(Enumerable.Empty<InventarioLineaDetailDtoCli>(), DateTime.MinValue, DateTime.MinValue);
            InventarioMovsCampos = new InventarioMovsCampos();
            InventarioMovsLineas = new List<InventarioMovsLineaReport>();
            InventarioSituacionLineas = new List<V_estoc_articulo>();
            InventarioLineasDetalleEstocAlmacen = new List<InventarioLineaReportDetalleEstocAlmacen>();
            ExtractoLineas = new List<ExtractoLineas>();
            SaldoInicial = 0;
        }

        private static void CompruebaRespuesta(ObjGlobal obj)
        {
            if (obj == null)
            {
                throw new ApplicationException("El servicio no ha devuelto respuesta");
            }
            if (!obj.Estado && !string.IsNullOrEmpty(obj.Mensaje))
            {
                throw new ApplicationException(obj.Mensaje);
            }
        }
    }

    /// <summary>
    /// Líneas de un inventario y su periodo. La colección es siempre la misma, de modo que la
    /// rejilla que la muestra ve cada carga.
    /// </summary>
    public class InventarioCampos<T>
    {
        public ObservableCollection<T> Lineas { get; } = new ObservableCollection<T>();

        public DateTime FechaInicio { get; set; }

        public DateTime FechaFin { get; set; }

        public void Carga(IEnumerable<T> lineas, DateTime fechaInicio, DateTime fechaFin)
        {
            Lineas.Clear();
            Lineas.AddRange(lineas);
            FechaInicio = fechaInicio;
            FechaFin = fechaFin;
        }
    }
}
