/*
 * Pages through Facturas_venta rows with an optional free-text search and an optional extra
 * condition. GetWPages and GetWPag each build the same Entity SQL predicate over the `it` alias.
 * The search is a substring LIKE against a single @filtro parameter across many text columns, and
 * across numeric columns cast to strings. It can be ANDed with a caller-supplied condition.
 * GetWPages counts the matching rows and turns that count into a number of pages of size
 * VariablesGlobales.TAMAÑO_PAG, while GetWPag orders by Serie and Numero, skips to the zero-based
 * page nPag and packs that page into an ObjGlobal. Callers should pass the same sqlWhere and
 * sqlAnd to both so the page count and the page contents agree.
 */
using Globales;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Objects;
using System.Linq;

namespace CalreNix
{
    #region Repositorio del objeto Facturas_venta
    public partial class Facturas_ventaRepository : Repository<Facturas_venta>
    {
        // -------- Metodos

        public override int GetWPages(string sqlWhere,
                                      string sqlAnd)
        {
            // Starts empty because the search and sqlAnd-only branches below append to it; only
            // the branch with neither input assigns it outright.
            string where = "";
            // Collects the ObjectParameter values sent with the predicate. It stays empty unless a
            // search text is given, so the Where call then receives an empty array and the
            // predicate names no parameter.
            List<ObjectParameter> parametros = new List<ObjectParameter>();

            try
            {
                #region Condicion Busqueda Global
                // A search text switches on the global search; null or whitespace-only text counts
                // as no search. With no search and only sqlAnd, the predicate becomes
                // '(it.<sqlAnd>)'. With neither input, it becomes '1=1', which is true for every
                // row, so every row is counted.
                if (!String.IsNullOrWhiteSpace(sqlWhere))
                {
                    // Wraps the text in % on both sides so each column is tested for containing
                    // it; for example, search 'ABC' becomes '%ABC%' and matches 'XABCY'. Any % or
                    // _ typed inside the text keeps its LIKE wildcard meaning. This one parameter,
                    // named filtro, is what every @filtro clause below refers to.
                    parametros.Add(new ObjectParameter("filtro", "%" + sqlWhere + "%"));

                    // With an extra condition, the predicate opens as '(it.<sqlAnd> AND (' so the
                    // whole OR chain becomes a single operand of the AND. For example, sqlAnd
                    // 'Fk_empresa = 3' yields '(it.Fk_empresa = 3 AND (  it.Serie LIKE @filtro ||
                    // ...))'. Only the start of sqlAnd gets the it. prefix, so any further
                    // property that sqlAnd names must carry its own it.
                    if (!String.IsNullOrWhiteSpace(sqlAnd))
                        where += "(" + "it." + sqlAnd + " AND (";

                    where += "  it.Serie LIKE @filtro";
                    where += "  ||  CAST( it.Numero AS System.String) LIKE @filtro";
                    where += "  ||  it.Codigo_cliente LIKE @filtro";
                    where += "  ||  CAST( it.Divisa AS System.String) LIKE @filtro";
                    where += "  ||  CAST( it.Forma_pago AS System.String) LIKE @filtro";
                    where += "  ||  CAST( it.Forma_envio AS System.String) LIKE @filtro";
                    where += "  ||  it.Codigo_transportista LIKE @filtro";
                    where += "  ||  it.Matricula LIKE @filtro";
                    where += "  ||  it.Representante1 LIKE @filtro";
                    where += "  ||  it.Representante2 LIKE @filtro";
                    where += "  ||  it.Su_referencia LIKE @filtro";
                    where += "  ||  it.Notas_internas LIKE @filtro";
                    where += "  ||  it.Notas_factura LIKE @filtro";
                    where += "  ||  it.Porte LIKE @filtro";
                    where += "  ||  CAST( it.Codigo_direccion_fiscal AS System.String) LIKE @filtro";
                    where += "  ||  CAST( it.Codigo_direccion_envio AS System.String) LIKE @filtro";
                    where += "  ||  CAST( it.Fk_centro AS System.String) LIKE @filtro";
                    where += "  ||  it.Dev_serie LIKE @filtro";
                    where += "  ||  it.Dev_numero LIKE @filtro";
                    where += "  ||  it.Dev_descripcion LIKE @filtro";
                    where += "  ||  CAST( it.Fk_mot_devolucion AS System.String) LIKE @filtro";
                    where += "  ||  it.Fk_c_contable_integrada LIKE @filtro";
                    where += "  ||  CAST( it.Contador AS System.String) LIKE @filtro";
                    where += "  ||  it.Fk_cuenta_banco_empresa LIKE @filtro";
                    where += "  ||  CAST( it.Id AS System.String) LIKE @filtro";
                    where += "  ||  it.Cae LIKE @filtro";
                    where += "  ||  it.Usuario_creacion LIKE @filtro";
                    where += "  ||  it.Usuario_modificacion LIKE @filtro";
                    where += "  ||  it.Fk_incoterm LIKE @filtro";
                    where += "  ||  it.Cae_destinatario LIKE @filtro";
                    where += "  ||  it.Fk_destinatario LIKE @filtro";
                    where += "  ||  CAST( it.Fk_direccion_destinatario AS System.String) LIKE @filtro";
                    where += "  ||  it.Serie_factura_final LIKE @filtro";
                    where += "  ||  CAST( it.Numero_factura_final AS System.String) LIKE @filtro";
                    where += "  ||  it.Horario_entrega LIKE @filtro";
                    where += "  ||  CAST( it.Dias_entrega AS System.String) LIKE @filtro";
                    where += "  ||  it.Ref_alternativa LIKE @filtro";
                    where += "  ||  CAST( it.Fk_empresa AS System.String) LIKE @filtro";
                    where += "  ||  it.Desc_incoterm_extension LIKE @filtro";
                    where += "  ||  it.Contenedores LIKE @filtro";
                    where += "  ||  it.Precintos LIKE @filtro";
                    where += "  ||  CAST( it.Total_pales AS System.String) LIKE @filtro";
                    where += "  ||  CAST( it.Total_bultos AS System.String) LIKE @filtro";
                    where += "  ||  it.Numero_EMCS LIKE @filtro";
                    where += "  ||  it.Persona_contacto LIKE @filtro";
                    where += "  ||  CAST( it.Fk_buzon_documentos AS System.String) LIKE @filtro";
                    where += "  ||  it.SerieTipoDoc_link LIKE @filtro";
                    where += "  ||  it.Serie_link LIKE @filtro";
                    where += "  ||  CAST( it.Numero_link AS System.String) LIKE @filtro";
                    where += "  ||  CAST( it.Fk_campana AS System.String) LIKE @filtro";
                    where += "  ||  CAST( it.Numero_remesa AS System.String) LIKE @filtro";
                    where += "  ||  it.Id_filtro LIKE @filtro";
                    where += "  ||  CAST( it.Fk_seccion AS System.String) LIKE @filtro";
                    where += "  ||  CAST( it.Fk_divisa_cliente AS System.String) LIKE @filtro";
                    where += "  ||  it.SII_CSV LIKE @filtro";
                    where += "  ||  it.Representante3 LIKE @filtro";
                    where += "  ||  it.Representante4 LIKE @filtro";
                    where += "  ||  it.Representante5 LIKE @filtro";
                    where += "  ||  CAST( it.Fk_finca AS System.String) LIKE @filtro";
                    where += "  ||  it.Fk_articulo_actuacion LIKE @filtro";
                    where += "  ||  CAST( it.Fk_escandallo AS System.String) LIKE @filtro";
                    where += "  ||  it.Serie_fs LIKE @filtro";
                    where += "  ||  CAST( it.Numero_fs_desde AS System.String) LIKE @filtro";
                    where += "  ||  CAST( it.Numero_fs_hasta AS System.String) LIKE @filtro";
                    where += "  ||  it.Fito_num_carnet_aplicador LIKE @filtro";
                    where += "  ||  it.Fito_dni_propietario_carnet LIKE @filtro";
                    where += "  ||  it.Fito_codigo_ropo LIKE @filtro";
                    where += "  ||  it.Fiscal_razon_social LIKE @filtro";
                    where += "  ||  it.Fiscal_identificacion LIKE @filtro";
                    where += "  ||  it.Fiscal_tipo_identificacion LIKE @filtro";
                    where += "  ||  it.Fiscal_vat LIKE @filtro";
                    where += "  ||  it.Fiscal_dir_descripcion LIKE @filtro";
                    where += "  ||  it.Fiscal_via_publica LIKE @filtro";
                    where += "  ||  it.Fiscal_direccion LIKE @filtro";
                    where += "  ||  it.Fiscal_numero LIKE @filtro";
                    where += "  ||  it.Fiscal_piso LIKE @filtro";
                    where += "  ||  it.Fiscal_puerta LIKE @filtro";
                    where += "  ||  it.Fiscal_bloque LIKE @filtro";
                    where += "  ||  it.Fiscal_escalera LIKE @filtro";
                    where += "  ||  it.Fiscal_direccion2 LIKE @filtro";
                    where += "  ||  it.Fiscal_codigo_postal LIKE @filtro";
                    where += "  ||  it.Fiscal_municipio LIKE @filtro";
                    where += "  ||  CAST( it.Fiscal_fk_municipio AS System.String) LIKE @filtro";
                    where += "  ||  it.Fiscal_provincia LIKE @filtro";
                    where += "  ||  it.Fiscal_fk_provincia LIKE @filtro";
                    where += "  ||  it.Fiscal_pais LIKE @filtro";
                    where += "  ||  CAST( it.Fiscal_fk_pais AS System.String) LIKE @filtro";
                    where += "  ||  it.Fiscal_telefono LIKE @filtro";
                    where += "  ||  it.Fiscal_email LIKE @filtro";
                    where += "  ||  it.Fiscal_cae LIKE @filtro";
                    where += "  ||  it.Fiscal_rc LIKE @filtro";
                    where += "  ||  it.Fiscal_warehouse LIKE @filtro";
                    where += "  ||  it.Fiscal_direccion_completa LIKE @filtro";
                    where += "  ||  it.Envio_dir_descripcion LIKE @filtro";
                    where += "  ||  it.Envio_via_publica LIKE @filtro";
                    where += "  ||  it.Envio_direccion LIKE @filtro";
                    where += "  ||  it.Envio_numero LIKE @filtro";
                    where += "  ||  it.Envio_piso LIKE @filtro";
                    where += "  ||  it.Envio_puerta LIKE @filtro";
                    where += "  ||  it.Envio_bloque LIKE @filtro";
                    where += "  ||  it.Envio_escalera LIKE @filtro";
                    where += "  ||  it.Envio_direccion2 LIKE @filtro";
                    where += "  ||  it.Envio_codigo_postal LIKE @filtro";
                    where += "  ||  it.Envio_municipio LIKE @filtro";
                    where += "  ||  CAST( it.Envio_fk_municipio AS System.String) LIKE @filtro";
                    where += "  ||  it.Envio_provincia LIKE @filtro";
                    where += "  ||  it.Envio_fk_provincia LIKE @filtro";
                    where += "  ||  it.Envio_pais LIKE @filtro";
                    where += "  ||  CAST( it.Envio_fk_pais AS System.String) LIKE @filtro";
                    where += "  ||  it.Envio_telefono LIKE @filtro";
                    where += "  ||  it.Envio_email LIKE @filtro";
                    where += "  ||  it.Envio_cae LIKE @filtro";
                    where += "  ||  it.Envio_rc LIKE @filtro";
                    where += "  ||  it.Envio_warehouse LIKE @filtro";
                    where += "  ||  it.Envio_vat LIKE @filtro";
                    where += "  ||  it.Envio_horario_entrega LIKE @filtro";
                    where += "  ||  it.Envio_gln_receptor LIKE @filtro";
                    where += "  ||  it.Envio_codigo_chep LIKE @filtro";
                    where += "  ||  it.Envio_direccion_completa LIKE @filtro";
                    where += "  ||  it.Fito_nombre_propietario LIKE @filtro";
                    where += "  ||  it.Fito_identificacion_explotacion LIKE @filtro";
                    where += "  ||  it.Fito_dir_descripcion LIKE @filtro";
                    where += "  ||  it.Fito_via_publica LIKE @filtro";
                    where += "  ||  it.Fito_direccion LIKE @filtro";
                    where += "  ||  it.Fito_numero LIKE @filtro";
                    where += "  ||  it.Fito_piso LIKE @filtro";
                    where += "  ||  it.Fito_puerta LIKE @filtro";
                    where += "  ||  it.Fito_bloque LIKE @filtro";
                    where += "  ||  it.Fito_escalera LIKE @filtro";
                    where += "  ||  it.Fito_direccion2 LIKE @filtro";
                    where += "  ||  it.Fito_codigo_postal LIKE @filtro";
                    where += "  ||  it.Fito_municipio LIKE @filtro";
                    where += "  ||  CAST( it.Fito_fk_municipio AS System.String) LIKE @filtro";
                    where += "  ||  it.Fito_provincia LIKE @filtro";
                    where += "  ||  it.Fito_fk_provincia LIKE @filtro";
                    where += "  ||  it.Fito_pais LIKE @filtro";
                    where += "  ||  CAST( it.Fito_fk_pais AS System.String) LIKE @filtro";
                    where += "  ||  it.Fito_telefono LIKE @filtro";
                    where += "  ||  it.Fito_email LIKE @filtro";
                    where += "  ||  it.Fito_direccion_completa LIKE @filtro";

					// Closes both parentheses opened before the OR chain; without sqlAnd nothing
					// was opened, so the chain stands bare. The clauses are joined with ||, the
					// Entity SQL OR, so a row matches if any listed column contains the text.
					// Numeric columns go through CAST to System.String so LIKE compares their text
					// form; for example, Numero 1234 matches search '23'.
					if (!string.IsNullOrWhiteSpace(sqlAnd))
						where += "))";
                }
                else if (!String.IsNullOrWhiteSpace(sqlAnd))
                    where += "(" + "it." + sqlAnd + ")";
                else
                    where = "1=1";
                #endregion

                // Count runs the predicate as one query on the server and returns only the number
                // of matching rows. The column list and parenthesising above must stay identical
                // to those in GetWPag, or this page count will not match the pages that method
                // returns.
                int nTotalReg = db.Facturas_venta.Where(where, parametros.ToArray()).Count();

                // Ceiling division of the row count by the page size. With a page size of 20, 40
                // rows give 40 / 20 = 2 pages with no remainder. 45 rows give 45 / 20 = 2, plus 1
                // for the remainder of 5, so 3 pages. 0 rows give 0 pages.
                return (nTotalReg % VariablesGlobales.TAMAÑO_PAG == 0 ? nTotalReg / VariablesGlobales.TAMAÑO_PAG : (nTotalReg / VariablesGlobales.TAMAÑO_PAG) + 1);
            }
            catch (Exception e)
            {
                // Passes any failure on to the caller, such as an Entity SQL parse error in the
                // assembled predicate or a database error raised by Count. The method has no
                // fallback value here.
                throw e;
            }
        }

