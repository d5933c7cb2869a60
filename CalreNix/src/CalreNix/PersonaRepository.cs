/*
 * Reads and writes persona records (clients, suppliers, members, representatives and similar) for
 * a repository built on an Entity Framework ObjectContext. Report methods build SQL text, run it
 * through a DataManager and rename the returned tables so report layouts can bind them by name.
 * Entity methods query the lazily created Entities context in db, while GetById and the IRPF
 * lookup use the base repository's ObjectSet. UpdatePersona is the main write path: it normalises
 * the persona, creates tags and accounting accounts, saves inside a TransactionScope, writes
 * third-party links with raw SQL, reloads the persona and can copy it into a second company
 * database.
 */
using BelteFen;
using Globales;
using Mapster;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Objects;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Transactions;

namespace CalreNix
{
    /// <summary>
    /// Repository for Persona entities. It works with two data paths: the ObjectContext passed to
    /// the base class, reached through ObjectSet, and its own Entities context in db, built from
    /// the connection string in variablesConexion. Methods using different paths do not share
    /// tracked entities, so an object loaded by GetById is not attached to db.
    /// </summary>
    public class PersonaRepository : Repository<Persona>
    {
        /// <summary>
        /// Backing field for dataManager. The getter overwrites it with a new DataManager on every
        /// read, so a value stored here or through the setter is replaced at the next access to
        /// dataManager.
        /// </summary>
        public DataManager _dataManager;
        /// <summary>
        /// Backing field for db. It stays null until db is first read. UpdatePersona replaces it
        /// with a new context before copying a persona to another company, so later calls on this
        /// repository use that new context.
        /// </summary>
        private Entities _db;
        /// <summary>
        /// Connection settings shared by db and every DataManager this class creates. The
        /// constructor replaces the instance created here with the one the caller supplies, so
        /// CadenaConexio and CadenaConexio_BDAux always come from the caller's object.
        /// </summary>
        public Globales.VariablesServicio variablesConexion = new Globales.VariablesServicio();

        /// <summary>
        /// Builds the producer register dataset from V_FincasPersonasTercerosEntidad, joined to
        /// V_Personas for fiscal and legal-representative data. The section filter and the template
        /// flag both arrive packed in obj. The single result table is renamed V_RegistroProductores
        /// so the report can bind to it.
        /// </summary>
        public DataSet GetDatasetRegistroProductores(ObjGlobal obj)
        {
            // The section code is read from the main payload and the template flag from the
            // auxiliary payload. The caller must serialize them into those two slots in this order
            // of meaning, or the query filters on the wrong value.
            string seccion = obj.DeSerializa<string>();
            bool plantilla = obj.DeSerializaAux<bool>();

            DataSet dt = new DataSet();
            // In template mode the parcel columns are left out, and DISTINCT then collapses the
            // many parcel rows of one person into a single row per person. Without template mode
            // each parcel keeps its own row, so one producer with three parcels yields three rows.
            string sql = "select " + (plantilla ? " DISTINCT " : "") +
                         " L.Fk_persona,L.Persona_juridica, IdentificacionPersona,L.Sexo_codigo" +
                         @"
                        ,P.Fiscal_direccion,p.Fiscal_codigo_postal,P.Fiscal_comarca,P.Fiscal_municipio
                        ,P.Email1,P.Telefono_particular,P.NombreCompleto
                        ,P.Nombre_rep_legal,P.Apellido1_rep_legal,P.Apellido2_rep_legal,P.Nif_rep_legal,P.Sexo_rep_legal
                        ,P.Fecha_alta,P.Fecha_baja,P.Fecha_modificacion ";
            // Parcel, municipality, SIGPAC and variety columns are appended only for the full
            // listing. They must come before the FROM clause, which is why this block sits between
            // the person columns and the concatenation of the rest of the query.
            if (!plantilla)
            {
                sql += @",L.Paraje,L.SuperficieParcela,L.DescMunicipio,l.Poligono,l.Parcela,l.Id_finca,L.Id_recinto
                        ,l.Direccion_sigpac,L.Sigpac,L.Desc_variedad,L.num_elementos ";
            }
            // Single quotes in the section are doubled before being placed in the literal, and a
            // null section becomes an empty literal. Rows whose Fk_persona is null or empty are
            // excluded by the ISNULL test, and ordering by Fk_persona keeps each person's rows
            // together in the report.
            sql = sql + @" from V_FincasPersonasTercerosEntidad L
            LEFT OUTER JOIN V_Personas P ON L.Fk_persona=P.Codigo
            where Tipo_seccion='" + (seccion ?? "").Replace("'", "''") + @"'   AND ISNULL(L.Fk_persona,'')<>''
            order by L.Fk_persona
            ";
            // The dataManager getter creates a new DataManager here. Renaming the first table is
            // needed because the report looks the data up under this fixed name rather than the
            // default name DataSet assigns.
            DataSet dataSet = dataManager.TornaDataSetConsulta(sql);
            dataSet.Tables[0].TableName = "V_RegistroProductores";
            return dataSet;
        }
        /// <summary>
        /// Builds the packer census. tipoSeccion is not used in the SQL, so the result is the same
        /// for any value. It returns active entities (Entidad = 1 and a null or zero Estado_codigo)
        /// with their fiscal data and the brands they pack.
        /// </summary>
        public DataSet GetDatasetRegistroEnvasadores(string tipoSeccion)
        {
            DataSet dt = new DataSet();
            // The CASE falls back to the Comarcas description when the person has no fiscal
            // comarca text. The MARCAS subquery joins every brand description of one packer with
            // commas. FOR XML PATH builds ",A,B", and STUFF removes the first character, leaving
            // "A,B". A packer without brands gets a null Marcas value through the outer join.
            string sql = @"select P.Codigo,P.NombreCompleto,P.Nombre,P.Apellido1,P.Apellido2,
                            P.Nif_rep_legal,P.Nombre_rep_legal,P.Apellido1_rep_legal,P.Apellido2_rep_legal,P.Persona_juridica, P.Sexo_rep_legal,P.Sexo_codigo,
                            P.Fiscal_direccion,P.Fiscal_municipio,CASE WHEN ISNULL(P.Fiscal_comarca,'')='' THEN Comarcas.Descripcion ELSE P.Fiscal_comarca END as Fiscal_comarca
							,P.Identificacion,P.Tipo_identificacion,P.Fiscal_codigo_postal,P.Email1,P.Telefono_particular
                            ,P.Fecha_alta,P.Fecha_modificacion,P.Fecha_baja,P.Info_relevante_produccion,MARCAS.Descripcion as Marcas,P.Entidad_certificadora
                            from V_Personas P 
							LEFT OUTER JOIN Municipios ON P.Fiscal_fk_municipio=Municipios.Id
							LEFT OUTER JOIN Comarcas ON P.Codigo=Comarcas.Codigo
                            LEFT OUTER JOIN 
							(SELECT Persona_envasadora,
								   Descripcion = STUFF((
									  SELECT ',' + ma.Descripcion
									  FROM Marca ma
									  WHERE m.Persona_envasadora = ma.Persona_envasadora
									  FOR XML PATH(''), TYPE).value('.', 'NVARCHAR(MAX)'), 1, 1, '')

							FROM Marca m
							GROUP BY Persona_envasadora
							) MARCAS ON P.Codigo=MARCAS.Persona_envasadora
							WHERE P.Entidad = 1 AND ISNULL(P.Estado_codigo,0)= 0";
            DataSet dataSet = dataManager.TornaDataSetConsulta(sql);
            // Uses the same table name as GetDatasetCensoEntidades, so both datasets can feed
            // layouts that expect V_EntidadesCenso.
            dataSet.Tables[0].TableName = "V_EntidadesCenso";
            return dataSet;
        }
        /// <summary>
        /// Builds the census of members linked to entities. It keeps active persons with Socio = 1
        /// that have an open link in Personas_terceros (Fecha_baja null) to an entity that is also
        /// active. A member linked to two such entities appears in two rows, each carrying that
        /// entity's code, name and identification.
        /// </summary>
        public DataSet GetDatasetCensoTerceros()
        {
            DataSet dt = new DataSet();            
            // ENT.Codigo IS NOT NULL makes the LEFT joins to Personas_terceros and the entity
            // behave as inner joins, because members without a matching entity are filtered out.
            // The Comarcas fallback works as in the packer census.
            string sql = @"select P.Codigo,P.NombreCompleto,P.Persona_juridica,
                        P.Apellido1,P.Apellido2,P.Nombre,P.Nif_rep_legal,P.Nombre_rep_legal,P.Apellido1_rep_legal,P.Apellido2_rep_legal,P.Sexo_rep_legal,
                        P.Fiscal_direccion,P.Fiscal_municipio,CASE WHEN ISNULL(P.Fiscal_comarca,'')='' THEN Comarcas.Descripcion ELSE P.Fiscal_comarca END as Fiscal_comarca
                        ,P.Identificacion,P.Tipo_identificacion,P.Sexo_codigo,
                        ENT.Codigo as Entitat,ENT.NombreCompleto as Desc_entitat,ENT.Tipo_identificacion as Tipo_identificacion_entitat,ENT.Identificacion AS Identificacion_entitat
                        from V_Personas P
                        LEFT OUTER JOIN Personas_terceros PT ON P.Codigo = PT.Fk_tercero
                        LEFT OUTER JOIN V_Personas ENT ON PT.Fk_persona = ENT.Codigo
                        LEFT OUTER JOIN Municipios ON P.Fiscal_fk_municipio=Municipios.Id
                        LEFT OUTER JOIN Comarcas ON P.Codigo=Comarcas.Codigo
                        WHERE P.Socio = 1 AND ISNULL(P.Estado_codigo,0)= 0 AND ENT.Codigo IS NOT NULL AND ISNULL(ENT.Estado_codigo,0)= 0 AND PT.Fecha_baja IS NULL";
            DataSet dataSet = dataManager.TornaDataSetConsulta(sql);
            dataSet.Tables[0].TableName = "V_SociosCenso";
            return dataSet;
        }
        /// <summary>
        /// Entity census. It uses the same joins and filter as GetDatasetRegistroEnvasadores with a
        /// smaller column set, and names the table V_EntidadesCenso as well.
        /// </summary>
        public DataSet GetDatasetCensoEntidades()
        {
            DataSet dt = new DataSet();
            string sql = @"select P.Codigo,P.NombreCompleto,P.Nombre,P.Apellido1,P.Apellido2,
                            P.Nif_rep_legal,P.Nombre_rep_legal,P.Apellido1_rep_legal,P.Apellido2_rep_legal,P.Persona_juridica, P.Sexo_rep_legal,P.Sexo_codigo,
                            P.Fiscal_direccion,P.Fiscal_municipio,CASE WHEN ISNULL(P.Fiscal_comarca,'')='' THEN Comarcas.Descripcion ELSE P.Fiscal_comarca END as Fiscal_comarca
							,P.Identificacion,P.Tipo_identificacion,P.Info_relevante_produccion,MARCAS.Descripcion as Marcas,P.Entidad_certificadora
                            from V_Personas P 
							LEFT OUTER JOIN Municipios ON P.Fiscal_fk_municipio=Municipios.Id
							LEFT OUTER JOIN Comarcas ON P.Codigo=Comarcas.Codigo
                            LEFT OUTER JOIN 
							(SELECT Persona_envasadora,
								   Descripcion = STUFF((
									  SELECT ',' + ma.Descripcion
									  FROM Marca ma
									  WHERE m.Persona_envasadora = ma.Persona_envasadora
									  FOR XML PATH(''), TYPE).value('.', 'NVARCHAR(MAX)'), 1, 1, '')

							FROM Marca m
							GROUP BY Persona_envasadora
							) MARCAS ON P.Codigo=MARCAS.Persona_envasadora
							WHERE P.Entidad = 1 AND ISNULL(P.Estado_codigo,0)= 0";
            DataSet dataSet = dataManager.TornaDataSetConsulta(sql);
            dataSet.Tables[0].TableName = "V_EntidadesCenso";
            return dataSet;
        }
        /// <summary>
        /// The ObjectContext goes to the base repository, which backs ObjectSet. The supplied
        /// VariablesServicio replaces the default instance, so db and DataManager connect with the
        /// caller's connection strings.
        /// </summary>
        public PersonaRepository(ObjectContext context, Globales.VariablesServicio aux) : base(context) { variablesConexion = aux; }
        /// <summary>
        /// Lazily creates the Entities context from variablesConexion.CadenaConexio on first read
        /// and then reuses it. A context assigned through the setter is used as is, and assigning
        /// null makes the next read build a new one.
        /// </summary>
        public Entities db
        {
            get
            {
                if (_db != null)
                    return _db;
                _db = new Entities(variablesConexion.CadenaConexio);
                return _db;
            }
            set
            {
                _db = value;
            }
        }
        /// <summary>
        /// Every read returns a new DataManager built over variablesConexion. The setter's value is
        /// therefore never returned, and state set on one instance, such as SetDatabase_BDAux, does
        /// not stay on the object returned by a later read.
        /// </summary>
        public DataManager dataManager
        {
            get
            {
                _dataManager = new DataManager(variablesConexion);
                return _dataManager;
            }
            set
            {
                _dataManager = value;
            }
        }
        /// <summary>
        /// Queries the base repository's ObjectSet, not db. SingleOrDefault returns null when no
        /// persona has the code and throws if more than one row matches.
        /// </summary>
        public Persona GetById(string Codigo)
        {
            return ObjectSet.SingleOrDefault(e => e.Codigo == Codigo);
        }

