using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Aplicacion.Extensions;
using BelteFen;
using CalreNix;
using Globales;

namespace Aplicacion.Model
{
    /// <summary>
    /// Trazabilidad de los movimientos de almacén: busca los movimientos de un lote, de un EMCS o de
    /// un lote de etiqueta, y arma el árbol de movimientos que llega a uno (hacia origen, BottomUp) o
    /// que sale de él (hacia destino, TopDown). Cada paso lo da el servicio: de una salida, hacia
    /// origen, las entradas anteriores del mismo lote y almacén; de una entrada, las salidas del
    /// mismo documento (lo consumido para producirla). Hacia destino, al revés. Tras la traza, los
    /// documentos del árbol y las líneas de sus albaranes de venta quedan en las listas de los grids.
    /// </summary>
    public class TrazabilidadModel : BaseModel
    {
        /// <summary>Pide al servicio los movimientos de un paso de la traza.</summary>
        private readonly Func<OperacionEspecial, ItemTrazabilidad, List<V_Movimientos>> consultaPaso;

        /// <summary>Cierto para parar la traza en curso: no se abre ningún movimiento más.</summary>
        public bool FLAG_CANCELAR { get; set; }

        /// <summary>Los movimientos raíz de la última traza, con sus hijos.</summary>
        public ObservableCollection<MovimientoIterativo> ListMovimientos { get; } = new ObservableCollection<MovimientoIterativo>();

        /// <summary>Los documentos de los movimientos de la última traza (grid de documentos).</summary>
        public ObservableCollection<Dto_documento_info> ListaSerieNumeroParaGrids { get; } = new ObservableCollection<Dto_documento_info>();

        /// <summary>Las líneas (artículo y lote) de los albaranes de venta de la última traza.</summary>
        public ObservableCollection<Dto_documento_info> ListaSerieNumeroLineaParaGrids { get; } = new ObservableCollection<Dto_documento_info>();

        public TrazabilidadModel() : this(null)
        {
        }

        /// <summary>consulta: el paso de la traza; nulo, el del servicio.</summary>
        internal TrazabilidadModel(Func<OperacionEspecial, ItemTrazabilidad, List<V_Movimientos>> consulta)
        {
            consultaPaso = consulta ?? ConsultaServicio;
        }

        #region Búsqueda de movimientos

        /// <summary>Los movimientos del lote.</summary>
        public List<V_Movimientos> GetMovimientosEntradaByLote(string lote)
        {
            return fhw.Proxi.V_Movimientos_GetByLote(lote) ?? new List<V_Movimientos>();
        }

        /// <summary>Los movimientos de los albaranes de venta del EMCS (su ARC o su número).</summary>
        public List<V_Movimientos> GetMovimientosEntradaByEmcs(string emcs)
        {
            return fhw.Proxi.ListaVMovimientos_GetByOperacionEspecial(OperacionEspecial.GET_V_MOVIMIENTOS_BY_EMCS_ALB_VENTA, new ObjGlobal(emcs))
                ?? new List<V_Movimientos>();
        }

        /// <summary>
        /// Los movimientos de los lotes que llevan ese lote de etiqueta: de cada lote, los de su
        /// artículo.
        /// </summary>
        public List<V_Movimientos> GetMovimientosEntradaByLoteEtiqueta(string loteEtiqueta)
        {
            var movimientos = new List<V_Movimientos>();
            foreach (var lote in OAS.Uow.Lotes.GetByLoteEtiqueta(loteEtiqueta).GroupBy(x => x.Lote))
            {
                var articulos = lote.Select(x => x.Articulo).ToList();
                movimientos.AddRange(GetMovimientosEntradaByLote(lote.Key).Where(x => articulos.Contains(x.Articulo)));
            }
            return movimientos;
        }

        #endregion

        #region Trazas

