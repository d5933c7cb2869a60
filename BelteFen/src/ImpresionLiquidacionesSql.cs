/*
 * Keeps two fixed sets of named SQL templates, one for liquidaciones and one for pagos a cuenta,
 * and turns them into runnable queries by putting a comma-separated id list in place of the {IDS}
 * marker. Each result pairs a table name with its finished query, in template order. Alongside the
 * queries, two embedded XSD schemas are loaded on first use and cached. Callers get an empty copy
 * of a schema through EsquemaVacio, or pass an already filled DataSet to CompletaEsquema, which
 * adds only the tables and columns that are missing.
 */
namespace BelteFen
{
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using System.Reflection;

    /// <summary>
    /// Consultas y esquema para imprimir liquidaciones de proveedor y pagos a cuenta.
    /// </summary>
    public static class ImpresionLiquidacionesSql
    {
        /// <summary>
        /// An immutable pair of a table name and its query text. The Tabla value is the key
        /// returned next to the query by Consultas.
        /// </summary>
        public sealed class Plantilla
        {
            public string Tabla { get; }
            public string Sql { get; }

            public Plantilla(string tabla, string sql)
            {
                Tabla = tabla;
                Sql = sql;
            }
        }

        /// <summary>Plantillas de las consultas de liquidaciones de proveedor.</summary>
        public static readonly Plantilla[] Liquidaciones =
        {
            new Plantilla("Cabecera",
                @"SELECT [Id], [Serie], [Numero], [Fecha], [Fk_persona], [Tipo_liquidacion], [Fk_Seccion], [Fk_Campaña], [Clase_liquidacion], [Texto],
                [Importe_pagar], [Importe_iva], [Importe_irpf], [Importe_base], [Importe_ret_antes_imp], [Importe_ret_despues_imp], [Importe_bruto], [Importe_recargo],
                [Importe_imp_incluidos], [Importe_antes_penal], [Importe_bonif], [Importe_penal], [Fk_forma_pago], [Regimen_ss], [Serie_liq_rectificada],
                [Id_liq_rectificada], [Numero_liq_rectificada], [Fecha_liq_rectificada], [Importe_pagos_cuenta], [Desc_seccion], [Desc_campaña], [NombreCompleto],
                [Clase_liquidacion_desc], [Tipo_liquidacion_desc], [Fiscal_via_publica], [Fiscal_direccion], [Fiscal_numero], [Fiscal_piso], [Fiscal_puerta],
                [Fiscal_municipio], [Fiscal_codigo_postal], [Fiscal_provincia], [Fiscal_pais], [Envio_via_publica], [Envio_direccion], [Envio_numero], [Envio_piso],
                [Envio_puerta], [Envio_codigo_postal], [Envio_municipio], [Envio_provincia], [Envio_pais], [Identificacion], [Iban_cliente], [Desc_entidad_cliente],
                [Iban_banco_empresa], [Desc_entidad_banco_empresa], [Desc_forma_pago], [Recoger_banco_cliente], [Recoger_banco_empresa], [S_credito], [Cuenta],
                [Numero_autofactura_persona], [Idioma_reportes], [Importe_irpf_pagos_cuenta_asociados], [Fk_empresa], [Tipo_precio_liq_trans], [Serie_su_factura]
                FROM V_Liquidaciones WHERE Id IN ({IDS})"),
            new Plantilla("Lineas",
                @"SELECT [Desc_articulo], [Fk_liquidacion], [Linea], [Albaran_numero], [Albaran_linea], [Albaran_serie], [Fk_articulo], [Precio_base_linea],
                [Cantidad_bruta], [Cantidad_neta], [Cantidad_bruta_original], [Importe_penal], [Importe_base_penal], [Importe_base_ret], [Importe_bonif], [Fk_persona],
                [NombreCompleto], [Fk_art_agrup_autoconsumo], [Asociacion_compra], [Fecha_alb_liq], [Autoconsumo], [Desc_art_agrup_autoconsumo], [Id_finca1], [Parcela_f1],
                [Poligono1], [Id_finca2], [Parcela_f2], [Poligono2], [Id_finca3], [Parcela_f3], [Poligono3], [Id_finca4], [Parcela_f4], [Poligono4], [Numero_EMCS],
                [Tipo_precio_liq]
                FROM V_LiquidacionesLineas WHERE Fk_liquidacion IN ({IDS})"),
            new Plantilla("LineasParametros",
                @"SELECT [Fk_liquidacion], [Linea], [Parametro], [Valor], [Desc_parametro], [Tipo_valor], [No_imprimir_en_liquidaciones]
                FROM V_LiquidacionesLinParam WHERE Fk_liquidacion IN ({IDS})"),
            new Plantilla("LineasParametrosImporte",
                @"SELECT [Fk_liquidacion], [Linea], [Fk_parametro], [Desc_parametro], [Desc_penalizacion], [Penal_bonif], [Tipo_valor],
                [Quilos_importe_penal_bonif], [Valor_penal_bonif], [Fk_articulo], [Importe_base_penal]
                FROM V_LiquidacionesLineasParametrosImporte WHERE Fk_liquidacion IN ({IDS})"),
            new Plantilla("Retenciones",
                @"SELECT [Fk_liquidacion], [Descripcion], [Tipo_valor], [Valor], [Tipo_aplicacion], [Importe_retencion]
                FROM V_LiquidacionesRetenciones WHERE Fk_liquidacion IN ({IDS})"),
            new Plantilla("Ivas",
                @"SELECT [Fk_liquidacion], [Codigo_iva], [Importe_bruto], [Importe_ret_antes_imp], [Importe_base], [Valor_iva], [Importe_iva], [Valor_recargo],
                [Importe_recargo], [Valor_irpf], [Importe_irpf], [Importe_imp_incluidos], [Importe_final]
                FROM V_LiquidacionesIvas WHERE Fk_liquidacion IN ({IDS})"),
            new Plantilla("PagosAsociados",
                @"SELECT [Fk_liquidacion], [Serie_pago], [Numero_pago], [Fecha_pago], [Importe], [SerieTipoDoc], [serie_documento], [numero_documento],
                [Importe_irpf], [Importe_base_irpf], [Importe_iva]
                FROM V_LiquidacionesPagosAsociados WHERE Fk_liquidacion IN ({IDS})"),

            // Tablas auxiliares no filtradas por ids.
            new Plantilla("Parametros", "SELECT TOP 1 [Logo], [Datos_registro], [Logo_largo] FROM Parametros"),
            new Plantilla("IvasCat", "SELECT * FROM Ivas"),
            new Plantilla("Secciones", "SELECT * FROM Secciones"),
            new Plantilla("Campanas", "SELECT * FROM Campañas"),
            new Plantilla("Mensajes", "SELECT * FROM Mensaje WHERE Liquidacion = 1"),
        };

        /// <summary>Plantillas de las consultas de pagos a cuenta.</summary>
        public static readonly Plantilla[] PagosCuenta =
        {
            new Plantilla("Cabecera",
                @"SELECT [Id], [Fk_serie], [Numero], [Fk_persona], [Fecha_pago], [Importe_base], [Importe_irpf], [Texto], [Importe_pagar], [NombreCompleto],
                [Envio_via_publica], [Envio_dir_descripcion], [Envio_direccion], [Envio_municipio], [Envio_codigo_postal], [Envio_provincia], [Fiscal_via_publica],
                [Fiscal_direccion], [Fiscal_municipio], [Fiscal_codigo_postal], [Fiscal_provincia], [Fiscal_pais], [Aplicacion_irpf], [Valor_irpf], [Importe_iva],
                [Regimen_ss], [Importe_base_irpf], [Desc_seccion], [Desc_campaña], [Fecha_ultima_liq_prov], [Imp_total_liq_prov], [Imp_pagos_anteriores]
                FROM V_PagosCuenta WHERE Id IN ({IDS})"),
            new Plantilla("Lineas",
                @"SELECT [Desc_seccion], [Desc_campaña], [Tipo_linea], [Fk_serie_fac_venta], [Fk_numero_fac_venta], [Importe_base], [Importe_irpf], [Valor_irpf],
                [Fk_pago], [Serie_liquidacion], [Numero_liquidacion], [Fecha_liquidacion], [Importe_iva], [Importe_base_irpf], [Serie_documento], [Numero_documento],
                [Valor_iva], [Importe_restar_liq], [Cantidad_bruta], [Cantidad_neta], [Fk_articulo], [Desc_articulo]
                FROM V_PagosCuentaLineas WHERE Fk_pago IN ({IDS})"),

            new Plantilla("Parametros", "SELECT TOP 1 [Logo], [Datos_registro], [Logo_largo] FROM Parametros"),
        };

        /// <summary>Construye la lista de consultas reemplazando el marcador por la lista de ids.</summary>
        public static List<KeyValuePair<string, string>> Consultas(IEnumerable<Plantilla> plantillas, IEnumerable<long> ids)
        {
            // Duplicates are dropped in order of first appearance, so ids 5, 3, 5 give "5,3". The
            // numbers go straight into the SQL text rather than being sent as parameters.
            string lista = string.Join(",", ids.Distinct());
            // With IN (NULL) no row can match, so an empty id list gives empty result tables
            // instead of an error.
            if (lista.Length == 0) lista = "NULL"; // evita pasar "IN ()", que es sintaxis inválida en SQL Server
            // Only templates that contain {IDS} change, and the auxiliary ones such as Parametros
            // pass through unchanged. For example, ids 7 and 9 turn the Cabecera template into
            // "... FROM V_Liquidaciones WHERE Id IN (7,9)". ToList builds the result at once, so
            // later changes to ids do not affect it.
            return plantillas.Select(p => new KeyValuePair<string, string>(p.Tabla, p.Sql.Replace("{IDS}", lista))).ToList();
        }

        // ---- Esquema (Del resources) ----
        public const string EsquemaLiquidaciones = "ImpresionLiquidaciones.xsd";
        /// <summary>
        /// Both names serve as keys into _esquemas and as the suffixes used to find the embedded
        /// resource.
        /// </summary>
        public const string EsquemaPagosCuenta = "ImpresionPagosCuenta.xsd";

        /// <summary>
        /// Each Lazy runs CargaEsquema at most once, on first access, and shares the result. In the
        /// default thread-safe mode, an exception thrown while loading is cached, so a missing
        /// resource makes every later call fail the same way.
        /// </summary>
        private static readonly Dictionary<string, System.Lazy<DataSet>> _esquemas = new Dictionary<string, System.Lazy<DataSet>>
        {
            { EsquemaLiquidaciones, new System.Lazy<DataSet>(() => CargaEsquema(EsquemaLiquidaciones)) },
            { EsquemaPagosCuenta, new System.Lazy<DataSet>(() => CargaEsquema(EsquemaPagosCuenta)) },
        };

        /// <summary>
        /// Reads only the table and column structure from the embedded XSD, so the DataSet it
        /// returns holds no rows.
        /// </summary>
        private static DataSet CargaEsquema(string fichero)
        {
            var asm = typeof(ImpresionLiquidacionesSql).Assembly;
            // The match is a case-insensitive suffix, so a name such as
            // "X.Recursos.ImpresionLiquidaciones.xsd" is found. If several names match, the first
            // one listed is used. If none match, First throws InvalidOperationException.
            var nombre = asm.GetManifestResourceNames().First(n => n.EndsWith(fichero, System.StringComparison.OrdinalIgnoreCase));
            using (var stream = asm.GetManifestResourceStream(nombre))
            {
                var ds = new DataSet();
                ds.ReadXmlSchema(stream);
                return ds;
            }
        }

        /// <summary>Get del esquema sin datos.</summary>
        public static DataSet EsquemaVacio(string esquema)
        {
            // Clone copies the structure without any rows, so callers can fill their copy without
            // touching the cached DataSet. A schema name that is not in _esquemas throws
            // KeyNotFoundException.
            return _esquemas[esquema].Value.Clone();
        }

        /// <summary>
        /// Añade al esquema de la conexión las tablas/columnas del esquema completo que falten.
        /// Como solo se añaden tablas y columnas al esquema (no cambian las existentes), las tablas con datos no sufren.
        /// </summary>
        public static void CompletaEsquema(DataSet ds, string esquema)
        {
            // The cached DataSet is only read here and is never modified.
            var esquemaCompleto = _esquemas[esquema].Value;
            // Overwrites whatever name the caller's DataSet had, so its name matches the schema's.
            ds.DataSetName = esquemaCompleto.DataSetName;

            foreach (DataTable tablaFaltante in esquemaCompleto.Tables)
            {
                // The new table starts without columns. The loop below gives it every column the
                // schema defines.
                if (!ds.Tables.Contains(tablaFaltante.TableName))
                    ds.Tables.Add(new DataTable(tablaFaltante.TableName));

                DataTable tabla = ds.Tables[tablaFaltante.TableName];
                // Only the name and type of each missing column are copied, not keys, constraints
                // or defaults. A column that already exists keeps its current type, even if the
                // schema gives it a different one.
                foreach (DataColumn columnaFaltante in tablaFaltante.Columns)
                    if (!tabla.Columns.Contains(columnaFaltante.ColumnName))
                        tabla.Columns.Add(columnaFaltante.ColumnName, columnaFaltante.DataType);
            }
        }
    }
}
