/*
 * Reads and writes Mensajes_edi rows for callers that pass entities wrapped in ObjGlobal. Each
 * ObjGlobal overload deserializes the entity and hands it to a typed method. The write and lookup
 * methods report success, messages and exceptions in a new ObjGlobal instead of throwing. Queries
 * go through the lazily built Entities context, while deletes and the number check go through a
 * DataManager built from the same connection variables; writes run inside a TransactionScope.
 * GetPagFiltrado limits results to a three-month window that ends at the newest matching date, and
 * Update renumbers an Added message whose Id_mensaje is already taken.
 */
namespace CalreNix
{
  using System;
    using System.Collections.Generic;
    using System.Data.Objects;
    using System.Linq;
    using Globales;
    using System.Linq.Expressions;
using BelteFen;
using System.Data;
    using System.Data.SqlClient;
    using System.Data.SqlTypes;
    using System.Data.OleDb;
    

    
    using System.Transactions;

    public class Mensajes_ediRepository: Repository<Mensajes_edi>
    {
       public DataManager _dataManager;
       /// <summary>
       /// Created on first read of db and reused after that.
       /// </summary>
       private Entities _db;

       /// <summary>
       /// Takes the highest Id_mensaje with TOP 1 … DESC and adds one, so 41 gives "42". An empty
       /// table gives 1. The first case returns a string and the second an int, and Update turns
       /// either into a long with Convert.ToInt64.
       /// </summary>
       public override object GetNumeroLibre()
        {
            List<long?> l = db.ExecuteStoreQuery<long?>("select TOP 1 Id_mensaje from Mensajes_edi  order by Id_mensaje DESC").ToList();
            if (l.Any())
            {
                return (l.FirstOrDefault().Value + 1).ToString();
            }
            else
            {
                return 1;
            }
        }

        /// <summary>
        /// Counts rows with the same FechaInicio/FechaFin conditions GetPagFiltrado uses, but
        /// without its three-month window, so the count can be larger than the number of rows one
        /// page returns.
        /// </summary>
        public override int GetNumRegistrosFiltrado(FiltroBusquedaServicio filtro)
        {
            int r = 0;
            try
            {
                TimeSpan time = new TimeSpan(23, 59, 59);
                // WHERE 1=1 lets every optional condition be appended with a leading AND.
                string select = "SELECT COUNT(Id) as cuenta FROM Mensajes_edi WHERE 1=1";

                // SQL Server parses the date text with style 103, day/month/year, so the helper's
                // string must use that order.
                if (Funciones.IsDate(filtro.FechaInicio)) select += " AND Fecha>=convert(datetime, '" + Funciones.FechaConHoraMinima(filtro.FechaInicio) + "', 103)";
                if (Funciones.IsDate(filtro.FechaFin)) select += " AND Fecha<=convert(datetime, '" + Funciones.FechaConHoraMaxima(filtro.FechaFin) + "', 103)";
                


                               
                

                ObjectResult<int> oRes = this.db.ExecuteStoreQuery<int>(select);

                return oRes.FirstOrDefault();

            }
            catch(Exception ex)
            {
                throw ex;
            } 

        }

