/*
 * Reads purchase invoice lines from the FacturasCompraLineas table for a search screen and for key
 * lookups. GetNumRegistrosFiltrado and GetPagFiltrado build the same SQL WHERE clause from a
 * BelteFen.FiltroBusquedaServicio and run it through the lazily created Entities context in db.
 * The count covers every matching row, while a page returns only rows in a date window of at most
 * three months that ends at a computed date. The lookup methods find a line by its Serie, Numero
 * and Linea key, and the Global variants unpack and pack that key through ObjGlobal serialization.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Objects;
using System.Data.Objects.SqlClient;
using System.Data.SqlClient;
using System.Linq;
using Globales;

namespace CalreNix
{
	public class FacturasCompraLineaRepository : Repository<FacturasCompraLinea>
	{
        public DataManager _dataManager;
        private Entities _db = null;
        public Globales.VariablesServicio variablesConexion = new Globales.VariablesServicio();

        /// <summary>
        /// The base class receives the given context, and aux supplies the connection string that
        /// db uses later, so aux must be set before db is first read.
        /// </summary>
        public FacturasCompraLineaRepository(ObjectContext context, Globales.VariablesServicio aux) : base(context)
        {
            this.variablesConexion = aux;
        }

        /// <summary>
        /// Creates the Entities context on first read from variablesConexion.CadenaConexio and
        /// reuses it afterwards. A value assigned through the setter replaces it, and assigning
        /// null makes the next read create a new one.
        /// </summary>
        public Entities db
        {
            get
            {
                if (_db != null)
                {
                    return _db;
                }
                else
                {
                    return _db = new Entities(this.variablesConexion.CadenaConexio);
                }
            }
            set { _db = value; }
        }

        /// <summary>
        /// Each read builds a new DataManager from variablesConexion and stores it in _dataManager,
        /// so a value assigned through the setter is overwritten on the next read.
        /// </summary>
        public DataManager dataManager
        {
            get
            {
                return _dataManager = new DataManager(this.variablesConexion);
            }
            set { _dataManager = value; }
        }

        public override int GetNumRegistrosFiltrado(BelteFen.FiltroBusquedaServicio filtro)
        {
            try
            {
                TimeSpan tiempoMinimo = new TimeSpan(23, 59, 59);
                // TipoFecha 1 filters on Fecha, and any other value filters on Fecha_recepcion.
                // GetPagFiltrado makes the same choice, so the count and the pages use the same
                // date column.
                string campoFecha = "Fecha_recepcion";
                List<object> parametros = new List<object>();

                if(filtro.TipoFecha == 1)
                {
                    campoFecha = "Fecha";
                }

                string consulta = "SELECT COUNT (DISTINCT FacturasCompraLineas.Id) as cuenta FROM FacturasCompraLineas";
                // WHERE 1=1 lets every optional condition below be appended with a leading AND,
                // whichever of them apply.
                consulta += " WHERE 1=1";

                if (Globales.Funciones.IsDate(filtro.FechaInicio))
                {
                    // Style 103 makes SQL Server read the date text as day/month/year. The start
                    // bound uses the minimum time of FechaInicio and the end bound uses the
                    // maximum time of FechaFin, so both days are included in full.
                    consulta += " AND FacturasCompraLineas." + campoFecha + ">=convert(datetime, '" + Globales.Funciones.FechaConHoraMinima(filtro.FechaInicio).ToString() + "', 103)";
                }

                if (Globales.Funciones.IsDate(filtro.FechaFin))
                {
                    consulta += " AND FacturasCompraLineas." + campoFecha + "<=convert(datetime, '" + Globales.Funciones.FechaConHoraMaxima(filtro.FechaFin).ToString() + "', 103)";
                }

                if (filtro.Centro.HasValue)
                {
                    consulta += " AND FacturasCompraLineas.Fk_centro=" + filtro.Centro.ToString();
                }

                // Serie is skipped when it is blank or whitespace, while the three text filters
                // below are skipped only when they are null or empty.
                if (!string.IsNullOrWhiteSpace(filtro.SerieFacCompra))
                {
                    consulta += " AND FacturasCompraLineas.Serie=@serie";
                    parametros.Add(new SqlParameter("@serie", filtro.SerieFacCompra));
                }


                if (!string.IsNullOrEmpty(filtro.Articulo))
                {
                    consulta += " AND FacturasCompraLineas.articulo=@articulo";
                    parametros.Add(new SqlParameter("@articulo", filtro.Articulo));
                }

                if (!string.IsNullOrEmpty(filtro.Persona))
                {
                    consulta += " AND FacturasCompraLineas.codigo_persona=@persona";
                    parametros.Add(new SqlParameter("@persona", filtro.Persona));
                }

                if (!string.IsNullOrEmpty(filtro.Cuenta_contable))
                {
                    consulta += " AND FacturasCompraLineas.Fk_cuenta_contable=@cuenta";
                    parametros.Add(new SqlParameter("@cuenta", filtro.Cuenta_contable));
                }

                // The query returns a single COUNT row, and FirstOrDefault takes its value.
                return db.ExecuteStoreQuery<int>(consulta, parametros.ToArray()).FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public override ObjGlobal GetPagFiltrado(BelteFen.FiltroBusquedaServicio filtro)
        {
            try
            {
                string campoFecha = "Fecha_recepcion";
                List<object> parametros = new List<object>();

                if (filtro.TipoFecha == 1)
                {
                    campoFecha = "Fecha";
                }

                // Both bounds start at the smallest SQL datetime. This keeps the three-month step
                // below valid even when no later date is found.
                DateTime primeraFecha = System.Data.SqlTypes.SqlDateTime.MinValue.Value;
                DateTime segundaFecha = System.Data.SqlTypes.SqlDateTime.MinValue.Value;

                String consulta;

                // When the caller passes the date of the previous page, the new window ends the
                // day before it, so consecutive pages move backwards in time. For example,
                // FechaUltimaPagina 15/06 gives a window ending on 14/06.
                if (Globales.Funciones.IsDate(filtro.FechaUltimaPagina))
                {
                    segundaFecha = filtro.FechaUltimaPagina.ToDateTime().AddDays(-1);
                }
                else
                {


                    // Without a previous page, the window ends at the latest date found in the
                    // selected column, limited to the end of FechaFin when FechaFin is a date. If
                    // the table has no date, the current time is used.
                    DateTime? fechaAux = Globales.Funciones.FechaConHoraMaxima(filtro.FechaFin).ToDateTimeNullable();
                    if (filtro.TipoFecha == 1)
                    {
                        fechaAux = Globales.Funciones.IsDate(filtro.FechaFin) ? this.db.FacturasCompraLineas.Select(x => x.Fecha).Where(fecha => fecha <= fechaAux).Max(x => x) : this.db.FacturasCompraLineas.Select(x => x.Fecha).Max(x => x);
                        segundaFecha = fechaAux ?? System.DateTime.Now;
                    }
                    else
                    {
                        fechaAux = Globales.Funciones.IsDate(filtro.FechaFin) ? this.db.FacturasCompraLineas.Select(x => x.Fecha_recepcion).Where(fecha => fecha <= fechaAux).Max(x => x) : this.db.FacturasCompraLineas.Select(x => x.Fecha_recepcion).Max(x => x);
                        segundaFecha = fechaAux ?? System.DateTime.Now;
                    }
                }

                // The end of the window never goes past FechaFin.
                if (Globales.Funciones.IsDate(filtro.FechaFin))
                {
                    if (segundaFecha > filtro.FechaFin)
                    {
                        segundaFecha = filtro.FechaFin.ToDateTime();
                    }
                }

                // The window covers at most three months, ending at segundaFecha. For example, an
                // end of 15/06/2020 gives a start of 15/03/2020. An end within three months of the
                // minimum date keeps that minimum as the start.
                if (segundaFecha > primeraFecha.AddMonths(3))
                {
                    primeraFecha = segundaFecha.AddMonths(-3);
                }


                consulta = "SELECT DISTINCT FacturasCompraLineas.*  FROM FacturasCompraLineas ";
                consulta += " WHERE 1=1";

                if (Globales.Funciones.IsDate(filtro.FechaInicio))
                {
                    consulta += " AND FacturasCompraLineas." + campoFecha + ">=convert(datetime, '" + Globales.Funciones.FechaConHoraMinima(filtro.FechaInicio).ToString() + "', 103)";
                }

                if (Globales.Funciones.IsDate(filtro.FechaFin))
                {
                    consulta += " AND FacturasCompraLineas." + campoFecha + "<=convert(datetime, '" + Globales.Funciones.FechaConHoraMaxima(filtro.FechaFin).ToString() + "', 103)";
                }

                if (filtro.Centro.HasValue)
                {
                    consulta += " AND FacturasCompraLineas.Fk_centro=" + filtro.Centro.ToString();
                }

                if (!string.IsNullOrWhiteSpace(filtro.SerieFacCompra))
                {
                    consulta += " AND FacturasCompraLineas.Serie=@serie";
                    parametros.Add(new SqlParameter("@serie", filtro.SerieFacCompra));
                }


                if (!string.IsNullOrEmpty(filtro.Articulo))
                {
                    consulta += " AND FacturasCompraLineas.articulo=@articulo";
                    parametros.Add(new SqlParameter("@articulo", filtro.Articulo));
                }

                if (!string.IsNullOrEmpty(filtro.Persona))
                {
                    consulta += " AND FacturasCompraLineas.codigo_persona=@persona";
                    parametros.Add(new SqlParameter("@persona", filtro.Persona));
                }

                if (!string.IsNullOrEmpty(filtro.Cuenta_contable))
                {
                    consulta += " AND FacturasCompraLineas.Fk_cuenta_contable=@cuenta";
                    parametros.Add(new SqlParameter("@cuenta", filtro.Cuenta_contable));
                }



                // The window is added on top of the FechaInicio and FechaFin filters, so a page
                // holds only the matching rows that fall inside both ranges.
                consulta += " AND FacturasCompraLineas." + campoFecha + " <= convert(datetime, '" + Globales.Funciones.FechaConHoraMaxima(segundaFecha).ToString() + "', 103) AND FacturasCompraLineas." + campoFecha + ">=convert(datetime, '" + Globales.Funciones.FechaConHoraMinima(primeraFecha).ToString() + "', 103)";

                var lista = db.ExecuteStoreQuery<FacturasCompraLinea>(consulta, parametros.ToArray());


                ObjGlobal aux = new ObjGlobal();
                // The query runs when ToList is called, and the list of rows is carried back
                // inside an ObjGlobal.
                aux.Serializa<List<FacturasCompraLinea>>(lista.ToList());

                return aux;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// This query runs through ObjectSet from the context given to the constructor, not through
        /// db.
        /// </summary>
        public FacturasCompraLinea GetById(String Serie, Int64 Numero, Int16 Linea)
        {
            return ObjectSet.SingleOrDefault(e => e.Serie == Serie && e.Numero == Numero && e.Linea == Linea);
        }

        /// <summary>
        /// SingleOrDefault returns true for one match and false for none. It throws if the key
        /// matches more than one row.
        /// </summary>
        public bool Existe(String Serie, Int64 Numero, Int16 Linea)
        {
            return db.FacturasCompraLineas.SingleOrDefault(e => e.Serie == Serie && e.Numero == Numero && e.Linea == Linea) != null;
        }

        /// <summary>
        /// Only the key fields of the deserialized line are used for the check.
        /// </summary>
        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            FacturasCompraLinea FacturasCompraLinea = aux.DeSerializa<FacturasCompraLinea>();
            
            return Existe(FacturasCompraLinea.Serie,FacturasCompraLinea.Numero,FacturasCompraLinea.Linea);
        }

        /// <summary>
        /// Returns an ObjGlobal whose Estado is set to true only when the line is found, with the
        /// line serialized inside. When no line matches, the result is returned without Estado or
        /// data being set.
        /// </summary>
        public override Globales.ObjGlobal GetByIdGlobal(Globales.ObjGlobal obj)
        {
            Globales.ObjGlobal resultado = new Globales.ObjGlobal();
            try
            {
                FacturasCompraLinea FacturasCompraLinea = obj.DeSerializa<FacturasCompraLinea>();
                FacturasCompraLinea FacturasCompraLineaResult = db.FacturasCompraLineas.FirstOrDefault(e => e.Serie == FacturasCompraLinea.Serie && e.Numero == FacturasCompraLinea.Numero && e.Linea == FacturasCompraLinea.Linea);

                if (FacturasCompraLineaResult == null)
                {
                    return resultado;

                }
                else
                {
                    resultado.Estado = true;
                    resultado.Serializa<FacturasCompraLinea>(FacturasCompraLineaResult);

                    return resultado;
                }
            }
            catch (Exception exc)
            {
                // On any exception, the result carries the error message, followed by the inner
                // exception's message after a carriage return when there is one, and the exception
                // itself, instead of throwing.
                resultado.Estado = false;
                resultado.Mensaje = exc.Message;
                resultado.Mensaje += exc.InnerException != null && exc.InnerException.Message != null
                ? "\r" + exc.InnerException.Message
                : String.Empty;
                resultado.AddException(exc);

                return resultado;
            }
        }
    }
}
