/*
 * Builds the data behind lookup grids for persons, articles, supplier article references and lot
 * stock. Each call leaves the rows in Entitat, the column names in campos, the captions in the
 * parallel Formales array, and a Coleccion2 array of the same length. Every public query method
 * replaces these fields, so a caller must read them after its own call and before the next one.
 * Person lookups filter the in-memory OAS.colPersonasNombre list. Article queries are built as SQL
 * text and cached in OAS.dataSetArticulos, keyed by that text. Lot stock comes from
 * OAS.Uow.Estoc.Disponible, reshaped into the 24-column layout, or from a service call, and is
 * also copied into EntitatArticuloLote.
 */
#region Using
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Runtime.CompilerServices;
using BelteFen;
using CalreNix;
using MilaRo;
using Aplicacion;
using Globales;
using Infragistics.Controls.Menus;
using Infragistics.Windows.Reporting;

#endregion



namespace Aplicacion.Model
{
    /// <summary>
    /// Holds the result of the latest lookup. campos[i] names a column of the result and
    /// Formales[i] is its caption. The query builders index Formales with every position of campos,
    /// so Formales must be at least as long as campos.
    /// </summary>
    class ConsultaModel : BaseModelObject<DataSet>
{
        string[] _campos;
        string[] _Formales;
        string[] _Coleccion2;
        byte? _Aux_estado_articulo;
        DataSet _Entitat;
        /// <summary>
        /// Typed copy of the lot rows, assigned only by ConsultaLoteTemporal and
        /// ConsultaEstocDisponible. The person, article and generic queries leave whatever list an
        /// earlier lot query stored here.
        /// </summary>
        List<ArticuloLoteCantidadDTO> _EntitatArticuloLote;


        /// <summary>
        /// Unlike the other properties of this class, setting this one raises a change notification
        /// through RaisePropertyChanged.
        /// </summary>
        public byte? Aux_estado_articulo
        {
            get { return _Aux_estado_articulo; }
            set { _Aux_estado_articulo = value; RaisePropertyChanged("Aux_estado_articulo"); }
        }

        /// <summary>
        /// Overrides the base model's entity with the current result set. Assigning it raises no
        /// notification and is not reflected in the article cache.
        /// </summary>
        public override DataSet Entitat
        {
            get { return _Entitat; }
            set { _Entitat = value; }
        }

        public List<ArticuloLoteCantidadDTO> EntitatArticuloLote
        {
            get { return _EntitatArticuloLote; }
            set { _EntitatArticuloLote = value; }
        }

        public String[] campos
        {
            get { return _campos; }
            set { _campos = value; }
        }

        public String[] Formales
        {
            get { return _Formales; }
            set { _Formales = value; }
        }

        public String[] Coleccion2
        {
            get { return _Coleccion2; }
            set { _Coleccion2 = value; }
        }

        /// <summary>
        /// Starts with an empty data set, so Entitat is not null before the first query runs.
        /// </summary>
        public ConsultaModel()
        {
            _Entitat = new DataSet();
        }

