/*
 * Reads sales invoice data for the repository through the shared db context and returns it as
 * LineaDocumentoDTO lists or wrapped in an ObjGlobal. Invoice lines are mapped with Mapster using
 * the MC_Olds config, then filled in with values from the invoice header.
 * GetLineasAsociadasFromSerieNumero follows the Tipo_doc_asociado links on those lines into the
 * other document repositories. It creates each of those repositories over the same db and
 * dataManager.Variables, so every read shares one context.
 */
using BelteFen;
using CalreNix;
using Globales;
using Mapster;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

namespace CalreNix
{
    public partial class Facturas_ventaRepository : Repository<Facturas_venta>
    {
        /// <summary>
        /// Returns the Descripcion of the Articulo whose Codigo matches, or an empty string when
        /// fkArticulo is null or empty or no article matches. Checking with Any and then loading
        /// with FirstOrDefault sends two queries to the database.
        /// </summary>
        private string GetNombreArticulo(Entities db, string fkArticulo)
        {
            if (!string.IsNullOrEmpty(fkArticulo))
            {
                if (db.Articulos.Any(x => x.Codigo == fkArticulo))
                {
                    Articulo a = db.Articulos.FirstOrDefault(x => x.Codigo == fkArticulo);
                    return a != null ? a.Descripcion : "";
                }
            }

            return string.Empty;
        }

        public ObjGlobal Facturas_venta_GetCabecerasByClienteNumberYears(DTO_Estadistica_Filtro filtro)
        {
            ObjGlobal oG = new ObjGlobal();
            try
            {
                // Cutoff is the start of the day Años years before today; only invoices dated on or
                // after it are returned, so the whole cutoff day is kept.
                DateTime lastYear = DateTime.Today.AddYears(-filtro.Años);

                // DISTINCT is needed because the join yields one row per invoice line, which would
                // repeat a header for every line. {0}, {1} and {2} are positional parameters bound
                // to the three values passed below. {1} is always passed but only used when the
                // article clause is appended.
                var sql = @"select DISTINCT C.Fecha_hora,C.Serie,C.Numero,c.Total_factura
                        from Facturas_venta_lineas L INNER JOIN Facturas_venta C ON C.Serie = L.Serie AND C.Numero = L.Numero
                        WHERE C.Codigo_cliente={0} AND C.Fecha_hora >= {2}
                        " + (filtro.Articulo.IsNullOrEmptyOrWhiteSpace() ? "" : " AND L.Articulo = {1}") + @" 
                        order by C.serie, C.Numero";

                // A null Persona or Articulo is sent as an empty string, so a missing client code
                // matches only clients whose code is empty.
                List<EstadisticaFacturaVenta> pre = db.ExecuteStoreQuery<EstadisticaFacturaVenta>(sql, filtro.Persona ?? string.Empty, filtro.Articulo ?? string.Empty, lastYear).ToList();

                oG.Estado = true;
                oG.Serializa(pre);

            }
            catch (Exception ex)
            {
                // On any failure the caller gets Estado false and no payload. Mensaje holds the
                // exception message, followed by "\r" and the inner message when there is one.
                oG.Estado = false;
                oG.Mensaje = ex.Message;
                oG.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                oG.AddException(ex);
            }
            return oG;
        }

        public List<LineaDocumentoDTO> GetLineasFromSerieNumero(string serie, long numero)
        {
            // Reading the header first lets each mapped line be stamped with the client, centre
            // and date, which live only on the header. If there is no header, an empty list comes
            // back even when orphan lines exist.
            FacturasVenta fV = db.FacturasVentas.FirstOrDefault(x => x.Serie == serie && x.Numero == numero);

            if (fV != null)
            {
                // The ToList before Select loads the rows, so the Mapster Adapt call runs in
                // memory and is not part of the LINQ-to-Entities query.
                List<LineaDocumentoDTO> lineas = db.Facturas_venta_lineas.Where(x => x.Serie == serie && x.Numero == numero).ToList().Select(x =>
                {
                    return x.Adapt<LineaDocumentoDTO>(Aplicacion.MapsterConfigClass.MC_Olds);
                }).ToList();

                foreach (var l in lineas)
                {
                    // Every line from this method is tagged "FV", so callers that merge lines from
                    // several document kinds can tell where each line came from.
                    l.SerieTipoDoc = "FV";
                    l.Fk_centro = fV.Fk_centro;
                    l.Desc_centro = fV.Desc_centro;
                    l.Fk_persona = fV.Codigo_cliente;
                    l.NombreCompleto = fV.Nombre_cliente;
                    l.Fecha_hora = fV.Fecha_hora;
                }

                return lineas;
            }

            return new List<LineaDocumentoDTO>();
        }

