/*
 * Extends the Entity Framework context with composable database function imports, one stored
 * procedure call, a validation wrapper and a SaveChanges override. Before the base save,
 * SaveChanges takes the added and modified entity entries and passes that same list through
 * company assignment, further steps, the currency check and more steps, in that order. Company
 * assignment fills an empty Fk_empresa from the series table, from a parent document in the same
 * save or in the database, or from the sole active company. Its series-to-company cache and
 * sole-company cache are reset at the start of each save. Any failed rule throws, so
 * base.SaveChanges never runs and nothing is written.
 */
using BelteFen;
using Globales;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Data.SqlClient;
using System.Linq;

namespace CalreNix
{
    public partial class Entities : ObjectContext
    {
        /// <summary>
        /// The EdmFunction attribute lets LINQ to Entities use this as a composable function, so
        /// callers can add filters before it runs; nothing executes until the result is enumerated.
        /// </summary>
        [EdmFunction("Entities", "fn_Get_EstocArticulo")]
        public virtual IQueryable<fn_Get_EstocArticulo_Result> fn_Get_EstocArticulo(string stringDocAValidar, string stringDocsAsociados, DateTime? fechaConsolidacion, DateTime? fechaHasta, bool? soloEnEstoc, bool? usarTemporales, string usuarioTemporal, string articulo)
        {
            // A null argument becomes a typed parameter with no value, so the function receives
            // NULL rather than the call failing for lack of a type.
            ObjectParameter docAValidar = stringDocAValidar != null ? new ObjectParameter("stringDocAValidar", stringDocAValidar) : new ObjectParameter("stringDocAValidar", typeof(string));
            ObjectParameter docsAsociados = stringDocsAsociados != null ? new ObjectParameter("stringDocsAsociados", stringDocsAsociados) : new ObjectParameter("stringDocsAsociados", typeof(string));
            ObjectParameter consolidacion = fechaConsolidacion.HasValue ? new ObjectParameter("fechaConsolidacion", fechaConsolidacion) : new ObjectParameter("fechaConsolidacion", typeof(DateTime));
            ObjectParameter hasta = fechaHasta.HasValue ? new ObjectParameter("fechaHasta", fechaHasta) : new ObjectParameter("fechaHasta", typeof(DateTime));
            ObjectParameter enEstoc = soloEnEstoc.HasValue ? new ObjectParameter("soloEnEstoc", soloEnEstoc) : new ObjectParameter("soloEnEstoc", typeof(bool));
            // The parameter name must match @UsarTemporales in the query text below, including its
            // capital letter, or the query cannot bind it.
            ObjectParameter temporales = usarTemporales.HasValue ? new ObjectParameter("UsarTemporales", usarTemporales) : new ObjectParameter("UsarTemporales", typeof(bool));
            ObjectParameter usuario = usuarioTemporal != null ? new ObjectParameter("usuarioTemporal", usuarioTemporal) : new ObjectParameter("usuarioTemporal", typeof(string));
            ObjectParameter pArticulo = articulo != null ? new ObjectParameter("articulo", articulo) : new ObjectParameter("articulo", typeof(string));

            // The argument order in this text sets the function's argument order; the
            // ObjectParameter names only have to match the @ names.
            return CreateQuery<fn_Get_EstocArticulo_Result>("[Entities].[fn_Get_EstocArticulo](@stringDocAValidar, @stringDocsAsociados, @fechaConsolidacion, @fechaHasta, @soloEnEstoc, @UsarTemporales, @usuarioTemporal, @articulo)",
                docAValidar, docsAsociados, consolidacion, hasta, enEstoc, temporales, usuario, pArticulo);
        }
        /// <summary>
        /// Same parameters as fn_Get_EstocArticulo, except the last one is a list string of
        /// articles rather than a single article, and it returns its own result type.
        /// </summary>
        [EdmFunction("Entities", "fn_Get_EstocParaValidar")]
        public virtual IQueryable<fn_Get_EstocParaValidar_Result> fn_Get_EstocParaValidar(string stringDocAValidar, string stringDocsAsociados, DateTime? fechaConsolidacion, DateTime? fechaHasta, bool? soloEnEstoc, bool? usarTemporales, string usuarioTemporal, string stringListaArticulos)
        {
            ObjectParameter docAValidar = stringDocAValidar != null ? new ObjectParameter("stringDocAValidar", stringDocAValidar) : new ObjectParameter("stringDocAValidar", typeof(string));
            ObjectParameter docsAsociados = stringDocsAsociados != null ? new ObjectParameter("stringDocsAsociados", stringDocsAsociados) : new ObjectParameter("stringDocsAsociados", typeof(string));
            ObjectParameter consolidacion = fechaConsolidacion.HasValue ? new ObjectParameter("fechaConsolidacion", fechaConsolidacion) : new ObjectParameter("fechaConsolidacion", typeof(DateTime));
            ObjectParameter hasta = fechaHasta.HasValue ? new ObjectParameter("fechaHasta", fechaHasta) : new ObjectParameter("fechaHasta", typeof(DateTime));
            ObjectParameter enEstoc = soloEnEstoc.HasValue ? new ObjectParameter("soloEnEstoc", soloEnEstoc) : new ObjectParameter("soloEnEstoc", typeof(bool));
            ObjectParameter temporales = usarTemporales.HasValue ? new ObjectParameter("UsarTemporales", usarTemporales) : new ObjectParameter("UsarTemporales", typeof(bool));
            ObjectParameter usuario = usuarioTemporal != null ? new ObjectParameter("usuarioTemporal", usuarioTemporal) : new ObjectParameter("usuarioTemporal", typeof(string));
            ObjectParameter listaArticulos = stringListaArticulos != null ? new ObjectParameter("stringListaArticulos", stringListaArticulos) : new ObjectParameter("stringListaArticulos", typeof(string));

            return CreateQuery<fn_Get_EstocParaValidar_Result>("[Entities].[fn_Get_EstocParaValidar](@stringDocAValidar, @stringDocsAsociados, @fechaConsolidacion, @fechaHasta, @soloEnEstoc, @UsarTemporales, @usuarioTemporal, @stringListaArticulos)",
                docAValidar, docsAsociados, consolidacion, hasta, enEstoc, temporales, usuario, listaArticulos);
        }
        /// <summary>
        /// Calls a stored procedure through ExecuteFunction rather than composing a query, so it
        /// runs at the call and the ObjectResult can be enumerated only once.
        /// </summary>
        public virtual ObjectResult<sp_Get_EstocParaValidar_Result> sp_Get_EstocParaValidar(string stringDocAValidar, string stringDocsAsociados, DateTime? fechaConsolidacion, DateTime? fechaHasta, string stringListaArticulos)
        {
            ObjectParameter docAValidar = stringDocAValidar != null ? new ObjectParameter("stringDocAValidar", stringDocAValidar) : new ObjectParameter("stringDocAValidar", typeof(string));
            ObjectParameter docsAsociados = stringDocsAsociados != null ? new ObjectParameter("stringDocsAsociados", stringDocsAsociados) : new ObjectParameter("stringDocsAsociados", typeof(string));
            ObjectParameter consolidacion = fechaConsolidacion.HasValue ? new ObjectParameter("fechaConsolidacion", fechaConsolidacion) : new ObjectParameter("fechaConsolidacion", typeof(DateTime));
            ObjectParameter hasta = fechaHasta.HasValue ? new ObjectParameter("fechaHasta", fechaHasta) : new ObjectParameter("fechaHasta", typeof(DateTime));
            ObjectParameter listaArticulos = stringListaArticulos != null ? new ObjectParameter("stringListaArticulos", stringListaArticulos) : new ObjectParameter("stringListaArticulos", typeof(string));

            return ExecuteFunction<sp_Get_EstocParaValidar_Result>("sp_Get_EstocParaValidar", docAValidar, docsAsociados, consolidacion, hasta, listaArticulos);
        }
        /// <summary>
        /// Takes a date and two optional flags; a missing flag is sent as a NULL bit.
        /// </summary>
        [EdmFunction("Entities", "fn_Get_V_AlbLiqLinTotal")]
        public virtual IQueryable<fn_Get_V_AlbLiqLinTotal_Result> fn_Get_V_AlbLiqLinTotal(DateTime? fecha, bool? soloSinCopageAsociado, bool? soloEnEstoc)
        {
            ObjectParameter pFecha = fecha.HasValue ? new ObjectParameter("Fecha", fecha) : new ObjectParameter("Fecha", typeof(DateTime));
            ObjectParameter sinCopage = soloSinCopageAsociado.HasValue ? new ObjectParameter("SoloSinCopageAsociado", soloSinCopageAsociado) : new ObjectParameter("SoloSinCopageAsociado", typeof(bool));
            ObjectParameter enEstoc = soloEnEstoc.HasValue ? new ObjectParameter("SoloEnEstoc", soloEnEstoc) : new ObjectParameter("SoloEnEstoc", typeof(bool));

            return CreateQuery<fn_Get_V_AlbLiqLinTotal_Result>("[Entities].[fn_Get_V_AlbLiqLinTotal](@Fecha, @SoloSinCopageAsociado, @SoloEnEstoc)", pFecha, sinCopage, enEstoc);
        }
        /// <summary>
        /// Same parameters and NULL handling as fn_Get_V_AlbLiqLinTotal, against the line-level
        /// function.
        /// </summary>
        [EdmFunction("Entities", "fn_Get_V_AlbLiqLin")]
        public virtual IQueryable<fn_Get_V_AlbLiqLin_Result> fn_Get_V_AlbLiqLin(DateTime? fecha, bool? soloSinCopageAsociado, bool? soloEnEstoc)
        {
            ObjectParameter pFecha = fecha.HasValue ? new ObjectParameter("Fecha", fecha) : new ObjectParameter("Fecha", typeof(DateTime));
            ObjectParameter sinCopage = soloSinCopageAsociado.HasValue ? new ObjectParameter("SoloSinCopageAsociado", soloSinCopageAsociado) : new ObjectParameter("SoloSinCopageAsociado", typeof(bool));
            ObjectParameter enEstoc = soloEnEstoc.HasValue ? new ObjectParameter("SoloEnEstoc", soloEnEstoc) : new ObjectParameter("SoloEnEstoc", typeof(bool));

            return CreateQuery<fn_Get_V_AlbLiqLin_Result>("[Entities].[fn_Get_V_AlbLiqLin](@Fecha, @SoloSinCopageAsociado, @SoloEnEstoc)", pFecha, sinCopage, enEstoc);
        }
        /// <summary>
        /// A missing date is sent as NULL to the function.
        /// </summary>
        [EdmFunction("Entities", "fn_UltimosPreciosEntradaCompraAFecha")]
        public virtual IQueryable<fn_UltimosPreciosEntradaCompraAFecha_Result> fn_UltimosPreciosEntradaCompraAFecha(DateTime? aFecha)
        {
            ObjectParameter pFecha = aFecha.HasValue ? new ObjectParameter("AFecha", aFecha) : new ObjectParameter("AFecha", typeof(DateTime));

            return CreateQuery<fn_UltimosPreciosEntradaCompraAFecha_Result>("[Entities].[fn_UltimosPreciosEntradaCompraAFecha](@AFecha)", pFecha);
        }
        /// <summary>
        /// Only entity sets listed in DocumentosConDivisa are checked; the dictionary value is the
        /// title used in the error text. Every checked entry needs a non-null Divisa that exists in
        /// dbo.Divisas.
        /// </summary>
        private void ComprobarDivisaDocumentos(List<ObjectStateEntry> entradas)
        {
            HashSet<int> codigos = null;

            foreach (ObjectStateEntry e in entradas) {
                string titulo;
                int? divisa;

                if (!DocumentosConDivisa.TryGetValue(e.EntitySet.Name, out titulo))
                    continue;

                // Entero turns null and DBNull into null and other values into int.
                divisa = Entero(e.CurrentValues["Divisa"]);

                // A modified row whose currency did not change is skipped, so existing rows are
                // not checked again. For example, Divisa 1 to 1 is skipped, and 1 to 2 is checked.
                if (e.State == EntityState.Modified && Object.Equals(Entero(e.OriginalValues["Divisa"]), divisa))
                    continue;

                // Builds text such as "<title> A/15" from the current Serie and Numero for the
                // messages below.
                string identificacion = String.Format("{0} {1}/{2}", titulo, e.CurrentValues["Serie"], e.CurrentValues["Numero"]);

                if (!divisa.HasValue)
                    throw new InvalidOperationException("No se puede grabar " + identificacion + ": indique una divisa.");

                // The currency codes are read once per call, and only when some entry actually
                // needs checking.
                if (codigos == null)
                    codigos = new HashSet<int>(ExecuteStoreQuery<int>("SELECT CAST(Codigo AS int) FROM dbo.Divisas"));

                if (!codigos.Contains(divisa.Value))
                    throw new InvalidOperationException(String.Format("No se puede grabar {0}: la divisa {1} no existe. Indique una divisa.", identificacion, divisa));
            }
        }
        /// <summary>
        /// Clears both company caches so each save reads series and active companies again. An
        /// entry may already have been given its company earlier in this loop, as the parent of
        /// another entry; by then Fk_empresa has a value, and it is only checked again.
        /// </summary>
        private void AplicarEmpresaDocumentos(List<ObjectStateEntry> entradas)
        {
            _empresaSerieLeida = new Dictionary<string, int?>();
            _empresaUnicaLeida = false;

            foreach (ObjectStateEntry e in entradas) {
                ReglaEmpresa regla;

                if (ReglasEmpresa.TryGetValue(e.EntitySet.Name, out regla))
                    AplicarEmpresa(entradas, e, regla);
            }
        }
        /// <summary>
        /// Checks and fills Fk_empresa for one entry. Rules with a series table validate the
        /// series' company; other rules deduce the company from a parent. In both cases the sole
        /// active company is the last resort.
        /// </summary>
        private void AplicarEmpresa(List<ObjectStateEntry> entradas, ObjectStateEntry e, ReglaEmpresa regla)
        {
            int? indicada = Entero(e.CurrentValues["Fk_empresa"]);
            // Added entries have no original values, so original stays null for them.
            int? original = e.State == EntityState.Modified ? Entero(e.OriginalValues["Fk_empresa"]) : null;
            string identificacion = Identificacion(e, regla);

            /* No se puede quitar la empresa a un registro que ya la tenía */
            if (e.State == EntityState.Modified && original.HasValue && !indicada.HasValue)
                throw new InvalidOperationException(String.Format("No se puede quitar la empresa {0} de {1}.", original, identificacion));

            // For rules with a series table the company comes from the series, and the
            // parent-based deduction below is never reached.
            if (regla.TablaSeries != null) {
                string serie = Convert.ToString(e.CurrentValues["Serie"]);
                // Null when the series is empty or has no active company.
                int? delaSerie = EmpresaSerie(regla, serie);

                /* Si se graba con una serie de otra empresa, se cancela */
                if ((e.State == EntityState.Added || !Object.Equals(original, indicada)
                    || !Object.Equals(Convert.ToString(e.OriginalValues["Serie"]), serie))) {

                    // A strict rule rejects any series that is not tied to an active company.
                    if (regla.EstrictaSerie && !delaSerie.HasValue)
                        throw new InvalidOperationException("No se puede grabar " + identificacion + ": la serie " + serie + " no tiene una empresa activa. Indíquela en el mantenimiento de series.");

                    // For example, company 2 indicated with a series of company 1 throws. If
                    // either side is null, nothing is compared here.
                    if (indicada.HasValue && delaSerie.HasValue && indicada != delaSerie)
                        throw new InvalidOperationException(String.Format("No se puede grabar {0} con la empresa {1}: su serie {2} es de la empresa {3}.", identificacion, indicada, serie, delaSerie));
                }

                /* Sin empresa y con serie de la empresa, o la única de la instalación */
                if (!indicada.HasValue)
                    Poner(e, delaSerie ?? EmpresaUnicaActiva(), identificacion, regla);

                // Stops here so that series-based rules never fall through to parent deduction.
                return;
            }

            /* Documentos sin serie propia, como las líneas, los vencimientos o los palets */
            if (!indicada.HasValue)
                Poner(e, EmpresaDeducida(entradas, e) ?? EmpresaUnicaActiva(), identificacion, regla);
        }
        /// <summary>
        /// A null company leaves an optional rule's row without company. For any other rule it
        /// throws. Otherwise the value is written into the entry.
        /// </summary>
        private void Poner(ObjectStateEntry e, int? empresa, string identificacion, ReglaEmpresa regla)
        {
            if (!empresa.HasValue) {
                /* Los datos de base común pueden no tener empresa nunca */
                if (regla.Opcional)
                    return;

                throw new InvalidOperationException("No se puede grabar " + identificacion + " sin empresa: no se puede deducir y hay más de una empresa activa. Indíquela.");
            }

            // Writing by ordinal on CurrentValues marks the property changed, so the insert or
            // update carries the new company.
            e.CurrentValues.SetValue(e.CurrentValues.GetOrdinal("Fk_empresa"), empresa.Value);
        }
        /* Empresa del padre, bien el ya grabado, bien el que se graba a la vez */
        private int? EmpresaDeducida(List<ObjectStateEntry> entradas, ObjectStateEntry e)
        {
            // Each entity set names its parent documents. Any set not listed returns null, which
            // makes the caller fall back to the sole active company.
            CurrentValueRecord v = e.CurrentValues;

            switch (e.EntitySet.Name) {
                case "Movs_inmovilizado":
                    // Fixed assets are matched on Codigo alone, with no number column.
                    return EmpresaDe(entradas, "Activos", "Codigo", Convert.ToString(v["Fk_activo"]), null, null);
                case "Hoja_carga_linea":
                    // The invoice is only looked at when the order gives no company.
                    return EmpresaDocumento(entradas, "Ped_venta", Convert.ToString(v["Serie_pedido"]), Largo(v["Numero_pedido"]))
                        ?? EmpresaDocumento(entradas, "Facturas_venta", Convert.ToString(v["Serie_factura"]), Largo(v["Numero_factura"]));
                case "Alb_compra_previo":
                    return EmpresaDocumento(entradas, "Ped_compra", Convert.ToString(v["Serie_pedido"]), Largo(v["Numero_pedido"]));
                case "Emcss":
                    // Tabla maps the document type code to a table. An unknown code gives null,
                    // and EmpresaDocumento then returns null.
                    return EmpresaDocumento(entradas, Tabla(v["SerieTipoDoc"]), Convert.ToString(v["Fk_serie"]), Largo(v["Numero"]));
                case "Davs":
                    return EmpresaDocumento(entradas, Tabla(v["SerieTipoDoc"]), Convert.ToString(v["Serie_documento"]), Largo(v["Numero_documento"]));
                case "Palets":
                    // The entry document is tried first and the exit document only if that gives
                    // nothing.
                    return EmpresaDocumento(entradas, Tabla(v["Entrada_SerieTipoDoc"]), Convert.ToString(v["Entrada_Serie"]), Largo(v["Entrada_Numero"]))
                        ?? EmpresaDocumento(entradas, Tabla(v["Salida_SerieTipoDoc"]), Convert.ToString(v["Salida_Serie"]), Largo(v["Salida_Numero"]));
                case "Doc_transporte":
                    // Without a number there is nothing to look up.
                    long? numero = Largo(v["Numero"]);

                    if (!numero.HasValue)
                        return null;

                    // Returns a company only when every linked delivery note has the same non-null
                    // company. For example, 3 and 3 gives 3, but 3 and NULL gives NULL because
                    // COUNT(*)=2 and COUNT(Fk_empresa)=1. Likewise 3 and 4, or no rows, give NULL.
                    // Only rows already in the database are read.
                    return ExecuteStoreQuery<int?>(@"
                        SELECT CASE WHEN COUNT(DISTINCT Fk_empresa) = 1 AND COUNT(*) = COUNT(Fk_empresa) THEN MIN(Fk_empresa) END
                        FROM dbo.Alb_venta WHERE Fk_doc_transporte = @n",
                        new SqlParameter("@n", numero.Value)).FirstOrDefault();
                default:
                    return null;
            }
        }
        /// <summary>
        /// A missing table, empty series or missing number gives null without any lookup.
        /// </summary>
        private int? EmpresaDocumento(List<ObjectStateEntry> entradas, string tabla, string serie, long? numero)
        {
            return tabla == null || String.IsNullOrEmpty(serie) || !numero.HasValue ? null
                : EmpresaDe(entradas, tabla, "Serie", serie, "Numero", numero);
        }
        /* Del padre que se está grabando, o de la base de datos si no se graba */
        private int? EmpresaDe(List<ObjectStateEntry> entradas, string tabla, string columnaClave, string clave, string columnaNumero, long? numero)
        {
            // An empty key cannot identify a parent.
            if (String.IsNullOrEmpty(clave))
                return null;

            // Looks for the parent among the entries of this save first. The key is compared as
            // text, and the number as a long when a number column is given.
            ObjectStateEntry padre = entradas.FirstOrDefault(x => x.EntitySet.Name == tabla
                && Object.Equals(Convert.ToString(x.CurrentValues[columnaClave]), clave)
                && (columnaNumero == null || Largo(x.CurrentValues[columnaNumero]) == numero));
            int? yaGrabada = padre == null ? null : Entero(padre.CurrentValues["Fk_empresa"]);
            ReglaEmpresa reglaPadre;

            /* El padre que se graba sin empresa la recibe antes que sus hijos */
            if (padre != null && !yaGrabada.HasValue && ReglasEmpresa.TryGetValue(tabla, out reglaPadre)) {
                // Applies the parent's own rule first, which may deduce from its own parent or
                // throw and abort the whole save. The child then reads the company the parent was
                // given.
                AplicarEmpresa(entradas, padre, reglaPadre);
                yaGrabada = Entero(padre.CurrentValues["Fk_empresa"]);
            }

            // A parent in this save with a company wins over the database copy.
            if (yaGrabada.HasValue)
                return yaGrabada;

            // Falls back to the stored parent. No row, or a NULL company, gives null through
            // FirstOrDefault.
            string sql = "SELECT Fk_empresa FROM dbo.[" + tabla + "] WHERE [" + columnaClave + "] = @clave"
                + (columnaNumero == null ? "" : " AND [" + columnaNumero + "] = @numero");

            return ExecuteStoreQuery<int?>(sql,
                columnaNumero == null ? new[] { new SqlParameter("@clave", clave) }
                    : new[] { new SqlParameter("@clave", clave), new SqlParameter("@numero", numero.Value) })
                .FirstOrDefault();
        }
        /// <summary>
        /// Reads the active company of a series and caches it per save under a key such as
        /// "&lt;series table&gt;|A".
        /// </summary>
        private int? EmpresaSerie(ReglaEmpresa regla, string serie)
        {
            if (String.IsNullOrEmpty(serie))
                return null;

            string clave = regla.TablaSeries + "|" + serie;
            int? empresa;

            if (_empresaSerieLeida.TryGetValue(clave, out empresa))
                return empresa;

            /* Solo por una serie de una empresa activa */
            empresa = ExecuteStoreQuery<int?>("SELECT s.[" + regla.ColumnaEmpresaSerie + "] FROM dbo.[" + regla.TablaSeries + "] s INNER JOIN dbo.Empresas e ON e.Codigo = s.[" + regla.ColumnaEmpresaSerie + "] WHERE s.Serie = @serie AND e.Activo = 1",
                new SqlParameter("@serie", serie)).FirstOrDefault();
            // Null results are cached too, so a series without an active company is queried only
            // once per save.
            _empresaSerieLeida[clave] = empresa;

            return empresa;
        }
        /// <summary>
        /// The flag tells "not read yet" apart from "read and null", so a null result is not
        /// queried again.
        /// </summary>
        private int? EmpresaUnicaActiva()
        {
            if (_empresaUnicaLeida)
                return _empresaUnica;

            /* null si no hay exactamente una activa */
            _empresaUnica = ExecuteStoreQuery<int?>("SELECT CASE WHEN COUNT(*) = 1 THEN MIN(Codigo) END FROM dbo.Empresas WHERE Activo = 1").FirstOrDefault();
            // Set after the read, so an exception from the query leaves the value unread for the
            // next call.
            _empresaUnicaLeida = true;

            return _empresaUnica;
        }
        /// <summary>
        /// Not every entity has Serie and Numero, so the field names are checked first. For
        /// example, Nombre "factura" with Serie A and Numero 7 gives "la factura A/7".
        /// </summary>
        private static string Identificacion(ObjectStateEntry e, ReglaEmpresa regla)
        {
            CurrentValueRecord v = e.CurrentValues;
            List<string> nombres = Enumerable.Range(0, v.FieldCount).Select(v.GetName).ToList();

            return nombres.Contains("Serie") && nombres.Contains("Numero")
                ? String.Format("{0} {1} {2}/{3}", Articulo(regla.Nombre), regla.Nombre, v["Serie"], v["Numero"])
                : Articulo(regla.Nombre) + " " + regla.Nombre;
        }
        /// <summary>
        /// Picks the Spanish article from the start of the name; any name not in the list gets
        /// "el".
        /// </summary>
        private static string Articulo(string nombre)
        {
            return nombre.StartsWith("factura") || nombre.StartsWith("liquidación") || nombre.StartsWith("oferta")
                || nombre.StartsWith("línea") || nombre.StartsWith("calidad") ? "la" : "el";
        }
        /// <summary>
        /// Unknown or missing type codes give null, so callers skip the lookup.
        /// </summary>
        private static string Tabla(object serieTipoDoc)
        {
            string tabla;

            return TablaPorTipoDoc.TryGetValue(Convert.ToString(serieTipoDoc) ?? "", out tabla) ? tabla : null;
        }
        /// <summary>
        /// Convert.ToInt32 throws on values that cannot be converted or that overflow int.
        /// </summary>
        private static int? Entero(object valor)
        {
            return valor == null || valor is DBNull ? null : (int?)Convert.ToInt32(valor);
        }
        /// <summary>
        /// Same null handling as Entero, widened to long for document numbers.
        /// </summary>
        private static long? Largo(object valor)
        {
            return valor == null || valor is DBNull ? null : (long?)Convert.ToInt64(valor);
        }
        /// <summary>
        /// Runs a validation callback and then detaches every entity it left Unchanged that was not
        /// tracked before, so rows read only for validation are not kept in the context. Returns
        /// null when there are no errors; otherwise it returns the result with Estado false and the
        /// error messages added to Mensaje.
        /// </summary>
        public ObjGlobal ValidarAlGuardar(Func<ObjGlobal> validacion)
        {
            // The snapshot covers every state, so entities the caller already tracked are never
            // detached.
            HashSet<object> antes = new HashSet<object>(ObjectStateManager.GetObjectStateEntries(EntityState.Unchanged | EntityState.Added | EntityState.Deleted | EntityState.Modified)
                .Where(e => !e.IsRelationship && e.Entity != null).Select(e => e.Entity));
            ObjGlobal global;
            string motivos;

            try {
                global = validacion();
            }
            finally {
                // Runs in finally, so the cleanup happens even when the validation throws. ToList
                // is needed because Detach changes the state manager during the loop.
                foreach (ObjectStateEntry e in ObjectStateManager.GetObjectStateEntries(EntityState.Unchanged)
                    .Where(e => !e.IsRelationship && e.Entity != null && !antes.Contains(e.Entity)).ToList()) {
                    Detach(e.Entity);
                }
            }

            // A null result or one without errors counts as success.
            if (global == null || !global.LiteralList.HasErrors())
                return null;

            global.Estado = false;
            // Only literals of type Error are joined, one per line.
            motivos = String.Join("\n", global.LiteralList.Where(l => l.Type == TypeLiteralEnum.Error).Select(l => l.LiteralMessage));
            // For example, Mensaje "X" with errors "a" and "b" becomes "X\na\nb".
            global.Mensaje = String.IsNullOrEmpty(global.Mensaje) ? motivos : global.Mensaje + "\n" + motivos;

            return global;
        }

        /// <summary>
        /// Change detection runs first so that pending property changes appear in the entry list.
        /// </summary>
        public override int SaveChanges(SaveOptions options)
        {
            if (options.HasFlag(SaveOptions.DetectChangesBeforeSave))
                DetectChanges();

            // Relationship entries and deleted rows are excluded; every step below works on this
            // one list.
            List<ObjectStateEntry> entradas = ObjectStateManager.GetObjectStateEntries(EntityState.Added | EntityState.Modified)
                .Where(e => !e.IsRelationship && e.Entity != null).ToList();

            // With nothing added or modified, all the checks are skipped and the base save runs
            // directly.
            if (entradas.Count > 0) {
                AplicarEmpresaDocumentos(entradas);
                RellenarEmpresaVencimientos(entradas);
                ComprobarDivisaDocumentos(entradas);
                AplicarNoInventariable(entradas);
            }

            // Reached only if no step threw.
            return base.SaveChanges(options);
        }
    }
}