        /// <summary>
        /// Splits full names stored in a single column into Apellido1, Apellido2 and Nombre for
        /// members (Socio true). The first pass handles members with an empty Nombre whose full
        /// name is in Apellido1. The second handles members with an empty Apellido1 whose full name
        /// is in Nombre. Rows with fewer than three words are left unchanged.
        /// </summary>
        public void ActualizarNombres()
        {
            List<Persona> personasUpdate = db.Personas.Where(x => (x.Nombre == null || x.Nombre == "") && x.Socio == true).ToList();
            foreach (Persona persona in personasUpdate)
            {
                // Apellido1 must be non-null here, because Regex.Replace throws on a null input.
                // Characters outside the pattern's class are removed and the text is split on
                // single spaces, so two spaces in a row produce an empty word that counts toward
                // the three-word minimum. Example: "GARCIA LOPEZ JUAN CARLOS" gives Apellido1
                // GARCIA, Apellido2 LOPEZ and Nombre "JUAN CARLOS".
                string[] apellidosYNombre = Regex.Replace(persona.Apellido1, "[^A-z^\\s]", "").Split(' ');
                if (apellidosYNombre.Count() >= 3)
                {
                    persona.Apellido1 = apellidosYNombre[0];
                    persona.Apellido2 = apellidosYNombre[1];
                    persona.Nombre = string.Join(" ", apellidosYNombre.Skip(2));
                    db.Personas.ApplyChanges(persona);
                }
            }

            // The second pass assumes the text in Nombre also starts with the two surnames. "PEREZ
            // RUIZ ANA" becomes Apellido1 PEREZ, Apellido2 RUIZ and Nombre ANA. The query runs
            // against the database before SaveChanges, so it sees stored values, not the first
            // pass's in-memory edits.
            personasUpdate = db.Personas.Where(x => (x.Apellido1 == null || x.Apellido1 == "") && x.Socio == true).ToList();
            foreach (Persona persona in personasUpdate)
            {
                string[] nombreyApellidos = Regex.Replace(persona.Nombre, "[^A-z^\\s]", "").Split(' ');
                if (nombreyApellidos.Count() >= 3)
                {
                    persona.Apellido1 = nombreyApellidos[0];
                    persona.Apellido2 = nombreyApellidos[1];
                    persona.Nombre = string.Join(" ", nombreyApellidos.Skip(2));
                    db.Personas.ApplyChanges(persona);
                }
            }

            // One SaveChanges writes both passes together. If it fails, none of the name changes
            // are stored.
            db.SaveChanges();
        }