        /// <summary>
        /// Filters the cached person list by role, optionally limits it to a set of codes, and
        /// turns the matches into a data set. campos and Formales are chosen to match the projected
        /// properties.
        /// </summary>
        public void ConsultaPersona( Globales.TipoPersona tipoPersona, string representanteAsignado, IEnumerable<string> codigosPermitidos = null)
        {
            _Entitat = new DataSet();

            // With the secondary-code parameter on, Codigo_secundario is inserted as the second
            // column, giving 13 columns instead of 12.
            if (OAS.ParametrosGenerales != null && Globales.Extensores.ToBool(OAS.ParametrosGenerales.Usar_codigo_secundario_personas))
            {
                campos = new[] { "Codigo", "Codigo_secundario", "Nombre", "Nombre_completo", "Identificacion", "Telefono_particular", "Telefono_trabajo", "Movil", "Email1", "Email2", "Municipio", "Codigo_postal", "Codigo_externo" };
                Formales = new[] { "Codigo", "Cod.secundario", "Nombre", "Nombre_completo", "Identificacion", "Telefono_particular", "Telefono_trabajo", "Movil", "Email1", "Email2", "Municipio", "Codigo_postal", "Codigo_externo" };
            }
            else
            {
                campos = new[] { "Codigo", "Nombre", "Nombre_completo", "Identificacion", "Telefono_particular", "Telefono_trabajo", "Movil", "Email1", "Email2", "Municipio", "Codigo_postal", "Codigo_externo" };
                Formales = new[] { "Codigo", "Nombre", "Nombre_completo", "Identificacion", "Telefono_particular", "Telefono_trabajo", "Movil", "Email1", "Email2", "Municipio", "Codigo_postal", "Codigo_externo" };
            }
            // Sized to match campos, with every entry left null by this method.
            Coleccion2 = new String[campos.Count()];

            List<V_PersonasNombreDto> ListPersonasNombre = new List<V_PersonasNombreDto>();
            // A TipoPersona value with no case here leaves ListPersonasNombre as the empty list
            // created above, so the lookup returns no rows.
            switch (tipoPersona)
            {
                case Globales.TipoPersona.Todos:
                    ListPersonasNombre = OAS.colPersonasNombre.ToList();

                    break;
                case Globales.TipoPersona.Cliente:
                    ListPersonasNombre = OAS.colPersonasNombre.Where(x => x.Cliente).ToList();
                    break;
                case Globales.TipoPersona.Proveedor:
                    ListPersonasNombre = OAS.colPersonasNombre.Where(x => x.Proveedor).ToList();
                    break;
                case Globales.TipoPersona.Transportista:
                    ListPersonasNombre = OAS.colPersonasNombre.Where(x => x.Transportista).ToList();
                    break;
                case Globales.TipoPersona.Representante:
                    ListPersonasNombre = OAS.colPersonasNombre.Where(x => x.Representante).ToList();
                    break;
                case Globales.TipoPersona.Socio:
                    ListPersonasNombre = OAS.colPersonasNombre.Where(x => x.Socio).ToList();
                    break;
                case Globales.TipoPersona.ClienteAsignadoARepresentante:
                    // A person matches when the code is in either of the two representative slots.
                    // When representanteAsignado has no value, the list stays empty instead of
                    // falling back to all clients.
                    if (representanteAsignado.HasValue())
                    {
                        ListPersonasNombre = OAS.colPersonasNombre
                            .Where(x => x.Fk_representante1 == representanteAsignado || x.Fk_representante2 == representanteAsignado).ToList();

                    }

                    break;

                case Globales.TipoPersona.Es_acreedor:
                    // This flag is nullable, and a null value counts as false, so persons with no
                    // value are excluded.
                    ListPersonasNombre = OAS.colPersonasNombre.Where(x => x.Es_acreedor ?? false).ToList();
                    break;

                case Globales.TipoPersona.Terceros:
                    ListPersonasNombre = OAS.colPersonasNombre.Where(x => x.Tercero ?? false).ToList();
                    break;
                case Globales.TipoPersona.ClienteProveedor:
                    ListPersonasNombre = OAS.colPersonasNombre
                        .Where(x => x.Cliente || x.Proveedor).ToList();

                    break;

                // Complement of the Proveedor case: every person whose Proveedor flag is false,
                // whatever their other roles.
                case Globales.TipoPersona.NoProveedor:
                    ListPersonasNombre = OAS.colPersonasNombre
                        .Where(x => !x.Proveedor).ToList();
                    break;

                case Globales.TipoPersona.SocioOProveedorOAcreedor:
                    ListPersonasNombre = OAS.colPersonasNombre
                        .Where(x => x.Socio || x.Proveedor || (x.Es_acreedor ?? false)).ToList();

                    break;

                case Globales.TipoPersona.SocioOProveedor:
                    ListPersonasNombre = OAS.colPersonasNombre
                        .Where(x => x.Proveedor || x.Socio).ToList();

                    break;

                case Globales.TipoPersona.Entidades:
                    ListPersonasNombre = OAS.colPersonasNombre
                        .Where(x => x.Entidad ?? false).ToList();

                    break;

                case Globales.TipoPersona.ClienteTPV:
                    // Requires the client flag and both state fields to equal 0. A client with
                    // Estado_tpv 1 is left out.
                    ListPersonasNombre = OAS.colPersonasNombre
                        .Where(x => x.Cliente && x.Estado_codigo == 0 && x.Estado_tpv == 0).ToList();

                    break;

                case Globales.TipoPersona.ClienteGenerico:
                    ListPersonasNombre = OAS.colPersonasNombre
                        .Where(x => x.Cliente_generico_tpv ?? false).ToList();

                    break;
                case Globales.TipoPersona.ClientePuntual:
                    ListPersonasNombre = OAS.colPersonasNombre
                        .Where(x => x.Cliente_puntual_tpv ?? false).ToList();

                    break;

            }
            // Filtro: solo codigos permitidos
            if (codigosPermitidos != null && codigosPermitidos.Any())
            {
                // Applied after the role filter, so it can only narrow the result. A null or empty
                // sequence applies no filter at all. The set ignores duplicates: passing
                // {"C1","C1"} keeps only the person whose Codigo is C1.
                var permitidos = new HashSet<string>(codigosPermitidos);
                ListPersonasNombre = ListPersonasNombre.Where(x => permitidos.Contains(x.Codigo)).ToList();
            }

            // The property names of this projection line up with the entries of campos. For
            // example, NombreCompleto is copied into Nombre_completo, and Codigo_secundario is
            // filled even when that column is not listed.
            var Personas = ListPersonasNombre.Select(p => new PersonaNombreConsultaF12
            {
                Codigo = p.Codigo,
                Codigo_secundario = p.Codigo_secundario,
                Codigo_externo = p.Codigo_externo,
                Codigo_postal = p.Codigo_postal,
                Email1 = p.Email1,
                Email2 = p.Email2,
                Identificacion = p.Identificacion,
                Movil = p.Movil,
                Municipio = p.Municipio,
                Nombre_completo = p.NombreCompleto,
                Telefono_particular = p.Telefono_particular,
                Telefono_trabajo = p.Telefono_trabajo,
                Nombre = p.Nombre,
                Estado_codigo = p.Estado_codigo.ToByte(),
            }).ToList();



            // Replaces the empty data set assigned at the start of the method.
            _Entitat = Personas.ToDataSet();
        }




