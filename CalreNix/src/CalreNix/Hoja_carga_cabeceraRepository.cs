/*
 * Reads, checks, saves and deletes load-sheet headers together with their lines, and returns most
 * results inside ObjGlobal envelopes that carry Estado, Mensaje and a serialized payload. Most
 * work goes through one lazily created Entities context exposed by db, while GetById and
 * Existe(serie, numero) query the base ObjectSet instead. variablesConexion supplies the
 * connection string and the current user for audit fields. The repository also builds
 * per-delivery-note carrier export rows in a padded fixed-width layout and in a plain layout, and
 * lists pending load sheets and transfers with raw SQL. ValidaObjeto is separate from Update, and
 * Update does not call it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Data.Objects;
using Globales;
using System.Text.Json;
using System.Text.Json.Serialization;
using Mapster;
using BelteFen;
using System.Transactions;

namespace CalreNix
{
    /// <summary>
    /// Works against two contexts: the ObjectContext handed to the base constructor backs
    /// ObjectSet, and db is a separate Entities instance opened from
    /// variablesConexion.CadenaConexio, so entities loaded through one are not tracked by the
    /// other.
    /// </summary>
    public class Hoja_carga_cabeceraRepository : Repository<Hoja_carga_cabecera>
    {
        /// <summary>
        /// Backing field for dataManager; the property getter replaces it on every read.
        /// </summary>
        public DataManager _dataManager;
        /// <summary>
        /// Default instance that the constructor replaces with the caller's VariablesServicio
        /// before any query runs.
        /// </summary>
        public Globales.VariablesServicio variablesConexion = new Globales.VariablesServicio();
        /// <summary>
        /// Stays null until db is first read, so constructing the repository opens no Entities
        /// context.
        /// </summary>
        private Entities _db;

        /// <summary>
        /// The context feeds the base repository's ObjectSet only; db is built later from aux's
        /// connection string.
        /// </summary>
        public Hoja_carga_cabeceraRepository(ObjectContext context, VariablesServicio aux) : base(context)
        {
            this.variablesConexion = aux;
        }

        /// <summary>
        /// The first read creates the Entities context and later reads reuse it, so every method on
        /// one instance shares its change tracking; the setter lets a caller supply its own
        /// context.
        /// </summary>
        public Entities db
        {
            get
            {
                if (_db == null)
                {
                    _db = new Entities(variablesConexion.CadenaConexio);
                }
                return _db;
            }
            set
            {
                _db = value;
            }
        }
        public DataManager dataManager
        {
            // Each read builds a new DataManager from variablesConexion and stores it in
            // _dataManager, so no DataManager state carries from one call to the next.
            get { return _dataManager = new DataManager(this.variablesConexion); }
            set { _dataManager = value; }
        }
        /// <summary>
        /// Uses the base ObjectSet rather than db; returns null when no header has this Id.
        /// </summary>
        public Hoja_carga_cabecera GetById(Guid Id)
        {
            return ObjectSet.SingleOrDefault(e => e.Id == Id);
        }

        /// <summary>
        /// True when db holds a header with this Id; SingleOrDefault throws if more than one row
        /// matches.
        /// </summary>
        public bool Existe(Guid Id)
        {
            return db.Hoja_carga_cabecera.SingleOrDefault(e => e.Id == Id) != null;
        }


        /// <summary>
        /// Loads the header and ten related navigation properties in one query through db; returns
        /// null when the Id is not found.
        /// </summary>
        public Hoja_carga_cabecera GetByIdIncludes(Guid Id)
        {
            return db.Hoja_carga_cabecera.Include("Formas_envio")
                                      .Include("Porte")
                                      .Include("Hoja_carga_linea")
                                      .Include("Incoterm")
                                      .Include("Alb_venta")
                                      .Include("Centro")
                                      .Include("Perfiles_jornadas")
                                      .Include("Personas_direcciones")
                                      .Include("Persona")
                                      .Include("Persona1")
                                      .SingleOrDefault(e => e.Id == Id);
        }
        /// <summary>
        /// Reads only the Id from the incoming envelope and returns the header with the same
        /// related data as GetByIdIncludes.
        /// </summary>
        public override ObjGlobal GetByIdIncludesGlobal(ObjGlobal obj)
        {
            ObjGlobal aux = new ObjGlobal();
            try
            {
                Hoja_carga_cabecera obj1 = obj.DeSerializa<Hoja_carga_cabecera>();

                var el = db.Hoja_carga_cabecera.Include("Formas_envio")
                                         .Include("Porte")
                                         .Include("Hoja_carga_linea")
                                         .Include("Incoterm")
                                         .Include("Alb_venta")
                                         .Include("Centro")
                                         .Include("Perfiles_jornadas")
                                         .Include("Personas_direcciones")
                                         .Include("Persona")
                                         .Include("Persona1")
                                         .SingleOrDefault(e => e.Id == obj1.Id);
                // Only a found header sets Estado to true and fills the payload.
                if (el != null)
                {
                    aux.Estado = true;
                    aux.Serializa<Hoja_carga_cabecera>(el);
                    return aux;
                }
            }
            catch (Exception exc)
            {
                aux.Estado = false;
                aux.Mensaje = exc.Message;
                // Appends the inner exception's message after a carriage return so both levels
                // reach the caller.
                aux.Mensaje += exc.InnerException != null && exc.InnerException.Message != null ? "\r" + exc.InnerException.Message : string.Empty;
                aux.AddException(exc);
                return aux;
            }
            // When no header matches, the envelope comes back with Estado left at its default and
            // no payload.
            return aux;
        }


        /// <summary>
        /// Retorna el numero més alt de la serie
        /// </summary>
        /// <param name="serie"></param>
        /// <returns></returns>
        public long GetNumeroLibreReal(string serie)
        {
            // Next free number is one past the highest stored number of the series; for example,
            // series "A" holding 1, 2 and 5 gives 6, and a blank series gives 1 without querying.
            if (!string.IsNullOrWhiteSpace(serie))
            {
                return db.Hoja_carga_cabecera.Where(x => x.Serie == serie).Max(x => x.Numero) + 1;
            }
            return 1;
        }


        /// <summary>
        /// Retorna si existe la serie i el numero en cuestión
        /// </summary>
        /// <param name="serie"></param>
        /// <param name="numero"></param>
        /// <returns></returns>
        public bool Existe(string Serie, long Numero)
        {
            return ObjectSet.SingleOrDefault(e => e.Serie == Serie && e.Numero == Numero) != null;
        }

        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            // Only the Id of the deserialized header is used for the check.
            Hoja_carga_cabecera obj = aux.DeSerializa<Hoja_carga_cabecera>();
            return Existe(obj.Id);
        }

        /// <summary>
        /// Like GetByIdIncludesGlobal but without related data, and it takes the first match
        /// instead of requiring a single one.
        /// </summary>
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal aux = new ObjGlobal();
            try
            {
                Hoja_carga_cabecera Hoja_carga_cabecera = obj.DeSerializa<Hoja_carga_cabecera>();

                Hoja_carga_cabecera el = db.Hoja_carga_cabecera.FirstOrDefault(e => e.Id == Hoja_carga_cabecera.Id);
                if (el != null)
                {
                    aux.Estado = true;
                    aux.Serializa<Hoja_carga_cabecera>(el);
                    return aux;
                }
            }
            catch (Exception exc)
            {
                aux.Estado = false;
                aux.Mensaje = exc.Message;
                aux.Mensaje += exc.InnerException != null && exc.InnerException.Message != null ? "\r" + exc.InnerException.Message : string.Empty;
                aux.AddException(exc);
                return aux;
            }
            return aux;
        }

        /// <summary>
        /// Before loading, fills Hoja_carga_linea.Fk_direccion_envio on lines that lack it, using
        /// the linked sales order's Codigo_direccion_envio. The inner join with
        /// Personas_direcciones limits this to codes that exist there. Looks up by Id when one is
        /// given, otherwise by Serie and a positive Numero, otherwise returns an empty header.
        /// </summary>
        public override ObjGlobal GetByIdIncludesPersonalizadoGlobal(ObjGlobal obj)
        {
            Hoja_carga_cabecera hoja = obj.DeSerializa<Hoja_carga_cabecera>();




            if (hoja.Id != Guid.Empty)
            {
                // The Id is written into the SQL text as a quoted literal through string.Format,
                // and only lines of this header with no address yet are changed.
                db.ExecuteStoreCommand(string.Format(@"UPDATE R
                SET R.Fk_direccion_envio = P.Codigo_direccion_envio
                FROM dbo.Hoja_carga_linea AS R
                INNER JOIN dbo.Ped_venta AS P
                ON R.Serie_pedido = P.Serie
                AND R.Numero_pedido = P.Numero
                INNER JOIN dbo.Personas_direcciones AS D
                ON D.Codigo = P.Codigo_direccion_envio
                WHERE R.Fk_cabecera='{0}' AND R.Fk_direccion_envio IS NULL", hoja.Id));

                

                // Runs after the UPDATE so the reload reads the newly filled address keys, and it
                // also brings in each line's sales-order line and that line's order.
                hoja = db.Hoja_carga_cabecera.Include("Formas_envio")
                                     .Include("Porte")
                                     .Include("Hoja_carga_linea")
                                     .Include("Hoja_carga_linea.Ped_venta_lineas")
                                     .Include("Hoja_carga_linea.Ped_venta_lineas.Ped_venta")
                                     .Include("Alb_venta")
                                     .Include("Centro")
                                     .Include("Persona")
                                     .Include("Incoterm")
                                     .SingleOrDefault(e => e.Id == hoja.Id);
            }
            else if ((!string.IsNullOrWhiteSpace(hoja.Serie)) && (hoja.Numero > 0))
            {
                // Here {0} and {1} are passed as arguments to ExecuteStoreCommand, which sends
                // them as command parameters rather than as text.
                db.ExecuteStoreCommand(@"UPDATE R 
                SET R.Fk_direccion_envio = P.Codigo_direccion_envio
                FROM dbo.Hoja_carga_linea AS R
                INNER JOIN dbo.Ped_venta AS P
                ON R.Serie_pedido = P.Serie
                AND R.Numero_pedido = P.Numero
                INNER JOIN dbo.Personas_direcciones AS D
                ON D.Codigo = P.Codigo_direccion_envio
                WHERE R.Serie = {0} AND R.Numero = {1} AND R.Fk_direccion_envio IS NULL", hoja.Serie, hoja.Numero);

                // When no header has this Serie and Numero, hoja becomes null and the returned
                // envelope wraps null.
                hoja = db.Hoja_carga_cabecera.Include("Formas_envio")
                                              .Include("Porte")
                                              .Include("Hoja_carga_linea")
                                              .Include("Hoja_carga_linea.Ped_venta_lineas")
                                              .Include("Hoja_carga_linea.Ped_venta_lineas.Ped_venta")
                                              .Include("Alb_venta")
                                              .Include("Centro")
                                              .Include("Persona")
                                              .Include("Incoterm")
                                              .SingleOrDefault(e => e.Serie == hoja.Serie && e.Numero == hoja.Numero);
            }
            else
            {
                // Neither an Id nor a valid Serie and Numero pair was given, so a new, unsaved
                // header is returned.
                hoja = new Hoja_carga_cabecera();
            }
            return new ObjGlobal(hoja);
        }

        public override ObjGlobal Update(ObjGlobal aux)
        {
            Hoja_carga_cabecera obj = aux.DeSerializa<Hoja_carga_cabecera>();
            // Delegates to the typed Update overload, which holds the save logic.
            return Update(obj);
        }

        /// <summary>
        /// Builds one fixed-width Redur row per delivery note attached to load sheet id, summing
        /// bundles and gross weight over that note's lines. The first missing sender code, address,
        /// town or country stops the loop and returns Estado false with a message and no rows.
        /// </summary>
        public ObjGlobal GetLineasFicheroRedurByHojaCarga(Guid id)
        {
            List<LineaFicheroRedur> lineas = new List<LineaFicheroRedur>();
            ObjGlobal rt = new ObjGlobal();
            try
            {
                // Materialized with ToList before GroupBy so grouping runs in memory, keyed by the
                // Alb_venta instance each line points to; the tracking context resolves one
                // instance per note.
                var albs = db.Alb_venta_lineas.Include("Alb_venta")
                                              .Include("Alb_venta.Persona")
                                              .Include("Alb_venta.Empresa")
                                              .Include("Alb_venta.Empresa.Pais1")
                                              .Include("Alb_venta.Empresa.Provincia1")
                                              .Include("Alb_venta.Hoja_carga_cabecera")
                                              .Include("Alb_venta.Hoja_carga_cabecera.Porte")
                                              .Where(x => x.Alb_venta.Fk_hoja_carga_cabecera == id).ToList().GroupBy(x => x.Alb_venta);

                foreach (var item in albs)
                {
                    LineaFicheroRedur lin = new LineaFicheroRedur();

                    //Referencia de máximo 22 caracteres
                    lin.Referencia = (item.Key.Serie + "/" + item.Key.Numero.ToString()).PadRight(22);

                    //Si el campo Redur_codigo_remitente esta vacio, se deberá informar el campo SFCode del Remitente.
                    if (item.Key.Empresa.Redur_codigo_remitente.IsNullOrEmptyOrWhiteSpace())
                    {
                        rt.Estado = false;
                        rt.Mensaje = "Falta el código remitente Redur para la empresa " + item.Key.Empresa.Descripcion;
                        return rt;
                    }
                    else
                    {
                        //Código remitente interesado en la devolución expedición con formato de carácter, se permiten caracteres alfanuméricos.
                        lin.CodigoRemitente = item.Key.Empresa.Redur_codigo_remitente.PadRight(12);

                        //Código cliente destinatario
                        lin.CodigoConsignatario = item.Key.Codigo_cliente.PadRight(12);
                    }

                    //Nombre de la persona destinatario que debe recibir la mercancía.
                    lin.NombreConsignatario = item.Key.Persona.NombreCompletoRazonSocial.NullOff().Left(35).PadRight(35);

                    //La dirección y la localidad son campos obligatorios para llevar a cabo toda gestión de envío
                    if(item.Key.Envio_direccion.IsNullOrEmptyOrWhiteSpace() || item.Key.Envio_municipio.IsNullOrEmptyOrWhiteSpace())
                    {
                        rt.Estado = false; 
                        rt.Mensaje = "Falta la dirección en el albarán " + item.Key.Serie + "-" + item.Key.Numero + " del cliente " + item.Key.Codigo_cliente + " - " + item.Key.Persona.NombreCompletoRazonSocial;
                        return rt;
                    }

                    //Dirección del destinatario de la mercancía
                    lin.DireccionConsignatario = item.Key.Envio_direccion.NullOff().Left(60).PadRight(60);

                    //Población destino debe indicarse con exactitud
                    lin.PoblacionConsignatario = item.Key.Envio_municipio.NullOff().Left(35).PadRight(35);

                    //Código postal con un máximo de 10 caracteres
                    lin.CodigoPostalConsignatario = item.Key.Envio_codigo_postal.NullOff().Left(10).PadRight(10);

                    //Nombre o código de la provincia con un máximo de caracteres 25.
                    lin.ProvinciaConsignatario = item.Key.Envio_provincia.NullOff().Left(25).PadRight(25);

                    //Código del país destino
                    if(!item.Key.Envio_fk_pais.HasValue)
                    {
                        rt.Estado = false;
                        rt.Mensaje = "Falta el código de país para la persona: " + item.Key.Codigo_cliente;
                        return rt;
                    }
                    // A country id of 34 formats as "034"; the padding changes nothing for values
                    // below 1000.
                    lin.PaisConsignatario = item.Key.Envio_fk_pais.Value.ToString("000").PadRight(3);

                    lin.LineaProducto = "001";

                    //Número de bultos dónde constan como mínimo 5 caracteres.
                    lin.Bultos = item.Sum(x => x.Bultos).Value.ToString("##0").PadRight(6);

                    //Peso de la mercancía en formato numérico expresada en kilogramos
                    lin.Peso = item.Sum(x => x.Peso_bruto).Value.ToString("##0.0").PadRight(8);

                    //Vacío
                    lin.Volumen = "".PadRight(6);

                    //P=pagados, D=debidos, 1=tercero
                    lin.TipoPortes = "P";

                    //Vacío
                    lin.ValorAsegurado = "".PadRight(11);                   

                    //Vacío
                    lin.NumeroFactura = "".PadRight(12);
                    // Invoice and refund fields are sent as spaces of their fixed widths.
                    lin.FechaFactura = "".PadRight(8);
                    lin.ImporteFactura = "".PadRight(13);
                    lin.ImporteReembolso = "".PadRight(13);

                    //Campo para información relacionada con la expedición que se desea exponer en la etiqueta
                    //Indicaciones para el conductor, para ello es aconsejable incluir estas instrucciones en el campo Observaciones.
                    //Este campo está limitado a 3 líneas de 40 caracteres cada una.

                    var obs = item.Key.Notas_factura.NullOff().Replace(System.Environment.NewLine, " ");
                    lin.Observaciones = obs.Left(40).PadRight(40);

                    if(obs.Length > 40)
                    {
                        // obs is cut down to the remainder so the next length check measures only
                        // what is still unsent.
                        obs = obs.Substring(40, (obs.Length - 40));
                        lin.Observaciones2 = obs.Left(40).PadRight(40);
                    }
                    else
                    {
                        lin.Observaciones2 = "".PadRight(40);
                    }

                    // Same step again for the third piece, using the remainder left by the
                    // previous cut.
                    if (obs.Length > 40)
                    {
                        obs = obs.Substring(40, (obs.Length - 40));
                        lin.Observaciones3 = obs.Left(40).PadRight(40);
                    }
                    else
                    {
                        lin.Observaciones3 = "".PadRight(40);
                    }

                    //* Se utiliza este campo en expediciones
                    //devueltas al punto de origen, se indica en qué condiciones debe devolverse la expedición al punto de origen.
                    //A) Devolver el albarán firmado. (No hay que devolver el original, con una fotocopia es suficiente).
                    //F) Devolver la expedición con la firma de la entrega
                    //X) Sin nota de devolución
                    //Nota: si el campo no está cumplimentado el sistema asume que el campo = A
                    lin.DevolverAlbaranFirmado = " ";
        
                    // Email and mobile are padded to 80 and 35 but not cut.
                    lin.EmailConsignatario = item.Key.Persona.Email1.NullOff().PadRight(80);
                    lin.TelefonoConsignatario = item.Key.Persona.Movil.NullOff().PadRight(35);

                    //Formato de fecha DDMMYYYY
                    if(item.Key.Fecha_entrega_concreta.IsDate())
                    {
                        // Written as two-digit day, two-digit month and four-digit year, exactly 8
                        // characters; otherwise the field is 8 spaces.
                        lin.FechaEntregaConcertada = item.Key.Fecha_entrega_concreta.ToDateTime().ToString("ddMMyyyy").PadRight(8);
                    }
                    else
                    {
                        lin.FechaEntregaConcertada = "".PadRight(8);
                    }

                    

                    // Sender data comes from the issuing company and is padded to its slot width
                    // without being cut.
                    lin.NombreRemitente = item.Key.Empresa.Descripcion.NullOff().PadRight(35);
                    lin.DireccionRemitente = item.Key.Empresa.Direccion.NullOff().PadRight(60);
                    lin.PoblacionRemitente = item.Key.Empresa.Municipio.NullOff().PadRight(35);
                    lin.CodigoPostalRemitente = item.Key.Empresa.Codigo_postal.NullOff().PadRight(10);
                    // A company without a linked province sends 25 spaces.
                    if(item.Key.Empresa.Provincia1 == null)
                    {
                        lin.ProvinciaRemitente = "".PadRight(25);
                    }
                    else
                    {
                        lin.ProvinciaRemitente = item.Key.Empresa.Provincia1.Descripcion.NullOff().PadRight(25);
                    }       

                    lineas.Add(lin);
                }

                rt.Estado = true;
                // Reached only when every note passed the checks; the whole list is serialized as
                // the payload.
                rt.Serializa(lineas);
                return rt;
            }
            catch(Exception ex)
            {
                rt.Estado = false;
                rt.Mensaje = ex.Message;
                rt.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                rt.AddException(ex);
                return rt;
            }         
        }

        /// <summary>
        /// Splits on commas, trims spaces and single quotes, keeps only entries that parse as int
        /// and joins them again; " 1,'2', x ,3" becomes "1,2,3".
        /// </summary>
        private static string FiltraCentros(string centros)
        {
            return string.Join(",", centros.Split(',').Select(x => x.Trim(' ', '\'')).Where(x => int.TryParse(x, out int codigo)).ToArray());
        }

        /// <summary>
        /// Returns three lists in one envelope: open load sheets dated from
        /// dias_atras_visualizar_hc days back onward in ascending order (main payload), older open
        /// sheets newest first (SerializaAux), and transfers with Estado below 2 (SerializaAux2).
        /// The optional centros list limits all three.
        /// </summary>
        public ObjGlobal GetHojasCargaPendientes(int dias_atras_visualizar_hc, string centros)
        {
            ObjGlobal rt = new ObjGlobal();
            try
            {
                // An empty or null centros adds no filter; otherwise the sheet's Fk_centro must be
                // in the cleaned list.
                string criterioCentros = (centros == null || centros == "") ? "" : "AND Fk_centro IN (" + FiltraCentros(centros) + ")";
                // Labels yesterday, today and tomorrow with fixed words and other days with the
                // weekday name, and maps Estado_control_carga 0–3 to two-letter codes. With N = 7,
                // a sheet loaded seven days ago has DATEDIFF −7 and is kept here, while eight days
                // ago goes to the second query.
                string query = string.Format(
                    @"SELECT CAST(Fk_centro as varchar) AS Centro, Fecha_modificacion, CASE 
		                WHEN CONVERT(DATE,Fecha_carga)=DATEADD(d,-1,CONVERT(DATE,getdate())) THEN 'AHIR'
		                WHEN CONVERT(DATE,Fecha_carga)=CONVERT(DATE,getdate()) THEN 'AVUI'
		                WHEN CONVERT(DATE,Fecha_carga)=DATEADD(d,1,CONVERT(DATE,getdate())) THEN 'DEMÀ'
		                ELSE DATENAME(dw, Fecha_carga)
		                END AS DiaSemana
                        , CAST(DAY(Fecha_carga) AS varchar) + ' ' + UPPER(LEFT(DATENAME(MONTH,Fecha_carga),3)) AS DiaNumero
                        , LEFT(PJT.Hora_entrada_ofi, 5) + ' - ' + LEFT(PJT.Hora_salida_ofi, 5) AS Horario
                        , ISNULL(Matricula1, Matricula2) AS Matricula
                        , HC.Serie + '/' + CAST(HC.Numero AS varchar) AS Serie_numero
                        , CASE 
                            WHEN HC.Estado_control_carga=0 THEN 'PA' 
                            WHEN HC.Estado_control_carga=1 THEN 'AC' 
                            WHEN HC.Estado_control_carga=2 THEN 'CC' 
                            WHEN HC.Estado_control_carga=3 THEN 'CP' 
                            ELSE '' 
                        END AS Estado
                        , HC.Total_pales
                        ,(SELECT Clientes FROM V_HojasCargaCabecera WHERE Id=HC.id) as Cliente
                        FROM Hoja_carga_cabecera AS HC
                        LEFT OUTER JOIN Perfiles_jornadas AS PJ
                        ON HC.Fk_perfil_jornada = PJ.Id
                        LEFT OUTER JOIN Perfiles_jornadas_tramos AS PJT
                        ON PJ.Id = PJT.Fk_perfil_jornada
                        WHERE ISNULL(HC.Estado,0)= 0
                        AND DATEDIFF(d,CONVERT(DATE,getdate()),Fecha_carga)>=-{0}
                        {1}
                        ORDER BY Fecha_carga",dias_atras_visualizar_hc,criterioCentros);
                        // ExecuteStoreQuery maps result columns to DTOHojasCargaActivas properties
                        // by column name.
                        var firstQry = db.ExecuteStoreQuery<DTOHojasCargaActivas>(query).ToList();

                // The complement of the first query (DATEDIFF below −N), ordered newest first, and
                // its day label also carries the two-digit year.
                query = string.Format(
                    @"SELECT CAST(Fk_centro as varchar) AS Centro, Fecha_modificacion, CASE 
		                WHEN CONVERT(DATE,Fecha_carga)=DATEADD(d,-1,CONVERT(DATE,getdate())) THEN 'AHIR'
		                WHEN CONVERT(DATE,Fecha_carga)=CONVERT(DATE,getdate()) THEN 'AVUI'
		                WHEN CONVERT(DATE,Fecha_carga)=DATEADD(d,1,CONVERT(DATE,getdate())) THEN 'DEMÀ'
		                ELSE DATENAME(dw, Fecha_carga)
		                END AS DiaSemana
                        , CAST(DAY(Fecha_carga) AS varchar) + ' ' + UPPER(LEFT(DATENAME(MONTH,Fecha_carga),3)) + ' ' + RIGHT(CAST(YEAR(Fecha_carga) AS varchar),2) AS DiaNumero
                        , LEFT(PJT.Hora_entrada_ofi, 5) + ' - ' + LEFT(PJT.Hora_salida_ofi, 5) AS Horario
                        , ISNULL(Matricula1, Matricula2) AS Matricula
                        , HC.Serie + '/' + CAST(HC.Numero AS varchar) AS Serie_numero
                        , CASE 
                            WHEN HC.Estado_control_carga=0 THEN 'PA' 
                            WHEN HC.Estado_control_carga=1 THEN 'AC' 
                            WHEN HC.Estado_control_carga=2 THEN 'CC' 
                            WHEN HC.Estado_control_carga=3 THEN 'CP' 
                            ELSE '' 
                        END AS Estado
                        , HC.Total_pales
                        ,(SELECT Clientes FROM V_HojasCargaCabecera WHERE Id=HC.id) as Cliente  
                        FROM Hoja_carga_cabecera AS HC
                        LEFT OUTER JOIN Perfiles_jornadas AS PJ
                        ON HC.Fk_perfil_jornada = PJ.Id
                        LEFT OUTER JOIN Perfiles_jornadas_tramos AS PJT
                        ON PJ.Id = PJT.Fk_perfil_jornada
                        WHERE ISNULL(HC.Estado,0)= 0
                        AND DATEDIFF(d,CONVERT(DATE,getdate()),Fecha_carga)<-{0}
                        {1}
                        ORDER BY Fecha_carga DESC",
                        dias_atras_visualizar_hc, criterioCentros);
                var secondQry = db.ExecuteStoreQuery<DTOHojasCargaActivas>(query).ToList();

                // A transfer matches when either its origin or its destination centre is in the
                // cleaned list.
                criterioCentros = (centros == null || centros == "") ? "" : "WHERE (TT.Fk_centro_origen IN (" + FiltraCentros(centros) + ") OR TT.Fk_centro_destino IN (" + FiltraCentros(centros) + "))";

                // Shows the date as dd/MM taken from Fecha_salida, or from Fecha when that is
                // null, shortens centre names to 12 characters, shows 'PROP' for Estado 0 and
                // 'ENV' otherwise, and sums line quantities of articles of type 9 as Palets.
                query = @"SELECT TT.Fk_serie + '/' + CAST(TT.Numero AS varchar) AS Serie_numero
                            , FORMAT(DAY(ISNULL(TT.Fecha_salida, TT.Fecha)),'00') + '/' + FORMAT(MONTH(ISNULL(TT.Fecha_salida, TT.Fecha)),'00') AS Fecha
                            --, TT.Fk_centro_origen
                            , LEFT(CO.Descripcion,12) AS CentroOrigen
                            --, TT.Fk_centro_destino
                            , LEFT(CD.Descripcion,12) AS CentroDestino
                            , CASE WHEN TT.Estado=0 THEN 'PROP' ELSE 'ENV' END AS Estado
                            , (SELECT SUM(TL.Cantidad) as Palets 
		                            FROM Traspasos_lineas AS TL
		                            INNER JOIN Articulos AS ART
		                            ON ART.Codigo=TL.Fk_articulo
		                            WHERE ART.Fk_articulo_tipo=9
		                            AND TL.Fk_traspaso=TT.Id) AS Palets
                            FROM Traspasos AS TT 
                            INNER JOIN Centros AS CO 
                            ON TT.Fk_centro_origen = CO.Codigo 
                            INNER JOIN Centros AS CD 
                            ON TT.Fk_centro_destino = CD.Codigo
                            " + criterioCentros + @"
                            AND TT.Estado < 2
                            ORDER BY ISNULL(TT.Fecha_salida, TT.Fecha)";
                var thirdQry = db.ExecuteStoreQuery<DTOTraspasosActivos>(query).ToList();
                rt.Estado = true;
                rt.Serializa(firstQry);
                rt.SerializaAux(secondQry);
                rt.SerializaAux2(thirdQry);
                return rt;
            }
            catch (Exception ex)
            {
                // Unlike the other methods, only the outer exception message is returned here.
                rt.Estado = false;
                rt.Mensaje = ex.Message;
                return rt;
            }
        }
        /// <summary>
        /// Builds one Aragonés row per delivery note on the load sheet, with unpadded values taken
        /// straight from the note, the company and the customer. Unlike the Redur export it
        /// performs no required-field checks.
        /// </summary>
        public ObjGlobal GetLineasFicheroAragonesByHojaCarga(Guid id)
        {
            List<LineaFicheroAragones> lineas = new List<LineaFicheroAragones>();
            ObjGlobal rt = new ObjGlobal();
            try
            {
                var albs = db.Alb_venta_lineas.Include("Alb_venta")
                                              .Include("Alb_venta.Persona")
                                              .Include("Alb_venta.Empresa")
                                              .Include("Alb_venta.Empresa.Pais1")
                                              .Include("Alb_venta.Hoja_carga_cabecera")
                                              .Include("Alb_venta.Hoja_carga_cabecera.Porte")
                                              .Where(x => x.Alb_venta.Fk_hoja_carga_cabecera == id).ToList();
                // Collects the distinct numeric destination countries first, so one query to
                // Paises can translate them all.
                var paisesEnvio = albs.Select(x=>x.Alb_venta.Envio_fk_pais).Where(x=>x.HasValue).Select(x=>x.Value).Distinct().ToList();
                // Maps Id_isonum to Id_iso2; a country missing from Paises yields null in the row
                // instead of an error.
                var paises = db.Paises.Where(x=>paisesEnvio.Contains(x.Id_isonum)).ToDictionary(x=>x.Id_isonum,x=>x.Id_iso2);

                foreach (var item in albs.GroupBy(x=>x.Alb_venta))
                {
                    LineaFicheroAragones lin = new LineaFicheroAragones();
                    lin.Empresa = item.Key.Empresa.Aragones_num_empresa;
                    lin.FechaExpedicion = item.Key.Fecha_hora;
                    lin.NumExpedicion = item.Key.Serie + "/" + item.Key.Numero.ToString();
                    // A load sheet without a Porte gives a null freight type.
                    lin.TipoPortes = item.Key.Hoja_carga_cabecera.Porte?.Abreviatura_aragones;
                    lin.CodigoRemitente = item.Key.Empresa.Aragones_codigo_remitente;
                    lin.NombreRemitente = item.Key.Empresa.Descripcion;
                    lin.DireccionRemitente = item.Key.Empresa.Direccion;
                    lin.PaisRemitente = item.Key.Empresa.Pais1?.Id_iso2;
                    lin.CodigoPostalRemitente = item.Key.Empresa.Codigo_postal;
                    lin.PoblacionRemitente = item.Key.Empresa.Municipio;
                    lin.NifRemitente = DataManager.NifFiscalEmpresa(item.Key.Empresa);
                    // The second phone number is appended after " / " only when it is not blank.
                    lin.TelefonoRemitente = item.Key.Empresa.Telefono_1 + (!string.IsNullOrWhiteSpace(item.Key.Empresa.Telefono_2) ? " / " + item.Key.Empresa.Telefono_2 : "");

                    lin.CodigoConsignatario = item.Key.Codigo_cliente;
                    lin.NombreConsignatario = item.Key.Persona.NombreCompletoRazonSocial;
                    lin.DireccionConsignatario = item.Key.Envio_direccion;
                    lin.PaisConsignatario = item.Key.Envio_fk_pais.HasValue && paises.TryGetValue(item.Key.Envio_fk_pais.Value, out var Strvalue) ? Strvalue : null;
                    lin.CodigoPostalConsignatario = item.Key.Envio_codigo_postal;
                    lin.PoblacionConsignatario = item.Key.Envio_municipio;
                    lin.NifConsignatario = item.Key.Persona.Identificacion;
                    // Same joining rule for the customer's work and personal phones.
                    lin.TelefonoConsignatario = item.Key.Persona.Telefono_trabajo + (!string.IsNullOrWhiteSpace(item.Key.Persona.Telefono_particular) ? " / " + item.Key.Persona.Telefono_particular: "");


                    lin.Referencia = item.Key.Serie + "/" + item.Key.Numero.ToString();

                    // Totals across all lines of the note; nulls are skipped by Sum.
                    lin.Bultos = item.Sum(x => x.Bultos).Value;

                    lin.Quilos = item.Sum(x=>x.Peso_bruto).Value.ToDecimal();

                    lin.Volumen = "";

                    lin.Observaciones = item.Key.Notas_factura;

                    lineas.Add(lin);
                }

                rt.Estado = true;
                rt.Serializa(lineas);
                return rt;
            }
            catch(Exception ex)
            {
                rt.Estado = false;
                rt.Mensaje = ex.Message;
                rt.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                rt.AddException(ex);
                return rt;
            }         
        }

        /// <summary>
        /// Order of steps: fill audit fields by tracking state, work out Total_pales when it is
        /// missing, apply the header graph and the adjusted sales-order lines, save once, then
        /// delete lines left with no header. On failure the envelope still carries the object
        /// passed in.
        /// </summary>
        public ObjGlobal Update(Hoja_carga_cabecera obj)
        {
            ObjGlobal aux = new ObjGlobal();
            try
            {
                obj.AceptaFKs();

                if (obj.ChangeTracker.State == ObjectState.Added)
                {
                    
                    // A new header whose Serie and Numero are already taken is renumbered; adding
                    // A/10 when series A already tops out at 15 saves it as A/16, and
                    // ActualizaSerieNumeroCascada then runs with the new number in place.
                    if (Existe(obj.Serie, obj.Numero))
                    {
                        obj.Numero = GetNumeroLibreReal(obj.Serie);
                        obj.ActualizaSerieNumeroCascada();
                    }

                    // A new header records the creating user and time and starts with empty
                    // modification fields.
                    obj.Usuario_creacion = variablesConexion.UsuarioApp;
                    obj.Fecha_creacion = DateTime.Now;
                    obj.Usuario_modificacion = null;
                    obj.Fecha_modificacion = null;
                }
                if (obj.ChangeTracker.State == ObjectState.Modified)
                {
                    obj.Usuario_modificacion = variablesConexion.UsuarioApp;
                    obj.Fecha_modificacion = DateTime.Now;
                }

                // Only filled when the caller left it null; it sums Cantidad over lines whose
                // article is of pallet type, so lines of 3 and 2 pallets give 5, and the (int)
                // cast drops any fraction.
                if (!obj.Total_pales.HasValue)
                {
                    //Obtener el código del artículo que representa "palet"
                    var artsPalets = db.Articulos.Where(x => x.Fk_articulo_tipo == (short)TiposArticuloEnum.Palet).Select(x => x.Codigo);
                    int suma = (int)obj.Hoja_carga_linea.Where(x => artsPalets.Contains(x.Fk_articulo)).Sum(x => x.Cantidad).Value;

                    // A zero total is stored as null, so the next save works it out again.
                    if(suma==0)
                    {
                        obj.Total_pales = null;
                    }
                    else
                    {
                        obj.Total_pales = suma;
                    }                    
                }

                // ApplyChanges attaches the header graph to db with each entity's tracked state.
                db.Hoja_carga_cabecera.ApplyChanges(obj);
                // Runs after the header is applied so its lines' flags decide which sales-order
                // lines change; they are then applied to the same context.
                var listAnular = anularLineasPedVenta(db, obj);

                if (listAnular != null && listAnular.Count > 0)
                {
                    foreach (var linAlb in listAnular)
                    {
                        db.Ped_venta_lineas.ApplyChanges(linAlb);
                    }
                }

                // Header, lines and sales-order lines are written in this one SaveChanges call.
                db.SaveChanges();
                // Lines detached from their header end up with a null Fk_cabecera, and this
                // removes them from the table.
                db.ExecuteStoreCommand(@"DELETE FROM Hoja_carga_linea WHERE Fk_cabecera IS NULL");

                aux.Estado = true;
                aux.Mensaje = "Actualizado correctamente";
                aux.Serializa(obj);
                return aux;
            }
            catch (Exception Exc)
            {
                aux.Estado = false;
                aux.Mensaje = Exc.Message;
                aux.Mensaje += Exc.InnerException != null && Exc.InnerException.Message != null ? "\r" + Exc.InnerException.Message : string.Empty;
                aux.AddException(Exc);
                aux.Serializa(obj);
                return aux;
            }
        }
        
        
        public override ObjGlobal Delete(ObjGlobal obj)
        {
            Hoja_carga_cabecera auxObj = obj.DeSerializa<Hoja_carga_cabecera>();
            return DeleteObjeto(auxObj);
        }
        /// <summary>
        /// The store DELETE and the audit insert run inside one TransactionScope; Complete is
        /// called only after both succeed, so an exception leaves the scope uncompleted when it is
        /// disposed.
        /// </summary>
        public ObjGlobal DeleteObjeto(Hoja_carga_cabecera obj)
        {
            ObjGlobal aux = new ObjGlobal();
            using (var scope = new TransactionScope())
            {
                try
                {        
                    
                    // Deletes by Serie and Numero, passed as command parameters, rather than by
                    // Id.
                    db.ExecuteStoreCommand(@"DELETE FROM Hoja_carga_cabecera WHERE Serie={0} AND numero={1}", obj.Serie, obj.Numero);
                    db.SaveChanges();

                    // Snapshot of the deleted header is written to the audit entry, mapped to
                    // Hoja_carga_cabeceraDto with Mapster and serialized with
                    // ReferenceHandler.Preserve so object cycles become $id and $ref markers.
                    var datosEliminados = JsonSerializer.Serialize(obj.Adapt<Hoja_carga_cabeceraDto>(), new JsonSerializerOptions { ReferenceHandler = ReferenceHandler.Preserve });
                    dataManager.Auditoria_Insertar(DateTime.Now, variablesConexion.UsuarioApp, AuditoriaTipoProcesoEnum.Borrado, Globales.TipoObjeto.Hoja_carga_cabecera.ToString(), AuditoriaTipoAccion.A, "Eliminar hoja de carga " + obj.Serie + "-" + obj.Numero, string.Empty, datosEliminados, null, null, null, null);

                    scope.Complete();

                    aux.Estado = true;
                    aux.Mensaje = "Hoja de carga eliminada correctamente";
                    aux.Serializa(obj);
                    return aux;
                }
                catch (Exception Exc)
                {
                    string mensaje = Exc.Message + (Exc.InnerException != null && Exc.InnerException.Message != null ? "\r" + Exc.InnerException.Message : string.Empty);

                    // A foreign-key failure from Marcajes_Op_operaciones_registro is replaced by a
                    // readable message; other errors pass through with the inner message appended.
                    if (mensaje.Contains("FK_Marcajes_Op_operaciones_registro"))
                    {
                        mensaje = "Hay marcajes realizados sobre la OP. No se puede eliminar.";
                    }

                    aux.Estado = false;
                    aux.Mensaje = mensaje;
                    aux.AddException(Exc);
                    aux.Serializa(obj);
                    return aux;
                }
            }
            
        }

        public override ObjGlobal ValidaObjeto (ObjGlobal obj)
        {
            Hoja_carga_cabecera auxObj = obj.DeSerializa<Hoja_carga_cabecera>();
            return ValidaObjeto(auxObj);
        }
        /// <summary>
        /// Collects every problem in LiteralList instead of stopping at the first; Estado turns
        /// false only at the end if any error was added.
        /// </summary>
        public ObjGlobal ValidaObjeto(Hoja_carga_cabecera obj)
        {
            ObjGlobal rt = new ObjGlobal();
           
            rt.Estado = true;

            if (string.IsNullOrEmpty(obj.Serie)){
                rt.LiteralList.AddError("Indique una serie");
            }

            if (obj.Numero == 0)
            {
                rt.LiteralList.AddError("El numero de documento no puede ser 0.");
            }  
            
            // A centre equal to the int default of 0 counts as not chosen.
            if (obj.Fk_centro == default(int))
            {
                rt.LiteralList.AddError("Indique un centro");
            }

            if (obj.Hoja_carga_linea.Count == 0)
            {
                rt.LiteralList.AddError("La hoja de carga debe tener al menos una línea");
            }
            
          
            //Comprovem les propietats del almacen que hem triat:
            //1- No es pot guardar en almacens bloquejats
            foreach (var res in dataManager.ValidaAlmacenesDelCentro(db, obj.Fk_centro, obj.Hoja_carga_linea.Select(item =>(item.Fk_almacen??"","Artículo "+item.Fk_articulo+"-"+item.Articulo_descripcion))))
            {
                rt.LiteralList.AddError(res);
            }

            // Reports each blocked warehouse once, even when several lines use it, by checking for
            // an identical message before adding it.
            foreach (var item in obj.Hoja_carga_linea)
            {
                Almacene almacenSalida = (from a in db.Almacenes where a.Codigo == item.Fk_almacen select a).FirstOrDefault();
                if (almacenSalida != null)
                {
                    if (almacenSalida.Bloqueado == true)
                    {
                        if (!rt.LiteralList.Any(x => x.LiteralMessage == "El almacén " + almacenSalida.Codigo + " - " + almacenSalida.Descripcion + " está BLOQUEADO."))
                        {
                            rt.LiteralList.AddError("El almacén " + almacenSalida.Codigo + " - " + almacenSalida.Descripcion + " está BLOQUEADO.");
                        }
                    }
                }
            }

            //STOCKS NEGATIUS

            //Agrupació dels documents pendents 
            var lstDocumentos = obj.Hoja_carga_linea.Where(x => x.Serie_pedido.HasValue()).Select(x => new SerieNumero
            {
                SerieTipoDoc = "PV",
                Serie = x.Serie_pedido,
                Numero = x.Numero_pedido.ToLong()
            }).ToList();

            //Agrupació per codi article, codi almacen i lot
            var lstArticuloLoteCantidadDTO = obj.Hoja_carga_linea.Where(x => x.Fk_almacen.HasValue() && x.Lote.HasValue()).GroupBy(x => new { x.Fk_articulo, x.Fk_almacen, x.Lote }).Select(x => new ArticuloLoteCantidadDTO
            {
                Articulo = x.Key.Fk_articulo,
                Almacen = x.Key.Fk_almacen,
                Lote = x.Key.Lote,
                Cantidad = x.Sum(y => y.Cantidad)
            }).Where(x => x.Cantidad > 0).ToList();

            DateTime dt = DateTime.Now;

            //Validació d'estock per data AMB totes les albaranes posteriors de tots els documents de venda anteriors a l'esborrany indicat en $obj
            var val2 = dataManager.ValidaEstocCualquierDocumento($"HC-{obj.Serie}/{obj.Numero}", lstDocumentos, dt, lstArticuloLoteCantidadDTO);

            if (!val2.Estado)
            {
                rt.LiteralList.AddList(val2.LiteralList);
            }

            // Looks at the stored copy, not the incoming object, so a sheet already saved with
            // Estado 1 cannot be modified.
            if (db.Hoja_carga_cabecera.FirstOrDefault(x => x.Serie == obj.Serie && x.Numero == obj.Numero)?.Estado == 1)
            {
                rt.LiteralList.AddError("Esta hoja de carga ya está cargada. No se puede modificar");
            }

            if (rt.LiteralList.Count > 0)
            {
                rt.Estado = false;
            }
            return rt;
        }

        /// <summary>
        /// For lines flagged Anular_restante, sets the linked sales-order line's Cantidad_anulada
        /// from V_DocLinEstadosPedVenta; for lines whose flag was cleared since the last save,
        /// resets it to 0. Returns both groups so Update can apply them; the db parameter hides the
        /// property of the same name.
        /// </summary>
        private List<Ped_venta_lineas> anularLineasPedVenta(Entities db, Hoja_carga_cabecera fac)
        {
            List<Guid> idsFinales = fac.Hoja_carga_linea.Where(x => x.Anular_restante && x.Fk_linea_ped_asociado.HasValue).Select(x => x.Fk_linea_ped_asociado.Value).ToList();
            List<Ped_venta_lineas> linPedList = db.Ped_venta_lineas.Where(x => idsFinales.Contains(x.Id)).ToList();

            foreach (var linPed in linPedList)
            {
                var vsped = db.V_DocLinEstadosPedVenta.SingleOrDefault(x => x.Id == linPed.Id);
                var linHoja = fac.Hoja_carga_linea.SingleOrDefault(x => x.Fk_linea_ped_asociado.HasValue && x.Fk_linea_ped_asociado.Value == linPed.Id);
                // Lines with nothing pending are left untouched.
                if (vsped.Cantidad_pendiente != 0)
                {
                    if (linHoja.ChangeTracker.State == ObjectState.Added)
                    {
                        // For a newly added load line its own quantity is also taken off; pending
                        // 10, loaded 4 and a new line of 3 give 3 annulled.
                        linPed.Cantidad_anulada = vsped.Cantidad_pendiente - vsped.Cantidad_cargada - linHoja.Cantidad.GetValueOrDefault();
                    }
                    else
                    {
                        // For an existing load line only the loaded quantity is taken off; pending
                        // 10 and loaded 7 give 3.
                        linPed.Cantidad_anulada = vsped.Cantidad_pendiente - vsped.Cantidad_cargada;
                    }
                }
            }

            // Anular_restante now false but Anular_restante_anterior true means the annulment was
            // withdrawn, so those order lines go back to 0 annulled.
            List<Guid> listADesanular = fac.Hoja_carga_linea.Where(x => x.Fk_linea_ped_asociado.HasValue && !x.Anular_restante && x.Anular_restante_anterior).Select(x => x.Fk_linea_ped_asociado.Value).ToList();
            var listCancelar = db.Ped_venta_lineas.Where(x => listADesanular.Contains(x.Id)).ToList();
            foreach (var item in listCancelar)
            {
                item.Cantidad_anulada = default(decimal);
            }
            linPedList.AddRange(listCancelar);
            return linPedList;
        }

        /// <summary>
        /// Returns one DTO per load line of the sheet with the given Serie and Numero, taking
        /// centre and name from V_HojasCargaCabecera; an unknown sheet gives an empty list.
        /// </summary>
        public List<LineaDocumentoDTO> GetLineasFromSerieNumero (string serie, long numero)
        {
            List<LineaDocumentoDTO> lstRt = new List<LineaDocumentoDTO>();

            V_HojasCargaCabecera obj = db.V_HojasCargaCabecera.Where(x => x.Serie == serie && x.Numero == numero).FirstOrDefault();
            if (obj != null)
            {
                List<Hoja_carga_linea> lst = db.Hoja_carga_linea.Where(x => x.Serie == serie && x.Numero == numero).ToList();
                if (lst != null)
                {
                    foreach (var item in lst)
                    {
                        LineaDocumentoDTO auxDto = new LineaDocumentoDTO();
                        // "HC" tags these lines as load-sheet lines, while the order reference
                        // goes into the associated-document fields.
                        auxDto.SerieTipoDoc = "HC";
                        auxDto.Fk_centro = obj.Fk_centro;
                        auxDto.Desc_centro = obj.DescCentro;
                        auxDto.NombreCompleto = obj.NombreCompleto;
                        auxDto.Serie = obj.Serie;
                        auxDto.Numero = obj.Numero;
                        auxDto.Id = item.Id;
                        auxDto.Cantidad = item.Cantidad;
                        auxDto.Serie_doc_asociado = item.Serie_pedido;
                        auxDto.Numero_doc_asociado = item.Numero_pedido;
                        lstRt.Add(auxDto);
                        
                    }
                }
            }

            return lstRt;
        }
    }
}