        /// <summary>
        /// Returns one page of messages, newest first, covering three months. With
        /// FechaUltimaPagina 15/05 the window ends 14/05 and starts 14/02. Without it, the window
        /// ends at the latest Fecha up to the end of FechaFin, or the latest overall; it ends at
        /// the current time when no row qualifies. In every case the end is capped at FechaFin.
        /// </summary>
        public override ObjGlobal GetPagFiltrado(FiltroBusquedaServicio filtro)
    {
        try
        {
            DateTime dFechaPrimerDia = SqlDateTime.MinValue.Value;
            DateTime dFechaUltimoDia = SqlDateTime.MinValue.Value;

            // Calcola la data en función de la ultima que llegó
            if (Funciones.IsDate(filtro.FechaUltimaPagina))
            {
                DateTime fechaAux = Extensores.ToDateTime(filtro.FechaUltimaPagina);

                dFechaUltimoDia = fechaAux.AddDays(-1);
            }
            else
            {

                DateTime? fechaAux = Extensores.ToDateTimeNullable((Funciones.FechaConHoraMaxima(filtro.FechaFin)));

                // Max over the nullable Fecha column yields null when no rows match. The next line
                // replaces that null with DateTime.Now.
                fechaAux = Funciones.IsDate(filtro.FechaFin) ? db.Mensajes_edi.Select(x => x.Fecha).Where(fecha => fecha <= fechaAux).Max(x => x) :
                                                                     db.Mensajes_edi.Select(x => x.Fecha).Max(x => x);


                dFechaUltimoDia = fechaAux.GetValueOrDefault(DateTime.Now);
            }

            if ((Funciones.IsDate(filtro.FechaFin)) && (dFechaUltimoDia > filtro.FechaFin))
            {
                dFechaUltimoDia = Extensores.ToDateTime(filtro.FechaFin);
            }

            // asegura el periodo de vision

            DateTime fp = dFechaUltimoDia;

            // Keeps the start from falling below SQL Server's datetime range. When the end date is
            // within three months of SqlDateTime.MinValue, the start stays at that minimum.
            if (fp > SqlDateTime.MinValue.Value.AddMonths(3)) dFechaPrimerDia = dFechaUltimoDia.AddMonths(-3);


            string select = "SELECT *  FROM Mensajes_edi WHERE 1=1";

            if (Funciones.IsDate(filtro.FechaInicio)) select += " AND Fecha>=convert(datetime, '" + Funciones.FechaConHoraMinima(filtro.FechaInicio) + "', 103)";
            if (Funciones.IsDate(filtro.FechaFin)) select += " AND Fecha<=convert(datetime, '" + Funciones.FechaConHoraMaxima(filtro.FechaFin) + "', 103)";

                
                            

             // These bounds are added on top of the FechaInicio/FechaFin conditions, so the rows
             // returned fall inside both ranges.
             select += " AND Fecha <= convert(datetime, '" + Funciones.FechaConHoraMaxima(dFechaUltimoDia) + "', 103)" + 
                       " AND Fecha>=convert(datetime, '" + Funciones.FechaConHoraMinima(dFechaPrimerDia)   + "', 103)";


               



            
            select += " ORDER BY Fecha DESC";


            ObjectResult<Mensajes_edi> oRes = this.db.ExecuteStoreQuery<Mensajes_edi>(select);
            var e = new ObjGlobal();
            List<Mensajes_edi> l = oRes.ToList();
            // The whole result list is serialized into the returned ObjGlobal.
            e.Serializa<List<Mensajes_edi>>(l);
            return e;

        }
        catch (Exception ex)
        {
            throw ex;
        }


    }


         public override ObjGlobal Delete(ObjGlobal obj)
        {
             Mensajes_edi oMensajes_edi = obj.DeSerializa<Mensajes_edi>();
            return DeleteObjeto(oMensajes_edi);
        }
        
        /// <summary>
        /// Deletes by Id only; the other fields of obj are just echoed back in the result. On
        /// failure the scope is never completed, so the delete rolls back. The message joins the
        /// exception text and any inner exception text with a carriage return. The number of rows
        /// affected is not checked.
        /// </summary>
        public ObjGlobal DeleteObjeto(Mensajes_edi obj)
        {
            ObjGlobal e = new ObjGlobal();
            using (TransactionScope scope = new TransactionScope())
            {
                try
                {
                    dataManager.EjecutarSql("DELETE FROM Mensajes_edi WHERE Id='" + obj.Id.ToString() + "'");


                    // Without Complete, disposing the scope at the end of the using block rolls
                    // the delete back.
                    scope.Complete();
                    e.Estado = true;
                    e.Mensaje = "Emcs eliminado correctamente";
                    e.Serializa<Mensajes_edi>(obj);
                    return e;
                }
                catch (Exception ex)
                {
                    e.Estado = false;
                    scope.Dispose();
                    e.Mensaje = ex.Message;
                    e.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                    e.AddException(ex);
                    e.Serializa<Mensajes_edi>(obj);


                    return e;

                }
            }
        }
    

