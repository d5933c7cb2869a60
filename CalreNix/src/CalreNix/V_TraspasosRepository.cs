/*
 * Reads transfer records from the V_Traspasos view and the Traspasos table for a paging service,
 * and returns counts, page totals or entity lists wrapped in ObjGlobal. Every query runs on the
 * Entities context held by db, which is created on first use from the connection string in the
 * VariablesServicio passed to the constructor. Filtered listing and counting build raw SQL text
 * and run it with ExecuteStoreQuery. Free-text paging instead builds an Entity SQL predicate over
 * the view, with a single @filtro LIKE parameter. Id lookups deserialize an ObjGlobal, query, and
 * serialize any match back with Estado set.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Linq;
using System.Linq.Expressions;
using System.Data.Objects;
using BelteFen;
using Globales;

namespace CalreNix
{
    public class V_TraspasosRepository : Repository<V_Traspasos>
    {
        public DataManager _dataManager;
        private Entities _db;
        /// <summary>
        /// Counts rows of the Traspasos table, not the view, that match the optional date range,
        /// centre and series in filtro. "WHERE 1=1" lets each present filter be appended with AND.
        /// Dates are written into the SQL as literals converted with style 103 (dd/mm/yyyy), and
        /// only the series is sent as the positional parameter {0}.
        /// </summary>
        public override int GetNumRegistrosFiltrado( FiltroBusquedaServicio filtro )
        {
            try
            {
                string sqlQ = "SELECT COUNT(Numero) as cuenta FROM Traspasos WHERE 1=1";
                var parametros = new List<object>();
                if( Funciones.IsDate( filtro.FechaInicio ) )
                {
                    sqlQ += " AND Fecha>=convert(datetime, '" + Funciones.FechaConHoraMinima( filtro.FechaInicio ).ToString() + "', 103)";
                }
                if( Funciones.IsDate( filtro.FechaFin ) )
                {
                    sqlQ += " AND Fecha<=convert(datetime, '" + Funciones.FechaConHoraMaxima( filtro.FechaFin ) + "', 103)";
                }
                // A centre matches a transfer when it is either the origin or the destination.
                if( filtro.Centro != null ) { sqlQ += " AND (Fk_centro_origen=" + filtro.Centro.ToString() + " OR Fk_centro_destino=" + filtro.Centro + ")"; }
                if( !String.IsNullOrWhiteSpace( filtro.SerieTraspaso ) ) { sqlQ += " AND Fk_serie={0}"; parametros.Add( filtro.SerieTraspaso ); }

                // FirstOrDefault gives 0 if the query returns no row.
                return db.ExecuteStoreQuery<Int32>( sqlQ, parametros.ToArray() ).FirstOrDefault();
            }
            catch( Exception e )
            {
                throw e;
            }
        }
        /// <summary>
        /// Supplies the connection string to db and to each DataManager, and is replaced by the
        /// constructor argument.
        /// </summary>
        public Globales.VariablesServicio variablesConexion = new VariablesServicio();
        public V_TraspasosRepository(ObjectContext context, Globales.VariablesServicio aux) : base(context)
        {
            variablesConexion = aux;
        }
        /// <summary>
        /// Creates the context on the first read and reuses it afterwards; the setter lets a caller
        /// supply its own context instead.
        /// </summary>
        public Entities db
        {
            get
            {
                if( _db != null ) { return this._db; }
                return _db = new Entities( variablesConexion.CadenaConexio );
            }
            set
            {
                this._db = value;
            }
        }
        /// <summary>
        /// Each read builds a new DataManager from variablesConexion and stores it in _dataManager,
        /// so a value given to the setter is replaced on the next read.
        /// </summary>
        public DataManager dataManager
        {
            get
            {
                return this._dataManager = new DataManager( variablesConexion );
            }
            set
            {
                this._dataManager = value;
            }
        }

        public V_Traspasos GetById( Guid Id )
        {
            // Queries through the base ObjectSet from the constructor's context rather than
            // through db; SingleOrDefault throws if more than one row has the Id.
            return ObjectSet.SingleOrDefault( e => e.Id == Id );
        }
        public bool Existe( Guid Id )
        {
            var aux = db.V_Traspasos.SingleOrDefault( e => e.Id == Id );
            return ( aux != null );
        }
        /// <summary>
        /// Counts the view rows matching the free-text search and the optional extra condition,
        /// then converts that count to a number of pages of TAMAÑO_PAG rows.
        /// </summary>
        public override int GetWPages( string sqlWhere, string sqlAnd )
        {
            string strWhere = "";
            var parametros = new List<ObjectParameter>();
            try
            {


                // With search text, the text wrapped in % wildcards is matched against many
                // columns joined with || (OR in Entity SQL), and non-text columns are cast to
                // String first. If sqlAnd is also given, the whole predicate becomes "(it.<sqlAnd>
                // AND ( ... ))", so sqlAnd must start with a property name because "it." is
                // prefixed.
                if( !string.IsNullOrWhiteSpace( sqlWhere ) )
                {
                    if( !string.IsNullOrWhiteSpace( sqlAnd ) )
                    {
                        strWhere += "(it." + sqlAnd + " AND (";
                    }

                    parametros.Add( new ObjectParameter( "filtro", "%" + sqlWhere + "%" ) );
                    strWhere += "  CAST( it.Id AS System.String) LIKE @filtro";
                    strWhere += "  ||  it.Fk_serie LIKE @filtro";
                    strWhere += "  ||  it.Desc_serie LIKE @filtro";
                    strWhere += "  ||  CAST( it.Numero AS System.String) LIKE @filtro";
                    strWhere += "  ||  it.Observaciones LIKE @filtro";
                    strWhere += "  ||  CAST( it.Fk_centro_origen AS System.String) LIKE @filtro";
                    strWhere += "  ||  it.Desc_centro_origen LIKE @filtro";
                    strWhere += "  ||  CAST( it.Fk_centro_destino AS System.String) LIKE @filtro";
                    strWhere += "  ||  it.Desc_centro_destino LIKE @filtro";
                    strWhere += "  ||  it.Usuario_creacion LIKE @filtro";
                    strWhere += "  ||  it.Usuario_envio LIKE @filtro";
                    strWhere += "  ||  it.Hora_envio LIKE @filtro";
                    strWhere += "  ||  it.Usuario_recepcion LIKE @filtro";
                    strWhere += "  ||  it.Hora_recepcion LIKE @filtro";
                    strWhere += "  ||  it.Numero_EMCS LIKE @filtro";
                    strWhere += "  ||  it.Fk_transportista LIKE @filtro";
                    strWhere += "  ||  it.Matricula1 LIKE @filtro";
                    strWhere += "  ||  it.Matricula2 LIKE @filtro";
                    strWhere += "  ||  it.Nombre_transportista LIKE @filtro";

                    if( !string.IsNullOrWhiteSpace( sqlAnd ) ) { strWhere += "))"; }
                }
                else
                {
                    // Without search text only sqlAnd applies, and with neither "1=1" matches
                    // every row.
                    if( !string.IsNullOrWhiteSpace( sqlAnd ) ) { strWhere += "(it." + sqlAnd + ")"; } else { strWhere = "1=1"; }
                }


                var cuenta = db.V_Traspasos.Where( strWhere, parametros.ToArray() ).Count();

                // Rounds the division up. With a page size of 10, 25 rows gives 25 % 10 = 5, so 2
                // + 1 = 3 pages; 20 rows gives exactly 2; 0 rows gives 0.
                return ( cuenta %  VariablesGlobales.TAMAÑO_PAG == 0 ) ? cuenta / VariablesGlobales.TAMAÑO_PAG : ( cuenta / VariablesGlobales.TAMAÑO_PAG ) + 1;
            }
            catch( Exception e )
            {
                throw e;
            }
        }
        /// <summary>
        /// Builds the same predicate as GetWPages and returns one page of matches; nPag is
        /// zero-based, because Skip passes over TAMAÑO_PAG * nPag rows.
        /// </summary>
        public override ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
        {
            string strWhere = "";
            var parametros = new List<ObjectParameter>();
            try
            {
                if( !string.IsNullOrWhiteSpace( sqlWhere ) )
                {
                    if( !string.IsNullOrWhiteSpace( sqlAnd ) )
                    { 
                        strWhere += "(it." + sqlAnd + " AND (";
                    }

                    parametros.Add( new ObjectParameter( "filtro", "%" + sqlWhere + "%" ) );
                    strWhere += "  CAST( it.Id AS System.String) LIKE @filtro";
                    strWhere += "  ||  it.Fk_serie LIKE @filtro";
                    strWhere += "  ||  it.Desc_serie LIKE @filtro";
                    strWhere += "  ||  CAST( it.Numero AS System.String) LIKE @filtro";
                    strWhere += "  ||  it.Observaciones LIKE @filtro";
                    strWhere += "  ||  CAST( it.Fk_centro_origen AS System.String) LIKE @filtro";
                    strWhere += "  ||  it.Desc_centro_origen LIKE @filtro";
                    strWhere += "  ||  CAST( it.Fk_centro_destino AS System.String) LIKE @filtro";
                    strWhere += "  ||  it.Desc_centro_destino LIKE @filtro";
                    strWhere += "  ||  it.Usuario_creacion LIKE @filtro";
                    strWhere += "  ||  it.Usuario_envio LIKE @filtro";
                    strWhere += "  ||  it.Hora_envio LIKE @filtro";
                    strWhere += "  ||  it.Usuario_recepcion LIKE @filtro";
                    strWhere += "  ||  it.Hora_recepcion LIKE @filtro";
                    strWhere += "  ||  it.Numero_EMCS LIKE @filtro";
                    strWhere += "  ||  it.Fk_transportista LIKE @filtro";
                    strWhere += "  ||  it.Matricula1 LIKE @filtro";
                    strWhere += "  ||  it.Matricula2 LIKE @filtro";
                    strWhere += "  ||  it.Nombre_transportista LIKE @filtro";

                    if( !string.IsNullOrWhiteSpace( sqlAnd ) ){ strWhere += "))"; }
                }
                else
                {
                    if( !string.IsNullOrWhiteSpace( sqlAnd ) ) { strWhere += "(it."+ sqlAnd + ")"; }else{ strWhere = "1=1"; }
                }

                IQueryable<V_Traspasos> Traspasos;
                
                // Ordering by Id gives Skip and Take a fixed row order, so consecutive page
                // numbers return non-overlapping rows.
                Traspasos = db.V_Traspasos.Where( strWhere.ToString(), parametros.ToArray() ).OrderBy( "it.Id" ).Skip( VariablesGlobales.TAMAÑO_PAG * nPag ).Take( VariablesGlobales.TAMAÑO_PAG );

                ObjGlobal globalRespuesta = new ObjGlobal();
                globalRespuesta.Serializa<List<V_Traspasos>>(Traspasos.ToList<V_Traspasos>());
                return globalRespuesta;
            }
            catch( Exception ex )
            {
                throw ex;
            }
        }
        /// <summary>
        /// Returns the view rows matching filtro inside a window of up to three months that ends at
        /// FechaMinimaFin, newest first. FechaUltimaPagina lets a caller move the window further
        /// back on each call.
        /// </summary>
        public override ObjGlobal GetPagFiltrado(FiltroBusquedaServicio filtro)
        {
            DateTime FechaMinimaInicio = SqlDateTime.MinValue.Value; DateTime FechaMinimaFin = SqlDateTime.MinValue.Value;
            try
            {                
                //calc fecha 3 meses entre fechas
                if (Funciones.IsDate(filtro.FechaUltimaPagina)) { FechaMinimaFin = filtro.FechaUltimaPagina.ToDateTime().AddDays(-1);}
                else {
                    // Without FechaUltimaPagina, the window ends at the latest transfer date up to
                    // the end of FechaFin, or at the latest date overall when FechaFin is not a
                    // date. If no date is found it falls back to DateTime.Now. With
                    // FechaUltimaPagina, the window ends one day before it.
                    var fechaAux = Funciones.FechaConHoraMaxima(filtro.FechaFin).ToDateTimeNullable();
                    FechaMinimaFin = Funciones.IsDate(filtro.FechaFin) ?
                        db.Traspasos.Select(x => x.Fecha).Where(fecha => fecha <= fechaAux ).Max(x => x).GetValueOrDefault(DateTime.Now) :
                        db.Traspasos.Select(x => x.Fecha).Max(x => x).GetValueOrDefault(DateTime.Now); }
                // The window end is never later than FechaFin.
                if (Funciones.IsDate(filtro.FechaFin)){ if (FechaMinimaFin> filtro.FechaFin){FechaMinimaFin = filtro.FechaFin.ToDateTime();}}
                // The window starts three months before its end. The guard stops the subtraction
                // from going below SqlDateTime.MinValue; otherwise the start stays at that
                // minimum.
                if (FechaMinimaFin > SqlDateTime.MinValue.Value.AddMonths(3)){FechaMinimaInicio = FechaMinimaFin.AddMonths(-3);}

                //sql
                string sqlQ = "SELECT *  FROM V_Traspasos WHERE 1=1";
                var parametros = new List<object>();
                // These are the same optional filters as in GetNumRegistrosFiltrado, but they run
                // against the view.
                if (Funciones.IsDate(filtro.FechaInicio)) { sqlQ += " AND Fecha>=convert(datetime, '" + Funciones.FechaConHoraMinima( filtro.FechaInicio ) + "', 103)"; }
                if (Funciones.IsDate(filtro.FechaFin)) { sqlQ += " AND Fecha<=convert(datetime, '" + Funciones.FechaConHoraMaxima(filtro.FechaFin) + "', 103)"; }
                if (filtro.Centro != null) { sqlQ += " AND (Fk_centro_origen=" + filtro.Centro.ToString() + " OR Fk_centro_destino=" + filtro.Centro + ")"; }
                if (!String.IsNullOrWhiteSpace(filtro.SerieTraspaso)) { sqlQ += " AND Fk_serie={0}"; parametros.Add(filtro.SerieTraspaso); }

                // The window clauses are ANDed with the user's range, so only dates inside both
                // are returned.
                sqlQ += " AND Fecha <= convert(datetime, '" + Funciones.FechaConHoraMaxima(FechaMinimaFin) + "', 103) AND Fecha>=convert(datetime, '" + Funciones.FechaConHoraMinima(FechaMinimaInicio) + "', 103)";
                // Newest date first, then series and number descending, which breaks ties between
                // transfers of the same date.
                sqlQ += " ORDER BY Fecha DESC,Fk_serie DESC,Numero DESC";
                // ExecuteStoreQuery maps the result columns onto V_Traspasos properties by name.
                ObjectResult<V_Traspasos> Traspasos = db.ExecuteStoreQuery<V_Traspasos>(sqlQ, parametros.ToArray());

                ObjGlobal globalRespuesta = new ObjGlobal();
                globalRespuesta.Serializa<List<V_Traspasos>>(Traspasos.ToList<V_Traspasos>());
                return globalRespuesta;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Only the Id of the deserialized entity is used.
        /// </summary>
        public override bool ExisteByIdGlobal( ObjGlobal aux )
        {
            var entidad = aux.DeSerializa<V_Traspasos>();
            return Existe( entidad.Id );
        }
        /// <summary>
        /// Estado is true only when a row is found. A missing row returns a fresh ObjGlobal with
        /// default Estado. An exception sets Estado false and puts its message in Mensaje, followed
        /// by the inner exception's message after "\r" if there is one.
        /// </summary>
        public override ObjGlobal GetByIdGlobal( ObjGlobal obj )
        {
            ObjGlobal retorno = new ObjGlobal();

            try
            {


                var entidad = obj.DeSerializa<V_Traspasos>();
                var aux = db.V_Traspasos.FirstOrDefault( e => e.Id == entidad.Id );
                if( aux != null )
                {
                    retorno.Estado = true;
                    retorno.Serializa<V_Traspasos>( aux );
                    return retorno;
                }

            }
            catch( Exception ex )
            {
                retorno.Estado = false;
                retorno.Mensaje = ex.Message;
                retorno.Mensaje += (ex.InnerException != null && ex.InnerException.Message != null) ? "\r" + ex.InnerException.Message : string.Empty;
                retorno.AddException( ex );
                return retorno;
            }
            return retorno;
        }

        /// <summary>
        /// Loads a Copage together with its centre, lines, each line's movement and its series. It
        /// uses the series-and-number key when both are set and falls back to Id otherwise;
        /// SingleOrDefault throws if the key matches more than one row.
        /// </summary>
        public ObjGlobal GetByIdIncludesPersonalizadoGlobal( ObjGlobal obj )
        {
            var entidad = obj.DeSerializa<Copage>();
            if(entidad.Fk_serie.HasValue() && entidad.Numero>0)//la clave no esta vacia
            { 
                entidad = db.Copages
                    .Include( "Centro" )
                    .Include( "Copages_lineas" )
                    .Include( "Copages_lineas.Movimiento" )
                    .Include( "Series_copages" )
                    .SingleOrDefault( e => e.Fk_serie == entidad.Fk_serie && e.Numero == entidad.Numero );
            }
            else
            {
                entidad = db.Copages
                    .Include( "Centro" )
                    .Include( "Copages_lineas" )
                    .Include( "Copages_lineas.Movimiento" )
                    .Include( "Series_copages" )
                    .SingleOrDefault( e => e.Id == entidad.Id );
            }

            ObjGlobal globalRespuesta = new ObjGlobal();
            if( entidad != null )
            {
                globalRespuesta.Estado = true;
                globalRespuesta.Serializa<Copage>( entidad );
                return globalRespuesta;
            }
            else
            {
                // Estado false signals that no Copage matched, and no payload is serialized.
                globalRespuesta.Estado = false;
                return globalRespuesta;
            }
        }
    }
}
