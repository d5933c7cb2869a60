using System.Data.SqlTypes;
using System.Linq;
using System.Collections.Generic;

using System.Data.Objects;

using Globales;
using BelteFen;
using System;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Infrastructure;
using Mapster;

namespace CalreNix
{
    public partial class V_LibrosMovimientosRepository : Repository<V_LibrosMovimientos>
    {
        /// <summary>
        /// Running counter that numbers every node built by the trace methods;
        /// CreateMovimientoIterativoLibros copies its current value into Id_Report. Nothing in this
        /// class resets it, so values keep rising across calls on the same instance. Only their
        /// uniqueness within one returned list is relied on. It starts at 0 and is incremented
        /// before each node, so every Id_Report is at least 1, which keeps the root marker Id_padre
        /// = 0 distinct.
        /// </summary>
        private Int32 Id_Movimiento_iteracion;

        public List<MovimientoIterativoLibros> _IterativosListMovimientos;
        /// <summary>
        /// The trace methods assign a new list at the start of each call, so a list returned
        /// earlier is not changed by later traces.
        /// </summary>
        public List<MovimientoIterativoLibros> ListMovimientos
        {
            get
            {
                if (_IterativosListMovimientos == null)
                    _IterativosListMovimientos = new List<MovimientoIterativoLibros>();
                return _IterativosListMovimientos;
            }
            set { _IterativosListMovimientos = value; }
        }
        public DataManager _dataManager;
        private Entities _db;

