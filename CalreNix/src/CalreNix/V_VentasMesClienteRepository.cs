/*
 * Reads monthly sales per client from database views in three forms: as entity rows, as a grouped
 * raw SQL result wrapped in an ObjGlobal, or as month summaries joined with monthly expenses. Year
 * windows are counted back from today's year or from a year given in the request, and include both
 * ends. The db context is created lazily from variablesConexion and is shared by every query
 * except GetById, which uses the base class ObjectSet.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Objects;
using System.Data.SqlClient;
using Globales;

namespace CalreNix
{
    public class V_VentasMesClienteRepository : Repository<V_VentasMesCliente>
    {
        public DataManager _dataManager;
        private Entities _db;
        /// <summary>
        /// The window is inclusive. If the current year is Y and numberYears is 2, rows from Y-2
        /// through Y match, which covers three years.
        /// </summary>
        public List<V_VentasMesCliente> V_VentasMesCliente_GetByClienteNumberYears(string idCliente, int numberYears)
        {
            int year = DateTime.Today.Year;
            return db.V_VentasMesCliente.Where(x => x.Codigo_cliente == idCliente && (x.Year >= (year - numberYears) && x.Year <= year)).ToList();
        }

        /// <summary>
        /// Sums amount and quantity per client, year and month from the client-by-article view. It
        /// returns the rows serialized with Estado true, or Estado false with the error text.
        /// </summary>
        public ObjGlobal V_VentasMesCliente_GetByClienteNumberYears(DTO_Estadistica_Filtro filtro)
        {
            ObjGlobal aux = new ObjGlobal();
            try
            {
                int year = DateTime.Today.Year;
                bool conArticulo = !filtro.Articulo.IsNullOrEmptyOrWhiteSpace();
                // The years and filtro.Años are formatted into the SQL text, while the client and
                // the article are passed as parameters. The article clause is added only when an
                // article is given, matching the case in which @articulo is supplied.
                string sql = String.Format(@"select Codigo_cliente,[Year],[Month],SUM(Importe_total) as Importe_total,SUM(Cantidad) as Cantidad_total
                            from V_VentasMesClienteArticulo
                            WHERE codigo_cliente = @persona AND [Year]>=({0}-{1}) AND  [YEAR]<={2}
                            {3}
                            GROUP BY Codigo_cliente,[Year],[Month]", year, filtro.Años, year, conArticulo ? " AND Articulo= @articulo" : "");
                // A null Persona is sent as an empty string rather than as null.
                List<object> parametros = new List<object> { new SqlParameter("@persona", (object)filtro.Persona ?? String.Empty) };
                if (conArticulo)
                {
                    parametros.Add(new SqlParameter("@articulo", filtro.Articulo));
                }
                // ExecuteStoreQuery maps result columns to V_VentasMesCliente properties by name.
                // ToList runs the query inside the try, so database errors are caught.
                var ventasMes = db.ExecuteStoreQuery<V_VentasMesCliente>(sql, parametros.ToArray()).ToList();
                aux.Estado = true;
                aux.Serializa(ventasMes);
                return aux;
            }
            catch (Exception e)
            {

                aux.Estado = false;
                aux.Mensaje = e.Message;
                aux.Mensaje += e.InnerException != null && e.InnerException.Message != null ? ("\r" + e.InnerException.Message) : String.Empty;
                aux.AddException(e);
            }
            return aux;
        }

        /// <summary>
        /// Covers dto.Year - NumberYears through dto.Year, so Year Y with NumberYears 3 spans four
        /// years. An empty or null Fk_persona or Fk_articulo drops that filter, so sales for all
        /// clients or all articles are summed.
        /// </summary>
        public List<Globales.VentasMes> V_VentasMesClienteArticulo_GetByClienteArticuloYear(PersonaArticuloYearDTO dto)
        {
            var initialYear = dto.Year - dto.NumberYears;
            var hasCliente = !string.IsNullOrEmpty(dto.Fk_persona);
            var hasArticulo = !string.IsNullOrEmpty(dto.Fk_articulo);

            // Expenses for the whole window are loaded into memory once, so the loop below matches
            // them without running a query per month.
            var gastos = db.V_Gastos.Where(x => x.Year >= initialYear && x.Year <= dto.Year).ToList();

            var grupo = db.V_VentasMesClienteArticulo
                .Where(x => x.Year >= initialYear && x.Year <= dto.Year
                && (!hasCliente || x.Codigo_cliente == dto.Fk_persona)
                && (!hasArticulo || x.Articulo == dto.Fk_articulo))
                .GroupBy(x => new { x.Year, x.Month })
                .Select(x => new VentasMes
                {
                    Year = x.Key.Year,
                    Month = x.Key.Month,
                    MonthImport = x.Sum(y => y.Importe_Total),
                    MonthQuantity = x.Sum(y => y.Cantidad)
                })
                .ToList();

            // Each month takes the amount of the first expense row with the same year and month,
            // or the type's default if there is none. Months that have expenses but no sales do
            // not appear in the result.
            foreach (var ventasMese in grupo)
            {
                var valGastos = gastos
                    .Where(y => y.Year == ventasMese.Year && y.Month == ventasMese.Month).Select(z => z.Importe_Total).FirstOrDefault();

                ventasMese.Gastos = valGastos;
            }

            return grupo;


        }

        public VariablesServicio variablesConexion = new VariablesServicio();

        public V_VentasMesClienteRepository(ObjectContext context, VariablesServicio aux)
            : base(context)
        {
            this.variablesConexion = aux;
        }

        public Entities db
        {
            get
            {
                if (_db == null) db = new Entities(this.variablesConexion.CadenaConexio);
                return _db;
            }
            set { _db = value; }
        }

        public DataManager dataManager
        {
            get
            {
                _dataManager = new DataManager(this.variablesConexion);
                return _dataManager;
            }
            set { _dataManager = value; }
        }

        public V_VentasMesCliente GetById(string Codigo_cliente, int Year, int Month)
        {
            return ObjectSet.SingleOrDefault(e => e.Codigo_cliente == Codigo_cliente && e.Year==Year && e.Month==Month) ;
        }

        public bool Existe(string Codigo_cliente, int Year, int Month)
        {
            return db.V_VentasMesCliente.SingleOrDefault(e => e.Codigo_cliente==Codigo_cliente && e.Year == Year && e.Month == Month) != null;
        }

        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            V_VentasMesCliente obj = aux.DeSerializa<V_VentasMesCliente>();
            return Existe(obj.Codigo_cliente,obj.Year,obj.Month);
        }

        /// <summary>
        /// Works like the postal-code version. When no row matches, the returned ObjGlobal has
        /// neither Estado nor payload set.
        /// </summary>
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal objeto = new ObjGlobal();
            try
            {
                V_VentasMesCliente V_VentasMesCliente = obj.DeSerializa<V_VentasMesCliente>();
                V_VentasMesCliente obgV_VentasMesCliente = db.V_VentasMesCliente.FirstOrDefault(e => e.Codigo_cliente==V_VentasMesCliente.Codigo_cliente && e.Year ==V_VentasMesCliente.Year && e.Month == V_VentasMesCliente.Month);
                if (obgV_VentasMesCliente != null)
                {
                    objeto.Estado = true;
                    objeto.Serializa(obgV_VentasMesCliente);
                    return objeto;
                }
            }
            catch (Exception e)
            {
                objeto.Estado = false;
                objeto.Mensaje = e.Message;
                objeto.Mensaje += e.InnerException != null && e.InnerException.Message != null ? ("\r" + e.InnerException.Message) : String.Empty;
                objeto.AddException(e);
                return objeto;
            }
            return objeto;
        }

    }
}
