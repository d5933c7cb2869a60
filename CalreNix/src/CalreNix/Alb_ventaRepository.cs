using BelteFen;
using Globales;
using Mapster;
using System.Collections.Generic;
using System.Data.Objects;
using System.Linq;

namespace CalreNix
{
    /// <summary>
    /// Albaranes de venta (Alb_venta) por serie y número: numeración, lectura con sus líneas y
    /// líneas del albarán como líneas de documento.
    /// </summary>
    public class Alb_ventaRepository : Repository<Alb_venta>
    {
        public DataManager _dataManager;
        private Entities _db;
        public VariablesServicio variablesConexion = new VariablesServicio();

        public Alb_ventaRepository(ObjectContext context, VariablesServicio aux) : base(context)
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
        /// El número siguiente al mayor de la serie; 1 en una serie vacía o sin serie. No reserva
        /// el número.
        /// </summary>
        public long GetNumeroLibreReal(string serie)
        {
            if (string.IsNullOrWhiteSpace(serie) || !db.Alb_venta.Any(x => x.Serie == serie))
                return 1;
            return db.Alb_venta.Where(x => x.Serie == serie).Max(x => x.Numero) + 1;
        }

        public bool ExistsNumero(string serie, long numero, Entities db)
        {
            return db.Alb_venta.Any(x => x.Serie == serie && x.Numero == numero);
        }

        /// <summary>
        /// El número siguiente al mayor de la serie en el contexto dado; 1 en una serie vacía.
        /// </summary>
        public long GetNumeroSerieLibre(string serie, Entities db)
        {
            if (!db.Alb_venta.Any(x => x.Serie == serie))
                return 1;
            return db.Alb_venta.Where(x => x.Serie == serie).Max(x => x.Numero) + 1;
        }

        /// <summary>
        /// El albarán con sus líneas (lotes, impuestos y repartos de cada línea) y sus pies de IVA
        /// e impuestos; null si no existe.
        /// </summary>
        public Alb_venta Alb_venta_GetByIdIncludeLineas(string Serie, long Numero)
        {
            return db.Alb_venta
                .Include("Alb_venta_lineas")
                .Include("Alb_venta_lineas.Alb_venta_lineas_lotes")
                .Include("Alb_venta_lineas.Alb_venta_lineas_impuestos")
                .Include("Alb_venta_lineas.Alb_venta_repartos")
                .Include("Alb_venta_ivas")
                .Include("Alb_venta_impuestos")
                .FirstOrDefault(x => x.Serie == Serie && x.Numero == Numero);
        }

        /// <summary>
        /// Las líneas del albarán como líneas de documento (tipo AV), con cliente, fecha y centro
        /// de la cabecera y las cantidades asociada, anulada y pendiente de V_DocLinEstados. Un
        /// albarán que no existe da una lista vacía.
        /// </summary>
        public List<LineaDocumentoDTO> GetLineasFromSerieNumero(string serie, long numero)
        {
            var doc = db.Alb_venta.FirstOrDefault(x => x.Serie == serie && x.Numero == numero);
            if (doc == null)
                return new List<LineaDocumentoDTO>();

            var lineas = db.Alb_venta_lineas.Where(x => x.Serie == serie && x.Numero == numero).ToList()
                .Select(x => x.Adapt<LineaDocumentoDTO>(Aplicacion.MapsterConfigClass.MC_Olds)).ToList();

            var ids = lineas.Select(x => x.Id);
            var estados = db.V_DocLinEstados.Where(x => ids.Contains(x.Id)).ToList();

            foreach (var linea in lineas)
            {
                linea.SerieTipoDoc = "AV";
                linea.Fk_centro = doc.Fk_centro;
                linea.Fk_persona = doc.Codigo_cliente;
                linea.Fecha_hora = doc.Fecha_hora;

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
