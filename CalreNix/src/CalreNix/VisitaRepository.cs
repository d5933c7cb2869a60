/*
 * Reads and updates Visita rows, building the list queries as SQL text sent to the store and
 * handling single records through the Entities context. CrearQuery produces a SELECT with a {0}
 * placeholder plus date and centre filters. GetNumRegistrosFiltrado fills that placeholder with
 * COUNT(*), while GetPagFiltrado fills it with * after narrowing the rows to a window of at most
 * three months of Fecha_entrada. Key lookups, the open-visit check and Update share the lazily
 * created db context, and results travel in Globales.ObjGlobal.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Objects;
using System.Data.Entity;
using BelteFen;
using Globales;

namespace CalreNix
{
    public class VisitaRepository : CalreNix.Repository<Visita>
    {
	public DataManager _dataManager;
	
	/// <summary>
	/// Returns a format string, not final SQL, so callers must pass it through String.Format to
	/// fill {0}. Dates are embedded as text for convert(..., 103), SQL Server's dd/mm/yyyy style,
	/// so their string form must follow that layout.
	/// </summary>
	private String CrearQuery(BelteFen.FiltroBusquedaServicio filtro)
	{
		String query = "SELECT {0}  FROM Visitas WHERE 1=1";
		
		if (filtro.FechaInicio.IsDate())
		{
			query += " AND Fecha_entrada>=convert(datetime, '" + filtro.FechaInicio.FechaConHoraMinima().ToString() + "', 103)";
		}
		
		if (filtro.FechaFin.IsDate())
		{
			query += " AND Fecha_entrada<=convert(datetime, '" + filtro.FechaFin.FechaConHoraMaxima().ToString() + "', 103)";
		}
		
		if (filtro.Centro.HasValue)
		{
			query += " AND Fk_centro=" + filtro.Centro.ToString();
		}
		
		return query;
	}

	public override Int32 GetNumRegistrosFiltrado(BelteFen.FiltroBusquedaServicio filtro)
	{
		try
		{
			// Filling {0} with COUNT(*) turns the same filtered query into a single-value count;
			// FirstOrDefault yields 0 if no row comes back.
			String query = String.Format(CrearQuery(filtro), "COUNT(*) as cuenta");
			return db.ExecuteStoreQuery<Int32>(query).FirstOrDefault();		
		}
		catch (Exception ex) { throw ex; }
	}
	
	public override Globales.ObjGlobal GetPagFiltrado(BelteFen.FiltroBusquedaServicio filtro)
	{
		try
		{
			// Both start at SqlDateTime.MinValue, the lowest value SQL Server's datetime accepts;
			// one of the branches below then overwrites fechaMaxima.
			var fechaMinima = System.Data.SqlTypes.SqlDateTime.MinValue.Value;
			var fechaMaxima = System.Data.SqlTypes.SqlDateTime.MinValue.Value;
			
			// Si es la última página, coincidirá el rango del filtro y finiquitamos
			if(filtro.FechaUltimaPagina.IsDate())
			{
				var fechaAux = filtro.FechaUltimaPagina.ToDateTime();
				// When the caller sends FechaUltimaPagina, the window ends the day before it.
				fechaMaxima = fechaAux.AddDays(-1);	
			}
			// Sino hacemos los cálculos para optimizar subida.
			else
			{
				DateTime? fechaAux = filtro.FechaFin.FechaConHoraMaxima().ToDateTimeNullable();
				// Takes the latest Fecha_entrada in the table, limited to entries up to the end of
				// FechaFin when that filter is set.
				fechaAux = (filtro.FechaFin.IsDate()) ? db.Visitas.Select(x => x.Fecha_entrada).Where(fecha => fecha <= fechaAux).Max(x => x) : db.Visitas.Select(x => x.Fecha_entrada).Max(x => x);
				// Si no hay ninguna fecha de entrada tomamos ahora
				fechaMaxima = fechaAux.GetValueOrDefault(DateTime.Now);
			}
			
			// Si entregan fecha final como filtro y es inferior a la máxima calculada, ponemos la del filtro
			if (filtro.FechaFin.IsDate())
			{
				if (fechaMaxima > filtro.FechaFin) fechaMaxima = filtro.FechaFin.ToDateTime();
			}
			
			// Si el rango es mayor que los 3 meses fijados
			if (fechaMaxima > fechaMinima.AddMonths(3))
			{
				// retrocedemos esos tres meses
				fechaMinima = fechaMaxima.AddMonths(-3);
			}

			
			// Because fechaMinima is still SqlDateTime.MinValue, the check above moves it to three
			// months before fechaMaxima for any later date, so a fechaMaxima in June gives a
			// window starting in March; this window is added on top of CrearQuery's own date
			// filters.
			String sql = CrearQuery(filtro) + " AND Fecha_entrada <= convert(datetime, '" + fechaMaxima.FechaConHoraMaxima().ToString() 
				+ "', 103) AND Fecha_entrada>=convert(datetime, '" + fechaMinima.FechaConHoraMinima().ToString() + "', 103)";
			sql += " ORDER BY Fecha_entrada";
			
			// String.Format fills {0} with *, so every column is mapped onto the Visita entity.
			var listaRetorno = db.ExecuteStoreQuery<CalreNix.Visita>(String.Format(sql, "*"));
			
		    Globales.ObjGlobal aux = new Globales.ObjGlobal();
				
		    aux.Serializa<List<CalreNix.Visita>>(listaRetorno.ToList());
		    return aux;

		} catch (Exception ex) { throw ex; }			
	}
	
	/// <summary>
	/// Busca visita abierta de un visitante (id_visitante).
	/// </summary>
	/// <returns>Objeto GlobalObjeto con la visita o null si no lo encuentra.</returns>
	public Globales.ObjGlobal VistanteConVisitaAbierta(Guid idVisitante)
	{
	    // An open visit is one that entered today or later and has no Fecha_salida; if several
	    // match, the first one the store returns is used.
	    Visita visita = db.Visitas.FirstOrDefault(x => x.Fk_visitante==idVisitante && x.Fecha_entrada >= DateTime.Today && x.Fecha_salida == null);
	    // Absence is signalled by a null result, not by an ObjGlobal with Estado false.
	    if (visita == null) return null;

	    return new Globales.ObjGlobal(visita);
	}

	public Globales.VariablesServicio variablesConexion = new Globales.VariablesServicio();

	public VisitaRepository(ObjectContext context, Globales.VariablesServicio aux)
		: base(context)
	{
		variablesConexion = aux;
	}
	private Entities _db;
	public Entities db
	{
		get { return _db ?? (_db = new Entities(variablesConexion.CadenaConexio)); }
		set { _db = value; }
	}
	public DataManager dataManager
	{
		get { return _dataManager = new DataManager(variablesConexion); }
		set { _dataManager = value; }
	}
	
	/// <summary>
	/// Obtiene Visita por el identificador.
	/// </summary>
	/// <param name="id"></param>
	public Visita GetById(Guid id) 
	{
		// Reads the ObjectSet of the constructor's context, not db; throws if two rows share the
		// id.
		return ObjectSet.SingleOrDefault(e => e.id == id);
	}
	
	/// <summary>
	/// Comprueba si exite Visita por el indentificador.
	/// </summary>
	/// <param name="id"></param>
	public bool Existe(Guid id)
	{
		return (db.Visitas.SingleOrDefault(e => e.id == id) != null);
	}

		/// <summary>
		/// Only the id of the deserialized visit is checked.
		/// </summary>
		public override bool ExisteByIdGlobal(Globales.ObjGlobal aux)
        {
            Visita tt = aux.DeSerializa<Visita>();
			return Existe(tt.id);
        }
        
        public override Globales.ObjGlobal GetByIdGlobal(Globales.ObjGlobal obj)
        {
            Globales.ObjGlobal aux = new Globales.ObjGlobal();
            try            
            {
                Visita tvp =  obj.DeSerializa<Visita>();
                Visita u = db.Visitas.FirstOrDefault(e => e.id == tvp.id);
                if (u != null)
                {
                    aux.Estado = true;
                    
                    
                    aux.Serializa<Visita>(u);
                    return aux;
                }
            }
            catch (Exception ex)
            {
                aux.Estado = false;
                aux.Mensaje = ex.Message;
                aux.Mensaje = aux.Mensaje + (ex.InnerException != null ? (ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : String.Empty) : String.Empty);
                aux.AddException(ex);
                return aux;
            }

            return aux;
        }
        
        /// <summary>
        /// Unwraps the visit and delegates to the typed overload below.
        /// </summary>
        public override Globales.ObjGlobal Update(Globales.ObjGlobal aux)
        {
            Visita tt = aux.DeSerializa<Visita>();
            return this.Update(tt);
        }
        
        public Globales.ObjGlobal Update(Visita obj)
        {
            Globales.ObjGlobal aux = new Globales.ObjGlobal();
            try
            {
                // ApplyChanges copies the change state carried by the Visita into db before
                // SaveChanges writes it; the visit is serialized back in both outcomes, so the
                // caller gets back what it sent.
                db.Visitas.ApplyChanges(obj);
                db.SaveChanges();
                aux.Estado = true;
                aux.Mensaje = "Actualizado correctamente";
                aux.Serializa<Visita>(obj);
                return aux;
            }
            catch (Exception ex)
            {
                aux.Estado = false;
                aux.Mensaje = ex.Message;
                // The final message is the exception message, followed by the inner message after
                // a carriage return when there is one.
                aux.Mensaje = (ex.InnerException != null) ? ex.Message + "\r" + ex.InnerException.Message : ex.Message;
                aux.AddException(ex);
                aux.Serializa<Visita>(obj);
                return aux;
            }
        }
        
        
	}
}
