/*
 * Validates company fiscal identifiers, seeds the section-type catalogue, looks up municipalities
 * and builds monthly sales and new-client series with rolling twelve-month totals. The seeding and
 * municipality lookups use the instance context db. VentasInforme_GetByMes opens its own Entities
 * context from the configured connection string, and GetTAM_NuevosClientes works on a context
 * passed in. Both series count back month by month from the first day of the given month in the
 * current year, newest month first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Objects;
using System.Transactions;
using System.Data.SqlClient;
using Globales;

namespace CalreNix {
    public partial class DataManager {
        // Normaliza un NIF para compararlo: mayúsculas y sólo los
        // caracteres del NIF (letras y números), sin guiones, espacios
        // ni puntuación. Normalizando los dos extremos, la comparación se
        // hace entre NIFs equivalentes, independientemente de cómo se
        // escribieron.
        public static string NifFiscalNormalizado(string nif) {
            // Null becomes an empty string, and everything that is not a letter or digit is
            // dropped, so " b-12.345.678 z " yields "B12345678Z".
            return new string((nif ?? "").Where(char.IsLetterOrDigit).ToArray()).ToUpperInvariant();
        }

        // NIF fiscal de la empresa a la que pertenece un documento,
        // normalizado. Si la propia empresa no tiene NIF fiscal no hay
        // nada con lo que comparar ni a lo que apuntar, por lo que se
        // lanza un error claro en vez de inventárselo.
        public static string NifFiscalEmpresa(Empresa empresa) {
            if (empresa == null) {
                throw new InvalidOperationException("El documento no tiene empresa: no se sabe de qué empresa es el NIF fiscal.");
            }
            // A null, blank or punctuation-only CIF_SII normalizes to an empty string, which the
            // next check rejects.
            string nif = NifFiscalNormalizado(empresa.CIF_SII);
            if (nif.Length == 0) {
                throw new InvalidOperationException(
                    $"La empresa {empresa.Codigo} - {empresa.Descripcion} no tiene NIF fiscal (CIF SII): póngalo en el grupo AEAT de su ficha.");
            }
            return nif;
        }

        /// <summary>
        /// Each of the seven codes is checked separately, and only missing ones are added, so rows
        /// that already exist keep their descriptions and a second run adds nothing.
        /// </summary>
        public void Tipos_secciones_CreaSiNoExisten() {
            Tipos_secciones registro = db.Tipos_secciones.FirstOrDefault(x => x.Codigo == "AL");
            if (registro == null) {
                registro = new Tipos_secciones();
                registro.Codigo = "AL";
                registro.Descripcion = "Almazara";
                db.Tipos_secciones.ApplyChanges(registro);
            }
            registro = db.Tipos_secciones.FirstOrDefault(x => x.Codigo == "BO");
            if (registro == null) {
                registro = new Tipos_secciones();
                registro.Codigo = "BO";
                registro.Descripcion = "Bodega";
                db.Tipos_secciones.ApplyChanges(registro);
            }
            registro = db.Tipos_secciones.FirstOrDefault(x => x.Codigo == "CE");
            if (registro == null) {
                registro = new Tipos_secciones();
                registro.Codigo = "CE";
                registro.Descripcion = "Cereals";
                db.Tipos_secciones.ApplyChanges(registro);
            }
            registro = db.Tipos_secciones.FirstOrDefault(x => x.Codigo == "FD");
            if (registro == null) {
                registro = new Tipos_secciones();
                registro.Codigo = "FD";
                registro.Descripcion = "Fruta dulce";
                db.Tipos_secciones.ApplyChanges(registro);
            }
            registro = db.Tipos_secciones.FirstOrDefault(x => x.Codigo == "FS");
            if (registro == null) {
                registro = new Tipos_secciones();
                registro.Codigo = "FS";
                registro.Descripcion = "Fruta seca";
                db.Tipos_secciones.ApplyChanges(registro);
            }
            registro = db.Tipos_secciones.FirstOrDefault(x => x.Codigo == "HU");
            if (registro == null) {
                registro = new Tipos_secciones();
                registro.Codigo = "HU";
                registro.Descripcion = "Huerta";
                db.Tipos_secciones.ApplyChanges(registro);
            }
            registro = db.Tipos_secciones.FirstOrDefault(x => x.Codigo == "SU");
            if (registro == null) {
                registro = new Tipos_secciones();
                registro.Codigo = "SU";
                registro.Descripcion = "Suministros";
                db.Tipos_secciones.ApplyChanges(registro);
            }
            // New rows are only queued by ApplyChanges, so none of them are stored until this
            // single save.
            db.SaveChanges();
        }

        /// <summary>
        /// If several rows share the postal code, the first one the query returns decides the
        /// municipality, with no ordering applied; null if either lookup finds nothing.
        /// </summary>
        public Municipio Municipio_GetByPrimerCodigoPostal(string codigopostal) {
            try {
                 var qry = (from obj in db.Codigos_postales where obj.Codigo_postal == codigopostal select obj).FirstOrDefault();
                if (qry != null)
                    return (from x in db.Municipios where x.Id == qry.Id_municipio select x).FirstOrDefault();
                else return null;
            }
            catch (Exception) { throw; }
        }

        public Municipio Municipio_GetByCodigoIne(string codigoIne) {
            var municipios = from obj in db.Municipios where obj.Ine == codigoIne select obj;
            // Null when no municipality has that INE code; Any and First each run a query.
            return (municipios.Any()) ? municipios.First() : null;
        }

        /// <summary>
        /// The local db shadows the instance field, so every query here goes through this context,
        /// which is disposed on return. month must be 1–12 or the DateTime constructor throws.
        /// </summary>
        public List<VentasInforme> VentasInforme_GetByMes(int month) {
            using (Entities db = new Entities(this.Variables.CadenaConexio)) {
                List<VentasInforme> lstResult = new List<VentasInforme>();
                var param = db.Parametros.FirstOrDefault();
                // Falls back to 12 months when there is no Parametros row or its value is null.
                var numMeses = ((param != null) && (param.Num_meses_grafico_ventas.HasValue)) ? param.Num_meses_grafico_ventas : (byte)12;
                DateTime dtHoy = DateTime.Today;
                DateTime fecha = new DateTime(dtHoy.Year, month, 1);
                for (int i = 0; i < numMeses; i++) {
                    // With month 3 and 12 months, the loop visits March of this year, then
                    // February, and so on back to April of last year.
                    DateTime fechaMes = fecha.AddMonths(-i);
                    // month is reassigned here and captured by the query lambdas below, so each
                    // query filters on the month being visited; year - 1 gives the same month a
                    // year earlier.
                    month = fechaMes.Month;
                    var year = fechaMes.Year;
                    // Sum over a nullable amount yields null when no invoice matches, hence the ??
                    // 0 below.
                    var totalMes = db.FacturasVentas.Where(x => x.Fecha_hora.HasValue && x.Fecha_hora.Value.Month == month && x.Fecha_hora.Value.Year == year).Sum(x => x.Importe_base);
                    var totalMesAnterior = db.FacturasVentas.Where(x => x.Fecha_hora.HasValue && x.Fecha_hora.Value.Month == month && x.Fecha_hora.Value.Year == year - 1).Sum(x => x.Importe_base);
                    var ventaInforme = new VentasInforme() {
                        Mes = month,
                        MesDescripcion = EnumColecciones.GetDescripcionMes(month),
                        Year = year,
                        VentasMes = totalMes ?? 0,
                        VentasMesPreviousYear = totalMesAnterior ?? 0
                    };
                    lstResult.Add(ventaInforme);
                }
                foreach (var venta in lstResult) {
                    // The rolling total runs from the first day eleven months back to the last
                    // second of this month. For March 2024 that is 1 April 2023 00:00:00 to 31
                    // March 2024 23:59:59.
                    DateTime dtFinal = new DateTime(venta.Year, venta.Mes, DateTime.DaysInMonth(venta.Year, venta.Mes), 23, 59, 59);
                    DateTime dtInicio = dtFinal.AddMonths(-11);
                    DateTime fechaDesde = new DateTime(dtInicio.Year, dtInicio.Month, 1, 0, 0, 0);
                    var totalVentaAnyoCorrido = db.FacturasVentas.Where(x => x.Fecha_hora.HasValue && x.Fecha_hora.Value <= dtFinal && x.Fecha_hora.Value >= fechaDesde).Sum(x => x.Importe_base);
                    venta.TAM = totalVentaAnyoCorrido ?? 0;
                }
                return lstResult;
            }
        }
        /// <summary>
        /// A client counts as new in a month if it has an invoice in that month and none dated
        /// before that month's first day. The list covers numMeses + 12 months so that each of the
        /// numMeses returned months has a year of history for its rolling total.
        /// </summary>
        private List<PeriodicidadClientes> GetTAM_NuevosClientes(Entities db, int month, byte numMeses) {
            List<PeriodicidadClientes> lstClientes = new List<PeriodicidadClientes>();
            DateTime dtHoy = DateTime.Today;
            var fechaHoy = new DateTime(dtHoy.Year, month, 1);
            for (int i = 0; i < numMeses + 12; i++) {
                var fecha = fechaHoy.AddMonths(-i);
                month = fecha.Month;
                var year = fecha.Year;
                var totalClientes = db.Personas.Where(x => db.Facturas_venta.Any(y => y.Fecha_hora.HasValue && y.Fecha_hora.Value.Month == month && y.Fecha_hora.Value.Year == year && y.Codigo_cliente == x.Codigo)
                    && !db.Facturas_venta.Any(y => y.Fecha_hora.HasValue && y.Fecha_hora.Value < fecha && y.Codigo_cliente == x.Codigo)).Select(x => x.Codigo).Distinct().Count();
                var cliente = new PeriodicidadClientes() {
                    Year = year,
                    Mes = month,
                    ClientesNuevos = totalClientes
                };
                lstClientes.Add(cliente);
            }
            // After sorting by Fecha descending, the first numMeses entries are the newest months,
            // which are the ones that get a rolling total.
            lstClientes = lstClientes.OrderByDescending(x => x.Fecha).ToList();
            for (int i = 0; i < numMeses; i++) {
                PeriodicidadClientes cliente = lstClientes[i];
                var dtInicio = cliente.Fecha.AddMonths(-12);
                // The strict bounds exclude both the month twelve back and the current one. With
                // one entry per month, that leaves the eleven preceding months, so adding the
                // current month gives twelve.
                decimal total = lstClientes.Where(x => x.Fecha > dtInicio && x.Fecha < cliente.Fecha).Sum(x => x.ClientesNuevos);
                cliente.ClientesTAM = total + cliente.ClientesNuevos;
            }
            // The twelve extra older months only serve as history and are dropped here.
            return lstClientes.Take(numMeses).ToList();
        }

    }
}