        public override Int32 GetNumRegistrosFiltrado(FiltroBusquedaServicio filtro)
        {
            try
            {
                // "WHERE 1=1" lets each optional filter be appended with a leading " AND". Dates
                // go in as text through convert style 103 (dd/mm/yyyy), so the text they produce
                // must be day-first. The count covers the whole filtered range, without the
                // three-month window of GetPagFiltrado.
                string cuentaSentencia = "SELECT COUNT(Id) as cuenta FROM V_LibrosMovimientos WHERE 1=1";

                if (filtro.FechaInicio.IsDate())
                    cuentaSentencia += " AND Fecha>=convert(datetime, '" + filtro.FechaInicio.FechaConHoraMinima().ToString() + "', 103)";            

                if (filtro.FechaFin.IsDate())
                    cuentaSentencia += " AND Fecha<=convert(datetime, '" + filtro.FechaFin.FechaConHoraMaxima().ToString() + "', 103)";          

                if (filtro.Centro != null)
                    cuentaSentencia += " AND Fk_centro=" + filtro.Centro;
     
                return db.ExecuteStoreQuery<Int32>(cuentaSentencia).FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public override ObjGlobal GetPagFiltrado(FiltroBusquedaServicio filtro)
        {
            try
            {
                // Both bounds start at SqlDateTime.MinValue, the lowest value SQL Server datetime
                // accepts; fechaDesde stays there when the window would start earlier.
                DateTime fechaDesde = SqlDateTime.MinValue.Value;
                DateTime fechaHasta = SqlDateTime.MinValue.Value;

                // The window ends the day before FechaUltimaPagina, so rows dated on that day are
                // left out.
                if (filtro.FechaUltimaPagina.IsDate())
                {
                    DateTime fechaReferencia = filtro.FechaUltimaPagina.ToDateTime();
                    fechaHasta = fechaReferencia.AddDays(-1);
                }
                else
                {
                    DateTime? fechaAux = Funciones.FechaConHoraMaxima(filtro.FechaFin).ToDateTimeNullable();
                    // Otherwise the window ends at the latest movement date in Libros_movimientos,
                    // at or before the end of FechaFin when FechaFin is set, taken over all rows
                    // regardless of Centro. The Any() guard skips the max query on an empty table;
                    // DateTime.Now is used when no date results.
                    if (db.Libros_movimientos.Any())
                    {
                        fechaAux = filtro.FechaFin.IsDate() ?
                                                            ((db.Libros_movimientos.Select(x => x.Fecha).Where(fecha => fecha <= fechaAux).Select(x => x).Max()).ToDateTimeNullable()) :
                                                            ((db.Libros_movimientos.Select(x => x.Fecha).Select(x => x).Max()).ToDateTimeNullable());
                    }
                    fechaHasta = fechaAux ?? DateTime.Now;
                }

                if (filtro.FechaFin.IsDate())
                {
                    if (fechaHasta > filtro.FechaFin)
                    {
                        fechaHasta = filtro.FechaFin.ToDateTime();
                    }
                }

                // Three-month window: ending on day 15 of a month, it starts on day 15 three
                // months earlier. The guard keeps fechaDesde within the SqlDateTime range.
                if (fechaHasta > SqlDateTime.MinValue.Value.AddMonths(3))
                    fechaDesde = fechaHasta.AddMonths(-3);

                string seentencias = "SELECT *  FROM V_LibrosMovimientos WHERE 1=1";

                if (filtro.FechaInicio.IsDate())
                    seentencias += " AND Fecha>=convert(datetime, '" + filtro.FechaInicio.FechaConHoraMinima().ToString() + "', 103)";

                if (filtro.FechaFin.IsDate())
                    seentencias += " AND Fecha<=convert(datetime, '" + filtro.FechaFin.FechaConHoraMaxima().ToString() + "', 103)";

                if (filtro.Centro != null)
                    seentencias += " AND Fk_centro=" + filtro.Centro;

                // The window is ANDed with the FechaInicio/FechaFin filters above, so rows must
                // satisfy both ranges; newest first.
                seentencias += " AND Fecha <= convert(datetime, '" + fechaHasta.FechaConHoraMaxima().ToString() + "', 103) AND Fecha>=convert(datetime, '" + fechaDesde.FechaConHoraMinima().ToString() + "', 103)";
                seentencias += " ORDER BY Fecha DESC";
                    
                var query = db.ExecuteStoreQuery<V_LibrosMovimientos>(seentencias);

                ObjGlobal auxRetorno = new ObjGlobal();
                auxRetorno.Serializa(query.ToList());
                return auxRetorno;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        

        public ObjGlobal V_LibrosMovimientos_GetByLote(LibrosTrazabilidadServicio LTS)
        {
            string lote = LTS.Lote;

            // Substring match on Lote or on Numero_doc_certificacion; Estado is false when nothing
            // matches.
            List<V_LibrosMovimientos> list = db.V_LibrosMovimientos.Where(x => x.Lote.Contains(lote) || x.Numero_doc_certificacion.Contains(lote)).ToList();


            ObjGlobal objRetOG = new ObjGlobal();
            if (list != null && list.Count > 0)
            {
                objRetOG.Estado = true;
                objRetOG.Serializa(list);
            }
            else
            {

                objRetOG.Estado = false;
            }
            return objRetOG;
        }

        public ObjGlobal GetSaldoInicialAFechaByCondicion(LibrosCondicion cond)
        {
            decimal? saldoInicial = new decimal();
            ObjGlobal retorno = new ObjGlobal();
            try
            {
                // Modifies the caller's cond. The range becomes SqlDateTime.MinValue up to the end
                // of the day before FechaFin, so movements on FechaFin itself are excluded. With
                // FechaFin on day 10, every matching movement up to the end of day 9 is summed.
                cond.FechaFin = cond.FechaFin.ToDateTime().AddDays(-1).ToDateTimeHoraMaxima();
                cond.FechaInicio = System.Data.SqlTypes.SqlDateTime.MinValue.ToDateTime();
                ObjGlobal auxVLM = GetV_LibrosMovimientos_Extracto(cond);
                if (auxVLM.Estado)
                {
                    // Sum over decimal? skips nulls and gives 0 for an empty list. If the extract
                    // failed, Estado is not set to true here and its Mensaje is not copied.
                    saldoInicial = auxVLM.DeSerializa<List<V_LibrosMovimientos>>().Sum(x => x.Cantidad_final);
                    retorno.Serializa(saldoInicial);
                    retorno.Estado = true;
                }
            }
            catch (Exception ex)
            {
                retorno.Estado = false;
                retorno.Mensaje = ex.Message;
                if (ex.InnerException != null && ex.InnerException.Message != null)
                    retorno.Mensaje += "\r" + ex.InnerException.Message;
                retorno.AddException(ex);
                return retorno;
            }
            return retorno;
        }

        public ObjGlobal GetV_LibrosMovimientos_Extracto(LibrosCondicion cond)
        {
            ObjGlobal retorno = new ObjGlobal();
            try
            {
                var fechaHasta = cond.FechaFin;
                var fechaDesde = cond.FechaInicio;
                var articulos = cond.ListArticulos;
                var almacenes = cond.ListAlmacenes;
                var centros = cond.ListCentros;
                var personas = cond.ListClientes;
                var colores = cond.ListColor;
                var libros = cond.ListLibros;
                var tiposProducto = cond.ListTiposProducto;
                var tiposMovimiento = cond.ListTiposMovimiento;
                var campañas = cond.ListCampañas;
                var dos = cond.ListDenomOrigen;

                // Moved to end of day so movements with a time on the last day are included;
                // FechaInicio is used as given.
                fechaHasta = fechaHasta.FechaConHoraMaxima();

                // A list filter applies only when the list is non-null and non-empty. The flags
                // are computed before the query so that an absent list means no filter rather than
                // no rows.
                bool hasArticulos = articulos != null && articulos.Any();
                bool hasAlmacenes = almacenes != null && almacenes.Any();
                bool hasCentros = centros != null && centros.Any();
                bool hasPersona = personas != null && personas.Any();
                bool hasColores = colores != null && colores.Any();
                bool hasLibros = libros != null && libros.Any();
                bool hasTiposProducto = tiposProducto != null && tiposProducto.Any();
                bool hasTiposMovimiento = tiposMovimiento != null && tiposMovimiento.Any();
                bool hasCampañas = campañas != null && campañas.Any();
                bool hasDos = dos != null && dos.Any();

                // Añada and Lote are skipped when null; Lote here is an exact match, unlike the
                // substring search in V_LibrosMovimientos_GetByLote.
                var predicado =
                    db.V_LibrosMovimientos.Where(x => x.Fecha <= fechaHasta &&
                                                    x.Fecha >= fechaDesde &&
                                                    (!hasArticulos || articulos.Contains(x.Fk_variedad)) &&
                                                    (!hasAlmacenes || almacenes.Contains(x.Fk_almacen)) &&
                                                    (!hasCentros || centros.Contains(x.Fk_centro)) &&
                                                    (!hasPersona || personas.Contains(x.Fk_persona)) &&
                                                    (!hasColores || colores.Contains(x.Fk_color)) &&
                                                    (!hasLibros || libros.Contains(x.Fk_libro)) &&
                                                    (!hasTiposProducto || tiposProducto.Contains(x.Fk_tipo_producto)) &&
                                                    (!hasTiposMovimiento || tiposMovimiento.Contains(x.Fk_tipo_movimiento)) &&
                                                    (!hasCampañas || campañas.Contains(x.Fk_campaña)) &&
                                                    (!hasDos || dos.Contains(x.Fk_denom_origen)) &&
                                                    (cond.Añada == null || x.Anyada == cond.Añada) &&
                                                    (cond.Lote == null || x.Lote == cond.Lote));
                                                    
                var resultado = predicado.ToList();
                retorno.Serializa(resultado);
                retorno.Estado = true;
            }
            catch (Exception ex)
            {
                retorno.Estado = false;
                retorno.Mensaje = ex.Message;
                if (ex.InnerException != null && ex.InnerException.Message != null)
                    retorno.Mensaje += "\r" + ex.InnerException.Message;
                retorno.AddException(ex);
                return retorno;
            }
            return retorno;
        }

        //Precondiciones: que el id_movimiento es de una fila de movimientos que el usuario ha seleccionado desde un grid
        //Descripcion: Busca en la base de datos los movimientos padre del movimiento seleccionado, tanto del id_movimiento (campo id) como de el fk_albaran del 
        //movimiento seleccionado
        //Postcondiciones: Devuelve una lista con una estructura de fillachild
        public ObjGlobal V_LibrosMovimientos_GetIteracionTopDownOrderedById(Guid id_movimiento, int maxNiveles)
        {
            // Zero or negative means no practical limit: depth is then capped at 9999, one
            // recursive call per level.
            if (maxNiveles <= 0)
                maxNiveles = 9999;

            List<MovimientoIterativoLibros> IterativosList = V_LibrosMovimientos_GetIteracionTopDownById(id_movimiento, maxNiveles);
            foreach (MovimientoIterativoLibros movTree in IterativosList)
            {
                // Children are linked by Id_Report, not by row Id, because one movement row
                // reached along several paths appears once per path, each time with its own
                // Id_Report. This pass must run before RemoveAll below; the dropped nodes stay
                // reachable through ListMovimientosHijos.
                movTree.ListMovimientosHijos = IterativosList.Where(x => x.Id_padre == movTree.Id_Report).ToList();
            }

            // Only the root was created with Id_padre 0 (from -1); every other node carries a
            // counter value of 1 or more, so at most one entry is left.
            IterativosList.RemoveAll(x => x.Id_padre > 0);
            ObjGlobal objRetOG = new ObjGlobal();
            if (IterativosList != null && IterativosList.ToList().Count > 0)
            {
                objRetOG.Estado = true;
                objRetOG.Serializa(IterativosList.ToList());
            }
            else
            {

                objRetOG.Estado = false;
            }

            return objRetOG;
        }

        /// <summary>
        /// Precondiciones: la id de un movimiento del libro de entradas
        /// Postcondiciones: devuelve una lista con una estructua iterativa de movimientos path top to down
        /// </summary>
        /// <param name="id_movimiento"></param>
        /// <returns></returns>
        private List<MovimientoIterativoLibros> V_LibrosMovimientos_GetIteracionTopDownById(Guid id_movimiento, int maxNiveles)
        {
            ListMovimientos = new List<MovimientoIterativoLibros>();
            V_LibrosMovimientos V_LibrosMovimientos = db.V_LibrosMovimientos.FirstOrDefault(x => x.Id == id_movimiento);
            if (V_LibrosMovimientos != null)
            {//Busco que el movimientos seleccionado tenga un padre en su Id (id_movimiento)
                // The root must be numbered before the first search call, which takes the current
                // counter as the parent id of the root's children.
                Id_Movimiento_iteracion++;
                MovimientoIterativoLibros movimientoAux = CreateMovimientoIterativoLibros(V_LibrosMovimientos, -1, 1);
                ListMovimientos.Add(movimientoAux);

                // A null Cantidad_final is not greater than 0, so such a movement is traced
                // through BuscaEntradasTopDown, like a zero or negative one.
                if (V_LibrosMovimientos.Cantidad_final > 0)
                {
                    BuscaSalidasTopDown(this.db, movimientoAux, maxNiveles);
                }
                else {
                    BuscaEntradasTopDown(this.db, movimientoAux, maxNiveles);
                }


            }

            return ListMovimientos;
        }

        /// <summary>
        /// Precondiciones: Jerarquia de movimientos de albaran, un id de un movimiento ya dado que ha sido encontrado anteriormente en la base de datos
        /// Postcondiciones: Busca movimientos cuyo padre es el movimiento cuyo id ya ha sido dado y con ello formar una estructura iterativa
        /// </summary>
        /// <param name="db"></param>
        /// <param name="mov"></param>
        private void BuscaSalidasTopDown(Entities db, MovimientoIterativoLibros mov, int maxNiveles)
        {
            //tenemos en cuenta tambien el fk_numero de movimiento porque con el nos valdria encontrar un hijo pero si los dos son null saldran erroneos hijos para estos. 
            // "El el fk_numero null pero el de id no lo es"
            var Movimientoscheck = db.V_LibrosMovimientos.Where(x => x.Fk_id_origen == mov.Id && x.E_S == "S" && x.Fecha > mov.Fecha).ToList();
            //si el movimiento padre no ha sido encontrado en la base de datos (no existe ningún movimiento que tenga en su id -fk_id_origen- el valor del id del movimiento que el sistema está comprobando ahora)
            //La estructura iterativa de los padres acaba
            if (!Movimientoscheck.Any())
                return; //si no acaba de intentar iterar y devuelve los datos. 
                        //si es que si
                        //entra con el mov padre
            int idPadre = Id_Movimiento_iteracion; //Asigna el id a los que proximamente buscara hijos
            // Children here are outputs ("S") originating from this node and dated strictly after
            // it.
            foreach (V_LibrosMovimientos v in Movimientoscheck)
            {//agrega los hijos a la lista. al ser hijos hay que guardar su Id_padre para saber a quien pertenecen
                // Increment before CreateMovimientoIterativoLibros so the new node gets a fresh
                // Id_Report. Nothing may change the counter between here and the recursive call:
                // the callee takes the counter as idPadre on entry, and that equals this child's
                // Id_Report only because of this order. The local idPadre of this call stays fixed
                // while the siblings' subtrees advance the counter.
                Id_Movimiento_iteracion++;
                MovimientoIterativoLibros movimientoAux = CreateMovimientoIterativoLibros(v, idPadre, mov.Nivel + 1);
                ListMovimientos.Add(movimientoAux);
                // The root's direct neighbours are always fetched, since the first search call is
                // unguarded. Further expansion happens only while the child's Nivel is below
                // maxNiveles. With maxNiveles 3 the tree holds levels 1, 2 and 3 and level-3 nodes
                // are not expanded; with maxNiveles 1 it still holds levels 1 and 2.
                if (movimientoAux.Nivel < maxNiveles)
                    BuscaEntradasTopDown(db, movimientoAux, maxNiveles);//mientras existan movimientos cuyo fk_numero corresponda a estos, se busca
            }
        }

        private void BuscaEntradasTopDown(Entities db, MovimientoIterativoLibros mov, int maxNiveles)
        {
            //tenemos en cuenta tambien el fk_numero de movimiento porque con el nos valdria encontrar un hijo pero si los dos son null saldran erroneos hijos para estos. 
            // "El el fk_albaran null pero el de id no lo es"
            var Movimientoscheck = db.V_LibrosMovimientos.Where(x => (x.Id != mov.Id && x.Fk_movimiento == mov.NumMovimiento && x.E_S == "E") || x.Fk_id_origen == mov.Id).ToList();
            // Matches entries ("E") sharing this node's movement number, excluding the node
            // itself, plus rows of any E_S whose Fk_id_origen points to this node. NumMovimiento
            // is Fk_movimiento ?? 0, so a node without Fk_movimiento is searched as movement 0.
            // There is no date condition here; apart from running out of matches, only maxNiveles
            // ends the alternation.
            if (!Movimientoscheck.Any())
                return; //si no acaba de intentar iterar y devuelve los datos. 
                        //si es que si
                        //entra con el mov padre
            int idPadre = Id_Movimiento_iteracion; //Asigna el id a los que proximamente buscara hijos
            foreach (V_LibrosMovimientos v in Movimientoscheck)
            {//agrega los hijos a la lista. al ser hijos hay que guardar su Id_padre para saber a quien pertenecen
                // Same ordering rule as in BuscaSalidasTopDown: increment, create, then recurse.
                Id_Movimiento_iteracion++;
                MovimientoIterativoLibros movimientoAux = CreateMovimientoIterativoLibros(v, idPadre, mov.Nivel + 1);
                ListMovimientos.Add(movimientoAux);
                if (movimientoAux.Nivel < maxNiveles)
                    BuscaSalidasTopDown(db, movimientoAux, maxNiveles);//mientras existan movimientos cuyo fk_numero corresponda a estos, se busca
            }
        }



        public ObjGlobal V_LibrosMovimientos_GetIteracionBottomUpOrderedById(Guid id_movimiento, int maxNiveles)
        {
            if (maxNiveles <= 0)
                maxNiveles = 9999;

            List<MovimientoIterativoLibros> IterativosList = V_LibrosMovimientos_GetIteracionBottomUpById(id_movimiento, maxNiveles);
            foreach (MovimientoIterativoLibros movTree in IterativosList)
            {
                movTree.ListMovimientosHijos = IterativosList.Where(x => x.Id_padre == movTree.Id_Report).ToList();
            }

            IterativosList.RemoveAll(x => x.Id_padre > 0);
            ObjGlobal objRetOG = new ObjGlobal();
            if (IterativosList != null && IterativosList.Any())
            {
                objRetOG.Estado = true;
                objRetOG.Serializa(IterativosList.ToList());
            }
            else
            {

                objRetOG.Estado = false;
            }

            return objRetOG;
        }
        /// <summary>
        /// Precondiciones: la id de un movimiento del libro de salidas
        /// Postcondiciones: calcula la estructuar bottom up de movimientos
        /// </summary>
        /// <param name="id_movimiento"></param>
        /// <returns></returns>
        private List<MovimientoIterativoLibros> V_LibrosMovimientos_GetIteracionBottomUpById(Guid id_movimiento, int maxNiveles)
        {
            ListMovimientos = new List<MovimientoIterativoLibros>();
            V_LibrosMovimientos V_LibrosMovimientos = db.V_LibrosMovimientos.FirstOrDefault(x => x.Id == id_movimiento);
            if (V_LibrosMovimientos != null)
            {//Busco que el movimientos seleccionado tenga un padre en su Id (id_movimiento)
                Id_Movimiento_iteracion++;
                MovimientoIterativoLibros movimientoAux = CreateMovimientoIterativoLibros(V_LibrosMovimientos, -1, 1);
                ListMovimientos.Add(movimientoAux);

                // Any E_S other than "E", null included, starts with BuscaEntradasBottomUp.
                if (V_LibrosMovimientos.E_S == "E")
                {
                    BuscaSalidasBottomUp(this.db, movimientoAux, maxNiveles);
                }
                else
                {
                    BuscaEntradasBottomUp(this.db, movimientoAux, maxNiveles); 
                }
            }

            return ListMovimientos;
        }

        /// <summary>
        /// Precondiciones: O la id proporcionada tiene hijos en el library de movimientos, o su fk_id_origen tiene hijos en el mismo
        /// Postcondiciones: devuelve una lista de estructura encadenada 

        /// </summary>
        /// <param name="db"></param>
        /// <param name="mov"></param>
        private void BuscaSalidasBottomUp(Entities db, MovimientoIterativoLibros mov, int maxNiveles)
        {
            // Outputs sharing this node's movement number, plus the output whose Id is this node's
            // Fk_id_origen; the node itself is excluded.
            var movimientosSalidasCheck = db.V_LibrosMovimientos.Where(x => x.Id != mov.Id && x.E_S == "S" && (x.Fk_movimiento == mov.NumMovimiento || x.Id == mov.Fk_id_origen)).ToList();
            if (!movimientosSalidasCheck.Any())
                return;

            int idPadre = Id_Movimiento_iteracion;
            foreach (V_LibrosMovimientos movSalida in movimientosSalidasCheck)
            {
                // Same ordering rule as in BuscaSalidasTopDown: increment, create, then recurse.
                Id_Movimiento_iteracion++;

                MovimientoIterativoLibros movimientoSalidaAux = CreateMovimientoIterativoLibros(movSalida, idPadre, mov.Nivel + 1);
                ListMovimientos.Add(movimientoSalidaAux);
                if (movimientoSalidaAux.Nivel < maxNiveles)
                    BuscaEntradasBottomUp(db, movimientoSalidaAux, maxNiveles);//dentro de las pocas salidas que hemos localizado buscaremos 
                //a los que sean sus hijos mediante el fk_id_origen sobre la id
            }
        }

        private void BuscaEntradasBottomUp(Entities db, MovimientoIterativoLibros mov, int maxNiveles)
        {
            // Finds the entry this node originates from. When Fk_id_origen is null nothing matches
            // and the branch ends.
            var movimientosEntradasCheck = db.V_LibrosMovimientos.Where(x => x.Id != mov.Id && x.E_S == "E" && x.Id == mov.Fk_id_origen).ToList();
            if (!movimientosEntradasCheck.Any())
                return;

            int idPadre = Id_Movimiento_iteracion;
            foreach (V_LibrosMovimientos movEntradas in movimientosEntradasCheck)
            {
                Id_Movimiento_iteracion++;

                MovimientoIterativoLibros movimientoEntradaAux = CreateMovimientoIterativoLibros(movEntradas, idPadre, mov.Nivel + 1);
                ListMovimientos.Add(movimientoEntradaAux);
                if (movimientoEntradaAux.Nivel < maxNiveles)
                    BuscaSalidasBottomUp(db, movimientoEntradaAux, maxNiveles);//dentro de las pocas salidas que hemos localizado buscaremos 
                //a los que sean sus hijos mediante el fk_id_origen sobre la id
            }
        }
        /// <summary>
        /// Reads Id_Movimiento_iteracion at call time, so callers increment it first. Null source
        /// values become defaults: Cantidad 0, Fecha DateTime.MinValue, NumMovimiento 0. An
        /// id_padre of -1 is stored as 0, the root marker the OrderedById methods keep.
        /// </summary>
        private MovimientoIterativoLibros CreateMovimientoIterativoLibros(V_LibrosMovimientos v, int id_padre = -1, int numNivel = 1)
        {
            return new MovimientoIterativoLibros
            {
                Articulo_descripcion = v.Desc_variedad,
                Cantidad = v.Cantidad_final ?? decimal.Zero,
                Fecha = (v.Fecha.HasValue) ? v.Fecha.Value : DateTime.MinValue,
                Fk_almacen = v.Fk_almacen,
                Fk_articulo = v.Fk_variedad,
                Fk_persona = v.Fk_persona,
                Id = v.Id,
                Fk_id_origen = v.Fk_id_origen,
                Id_Report = this.Id_Movimiento_iteracion, //UN ID ORDENADO PARA EL REPORT (TABLIX) DE TELERIK, ES UN INCREMENTAL QUE NO PODEMOS COMPARAR CON EL DE LA TABLA
                Id_padre = (id_padre != -1) ? id_padre : 0, //COMPARABLE DESPUES EN EL BUCLE DE REDUPLICACION
                Lote = v.Lote,
                NumMovimiento = v.Fk_movimiento ?? 0,
                TipoMovimiento = v.Fk_tipo_movimiento,
                DescTipoMovimiento = v.Desc_tipo_movimiento,
                DescLibro = v.Desc_libro,
                DescAlmacen = v.Desc_almacen,
                DescDo = v.Desc_denom_origen,
                DescColor = v.Desc_color,
                Nivel = numNivel
            };
        }

    }
}