        /// <summary>
        /// Builds a SELECT over Articulos from campos and Formales plus state, TPV, harvest and
        /// section filters. It reuses the shared article data set when the same SQL was run before.
        /// </summary>
        public void ConsultaArticulos(TiposEstadosConsultaArticulosEnum tipoEstadoConsultaArticulos, bool soloTpv, bool soloCosechasYLiquidaciones, String tipoSeccion)
        {
            // When the fitosanitary-register parameter is set, Fito_registro is added as a third
            // column with its own caption.
            if (OAS.ParametrosGenerales.Mostrar_fito_registro_articulos_F12.ToBool())
            {
                campos = new[] { "Codigo", "Descripcion", "Fito_registro" };
                Formales = new[] { "Código", "Descripción", "Reg. fitosanitario" };
            }
            else
            {
                campos = new[] { "Codigo", "Descripcion" };
                Formales = new[] { "Código", "Descripción" };
            }

            Coleccion2 = new String[campos.Count()];

            String lSqlQuery = "";

            // Each column is cast to varchar(100) with an accent- and case-insensitive collation.
            // With two columns the text becomes SELECT CAST(Codigo AS varchar(100)) Collate
            // SQL_Latin1_General_CP1253_CI_AI AS [Código], then the same pattern for Descripcion
            // AS [Descripción].
            lSqlQuery = "SELECT CAST(" + campos[0] + " AS varchar(100)) Collate SQL_Latin1_General_CP1253_CI_AI";
            if (campos[0] != "")
            {
                lSqlQuery = lSqlQuery + " AS [" + Formales[0] + "]";
                Coleccion2[0] = "";
            }

            for (Int32 n = 1; n < campos.Count(); n++)
            {
                lSqlQuery = lSqlQuery + ",CAST(" + campos[n] + " AS VARCHAR(100)) Collate SQL_Latin1_General_CP1253_CI_AI";
                if (Formales[n] != "")
                {
                    lSqlQuery = lSqlQuery + " AS [" + Formales[n] + "]";
                }
                Coleccion2[n] = "";
            }


            lSqlQuery += " FROM Articulos";

            // The constant condition lets every later filter start with " AND" whether or not an
            // earlier one was added.
            lSqlQuery += " WHERE 1=1";

            // The enum value selects at most one of the four state conditions. Activos excludes
            // Estado 3, Inactivos keeps only 3, ActivosParaEntradas keeps 0 or 2, and
            // ActivosParaSalidas keeps 0 or 1. Any other value adds no state filter.
            if (tipoEstadoConsultaArticulos == TiposEstadosConsultaArticulosEnum.Activos)
            {
                lSqlQuery += string.Format(" AND Estado<>{0}", (Byte)3);
            }

            if (tipoEstadoConsultaArticulos == TiposEstadosConsultaArticulosEnum.ActivosParaEntradas)
            {
                lSqlQuery += string.Format(" AND (Estado={0} Or Estado={1})", (Byte)0, (Byte)2);
            }

            if (tipoEstadoConsultaArticulos == TiposEstadosConsultaArticulosEnum.ActivosParaSalidas)
            {
                lSqlQuery += string.Format(" AND (Estado={0} Or Estado={1})", (Byte)0, (Byte)1);
            }

            if (tipoEstadoConsultaArticulos == TiposEstadosConsultaArticulosEnum.Inactivos)
            {
                lSqlQuery += string.Format(" AND Estado={0}", (Byte)3);
            }

            if (soloTpv)
            {
                lSqlQuery += string.Format(" AND Estado_tpv<>{0}", (Byte)3);

                // With this per-PC parameter set, TPV articles must have no entry warehouse, or
                // must have the one configured as TPV_almacen for this PC.
                if (OAS.ParametrosGeneralesPorPC.Tpv_sin_almacen_o_parametrizado.ToBool())
                {
                    // The warehouse code is placed inside a quoted literal, so any single quotes
                    // in it are doubled first.
                    lSqlQuery += " AND (ISNULL(Fk_almacen_entradas,'')='' OR Fk_almacen_entradas='" + EscaparSql(OAS.ParametrosGeneralesPorPC.TPV_almacen) + "')";
                }


            }

            if (soloCosechasYLiquidaciones)
            {
                lSqlQuery += " AND Articulo_cosecha=1";
            }


            // "Auto" is handled like an empty section and adds no section filter. Any other value
            // must match Tipo_seccion exactly.
            if (tipoSeccion.HasValue() && tipoSeccion != "Auto")
            {
                lSqlQuery += string.Format(" AND Tipo_seccion='{0}'", EscaparSql(tipoSeccion));
            }

            // The query runs again when there is no cached data set, when it has no table or no
            // rows, or when the SQL text differs from the last one stored. An earlier empty result
            // is therefore never reused, and any change to a filter value changes the text and
            // forces a reload.
            if (OAS.dataSetArticulos == null || OAS.dataSetArticulos.Tables.Count ==0 || OAS.dataSetArticulos.Tables[0].Rows.Count == 0 || OAS.LastSqldataSetArticulos != lSqlQuery)
            {
                // The text is stored before the query runs, so it stays recorded even if
                // GetDataSet fails.
                OAS.LastSqldataSetArticulos = lSqlQuery;
                OAS.dataSetArticulos = OAS.Uow.BasesDeDatos.GetDataSet(lSqlQuery);
            }
            // Entitat refers to the same DataSet object as the shared cache. Changes made through
            // Entitat are seen by the next caller that gets a cache hit.
            _Entitat = OAS.dataSetArticulos;

            Funciones.DoEvents();
        }   

        
        /// <summary>
        /// Lists articles joined to their per-person reference rows, so one article can appear once
        /// per supplier reference. The SELECT is written out in full, and campos and Formales only
        /// describe its columns for the caller.
        /// </summary>
        public void ConsultaArticulosProveedor(TiposEstadosConsultaArticulosEnum tipoEstadoConsultaArticulos, bool soloTpv, bool soloCosechasYLiquidaciones, String tipoSeccion, String Articulo, String Proveedor)
        {
            bool mostrarFito = OAS.ParametrosGenerales.Mostrar_fito_registro_articulos_F12.ToBool();
            if (mostrarFito)
            {
                campos = new[] { "Articulos.Codigo", "Articulos.Descripcion", "Articulos_referencia_persona.Fk_persona", "V_PersonasSoloNombre.NombreCompleto", "Articulos_referencia_persona.Ref_articulo_persona", "Articulos_referencia_persona.Desc_ref_articulo_persona", "Articulos.Fito_registro" };
                Formales = new[] { "Código", "Descripción", "Proveedor", "Nombre Proveedor", "C.Art.Prov.", "Descripción Proveedor", "Reg. fitosanitario" };
            }
            else
            {
                campos = new[] { "Articulos.Codigo", "Articulos.Descripcion", "Articulos_referencia_persona.Fk_persona", "V_PersonasSoloNombre.NombreCompleto", "Articulos_referencia_persona.Ref_articulo_persona", "Articulos_referencia_persona.Desc_ref_articulo_persona" };
                Formales = new[] { "Código", "Descripción", "Proveedor", "Nombre Proveedor", "C.Art.Prov.", "Descripción Proveedor" };
            }

            Coleccion2 = new String[campos.Count()];

            // Appended to the select list so the column exists only when campos and Formales also
            // include it.
            string camposFito = mostrarFito ? ", Articulos.Fito_registro AS [Reg. fitosanitario]" : ""; 

            // The CASE prefixes the supplier code with "H* " when that supplier is the article's
            // habitual one: supplier P1 shows as "H* P1". The INNER JOIN drops articles with no
            // reference rows. The LEFT JOIN keeps reference rows whose person has no row in
            // V_PersonasSoloNombre, leaving their name empty.
            String lSqlQuery = "SELECT " +
                "Articulos.Codigo AS Código, " +
                " Articulos.Descripcion AS Descripción,\r\nCASE WHEN Articulos.Fk_proveedor_habitual = Articulos_referencia_persona.Fk_persona THEN 'H* '+Articulos_referencia_persona.Fk_persona ELSE Articulos_referencia_persona.Fk_persona END AS Proveedor,\r\nV_PersonasSoloNombre.NombreCompleto AS [Nombre Proveedor], Articulos_referencia_persona.Ref_articulo_persona As [C.Art.Prov.], Articulos_referencia_persona.Desc_ref_articulo_persona AS [Descripción Proveedor]" + camposFito + "\r\nFROM Articulos" +
                "\r\nINNER JOIN Articulos_referencia_persona" +
                "\r\nON Articulos.Codigo = Articulos_referencia_persona.Fk_articulo" +
                "\r\nLEFT OUTER JOIN V_PersonasSoloNombre" +
                "\r\nON Articulos_referencia_persona.Fk_persona = V_PersonasSoloNombre.Codigo" +
                "\r\nWHERE 1=1";



            // An article code that exists in OAS.colArticulos is matched exactly. Any other text
            // becomes a substring search: "VIN" that is not a code adds Articulos.Codigo LIKE
            // '%VIN%'.
            if (Articulo.HasValue())
            {
                if (OAS.colArticulos.Exists(x=>x.Codigo == Articulo))
                {
                    lSqlQuery += string.Format(" AND Articulos.Codigo='{0}'", EscaparSql(Articulo));
                }
                else
                {
                    lSqlQuery += string.Format(" AND Articulos.Codigo LIKE '%{0}%'", EscaparSql(Articulo));
                }
            }

            if (Proveedor.HasValue())
            {
                // Exact matching applies only when the code belongs to a person flagged as
                // supplier. A code of a client who is not a supplier is searched with LIKE, like
                // free text.
                if (OAS.colPersonasNombre.Exists(x => x.Codigo == Proveedor && x.Proveedor.ToBool()))
                {
                    lSqlQuery += string.Format(" AND Articulos_referencia_persona.Fk_persona='{0}'", EscaparSql(Proveedor));
                }
                else
                {
                    lSqlQuery += string.Format(" AND Articulos_referencia_persona.Fk_persona LIKE '%{0}%'", EscaparSql(Proveedor));
                }
            }

            // Same state rules as ConsultaArticulos, qualified with the table name because the
            // joined tables are in scope.
            if (tipoEstadoConsultaArticulos == TiposEstadosConsultaArticulosEnum.Activos)
            {
                lSqlQuery += string.Format(" AND Articulos.Estado<>{0}", (Byte)3);
            }

            if (tipoEstadoConsultaArticulos == TiposEstadosConsultaArticulosEnum.ActivosParaEntradas)
            {
                lSqlQuery += string.Format(" AND (Articulos.Estado={0} Or Articulos.Estado={1})", (Byte)0, (Byte)2);
            }

            if (tipoEstadoConsultaArticulos == TiposEstadosConsultaArticulosEnum.ActivosParaSalidas)
            {
                lSqlQuery += string.Format(" AND (Articulos.Estado={0} Or Articulos.Estado={1})", (Byte)0, (Byte)1);
            }

            if (tipoEstadoConsultaArticulos == TiposEstadosConsultaArticulosEnum.Inactivos)
            {
                lSqlQuery += string.Format(" AND Articulos.Estado={0}", (Byte)3);
            }

            if (soloTpv)
            {
                lSqlQuery += string.Format(" AND Articulos.Estado_tpv<>{0}", (Byte)3);
            }

            if (soloCosechasYLiquidaciones)
            {
                lSqlQuery += " AND Articulos.Articulo_cosecha=1";
            }

            if (tipoSeccion.HasValue() && tipoSeccion != "Auto")
            {
                lSqlQuery += string.Format(" AND Articulos.Tipo_seccion='{0}'", EscaparSql(tipoSeccion));
            }

            // Uses the same cache slot and last-SQL field as ConsultaArticulos. Switching between
            // the two lookups always changes the text and reloads, and this result replaces the
            // plain article list in the cache.
            if (OAS.dataSetArticulos == null || OAS.dataSetArticulos.Tables.Count == 0 || OAS.dataSetArticulos.Tables[0].Rows.Count==0 || OAS.LastSqldataSetArticulos != lSqlQuery)
            {
                OAS.LastSqldataSetArticulos = lSqlQuery;
                OAS.dataSetArticulos = OAS.Uow.BasesDeDatos.GetDataSet(lSqlQuery);
            }
            _Entitat = OAS.dataSetArticulos;

            Funciones.DoEvents();
        }    