        /// <summary>
        /// Collects lines from documents linked to an invoice, in a fixed order: AV documents, then
        /// PV documents, then load sheets, then PR documents. Each step reads the lines gathered so
        /// far, so changing the order loses links. If the invoice has no lines, the result is an
        /// empty list.
        /// </summary>
        public List<LineaDocumentoDTO> GetLineasAsociadasFromSerieNumero(string serie, long numero)
        {
            List<LineaDocumentoDTO> lineasAsociadas = new List<LineaDocumentoDTO>();
            List<Facturas_venta_lineas> lineasFact = db.Facturas_venta_lineas.Where(x => x.Serie == serie && x.Numero == numero).ToList();

            if (lineasFact.Any())
            {
                // Lines with a null Numero_doc_asociado produce a pair with Numero 0.
                List<BelteFen.SerieNumero> conjuntoSerieNumerosFacturas = lineasFact.Where(x => x.Tipo_doc_asociado == "AV").Select(x => new BelteFen.SerieNumero() { Serie = x.Serie_doc_asociado, Numero = x.Numero_doc_asociado.GetValueOrDefault(0) }).Distinct().ToList();

                foreach (var serieNumero in conjuntoSerieNumerosFacturas)
                {
                    lineasAsociadas.AddRange(new Alb_ventaRepository(db, dataManager.Variables).GetLineasFromSerieNumero(serieNumero.Serie, serieNumero.Numero));
                }

                // Orders are reached two ways: through the delivery notes just loaded and directly
                // from the invoice lines below. An order linked both ways is added once.
                List<LineaDocumentoDTO> lineasPv = lineasAsociadas.Where(x => x.Tipo_doc_asociado == "PV").ToList();
                List<BelteFen.SerieNumero> conjuntoSerieNumerosPV = lineasPv.Select(x => new BelteFen.SerieNumero() { Serie = x.Serie_doc_asociado, Numero = x.Numero_doc_asociado.GetValueOrDefault(0) }).Distinct().ToList();
                // These Ids and those added below are matched against Fk_linea_ped_asociado on
                // load-sheet lines. They are the Ids of every gathered line whose
                // Tipo_doc_asociado is "PV".
                List<Guid> idPedidosAsociados = lineasPv.Select(x => x.Id).Distinct().ToList();

                conjuntoSerieNumerosPV.AddRange(lineasFact.Where(x => x.Tipo_doc_asociado == "PV").Select(x => new BelteFen.SerieNumero() { Serie = x.Serie_doc_asociado, Numero = x.Numero_doc_asociado.GetValueOrDefault(0) }).Except(conjuntoSerieNumerosPV).ToList());
                idPedidosAsociados.AddRange(lineasFact.Where(x => x.Tipo_doc_asociado == "PV").Select(x => x.Id).Distinct().ToList());

                foreach (var serieNumero in conjuntoSerieNumerosPV)
                {
                    lineasAsociadas.AddRange(new Ped_ventaRepository(db, dataManager.Variables).GetLineasFromSerieNumero(serieNumero.Serie, serieNumero.Numero));
                }

                // Load-sheet lines with a null Fk_linea_ped_asociado or Numero are skipped. Each
                // remaining Serie and Numero is loaded through Hoja_carga_cabeceraRepository.
                foreach (var serieNumero in db.Hoja_carga_linea.Where(x => x.Fk_linea_ped_asociado.HasValue && x.Numero.HasValue && idPedidosAsociados.Contains(x.Fk_linea_ped_asociado.Value)).Select(x => new SerieNumero { Serie = x.Serie, Numero = x.Numero.Value }).Distinct().ToList())
                {
                    lineasAsociadas.AddRange(new Hoja_carga_cabeceraRepository(db, dataManager.Variables).GetLineasFromSerieNumero(serieNumero.Serie, serieNumero.Numero));
                }

                // PR links are read from everything gathered so far, including AV, PV and
                // load-sheet lines, and also from the invoice's own lines.
                List<LineaDocumentoDTO> lineasPR = lineasAsociadas.Where(x => x.Tipo_doc_asociado == "PR").ToList();
                List<BelteFen.SerieNumero> conjuntoSerieNumerosPR = lineasPR.Select(x => new BelteFen.SerieNumero() { Serie = x.Serie_doc_asociado, Numero = x.Numero_doc_asociado.GetValueOrDefault(0) }).Distinct().ToList();

                conjuntoSerieNumerosPR.AddRange(lineasFact.Where(x => x.Tipo_doc_asociado == "PR").Select(x => new BelteFen.SerieNumero() { Serie = x.Serie_doc_asociado, Numero = x.Numero_doc_asociado.GetValueOrDefault(0) }).Distinct().ToList());

                foreach (var serieNumero in conjuntoSerieNumerosPR)
                {
                    lineasAsociadas.AddRange(new Pres_ventaRepository(db, dataManager.Variables).GetLineasFromSerieNumero(serieNumero.Serie, serieNumero.Numero));
                }
            }
            return lineasAsociadas;
        }