        /// <summary>
        /// Proposes the next persona code that begins with start. It reads the maximum code length
        /// from parameter row 1 (15 when unset), takes the highest existing code of the longest
        /// length and increments its digits. It returns "FINAL" when the increment leaves the
        /// prefix, and an empty string when parameter row 1 is missing.
        /// </summary>
        public string GetNextCodigoPersonaByStart(string start)
        {
            Parametro parametro = db.Parametros.FirstOrDefault(x => x.Codigo == 1);
            if (parametro != null)
            {
                byte digitos = parametro.Digitos_codigo_persona ?? 15;
                // Only codes no longer than the configured length are considered. The StartsWith
                // and Length filters run in the database, and the list is then worked on in
                // memory.
                var lstCodigos = db.Personas.Select(x => x.Codigo).Where(x => x.StartsWith(start) && x.Length <= digitos).ToList();
                if (lstCodigos.Any())
                {
                    // Codes are grouped by length because the string ordering used by
                    // getNextCodigoByListCodigos ranks "9" above "10". Within a single length,
                    // digit codes sort the same way as numbers, so the maximum of the longest
                    // group is the real highest code.
                    int maxLenght = lstCodigos.Max(x => x.Length);
                    var lstCodigosMaxLenght = lstCodigos.Where(x => x.Length == maxLenght);
                    var lstCodigosAux = lstCodigos.Where(x => !(x.Length == maxLenght));
                    string nextCodigo = getNextCodigoByListCodigos(lstCodigosMaxLenght);

                    // If the incremented code already exists, the shorter codes are tried. When
                    // that list is empty the empty result is ignored and the colliding code is
                    // kept.
                    if (db.Personas.Any(x => x.Codigo == nextCodigo))
                    {
                        string nextCodigoAux = getNextCodigoByListCodigos(lstCodigosAux);
                        if (!string.IsNullOrEmpty(nextCodigoAux))
                        {
                            nextCodigo = nextCodigoAux;
                        }
                    }

                    // Incrementing can carry into the prefix. With start "4" and highest code
                    // "4999", the result "5000" no longer starts with "4", and the caller receives
                    // "FINAL" instead of a code from another range.
                    if (!nextCodigo.StartsWith(start))
                    {
                        return "FINAL";
                    }
                    return nextCodigo;
                }
                else
                {
                    // With no matching codes the first code is the prefix, zeros and a final 1,
                    // filling the configured length. Example: digitos 6 and start "43" give
                    // numCeros 6 - 2 - 1 = 3 and the code "430001". A prefix of digitos characters
                    // or more makes numCeros negative, and StringBuilder.Append then throws
                    // ArgumentOutOfRangeException.
                    StringBuilder str = new StringBuilder();
                    var numCeros = digitos - start.Length - 1;
                    str.Append(start);
                    str.Append('0', numCeros);
                    str.Append(1);
                    return str.ToString();
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// Takes the highest code in ordinal-culture string order (OrderByDescending on strings)
        /// and adds one to every run of digits in it, keeping each run's width with zero padding.
        /// It returns an empty string for an empty sequence.
        /// </summary>
        private string getNextCodigoByListCodigos(IEnumerable<string> listCodigos)
        {
            string codigoMax = listCodigos.OrderByDescending(x => x).Select(x => x).FirstOrDefault();
            if (codigoMax != null)
            {
                // Each digit run is parsed, incremented and formatted with a custom format made of
                // as many zeros as the run had digits. "A0099" becomes "A0100", "99" becomes "100"
                // because the format only sets a minimum width, and "A1B2" becomes "A2B3" because
                // both runs are incremented. A run longer than int can hold makes int.Parse throw
                // OverflowException.
                return Regex.Replace(codigoMax, @"\d+", m => (int.Parse(m.Value) + 1).ToString(new string('0', m.Value.Length)));
            }
            return string.Empty;
        }

        /// <summary>
        /// Loads every persona with the flag that matches tipo. An enum value not listed in the
        /// switch falls through to the whole table.
        /// </summary>
        public List<Persona> GetPersonasByTipo(TipoPersona tipo)
        {
            switch (tipo)
            {
                case TipoPersona.Cliente:
                    return db.Personas.Where(x => x.Cliente).ToList();
                case TipoPersona.Cliente_Seccion_Credito:
                    return db.Personas.Where(x => x.Cliente_seccion_credito).ToList();
                case TipoPersona.Proveedor:
                    return db.Personas.Where(x => x.Proveedor).ToList();
                case TipoPersona.Representante:
                    return db.Personas.Where(x => x.Representante).ToList();
                case TipoPersona.Socio:
                    return db.Personas.Where(x => x.Socio).ToList();
                case TipoPersona.Transportista:
                    return db.Personas.Where(x => x.Transportista).ToList();
            }
            return db.Personas.ToList();
        }

        /// <summary>
        /// Picks the shipping address id from a list already loaded by the caller. The order of
        /// preference is the first usual-shipping address, then the first default address, then the
        /// first usual-fiscal address, then the first address of any kind. An empty list gives
        /// null.
        /// </summary>
        public Guid? GetDireccionEnvioPersona(List<Personas_direcciones> direcciones)
        {
            if (direcciones.Count > 0)
            {
                if (direcciones.Any(x => x.Envio_habitual))
                {
                    return direcciones.First(x => x.Envio_habitual).Codigo;
                }
                else if (direcciones.Any(x => x.Predeterminada))
                {
                    return direcciones.First(x => x.Predeterminada).Codigo;
                }
                else if (direcciones.Any(x => x.Fiscal_habitual))
                {
                    return direcciones.First(x => x.Fiscal_habitual).Codigo;
                }
                return direcciones.First().Codigo;
            }
            return null;
        }

        /// <summary>
        /// Converts the addresses to DTOs and lets DireccionesDocumento.ElegirDireccionFiscal
        /// choose the fiscal one. The problem code it reports through resultado is discarded, and
        /// null is returned when it chooses none.
        /// </summary>
        public Guid? GetDireccionFiscalPersona(List<Personas_direcciones> direc)
        {
            ProblemaDireccionFiscal resultado;
            Personas_direccionesDto direPerFiscal = DireccionesDocumento.ElegirDireccionFiscal(direc.Select(x => x.ToDto()), out resultado);
            if (direPerFiscal != null)
            {
                return direPerFiscal.Codigo;
            }
            return null;
        }

        /// <summary>
        /// Loads one persona with its related collections eagerly, adds the associated entities
        /// read from V_EntidadesAsociadas and returns it serialized in an ObjGlobal. Errors are not
        /// thrown; they come back with Estado false, the message and the recorded exception.
        /// </summary>
        public override ObjGlobal GetByIdIncludesPersonalizadoGlobal(ObjGlobal aux)
        {
            ObjGlobal resultado = new ObjGlobal();
            try
            {
                // Only Codigo is read from the incoming persona. The Include paths are
                // navigation-property names, so renaming a relation in the model requires changing
                // the string here as well.
                Persona per = aux.DeSerializa<Persona>();
                IOrderedQueryable<Persona> Personas = db.Personas
                    .Include("Personas_campos_usuario").Include("Personas_cuentas")
                    .Include("Personas_direcciones").Include("Personas_grupos")
                    .Include("Personas_grupos_articulos").Include("Personas_contactos")
                    .Include("Personas_contactos.Contacto").Include("Personas_contactos.Cargoes")
                    .Include("Relacion_personas").Include("Marcas").Include("Persona_certificado_do")
                    .Include("Persona_socio").Include("Rendimientos_industriales").Include("Operario")
                    .Include("Personas_terceros").Include("Personas_terceros.Personas_terceros_articulos")
                    .Include("Personas_tarjetas").Include("Personas_articulos")
                    .Where(obj => obj.Codigo == per.Codigo).OrderBy(obj => obj.Codigo);

                if (Personas != null)
                {
                    // The query runs here. The associated entities are loaded in a second query,
                    // materialized and wrapped with ToObservableCollection before being assigned
                    // to the persona.
                    per = Personas.FirstOrDefault();
                    System.Collections.ObjectModel.ObservableCollection<V_EntidadesAsociadas> oListEntidades = db.V_EntidadesAsociadas.Where(x => x.CodigoPersona == per.Codigo).ToList().ToObservableCollection();
                    if (oListEntidades != null)
                    {
                        per.EntidadesAsociadas = oListEntidades;
                    }
                    resultado.Serializa(per);

                    resultado.Estado = true;
                    return resultado;
                }
                else
                {
                    per = new Persona();
                    resultado.Serializa(per);
                    resultado.Estado = false;
                    return resultado;
                }
            }
            catch (Exception e)
            {
                // The message is the exception text, followed by a carriage return and the inner
                // exception's text when there is one, so a database error wrapped by Entity
                // Framework is still visible to the caller.
                resultado.Estado = false;
                resultado.Mensaje = e.Message;
                resultado.Mensaje += e.InnerException != null && e.InnerException.Message != null ? "\r" + e.InnerException.Message : string.Empty;
                resultado.AddException(e);
                return resultado;
            }
        }

        /// <summary>
        /// Returns one persona with a fixed set of related collections loaded, or null when the
        /// code does not exist. UpdatePersona uses it to reload the saved persona. The catch only
        /// rethrows, so the exception and its stack trace reach the caller unchanged.
        /// </summary>
        public Persona GetPersona(string Codigo)
        {
            try
            {
                return db.Personas.Include("Personas_campos_usuario").Include("Personas_cuentas")
                    .Include("Personas_direcciones").Include("Personas_grupos")
                    .Include("Personas_contactos").Include("Personas_contactos.Contacto")
                    .Include("Personas_contactos.Cargoes").Include("Relacion_personas")
                    .Include("Marcas").Include("Persona_certificado_do").Include("Persona_socio").Include("Personas_articulos").Where(obj => obj.Codigo == Codigo)
                    .OrderBy(obj => obj.Codigo).FirstOrDefault();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Returns one address of one persona with its comarca, country, province, street type, DO
        /// and activity relations loaded. First throws InvalidOperationException when the pair of
        /// codes does not match any row, so callers must handle that case rather than expect null.
        /// </summary>
        public Personas_direcciones GetDireccionPersona(string CodigoPersona, Guid CodigoDireccion)
        {
            try
            {
                return db.Personas_direcciones.Include("Comarca1").Include("Pais1").Include("Provincia1")
                    .Include("vias_publicas").Include("personas_direcciones_DOs").Include("personas_direcciones_actividades")
                    .Where(obj => obj.Codigo_persona == CodigoPersona && obj.Codigo == CodigoDireccion)
                .OrderBy(obj => obj.Codigo).First();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Maps each requested persona code to its supplier payment method. Contains becomes an IN
        /// list in SQL, codes not found are simply absent, and an empty list gives an empty
        /// dictionary.
        /// </summary>
        public Dictionary<string, int?> GetDictPersonasFormaPagoProv(List<string> listPersonas)
        {
            return db.Personas.Where(x => listPersonas.Contains(x.Codigo)).ToDictionary(x => x.Codigo, x => x.Fk_forma_pago_proveedor);
        }

        /// <summary>
        /// Maps persona codes to their social-security regime code. Unlike the other dictionary
        /// lookups, an empty list means every persona. Projecting to an anonymous type keeps the
        /// query to the two needed columns.
        /// </summary>
        public Dictionary<string, byte?> GetDictPersonasRegimenSS(List<string> listPersonas)
        {
            IQueryable<Persona> listPersonasResult;
            if (!listPersonas.Any())
            {
                listPersonasResult = db.Personas;
            }
            else
            {
                listPersonasResult = db.Personas.Where(x => listPersonas.Contains(x.Codigo));
            }
            return listPersonasResult.Select(x => new { Codigo = x.Codigo, Regimen_ss_codigo = x.Regimen_ss_codigo }).ToDictionary(x => x.Codigo, x => x.Regimen_ss_codigo);
        }

        /// <summary>
        /// Returns V_Personas rows keyed by code for the requested codes. Any duplicate code in the
        /// view would make ToDictionary throw ArgumentException.
        /// </summary>
        public Dictionary<string, V_Personas> GetDictPersonasV_Personas(List<string> listPersonas)
        {
            return db.V_Personas.Where(x => listPersonas.Contains(x.Codigo)).ToDictionary(x => x.Codigo, x => x);
        }

        /// <summary>
        /// Returns the persona's addresses ordered by code, with activities and DOs loaded.
        /// Inactive addresses are filtered out unless incluirInactivas is true. A persona without
        /// addresses gets an empty list.
        /// </summary>
        public List<Personas_direcciones> GetDireccionesPersona(string CodigoPersona, bool incluirInactivas = false)
        {
            try
            {
                IOrderedQueryable<Personas_direcciones> direc = db.Personas_direcciones.Include("Personas_direcciones_actividades").Include("Personas_direcciones_DOs")
                    .Where(obj => obj.Codigo_persona == CodigoPersona && (incluirInactivas == true || obj.Inactiva == false))
                    .OrderBy(obj => obj.Codigo);
                if (direc != null)
                {
                    return direc.ToList();
                }
                return new List<Personas_direcciones>();
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Groups addresses by persona for several codes in one query. Personas that do not exist
        /// are missing from the dictionary, and an existing persona without addresses maps to an
        /// empty list.
        /// </summary>
        public Dictionary<string, List<Personas_direcciones>> Personas_direcciones_GetDireccionesPersonas(List<string> CodigoPersonas)
        {
            try
            {
                return db.Personas.Include("Personas_direcciones")
                    .Where(x => CodigoPersonas.Contains(x.Codigo))
                    .ToDictionary(x => x.Codigo, x => x.Personas_direcciones.ToList());
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Returns every row of V_Personas in a table named Personas. The condicion argument is not
        /// read.
        /// </summary>
        public DataSet GetDatasetV_PersonasByCondiciones(PersonasCondicion condicion)
        {
            DataSet dt = new DataSet();
            DataSet dataSet = dataManager.TornaDataSetConsulta("SELECT * FROM V_Personas");
            dataSet.Tables[0].TableName = "Personas";
            return dataSet;
        }

        /// <summary>
        /// Builds the persona sheet dataset. It first resolves the persona codes that match the
        /// list and state filters, then sends eleven SELECT statements in one batch, each
        /// restricted to those codes where relevant. Tables are renamed by position, so the order
        /// of the appended statements must match the renaming at the end.
        /// </summary>
        public DataSet GetDatasetFichaPersona(PersonasCondicion condicion)
        {
            DataSet dt = new DataSet();
            string sqlGetPersonas = @"SELECT Personas.Codigo FROM Personas WHERE 1=1 ";
            // An empty ListPersonas adds no filter, so every persona passes this step.
            // Estado_codigo is wrapped in ISNULL, so a null state counts as 0 when a state is
            // selected.
            if (condicion.ListPersonas.Any())
            {
                sqlGetPersonas += @" AND Codigo IN " + Funciones.GetAggregateListSql(condicion.ListPersonas.ToList(), true);
            }
            if (condicion.EstadoPersona != EstadoPersonaEnum.Todos)
            {
                sqlGetPersonas += String.Format(" AND ISNULL(Estado_codigo,0)={0}", (byte)condicion.EstadoPersona);
            }

            // ExecuteStoreQuery runs the text directly on the store and returns only the Codigo
            // column. The resulting list drives every later filter.
            List<string> ListadoPersonasResult = db.ExecuteStoreQuery<string>(sqlGetPersonas).ToList();

            StringBuilder sb = new StringBuilder();
            sb.Append("SELECT * FROM V_Personas WHERE 1=1");
            if (ListadoPersonasResult.Any())
            {
                sb.Append(" AND Codigo IN " + Funciones.GetAggregateListSql(ListadoPersonasResult, true));
            }
            else
            {
                // When no persona matched, IN ('') is used so the sheet comes back with empty
                // tables rather than every persona. The same fallback is repeated for each table
                // that is filtered by person.
                sb.Append(" AND Codigo IN ('')");
            }
            // The representative filter only narrows the V_Personas table. The address, contact
            // and sales tables remain filtered by the resolved persona codes alone.
            if (condicion.ListRepresentantes.Any())
            {
                sb.Append(" AND Fk_representante1 IN " + Funciones.GetAggregateListSql(condicion.ListRepresentantes.ToList(), true));
            }
            sb.AppendLine(";");

            sb.Append("SELECT * FROM V_PersonasDireccionEnvioHabitual WHERE 1=1");
            if (ListadoPersonasResult.Any())
            {
                sb.Append(" AND Codigo_persona IN " + Funciones.GetAggregateListSql(ListadoPersonasResult, true));
            }
            else
            {
                sb.Append(" AND Codigo_persona IN ('')");
            }
            sb.AppendLine(";");

            sb.Append("SELECT * FROM V_PersonasDireccionFiscal WHERE 1=1");
            if (ListadoPersonasResult.Any())
            {
                sb.Append(" AND Codigo_persona IN " + Funciones.GetAggregateListSql(ListadoPersonasResult, true));
            }
            else
            {
                sb.Append(" AND Codigo_persona IN ('')");
            }
            sb.AppendLine(";");

            sb.Append("SELECT * FROM V_PersonasDireccionPostal WHERE 1=1");
            if (ListadoPersonasResult.Any())
            {
                sb.Append(" AND Codigo_persona IN " + Funciones.GetAggregateListSql(ListadoPersonasResult, true));
            }
            else
            {
                sb.Append(" AND Codigo_persona IN ('')");
            }

            sb.AppendLine(";");

            // Payment methods and rate parameters are loaded in full as lookup tables for the
            // report.
            sb.AppendLine("SELECT * FROM Formas_de_pago;");
            sb.AppendLine("SELECT * FROM V_TarifasParametros;");

            sb.Append("SELECT * FROM V_PersonasContactosCargos WHERE 1=1");
            if (ListadoPersonasResult.Any())
            {
                sb.Append(" AND Fk_persona IN " + Funciones.GetAggregateListSql(ListadoPersonasResult, true));
            }
            else
            {
                sb.Append(" AND Fk_persona IN ('')");
            }
            sb.AppendLine(";");


            sb.Append("SELECT * FROM V_PersonaInformacion WHERE 1=1");
            if (ListadoPersonasResult.Any())
            {
                sb.Append(" AND Codigo_cliente IN " + Funciones.GetAggregateListSql(ListadoPersonasResult, true));
            }
            else
            {
                sb.Append(" AND Codigo_cliente IN ('')");
            }
            sb.AppendLine(";");

            // ROW_NUMBER numbers each client's sold articles by units in descending order, and rn
            // <= 5 keeps that client's top five. The code filter is appended after rn <= 5 inside
            // the same WHERE.
            sb.Append("SELECT A.* FROM (select*, row_number() over(partition by codigo_cliente  order by Unidades DESC) as rn from V_ClientesVentasArticulos) AS A WHERE rn <= 5");
            if (ListadoPersonasResult.Any())
            {
                sb.Append(" AND Codigo_cliente IN " + Funciones.GetAggregateListSql(ListadoPersonasResult, true));
            }
            else
            {
                sb.Append(" AND Codigo_cliente IN ('')");
            }
            sb.AppendLine(";");

            sb.Append("SELECT * FROM V_ClientesDatosPedidos WHERE 1=1");
            if (ListadoPersonasResult.Any())
            {
                sb.Append(" AND Codigo IN " + Funciones.GetAggregateListSql(ListadoPersonasResult, true));
            }
            else
            {
                sb.Append(" AND Codigo IN ('')");
            }
            sb.AppendLine(";");

            // Only incidents that started within the last six months of the server's current date
            // are returned.
            sb.Append("SELECT * FROM V_IncidenciasDescripciones WHERE Fecha_inicio BETWEEN DATEADD(mm, -6, GETDATE()) and GETDATE()");
            if (ListadoPersonasResult.Any())
            {
                sb.Append(" AND Fk_cliente IN " + Funciones.GetAggregateListSql(ListadoPersonasResult, true));
            }
            else
            {
                sb.Append(" AND Fk_cliente IN ('')");
            }
            sb.AppendLine(";");

            // All eleven statements run in one round trip. The indexes from 0 to 10 follow the
            // order in which the statements were appended above, so inserting a statement requires
            // shifting these names.
            DataSet dataSet = dataManager.TornaDataSetConsulta(sb.ToString());
            dataSet.Tables[0].TableName = "V_Personas";
            dataSet.Tables[1].TableName = "V_PersonasDireccionEnvioHabitual";
            dataSet.Tables[2].TableName = "V_PersonasDireccionFiscal";
            dataSet.Tables[3].TableName = "V_PersonasDireccionPostal";
            dataSet.Tables[4].TableName = "Formas_de_pago";
            dataSet.Tables[5].TableName = "V_TarifasParametros";

            dataSet.Tables[6].TableName = "V_PersonasContactosCargos";
            dataSet.Tables[7].TableName = "V_PersonaInformacion";
            dataSet.Tables[8].TableName = "V_ClientesVentasArticulos";
            dataSet.Tables[9].TableName = "V_ClientesDatosPedidos";
            dataSet.Tables[10].TableName = "V_IncidenciasDescripciones";
            return dataSet;
        }

        /// <summary>
        /// Lists representatives (Representante = 1), optionally limited to the given codes and
        /// state. Unlike the persona sheet, no IN clause is added when nothing matches, so an empty
        /// match returns every row of V_Personas.
        /// </summary>
        public DataSet GetDatasetRepresentantes(PersonasCondicion condicion)
        {
            DataSet dt = new DataSet();
            string sqlGetPersonas = @"SELECT Personas.Codigo FROM Personas WHERE ISNULL(Representante, 0) = 1";
            string sqlRepresentantes = "";

            if (condicion.ListRepresentantes.Any())
            {
                sqlGetPersonas += @" AND Codigo IN " + Funciones.GetAggregateListSql(condicion.ListRepresentantes.ToList(), true);
            }
            if (condicion.EstadoPersona != EstadoPersonaEnum.Todos)
            {
                // The state is compared without ISNULL here, so personas with a null Estado_codigo
                // are dropped whenever a specific state is requested.
                sqlGetPersonas += String.Format(" AND Estado_codigo={0}", (byte)condicion.EstadoPersona);
            }

            List<string> ListadoPersonasResult = db.ExecuteStoreQuery<string>(sqlGetPersonas).ToList();

            sqlRepresentantes = @"SELECT * FROM V_Personas WHERE 1=1 " + (ListadoPersonasResult.Any() ?
                "AND Codigo IN " + Funciones.GetAggregateListSql(ListadoPersonasResult, true) : "") + ";";

            DataSet dataSet = dataManager.TornaDataSetConsulta(sqlRepresentantes);
            dataSet.Tables[0].TableName = "V_Personas";
            return dataSet;
        }

        /// <summary>
        /// Lists personas that have a first or second representative assigned, optionally limited
        /// by code list and state. As in GetDatasetRepresentantes, an empty match returns every
        /// V_Personas row.
        /// </summary>
        public DataSet GetDatasetClientesPorRepresentante(PersonasCondicion condicion)
        {
            DataSet dt = new DataSet();
            string sqlGetPersonas = @"SELECT Personas.Codigo FROM Personas WHERE (Fk_representante1 Is Not NULL OR Fk_representante2 Is Not NULL) ";
            string sqlRepresentantes = "";

            if (condicion.ListPersonas.Any())
            {
                sqlGetPersonas += @" AND Codigo IN " + Funciones.GetAggregateListSql(condicion.ListPersonas.ToList(), true);
            }
            if (condicion.EstadoPersona != EstadoPersonaEnum.Todos)
            {
                sqlGetPersonas += String.Format(" AND Estado_codigo={0}", (byte)condicion.EstadoPersona);
            }

            List<string> ListadoPersonasResult = db.ExecuteStoreQuery<string>(sqlGetPersonas).ToList();

            sqlRepresentantes = @"SELECT * FROM V_Personas WHERE 1=1 " + (ListadoPersonasResult.Any() ?
                "AND Codigo IN " + Funciones.GetAggregateListSql(ListadoPersonasResult, true) : "") + ";";

            DataSet dataSet = dataManager.TornaDataSetConsulta(sqlRepresentantes);
            dataSet.Tables[0].TableName = "V_Personas";
            return dataSet;
        }

        /// <summary>
        /// Builds a label dataset with the personas and, for each one, the address from the view
        /// selected by TipoInformeEtiqueta. A value that none of the branches matches leaves from
        /// empty, which leaves no table name after FROM in the second statement.
        /// </summary>
        public DataSet GetDatasetEtiquetasPersona(PersonasCondicion condicion)
        {
            DataSet dt = new DataSet();
            string from = "";
            if (condicion.TipoInformeEtiqueta == TipoInformeEtiquetasPesonas.Fiscal)
            {
                from = "V_PersDirFiscal";
            }
            else if (condicion.TipoInformeEtiqueta == TipoInformeEtiquetasPesonas.Envio_o_Fiscal)
            {
                from = "V_PersDirEnvio_o_Fiscal";
            }
            else if (condicion.TipoInformeEtiqueta == TipoInformeEtiquetasPesonas.Postal_o_Fiscal)
            {
                from = "V_PersDirPostal_o_Fiscal";
            }
            else if (condicion.TipoInformeEtiqueta == TipoInformeEtiquetasPesonas.Fiscal)
            {
                from = "V_PersDirFiscal";
            }
            // The person filter resolves codes as in the other reports. When nothing matches, both
            // statements run without an IN clause.
            string sqlGetPersonas = @"SELECT Personas.Codigo FROM Personas WHERE 1=1 ";
            string Sqltodo = "";

            if (condicion.ListPersonas.Any())
            {
                sqlGetPersonas += @" AND Codigo IN " + Funciones.GetAggregateListSql(condicion.ListPersonas.ToList(), true);
            }
            if (condicion.EstadoPersona != EstadoPersonaEnum.Todos)
            {
                sqlGetPersonas += String.Format(" AND Estado_codigo={0}", (byte)condicion.EstadoPersona);
            }

            List<string> ListadoPersonasResult = db.ExecuteStoreQuery<string>(sqlGetPersonas).ToList();

            Sqltodo = @"SELECT * FROM V_Personas WHERE 1=1 " + (ListadoPersonasResult.Any() ?
                "AND Codigo IN " + Funciones.GetAggregateListSql(ListadoPersonasResult, true) : "") + @";
                    SELECT * FROM " + from + @" WHERE 1=1 " + (ListadoPersonasResult.Any() ?
                " AND Codigo_persona IN " + Funciones.GetAggregateListSql(ListadoPersonasResult, true) : "") + @";
                    ";

            DataSet dataSet = dataManager.TornaDataSetConsulta(Sqltodo);
            // The address table is always named V_PersDirFiscal, whichever view it was read from,
            // so one label layout serves every address type.
            dataSet.Tables[0].TableName = "V_Personas";
            dataSet.Tables[1].TableName = "V_PersDirFiscal";
            return dataSet;
        }

        /// <summary>
        /// Builds the members book from V_PersonaSocio. Filters on persona list, section, member
        /// type and state are combined with date conditions chosen by OpcionListado. The outer
        /// query numbers each persona's rows by descending Fecha_alta so the current-situation
        /// listing can keep one row per member.
        /// </summary>
        public DataSet GetDatasetLibroSocios(PersonasCondicion condicion)
        {
            DataSet dt = new DataSet();
            string sqlFiltro = "";
            string Condfechas = "";
            if (condicion.ListPersonas.Any())
            {
                sqlFiltro += " AND Fk_persona IN " + Funciones.GetAggregateListSql(condicion.ListPersonas.ToList(), true);
            }
            if (condicion.Seccion != null)
            {
                // Section and member type are placed in the SQL as numbers through string.Format.
                // TiposSocio is cast to byte first, so the enum's numeric value is what gets
                // compared.
                sqlFiltro += string.Format(" AND Fk_seccion ={0}", condicion.Seccion);
            }
            if (condicion.TiposSocio != null)
            {
                sqlFiltro += string.Format(" AND Tipo_socio={0}", (byte)condicion.TiposSocio);
            }
            if (condicion.EstadoPersona != EstadoPersonaEnum.Todos)
            {
                sqlFiltro += string.Format(" AND Estado_codigo={0}", (byte)condicion.EstadoPersona);
            }

            string columnaFechaCond = "";
            // OpcionListado is cast to LibroSociosOpcionListado. A value outside the three cases
            // adds no date filter and keeps every numbered row.
            switch ((LibroSociosOpcionListado)condicion.OpcionListado)
            {
                // Altas lists members by join date. The date range uses the start of FechaInicio's
                // day and the end of FechaFin's day, so a one-day range includes the whole day.
                // Each end is applied only when it holds a valid date.
                case LibroSociosOpcionListado.Altas:
                    columnaFechaCond = "Fecha_alta";
                    sqlFiltro += " AND Fecha_alta IS NOT NULL";
                    if (condicion.FechaInicio.EsFechaValida() && !columnaFechaCond.IsNullOrEmptyOrWhiteSpace())
                        sqlFiltro += " AND " + columnaFechaCond + ">=" + Funciones.DTSqlServerHoraMin(condicion.FechaInicio.ToDateTime());
                    if (condicion.FechaFin.EsFechaValida() && !columnaFechaCond.IsNullOrEmptyOrWhiteSpace())
                        sqlFiltro += " AND " + columnaFechaCond + "<=" + Funciones.DTSqlServerHoraMax(condicion.FechaFin.ToDateTime());
                    break;
                // Bajas does the same on the leaving date, and rows with no leaving date are
                // excluded.
                case LibroSociosOpcionListado.Bajas:
                    columnaFechaCond = "Fecha_baja";
                    sqlFiltro += " AND Fecha_baja IS NOT NULL";
                    if (condicion.FechaInicio.EsFechaValida() && !columnaFechaCond.IsNullOrEmptyOrWhiteSpace())
                        sqlFiltro += " AND " + columnaFechaCond + ">=" + Funciones.DTSqlServerHoraMin(condicion.FechaInicio.ToDateTime());
                    if (condicion.FechaFin.EsFechaValida() && !columnaFechaCond.IsNullOrEmptyOrWhiteSpace())
                        sqlFiltro += " AND " + columnaFechaCond + "<=" + Funciones.DTSqlServerHoraMax(condicion.FechaFin.ToDateTime());
                    break;
                // Situacion_actual lists members active at FechaFin, which defaults to now and is
                // written back into condicion. A member counts when joined on or before that day
                // and not yet left, or left on or after it. Rown=1 then keeps each member's most
                // recent join row, so a member with two active join rows appears once.
                case LibroSociosOpcionListado.Situacion_actual:
                    if (condicion.FechaFin == null)
                    {
                        condicion.FechaFin = DateTime.Now;
                    }
                    sqlFiltro += " AND Fecha_alta<=" + Funciones.DTSqlServerHoraMax(condicion.FechaFin.ToDateTime());
                    sqlFiltro += " AND (Fecha_baja IS NULL OR Fecha_baja>=" + Funciones.DTSqlServerHoraMax(condicion.FechaFin.ToDateTime()) + ")";
                    Condfechas += " WHERE Rown=1";

                    break;
            }

            // The partition by Fk_persona and the descending Fecha_alta order give Rown 1 to the
            // latest row per member. Condfechas is empty except for the current-situation listing,
            // so the other listings return every numbered row.
            string sqlSocios = @"SELECT FINAL.* FROM (
                        select S.*,ROW_NUMBER() OVER(PARTITION BY S.Fk_persona ORDER BY S.Fk_persona, S.Fecha_alta DESC) AS Rown
                         FROM V_PersonaSocio S
                         WHERE 1 = 1 " + sqlFiltro + @"
                         )  AS FINAL " + Condfechas;

            DataSet dataSet = dataManager.TornaDataSetConsulta(sqlSocios);
            dataSet.Tables[0].TableName = "V_PersonaSocio";
            return dataSet;

        }

        /// <summary>
        /// Adds an error literal to Est for each new tag longer than 30 characters and sets Estado
        /// false. It returns false whenever Est holds any error literal, including errors added
        /// before this call.
        /// </summary>
        private bool validatePersona(Persona pr, List<string> newTags, ObjGlobal Est)
        {
            foreach (String tag in newTags)
            {
                if (tag.Length > 30)
                {
                    Est.Estado = false;
                    Est.LiteralList.AddError((String.Format("El Tag [{0}] supera la longitud máxima (30 carácteres)", tag)));
                }
            }
            return !(Est.LiteralList.Where(x => x.Type == TypeLiteralEnum.Error).Count() > 0);
        }

        /// <summary>
        /// Queues each tag description for insertion into db without saving. The entity is marked
        /// Added while tracking is off and tracking is then resumed, so ApplyChanges registers it
        /// as a new row. The caller's SaveChanges writes it together with the persona.
        /// </summary>
        public void saveTags(List<string> listTags, Entities db)
        {
            foreach (string descripcion in listTags)
            {
                Tags_descripciones tag = new Tags_descripciones();
                tag.StopTracking();
                tag.MarkAsAdded();
                tag.StartTracking();
                tag.Descripcion = descripcion;
                db.Tags_descripciones.ApplyChanges(tag);
            }
        }

        /// <summary>
        /// Deletes a persona and its addresses inside one TransactionScope. The persona row is
        /// removed with a parameterised store command ({0} becomes a parameter). Complete is
        /// reached only if every step succeeds, so an exception rolls back the whole delete and
        /// returns Estado false. In both cases the incoming obj is serialized back into the result.
        /// </summary>
        public override ObjGlobal Delete(ObjGlobal obj)
        {
            ObjGlobal resultado = new ObjGlobal();
            using (TransactionScope sc = new TransactionScope())
            {
                try
                {

                    Persona pr = obj.DeSerializa<Persona>();
                    for (int i = 0; i < pr.Personas_direcciones.Count; i++)
                    {
                        DelPersonaDireccion(pr.Personas_direcciones[0]);
                    }

                    db.ExecuteStoreCommand("DELETE FROM Personas WHERE Codigo={0}", pr.Codigo);
                    db.SaveChanges();
                    sc.Complete();
                    resultado.Estado = true;
                    resultado.Mensaje = "Persona eliminada correctamente";
                    resultado.Serializa<ObjGlobal>(obj);
                    return resultado;
                }
                catch (Exception e)
                {
                    resultado.Estado = false;
                    resultado.Mensaje = e.Message;
                    resultado.Mensaje += e.InnerException != null && e.InnerException.Message != null ? "\r" + e.InnerException.Message : string.Empty;
                    resultado.AddException(e);
                    resultado.Serializa<ObjGlobal>(obj);
                    return resultado;
                }
            }
        }

        /// <summary>
        /// Applies the self-tracking state carried by the address (added, modified or deleted) to
        /// db and saves at once. The returned status carries the same object in Tag whether or not
        /// the save worked.
        /// </summary>
        public ClsEstado<Personas_direcciones> UpdatePersonaDireccion(Personas_direcciones obj)
        {
            ClsEstado<Personas_direcciones> resultado = new ClsEstado<Personas_direcciones>();

            try
            {
                db.Personas_direcciones.ApplyChanges(obj);
                db.SaveChanges();
                resultado.Estado = true;
                resultado.Mensaje = "Actualizado correctamente";
                resultado.Tag = obj;
                return resultado;
            }
            catch (Exception e)
            {
                resultado.Estado = false;
                resultado.Mensaje = e.Message;
                resultado.Mensaje += e.InnerException != null && e.InnerException.Message != null ? "\r" + e.InnerException.Message : string.Empty;
                resultado.AddException(e);
                resultado.Tag = obj;
                return resultado;
            }
        }

        /// <summary>
        /// Attaches the address to db, deletes it and saves right away. A concurrency conflict gets
        /// its own message. Any other failure is checked for a referential-constraint error from
        /// the delete, which produces the message that the address is used in documents.
        /// </summary>
        public ClsEstado<Personas_direcciones> DelPersonaDireccion(Personas_direcciones obj)
        {
            ClsEstado<Personas_direcciones> resultado = new ClsEstado<Personas_direcciones>();

            try
            {
                db.AttachTo("Personas_direcciones", obj);
                db.DeleteObject(obj);
                db.SaveChanges();
                resultado.Estado = true;
                resultado.Mensaje = "Eliminado correctamente";
                resultado.Tag = obj;
                return resultado;
            }
            catch (OptimisticConcurrencyException)
            {
                resultado.Estado = false;
                resultado.Mensaje = "El registro de modificó después de que usted lo recuperara. Revise los cambios.";
                resultado.Tag = obj;
                return resultado;
            }
            catch (Exception e)
            {
                resultado.Estado = false;
                // The test looks for both words "DELETE" and "REFERENCE" in the inner exception
                // text, which appear together in SQL Server's message when a delete conflicts with
                // a reference constraint. Any other inner message is appended to Mensaje.
                if (e.InnerException != null && e.InnerException.Message.Contains("DELETE") && e.InnerException.Message.Contains("REFERENCE"))
                {
                    resultado.Mensaje = "La dirección esta asociada a documentos y no se puede eliminar";
                }
                else
                {
                    resultado.Mensaje += (e.InnerException != null && e.InnerException.Message != null) ? "\r" + e.InnerException.Message : string.Empty;
                }
                resultado.Tag = obj;
                return resultado;
            }
        }

        /// <summary>
        /// Unpacks the persona from the ObjGlobal and runs the full UpdatePersona save path.
        /// </summary>
        public override ObjGlobal Update(ObjGlobal obj)
        {
            Persona pr = obj.DeSerializa<Persona>();
            return UpdatePersona(pr);
        }

        /// <summary>
        /// Saves a persona that is new or has changed, together with its tags, accounting accounts,
        /// addresses and third-party links. It can then copy the persona to a second company.
        /// Validation errors return without touching the database. The main save is transactional,
        /// but the third-party writes and the copy run after that transaction.
        /// </summary>
        public ObjGlobal UpdatePersona(Persona Pr)
        {
            ObjGlobal Estado = new ObjGlobal();
            // Spaces and then carriage-return and line-feed characters are trimmed from both ends
            // of the name and identification fields. Null fields stay null.
            Pr.Nombre = Pr.Nombre?.Trim().Trim(Environment.NewLine.ToCharArray());
            Pr.Razon_social = Pr.Razon_social?.Trim().Trim(Environment.NewLine.ToCharArray());
            Pr.Apellido1 = Pr.Apellido1?.Trim().Trim(Environment.NewLine.ToCharArray());
            Pr.Apellido2 = Pr.Apellido2?.Trim().Trim(Environment.NewLine.ToCharArray());
            Pr.Identificacion = Pr.Identificacion?.Trim().Trim(Environment.NewLine.ToCharArray());

            List<string> listTagsDescripciones = db.Tags_descripciones.Select(x => x.Descripcion).ToList();
            // Tags is a semicolon-separated list. Only non-empty tags whose description is not
            // already stored are kept as new. Duplicates within the same string are not merged, so
            // "a;a" yields two new entries.
            List<string> newTags = (!string.IsNullOrEmpty(Pr.Tags) ? Pr.Tags.Split(';').ToList() : new List<string>()).Where(x => !string.IsNullOrEmpty(x) && !listTagsDescripciones.Contains(x)).ToList();

            // The third-party links are copied aside and then cleared from the persona, so
            // ApplyChanges on the persona does not process them. They are written afterwards with
            // SQL according to each link's tracked state.
            List<Personas_terceros> aux = new List<Personas_terceros>();
            foreach (Personas_terceros pt in Pr.Personas_terceros)
            {
                aux.Add(pt);
            }

            if (validatePersona(Pr, newTags, Estado))
            {
                Pr.Personas_terceros.Clear();
                using (var sc = new TransactionScope())
                {
                    try
                    {
                        // For a new persona with an automatic code, a fresh code is requested
                        // until one is free. Each time, the address and contact foreign keys are
                        // moved to the new code so the children follow their parent.
                        if (Pr.CodigoAutomatico && Pr.ChangeTracker.State == ObjectState.Added)
                        {
                            while (db.Personas.Any(x => x.Codigo == Pr.Codigo))
                            {
                                Pr.Codigo = dataManager.PERSONA_GET_NUMERO_LIBRE_POTENCIAL_XX().DeSerializa<string>();
                                foreach (Personas_direcciones dir in Pr.Personas_direcciones)
                                {
                                    dir.Codigo_persona = Pr.Codigo;
                                }
                                foreach (Personas_contactos con in Pr.Personas_contactos)
                                {
                                    con.Fk_persona = Pr.Codigo;
                                }
                            }
                        }

                        // Parameter row 1 supplies the account prefixes and the account length.
                        // The two account blocks read it without a null check.
                        Parametro Parametro = db.Parametros.FirstOrDefault(x => x.Codigo == 1);
                        // CREAR CUENTAS CONTABLES
                        if (Pr.Cliente.ToBool() && !Pr.Cuenta_contable_cliente.HasValue() && Pr.Aux_Generar_Cuentas_contables)
                        {
                            string newCodigo = "";
                            if (Pr.Socio.ToBool())
                            {
                                newCodigo = Parametro.Prefijo_cc_socios_cliente ?? "";
                            }
                            if (newCodigo.IsNullOrEmptyOrWhiteSpace() && Pr.Cliente.ToBool())
                            {
                                newCodigo = Parametro.Prefijo_cc_clientes ?? "";
                            }
                            if (newCodigo != "")
                            {
                                // The prefix is followed by the persona code filled to the
                                // remaining length of the account. With a 10-digit account and
                                // prefix "430", GetFilledStringByLeft is asked for 10 - 3 = 7
                                // characters built from the code with '0'. An account with that
                                // code is reused if it already exists.
                                newCodigo += Funciones.GetFilledStringByLeft(Pr.Codigo, Globales.Extensores.ToInt(Parametro.Digitos_cuentas_contables) - newCodigo.Length, '0');
                                Asientos_cuentas_contables cuentaConContable = db.Asientos_cuentas_contables.FirstOrDefault(x => x.Codigo == newCodigo);
                                if (cuentaConContable == null)
                                {
                                    cuentaConContable = new Asientos_cuentas_contables
                                    {
                                        Codigo = newCodigo,
                                        Descripcion = Funciones.Left(Pr.NombreCompletoRazonSocial, 100)
                                    };
                                    db.Asientos_cuentas_contables.ApplyChanges(cuentaConContable);
                                }
                                Pr.Cuenta_contable_cliente = cuentaConContable.Codigo;
                            }
                        }

                        // The supplier-side account follows the same pattern for suppliers and
                        // members. The prefix order is member, then creditor, then supplier, so a
                        // member who is also a supplier gets the member prefix.
                        if (Pr.Proveedor.ToBool() || Pr.Socio.ToBool())
                        {
                            if (!Pr.Cuenta_contable_proveedor.HasValue() && Pr.Aux_Generar_Cuentas_contables)
                            {
                                string newCodigo = "";
                                if (Pr.Socio.ToBool())
                                {
                                    newCodigo = Parametro.Prefijo_cc_socios ?? "";
                                }
                                if (newCodigo.IsNullOrEmptyOrWhiteSpace() && Pr.Es_acreedor.ToBool())
                                {
                                    newCodigo = Parametro.Prefijo_cc_acreedores ?? "";
                                }
                                if (newCodigo.IsNullOrEmptyOrWhiteSpace() && Pr.Proveedor.ToBool())
                                {
                                    newCodigo = Parametro.Prefijo_cc_proveedores ?? "";
                                }
                                if (newCodigo != "")
                                {
                                    newCodigo += Funciones.GetFilledStringByLeft(Pr.Codigo, Globales.Extensores.ToInt(Parametro.Digitos_cuentas_contables) - newCodigo.Length, '0');
                                    Asientos_cuentas_contables cuentaConContable = db.Asientos_cuentas_contables.FirstOrDefault(x => x.Codigo == newCodigo);
                                    if (cuentaConContable == null)
                                    {
                                        cuentaConContable = new Asientos_cuentas_contables
                                        {
                                            Codigo = newCodigo,
                                            Descripcion = Funciones.Left(Pr.NombreCompletoRazonSocial, 100)
                                        };
                                        db.Asientos_cuentas_contables.ApplyChanges(cuentaConContable);
                                    }
                                    Pr.Cuenta_contable_proveedor = cuentaConContable.Codigo;
                                }
                            }
                        }


                        // The tags, new accounts and the persona are all added to db before one
                        // SaveChanges. DetectChangesBeforeSave also picks up changes made to
                        // tracked objects since they were applied.
                        saveTags(newTags, db);
                        db.Personas.ApplyChanges(Pr);
                        db.SaveChanges(SaveOptions.DetectChangesBeforeSave);

                        if (Pr.Personas_direcciones != null)
                        {

                            // DesmarcarOtras is called only when exactly one address carries the
                            // usual-fiscal flag, and the same is done for usual shipping. With
                            // zero or several flagged addresses nothing is called. The two boolean
                            // arguments choose the fiscal or the shipping flag.
                            List<Personas_direcciones> listDireccionesFiscalesHabituales = Pr.Personas_direcciones.Where(x => x.Fiscal_habitual).ToList();
                            if (listDireccionesFiscalesHabituales.Count == 1)
                            {
                                DireccionesHabituales.DesmarcarOtras(db, Pr.Codigo, listDireccionesFiscalesHabituales[0].Codigo, true, false);
                            }

                            List<Personas_direcciones> listDireccionesEnvioHabituales = Pr.Personas_direcciones.Where(x => x.Envio_habitual).ToList();
                            if (listDireccionesEnvioHabituales.Count == 1)
                            {
                                DireccionesHabituales.DesmarcarOtras(db, Pr.Codigo, listDireccionesEnvioHabituales[0].Codigo, false, true);
                            }

                        }
                        // Completing the scope commits the persona save. An exception before this
                        // point leaves the scope incomplete, so disposing it rolls everything
                        // back, and the catch blocks return the persona serialized with Estado
                        // false.
                        sc.Complete();
                    }
                    catch (OptimisticConcurrencyException)
                    {
                        Estado.Estado = false;
                        Estado.Mensaje = "Concurrencia";
                        Estado.Serializa<Persona>(Pr);
                        return Estado;
                    }
                    catch (Exception e)
                    {
                        Estado.Estado = false;
                        Estado.Mensaje = e.Message;
                        Estado.Mensaje = "Persona: " + Pr.Codigo + " Excepción:" + (e.InnerException != null ? e.InnerException.Message : e.Message);
                        Estado.AddException(e);
                        Estado.Serializa<Persona>(Pr);
                        return Estado;
                    }
                }
                // These commands run after the transaction scope has been disposed, each through
                // ExecuteStoreCommand on db. Persona codes are quote-doubled before formatting.
                // Deleting a link removes its articles first, because Personas_terceros_articulos
                // refers to the link by Fk_personas_terceros.
                string insert = @"INSERT INTO Personas_Terceros (Id,Fk_persona, Fk_tercero, Fecha_alta, Fecha_baja) VALUES ('{0}','{1}','{2}', '{3}', '{4}')";
                string updte = @"UPDATE Personas_terceros SET Fk_tercero='{0}', Fecha_alta = '{1}', Fecha_baja = '{2}' WHERE Id = '{3}'";
                string del = @"DELETE FROM Personas_terceros_articulos WHERE Fk_personas_terceros='{0}'; DELETE FROM Personas_terceros WHERE Id='{0}'";

                foreach (Personas_terceros t in aux)
                {
                    // Each link is written according to the state its change tracker recorded.
                    // Unchanged links are skipped by the default case.
                    switch (t.ChangeTracker.State)
                    {
                        case ObjectState.Added:
                            db.ExecuteStoreCommand(string.Format(insert, t.Id, t.Fk_persona?.Replace("'", "''"), t.Fk_tercero?.Replace("'", "''"), t.Fecha_alta, t.Fecha_baja));
                            break;
                        case ObjectState.Modified:
                            db.ExecuteStoreCommand(string.Format(updte, t.Fk_tercero?.Replace("'", "''"), t.Fecha_alta, t.Fecha_baja, t.Id));
                            break;
                        case ObjectState.Deleted:
                            db.ExecuteStoreCommand(string.Format(del, t.Id));
                            break;
                        default:
                            break;
                    }
                }

                Estado.Estado = true;
                Estado.Mensaje = "Persona actualizada correctamente";
                // The persona is reloaded with its related data so the caller receives what was
                // stored, including generated codes and accounts.
                Pr = GetPersona(Pr.Codigo);


                try
                {
                    //Copiamos el cliente a la otras empresas
                    db = new Entities(variablesConexion.CadenaConexio);
                    Parametro param = db.Parametros.FirstOrDefault();
                    // The copy runs only when BDD_Alta_Clientes names a target company and the
                    // persona code does not exist there yet. The auxiliary connection string is
                    // read after SetDatabase_BDAux is called on a DataManager built over the same
                    // variablesConexion.
                    if (!param.BDD_Alta_Clientes.IsNullOrEmptyOrWhiteSpace())
                    {
                        dataManager.SetDatabase_BDAux(param.BDD_Alta_Clientes);
                        Entities dbEmpresaAux = new Entities(variablesConexion.CadenaConexio_BDAux);
                        if (!dbEmpresaAux.Personas.Any(x => x.Codigo == Pr.Codigo))
                        {
                            // The copy is marked Added while tracking is stopped, so setting its
                            // references to null below is not recorded as changes. Each reference
                            // that points to a row missing in the target database is cleared, so
                            // the insert does not fail on a foreign key.
                            Persona per = Funciones.Clone<Persona>(Pr);
                            per.MarkAsAdded();
                            per.StopTracking();

                            if (per.Fk_cc_efectos_pendientes_cliente != null)
                            {
                                if (!dbEmpresaAux.Asientos_cuentas_contables.Any(x => x.Codigo == per.Fk_cc_efectos_pendientes_cliente))
                                {
                                    per.Fk_cc_efectos_pendientes_cliente = null;
                                }
                            }

                            if (per.Fk_cc_efectos_pendientes_proveedor != null)
                            {
                                if (!dbEmpresaAux.Asientos_cuentas_contables.Any(x => x.Codigo == per.Fk_cc_efectos_pendientes_proveedor))
                                {
                                    per.Fk_cc_efectos_pendientes_proveedor = null;
                                }
                            }

                            if (per.Fk_cargo_habitual != null)
                            {
                                if (!dbEmpresaAux.Asientos_codigos_reparto.Any(x => x.codigo == per.Fk_cargo_habitual))
                                {
                                    per.Fk_cargo_habitual = null;
                                }
                            }

                            if (per.Cuenta_contable_cliente != null)
                            {
                                if (!dbEmpresaAux.Asientos_cuentas_contables.Any(x => x.Codigo == per.Cuenta_contable_cliente))
                                {
                                    per.Cuenta_contable_cliente = null;
                                }
                            }

                            if (per.Fk_c_contable_cliente_tpv != null)
                            {
                                if (!dbEmpresaAux.Asientos_cuentas_contables.Any(x => x.Codigo == per.Fk_c_contable_cliente_tpv))
                                {
                                    per.Fk_c_contable_cliente_tpv = null;
                                }
                            }
                            if (per.Cuenta_contable_proveedor != null)
                            {
                                if (!dbEmpresaAux.Asientos_cuentas_contables.Any(x => x.Codigo == per.Cuenta_contable_proveedor))
                                {
                                    per.Cuenta_contable_proveedor = null;
                                }
                            }

                            if (per.Fk_grupo_comision_cliente != null)
                            {
                                if (!dbEmpresaAux.Personas_grupos_comisiones.Any(x => x.Codigo == per.Fk_grupo_comision_cliente))
                                {
                                    per.Fk_grupo_comision_cliente = null;
                                }
                            }
                            if (per.Fk_grupo_comision_proveedor != null)
                            {
                                if (!dbEmpresaAux.Personas_grupos_comisiones.Any(x => x.Codigo == per.Fk_grupo_comision_proveedor))
                                {
                                    per.Fk_grupo_comision_proveedor = null;
                                }
                            }

                            if (per.Fk_banco_habitual_cliente != null)
                            {
                                if (!dbEmpresaAux.Cuentas_banco_empresa.Any(x => x.Codigo == per.Fk_banco_habitual_cliente))
                                {
                                    per.Fk_banco_habitual_cliente = null;
                                }
                            }
                            if (per.Fk_banco_habitual_proveedor != null)
                            {
                                if (!dbEmpresaAux.Cuentas_banco_empresa.Any(x => x.Codigo == per.Fk_banco_habitual_proveedor))
                                {
                                    per.Fk_banco_habitual_proveedor = null;
                                }
                            }

                            if (per.Divisa != null)
                            {
                                if (!dbEmpresaAux.Divisas.Any(x => x.Codigo == per.Divisa))
                                {
                                    per.Divisa = null;
                                }
                            }

                            if (per.Fk_empresa != null)
                            {
                                if (!dbEmpresaAux.Empresas.Any(x => x.Codigo == per.Fk_empresa))
                                {
                                    per.Fk_empresa = null;
                                }
                            }

                            if (per.Fk_cc_retencion_desp_imp != null)
                            {
                                if (!dbEmpresaAux.Asientos_cuentas_contables.Any(x => x.Codigo == per.Fk_cc_retencion_desp_imp))
                                {
                                    per.Fk_cc_retencion_desp_imp = null;
                                }
                            }

                            if (per.Fk_forma_pago_cliente != null)
                            {
                                if (!dbEmpresaAux.Formas_de_pago.Any(x => x.Codigo == per.Fk_forma_pago_cliente))
                                {
                                    per.Fk_forma_pago_cliente = null;
                                }
                            }
                            if (per.Fk_forma_pago_proveedor != null)
                            {
                                if (!dbEmpresaAux.Formas_de_pago.Any(x => x.Codigo == per.Fk_forma_pago_proveedor))
                                {
                                    per.Fk_forma_pago_proveedor = null;
                                }
                            }

                            if (per.Fk_idioma != null)
                            {
                                if (!dbEmpresaAux.Idiomas.Any(x => x.Codigo == per.Fk_idioma))
                                {
                                    per.Fk_idioma = null;
                                }
                            }

                            if (per.Fk_incoterm != null)
                            {
                                if (!dbEmpresaAux.Incoterms.Any(x => x.Codigo == per.Fk_incoterm))
                                {
                                    per.Fk_incoterm = null;
                                }
                            }

                            if (per.Fk_iva_forzado != null)
                            {
                                if (!dbEmpresaAux.Ivas.Any(x => x.Codigo == per.Fk_iva_forzado))
                                {
                                    per.Fk_iva_forzado = null;
                                }
                            }

                            if (per.Grupo_iva_emitido != null)
                            {
                                if (!dbEmpresaAux.Ivas_grupos_personas.Any(x => x.Codigo == per.Grupo_iva_emitido))
                                {
                                    per.Grupo_iva_emitido = null;
                                }
                            }

                            if (per.Grupo_iva_recibido != null)
                            {
                                if (!dbEmpresaAux.Ivas_grupos_personas.Any(x => x.Codigo == per.Grupo_iva_recibido))
                                {
                                    per.Grupo_iva_recibido = null;
                                }
                            }

                            if (per.Fk_operario != null)
                            {
                                if (!dbEmpresaAux.Operarios.Any(x => x.Codigo == per.Fk_operario))
                                {
                                    per.Fk_operario = null;
                                }
                            }

                            if (per.Fk_pais != null)
                            {
                                if (!dbEmpresaAux.Paises.Any(x => x.Id_isonum == per.Fk_pais))
                                {
                                    per.Fk_pais = null;
                                }
                            }

                            if (per.Fk_grupo_cont_ingresos != null)
                            {
                                if (!dbEmpresaAux.Personas_grupos_contables.Any(x => x.Codigo == per.Fk_grupo_cont_ingresos))
                                {
                                    per.Fk_grupo_cont_ingresos = null;
                                }
                            }
                            if (per.Fk_grupo_cont_gastos != null)
                            {
                                if (!dbEmpresaAux.Personas_grupos_contables.Any(x => x.Codigo == per.Fk_grupo_cont_gastos))
                                {
                                    per.Fk_grupo_cont_gastos = null;
                                }
                            }

                            if (per.Fk_grupo_dto_cliente != null)
                            {
                                if (!dbEmpresaAux.Personas_grupos_dto.Any(x => x.Codigo == per.Fk_grupo_dto_cliente))
                                {
                                    per.Fk_grupo_dto_cliente = null;
                                }
                            }
                            if (per.Fk_grupo_dto_proveedor != null)
                            {
                                if (!dbEmpresaAux.Personas_grupos_dto.Any(x => x.Codigo == per.Fk_grupo_dto_proveedor))
                                {
                                    per.Fk_grupo_dto_proveedor = null;
                                }
                            }

                            if (per.Fk_tipo_persona != null)
                            {
                                if (!dbEmpresaAux.Personas_tipos.Any(x => x.Codigo == per.Fk_tipo_persona))
                                {
                                    per.Fk_tipo_persona = null;
                                }
                            }

                            if (per.Fk_representante1 != null)
                            {
                                if (!dbEmpresaAux.Personas.Any(x => x.Codigo == per.Fk_representante1))
                                {
                                    per.Fk_representante1 = null;
                                }
                            }
                            if (per.Fk_representante2 != null)
                            {
                                if (!dbEmpresaAux.Personas.Any(x => x.Codigo == per.Fk_representante2))
                                {
                                    per.Fk_representante2 = null;
                                }
                            }

                            // Checks whether a series exists in the given target table. The table
                            // name is concatenated into the SQL, while the series value is passed
                            // as the {0} store parameter.
                            Func<String, String, bool> ExisteSerie = delegate (String table, String serie)
                            {
                                return dbEmpresaAux.ExecuteStoreQuery<Int32>("SELECT COUNT(*) FROM " + table + " WHERE Serie = {0}", serie).First() > 0;
                            };

                            if (per.Fk_serie_alb_compra != null && !ExisteSerie("Series_albaranes_compra", per.Fk_serie_alb_compra))
                            {
                                per.Fk_serie_alb_compra = null;
                            }
                            if (per.Fk_serie_alb_venta != null && !ExisteSerie("Series_albaranes_venta", per.Fk_serie_alb_venta))
                            {
                                per.Fk_serie_alb_venta = null;
                            }
                            if (per.Fk_serie_fac_compra != null && !ExisteSerie("Series_facturas_compra", per.Fk_serie_fac_compra))
                            {
                                per.Fk_serie_fac_compra = null;
                            }
                            if (per.Fk_serie_fac_venta != null && !ExisteSerie("Series_facturas_venta", per.Fk_serie_fac_venta))
                            {
                                per.Fk_serie_fac_venta = null;
                            }
                            if (per.Fk_serie_hoja_carga != null && !ExisteSerie("Series_hojas_carga", per.Fk_serie_hoja_carga))
                            {
                                per.Fk_serie_hoja_carga = null;
                            }
                            if (per.Fk_serie_liquidacion != null && !ExisteSerie("Series_liquidaciones", per.Fk_serie_liquidacion))
                            {
                                per.Fk_serie_liquidacion = null;
                            }
                            if (per.Fk_serie_ped_venta != null && !ExisteSerie("Series_pedidos_venta", per.Fk_serie_ped_venta))
                            {
                                per.Fk_serie_ped_venta = null;
                            }
                            if (per.Fk_serie_ped_compra != null && !ExisteSerie("Series_pedidos_compra", per.Fk_serie_ped_compra))
                            {
                                per.Fk_serie_ped_compra = null;
                            }
                            if (per.Fk_serie_pres_venta != null && !ExisteSerie("Series_presupuestos_venta", per.Fk_serie_pres_venta))
                            {
                                per.Fk_serie_pres_venta = null;
                            }
                            
                            if (per.Fk_tipo_cyc != null)
                            {
                                if (!dbEmpresaAux.Tipos_cyc.Any(x => x.Codigo == per.Fk_tipo_cyc))
                                {
                                    per.Fk_tipo_cyc = null;
                                }
                            }

                            if (per.Fk_transportista_habitual != null)
                            {
                                if (!dbEmpresaAux.Personas.Any(x => x.Codigo == per.Fk_transportista_habitual))
                                {
                                    per.Fk_transportista_habitual = null;
                                }
                            }
                            if (per.Fk_codigo_transportista_agrupado != null)
                            {
                                if (!dbEmpresaAux.Personas.Any(x => x.Codigo == per.Fk_codigo_transportista_agrupado))
                                {
                                    per.Fk_codigo_transportista_agrupado = null;
                                }
                            }

                            // Each address is inserted as new. Its Guid is replaced when that id
                            // is already used in the target, and comarca, municipality, country,
                            // province and street-type references missing there are cleared.
                            foreach (Personas_direcciones perDir in per.Personas_direcciones)
                            {
                                perDir.MarkAsAdded();
                                if (dbEmpresaAux.Personas_direcciones.Any(x => x.Codigo == perDir.Codigo))
                                {
                                    perDir.Codigo = Guid.NewGuid();
                                }

                                if (perDir.fk_comarca != null)
                                {
                                    if (!dbEmpresaAux.Comarcas.Any(x => x.Codigo == perDir.fk_comarca))
                                    {
                                        perDir.fk_comarca = null;
                                    }
                                }
                                if (perDir.fk_municipio != null)
                                {
                                    if (!dbEmpresaAux.Municipios.Any(x => x.Id == perDir.fk_municipio))
                                    {
                                        perDir.fk_municipio = null;
                                    }
                                }
                                if (perDir.fk_pais != null)
                                {
                                    if (!dbEmpresaAux.Paises.Any(x => x.Id_isonum == perDir.fk_pais))
                                    {
                                        perDir.fk_pais = null;
                                    }
                                }
                                if (perDir.fk_provincia != null)
                                {
                                    if (!dbEmpresaAux.Provincias.Any(x => x.Codigo == perDir.fk_provincia))
                                    {
                                        perDir.fk_provincia = null;
                                    }
                                }
                                if (perDir.Via_publica != null)
                                {
                                    if (!dbEmpresaAux.vias_publicas.Any(x => x.Codigo == perDir.Via_publica))
                                    {
                                        perDir.Via_publica = null;
                                    }
                                }
                            }
                            // These navigation properties are set to null so ApplyChanges does not
                            // carry contacts, groups, links, images, cards and the other listed
                            // relations into the auxiliary database. The persona and its addresses
                            // are what get inserted.
                            per.Personas_contactos = null;
                            per.Personas_grupos = null;
                            per.Personas_grupos_comisiones = null;
                            per.Personas_grupos_comisiones1 = null;
                            per.Personas_grupos_contables = null;
                            per.Personas_grupos_contables1 = null;
                            per.Personas_grupos_dto = null;
                            per.Personas_grupos_dto1 = null;
                            per.Personas_imagenes = null;
                            per.Personas_tarjetas = null;
                            per.Personas_terceros = null;
                            per.Personas_terceros1 = null;
                            per.Personas_tipos = null;
                            per.Persona_certificado_do = null;
                            per.Persona_socio = null;
                            per.Persona_socio1 = null;
                            per.Plantillas_calidad = null;
                            per.Persona1 = null;
                            per.Persona2 = null;
                            per.Persona3 = null;
                            per.Persona4 = null;
                            per.Personas1 = null;
                            per.Personas11 = null;
                            per.Personas12 = null;
                            per.Personas13 = null;

                            // Tracking resumes so ApplyChanges sees the Added state on the persona
                            // and its addresses. The save uses its own context, separate from the
                            // main database.
                            per.StartTracking();
                            dbEmpresaAux.Personas.ApplyChanges(per);
                            dbEmpresaAux.SaveChanges(SaveOptions.DetectChangesBeforeSave);
                            Estado.string1 = "Persona creada correctamente en empresa " + param.BDD_Alta_Clientes;
                        }
                    }
                }
                catch (Exception e)
                {
                    // A failed copy is reported as an error literal, but Estado remains true
                    // because the main save has already been committed.
                    Estado.LiteralList.AddError("COPIA A OTRA EMPRESA Persona: " + Pr.Codigo + " Excepción:" + (e.InnerException != null ? e.InnerException.Message : e.Message));
                    Estado.AddException(e);
                }

                // The reloaded persona is serialized into the result only on the validated path.
                // When validation fails, Estado carries the error literals and no persona.
                Estado.Serializa<Persona>(Pr);
            }
            return Estado;
        }

        /// <summary>
        /// Tests for a persona code in db. SingleOrDefault loads the whole entity and would throw
        /// if two rows matched.
        /// </summary>
        public bool Existe(string Codigo)
        {
            return db.Personas.SingleOrDefault(e => e.Codigo == Codigo) != null;
        }

        /// <summary>
        /// Returns one page of personas as a serialized list. The rows are filtered by an Entity
        /// SQL predicate on the alias "it" and ordered by Codigo so the pages stay stable. nPag
        /// counts from zero: with a page size of 50, nPag 2 skips 100 rows and returns rows 101 to
        /// 150.
        /// </summary>
        public override ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
        {
            string sqltxt = "";
            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    // Quotes in the search text are doubled so it stays inside the LIKE literals.
                    // The text is otherwise used as a LIKE pattern, so % and _ typed by the user
                    // act as wildcards.
                    sqlWhere = sqlWhere.Replace("'", "''");
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        // sqlAnd is prefixed with "it." and the whole OR chain is wrapped in
                        // parentheses. The extra condition then applies to every alternative
                        // instead of only the first.
                        sqltxt += "(" + "it." + sqlAnd + " AND (";
                    }
                    // In Entity SQL "||" is logical OR. Non-string columns are cast to
                    // System.String so LIKE can match their text form, and a match in any listed
                    // column includes the persona.
                    sqltxt += "  it.Codigo LIKE '%" + sqlWhere + "%'";
                    sqltxt += "  ||  it.Razon_social LIKE '%" + sqlWhere + "%'";
                    sqltxt += "  ||  it.Nombre LIKE '%" + sqlWhere + "%'";
                    sqltxt += "  ||  it.Apellido1 LIKE '%" + sqlWhere + "%'";
                    sqltxt += "  ||  it.Apellido2 LIKE '%" + sqlWhere + "%'";
                    sqltxt += "  ||  it.Tipo_identificacion LIKE '%" + sqlWhere + "%'";
                    sqltxt += "  ||  it.Identificacion LIKE '%" + sqlWhere + "%'";
                    sqltxt += "  ||  it.Estado_descripcion LIKE '%" + sqlWhere + "%'";
                    sqltxt += "  ||  it.Estado_civil_desc LIKE '%" + sqlWhere + "%'";
                    sqltxt += "  ||  it.Telefono_particular LIKE '%" + sqlWhere + "%'";
                    sqltxt += "  ||  it.Telefono_trabajo LIKE '%" + sqlWhere + "%'";
                    sqltxt += "  ||  it.Movil LIKE '%" + sqlWhere + "%'";
                    sqltxt += "  ||  it.Fax LIKE '%" + sqlWhere + "%'";
                    sqltxt += "  ||  it.Email1 LIKE '%" + sqlWhere + "%'";
                    sqltxt += "  ||  it.Email2 LIKE '%" + sqlWhere + "%'";
                    sqltxt += "  ||  it.Web LIKE '%" + sqlWhere + "%'";
                    sqltxt += "  ||  it.Cuenta_twitter LIKE '%" + sqlWhere + "%'";
                    sqltxt += "  ||  it.Cuenta_facebook LIKE '%" + sqlWhere + "%'";
                    sqltxt += "  ||  CAST( it.Grupo_iva_emitido AS System.String) LIKE '%" + sqlWhere + "%'";
                    sqltxt += "  ||  CAST( it.Grupo_iva_recibido AS System.String) LIKE '%" + sqlWhere + "%'";
                    sqltxt += "  ||  it.Notas LIKE '%" + sqlWhere + "%'";
                    sqltxt += "  ||  CAST( it.Cuenta_predeterminada AS System.String) LIKE '%" + sqlWhere + "%'";
                    sqltxt += "  ||  it.Codigo_barras LIKE '%" + sqlWhere + "%'";
                    sqltxt += "  ||  it.Op_agricultura_eco LIKE '%" + sqlWhere + "%'";
                    sqltxt += "  ||  CAST( it.Divisa AS System.String) LIKE '%" + sqlWhere + "%'";
                    sqltxt += "  ||  it.Cuenta_contable_cliente LIKE '%" + sqlWhere + "%'";
                    sqltxt += "  ||  it.Cuenta_contable_proveedor LIKE '%" + sqlWhere + "%'";
                    sqltxt += "  ||  it.Tags LIKE '%" + sqlWhere + "%'";
                    sqltxt += "  ||  CAST( it.Fk_grupo_cont_ingresos AS System.String) LIKE '%" + sqlWhere + "%'";
                    sqltxt += "  ||  CAST( it.Fk_grupo_cont_gastos AS System.String) LIKE '%" + sqlWhere + "%'";
                    sqltxt += "  ||  CAST( it.Fk_forma_pago_cliente AS System.String) LIKE '%" + sqlWhere + "%'";
                    sqltxt += "  ||  CAST( it.Fk_forma_pago_proveedor AS System.String) LIKE '%" + sqlWhere + "%'";
                    sqltxt += "  ||  it.Nuestro_cod_proveedor LIKE '%" + sqlWhere + "%'";
                    sqltxt += "  ||  it.Nuestro_cod_cliente LIKE '%" + sqlWhere + "%'";
                    sqltxt += "  ||  it.Fk_idioma LIKE '%" + sqlWhere + "%'";
                    sqltxt += "  ||  it.Fk_incoterm LIKE '%" + sqlWhere + "%'";
                    sqltxt += "  ||  it.Fk_representante1 LIKE '%" + sqlWhere + "%'";
                    sqltxt += "  ||  it.Fk_representante2 LIKE '%" + sqlWhere + "%'";
                    sqltxt += "  ||  it.Regimen_ss LIKE '%" + sqlWhere + "%'";
                    sqltxt += "  ||  it.Tipo_facturacion_desc LIKE '%" + sqlWhere + "%'";
                    sqltxt += "  ||  it.Fk_transportista_habitual LIKE '%" + sqlWhere + "%'";
                    sqltxt += "  ||  it.Fk_portes LIKE '%" + sqlWhere + "%'";
                    sqltxt += "  ||  CAST( it.Fk_grupo_dto_cliente AS System.String) LIKE '%" + sqlWhere + "%'";
                    sqltxt += "  ||  CAST( it.Fk_grupo_dto_proveedor AS System.String) LIKE '%" + sqlWhere + "%'";
                    sqltxt += "  ||  CAST( it.Fk_grupo_persona AS System.String) LIKE '%" + sqlWhere + "%'";
                    sqltxt += "  ||  it.Codigo_externo LIKE '%" + sqlWhere + "%'";
                    sqltxt += "  ||  it.Fk_serie_liquidacion LIKE '%" + sqlWhere + "%'";
                    sqltxt += "  ||  CAST( it.Contador_facturas_liq AS System.String) LIKE '%" + sqlWhere + "%'";
                    sqltxt += "  ||  CAST( it.Fk_cargo_habitual AS System.String) LIKE '%" + sqlWhere + "%'";
                    sqltxt += "  ||  it.Correo_electronico_facturas LIKE '%" + sqlWhere + "%'";
                    sqltxt += "  ||  it.Ruta_transporte LIKE '%" + sqlWhere + "%'";
                    sqltxt += "  ||  it.Fk_c_contable_cliente_tpv LIKE '%" + sqlWhere + "%'";
                    sqltxt += "  ||  it.Codigo_cliente_alralia LIKE '%" + sqlWhere + "%'";
                    sqltxt += "  ||  it.Fk_banco_habitual_cliente LIKE '%" + sqlWhere + "%'";
                    sqltxt += "  ||  it.Fk_banco_habitual_proveedor LIKE '%" + sqlWhere + "%'";
                    sqltxt += "  ||  it.Num_carnet_aplicador LIKE '%" + sqlWhere + "%'";
                    sqltxt += "  ||  it.Codigo_autorizacion_eco LIKE '%" + sqlWhere + "%'";
                    sqltxt += "  ||  it.Codigo_autorizacion_ria LIKE '%" + sqlWhere + "%'";
                    sqltxt += "  ||  it.Id_agencia_aceite LIKE '%" + sqlWhere + "%'";
                    sqltxt += "  ||  it.Codigo_mandato LIKE '%" + sqlWhere + "%'";
                    sqltxt += "  ||  it.Fk_serie_fac_venta LIKE '%" + sqlWhere + "%'";
                    sqltxt += "  ||  it.Fk_serie_pres_venta LIKE '%" + sqlWhere + "%'";
                    sqltxt += "  ||  it.Fk_serie_ped_venta LIKE '%" + sqlWhere + "%'";
                    sqltxt += "  ||  it.Fk_serie_alb_venta LIKE '%" + sqlWhere + "%'";
                    sqltxt += "  ||  it.Fk_serie_ped_compra LIKE '%" + sqlWhere + "%'";
                    sqltxt += "  ||  it.Fk_serie_alb_compra LIKE '%" + sqlWhere + "%'";
                    sqltxt += "  ||  it.Fk_serie_fac_compra LIKE '%" + sqlWhere + "%'";
                    sqltxt += "  ||  it.Fk_serie_hoja_carga LIKE '%" + sqlWhere + "%'";
                    sqltxt += "  ||  it.Codigo_cyc LIKE '%" + sqlWhere + "%'";
                    sqltxt += "  ||  CAST( it.Fk_tipo_cyc AS System.String) LIKE '%" + sqlWhere + "%'";
                    sqltxt += "  ||  it.Vat LIKE '%" + sqlWhere + "%'";
                    sqltxt += "  ||  it.Fk_cc_efectos_pendientes_cliente LIKE '%" + sqlWhere + "%'";
                    sqltxt += "  ||  it.Fk_cc_efectos_pendientes_proveedor LIKE '%" + sqlWhere + "%'";
                    sqltxt += "  ||  it.Codigo_secundario LIKE '%" + sqlWhere + "%'";
                    sqltxt += "  ||  CAST( it.Dias_entrega AS System.String) LIKE '%" + sqlWhere + "%'";
                    sqltxt += "  ||  it.Id_regepa LIKE '%" + sqlWhere + "%'";
                    sqltxt += "  ||  it.Dni_propietario_carnet_aplicador LIKE '%" + sqlWhere + "%'";
                    sqltxt += "  ||  it.Usuario LIKE '%" + sqlWhere + "%'";
                    sqltxt += "  ||  it.Fk_operario LIKE '%" + sqlWhere + "%'";
                    sqltxt += "  ||  it.Info_relevante_produccion LIKE '%" + sqlWhere + "%'";
                    sqltxt += "  ||  it.Cuenta_contable_ventas LIKE '%" + sqlWhere + "%'";
                    sqltxt += "  ||  it.Cuenta_contable_compras LIKE '%" + sqlWhere + "%'";
                    sqltxt += "  ||  CAST( it.Fk_pais AS System.String) LIKE '%" + sqlWhere + "%'";
                    sqltxt += "  ||  CAST( it.Fk_iva_forzado AS System.String) LIKE '%" + sqlWhere + "%'";
                    sqltxt += "  ||  it.Fk_cc_retencion_desp_imp LIKE '%" + sqlWhere + "%'";
                    sqltxt += "  ||  CAST( it.Forma_pago_TPV AS System.String) LIKE '%" + sqlWhere + "%'";
                    sqltxt += "  ||  CAST( it.Ultimo_num_autofactura AS System.String) LIKE '%" + sqlWhere + "%'";
                    sqltxt += "  ||  it.Tipo_facturacion_compras_desc LIKE '%" + sqlWhere + "%'";
                    sqltxt += "  ||  it.rpt_etiqueta_palet LIKE '%" + sqlWhere + "%'";
                    sqltxt += "  ||  it.Serie_su_factura LIKE '%" + sqlWhere + "%'";
                    sqltxt += "  ||  CAST( it.Ult_num_su_factura AS System.String) LIKE '%" + sqlWhere + "%'";
                    sqltxt += "  ||  CAST( it.Fk_tipo_persona AS System.String) LIKE '%" + sqlWhere + "%'";
                    sqltxt += "  ||  CAST( it.Dias_periodicidad_pedidos AS System.String) LIKE '%" + sqlWhere + "%'";
                    sqltxt += "  ||  CAST( it.Ultima_etiqueta_safata AS System.String) LIKE '%" + sqlWhere + "%'";
                    sqltxt += "  ||  it.Nif_rep_legal LIKE '%" + sqlWhere + "%'";
                    sqltxt += "  ||  it.Nombre_rep_legal LIKE '%" + sqlWhere + "%'";
                    sqltxt += "  ||  it.Portal_DefRepresentante LIKE '%" + sqlWhere + "%'";
                    sqltxt += "  ||  it.Portal_DefEmpresa LIKE '%" + sqlWhere + "%'";
                    sqltxt += "  ||  it.Portal_DefCliente LIKE '%" + sqlWhere + "%'";
                    sqltxt += "  ||  it.Portal_DefBBDD LIKE '%" + sqlWhere + "%'";
                    sqltxt += "  ||  it.Portal_DefBBDD_Aux LIKE '%" + sqlWhere + "%'";
                    sqltxt += "  ||  CAST( it.MailJetID AS System.String) LIKE '%" + sqlWhere + "%'";
                    sqltxt += "  ||  it.Dias_cierre_semanal LIKE '%" + sqlWhere + "%'";
                    sqltxt += "  ||  it.Dia_preferente_visita_comercial LIKE '%" + sqlWhere + "%'";
                    sqltxt += "  ||  it.Ampliacion_horario_visita_comercial LIKE '%" + sqlWhere + "%'";
                    sqltxt += "  ||  CAST( it.Frecuencia_preferente_visita_comercial AS System.String) LIKE '%" + sqlWhere + "%'";
                    sqltxt += "  ||  it.Comentarios_visita_comercial LIKE '%" + sqlWhere + "%'";
                    sqltxt += "  ||  it.Dia_preferente_preventa_telf LIKE '%" + sqlWhere + "%'";
                    sqltxt += "  ||  it.Ampliacion_horario_preventa_telf LIKE '%" + sqlWhere + "%'";
                    sqltxt += "  ||  CAST( it.Frecuencia_preferente_preventa_telf AS System.String) LIKE '%" + sqlWhere + "%'";
                    sqltxt += "  ||  it.Comentarios_preventa_telf LIKE '%" + sqlWhere + "%'";
                    sqltxt += "  ||  CAST( it.Mail_port AS System.String) LIKE '%" + sqlWhere + "%'";
                    sqltxt += "  ||  it.Mail_host LIKE '%" + sqlWhere + "%'";
                    sqltxt += "  ||  it.Mail_username LIKE '%" + sqlWhere + "%'";
                    sqltxt += "  ||  it.Mail_password LIKE '%" + sqlWhere + "%'";
                    sqltxt += "  ||  it.Mails_envio_prepedidos_online LIKE '%" + sqlWhere + "%'";
                    sqltxt += "  ||  it.CodigoNewsletter LIKE '%" + sqlWhere + "%'";
                    sqltxt += "  ||  it.Notas_internas LIKE '%" + sqlWhere + "%'";
                    sqltxt += "  ||  it.Fk_codigo_transportista_agrupado LIKE '%" + sqlWhere + "%'";
                    sqltxt += "  ||  CAST( it.Fk_empresa AS System.String) LIKE '%" + sqlWhere + "%'";
                    sqltxt += "  ||  it.Mod_190_clave_percepcion LIKE '%" + sqlWhere + "%'";
                    sqltxt += "  ||  it.Mod_190_subclave_percepcion LIKE '%" + sqlWhere + "%'";
                    sqltxt += "  ||  CAST( it.Fk_grupo_comision_cliente AS System.String) LIKE '%" + sqlWhere + "%'";
                    sqltxt += "  ||  CAST( it.Fk_grupo_comision_proveedor AS System.String) LIKE '%" + sqlWhere + "%'";
                    sqltxt += "  ||  CAST( it.Dias_entrega_ped_compra AS System.String) LIKE '%" + sqlWhere + "%'";
                    sqltxt += "  ||  CAST( it.Fk_do AS System.String) LIKE '%" + sqlWhere + "%'";
                    sqltxt += "  ||  it.Codigo_plant_precios_cosecha LIKE '%" + sqlWhere + "%'";
                    sqltxt += "  ||  it.Apellido1_rep_legal LIKE '%" + sqlWhere + "%'";
                    sqltxt += "  ||  it.Apellido2_rep_legal LIKE '%" + sqlWhere + "%'";
                    sqltxt += "  ||  it.Fk_codigo_cooperativa LIKE '%" + sqlWhere + "%'";
                    sqltxt += "  ||  it.Fk_codigo_socio LIKE '%" + sqlWhere + "%'";
                    sqltxt += "  ||  it.Fk_codigo_transportista LIKE '%" + sqlWhere + "%'";
                    sqltxt += "  ||  CAST( it.Fk_forma_pago_liq_inmediata AS System.String) LIKE '%" + sqlWhere + "%'";
                    sqltxt += "  ||  it.Emcs_idioma LIKE '%" + sqlWhere + "%'";
                    sqltxt += "  ||  it.Emcs_tipo_destino_interno LIKE '%" + sqlWhere + "%'";
                    sqltxt += "  ||  it.Emcs_tipo_destino_intra LIKE '%" + sqlWhere + "%'";
                    sqltxt += "  ||  it.Punto_operacional LIKE '%" + sqlWhere + "%'";
                    sqltxt += "  ||  CAST( it.Fk_Centro AS System.String) LIKE '%" + sqlWhere + "%'";
                    sqltxt += "  ||  it.Codigo_ropo LIKE '%" + sqlWhere + "%'";
                    sqltxt += "  ||  it.Fk_contacto_admin LIKE '%" + sqlWhere + "%'";
                    sqltxt += "  ||  it.Usuario_web LIKE '%" + sqlWhere + "%'";
                    sqltxt += "  ||  it.Registro_sanitario LIKE '%" + sqlWhere + "%'";
                    sqltxt += "  ||  it.Entidad_certificadora LIKE '%" + sqlWhere + "%'";
                    sqltxt += "  ||  it.Codigos_ean LIKE '%" + sqlWhere + "%'";
                    sqltxt += "  ||  it.Nombre_etiqueta_caja LIKE '%" + sqlWhere + "%'";
                    sqltxt += "  ||  it.Nombre_etiqueta_palet LIKE '%" + sqlWhere + "%'";
                    sqltxt += "  ||  it.Nombre_etiqueta_caja_clarisoft LIKE '%" + sqlWhere + "%'";
                    sqltxt += "  ||  it.Nombre_etiqueta_palet_clarisoft LIKE '%" + sqlWhere + "%'";
                    sqltxt += "  ||  it.Firmafy_nombre LIKE '%" + sqlWhere + "%'";
                    sqltxt += "  ||  it.Firmafy_nif LIKE '%" + sqlWhere + "%'";
                    sqltxt += "  ||  it.Firmafy_cargo LIKE '%" + sqlWhere + "%'";
                    sqltxt += "  ||  it.Firmafy_email LIKE '%" + sqlWhere + "%'";
                    sqltxt += "  ||  it.Firmafy_telefono LIKE '%" + sqlWhere + "%'";
                    sqltxt += "  ||  it.Firmafy_cif LIKE '%" + sqlWhere + "%'";
                    sqltxt += "  ||  it.Firmafy_empresa LIKE '%" + sqlWhere + "%'";
                    sqltxt += "  ||  it.Tarifas_permitidas LIKE '%" + sqlWhere + "%'";
                    sqltxt += "  ||  it.Notas_albaranes_facturas LIKE '%" + sqlWhere + "%'";
                    sqltxt += "  ||  it.Fk_cc_intereses LIKE '%" + sqlWhere + "%'";
                    sqltxt += "  ||  it.Ropo_propietario_razon_fiscal LIKE '%" + sqlWhere + "%'";
                    sqltxt += "  ||  it.Ropo_propietario_direccion LIKE '%" + sqlWhere + "%'";
                    sqltxt += "  ||  it.Ropo_propietario_email LIKE '%" + sqlWhere + "%'";
                    sqltxt += "  ||  it.Ropo_propietario_telefono LIKE '%" + sqlWhere + "%'";
                    sqltxt += "  ||  it.Ropo_propietario_codigo_postal LIKE '%" + sqlWhere + "%'";
                    sqltxt += "  ||  it.Ropo_propietario_municipio LIKE '%" + sqlWhere + "%'";
                    sqltxt += "  ||  it.Ropo_propietario_pais LIKE '%" + sqlWhere + "%'";
                    sqltxt += "  ||  it.Matricula_habitual LIKE '%" + sqlWhere + "%'";
                    sqltxt += "  ||  it.Conductor_nombre_habitual LIKE '%" + sqlWhere + "%'";
                    sqltxt += "  ||  it.Conductor_dni_habitual LIKE '%" + sqlWhere + "%'";
                    sqltxt += "  ||  it.Fk_serie_fs LIKE '%" + sqlWhere + "%'";
                    sqltxt += "  ||  it.Fk_serie_rec_fs LIKE '%" + sqlWhere + "%'";
                    sqltxt += "  ||  it.Gln_pagador LIKE '%" + sqlWhere + "%'";
                    sqltxt += "  ||  it.Gln_factura LIKE '%" + sqlWhere + "%'";
                    sqltxt += "  ||  it.Gln_departamento LIKE '%" + sqlWhere + "%'";
                    sqltxt += "  ||  it.Gln_destino_mensaje LIKE '%" + sqlWhere + "%'";
                    sqltxt += "  ||  it.Codigo_bp_SAP LIKE '%" + sqlWhere + "%'";
                    sqltxt += "  ||  it.Codigo_rea LIKE '%" + sqlWhere + "%'";
                    sqltxt += "  ||  it.Fk_representante3 LIKE '%" + sqlWhere + "%'";
                    sqltxt += "  ||  it.Fk_representante4 LIKE '%" + sqlWhere + "%'";
                    sqltxt += "  ||  it.Fk_representante5 LIKE '%" + sqlWhere + "%'";
                    sqltxt += "  ||  it.Dir3_oficina_contable LIKE '%" + sqlWhere + "%'";
                    sqltxt += "  ||  it.Dir3_organo_gestor LIKE '%" + sqlWhere + "%'";
                    sqltxt += "  ||  it.Dir3_unidad_tramitadora LIKE '%" + sqlWhere + "%'";
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sqltxt += "))";
                    }
                }
                else
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sqltxt += "(" + "it." + sqlAnd + ")";
                    }
                    else
                    {
                        // With neither search text nor extra condition, "1=1" selects every
                        // persona, still paged.
                        sqltxt = "1=1";
                    }

                }

                // Where(string) and OrderBy(string) are the Entity SQL overloads of ObjectQuery,
                // which is why the predicate refers to "it". TAMAÑO_PAG is the shared page size.
                IQueryable<Persona> listPersonas = db.Personas.Where(sqltxt).OrderBy("it.Codigo").Skip(Globales.VariablesGlobales.TAMAÑO_PAG * nPag).Take(Globales.VariablesGlobales.TAMAÑO_PAG);

                ObjGlobal resultado = new ObjGlobal();
                resultado.Serializa<List<Persona>>(listPersonas.ToList());
                return resultado;
            }
            catch (Exception e)
            {

                throw e;
            }

        }

        /// <summary>
        /// Unpacks the persona and checks only its code.
        /// </summary>
        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            Persona per = aux.DeSerializa<Persona>();
            return Existe(per.Codigo);
        }

        /// <summary>
        /// Returns the persona without related collections. When the code is not found, nothing is
        /// serialized and Estado is not set to true. Exceptions come back in the result instead of
        /// being thrown.
        /// </summary>
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal resultado = new ObjGlobal();
            try
            {
                Persona persona = obj.DeSerializa<Persona>();
                Persona per = db.Personas.FirstOrDefault(x => x.Codigo == persona.Codigo);
                if (per != null)
                {
                    resultado.Estado = true;
                    resultado.Serializa<Persona>(per);
                    return resultado;
                }
            }
            catch (Exception e)
            {
                resultado.Estado = false;
                resultado.Mensaje = e.Message;
                resultado.Mensaje += e.InnerException != null && e.InnerException.Message != null ? "\r" + e.InnerException.Message : string.Empty;
                resultado.AddException(e);
                return resultado;
            }
            return resultado;
        }

        /// <summary>
        /// Returns the first persona with that identification, or null. Several personas may share
        /// an identification, and nothing here chooses among them.
        /// </summary>
        public Persona GetByIdentificacion(string dni)
        {
            return db.Personas.FirstOrDefault(x => x.Identificacion == dni);
        }

        /// <summary>
        /// Finds a persona by its external code, with addresses, accounts and images loaded. It
        /// returns null when none matches.
        /// </summary>
        public Persona GetByIdExterno(string id)
        {
            return db.Personas.Include("Personas_direcciones").Include("Personas_cuentas")
                .Include("Personas_imagenes").FirstOrDefault(x => x.Codigo_externo == id);
        }

        /// <summary>
        /// Loads addresses, accounts, images, member data and cards together for one persona code,
        /// or returns null.
        /// </summary>
        public Persona GetByCodigoIncludeDireccionesCuentas(string codigo)
        {
            return db.Personas.Include("Personas_direcciones")
                .Include("Personas_cuentas").Include("Personas_imagenes")
                .Include("Persona_socio").Include("Personas_tarjetas")
                .FirstOrDefault(x => x.Codigo == codigo);
        }

        /// <summary>
        /// Lists the cards of one type as DTOs holding the persona, the number and the MMAA expiry.
        /// With soloActivas true, cards with a Fecha_baja are left out. The result is always
        /// returned with Estado true.
        /// </summary>
        public ObjGlobal GetPersonaTarjetasDTO_GetALL(TipoTarjetaEnum tipo, bool soloActivas)
        {
            ObjGlobal resultado = new ObjGlobal();
            var lstTarjetas = db.Personas_tarjetas.Where(x => x.Tipo == (byte)tipo && (soloActivas == false || x.Fecha_baja == null)).Select(x =>
            new PersonasTarjetasDTO
            {
                CodigoPersona = x.Fk_persona,
                Numero_tarjeta = x.Numero_tarjeta,
                Fecha_caducidad_MMAA = x.Caducidad_MMAA
            }).ToList();

            resultado.Serializa(lstTarjetas);
            resultado.Estado = true;
            return resultado;
        }

        /// <summary>
        /// Proposes the next free numeric persona code. TRY_CAST skips codes that are not numbers
        /// and orders the rest by numeric value, so "100" ranks above "99". Any failure, or a top
        /// code that NumberStyles.None rejects (for example one with a decimal point or sign),
        /// gives an empty string.
        /// </summary>
        public override object GetNumeroLibre()
        {
            try
            {
                string str = db.ExecuteStoreQuery<string>("select TOP 1 Codigo from Personas WHERE TRY_CAST(Codigo as decimal) IS NOT NULL order by TRY_CAST(Codigo as decimal) desc").FirstOrDefault();
                if (string.IsNullOrWhiteSpace(str)) return "";
                string value = str.Trim();
                decimal result;
                if (!decimal.TryParse(value, NumberStyles.None, CultureInfo.InvariantCulture, out result)) return "";
                // Leading zeros are kept and the number is incremented. "000123" has prefix "000"
                // and becomes "000124". A carry lengthens the code: "000999" gives "000" plus
                // "1000", that is "0001000".
                return value.Substring(0, value.Length - value.TrimStart('0').Length) + (result + decimal.One).ToString(CultureInfo.InvariantCulture);
            }
            catch (Exception)
            {
                return "";
            }
        }

        /// <summary>
        /// Returns the client or supplier payment method of a persona, chosen by the cliente flag.
        /// It returns null when the persona does not exist or has none. The existence check and the
        /// load are two separate queries.
        /// </summary>
        public int? Persona_GetFormaPagoByCodigo(string codigo, bool cliente)
        {
            if (db.Personas.Any(x => x.Codigo == codigo))
            {
                Persona pers = db.Personas.SingleOrDefault(x => x.Codigo == codigo);
                if (pers != null)
                {
                    if (!cliente)
                    {
                        return pers.Fk_forma_pago_proveedor;
                    }
                    else
                    {
                        return pers.Fk_forma_pago_cliente;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Reads the IRPF percentage and retention type per persona through the base ObjectSet. A
        /// null percentage becomes 0.00, and a null application code is treated as 1 before the
        /// cast to AplicacionRetencion.
        /// </summary>
        public Dictionary<string, PorcentajeTipoIRPF> Personas_GetPorcentajesIRPF(IEnumerable<string> listPersonas)
        {
            return ObjectSet.Where(x => listPersonas.Contains(x.Codigo)).ToDictionary(y => y.Codigo, y => new PorcentajeTipoIRPF() { PorcentajeIRPF = y.Porcentaje_IRPF ?? 0.00M, TipoRetencion = (AplicacionRetencion)(y.Aplicacion_IRPF ?? 1) });
        }

        /// <summary>
        /// Builds contact entries for the given personas, keeping only contacts that hold at least
        /// one of the listed positions. An empty listCargos therefore returns no contacts. The
        /// personas and their contacts are loaded in full and filtered in memory, and each entry is
        /// named after the first matching position.
        /// </summary>
        public List<ContactoViewModel> Personas_GetContactos(IEnumerable<string> personas, List<int> listCargos, bool getEmail2)
        {
            personas = personas.Distinct();
            // The display names come from V_Personas in one query. A contact whose persona is
            // missing there gets an empty name instead of raising a key error.
            var DictPersonasNombre = db.V_Personas.Where(x => personas.Contains(x.Codigo)).ToDictionary(x => x.Codigo, x => x.NombreCompleto);
            return db.Personas.Include("Personas_contactos").Include("Personas_contactos.Cargoes").Include("Personas_contactos.Contacto").Where(x => personas.Contains(x.Codigo)).ToList()
                .SelectMany(x => x.Personas_contactos.Where(c => c.Cargoes.Any(z => listCargos.Contains(z.Codigo)))).ToList().Select(contacto => new ContactoViewModel
                {
                    CodigoPersonaRelacionada = contacto.Fk_persona,
                    NombrePersonaRelacionada = DictPersonasNombre.ContainsKey(contacto.Fk_persona) ? DictPersonasNombre[contacto.Fk_persona] : string.Empty,
                    Nombre = contacto.Contacto.Nombre_apellidos,
                    Email1 = contacto.Contacto.Email1,
                    Email2 = getEmail2 ? contacto.Contacto.Email2 : string.Empty,
                    TipoPersona = contacto.Cargoes.FirstOrDefault(car => listCargos.Contains(car.Codigo)).Descripcion
                }).ToList();
        }

        /// <summary>
        /// Returns an ObjGlobal wrapping an empty ColCombo list for any persona code.
        /// </summary>
        public ObjGlobal Personas_GetListaCaes(string CodigoPersona)
        {
            return new ObjGlobal(new List<ColCombo>());
        }

        /// <summary>
        /// Returns the certificate number a persona holds for one DO, or an empty string when there
        /// is no row. SingleOrDefault throws if the pair has more than one row.
        /// </summary>
        public string GetCertificadoPersonaDo(string persona, short denom)
        {
            Persona_certificado_do res = db.Persona_certificado_do.SingleOrDefault(x => x.Fk_persona == persona && x.Fk_do == denom);
            if (res == null) return string.Empty;
            return res.Numero_certificado;
        }
    }
}