        /// <summary>
        /// Generic lookup. It selects the given columns from Tabla with optional captions and
        /// appends caller-supplied conditions. The result is not cached.
        /// </summary>
        public void Consulta(String[] NombresCampos, String[] NombresFormales, String Tabla, String SqlAnd)
        {
            campos = NombresCampos;
            Formales = NombresFormales;

            Coleccion2 = new String[campos.Count()];

            String lSqlQuery = "";

            // Column names are used as given, so they may be expressions. For {"Codigo","Nombre"}
            // with captions {"Código",""}, the SELECT is "SELECT Codigo AS [Código],Nombre  FROM
            // Tabla WHERE 1=1", and the second column keeps its own name.
            lSqlQuery = "SELECT " + campos[0];
            if (NombresFormales[0] != "")
            {
                lSqlQuery = lSqlQuery + " AS [" + NombresFormales[0] + "]";
                Coleccion2[0] = "";
            }

            for (Int32 n = 1; n < campos.Count(); n++)
            {
                lSqlQuery = lSqlQuery + "," + campos[n] + " ";
                if (NombresFormales[n] != "")
                {
                    lSqlQuery = lSqlQuery + " AS [" + NombresFormales[n] + "]";
                }
                Coleccion2[n] = "";
            }

            lSqlQuery = lSqlQuery + " FROM " + Tabla;

            lSqlQuery += " WHERE 1=1";


            // SqlAnd is appended right after WHERE 1=1, so it must start with a connector such as
            // "AND ...". An empty string adds nothing.
            if (SqlAnd != "")
            {
                lSqlQuery = lSqlQuery + " " + SqlAnd;
            }

            _Entitat = OAS.Uow.BasesDeDatos.GetDataSet(lSqlQuery);
        }

