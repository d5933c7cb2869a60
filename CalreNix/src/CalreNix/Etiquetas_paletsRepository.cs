/*
 * Saves pallet-label records and, when a label covers a numeric SSCC range, creates or rewrites
 * one Palet row per number in that range in the same transaction. Update deserializes the incoming
 * ObjGlobal and passes it to Guarda. Guarda validates the range and may move a new GS1 range past
 * numbers already taken. On edits it rejects ranges that hold pallets from other entry documents,
 * then fills the pallets and advances the centre's GS1 counter before saving. Paged search methods
 * build an Entity SQL filter over many label columns. All queries go through the lazily built db
 * context.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Objects;
using System.Data.Common;
using System.Data.SqlClient;
using Globales;
using System.Transactions;

namespace CalreNix
{
    /// <summary>
    /// Repository for Etiquetas_palets; saving, lookup and paging results come back wrapped in
    /// ObjGlobal with Estado, Mensaje and the serialized entity or list.
    /// </summary>
    public class Etiquetas_paletsRepository : Repository<Etiquetas_palets>
    {

        #region Attributes

        /// <summary>
        /// Backing field for the lazy dataManager property; it is public, so callers can also set
        /// it directly.
        /// </summary>
        public DataManager _dataManager;
        /// <summary>
        /// Null until db is first read; after that the same context serves every query and save in
        /// this repository instance.
        /// </summary>
        private Entities _db;
        
        /// <summary>
        /// Connection settings and current application user; the constructor replaces this default
        /// instance, and db and the creation stamp in Guarda read from it.
        /// </summary>
        public VariablesServicio variablesConexion = new VariablesServicio();

        #endregion

        #region Methods
        

        /// <summary>
        /// Gives service callers the same validation and pallet generation as the desktop path by
        /// delegating straight to Guarda.
        /// </summary>
        public override ObjGlobal Update(ObjGlobal obj)
        {    

            // Creo los objetos que necesito


         Etiquetas_palets Etiquetas_palets = obj.DeSerializa<Etiquetas_palets>();


         return this.Guarda(Etiquetas_palets);
        }

        // Nuevo metodo pensado para operar desde la aplicacion de escritorio e impresora
        // Este metodo se diferencia de Update en el comporatiento de gestion de SSCC en Palets
        public ObjGlobal Guarda(Etiquetas_palets obj)
        {
            // Every exit from Guarda sets Estado and Mensaje and serializes obj, so the caller
            // gets back any range Guarda moved.
            var aux = new ObjGlobal();
            // Pallet writes, the counter advance and the label save commit together only when
            // ts.Complete is reached; every early return and every exception leaves the scope
            // without it.
            using (TransactionScope ts = new TransactionScope())
            {
                try
                {

                    // Captured before any change so later rules see whether this save is a
                    // creation.
                    bool esNuevo = obj.ChangeTracker.State == ObjectState.Added;
                    long desdeL = obj.Desde_sscc.ToLong();
                    long hastaL = obj.Hasta_sscc.ToLong();
                    // Example: desde 100 and hasta 99 gives false and no pallets; desde equal to
                    // hasta gives one pallet; a range given as the client's own SSCCs never
                    // generates pallets.
                    bool generarRango = !obj.SsccPropioCliente && desdeL > 0 && hastaL >= desdeL;

                    // Protección anti-bucle: un rango con más de 10.000 palets es casi seguro un error
                    // de digitación (p.ej. se omite la raíz GS1 y no se resuelve, dejando los SSCC cortos).
                    if (generarRango && (hastaL - desdeL + 1) > 10000L)
                    {
                        // Rejected before any database write. Example: desde 1, hasta 10001 counts
                        // 10001 palets and fails; hasta 10000 passes.
                        aux.Estado = false;
                        aux.Mensaje = "El rango de SSCC supera los 10.000 palets. Revise los números desde/hasta.";
                        aux.Serializa(obj);
                        return aux;
                    }

                    // ----- Regla (1): centro de contador GS1 + resincronización del rango -----
                    // El calendario SSCC es de la Raíz GS1 (no del documento). El quiosco manda en su raíz:
                    // si el rango lleva la raíz de su Centro avanza el contador de su centro y se resincroniza.
                    var centroSscc = obj.Codigo_centro != null ? db.Centros.FirstOrDefault(x => x.Codigo == obj.Codigo_centro) : null;
                    // centroSscc is null when the label has no centre code or no centre matches
                    // it, and it is passed to GetRaizGs1 as it is.
                    string raizSscc = SSCCHelper.GetRaizGs1(centroSscc);
                    // A range counts as built from the centre's root only when both trimmed ends
                    // are exactly 17 characters long and start with that root; anything else takes
                    // the non-GS1 path below.
                    bool ssccConstruido = generarRango && raizSscc.HasValue()
                        && obj.Desde_sscc.Trim().Length == 17 && obj.Desde_sscc.Trim().StartsWith(raizSscc)
                        && obj.Hasta_sscc.Trim().Length == 17 && obj.Hasta_sscc.Trim().StartsWith(raizSscc);

                    // Solo al dar de alta: bloquea la raíz y verifica que el número no esté ocupado
                    // (por otros quioscos con la misma raíz).
                    // Al MODIFICAR no se resincroniza: el rango inicial es de propiedad del documento.
                    if (generarRango && esNuevo)
                    {
                        if (ssccConstruido)
                        {
                            // The root is locked before the occupancy check, so the check, any
                            // move of the range and the later counter advance all run after it in
                            // this transaction.
                            SSCCHelper.BloqueaRaizGs1(db, centroSscc);
                            // The requested numbers are kept when none of them exists yet; the
                            // range is moved only if at least one is taken.
                            if (GetSSCCOcupados(obj.Desde_sscc, obj.Hasta_sscc, 1).Any())
                            {
                                // Counter digits after the root. Example: a 9-character root
                                // leaves 8 digits.
                                int digitos = 17 - raizSscc.Length;
                                // Fits in int because the range was capped at 10,000 above.
                                int cantidadR = (int)(hastaL - desdeL + 1);
                                // The search starts just after the centre's stored counter, with
                                // negative values treated as 0. Example: a counter of 250 gives a
                                // first candidate of 251.
                                int desdeN = Math.Max(centroSscc.gs1_contador.ToInt(), 0) + 1;
                                bool rangoLibre = false;
                                // Up to 101 attempts, each testing a whole block of cantidadR
                                // consecutive numbers.
                                for (int intento = 0; intento <= 100; intento++)
                                {
                                    // Example: 8 counter digits, desdeN 251 and 3 pallets give the
                                    // root plus 00000251 through the root plus 00000253.
                                    string candidato = raizSscc + ((long)desdeN).ToString().PadLeft(digitos, '0');
                                    string hastaCand = raizSscc + ((long)(desdeN + cantidadR - 1)).ToString().PadLeft(digitos, '0');
                                    // Descending order returns the highest taken SSCC in the
                                    // block, so the next attempt can jump past it.
                                    var primerOcupado = GetSSCCOcupados(candidato, hastaCand, 1, true).FirstOrDefault();
                                    if (primerOcupado == null)
                                    {
                                        obj.Desde_sscc = candidato;
                                        obj.Hasta_sscc = hastaCand;
                                        rangoLibre = true;
                                        break;
                                    }
                                    // Example: block 251–253 with 252 taken makes the next attempt
                                    // start at 253.
                                    desdeN = Funciones.Right(primerOcupado, digitos).ToInt() + 1;
                                }
                                if (!rangoLibre)
                                {
                                    // After 101 failed attempts, the block starts one past the
                                    // highest number used under the root, with no further
                                    // occupancy check.
                                    desdeN = SSCCHelper.GetUltimoNumeroSSCCDeRaiz(db, raizSscc, digitos) + 1;
                                    obj.Desde_sscc = raizSscc + ((long)desdeN).ToString().PadLeft(digitos, '0');
                                    obj.Hasta_sscc = raizSscc + ((long)(desdeN + cantidadR - 1)).ToString().PadLeft(digitos, '0');
                                }
                                // Refreshed so the pallet loop below uses the moved range.
                                desdeL = obj.Desde_sscc.ToLong();
                                hastaL = obj.Hasta_sscc.ToLong();
                            }
                        }
                        else
                        {
                            // Rango no GS1: comportamiento original (verificación informativa, sin resincronizar)
                            var existentesSscNoGs1 = GetSSCCOcupados(obj.Desde_sscc, obj.Hasta_sscc, 5);
                            // Any existing SSCC in a non-GS1 range rejects the whole save; at most
                            // five are listed in the message.
                            if (existentesSscNoGs1.Any())
                            {
                                aux.Estado = false;
                                aux.Mensaje = "No se pueden generar las etiquetas: estos SSCC ya existen en la tabla de palets: " + String.Join(", ", existentesSscNoGs1) + ". Revise los números desde/hasta.";
                                aux.Serializa(obj);
                                return aux;
                            }
                        }
                    }

                    // ----- Regla (3): un palet solo se renombra entre quiosco y puerta -----
                    // Al MODIFICAR una etiqueta, ningún palet del rango puede tener ya datos de otra
                    // entrada (p.ej. otra mercancía entrada por la puerta por error). Los palets del rango
                    // previo o del propio documento se reescriben.
                    if (generarRango && !esNuevo)
                    {
                        // Reads the stored row straight from the table to learn the previous range
                        // and document; Tipo_doc is cast to int to fit EtiquetaPrevia.
                        var previa = db.ExecuteStoreQuery<EtiquetaPrevia>("SELECT Desde_sscc, Hasta_sscc, CAST(Tipo_doc AS int) AS Tipo_doc, Serie_doc, Numero_doc FROM Etiquetas_palets WHERE Id = {0}", obj.Id).FirstOrDefault();
                        // Bounds stay 0 when no stored row exists, which turns off the
                        // previous-range test below.
                        long desdePrevio = previa != null ? previa.Desde_sscc.ToLong() : 0;
                        long hastaPrevio = previa != null ? previa.Hasta_sscc.ToLong() : 0;

                        var ajenos = new List<string>();
                        foreach (var p in GetPaletsExistentesDelRango(obj.Desde_sscc, obj.Hasta_sscc))
                        {
                            long sscc = p.SSCC.ToLong();
                            // True when the pallet lies inside the range the label held before
                            // this edit.
                            bool pertenecePreviaOLaActual = desdePrevio > 0 && sscc >= desdePrevio && sscc <= hastaPrevio;
                            // True when the pallet's entry identity equals the document now on the
                            // label.
                            bool esLaActual = MismaEntrada(p, GetSerieTipoDocDeEtiqueta(obj.Tipo_doc), obj.Serie_doc, obj.Numero_doc);
                            // True when the pallet's entry identity equals the document stored
                            // before the edit.
                            bool esLaPrevia = previa != null && MismaEntrada(p, GetSerieTipoDocDeEtiqueta((byte?)previa.Tipo_doc), previa.Serie_doc, previa.Numero_doc);
                            // Example: previous range 100–105, new range 100–110, and pallet 108
                            // entered by another document: it matches none of the three tests, so
                            // it is foreign.
                            if (!pertenecePreviaOLaActual && !esLaActual && !esLaPrevia)
                            {
                                ajenos.Add(p.SSCC);
                            }
                        }

                        if (ajenos.Any())
                        {
                            aux.Estado = false;
                            // All foreign pallets block the save, but only the first five are
                            // named.
                            aux.Mensaje = "No se puede guardar: estos SSCC pertenecen a otros documentos: " + String.Join(", ", ajenos.Take(5)) + ". Revise los números desde/hasta.";
                            aux.Serializa(obj);
                            return aux;
                        }
                    }

                    // Runs for both new and edited labels, writing every number from desdeL to
                    // hastaL.
                    if (generarRango)
                    {
                        int numeroPalet = 0;
                        // The width comes from the trimmed start, so leading zeros come back.
                        // Example: desde "00012345" gives width 8, and i = 12346 becomes
                        // "00012346".
                        int digitosSscc = obj.Desde_sscc.Trim().Length;

                        for (long i = desdeL; i <= hastaL; i++)
                        {
                            // 1-based position within the range; the total stored with it is
                            // Numero_palets, not the range size.
                            numeroPalet++;
                            string ssccPalet = i.ToString().PadLeft(digitosSscc, '0');

                            // A pallet that already has this SSCC is reused and overwritten;
                            // otherwise a new one is created.
                            Palet paletNuevo = db.Palets.FirstOrDefault(x => x.SSCC == ssccPalet);

                            if (paletNuevo == null)
                            {
                                paletNuevo = new Palet();
                                paletNuevo.SSCC = ssccPalet;
                            }

                            // Rellenamos datos comunes de la línea de documento y etiqueta
                            paletNuevo.Lote = obj.Lote;
                            paletNuevo.Fk_articulo = obj.Codigo_articulo;
                            paletNuevo.Fk_centro = obj.Codigo_centro;
                            paletNuevo.Fk_cliente = obj.Codigo_cliente;
                            paletNuevo.Fecha_hora = obj.Fecha_fab;
                            paletNuevo.Numero_palet_x_de_y = numeroPalet;
                            paletNuevo.Total_palets_y = obj.Numero_palets;
                            paletNuevo.Cajas_por_palet = obj.Cajas_palet;
                            // Null quantities on the label stay null on the pallet.
                            paletNuevo.Unidades_por_caja = obj.Cantidad_caja != null ? (int?)obj.Cantidad_caja : null;
                            paletNuevo.Cantidad = obj.Cantidad_doc != null ? (decimal?)obj.Cantidad_doc : null;
                            paletNuevo.Fecha_fabricacion = obj.Fecha_fab;
                            paletNuevo.Hora_fabricacion = obj.Hora_fab;
                            paletNuevo.Fk_empresa = obj.Codigo_empresa;
                            paletNuevo.Nombre_empresa = obj.Descripcion_empresa;
                            paletNuevo.Nombre_articulo = obj.Descripcion_articulo;
                            paletNuevo.Ref_cliente = obj.Referencia_cliente;
                            paletNuevo.GTIN14 = obj.Gtin14;
                            paletNuevo.GTIN13 = obj.Codigo_ean;

                            // Identidad de entrada del palet a partir del documento de la etiqueta
                            paletNuevo.Entrada_SerieTipoDoc = GetSerieTipoDocDeEtiqueta(obj.Tipo_doc);
                            // Together with Entrada_SerieTipoDoc, these are the fields
                            // MismaEntrada compares when a later edit checks for foreign pallets.
                            paletNuevo.Entrada_Serie = obj.Serie_doc;
                            paletNuevo.Entrada_Numero = obj.Numero_doc;

                            // Aplicamos los cambios del palet dentro del mismo contexto/transacción
                            db.Palets.ApplyChanges(paletNuevo);
                        }
                    }

                    // Stamps creator and time only for new labels; edits keep their stored
                    // creation data.
                    if (obj.ChangeTracker.State == ObjectState.Added)
                    {
                        obj.Usuario_creacion = variablesConexion.UsuarioApp;
                        obj.Fecha_creacion = DateTime.Now;
                        // A new label starts with no modifying user.
                        obj.Usuario_modificacion = null;
                    }

                    // ----- Regla (1): el contador del centro avanza al dar de alta un rango con la raíz GS1 del centro -----
                    if (esNuevo && ssccConstruido)
                    {
                        // Only new GS1 ranges move the counter, using the final trimmed end after
                        // any move; edits never advance it.
                        SSCCHelper.AvanzaContadorGs1(db, centroSscc, obj.Hasta_sscc.Trim());
                    }

                    // Pallets and label are saved in one SaveChanges, and Complete runs only after
                    // that succeeds.
                    db.Etiquetas_palets.ApplyChanges(obj);
                    db.SaveChanges();
                    ts.Complete();
                    aux.Estado = true;
                    aux.Mensaje = "Actualizado correctamente";
                    aux.Serializa(obj);
                    return aux;
                }
                catch (Exception ex)
                {
                    // Any failure is returned rather than thrown, with the inner message added
                    // after a carriage return; the transaction is not completed.
                    aux.Estado = false;
                    aux.Mensaje = ex.Message;
                    aux.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                    aux.AddException(ex);
                    aux.Serializa(obj);
                    return aux;
                }
            }
        }

        // SSCC del rango que ya existen en la tabla de palets (mismo número de dígitos y sin caracteres no numéricos)
        private List<string> GetSSCCOcupados(string desdeSscc, string hastaSscc, int maxResultados, bool descendente = false)
        {
            // Only SSCCs of the same length made only of digits are matched, so the string
            // comparisons in the query follow numeric order.
            int digitos = desdeSscc.Trim().Length;
            // Doubled braces survive String.Format as {0} and {1}, which ExecuteStoreQuery fills
            // with the trimmed bounds as parameters.
            string sql = String.Format(@"SELECT TOP {0} SSCC FROM Palets
                         WHERE LEN(SSCC) = {1} AND SSCC >= {{0}} AND SSCC <= {{1}}
                           AND SSCC NOT LIKE '%[^0-9]%'
                         ORDER BY SSCC{2}", maxResultados.ToString(), digitos.ToString(), descendente ? " DESC" : "");
            return db.ExecuteStoreQuery<string>(sql, desdeSscc.Trim(), hastaSscc.Trim()).ToList();
        }

        // Palets que ya existen en la tabla para un rango, con los datos de su entrada (regla 3)
        private List<PaletEntradaDTO> GetPaletsExistentesDelRango(string desdeSscc, string hastaSscc)
        {
            // Same length, digit and range filter as GetSSCCOcupados, but with no TOP or ordering,
            // so every match comes back.
            int digitos = desdeSscc.Trim().Length;
            string sql = String.Format(@"SELECT SSCC, Entrada_SerieTipoDoc, Entrada_Serie, Entrada_Numero FROM Palets
                         WHERE LEN(SSCC) = {0} AND SSCC >= {{0}} AND SSCC <= {{1}}
                           AND SSCC NOT LIKE '%[^0-9]%'", digitos.ToString());
            return db.ExecuteStoreQuery<PaletEntradaDTO>(sql, desdeSscc.Trim(), hastaSscc.Trim()).ToList();
        }

        // Identidad de entrada a partir del tipo de documento de la etiqueta
        private static string GetSerieTipoDocDeEtiqueta(byte? tipoDoc)
        {
            // Unmapped types and a null type give null, as does Pace.
            if (tipoDoc != null)
            {
                switch ((TipoDocumento)tipoDoc)
                {
                    case TipoDocumento.VentaPedido: return "PV";
                    case TipoDocumento.CompraPedido: return "OP";
                    case TipoDocumento.Pace: return null;
                    case TipoDocumento.CompraAlbaranOrHierro: return "HC";
                    case TipoDocumento.CompraAlbaranVigas: return "AV";
                    case TipoDocumento.CompraAlbaranChapa: return "AC";
                }
            }
            return null;
        }

        private static bool MismaEntrada(PaletEntradaDTO palet, string serieTipoDoc, string serie, long? numero)
        {
            // Nulls count as empty text and a null number as 0, so a pallet with no entry data
            // matches a document whose type code, series and number are all null.
            return (palet.Entrada_SerieTipoDoc ?? "") == (serieTipoDoc ?? "")
                && (palet.Entrada_Serie ?? "") == (serie ?? "")
                && palet.Entrada_Numero.GetValueOrDefault() == numero.GetValueOrDefault();
        }

        #endregion

        #region Constructor

        /// <summary>
        /// The base repository gets the given context (used by GetById through ObjectSet); db is a
        /// separate context built from the connection settings.
        /// </summary>
        public Etiquetas_paletsRepository(ObjectContext context, VariablesServicio aux)
            : base(context)
        {
            variablesConexion = aux;
        }

        #endregion

        #region Other Methods


        public Entities db 
        {
            get
            {
                // Built on first use from the connection string and reused afterwards.
                return _db ?? (_db = new Entities(this.variablesConexion.CadenaConexio));
            }
            set
            {
                _db = value;
            }
        }    
        public DataManager dataManager
        {
            get
            {
                // Built on first use from the same connection settings and reused afterwards.
                return _dataManager ?? (_dataManager = new DataManager(variablesConexion));
            }
            set
            {
                _dataManager = value;
            }
        }

        

     public Etiquetas_palets GetById(Guid Id)
        {
            // Reads through the base ObjectSet, not db; SingleOrDefault throws if more than one
            // row has this Id.
            return ObjectSet.SingleOrDefault(e => e.Id == Id);
        }

        public bool Existe(Guid Id)
        {
            // Uses db, so it can see a different context from GetById.
            return (db.Etiquetas_palets.SingleOrDefault(e => e.Id == Id) != null);
        }

        /// <summary>
        /// Returns the page count for the same filter GetWPag applies.
        /// </summary>
        public override int GetWPages(string sqlWhere, string sqlAnd)
        {
            string aux = "";
            ObjectParameter[] parametros = new ObjectParameter[0];

            try
            {
                // Where
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    // The search text is wrapped in % so each column below matches it as a
                    // substring.
                    parametros = new[] { new ObjectParameter("filtro", "%" + sqlWhere + "%") };
                    // With sqlAnd present, the column OR group is ANDed with that predicate and
                    // the parentheses close after the last column.
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                        aux += "(it." + sqlAnd + " AND (";
                    aux += "  CAST( it.Id AS System.String) LIKE @filtro";
                    aux += "  ||  CAST( it.Codigo_centro AS System.String) LIKE @filtro";
                    aux += "  ||  it.Desde_sscc LIKE @filtro";
                    aux += "  ||  it.Hasta_sscc LIKE @filtro";
                    aux += "  ||  it.Serie_doc LIKE @filtro";
                    aux += "  ||  CAST( it.Numero_doc AS System.String) LIKE @filtro";
                    aux += "  ||  CAST( it.Numero_lin_doc AS System.String) LIKE @filtro";
                    aux += "  ||  CAST( it.Cantidad_doc AS System.String) LIKE @filtro";
                    aux += "  ||  it.Codigo_articulo LIKE @filtro";
                    aux += "  ||  it.Lote LIKE @filtro";
                    aux += "  ||  it.Codigo_ean LIKE @filtro";
                    aux += "  ||  CAST( it.Numero_palets AS System.String) LIKE @filtro";
                    aux += "  ||  CAST( it.Cajas_palet AS System.String) LIKE @filtro";
                    aux += "  ||  it.Unidades_medida LIKE @filtro";
                    aux += "  ||  it.Usuario_creacion LIKE @filtro";
                    aux += "  ||  it.Usuario_modificacion LIKE @filtro";
                    aux += "  ||  CAST( it.Numero_cajas AS System.String) LIKE @filtro";
                    aux += "  ||  it.Desc_Articulo2 LIKE @filtro";
                    aux += "  ||  it.Referencia_cliente LIKE @filtro";
                    aux += "  ||  it.Descripcion_etiqueta LIKE @filtro";
                    aux += "  ||  it.Codigo_cliente LIKE @filtro";
                    aux += "  ||  CAST( it.Codigo_empresa AS System.String) LIKE @filtro";
                    aux += "  ||  it.Descripcion_empresa LIKE @filtro";
                    aux += "  ||  it.Descripcion_articulo LIKE @filtro";
                    aux += "  ||  it.Descripcion_cliente LIKE @filtro";
                    aux += "  ||  it.Gtin14 LIKE @filtro";
                    aux += "  ||  it.Dir_descripcion1 LIKE @filtro";
                    aux += "  ||  it.Dir_descripcion2 LIKE @filtro";
                    aux += "  ||  it.Dir_direccion LIKE @filtro";
                    aux += "  ||  it.Dir_codigo_postal LIKE @filtro";
                    aux += "  ||  it.Dir_municipio LIKE @filtro";
                    aux += "  ||  it.Dir_provincia LIKE @filtro";
                    aux += "  ||  it.Dir_emp_direccion LIKE @filtro";
                    aux += "  ||  it.Dir_emp_codigo_postal LIKE @filtro";
                    aux += "  ||  it.Dir_emp_municipio LIKE @filtro";
                    aux += "  ||  it.Codigo_GS1 LIKE @filtro";
                    aux += "  ||  it.Dir_pais LIKE @filtro";
                    aux += "  ||  it.Almacen_destino LIKE @filtro";
                    aux += "  ||  it.Fk_transportista LIKE @filtro";
                    aux += "  ||  it.Nombre_transportista LIKE @filtro";
                    aux += "  ||  it.Logistica LIKE @filtro";

                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                        aux += "))";
                }
                else if (!string.IsNullOrWhiteSpace(sqlAnd))
                    aux += ("(it." + sqlAnd + ")");
                else
                    aux = "1=1"; 
               // Counts matching labels with the Entity SQL filter; with no search or extra
               // predicate, 1=1 counts all rows.
               var Npags = db.Etiquetas_palets.Where(aux, parametros).Count();

                // Ceiling division. Example: with 20 per page, 45 rows give 3 pages, 40 give 2 and
                // 0 give 0.
                return (Npags % VariablesGlobales.TAMAÑO_PAG == 0) ? Npags / VariablesGlobales.TAMAÑO_PAG : Npags / VariablesGlobales.TAMAÑO_PAG + 1;
            }
            catch (Exception ex)
            {
                // Rethrows to the caller; this method returns no error object.
                throw ex;
            }

        }

        /// <summary>
        /// Builds the same filter as GetWPages and returns one page of labels ordered by Id.
        /// </summary>
        public override ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
        {
            string aux = "";
            ObjectParameter[] parametros = new ObjectParameter[0];

            try
            {
                // Where
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    parametros = new[] { new ObjectParameter("filtro", "%" + sqlWhere + "%") };
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                        aux += "(it." + sqlAnd + " AND (";
                    aux += "  CAST( it.Id AS System.String) LIKE @filtro";
                    aux += "  ||  CAST( it.Codigo_centro AS System.String) LIKE @filtro";
                    aux += "  ||  it.Desde_sscc LIKE @filtro";
                    aux += "  ||  it.Hasta_sscc LIKE @filtro";
                    aux += "  ||  it.Serie_doc LIKE @filtro";
                    aux += "  ||  CAST( it.Numero_doc AS System.String) LIKE @filtro";
                    aux += "  ||  CAST( it.Numero_lin_doc AS System.String) LIKE @filtro";
                    aux += "  ||  CAST( it.Cantidad_doc AS System.String) LIKE @filtro";
                    aux += "  ||  it.Codigo_articulo LIKE @filtro";
                    aux += "  ||  it.Lote LIKE @filtro";
                    aux += "  ||  it.Codigo_ean LIKE @filtro";
                    aux += "  ||  CAST( it.Numero_palets AS System.String) LIKE @filtro";
                    aux += "  ||  CAST( it.Cajas_palet AS System.String) LIKE @filtro";
                    aux += "  ||  it.Unidades_medida LIKE @filtro";
                    aux += "  ||  it.Usuario_creacion LIKE @filtro";
                    aux += "  ||  it.Usuario_modificacion LIKE @filtro";
                    aux += "  ||  CAST( it.Numero_cajas AS System.String) LIKE @filtro";
                    aux += "  ||  it.Desc_Articulo2 LIKE @filtro";
                    aux += "  ||  it.Referencia_cliente LIKE @filtro";
                    aux += "  ||  it.Descripcion_etiqueta LIKE @filtro";
                    aux += "  ||  it.Codigo_cliente LIKE @filtro";
                    aux += "  ||  CAST( it.Codigo_empresa AS System.String) LIKE @filtro";
                    aux += "  ||  it.Descripcion_empresa LIKE @filtro";
                    aux += "  ||  it.Descripcion_articulo LIKE @filtro";
                    aux += "  ||  it.Descripcion_cliente LIKE @filtro";
                    aux += "  ||  it.Gtin14 LIKE @filtro";
                    aux += "  ||  it.Dir_descripcion1 LIKE @filtro";
                    aux += "  ||  it.Dir_descripcion2 LIKE @filtro";
                    aux += "  ||  it.Dir_direccion LIKE @filtro";
                    aux += "  ||  it.Dir_codigo_postal LIKE @filtro";
                    aux += "  ||  it.Dir_municipio LIKE @filtro";
                    aux += "  ||  it.Dir_provincia LIKE @filtro";
                    aux += "  ||  it.Dir_emp_direccion LIKE @filtro";
                    aux += "  ||  it.Dir_emp_codigo_postal LIKE @filtro";
                    aux += "  ||  it.Dir_emp_municipio LIKE @filtro";
                    aux += "  ||  it.Codigo_GS1 LIKE @filtro";
                    aux += "  ||  it.Dir_pais LIKE @filtro";
                    aux += "  ||  it.Almacen_destino LIKE @filtro";
                    aux += "  ||  it.Fk_transportista LIKE @filtro";
                    aux += "  ||  it.Nombre_transportista LIKE @filtro";
                    aux += "  ||  it.Logistica LIKE @filtro";

                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                        aux += "))";
                }
                else if (!string.IsNullOrWhiteSpace(sqlAnd))
                    aux += ("(it." + sqlAnd + ")");
                else
                    aux = "1=1";
               // nPag is zero-based: page 0 skips nothing and each page holds TAMAÑO_PAG rows at
               // most.
               var list = db.Etiquetas_palets.Where(aux, parametros).OrderBy("it.Id")
                .Skip(VariablesGlobales.TAMAÑO_PAG * nPag)
                .Take(VariablesGlobales.TAMAÑO_PAG);

                ObjGlobal aux2 = new ObjGlobal();
                // The page is loaded here and serialized as a list into the result.
                aux2.Serializa(list.ToList());
                return aux2;

            }
            catch (Exception ex)
            {
                throw ex;
            }


        }
        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            Etiquetas_palets Etiquetas_palets = aux.DeSerializa<Etiquetas_palets>();
            // Checks only the Id of the deserialized label.
            return Existe(Etiquetas_palets.Id);
        }

        /// <summary>
        /// Estado is true only when a label with the incoming Id exists; when none is found the
        /// result comes back with no message and Estado untouched.
        /// </summary>
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            var aux = new ObjGlobal();
            try
            {
                Etiquetas_palets Etiquetas_palets = obj.DeSerializa<Etiquetas_palets>();
                Etiquetas_palets ret = db.Etiquetas_palets.FirstOrDefault(e => e.Id == Etiquetas_palets.Id);

                if (ret != null)
                {
                    aux.Estado = true;
                    aux.Serializa(ret);
                    return aux;
                }
            }
            catch (Exception ex)
            {

                aux.Estado = false;
                aux.Mensaje = ex.Message;
                aux.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;

                aux.AddException(ex);
                return aux;
            }
            return aux;
        }

        /// <summary>
        /// Shape of the stored label row read by Guarda's raw query; Tipo_doc is an int because the
        /// query casts it.
        /// </summary>
        private class EtiquetaPrevia
        {
            public string Desde_sscc { get; set; }
            public string Hasta_sscc { get; set; }
            public int? Tipo_doc { get; set; }
            public string Serie_doc { get; set; }
            public long? Numero_doc { get; set; }
        }

        /// <summary>
        /// Row shape for GetPaletsExistentesDelRango, carrying each pallet's SSCC and the entry
        /// identity compared by MismaEntrada.
        /// </summary>
        private class PaletEntradaDTO
        {
            public string SSCC { get; set; }
            public string Entrada_SerieTipoDoc { get; set; }
            public string Entrada_Serie { get; set; }
            public long? Entrada_Numero { get; set; }
        }
        #endregion
    }
}