        /// <summary>
        /// El árbol hacia origen del movimiento id, hasta maxNiveles niveles bajo él (0: todos). Las
        /// raíces van a destino (nulo: ListMovimientos); con actualizarDocumentos, los grids de
        /// documentos se llenan con los del árbol. movimiento: el movimiento id si ya se tiene.
        /// </summary>
        public void GetMovimientosIterativosBottomUp(Guid id, int maxNiveles, bool actualizarDocumentos, bool noMostrarPrecios,
            ICollection<MovimientoIterativo> destino = null, V_Movimientos movimiento = null)
        {
            Traza(id, maxNiveles, actualizarDocumentos, noMostrarPrecios, destino, movimiento, true);
        }

        /// <summary>El árbol hacia destino del movimiento id; los parámetros, como en BottomUp.</summary>
        public void GetMovimientosIterativosTopDown(Guid id, int maxNiveles, bool actualizarDocumentos, bool noMostrarPrecios,
            ICollection<MovimientoIterativo> destino, V_Movimientos movimiento)
        {
            Traza(id, maxNiveles, actualizarDocumentos, noMostrarPrecios, destino, movimiento, false);
        }

        private void Traza(Guid id, int maxNiveles, bool actualizarDocumentos, bool noMostrarPrecios,
            ICollection<MovimientoIterativo> destino, V_Movimientos movimiento, bool haciaOrigen)
        {
            movimiento = movimiento ?? fhw.Proxi.V_Movimientos_GetById_AutoClose(id);
            if (movimiento == null) return;

            var raiz = NuevoMovimiento(movimiento, 0, maxNiveles, noMostrarPrecios);
            (destino ?? ListMovimientos).Add(raiz);
            Expande(raiz, maxNiveles, noMostrarPrecios, haciaOrigen, new HashSet<Guid> { raiz.Id });

            if (actualizarDocumentos)
                ActualizaDocumentos(new[] { raiz });
        }

        /// <summary>
        /// Añade al movimiento sus hijos y los de estos. Un movimiento que ya está en la rama no se
        /// vuelve a abrir en ella, para que un bucle de lotes no haga la traza infinita.
        /// </summary>
        private void Expande(MovimientoIterativo padre, int maxNiveles, bool noMostrarPrecios, bool haciaOrigen, HashSet<Guid> rama)
        {
            if (FLAG_CANCELAR || (maxNiveles > 0 && padre.Nivel >= maxNiveles)) return;

            bool esSalida = padre.Cantidad < 0;
            OperacionEspecial operacion = haciaOrigen
                ? (esSalida ? OperacionEspecial.GET_ENTRADAS_BOTTOM_UP : OperacionEspecial.GET_SALIDAS_BOTTOM_UP)
                : (esSalida ? OperacionEspecial.GET_ENTRADAS_TOPDOWN : OperacionEspecial.GET_SALIDAS_TOPDOWN);

            foreach (var mov in consultaPaso(operacion, ItemDe(padre)).OrderBy(x => x.Fecha_hora))
            {
                if (FLAG_CANCELAR) return;
                if (rama.Contains(mov.Id)) continue;

                var hijo = NuevoMovimiento(mov, padre.Nivel + 1, maxNiveles, noMostrarPrecios);
                padre.ListMovimientosHijos.Add(hijo);
                rama.Add(hijo.Id);
                Expande(hijo, maxNiveles, noMostrarPrecios, haciaOrigen, rama);
                rama.Remove(hijo.Id);
            }
        }

