using BelteFen;
using Globales;
using Mapster;
using System;
using System.Collections.Generic;
using System.Data.Objects;
using System.Linq;

namespace CalreNix
{
    /// <summary>
    /// Albaranes de cosecha (Alb_liq) por serie y número: lectura con sus líneas, guardado y
    /// líneas del albarán como líneas de documento.
    /// </summary>
    public class Alb_liqRepository : Repository<Alb_liq>
    {
        public DataManager _dataManager;
        private Entities _db;
        public VariablesServicio variablesConexion = new VariablesServicio();

        public Alb_liqRepository(ObjectContext context, VariablesServicio aux) : base(context)
        {
            variablesConexion = aux;
        }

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
        /// El albarán con sus líneas y, de cada línea, sus partícipes y sus parámetros; null si no
        /// existe.
        /// </summary>
        public Alb_liq Alb_liq_GetByIdIncludesTotal(string serie, long numero)
        {
            return db.Alb_liq
                .Include("Alb_liq_lin")
                .Include("Alb_liq_lin.Alb_liq_lin_part")
                .Include("Alb_liq_lin.Alb_liq_lin_param")
                .FirstOrDefault(x => x.Serie == serie && x.Numero == numero);
        }

        /// <summary>
        /// Guarda el albarán con sus líneas. Uno nuevo cuyo número ya existe en la serie toma el
        /// siguiente libre (y lo pasa a sus líneas), y recibe usuario y fecha de creación; uno
        /// modificado, los de modificación. Con generarLotes se crean los lotes que aún no existen
        /// para el artículo y lote de cada línea, con la fecha del albarán y el grado de la línea.
        /// Los errores vuelven en el resultado, no se lanzan.
        /// </summary>
        public ObjGlobal Alb_Liq_GuardaAlbaran(Alb_liq obj, bool generarLotes = true)
        {
            ObjGlobal resultado = new ObjGlobal();
            try
            {
                if (obj.ChangeTracker.State == ObjectState.Added)
                {
                    if (db.Alb_liq.Any(x => x.Serie == obj.Serie && x.Numero == obj.Numero))
                    {
                        obj.Numero = db.Alb_liq.Where(x => x.Serie == obj.Serie).Max(x => x.Numero) + 1;
                        obj.ActualizaSerieNumeroCascada();
                    }
                    obj.Usuario_creacion = variablesConexion.UsuarioApp;
                    obj.Fecha_creacion = DateTime.Now;
                }
                else if (obj.ChangeTracker.State == ObjectState.Modified)
                {
                    obj.Usuario_modificacion = variablesConexion.UsuarioApp;
                    obj.Fecha_modificacion = DateTime.Now;
                }

                if (generarLotes)
                {
                    foreach (Alb_liq_lin lin in obj.Alb_liq_lin.Where(x => x.Articulo != null && x.Lote != null))
                    {
                        if (db.Lotes.Any(x => x.Fk_articulo == lin.Articulo && x.Lote1 == lin.Lote))
                            continue;
                        Lote lote = new Lote();
                        lote.Id = Guid.NewGuid();
                        lote.Fk_articulo = lin.Articulo;
                        lote.Lote1 = lin.Lote;
                        lote.Fecha_lote = obj.Fecha;
                        lote.Km0 = lin.Km0;
                        lote.Grado = lin.Alb_liq_lin_param.FirstOrDefault(x => x.Parametro == (int)ParametrosAnalisisFijos.Grado)?.Valor.ToDecimalNullable();
                        lote.Tipo_lote = (byte)TipoLoteEnum.Coop;
                        dataManager.AñadeLotesVariedadesSiNoExisten(lote);
                        db.Lotes.ApplyChanges(lote);
                    }
                }

                db.Alb_liq.ApplyChanges(obj);
                db.SaveChanges();

                resultado.Serializa(obj);
                resultado.Estado = true;
            }
            catch (Exception ex)
            {
                new Logger().LogException(ex);
                resultado.AddException(ex);
                resultado.Mensaje = "Error al guardar el albarán de cosecha " + obj.Serie + "-" + obj.Numero + ": " + ex.Message
                    + (ex.InnerException != null ? " - " + ex.InnerException.Message : string.Empty);
                resultado.Estado = false;
            }
            return resultado;
        }

        /// <summary>
        /// Las líneas del albarán como líneas de documento (tipo AL), con fecha y centro de la
        /// cabecera y las cantidades asociada, anulada y pendiente de V_DocLinEstados. Un albarán
        /// que no existe da una lista vacía.
        /// </summary>
        public List<LineaDocumentoDTO> GetLineasFromSerieNumero(string serie, long numero)
        {
            var doc = db.Alb_liq.FirstOrDefault(x => x.Serie == serie && x.Numero == numero);
            if (doc == null)
                return new List<LineaDocumentoDTO>();

            var lineas = db.Alb_liq_lin.Where(x => x.Serie == serie && x.Numero == numero).ToList()
                .Select(x => x.Adapt<LineaDocumentoDTO>(Aplicacion.MapsterConfigClass.MC_Olds)).ToList();

            var ids = lineas.Select(x => x.Id);
            var estados = db.V_DocLinEstados.Where(x => ids.Contains(x.Id)).ToList();

            foreach (var linea in lineas)
            {
                linea.SerieTipoDoc = "AL";
                linea.Fk_centro = doc.Fk_centro;
                linea.Fecha_hora = doc.Fecha;

                var estLin = estados.FirstOrDefault(x => x.Id == linea.Id);
                if (estLin != null)
                {
                    linea.Cantidad_asociada = estLin.Cantidad_asociada;
                    linea.Cantidad_anulada = estLin.Cantidad_anulada;
                    linea.Cantidad_pendiente = estLin.Cantidad_pendiente;
                }
            }
            return lineas;
        }
    }
}