         public override ObjGlobal Update(ObjGlobal aux)
         {
             Mensajes_edi oMensajes_edi = aux.DeSerializa<Mensajes_edi>();
             return Update(oMensajes_edi);
         }

/// <summary>
/// Saves obj through the self-tracking ApplyChanges/SaveChanges pair inside one transaction. On
/// failure it returns Estado false with the exception text instead of throwing.
/// </summary>
public ObjGlobal Update(Mensajes_edi obj)
{
   ObjGlobal e = new ObjGlobal();
   using (TransactionScope scope = new TransactionScope())
   {
      try
      {


        // Control de número
        if (obj.ChangeTracker.State == ObjectState.Added) { 
            DataTable dt = dataManager.TornaDataTableConsulta(String.Format("select count(*) FROM Mensajes_edi where Id_mensaje={0}", obj.Id_mensaje));
            if (dt.Rows[0][0].ToLong() > 0) { 
                obj.Id_mensaje = Convert.ToInt64(GetNumeroLibre());
            }
         }

         // ApplyChanges reads the tracker state to choose insert, update or delete, and
         // SaveChanges writes the change. Both run inside the scope, so a failure rolls back the
         // save.
         db.Mensajes_edi.ApplyChanges(obj);
         db.SaveChanges();
         scope.Complete();
         e.Estado = true;
            e.Mensaje = "Actualizado correctamente";
            e.Serializa<Mensajes_edi>(obj);
         return e;
      }
      catch (Exception ex)
      {
         
         scope.Dispose();
         e.Estado = false;
               e.Mensaje = ex.Message;
               e.Mensaje += ex.InnerException!= null && ex.InnerException.Message!=null ? "\r"+ex.InnerException.Message:string.Empty;
               e.AddException(ex);
               e.Serializa<Mensajes_edi>(obj);


               return e;

      }
   }
}

        public override ObjGlobal ValidaObjeto(ObjGlobal obj)
        {
            Mensajes_edi omensajes_edi = obj.DeSerializa<Mensajes_edi>();
            return ValidaObjeto(omensajes_edi);
        }
        
        /// <summary>
        /// Checks no field rules. Estado ends false only if the new ObjGlobal's LiteralList already
        /// holds entries.
        /// </summary>
        public ObjGlobal ValidaObjeto(Mensajes_edi obj)
        {
            ObjGlobal e = new ObjGlobal();
            e.Estado = true;

            

            if (e.LiteralList.Count > 0) e.Estado = false; ;
            return e;
        }

        /// <summary>
        /// Builds the next reference: the two-digit year, then Letra_ref_local_emcs of the given
        /// center, then an eight-digit sequence. A null center, or a center with no letter value,
        /// puts "0" in place of the letter. Prefix "24A" with highest match "24A00000041" gives
        /// "24A00000042"; with no match it gives "24A00000001".
        /// </summary>
        public string GetNumeroReferenciaLibre(DateTime fecha, int? centro)
        {
            string numeroReferencia = "";

            if (centro != null)
            {
                string s = db.ExecuteStoreQuery<string>(string.Format("SELECT Letra_ref_local_emcs FROM Centros WHERE Codigo={0}", centro)).ToList().FirstOrDefault();
                numeroReferencia = fecha.ToString("yy") + (s.HasValue() ? s : "0");                
            }
            else
            {                
                numeroReferencia = fecha.ToString("yy") + "0";
            }

            // Searches Emcs, not Mensajes_edi. The LIKE pattern is passed as a store query
            // parameter through {0}.
            string p = db.ExecuteStoreQuery<string>("select MAX(num_ref_local) from Emcs where Num_ref_local like {0}", numeroReferencia + "%").ToList().FirstOrDefault()?.ToString();


            if (p != null) {
                // Only the last eight characters are treated as the sequence, so the prefix never
                // affects the increment.
                long? v = p.Right(8).ToLongNullable() + 1;
                return numeroReferencia + v.ToString().PadLeft(8, '0'); 
            }
            else
            {
                return numeroReferencia + "1".PadLeft(8, '0');
            }
        }

        public override ObjGlobal ValidaObjetoBorrar(ObjGlobal obj)
        {
            Mensajes_edi omensajes_edi = obj.DeSerializa<Mensajes_edi>();
            return ValidaObjetoBorrar(omensajes_edi);
        }
        