        /// <summary>
        /// Llena los grids con los documentos de los movimientos del árbol (una fila por documento) y
        /// las líneas de los albaranes de venta entre ellos.
        /// </summary>
        private void ActualizaDocumentos(IEnumerable<MovimientoIterativo> raices)
        {
            ListaSerieNumeroParaGrids.Clear();
            ListaSerieNumeroLineaParaGrids.Clear();

            var documentos = Todos(raices)
                .Select(x => new { x.SerieTipoDoc, x.serie_tipo_mov, x.Num_movimiento })
                .Distinct()
                .Select(x => new Dto_SerieTipoDocSerieNumero { SerieTipoDoc = x.SerieTipoDoc, Serie = x.serie_tipo_mov, Numero = x.Num_movimiento })
                .ToList();
            if (!documentos.Any()) return;

            var datos = OAS.Uow.OperacionesEspeciales.DOCUMENTOS_GET_DATOS_BATCH(documentos);
            if (datos == null) return;
            foreach (var cabecera in datos.Cabeceras) ListaSerieNumeroParaGrids.Add(cabecera);
            foreach (var linea in datos.Lineas) ListaSerieNumeroLineaParaGrids.Add(linea);
        }

        #endregion

        #region Informe

        /// <summary>
        /// Informe de trazabilidad del lote del artículo, en un libro de Excel con tres hojas:
        /// Origenes, las primeras entradas a las que llega la traza hacia origen (desde el
        /// movimiento id, o desde cada entrada del lote), que no tienen más origen, con al menos la
        /// cantidad y la fecha mínimas si se dan; Entradas y Salidas, los movimientos de entrada y de
        /// salida del lote.
        /// </summary>
        public void InformeTrazabilidadOrigenesEntradasSalidas(string articulo, string lote, Guid? id, decimal? cantidadMinimaPrimerasEntradas,
            DateTime? fechaMinimaPrimerasEntradas, int maxNiveles)
        {
            FLAG_CANCELAR = false;
            List<V_Movimientos> movimientosLote = GetMovimientosEntradaByLote(lote).Where(x => x.Articulo == articulo).ToList();

            DataSet ds = GetDataSetInforme(movimientosLote, id, cantidadMinimaPrimerasEntradas, fechaMinimaPrimerasEntradas, maxNiveles);
            if (ds == null) return;

            string nombre = string.Join("_", (articulo + "_" + lote).Split(Path.GetInvalidFileNameChars()));
            string fichero = Funciones.PathAplicacion() + @"Temp\Trazabilidad_" + nombre + ".xlsx";
            CreateExcelFile.CreateExcelDocument(ds, fichero);
            Process.Start(new ProcessStartInfo(fichero) { UseShellExecute = true });
        }

        /// <summary>Las tres tablas del informe, o nulo (con el aviso) si se ha cancelado.</summary>
        internal DataSet GetDataSetInforme(List<V_Movimientos> movimientosLote, Guid? id, decimal? cantidadMinima, DateTime? fechaMinima, int maxNiveles)
        {
            var desde = id.HasValue
                ? movimientosLote.Where(x => x.Id == id.Value).ToList()
                : movimientosLote.Where(x => x.EsEntrada).ToList();

            var arboles = new List<MovimientoIterativo>();
            foreach (var mov in desde)
                GetMovimientosIterativosBottomUp(mov.Id, maxNiveles, false, false, arboles, mov);
            if (FLAG_CANCELAR)
            {
                LiteralManager.LiteralList.AddError("Informe de trazabilidad cancelado.");
                return null;
            }

            var origenes = Todos(arboles)
                .Where(x => x.ListMovimientosHijos.Count == 0 && x.Cantidad > 0
                            && (cantidadMinima == null || x.Cantidad >= cantidadMinima.Value)
                            && (fechaMinima == null || x.Fecha >= fechaMinima.Value))
                .GroupBy(x => x.Id).Select(x => x.First())
                .OrderBy(x => x.Fecha);

            var ds = new DataSet("Trazabilidad");
            ds.Tables.Add(TablaInforme(origenes, "Origenes"));
            ds.Tables.Add(TablaInforme(movimientosLote.Where(x => x.EsEntrada).OrderBy(x => x.Fecha_hora).Select(x => NuevoMovimiento(x, 0, 0, false)), "Entradas"));
            ds.Tables.Add(TablaInforme(movimientosLote.Where(x => x.EsSalida).OrderBy(x => x.Fecha_hora).Select(x => NuevoMovimiento(x, 0, 0, false)), "Salidas"));
            return ds;
        }

