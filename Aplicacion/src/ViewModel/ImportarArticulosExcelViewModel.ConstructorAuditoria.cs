/*
 * Supports importing articles from an Excel sheet. The constructor restores the column mapping and
 * import options from stored settings. For each row, ComponerCodigoArticulo builds the article
 * code and AgruparArticulos links the article to a group, creating the group first if it is not in
 * the cached list. FotoEscalares must snapshot an article before the row's values are applied;
 * after that, RegistrarCambios compares the article with that snapshot and with its change
 * trackers to fill the Cambios report. ArticuloTieneCambios reports whether any tracker holds a
 * pending change, and RegistrarAuditoriaImportacion writes a single summary entry whose incident
 * count comes from Errores.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Threading;
using System.Windows.Controls;
using AW = Infragistics.Windows;
using ICG = Infragistics.Controls.Grids;
using IDP = Infragistics.Windows.DataPresenter;
using ISC = Infragistics.Controls.Schedules;
using System.Xml.Serialization;
using Globales;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.CommandWpf;
using CalreNix;
using BelteFen;
using ClosedXML.Excel;
using Aplicacion.Extensions;
using System.Windows.Media.TextFormatting;

namespace Aplicacion.ViewModel
{
    public partial class ImportarArticulosExcelViewModel : Globales.ViewModel.ViewModelBase
    {
        private int _Tipo_importacion = 1;
        /// <summary>
        /// Report rows appended by RegistrarCambios: one per new article, one per changed scalar
        /// field, and one per tax added, removed or modified in place.
        /// </summary>
        private ObservableCollection<CambioArticuloAux> _Cambios = new ObservableCollection<CambioArticuloAux>();
        /// <summary>
        /// Incident messages shown to the user. RegistrarAuditoriaImportacion reads their count for
        /// its summary, and if posting the audit fails it appends its own message here afterwards,
        /// so that message is not part of the count it wrote.
        /// </summary>
        private ObservableCollection<string> _Errores = new ObservableCollection<string>();
        private ObservableCollection<string> _Estados = new ObservableCollection<string>();

        /// <summary>
        /// Enables the button and reloads every column index and fixed option from the
        /// "ImportarArticulosExcel" settings section, so the previous mapping is offered again.
        /// </summary>
        public ImportarArticulosExcelViewModel()
            : base()
        {
            ButtonIsEnabled = true;

            // Each column setting is read by the field's own key with an empty default and
            // converted by ToIntNullable into the nullable column position for that field.
            _PrimeraFilaConDatos = Funciones.GetSetting("Solrelor", "ImportarArticulosExcel", "PrimeraFilaConDatos", "").ToIntNullable();
            _ColCodigoArticulo = Funciones.GetSetting("Solrelor", "ImportarArticulosExcel", "ColCodigoArticulo", "").ToIntNullable();
            _ColNombreArticulo = Funciones.GetSetting("Solrelor", "ImportarArticulosExcel", "ColNombreArticulo", "").ToIntNullable();
            _ColRegistroFito = Funciones.GetSetting("Solrelor", "ImportarArticulosExcel", "ColRegistroFito", "").ToIntNullable();
            _ColMotivoCancelacion = Funciones.GetSetting("Solrelor", "ImportarArticulosExcel", "ColMotivoCancelacion", "").ToIntNullable();
            _ColFormulado = Funciones.GetSetting("Solrelor", "ImportarArticulosExcel", "ColFormulado", "").ToIntNullable();
            _ColTitular = Funciones.GetSetting("Solrelor", "ImportarArticulosExcel", "ColTitular", "").ToIntNullable();
            _ColFechaCaducidad = Funciones.GetSetting("Solrelor", "ImportarArticulosExcel", "ColFechaCaducidad", "").ToIntNullable();
            _ColFechaLimiteVenta = Funciones.GetSetting("Solrelor", "ImportarArticulosExcel", "ColFechaLimiteVenta", "").ToIntNullable();
            _ColFechaLimiteAlmacenamiento = Funciones.GetSetting("Solrelor", "ImportarArticulosExcel", "ColFechaLimiteAlmacenamiento", "").ToIntNullable();
            _ColNombreOficial = Funciones.GetSetting("Solrelor", "ImportarArticulosExcel", "ColNombreOficial", "").ToIntNullable();
            _ColTarifa1 = Funciones.GetSetting("Solrelor", "ImportarArticulosExcel", "ColTarifa1", "").ToIntNullable();
            _ColTarifa2 = Funciones.GetSetting("Solrelor", "ImportarArticulosExcel", "ColTarifa2", "").ToIntNullable();
            _ColTarifa3 = Funciones.GetSetting("Solrelor", "ImportarArticulosExcel", "ColTarifa3", "").ToIntNullable();
            _ColTarifa4 = Funciones.GetSetting("Solrelor", "ImportarArticulosExcel", "ColTarifa4", "").ToIntNullable();
            _ColTarifa5 = Funciones.GetSetting("Solrelor", "ImportarArticulosExcel", "ColTarifa5", "").ToIntNullable();
            _ColTarifa6 = Funciones.GetSetting("Solrelor", "ImportarArticulosExcel", "ColTarifa6", "").ToIntNullable();
            _ColTarifa7 = Funciones.GetSetting("Solrelor", "ImportarArticulosExcel", "ColTarifa7", "").ToIntNullable();
            _ColTarifa8 = Funciones.GetSetting("Solrelor", "ImportarArticulosExcel", "ColTarifa8", "").ToIntNullable();
            _ColTarifa9 = Funciones.GetSetting("Solrelor", "ImportarArticulosExcel", "ColTarifa9", "").ToIntNullable();
            _ColTarifa10 = Funciones.GetSetting("Solrelor", "ImportarArticulosExcel", "ColTarifa10", "").ToIntNullable();
            _ColTarifa11 = Funciones.GetSetting("Solrelor", "ImportarArticulosExcel", "ColTarifa11", "").ToIntNullable();
            _ColTarifa12 = Funciones.GetSetting("Solrelor", "ImportarArticulosExcel", "ColTarifa12", "").ToIntNullable();
            _ColTarifa13 = Funciones.GetSetting("Solrelor", "ImportarArticulosExcel", "ColTarifa13", "").ToIntNullable();
            _ColTarifa14 = Funciones.GetSetting("Solrelor", "ImportarArticulosExcel", "ColTarifa14", "").ToIntNullable();
            _ColTarifa15 = Funciones.GetSetting("Solrelor", "ImportarArticulosExcel", "ColTarifa15", "").ToIntNullable();
            _ColTarifa16 = Funciones.GetSetting("Solrelor", "ImportarArticulosExcel", "ColTarifa16", "").ToIntNullable();
            _ColTarifa17 = Funciones.GetSetting("Solrelor", "ImportarArticulosExcel", "ColTarifa17", "").ToIntNullable();
            _ColTarifa18 = Funciones.GetSetting("Solrelor", "ImportarArticulosExcel", "ColTarifa18", "").ToIntNullable();
            _ColTarifa19 = Funciones.GetSetting("Solrelor", "ImportarArticulosExcel", "ColTarifa19", "").ToIntNullable();
            _ColTarifa20 = Funciones.GetSetting("Solrelor", "ImportarArticulosExcel", "ColTarifa20", "").ToIntNullable();
            _ColTarifaCompra1 = Funciones.GetSetting("Solrelor", "ImportarArticulosExcel", "ColTarifaCompra1", "").ToIntNullable();
            _ColTarifaCompra2 = Funciones.GetSetting("Solrelor", "ImportarArticulosExcel", "ColTarifaCompra2", "").ToIntNullable();
            // Unlike the column indexes, these two flags default to the text "false" before being
            // converted with ToBool.
            _SobreEscribir = Funciones.GetSetting("Solrelor", "ImportarArticulosExcel", "SobreEscribir", "false").ToBool();
            _CrearSiNoExiste = Funciones.GetSetting("Solrelor", "ImportarArticulosExcel", "CrearSiNoExiste", "false").ToBool();
            _ColGrupoIva = Funciones.GetSetting("Solrelor", "ImportarArticulosExcel", "ColGrupoIva", "").ToIntNullable();
            _ColGrupoIvaCompras = Funciones.GetSetting("Solrelor", "ImportarArticulosExcel", "ColGrupoIvaCompras", "").ToIntNullable();
            _ColGrupoArticulo = Funciones.GetSetting("Solrelor", "ImportarArticulosExcel", "ColGrupoArticulo", "").ToIntNullable();
            // Fixed values, not column positions: section type, default lot and the accounts stay
            // as raw strings, while the three lot selection settings become nullable bytes.
            _TipoSeccionFijo = Funciones.GetSetting("Solrelor", "ImportarArticulosExcel", "TipoSeccionFijo", "");
            _SeleccionLotesComprasFijo = Funciones.GetSetting("Solrelor", "ImportarArticulosExcel", "SeleccionLotesComprasFijo", "").ToByteNullable();
            _SeleccionLotesVentasFijo = Funciones.GetSetting("Solrelor", "ImportarArticulosExcel", "SeleccionLotesVentasFijo", "").ToByteNullable();
            _SeleccionLotesTpvFijo = Funciones.GetSetting("Solrelor", "ImportarArticulosExcel", "SeleccionLotesTpvFijo", "").ToByteNullable();
            _LotePorDefectoFijo = Funciones.GetSetting("Solrelor", "ImportarArticulosExcel", "LotePorDefectoFijo", "");
            _CuentaComprasFija = Funciones.GetSetting("Solrelor", "ImportarArticulosExcel", "CuentaComprasFija", "");
            _CuentaVentasFija = Funciones.GetSetting("Solrelor", "ImportarArticulosExcel", "CuentaVentasFija", "");
            _ColGrupo2 = Funciones.GetSetting("Solrelor", "ImportarArticulosExcel", "ColGrupo2", "").ToIntNullable();
            _ColGrupo3 = Funciones.GetSetting("Solrelor", "ImportarArticulosExcel", "ColGrupo3", "").ToIntNullable();
            _ColGrupo4 = Funciones.GetSetting("Solrelor", "ImportarArticulosExcel", "ColGrupo4", "").ToIntNullable();
            _ColGrupo5 = Funciones.GetSetting("Solrelor", "ImportarArticulosExcel", "ColGrupo5", "").ToIntNullable();
            _ColGrupo6 = Funciones.GetSetting("Solrelor", "ImportarArticulosExcel", "ColGrupo6", "").ToIntNullable();
            _ColGrupo7 = Funciones.GetSetting("Solrelor", "ImportarArticulosExcel", "ColGrupo7", "").ToIntNullable();
            _ColGrupo8 = Funciones.GetSetting("Solrelor", "ImportarArticulosExcel", "ColGrupo8", "").ToIntNullable();
            _ColGrupo9 = Funciones.GetSetting("Solrelor", "ImportarArticulosExcel", "ColGrupo9", "").ToIntNullable();
            _ColGtin13 = Funciones.GetSetting("Solrelor", "ImportarArticulosExcel", "ColGtin13", "").ToIntNullable();
            _ColReferenciaTercero = Funciones.GetSetting("Solrelor", "ImportarArticulosExcel", "ColReferenciaTercero", "").ToIntNullable();
            _ColCodigoSecundario = Funciones.GetSetting("Solrelor", "ImportarArticulosExcel", "ColCodigoSecundario", "").ToIntNullable();
            _ColNotas = Funciones.GetSetting("Solrelor", "ImportarArticulosExcel", "ColNotas", "").ToIntNullable();
            // Read here and used by ComponerCodigoArticulo to strip whitespace and cap the code
            // length.
            _QuitarEspaciosYTruncarCodigo = Funciones.GetSetting("Solrelor", "ImportarArticulosExcel", "QuitarEspaciosYTruncarCodigo", "false").ToBool();
            _ColProveedor = Funciones.GetSetting("Solrelor", "ImportarArticulosExcel", "ColProveedor", "").ToIntNullable();
            _ColFamiliaInterno = Funciones.GetSetting("Solrelor", "ImportarArticulosExcel", "ColFamiliaInterno", "").ToIntNullable();
        }
        /// <summary>
        /// Removes every hyphen, e.g. "AB-12-C" becomes "AB12C". ComponerCodigoArticulo calls it
        /// only after its empty check, so text is not null there.
        /// </summary>
        string QuitarGuiones(string text)
        {
            return text.Replace("-", "");
        }
        /// <summary>
        /// Builds the final article code from a row's raw code. The supplier and internal family
        /// can be prefixed, then hyphens removed, then whitespace stripped and the result
        /// truncated, each step controlled by its own flag. With all flags on, Proveedor "P1",
        /// FamiliaInterno "F2" and Codigo "AB-1 2" give "P1F2AB-1 2", then "P1F2AB1 2", then
        /// "P1F2AB12".
        /// </summary>
        string ComponerCodigoArticulo(ArticuloExcelAux lin)
        {
            string codigo = lin.Codigo;
            // An empty or whitespace code is returned untouched, so no prefix can make a blank row
            // look like it has a code.
            if (codigo.IsNullOrEmptyOrWhiteSpace()) return codigo;
            // String concatenation turns a null Proveedor or FamiliaInterno into nothing, so a
            // missing part simply adds no prefix.
            if (AddCodProveedorYFamilia.ToBool())
                codigo = lin.Proveedor + lin.FamiliaInterno + codigo;
            if (QuitarGuionesCodigo.ToBool())
                codigo = QuitarGuiones(codigo);
            // Truncation runs after the prefix is added, so a longer supplier and family prefix
            // leaves fewer of the 22 characters for the row's own code.
            if (QuitarEspaciosYTruncarCodigo.ToBool())
            {
                // Elimina espacios ya sean al principio o en el interior del código
                codigo = new string(codigo.Where(c => !Char.IsWhiteSpace(c)).ToArray());
                // Toma los 22 primeros caracteres, que es el máximo permitido en el sistema.
                if (codigo.Length > 22)
                    codigo = codigo.Substring(0, 22);
            }
            return codigo;
        }
        /// <summary>
        /// Links the article to group GrupoArticulo. If the group is already in the cached list, a
        /// link is added only when the article does not have one yet. Otherwise the group is first
        /// created or updated in storage with a generated description, the cache is refreshed, and
        /// then the link is added.
        /// </summary>
        void AgruparArticulos(int? GrupoArticulo, Articulo art)
        {
            // The check is against the in-memory list OAS.ColArticulosGrupos, not the database,
            // which is why the else branch still asks storage whether the code exists.
            if (OAS.ColArticulosGrupos.Any(x => x.Codigo == GrupoArticulo))
            {
                // Looking for an existing link avoids adding the same group twice to the same
                // article.
                Articulos_agrupaciones artagr = art.Articulos_agrupaciones.FirstOrDefault(x => x.Codigo_grupo == GrupoArticulo);
                if (artagr == null)
                {
                    artagr = new Articulos_agrupaciones();
                    artagr.Codigo_grupo = GrupoArticulo.ToInt();
                    artagr.Codigo_articulo = art.Codigo;
                    art.Articulos_agrupaciones.Add(artagr);
                }
            }
            else
            {
                // Group 7, for example, is stored with the description "Grupo Articulo 7".
                BelteFen.Articulos_gruposDto artGrupoDto = new BelteFen.Articulos_gruposDto();
                artGrupoDto.Codigo = GrupoArticulo.ToInt();
                artGrupoDto.Descripcion = "Grupo Articulo " + GrupoArticulo;
                // The group may already exist in storage even though it is not in the cache, so
                // Get decides between Create and Update.
                if (OAS.Uow.ArticulosGrupos.Get(artGrupoDto.Codigo) == null)
                {
                    OAS.Uow.ArticulosGrupos.Create(artGrupoDto);
                }
                else
                {
                    OAS.Uow.ArticulosGrupos.Update(artGrupoDto);
                }
                // If the save reported errors, the method stops before refreshing the cache or
                // linking the article, so the article is left without a link to this group.
                if (LiteralManager.HasErrors())
                    return;
                // The refresh lets the next row using the same code find it in the cache and take
                // the first branch instead of writing the group again.
                OAS.ColArticulosGrupos.Refresh();
                Articulos_agrupaciones artagr = new Articulos_agrupaciones();
                artagr.Codigo_grupo = GrupoArticulo.ToInt();
                artagr.Codigo_articulo = art.Codigo;
                art.Articulos_agrupaciones.Add(artagr);
            }
        }

        /// <summary>
        /// Records the import in the audit trail.
        /// One entry per import execution with file name, rows imported, new items, modified items, unchanged items, skipped rows and incidents.
        /// </summary>
        /// <param name="procesados">Rows of article imported (write in database).</param>
        /// <param name="altas">Imported rows of items that did not exist before.</param>
        /// <param name="modificados">Imported rows of items that already existed and were changed.</param>
        /// <param name="sinCambios">Imported rows of items that already existed but the values did not differ.</param>
        /// <param name="saltados">Rows that do not meet the requirements.</param>
        private void RegistrarAuditoriaImportacion(int procesados, int altas, int modificados, int sinCambios, int saltados)
        {
            try
            {
                // The summary includes the file path, the counters passed in and the number of
                // incidents collected so far. For example, 10 processed rows split 3, 5, 2 read
                // "10 procesados: 3 altas, 5 modificados, 2 sin cambios".
                string resumen = string.Format(
                    "Fichero: {0}. {1} procesados: {2} altas, {3} modificados, {4} sin cambios, {5} saltados, {6} incidencias.",
                    RutaFichero, procesados, altas, modificados, sinCambios, saltados, Errores.Count);
                // The user falls back to OAS.Usuario when OAS.Usuari or its Id_usuario is null.
                // Process type 2 and action type 1 are fixed codes for this entry.
                OAS.Uow.Auditorias.PostAuditoria(new AuditoriaDto
                {
                    Fecha_hora = DateTime.Now,
                    Usuario = OAS.Usuari?.Id_usuario ?? OAS.Usuario,
                    Tipo_proceso = (byte)2,
                    Tipo_objeto = "Importación",
                    Tipo_accion = (byte)1,
                    Descripcion = "Importación de artículos desde Excel",
                    Observaciones = resumen,
                    Programa = "Importación Excel artículos"
                });
            }
            catch (Exception ex)
            {
                // If the audit fails, the import is completed with a notice in the panel.
                Errores.Add("No se ha podido registrar la auditoria de la importacion: " + ex.Message);
            }
        }

        /// <summary>
        /// Copies item scalars to a dictionary in order to have the initial values for the import report.
        /// </summary>
        /// <param name="art">Item.</param>
        static Dictionary<string, object> FotoEscalares(Articulo art)
        {
            // Keeps only readable, non-indexed properties whose type is string or a value type,
            // and only those marked with DataMember. Nullable types such as DateTime? count as
            // value types, while collections and related entities are skipped.
            var d = new Dictionary<string, object>();
            foreach (var p in typeof(Articulo).GetProperties())
            {
                if (!p.CanRead || p.GetIndexParameters().Length > 0) continue;
                if (p.PropertyType != typeof(string) && !p.PropertyType.IsValueType) continue; //no es escalar
                if (!p.IsDefined(typeof(System.Runtime.Serialization.DataMemberAttribute), false)) continue; //no persistido
                // The dictionary is keyed by property name, which is what RegistrarCambios later
                // passes to ValorPropiedad to read the current value.
                d[p.Name] = p.GetValue(art, null);
            }
            return d;
        }

        /// <summary>
        /// One row of the change report: the article's code and description, the action ("Alta" or
        /// "Modificación"), the field label and the before and after values as text.
        /// </summary>
        public class CambioArticuloAux
        {
            public string Codigo { get; set; }
            public string Descripcion { get; set; }
            public string Accion { get; set; }
            public string Campo { get; set; }
            public string ValorAnterior { get; set; }
            public string ValorNuevo { get; set; }
        }

        /// <summary>
        /// Changes register of an item after the import.
        /// New item: one "Alta" row. Existing item: original and new value of each scalar field that changed.
        /// Then the changes in the tax collection are registered.
        /// </summary>
        private void RegistrarCambios(Articulo art, bool esAlta, Dictionary<string, object> antes)
        {
            // The article description is repeated on every row so each report line identifies the
            // article by itself.
            string desc = art.Descripcion;
            // A new article gets one summary row instead of one row per field, because it has no
            // prior values to compare.
            if (esAlta)
            {
                Cambios.Add(new CambioArticuloAux { Codigo = art.Codigo, Descripcion = desc, Accion = "Alta", Campo = "(artículo nuevo)", ValorAnterior = "", ValorNuevo = desc });
            }
            else if (antes != null)
                foreach (var kv in antes)
                {
                    // Values are compared with object.Equals on boxed values, so a decimal 1.0
                    // against 1.00 counts as unchanged, while null against a value counts as a
                    // change.
                    var ahora = ValorPropiedad(art, kv.Key);
                    if (!Equals(kv.Value, ahora))
                        Cambios.Add(new CambioArticuloAux { Codigo = art.Codigo, Descripcion = desc, Accion = "Modificación", Campo = NombreCampoLegible(kv.Key), ValorAnterior = ValorATexto(kv.Value), ValorNuevo = ValorATexto(ahora) });
                }
            // Elements removed from collections (e.g.: taxes) are recorded as modification.
            foreach (var kv in art.ChangeTracker.ObjectsRemovedFromCollectionProperties)
                foreach (var obj in (List<object>)kv.Value)
                {
                    // Objects that are not taxes are labelled with the readable collection name
                    // and an empty old value. Taxes show their code, description and units.
                    var imp = obj as Articulos_impuestos;
                    Cambios.Add(new CambioArticuloAux { Codigo = art.Codigo, Descripcion = desc, Accion = "Modificación", Campo = imp != null ? "Impuesto " + imp.Codigo_impuesto + " - " + DescripcionImpuesto(imp.Codigo_impuesto) : NombreCampoLegible(kv.Key), ValorAnterior = imp != null ? "unidades " + ValorATexto(imp.Unidades) : "", ValorNuevo = "(se quita)" });
                }
            // Elements added to collections (e.g.: taxes).
            foreach (var kv in art.ChangeTracker.ObjectsAddedToCollectionProperties)
                foreach (var obj in (List<object>)kv.Value)
                {
                    // For a new article, added collection items are reported as "Alta", matching
                    // its summary row. For an existing article they are reported as
                    // "Modificación".
                    var imp = obj as Articulos_impuestos;
                    Cambios.Add(new CambioArticuloAux { Codigo = art.Codigo, Descripcion = desc, Accion = esAlta ? "Alta" : "Modificación", Campo = imp != null ? "Impuesto " + imp.Codigo_impuesto + " - " + DescripcionImpuesto(imp.Codigo_impuesto) : NombreCampoLegible(kv.Key), ValorAnterior = "(no lo tenía)", ValorNuevo = imp != null ? "unidades " + ValorATexto(imp.Unidades) : "(se añade)" });
                }
            // Taxes modified in place: the original values come from their own change tracker.
            foreach (var imp in art.Articulos_impuestos.Where(x => x.ChangeTracker.State == ObjectState.Modified))
            {
                // Each original value kept by the tax's own tracker becomes one row, with the
                // current value read by the same property name.
                foreach (var kv in imp.ChangeTracker.OriginalValues)
                    Cambios.Add(new CambioArticuloAux { Codigo = art.Codigo, Descripcion = desc, Accion = "Modificación", Campo = "Impuesto " + imp.Codigo_impuesto + " - " + NombreCampoLegible(kv.Key), ValorAnterior = ValorATexto(kv.Value), ValorNuevo = ValorATexto(ValorPropiedad(imp, kv.Key)) });
            }
        }

        /// <summary>
        /// Looks up the tax description in OAS.colImpuestos. Both a null list and an unknown code
        /// yield an empty string.
        /// </summary>
        private static string DescripcionImpuesto(short codigo)
        {
            var imp = OAS.colImpuestos?.FirstOrDefault(x => x.Codigo == codigo);
            return imp == null ? string.Empty : imp.Descripcion;
        }
        /// <summary>
        /// Reads a property by name through reflection and returns null when the type has no such
        /// property.
        /// </summary>
        private static object ValorPropiedad(object obj, string propiedad)
        {
            var p = obj.GetType().GetProperty(propiedad);
            return p == null ? null : p.GetValue(obj, null);
        }
        /// <summary>
        /// Turns values into report text: null becomes "(vacío)", dates keep only the day part and
        /// decimals drop trailing zeros. For example, 12.5000 becomes "12.5" and 3.0000 becomes
        /// "3".
        /// </summary>
        private static string ValorATexto(object valor)
        {
            if (valor == null) return "(vacío)";
            // The "/" in the pattern is the current culture's date separator, so the output
            // follows the machine's regional settings.
            if (valor is DateTime) return ((DateTime)valor).ToString("dd/MM/yyyy");
            if (valor is decimal) return ((decimal)valor).ToString("0.####");
            return valor.ToString();
        }
        /// <summary>
        /// Turns "fecha_limite_venta" into "Fecha limite venta": underscores become spaces, the
        /// text is trimmed and the first letter is uppercased.
        /// </summary>
        private static string NombreCampoLegible(string propiedad)
        {
            // Entity properties use names in snake_case; they are returned in phrase format for display.
            if (propiedad.IsNullOrEmptyOrWhiteSpace()) return propiedad;
            var t = propiedad.Replace("_", " ").Trim();
            return char.ToUpper(t[0]) + t.Substring(1);
        }

        /// <summary>
        /// Returns true as soon as any pending change is found: a state other than Unchanged on the
        /// article, items added to or removed from its collections, or a changed item in any of its
        /// four child collections.
        /// </summary>
        static bool ArticuloTieneCambios(Articulo art)
        {
            if (art.ChangeTracker.State != ObjectState.Unchanged) return true; //Added, Modified o Deleted
            if (art.ChangeTracker.ObjectsAddedToCollectionProperties.Count > 0) return true;
            if (art.ChangeTracker.ObjectsRemovedFromCollectionProperties.Count > 0) return true;
            // Collections of the item: we check their own states (not the item tracker alone).
            if (art.Articulos_impuestos.Any(x => x.ChangeTracker.State != ObjectState.Unchanged)) return true;
            // Child items are checked one by one because an edit inside an item may not change the
            // article's own state.
            if (art.Articulos_codigos_barras.Any(x => x.ChangeTracker.State != ObjectState.Unchanged)) return true;
            if (art.Articulos_referencia_persona.Any(x => x.ChangeTracker.State != ObjectState.Unchanged)) return true;
            if (art.Articulos_agrupaciones.Any(x => x.ChangeTracker.State != ObjectState.Unchanged)) return true;
            return false;
        }

        /// <summary>
        /// Holds the values read from one spreadsheet row before they are applied to an Articulo.
        /// Numeric and date fields are nullable so a cell left empty can stay unset instead of
        /// becoming zero.
        /// </summary>
        [Serializable()]
        public class ArticuloExcelAux
        {
            public ArticuloExcelAux() { }
            public string Codigo { get; set; }
            public string Nombre { get; set; }
            public string RegistroFito { get; set; }
            public DateTime? Fecha_cancelacion { get; set; }
            public DateTime? Fecha_limite_venta { get; set; }
            public DateTime? Fecha_limite_almacenamiento { get; set; }
            public string Nombre_oficial { get; set; }
            public string Formulado { get; set; }
            public string Titular { get; set; }
            public string MotivoCancelacion { get; set; }
            public short? GrupoIva { get; set; }
            public short? GrupoIvaCompras { get; set; }
            public int? GrupoArticulo { get; set; }
            public int? Grupo2 { get; set; }
            public int? Grupo3 { get; set; }
            public int? Grupo4 { get; set; }
            public int? Grupo5 { get; set; }
            public int? Grupo6 { get; set; }
            public int? Grupo7 { get; set; }
            public int? Grupo8 { get; set; }
            public int? Grupo9 { get; set; }
            public string Gtin13 { get; set; }
            public string ReferenciaTercero { get; set; }
            public string CodigoSecundario { get; set; }
            public string Notas { get; set; }
            public string Proveedor { get; set; }
            public decimal? Tarifa1 { get; set; }
            public decimal? Tarifa2 { get; set; }
            public decimal? Tarifa3 { get; set; }
            public decimal? Tarifa4 { get; set; }
            public decimal? Tarifa5 { get; set; }
            public decimal? Tarifa6 { get; set; }
            public decimal? Tarifa7 { get; set; }
            public decimal? Tarifa8 { get; set; }
            public decimal? Tarifa9 { get; set; }
            public decimal? Tarifa10 { get; set; }
            public decimal? Tarifa11 { get; set; }
            public decimal? Tarifa12 { get; set; }
            public decimal? Tarifa13 { get; set; }
            public decimal? Tarifa14 { get; set; }
            public decimal? Tarifa15 { get; set; }
            public decimal? Tarifa16 { get; set; }
            public decimal? Tarifa17 { get; set; }
            public decimal? Tarifa18 { get; set; }
            public decimal? Tarifa19 { get; set; }
            public decimal? Tarifa20 { get; set; }
            public string FamiliaInterno { get; set; }
            public decimal? TarifaCompra1 { get; set; }
            public decimal? TarifaCompra2 { get; set; }
            public string CodigoImpuesto { get; set; }
            public decimal? UnidadesImpuesto { get; set; }
        }
        /// <summary>
        /// Delegates directly to ComponerCodigoArticulo and returns the same composed code.
        /// </summary>
        string hbp(ArticuloExcelAux x)
        {
            return ComponerCodigoArticulo(x);
        }
    }
}