        /// <summary>
        /// Blocks the delete when an Emcs row with the same Id has an Arc value. Estado is the
        /// inverse of HasErrors.
        /// </summary>
        public ObjGlobal ValidaObjetoBorrar(Mensajes_edi obj)
        {
            ObjGlobal e = new ObjGlobal();
            e.Estado = true;            

            Emcs eEmcs = this.db.Emcss.Where(x => x.Id == obj.Id).FirstOrDefault();
            if (eEmcs != null)
            {
                if (eEmcs.Arc.HasValue()) {
                    e.LiteralList.AddError("Este documento tiene un ARC Asociado. No se puede borrar.");
                }                
            }            

            e.Estado = !e.LiteralList.HasErrors();

            return e;
        }
        /// <summary>
        /// Replaced by the constructor's argument. Both db and dataManager build their connections
        /// from it.
        /// </summary>
        public VariablesServicio variablesConexion = new VariablesServicio();
        /// <summary>
        /// The context goes to the base Repository, which GetById queries through ObjectSet. The
        /// other methods use the separate db context.
        /// </summary>
        public Mensajes_ediRepository(ObjectContext context, VariablesServicio aux)
            : base(context)
        {
            this.variablesConexion = aux;
        }

        /// <summary>
        /// Built once from CadenaConexio on first read. Assigning a value replaces the cached
        /// context.
        /// </summary>
        public Entities db
        {
            get
            {
                return _db ?? (_db = new Entities(variablesConexion.CadenaConexio));
            }
            set
            {
                _db = value;
            }
        }
        /// <summary>
        /// Every read creates a new DataManager and stores it in _dataManager, so a value assigned
        /// through the setter is replaced on the next read.
        /// </summary>
        public DataManager dataManager
        {
            get
            {
                return this._dataManager = new DataManager(this.variablesConexion);
            }
            set
            {
                this._dataManager = value;
            }
        }

        public Mensajes_edi GetById(System.Guid Id)
        {
            return ObjectSet
                    .SingleOrDefault(e => e.Id == Id);
        }
        
        /// <summary>
        /// SingleOrDefault throws if more than one row shares the Id, instead of reporting true.
        /// </summary>
        public bool Existe(System.Guid Id)
        {
            return this.db.Mensajes_edi
                    .SingleOrDefault(e => e.Id == Id)!=null;
        }
        
        /// <summary>
        /// Loads the row by Id from db with no related entities included.
        /// </summary>
        public Mensajes_edi GetByIdIncludes(System.Guid Id)
        {
            return this.db.Mensajes_edi
                .SingleOrDefault(e => e.Id == Id);
        }

        /// <summary>
        /// Only Id is used from the incoming object. When nothing matches, the returned ObjGlobal
        /// has Estado never set and carries no message or entity.
        /// </summary>
        public override ObjGlobal GetByIdIncludesGlobal(ObjGlobal obj)
        {
            ObjGlobal e = new ObjGlobal();
            
            try
            {
             Mensajes_edi auxObj = obj.DeSerializa<Mensajes_edi>();
             Mensajes_edi oMensajes_edi = this.db.Mensajes_edi
                .SingleOrDefault(x => x.Id == auxObj.Id);
            if (oMensajes_edi != null)
            {
                e.Estado = true;
                e.Serializa<Mensajes_edi>(oMensajes_edi);
                return e;
            }
                
            }
            catch (Exception ex)
            {
                e.Estado = false;
                e.Mensaje = ex.Message;
                e.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                e.AddException(ex);

                return e;

            }
            return e;
            
        }
        
        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            Mensajes_edi oMensajes_edi = aux.DeSerializa<Mensajes_edi>();
            return Existe(oMensajes_edi.Id);
        }

       
        /// <summary>
        /// Uses FirstOrDefault, so duplicate Ids return the first row rather than the exception
        /// GetByIdIncludesGlobal would report.
        /// </summary>
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
           ObjGlobal e = new ObjGlobal();
            
            try
            {
             Mensajes_edi Mensajes_edi = obj.DeSerializa<Mensajes_edi>();
             Mensajes_edi oMensajes_edi = this.db.Mensajes_edi
                .FirstOrDefault(x => x.Id == Mensajes_edi.Id);
            if (oMensajes_edi != null)
            {
                e.Estado = true;
                e.Serializa<Mensajes_edi>(oMensajes_edi);
                return e;
            }
                
            }
            catch (Exception ex)
            {
                e.Estado = false;
                e.Mensaje = ex.Message;
                e.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                e.AddException(ex);

                return e;

            }
            return e;
        }
    }
}