        private static DataTable TablaInforme(IEnumerable<MovimientoIterativo> movimientos, string nombre)
        {
            return movimientos.Select(x => new
            {
                x.Fecha,
                Documento = Funciones.SerieTipoDocGetDescripcion(x.SerieTipoDoc),
                Serie = x.serie_tipo_mov,
                Numero = x.Num_movimiento,
                Articulo = x.Fk_articulo,
                Descripcion = x.Articulo_descripcion,
                x.Lote,
                Lote_etiqueta = x.Lote_proveedor,
                Almacen = x.Fk_almacen,
                x.Cantidad,
                Persona = x.Fk_cliente,
                Proveedor_lote = x.Codigo_proveedor_lote
            }).ToDataTable(nombre);
        }

        #endregion

        #region Auxiliares

        private List<V_Movimientos> ConsultaServicio(OperacionEspecial operacion, ItemTrazabilidad item)
        {
            ObjGlobal retorno = fhw.ProxiOperacionesEspeciales(operacion, new ObjGlobal(item));
            return retorno.Estado ? retorno.DeSerializa<List<V_Movimientos>>() : new List<V_Movimientos>();
        }

        private static IEnumerable<MovimientoIterativo> Todos(IEnumerable<MovimientoIterativo> nodos)
        {
            foreach (var nodo in nodos)
            {
                yield return nodo;
                foreach (var hijo in Todos(nodo.ListMovimientosHijos))
                    yield return hijo;
            }
        }

        private static MovimientoIterativo NuevoMovimiento(V_Movimientos mov, int nivel, int maxNiveles, bool noMostrarPrecios)
        {
            return new MovimientoIterativo
            {
                Id = mov.Id,
                Fecha = mov.Fecha_hora.GetValueOrDefault(),
                SerieTipoDoc = mov.SerieTipoDoc,
                serie_tipo_mov = mov.Serie_tipo_mov,
                Num_movimiento = mov.Num_movimiento.GetValueOrDefault(),
                Fk_articulo = mov.Articulo,
                Articulo_descripcion = mov.Articulo_descripcion,
                Fk_almacen = mov.Almacen,
                Lote = mov.Lote,
                Lote_proveedor = mov.Lote_etiqueta,
                Cantidad = mov.Cantidad.GetValueOrDefault(),
                Precio = noMostrarPrecios ? null : mov.Precio,
                Pmp = noMostrarPrecios ? null : mov.Pmp,
                Pmp_lote = noMostrarPrecios ? null : mov.Pmp_lote,
                Fk_centro = mov.Fk_centro,
                Fk_cliente = mov.Codigo_persona,
                Codigo_proveedor_lote = mov.Codigo_proveedor_lote,
                Fk_op_cierre = mov.Fk_op_cierre,
                Nivel = nivel,
                Aux_MaxNiveles = maxNiveles,
                _No_mostrar_precios = noMostrarPrecios
            };
        }

        private static ItemTrazabilidad ItemDe(MovimientoIterativo mov)
        {
            return new ItemTrazabilidad
            {
                Id = mov.Id,
                Fecha = mov.Fecha,
                SerieTipoDoc = mov.SerieTipoDoc,
                serie_tipo_mov = mov.serie_tipo_mov,
                Num_movimiento = mov.Num_movimiento,
                Fk_articulo = mov.Fk_articulo,
                Fk_almacen = mov.Fk_almacen,
                Lote = mov.Lote,
                Cantidad = mov.Cantidad,
                Fk_centro = mov.Fk_centro,
                Fk_cliente = mov.Fk_cliente,
                Fk_op_cierre = mov.Fk_op_cierre
            };
        }

        #endregion
    }
}