        /// <summary>
        /// Runs the caller's SQL unchanged. The same array serves as column names and captions, so
        /// the captions equal the column names.
        /// </summary>
        public void Consulta(String sql, String[] arrayCampos)
        {
            campos = arrayCampos;
            Formales = arrayCampos;

            Coleccion2 = new String[campos.Count()];
            _Entitat = OAS.Uow.BasesDeDatos.GetDataSet(sql);
        }

        /// <summary>
        /// Takes a data set the caller has already built, without any query. The caller is
        /// responsible for making the column names match NombresCampos.
        /// </summary>
        public void Consulta(String[] NombresCampos, String[] NombresFormales, DataSet dsDirecto)
        {
            campos = NombresCampos;
            Formales = NombresFormales;


            Coleccion2 = new String[campos.Count()];

            _Entitat = dsDirecto;
        }

        /// <summary>
        /// Consultar lotes temporales
        /// </summary>
        public void ConsultaLoteTemporal(TipoSerie tipoSerie, string usuario, string almacen, string articulo, int? centro, bool mostrarEtiquetas, DateTime? AFecha = null, SerieNumero docAValidar = null, List<ArticuloLoteCantidadDTO> lotesEnMemoria = null)
        {
            // Document-level temporary stock control applies only to these five series, and only
            // when the general parameter enables it.
            bool controlTemporalPorDocumento = (tipoSerie == TipoSerie.SERIE_TRASPASO
                || tipoSerie == TipoSerie.SERIE_PEDIDO_VENTA
                || tipoSerie == TipoSerie.AlbaranesClienteVenta_a_Compra
                || tipoSerie == TipoSerie.SERIE_ALBARAN_VENTA
                || tipoSerie == TipoSerie.AlbaranesProveedorVenta)
                && OAS.ParametrosGenerales != null
                && OAS.ParametrosGenerales.Control_estoc_temporal_documento.ToBool();

            // Con artículo, o sin artículo pero con centro y almacén, se consulta el estoc disponible;
            // en otro caso se usa la consulta del SP.
            bool consultaCentroAlmacenSinArticulo = string.IsNullOrWhiteSpace(articulo)
                && !string.IsNullOrWhiteSpace(almacen)
                && centro.GetValueOrDefault() != 0;

            // The direct stock path is used when an article is given, or when there is no article
            // but there is a warehouse and a non-zero centre. Under document control,
            // lotesEnMemoria must also be non-null. For example, SERIE_PEDIDO_VENTA with control
            // on, article "A1" and no in-memory lots falls through to the service call. With a
            // list of lots, even an empty one, it takes the direct path.
            if ((!string.IsNullOrWhiteSpace(articulo) || consultaCentroAlmacenSinArticulo)
                && (!controlTemporalPorDocumento || lotesEnMemoria != null))
            {
                // An empty article list stands for all articles of the centre and warehouse. A
                // blank warehouse is sent as null, a missing date becomes the current time, and
                // missing in-memory lots become an empty list.
                var p = new EstocDisponibleParams
                {
                    Articulos = string.IsNullOrWhiteSpace(articulo) ? new List<string>() : new List<string> { articulo },
                    Centro = centro,
                    Almacen = string.IsNullOrWhiteSpace(almacen) ? null : almacen,
                    FechaHasta = AFecha ?? DateTime.Now,
                    DocAValidar = docAValidar,
                    LotesEnMemoria = lotesEnMemoria ?? new List<ArticuloLoteCantidadDTO>(),
                    IncluirNegativos = OAS.ParametrosGenerales != null && OAS.ParametrosGenerales.Mostrar_negativos_en_f12.ToBool(),
                    IncluirEtiquetas = mostrarEtiquetas
                };
                ConsultaEstocDisponible(p);
                return;
            }
            // Entitat is cleared before the service call, so it stays null if the call throws.
            _Entitat = null;
            GC.Collect();
            var gnu = new ServicioClase();
            _Entitat = gnu.Proxi.GetDatasetConsultaValidaEstoc(tipoSerie, true, usuario, almacen, articulo, "", centro, true,AFecha);
            // The proxy is closed only after a successful call. An exception from
            // GetDatasetConsultaValidaEstoc skips Close.
            gnu.Close();

            // The service returns either the 24-column layout, whose last two columns hold the
            // label range, or a 22-column layout without them. The column and caption lists are
            // chosen to match the count actually returned.
            if (_Entitat.Tables[0].Columns.Count == 24)
            {
                campos = new[] { "Centro","Articulo", "Articulo_descripcion", "Almacen", "Almacen_descripcion", "Lote", "Lote_etiqueta", "Cantidad", "Cantidad_reservada", "Fecha_lote", "Añada", "Fecha_caducidad", "Fecha_consumo_preferente", "Fecha_hora", "Grado", "Grado_oficial", "Fk_ficha_tecnica", "Desc_ficha_tecnica", "Fk_persona", "NombreCompleto", "Obs_lote", "Km0", "Eti_disp_desde","Eti_origen_hasta" };
                Formales = new[] { "Centro", "Articulo", "Articulo_descripcion", "Almacen", "Almacen_descripcion", "Lote", "Lote_etiqueta", "Cantidad", "Cantidad reservada", "Fecha lote", "Añada", "F.caducidad", "F.consumo pref.", "F.Alta lote", "Grado teórico", "Grado oficial", "FT", "Desc.FT", "Id persona", "Nombre persona", "Obs.Lote", "KM 0", "Etiq. desde", "Etiq. hasta" };
                Coleccion2 = new String[campos.Count()];
            }
            else
            {
                campos = new[] { "Centro", "Articulo", "Articulo_descripcion", "Almacen", "Almacen_descripcion", "Lote", "Lote_etiqueta", "Cantidad", "Cantidad_reservada", "Fecha_lote", "Añada", "Fecha_caducidad", "Fecha_consumo_preferente", "Fecha_hora", "Grado", "Grado_oficial", "Fk_ficha_tecnica", "Desc_ficha_tecnica", "Fk_persona", "NombreCompleto", "Obs_lote", "Km0" };
                Formales = new[] { "Centro", "Articulo", "Articulo_descripcion", "Almacen", "Almacen_descripcion", "Lote", "Lote_etiqueta", "Cantidad", "Cantidad_reservada", "Fecha lote", "Añada", "F.caducidad", "F.consumo pref.", "F.alta lote", "Grado teórico", "Grado oficial", "FT", "Desc.FT", "Id persona", "Nombre persona", "Obs.Lote", "KM 0" };
                Coleccion2 = new String[campos.Count()]; 
                AFecha = AFecha ?? DateTime.Now;
            }
            // Converts the first result table into ArticuloLoteCantidadDTO objects, so typed
            // callers see the same rows as the grid.
            EntitatArticuloLote = Entitat.Tables[0].ToEnumerable<ArticuloLoteCantidadDTO>().ToList();
        }