        /// <summary>
        /// Returns one page of matching rows inside an ObjGlobal, with nPag counted from zero. For
        /// the same sqlWhere and sqlAnd, pages with data run from 0 to one less than the result of
        /// GetWPages. A larger nPag skips past every row and yields an empty page rather than an
        /// error.
        /// </summary>
        public override ObjGlobal GetWPag(ushort nPag,
                                          string sqlWhere,
                                          string sqlAnd)
        {
            // Built up piece by piece exactly as in GetWPages, so both methods see the same set of
            // rows.
            string where = "";
            // Stays empty when there is no search text, as in GetWPages.
            List<ObjectParameter> parametros = new List<ObjectParameter>();

            // Any exception from building or running the page query reaches the catch below.
            try
            {
                #region Condicion Busqueda Global
                // Null or whitespace-only search text leads to the sqlAnd-only predicate
                // '(it.<sqlAnd>)' or to the match-all '1=1'. This is the same three-way choice as
                // in GetWPages.
                if (!String.IsNullOrWhiteSpace(sqlWhere))
                {
                    // Same %text% substring pattern as in GetWPages, shared by every @filtro
                    // clause below.
                    parametros.Add(new ObjectParameter("filtro", "%" + sqlWhere + "%"));

                    // Opens two parentheses so the OR chain becomes the right operand of the AND;
                    // they are closed after the last column clause.
                    if (!String.IsNullOrWhiteSpace(sqlAnd))
                        where += "(" + "it." + sqlAnd + " AND (";

                    where += "  it.Serie LIKE @filtro";
                    where += "  ||  CAST( it.Numero AS System.String) LIKE @filtro";
                    where += "  ||  it.Codigo_cliente LIKE @filtro";
                    where += "  ||  CAST( it.Divisa AS System.String) LIKE @filtro";
                    where += "  ||  CAST( it.Forma_pago AS System.String) LIKE @filtro";
                    where += "  ||  CAST( it.Forma_envio AS System.String) LIKE @filtro";
                    where += "  ||  it.Codigo_transportista LIKE @filtro";
                    where += "  ||  it.Matricula LIKE @filtro";
                    where += "  ||  it.Representante1 LIKE @filtro";
                    where += "  ||  it.Representante2 LIKE @filtro";
                    where += "  ||  it.Su_referencia LIKE @filtro";
                    where += "  ||  it.Notas_internas LIKE @filtro";
                    where += "  ||  it.Notas_factura LIKE @filtro";
                    where += "  ||  it.Porte LIKE @filtro";
                    where += "  ||  CAST( it.Codigo_direccion_fiscal AS System.String) LIKE @filtro";
                    where += "  ||  CAST( it.Codigo_direccion_envio AS System.String) LIKE @filtro";
                    where += "  ||  CAST( it.Fk_centro AS System.String) LIKE @filtro";
                    where += "  ||  it.Dev_serie LIKE @filtro";
                    where += "  ||  it.Dev_numero LIKE @filtro";
                    where += "  ||  it.Dev_descripcion LIKE @filtro";
                    where += "  ||  CAST( it.Fk_mot_devolucion AS System.String) LIKE @filtro";
                    where += "  ||  it.Fk_c_contable_integrada LIKE @filtro";
                    where += "  ||  CAST( it.Contador AS System.String) LIKE @filtro";
                    where += "  ||  it.Fk_cuenta_banco_empresa LIKE @filtro";
                    where += "  ||  CAST( it.Id AS System.String) LIKE @filtro";
                    where += "  ||  it.Cae LIKE @filtro";
                    where += "  ||  it.Usuario_creacion LIKE @filtro";
                    where += "  ||  it.Usuario_modificacion LIKE @filtro";
                    where += "  ||  it.Fk_incoterm LIKE @filtro";
                    where += "  ||  it.Cae_destinatario LIKE @filtro";
                    where += "  ||  it.Fk_destinatario LIKE @filtro";
                    where += "  ||  CAST( it.Fk_direccion_destinatario AS System.String) LIKE @filtro";
                    where += "  ||  it.Serie_factura_final LIKE @filtro";
                    where += "  ||  CAST( it.Numero_factura_final AS System.String) LIKE @filtro";
                    where += "  ||  it.Horario_entrega LIKE @filtro";
                    where += "  ||  CAST( it.Dias_entrega AS System.String) LIKE @filtro";
                    where += "  ||  it.Ref_alternativa LIKE @filtro";
                    where += "  ||  CAST( it.Fk_empresa AS System.String) LIKE @filtro";
                    where += "  ||  it.Desc_incoterm_extension LIKE @filtro";
                    where += "  ||  it.Contenedores LIKE @filtro";
                    where += "  ||  it.Precintos LIKE @filtro";
                    where += "  ||  CAST( it.Total_pales AS System.String) LIKE @filtro";
                    where += "  ||  CAST( it.Total_bultos AS System.String) LIKE @filtro";
                    where += "  ||  it.Numero_EMCS LIKE @filtro";
                    where += "  ||  it.Persona_contacto LIKE @filtro";
                    where += "  ||  CAST( it.Fk_buzon_documentos AS System.String) LIKE @filtro";
                    where += "  ||  it.SerieTipoDoc_link LIKE @filtro";
                    where += "  ||  it.Serie_link LIKE @filtro";
                    where += "  ||  CAST( it.Numero_link AS System.String) LIKE @filtro";
                    where += "  ||  CAST( it.Fk_campana AS System.String) LIKE @filtro";
                    where += "  ||  CAST( it.Numero_remesa AS System.String) LIKE @filtro";
                    where += "  ||  it.Id_filtro LIKE @filtro";
                    where += "  ||  CAST( it.Fk_seccion AS System.String) LIKE @filtro";
                    where += "  ||  CAST( it.Fk_divisa_cliente AS System.String) LIKE @filtro";
                    where += "  ||  it.SII_CSV LIKE @filtro";
                    where += "  ||  it.Representante3 LIKE @filtro";
                    where += "  ||  it.Representante4 LIKE @filtro";
                    where += "  ||  it.Representante5 LIKE @filtro";
                    where += "  ||  CAST( it.Fk_finca AS System.String) LIKE @filtro";
                    where += "  ||  it.Fk_articulo_actuacion LIKE @filtro";
                    where += "  ||  CAST( it.Fk_escandallo AS System.String) LIKE @filtro";
                    where += "  ||  it.Serie_fs LIKE @filtro";
                    where += "  ||  CAST( it.Numero_fs_desde AS System.String) LIKE @filtro";
                    where += "  ||  CAST( it.Numero_fs_hasta AS System.String) LIKE @filtro";
                    where += "  ||  it.Fito_num_carnet_aplicador LIKE @filtro";
                    where += "  ||  it.Fito_dni_propietario_carnet LIKE @filtro";
                    where += "  ||  it.Fito_codigo_ropo LIKE @filtro";
                    where += "  ||  it.Fiscal_razon_social LIKE @filtro";
                    where += "  ||  it.Fiscal_identificacion LIKE @filtro";
                    where += "  ||  it.Fiscal_tipo_identificacion LIKE @filtro";
                    where += "  ||  it.Fiscal_vat LIKE @filtro";
                    where += "  ||  it.Fiscal_dir_descripcion LIKE @filtro";
                    where += "  ||  it.Fiscal_via_publica LIKE @filtro";
                    where += "  ||  it.Fiscal_direccion LIKE @filtro";
                    where += "  ||  it.Fiscal_numero LIKE @filtro";
                    where += "  ||  it.Fiscal_piso LIKE @filtro";
                    where += "  ||  it.Fiscal_puerta LIKE @filtro";
                    where += "  ||  it.Fiscal_bloque LIKE @filtro";
                    where += "  ||  it.Fiscal_escalera LIKE @filtro";
                    where += "  ||  it.Fiscal_direccion2 LIKE @filtro";
                    where += "  ||  it.Fiscal_codigo_postal LIKE @filtro";
                    where += "  ||  it.Fiscal_municipio LIKE @filtro";
                    where += "  ||  CAST( it.Fiscal_fk_municipio AS System.String) LIKE @filtro";
                    where += "  ||  it.Fiscal_provincia LIKE @filtro";
                    where += "  ||  it.Fiscal_fk_provincia LIKE @filtro";
                    where += "  ||  it.Fiscal_pais LIKE @filtro";
                    where += "  ||  CAST( it.Fiscal_fk_pais AS System.String) LIKE @filtro";
                    where += "  ||  it.Fiscal_telefono LIKE @filtro";
                    where += "  ||  it.Fiscal_email LIKE @filtro";
                    where += "  ||  it.Fiscal_cae LIKE @filtro";
                    where += "  ||  it.Fiscal_rc LIKE @filtro";
                    where += "  ||  it.Fiscal_warehouse LIKE @filtro";
                    where += "  ||  it.Fiscal_direccion_completa LIKE @filtro";
                    where += "  ||  it.Envio_dir_descripcion LIKE @filtro";
                    where += "  ||  it.Envio_via_publica LIKE @filtro";
                    where += "  ||  it.Envio_direccion LIKE @filtro";
                    where += "  ||  it.Envio_numero LIKE @filtro";
                    where += "  ||  it.Envio_piso LIKE @filtro";
                    where += "  ||  it.Envio_puerta LIKE @filtro";
                    where += "  ||  it.Envio_bloque LIKE @filtro";
                    where += "  ||  it.Envio_escalera LIKE @filtro";
                    where += "  ||  it.Envio_direccion2 LIKE @filtro";
                    where += "  ||  it.Envio_codigo_postal LIKE @filtro";
                    where += "  ||  it.Envio_municipio LIKE @filtro";
                    where += "  ||  CAST( it.Envio_fk_municipio AS System.String) LIKE @filtro";
                    where += "  ||  it.Envio_provincia LIKE @filtro";
                    where += "  ||  it.Envio_fk_provincia LIKE @filtro";
                    where += "  ||  it.Envio_pais LIKE @filtro";
                    where += "  ||  CAST( it.Envio_fk_pais AS System.String) LIKE @filtro";
                    where += "  ||  it.Envio_telefono LIKE @filtro";
                    where += "  ||  it.Envio_email LIKE @filtro";
                    where += "  ||  it.Envio_cae LIKE @filtro";
                    where += "  ||  it.Envio_rc LIKE @filtro";
                    where += "  ||  it.Envio_warehouse LIKE @filtro";
                    where += "  ||  it.Envio_vat LIKE @filtro";
                    where += "  ||  it.Envio_horario_entrega LIKE @filtro";
                    where += "  ||  it.Envio_gln_receptor LIKE @filtro";
                    where += "  ||  it.Envio_codigo_chep LIKE @filtro";
                    where += "  ||  it.Envio_direccion_completa LIKE @filtro";
                    where += "  ||  it.Fito_nombre_propietario LIKE @filtro";
                    where += "  ||  it.Fito_identificacion_explotacion LIKE @filtro";
                    where += "  ||  it.Fito_dir_descripcion LIKE @filtro";
                    where += "  ||  it.Fito_via_publica LIKE @filtro";
                    where += "  ||  it.Fito_direccion LIKE @filtro";
                    where += "  ||  it.Fito_numero LIKE @filtro";
                    where += "  ||  it.Fito_piso LIKE @filtro";
                    where += "  ||  it.Fito_puerta LIKE @filtro";
                    where += "  ||  it.Fito_bloque LIKE @filtro";
                    where += "  ||  it.Fito_escalera LIKE @filtro";
                    where += "  ||  it.Fito_direccion2 LIKE @filtro";
                    where += "  ||  it.Fito_codigo_postal LIKE @filtro";
                    where += "  ||  it.Fito_municipio LIKE @filtro";
                    where += "  ||  CAST( it.Fito_fk_municipio AS System.String) LIKE @filtro";
                    where += "  ||  it.Fito_provincia LIKE @filtro";
                    where += "  ||  it.Fito_fk_provincia LIKE @filtro";
                    where += "  ||  it.Fito_pais LIKE @filtro";
                    where += "  ||  CAST( it.Fito_fk_pais AS System.String) LIKE @filtro";
                    where += "  ||  it.Fito_telefono LIKE @filtro";
                    where += "  ||  it.Fito_email LIKE @filtro";
                    where += "  ||  it.Fito_direccion_completa LIKE @filtro";

					// Balances the two parentheses opened when sqlAnd is present; unequal counts
					// would leave an Entity SQL predicate that fails to parse when ToList runs the
					// query.
					if (!string.IsNullOrWhiteSpace(sqlAnd))
						where += "))";
                }
                else if (!String.IsNullOrWhiteSpace(sqlAnd))
                    where += "(" + "it." + sqlAnd + ")";
                else
                    where = "1=1";
                #endregion

                // Orders by Serie then Numero before paging, because Skip and Take pick rows by
                // position and need a fixed order. The skip is page size times nPag; for example,
                // a page size of 20 with nPag 2 skips 40 rows and takes rows 41 to 60. The product
                // is computed as an int from the ushort nPag, which is never negative. Nothing
                // reaches the database yet, because the query is only composed here.
                IQueryable<Facturas_venta> fVList = db.Facturas_venta.Where(where, parametros.ToArray()).OrderBy("it.Serie, it.Numero")
                                                                      .Skip(VariablesGlobales.TAMAÑO_PAG * nPag).Take(VariablesGlobales.TAMAÑO_PAG);

                // The page travels back to the caller inside this ObjGlobal rather than as a typed
                // list of Facturas_venta.
                ObjGlobal returnLista = new ObjGlobal();

                // ToList executes the composed query, so the database is hit here and the
                // predicate is parsed here. The resulting rows are handed to Serializa; this is an
                // empty list when nPag lies past the last page.
                returnLista.Serializa(fVList.ToList());

                return returnLista;
            }
            catch (Exception e)
            {
                // Rethrows to the caller as in GetWPages. Predicate and database errors come from
                // the ToList call above, since that is where the query actually runs.
                throw e;
            }
        }
    }
    #endregion 
}