        public List<LineaDocumentoDTO> GetLineasFromFiltro(Globales.ClasesGlobales.Documentos.LineasPreciosConsultaDTO consulta)
        {
            List<LineaDocumentoDTO> lineas = new List<LineaDocumentoDTO>();

            // Both bounds are clamped to the SqlDateTime range. Without this, a value such as
            // DateTime.MinValue from an unset filter would fall outside what SQL Server datetime
            // accepts.
            DateTime fechaDesde = consulta.fechaDesde >= System.Data.SqlTypes.SqlDateTime.MinValue.Value ? consulta.fechaDesde : System.Data.SqlTypes.SqlDateTime.MinValue.Value;
            DateTime fechaHasta = consulta.fechaHasta <= System.Data.SqlTypes.SqlDateTime.MaxValue.Value ? consulta.fechaHasta : System.Data.SqlTypes.SqlDateTime.MaxValue.Value;
            bool promocion = consulta.Promocion;
            bool preciosCero = consulta.PreciosCero;

            // When a flag is false, its clause reduces to true and does not filter. With
            // preciosCero set, lines whose Precio_bruto is null or 0 are dropped. Invoices with no
            // Fecha_hora are always excluded.
            var query = db.Facturas_venta_lineas.Include("Facturas_venta").Where(x =>
                            x.Facturas_venta.Fecha_hora != null
                            && x.Facturas_venta.Fecha_hora.Value >= fechaDesde
                            && x.Facturas_venta.Fecha_hora.Value <= fechaHasta
                            && (!promocion || x.Promocion)
                            && (!preciosCero || (x.Precio_bruto != null && x.Precio_bruto.Value != 0))
                            );

            // Client names are fetched in a single V_Personas query for all distinct client codes,
            // rather than once per line. The query is enumerated here and again in the loop, so it
            // runs twice.
            List<string> listPersonas = query.Select(x => x.Facturas_venta).Select(x => x.Codigo_cliente).Distinct().ToList();

            var listaPersonasNombre = db.V_Personas.Where(x => listPersonas.Contains(x.Codigo)).Select(x => new { x.Codigo, x.NombreCompleto }).ToList();

            foreach (Facturas_venta_lineas linea in query)
            {
                LineaDocumentoDTO l = linea.Adapt<LineaDocumentoDTO>(Aplicacion.MapsterConfigClass.MC_Olds);
                // SerieTipoDoc comes from the caller rather than a fixed "FV", unlike
                // GetLineasFromSerieNumero.
                l.SerieTipoDoc = consulta.SerieTipoDoc;
                l.Fecha_hora = linea.Facturas_venta.Fecha_hora;
                l.Fk_persona = linea.Facturas_venta.Codigo_cliente;

                var pDatos = listaPersonasNombre.FirstOrDefault(x => x.Codigo == linea.Facturas_venta.Codigo_cliente);
                // If the client code has no V_Personas row, NombreCompleto keeps whatever value
                // the Mapster mapping gave it.
                if (pDatos != null)
                {
                    l.NombreCompleto = pDatos.NombreCompleto;
                }

                lineas.Add(l);
            }

            return lineas;
        }
    }
}