        /// <summary>
        /// Loads available stock through OAS.Uow.Estoc.Disponible and builds a table with the same
        /// 24 columns, names and captions as the service path. Grids bound to either path therefore
        /// work unchanged. It also fills EntitatArticuloLote from the same rows.
        /// </summary>
        public void ConsultaEstocDisponible(EstocDisponibleParams p)
        {
            _Entitat = null;
            // A null result from Disponible is treated as an empty list, giving a table with
            // columns but no rows.
            List<EstocDisponibleDto> filas = OAS.Uow.Estoc.Disponible(p) ?? new List<EstocDisponibleDto>();

            // Tabla con los mismos nombres y tipos de columna que la consulta del SP.
            var dt = new DataTable("EstocDisponible");
            dt.Columns.Add("Centro", typeof(int));
            dt.Columns.Add("Articulo", typeof(string));
            dt.Columns.Add("Articulo_descripcion", typeof(string));
            dt.Columns.Add("Almacen", typeof(string));
            dt.Columns.Add("Almacen_descripcion", typeof(string));
            dt.Columns.Add("Lote", typeof(string));
            dt.Columns.Add("Lote_etiqueta", typeof(string));
            dt.Columns.Add("Cantidad", typeof(decimal));
            dt.Columns.Add("Cantidad_reservada", typeof(decimal));
            dt.Columns.Add("Fecha_lote", typeof(DateTime));
            dt.Columns.Add("Añada", typeof(int));
            dt.Columns.Add("Fecha_caducidad", typeof(DateTime));
            dt.Columns.Add("Fecha_consumo_preferente", typeof(DateTime));
            dt.Columns.Add("Fecha_hora", typeof(DateTime));
            dt.Columns.Add("Grado", typeof(decimal));
            dt.Columns.Add("Grado_oficial", typeof(decimal));
            dt.Columns.Add("Fk_ficha_tecnica", typeof(string));
            dt.Columns.Add("Desc_ficha_tecnica", typeof(string));
            dt.Columns.Add("Fk_persona", typeof(string));
            dt.Columns.Add("NombreCompleto", typeof(string));
            dt.Columns.Add("Obs_lote", typeof(string));
            dt.Columns.Add("Km0", typeof(bool));
            dt.Columns.Add("Eti_disp_desde", typeof(long));
            dt.Columns.Add("Eti_origen_hasta", typeof(long));
            foreach (var f in filas)
            {
                // The values must stay in the same order as the columns added above, because
                // Rows.Add assigns them by position. Optional values go through Db, so a missing
                // date or grade is stored as DBNull.
                dt.Rows.Add(new object[]
                {
                    f.Centro,
                    f.Articulo,
                    Db(f.Articulo_descripcion), Db(f.Almacen), Db(f.Almacen_descripcion),
                    Db(f.Lote), Db(f.Lote_etiqueta),
                    f.Cantidad,
                    f.Cantidad_reservada,
                    Db(f.Fecha_lote), Db(f.Añada),
                    Db(f.Fecha_caducidad), Db(f.Fecha_consumo_preferente), Db(f.Fecha_hora),
                    Db(f.Grado), Db(f.Grado_oficial),
                    Db(f.Fk_ficha_tecnica), Db(f.Desc_ficha_tecnica),
                    Db(f.Fk_persona), Db(f.NombreCompleto),
                    Db(f.Obs_lote),
                    Db(f.Km0),
                    Db(f.Eti_disp_desde), Db(f.Eti_origen_hasta)
                });
            }

            // A new DataSet is created on every call, so earlier results held by callers are not
            // changed.
            _Entitat = new DataSet();
            _Entitat.Tables.Add(dt);

            // Misma lista de columnas que la rama del SP.
            campos = new[] { "Centro", "Articulo", "Articulo_descripcion", "Almacen", "Almacen_descripcion", "Lote", "Lote_etiqueta", "Cantidad", "Cantidad_reservada", "Fecha_lote", "Añada", "Fecha_caducidad", "Fecha_consumo_preferente", "Fecha_hora", "Grado", "Grado_oficial", "Fk_ficha_tecnica", "Desc_ficha_tecnica", "Fk_persona", "NombreCompleto", "Obs_lote", "Km0", "Eti_disp_desde", "Eti_origen_hasta" };
            Formales = new[] { "Centro", "Articulo", "Articulo_descripcion", "Almacen", "Almacen_descripcion", "Lote", "Lote_etiqueta", "Cantidad", "Cantidad reservada", "Fecha lote", "Añada", "F.caducidad", "F.consumo pref.", "F.Alta lote", "Grado teórico", "Grado oficial", "FT", "Desc.FT", "Id persona", "Nombre persona", "Obs.Lote", "KM 0", "Etiq. desde", "Etiq. hasta" };
            Coleccion2 = new String[campos.Count()];
            // Only some fields are copied into the typed list. Cantidad_reservada, the technical
            // sheet, the person, and the lot notes stay available only in the DataTable.
            _EntitatArticuloLote = filas.Select(f => new ArticuloLoteCantidadDTO
            {
                Centro = f.Centro,
                Articulo = f.Articulo,
                Articulo_descripcion = f.Articulo_descripcion,
                Almacen = f.Almacen,
                Almacen_descripcion = f.Almacen_descripcion,
                Lote = f.Lote,
                Lote_etiqueta = f.Lote_etiqueta,
                Cantidad = f.Cantidad,
                Fecha_hora = f.Fecha_hora,
                Añada = f.Añada,
                Fecha_caducidad = f.Fecha_caducidad,
                Fecha_consumo_preferente = f.Fecha_consumo_preferente,
                Fecha_lote = f.Fecha_lote,
                Grado = f.Grado,
                Grado_oficial = f.Grado_oficial,
                Km0 = f.Km0,
                Eti_disp_desde = f.Eti_disp_desde,
                Eti_origen_hasta = f.Eti_origen_hasta
            }).ToList();
        }

        // Convierte null en DBNull para las filas del DataTable.
        private static object Db(object valor)
        {
            // A nullable value with no value boxes to null, so it also becomes DBNull. For
            // example, a missing Añada is stored as DBNull rather than 0.
            return valor ?? DBNull.Value;
        }

        // Duplica las comillas simples de un valor que se inserta en un literal SQL.
        private static string EscaparSql(string valor)
        {
            // "O'Neil" becomes "O''Neil", which SQL Server reads back as the original text inside
            // a quoted literal. Null is returned unchanged, and string.Format and string
            // concatenation then write it as empty text.
            return valor == null ? null : valor.Replace("'", "''");
        }
    }

}
