/*
 * Builds the pairs of table name and SQL text that fill a harvest-report DataSet, and supplies the
 * DataSet schema those tables follow. The schema is read once from an embedded .xsd resource and
 * cached. Callers either take a clone of it or merge it into a DataSet they already hold. Each
 * report method pairs a table name with a SELECT built from one of the private column-list
 * constants plus a caller-supplied SQL tail, so one FROM/WHERE fragment drives several queries. No
 * SQL runs here; each method returns its list in declared order for the caller to execute.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace BelteFen
{
    public static class ImpresionInformesCosechaSql
    {
        /// <summary>
        /// Matched as a case-insensitive suffix of the manifest resource names, so the embedded
        /// file is found whatever namespace prefix the build gives it.
        /// </summary>
        public const string Esquema = "ImpresionInformesCosecha.xsd";

        /// <summary>
        /// The schema is parsed on first use only and then shared by both public schema methods.
        /// Lazy's default mode lets only one thread run the factory.
        /// </summary>
        private static readonly Lazy<DataSet> _esquema = new Lazy<DataSet>(() =>
        {
            var asm = typeof(ImpresionInformesCosechaSql).Assembly;
            // First throws if no resource name ends with the schema file name. Because Lazy caches
            // a factory exception, every later use of the schema rethrows it. If several names
            // match, the first one returned is used.
            var recurso = asm.GetManifestResourceNames()
                             .First(n => n.EndsWith(Esquema, StringComparison.OrdinalIgnoreCase));
            // The stream is disposed as soon as ReadXmlSchema has consumed it; the DataSet keeps
            // no reference to it.
            using (var s = asm.GetManifestResourceStream(recurso))
            {
                var ds = new DataSet();
                // Only the structure is loaded (tables, columns, types, constraints declared in
                // the xsd), so the cached DataSet holds no rows.
                ds.ReadXmlSchema(s);
                return ds;
            }
        });

        /// <summary>
        /// Devuelve el esquema canónico completo: todas las tablas, todas las columnas y tipos exactos. Duplicar siempre de aquí.
        /// </summary>
        public static DataSet EsquemaVacio()
        {
            // Clone copies structure without rows. Handing out the cached instance itself would
            // let one caller's added columns or data leak into every later caller.
            return _esquema.Value.Clone();
        }

        /// <summary>
        /// Rellena o enriquece un DataSet con el esquema canónico: añade tablas/columnas que falten, y conserva todo lo que ya tenga.
        /// </summary>
        public static void CompletaEsquema(DataSet ds)
        {
            // The target DataSet always takes the canonical name, replacing whatever name it had.
            ds.DataSetName = _esquema.Value.DataSetName;
            foreach (DataTable tablaCan in _esquema.Value.Tables)
            {
                // Tables are matched by name. An existing table is left untouched, rows included,
                // and only its missing columns are added below.
                if (!ds.Tables.Contains(tablaCan.TableName))
                    ds.Tables.Add(new DataTable(tablaCan.TableName));

                DataTable tabla = ds.Tables[tablaCan.TableName];
                foreach (DataColumn col in tablaCan.Columns)
                {
                    // Existing columns keep their current type even when it differs from the
                    // schema's. New columns get only name and type: for example, a canonical
                    // decimal column "Precio" missing from "Lineas" is added as decimal, but its
                    // constraints, default value and any keys or relations from the xsd are not
                    // carried over.
                    if (!tabla.Columns.Contains(col.ColumnName))
                        tabla.Columns.Add(col.ColumnName, col.DataType);
                }
            }
        }
        /// <summary>
        /// Header fields, each qualified by the view name, so the caller's SQL tail must bring
        /// V_AlbLiq into scope under that exact name.
        /// </summary>
        private const string DatosCabecera = @"V_AlbLiq.[Serie], V_AlbLiq.[Numero], V_AlbLiq.[Fk_seccion], V_AlbLiq.[Desc_seccion], V_AlbLiq.[Fk_campaña],
                V_AlbLiq.[Desc_campaña], V_AlbLiq.[Fecha], V_AlbLiq.[Portador_codigo], V_AlbLiq.[Portador_nombre], V_AlbLiq.[Tipo_liq],
                V_AlbLiq.[Tipo_liq_desc], V_AlbLiq.[Socio2_codigo], V_AlbLiq.[Cantidad_neta], V_AlbLiq.[Fk_empresa], V_AlbLiq.[Asociacion_compra]";

        /// <summary>
        /// Line fields, qualified by V_AlbLiqLin; the same tail must also join that view for the
        /// Lineas query to compile.
        /// </summary>
        private const string DatosLineas = @"V_AlbLiqLin.[Serie], V_AlbLiqLin.[Numero], V_AlbLiqLin.[Linea], V_AlbLiqLin.[Articulo], V_AlbLiqLin.[Tipo_seccion],
                V_AlbLiqLin.[Cantidad_bruta], V_AlbLiqLin.[Cantidad_neta], V_AlbLiqLin.[Precio], V_AlbLiqLin.[Finca], V_AlbLiqLin.[Desc_finca],
                V_AlbLiqLin.[Parcela], V_AlbLiqLin.[Desc_parcela], V_AlbLiqLin.[Desc_articulo], V_AlbLiqLin.[Paraje], V_AlbLiqLin.[Desc_almacen],
                V_AlbLiqLin.[Desc_unidad_c_neta_corregida], V_AlbLiqLin.[Pc_correccion], V_AlbLiqLin.[Pc_correccion_importe],
                V_AlbLiqLin.[Poligono1], V_AlbLiqLin.[Id_finca1], V_AlbLiqLin.[Parcela_f1], V_AlbLiqLin.[Codigo_pv_rvc_f1],
                V_AlbLiqLin.[DescMunicipioFinca1]";

        /// <summary>
        /// Fixed quality parameters laid out one per column, with Serie, Numero and Linea as the
        /// line key that relates them back to the line rows.
        /// </summary>
        private const string ColParametrosColumnas = @"V_AlbLiqLinParamFijosPorColumnas.[Serie], V_AlbLiqLinParamFijosPorColumnas.[Numero], V_AlbLiqLinParamFijosPorColumnas.[Linea],
                V_AlbLiqLinParamFijosPorColumnas.[Rendimiento], V_AlbLiqLinParamFijosPorColumnas.[Humedad],
                V_AlbLiqLinParamFijosPorColumnas.[Podrido], V_AlbLiqLinParamFijosPorColumnas.[Gluconico],
                V_AlbLiqLinParamFijosPorColumnas.[Acidez], V_AlbLiqLinParamFijosPorColumnas.[Grado],
                V_AlbLiqLinParamFijosPorColumnas.[Acidez_volatil], V_AlbLiqLinParamFijosPorColumnas.[Actidez_total_sulfurica],
                V_AlbLiqLinParamFijosPorColumnas.[Cascara], V_AlbLiqLinParamFijosPorColumnas.[Materia_grasa],
                V_AlbLiqLinParamFijosPorColumnas.[Mal_peladas], V_AlbLiqLinParamFijosPorColumnas.[Mezcla],
                V_AlbLiqLinParamFijosPorColumnas.[Tamaño_grande], V_AlbLiqLinParamFijosPorColumnas.[Tamaño_pequeño],
                V_AlbLiqLinParamFijosPorColumnas.[Sucio], V_AlbLiqLinParamFijosPorColumnas.[Control_visual_calidad],
                V_AlbLiqLinParamFijosPorColumnas.[Materias_extrañas], V_AlbLiqLinParamFijosPorColumnas.[Estimacion_rendimiento_industrial],
                V_AlbLiqLinParamFijosPorColumnas.[Cascall], V_AlbLiqLinParamFijosPorColumnas.[Tamaño_12_13],
                V_AlbLiqLinParamFijosPorColumnas.[Tamaño_14_15], V_AlbLiqLinParamFijosPorColumnas.[Maquina],
                V_AlbLiqLinParamFijosPorColumnas.[Bonificacion_transporte]";

        /// <summary>
        /// Smaller parameter set from a separate view, used only by the yields report; it shares
        /// the same three-part line key.
        /// </summary>
        private const string ColParametrosSafata = @"V_AlbLiqLinParamSafataFijosPorColumnas.[Serie], V_AlbLiqLinParamSafataFijosPorColumnas.[Numero],
                V_AlbLiqLinParamSafataFijosPorColumnas.[Linea], V_AlbLiqLinParamSafataFijosPorColumnas.[Rendimiento],
                V_AlbLiqLinParamSafataFijosPorColumnas.[Humedad], V_AlbLiqLinParamSafataFijosPorColumnas.[Rendimiento_industrial],
                V_AlbLiqLinParamSafataFijosPorColumnas.[Aceite_sobre_seco]";

        /// <summary>
        /// One row per person sharing a line (Persona, Particion), with raw and corrected
        /// quantities, including corrected net quantity in both kilos and litres.
        /// </summary>
        private const string ColParticiones = @"V_AlbLiqLinPart.[Serie], V_AlbLiqLinPart.[Numero], V_AlbLiqLinPart.[Linea], V_AlbLiqLinPart.[Persona], V_AlbLiqLinPart.[Particion],
                V_AlbLiqLinPart.[Cantidad_bruta], V_AlbLiqLinPart.[Cantidad_neta], V_AlbLiqLinPart.[Cantidad_bruta_corregida],
                V_AlbLiqLinPart.[Cantidad_neta_corregida], V_AlbLiqLinPart.[NombreCompleto], V_AlbLiqLinPart.[Articulo],
                V_AlbLiqLinPart.[Desc_articulo], V_AlbLiqLinPart.[Idioma_reportes], V_AlbLiqLinPart.[C_neta_corregida_kilos],
                V_AlbLiqLinPart.[C_neta_corregida_litros]";

        /// <summary>
        /// Usual shipping address per person, keyed by Codigo_persona; used only by the notices
        /// report, so that report's tail must join this view.
        /// </summary>
        private const string ColDireccionesEnvio = @"V_PersonasDireccionEnvioHabitual.[Codigo_persona], V_PersonasDireccionEnvioHabitual.[Via_publica],
                V_PersonasDireccionEnvioHabitual.[Direccion], V_PersonasDireccionEnvioHabitual.[Numero], V_PersonasDireccionEnvioHabitual.[Piso],
                V_PersonasDireccionEnvioHabitual.[Puerta], V_PersonasDireccionEnvioHabitual.[Municipio],
                V_PersonasDireccionEnvioHabitual.[Codigo_postal], V_PersonasDireccionEnvioHabitual.[Provincia]";

        /// <summary>
        /// Status rows per line partition, combining provisional and definitive settlement data;
        /// queried directly from its own view rather than through a shared tail.
        /// </summary>
        private const string ColEstados = @"V_ALbLiqLinPartEstados.[Serie], V_ALbLiqLinPartEstados.[Numero], V_ALbLiqLinPartEstados.[Linea], V_ALbLiqLinPartEstados.[Persona],
                V_ALbLiqLinPartEstados.[NombreCompleto], V_ALbLiqLinPartEstados.[Fecha], V_ALbLiqLinPartEstados.[Articulo],
                V_ALbLiqLinPartEstados.[Desc_articulo], V_ALbLiqLinPartEstados.[Particion], V_ALbLiqLinPartEstados.[Cantidad_bruta],
                V_ALbLiqLinPartEstados.[Cantidad_neta], V_ALbLiqLinPartEstados.[Desc_est_liq_prov], V_ALbLiqLinPartEstados.[Est_liq_def],
                V_ALbLiqLinPartEstados.[Desc_est_liq_def], V_ALbLiqLinPartEstados.[Fk_seccion], V_ALbLiqLinPartEstados.[Desc_seccion],
                V_ALbLiqLinPartEstados.[Fk_campaña], V_ALbLiqLinPartEstados.[Desc_campaña], V_ALbLiqLinPartEstados.[Tipo_liq],
                V_ALbLiqLinPartEstados.[Desc_tipo_liq], V_ALbLiqLinPartEstados.[Precio], V_ALbLiqLinPartEstados.[Cantidad_bruta_liq_def],
                V_ALbLiqLinPartEstados.[Cantidad_neta_liq_def], V_ALbLiqLinPartEstados.[Importe_base_ret_liq_def]";

        /// <summary>
        /// Settlement-line columns reused for two result tables that differ only in their
        /// Clase_liquidacion filter.
        /// </summary>
        private const string ColLiquidacionesLineas = @"V_LiquidacionesLineas.[Fk_liquidacion], V_LiquidacionesLineas.[Linea], V_LiquidacionesLineas.[Albaran_numero],
                V_LiquidacionesLineas.[Albaran_linea], V_LiquidacionesLineas.[Albaran_serie], V_LiquidacionesLineas.[Precio_base_linea],
                V_LiquidacionesLineas.[Cantidad_bruta], V_LiquidacionesLineas.[Cantidad_neta], V_LiquidacionesLineas.[Importe_base_ret],
                V_LiquidacionesLineas.[Serie], V_LiquidacionesLineas.[Numero], V_LiquidacionesLineas.[Fk_persona],
                V_LiquidacionesLineas.[Tipo_liquidacion], V_LiquidacionesLineas.[Clase_liquidacion],
                V_LiquidacionesLineas.[Clase_liquidacion_desc], V_LiquidacionesLineas.[Serie_fac_proveedor],
                V_LiquidacionesLineas.[Numero_fac_proveedor], V_LiquidacionesLineas.[Id_filtro]";

        /// <summary>
        /// Plot, owner and entity columns selected from V_FincasPersonasTercerosEntidad by the
        /// plots report.
        /// </summary>
        private const string ColFincas = @"V_FincasPersonasTercerosEntidad.[IdAuto], V_FincasPersonasTercerosEntidad.[Codigo_provincia],
                V_FincasPersonasTercerosEntidad.[Codigo], V_FincasPersonasTercerosEntidad.[Sup_sumar_facturar],
                V_FincasPersonasTercerosEntidad.[Dif_catastro_sup_total], V_FincasPersonasTercerosEntidad.[Sup_catastro],
                V_FincasPersonasTercerosEntidad.[Sup_secano], V_FincasPersonasTercerosEntidad.[Sup_regadio],
                V_FincasPersonasTercerosEntidad.[Sup_total], V_FincasPersonasTercerosEntidad.[SuperficiePersona],
                V_FincasPersonasTercerosEntidad.[SuperficieParcela], V_FincasPersonasTercerosEntidad.[Id_finca],
                V_FincasPersonasTercerosEntidad.[Descripcion], V_FincasPersonasTercerosEntidad.[Paraje],
                V_FincasPersonasTercerosEntidad.[Fecha_baja], V_FincasPersonasTercerosEntidad.[Observaciones],
                V_FincasPersonasTercerosEntidad.[Poligono], V_FincasPersonasTercerosEntidad.[Parcela],
                V_FincasPersonasTercerosEntidad.[Ref_catastral_urbana], V_FincasPersonasTercerosEntidad.[Direccion_sigpac],
                V_FincasPersonasTercerosEntidad.[Codigo_municipio], V_FincasPersonasTercerosEntidad.[Codigo_postal],
                V_FincasPersonasTercerosEntidad.[DescMunicipio], V_FincasPersonasTercerosEntidad.[Ine], V_FincasPersonasTercerosEntidad.[Sigpac],
                V_FincasPersonasTercerosEntidad.[Id_parcela], V_FincasPersonasTercerosEntidad.[Tipo_seccion],
                V_FincasPersonasTercerosEntidad.[Desc_parcela], V_FincasPersonasTercerosEntidad.[Fk_persona],
                V_FincasPersonasTercerosEntidad.[Regimen_tenencia], V_FincasPersonasTercerosEntidad.[NombreCompleto],
                V_FincasPersonasTercerosEntidad.[IdentificacionPersona], V_FincasPersonasTercerosEntidad.[Fk_entidad],
                V_FincasPersonasTercerosEntidad.[NombreCompletoEntidad], V_FincasPersonasTercerosEntidad.[IdentificacionEntidad],
                V_FincasPersonasTercerosEntidad.[Desc_variedad], V_FincasPersonasTercerosEntidad.[Fk_variedad],
                V_FincasPersonasTercerosEntidad.[Particion], V_FincasPersonasTercerosEntidad.[Fk_entidad2],
                V_FincasPersonasTercerosEntidad.[NombreCompletoEntidad2], V_FincasPersonasTercerosEntidad.[IdentificacionEntidad2],
                V_FincasPersonasTercerosEntidad.[Tipo_agricultura], V_FincasPersonasTercerosEntidad.[Persona_juridica],
                V_FincasPersonasTercerosEntidad.[Declara_DUN], V_FincasPersonasTercerosEntidad.[Id_recinto],
                V_FincasPersonasTercerosEntidad.[Sexo_codigo], V_FincasPersonasTercerosEntidad.[Fk_representante1],
                V_FincasPersonasTercerosEntidad.[NombreRepresentante], V_FincasPersonasTercerosEntidad.[Nombre],
                V_FincasPersonasTercerosEntidad.[Apellido1], V_FincasPersonasTercerosEntidad.[Apellido2],
                V_FincasPersonasTercerosEntidad.[Codigo_catastral], V_FincasPersonasTercerosEntidad.[Año_plantacion_finca],
                V_FincasPersonasTercerosEntidad.[Año_plantacion_parcela], V_FincasPersonasTercerosEntidad.[Diff],
                V_FincasPersonasTercerosEntidad.[CGS_finca], V_FincasPersonasTercerosEntidad.[CGS_parcela],
                V_FincasPersonasTercerosEntidad.[Codigo_pv_rvc_finca], V_FincasPersonasTercerosEntidad.[Codigo_pv_rvc_parcela]";

        /// <summary>
        /// Producer and plot columns for the producers report; Id_finca is also a column of the
        /// crop-parcel list below.
        /// </summary>
        private const string ColProductores = @"V_Productores.[Tipo_seccion], V_Productores.[Fk_persona], V_Productores.[NombreCompleto], V_Productores.[Identificacion],
                V_Productores.[Id_finca], V_Productores.[Codigo], V_Productores.[Paraje], V_Productores.[DescMunicipio], V_Productores.[Poligono],
                V_Productores.[Parcela], V_Productores.[Sup_catastro], V_Productores.[Secano_regadio], V_Productores.[Codigo_pv_rvc],
                V_Productores.[Cava_guarda_superior], V_Productores.[Regimen_tenencia], V_Productores.[SuperficiePersona],
                V_Productores.[Particion], V_Productores.[Direccion_sigpac]";

        /// <summary>
        /// Crop parcels per plot, selected with their own filter, separate from the producers
        /// query.
        /// </summary>
        private const string ColParcelas = @"V_ParcelasCultivos.[Id_finca], V_ParcelasCultivos.[Tipo_seccion], V_ParcelasCultivos.[Id_parcela],
                V_ParcelasCultivos.[Descripcion], V_ParcelasCultivos.[Superficie], V_ParcelasCultivos.[Fk_variedad],
                V_ParcelasCultivos.[DescVariedad], V_ParcelasCultivos.[Codigo_pv_rvc], V_ParcelasCultivos.[Cava_guarda_superior],
                V_ParcelasCultivos.[Num_elementos], V_ParcelasCultivos.[Edad], V_ParcelasCultivos.[Desc_tipo_terreno],
                V_ParcelasCultivos.[Desc_tipo_agricultura]";

        /// <summary>
        /// Global settings read from the Parametros table, never filtered by the caller's SQL.
        /// </summary>
        private const string ColParametros = @"Parametros.[Almazara_calculo_netos_est_rend_ind], Parametros.[Logo]";

        /// <summary>
        /// Daily report. baseSql must be the whole tail after the column list, starting with FROM
        /// and joining every view used here. Given "FROM V_AlbLiq JOIN V_AlbLiqLin ON … WHERE …",
        /// the first query becomes "SELECT DISTINCT V_AlbLiq.[Serie], … FROM V_AlbLiq JOIN …".
        /// DISTINCT keeps one copy of each distinct projected row, so a header reached through
        /// several lines still yields a single Cabecera row.
        /// </summary>
        public static List<KeyValuePair<string, string>> Diario(string baseSql)
        {
            return new List<KeyValuePair<string, string>>()
            {
                Par("Cabecera",                 $"SELECT DISTINCT {DatosCabecera} {baseSql}"),
                Par("Lineas",                   $"SELECT DISTINCT {DatosLineas} {baseSql}"),
                Par("ParametrosColumnas",       $"SELECT DISTINCT {ColParametrosColumnas} {baseSql}"),
                Par("Particiones",              $"SELECT DISTINCT {ColParticiones} {baseSql}"),
            };
        }

        /// <summary>
        /// Yields report: same header and lines as the daily report plus the second parameter set.
        /// The Parametros query ignores baseSql and returns at most one row through TOP 1.
        /// </summary>
        public static List<KeyValuePair<string, string>> Rendimientos(string baseSql)
        {
            return new List<KeyValuePair<string, string>>()
            {
                Par("Cabecera",                 $"SELECT DISTINCT {DatosCabecera} {baseSql}"),
                Par("Lineas",                   $"SELECT DISTINCT {DatosLineas} {baseSql}"),
                Par("ParametrosSafata",         $"SELECT DISTINCT {ColParametrosSafata} {baseSql}"),
                Par("Parametros",               $"SELECT TOP 1 {ColParametros} FROM Parametros"),
            };
        }

        /// <summary>
        /// Notices report: the daily report's four queries plus shipping addresses and settings, so
        /// its baseSql must also join V_PersonasDireccionEnvioHabitual.
        /// </summary>
        public static List<KeyValuePair<string, string>> Avisos(string baseSql)
        {
            return new List<KeyValuePair<string, string>>()
            {
                Par("Cabecera",                 $"SELECT DISTINCT {DatosCabecera} {baseSql}"),
                Par("Lineas",                   $"SELECT DISTINCT {DatosLineas} {baseSql}"),
                Par("ParametrosColumnas",       $"SELECT DISTINCT {ColParametrosColumnas} {baseSql}"),
                Par("Particiones",              $"SELECT DISTINCT {ColParticiones} {baseSql}"),
                Par("DireccionesEnvio",         $"SELECT DISTINCT {ColDireccionesEnvio} {baseSql}"),
                Par("Parametros",               $"SELECT TOP 1 {ColParametros} FROM Parametros"),
            };
        }

        /// <summary>
        /// Both filters are appended after an existing condition, so each must be empty or start
        /// with a connector such as AND. An empty filter returns every row of its base condition.
        /// Classes 1 to 4 go to LiquidacionesLineas and class 5 to LiquidacionesTransportistas, so
        /// one class never lands in both tables.
        /// </summary>
        public static List<KeyValuePair<string, string>> Estados(string filtroEstados, string filtroLiquidaciones)
        {
            return new List<KeyValuePair<string, string>>()
            {
                Par("Estados",                  $"SELECT {ColEstados} FROM V_ALbLiqLinPartEstados WHERE 1=1 {filtroEstados}"),
                Par("LiquidacionesLineas",      $"SELECT {ColLiquidacionesLineas} FROM V_LiquidacionesLineas WHERE Clase_liquidacion IN (1,2,3,4) {filtroLiquidaciones}"),
                Par("LiquidacionesTransportistas", $"SELECT {ColLiquidacionesLineas} FROM V_LiquidacionesLineas WHERE Clase_liquidacion=5 {filtroLiquidaciones}"),
            };
        }

        /// <summary>
        /// where is appended straight after the view name, so it must be empty or include its own
        /// WHERE keyword. The Logo query is fixed and returns at most one settings row whatever the
        /// filter.
        /// </summary>
        public static List<KeyValuePair<string, string>> Fincas(string where)
        {
            return new List<KeyValuePair<string, string>>()
            {
                Par("Fincas",                   $"SELECT {ColFincas} FROM V_FincasPersonasTercerosEntidad {where}"),
                Par("Logo",                     "SELECT TOP 1 [Logo], [Logo_largo], [Tipo_logo_habitual] FROM Parametros"),
            };
        }

        /// <summary>
        /// Each filter applies only to its own view, so producers and parcels can be narrowed
        /// independently. Like Fincas, each must carry its own WHERE keyword or be empty.
        /// </summary>
        public static List<KeyValuePair<string, string>> Productores(string where, string whereParcelas)
        {
            return new List<KeyValuePair<string, string>>()
            {
                Par("Productores",              $"SELECT {ColProductores} FROM V_Productores {where}"),
                Par("Parcelas",                 $"SELECT {ColParcelas} FROM V_ParcelasCultivos {whereParcelas}"),
            };
        }

        /// <summary>
        /// Pairs a result-table name with its SQL, keeping the list initializers above short and
        /// aligned.
        /// </summary>
        private static KeyValuePair<string, string> Par(string tabla, string sql)
        {
            return new KeyValuePair<string, string>(tabla, sql);
        }
    }
}
