/*
 * Imports carriers, sales representatives and people from a source database read through BD into
 * the application's people records, saving each record through Servicio. The connection is set
 * first and auxiliary tables may be imported, then three source tables are read in turn: each row
 * is loaded by code, filled from the row and saved, with failures added to ErrorList and successes
 * counted in importados. Carriers and representatives get T and R code prefixes, and the people
 * pass writes these same prefixed codes into its representative and carrier links. Progress goes
 * to an optional BackgroundWorker on a 0–100 scale for each pass, and a closing pass links people
 * to client groups with conditional SQL before refreshing the cached name list.
 */
using BelteFen;
using CalreNix;
using Globales;
using System;
using System.Data;
using System.Linq;

namespace Aplicacion.Model
{
    internal partial class PersonasImporter
    {
        /// <summary>
        /// Doubles every single quote so the value can be placed inside a quoted SQL literal, for
        /// example O'Neil becomes O''Neil; a null input returns null through the ?. operator, and
        /// string concatenation then turns it into an empty literal.
        /// </summary>
        private static string EscaparSql(string valor)
        {
            return valor?.Replace("'", "''");
        }

        /// <summary>
        /// worker may be null, and then no progress is reported. A non-empty codigoPersonaUnico
        /// limits every pass, including the closing group pass, to rows with that code.
        /// sinAuxiliares skips the auxiliary table import. The person currently being built lives
        /// in the class member per, overwritten on each row, and the SobreEscribir member decides
        /// whether records already present are rewritten.
        /// </summary>
        public void ImportDataCDAgrocoop(string servidor, string usuario, string contraseña, string baseDatos, System.ComponentModel.BackgroundWorker worker, string codigoPersonaUnico = "", bool sinAuxiliares = false)
        {
            // Scale for progress: each pass reports rows done divided by rows total, multiplied by
            // this value, so a pass always runs from 0 up to 100.
            int pag = 100;
            // existe and modificado belong to the people pass. They are reset at the start of each
            // row, and existe is then reused for every sub-record (account, address) to tell
            // whether that sub-record was found or newly created.
            bool existe = false;
            // An empty cond means no filter. Each pass reassigns cond only when a single code is
            // requested, so with no code it stays empty for all three passes.
            string cond = "";
            // Every later BD.TornaDataSetConsulta call in this method reads from the source
            // database named here, so this call has to come before any query.
            BD.SetCadenaConexion(servidor, usuario, contraseña, baseDatos);
            bool modificado = false;
            
            
            
           

            /*  TRANSPORTISTAS*/
            if (worker != null) { worker.ReportProgress(100, "Importando ivas y configuraciones"); }
            // Auxiliary tables are imported before any people, so the lookups made later in the
            // people pass can find them. Callers that have already imported them can pass
            // sinAuxiliares to skip this step.
            if (!sinAuxiliares) {
                ImportarTablasAuxiliaresCDAgrocoop(servidor,usuario,contraseña,baseDatos);
            }
            
            // The same raw code filters all three source tables. Requesting "7", for example, can
            // import carrier T7, representative R7 and person 7 in one call.
            if (codigoPersonaUnico.HasValue())
            {
                cond = " WHERE Codi_transportista='"+EscaparSql(codigoPersonaUnico)+"'";
            }
            DataSet dataset = BD.TornaDataSetConsulta("SELECT * FROM transportistes "+cond+";",true);
            // total is held as a nullable decimal so that progreso / total is a fractional
            // division. With 3 of 12 rows done, 3/12 × 100 gives 25, where integer division would
            // give 0.
            decimal? total = dataset.Tables[0].Rows.Count.ToDecimalNullable();
            decimal? progreso = 0;
            decimal? porcentaje = null;
            // Reset before each pass so that each "Completado" message shows only that pass's
            // saved count.
            importados = 0;
            if (dataset.Tables[0].Rows.Count > 0)
            {
                if (worker != null) { worker.ReportProgress(0, "Importando transportistas"); }
                foreach (System.Data.DataRow dr in dataset.Tables[0].Rows)
                {                    
                    // The T prefix keeps carrier codes apart from people codes. The people pass
                    // builds Fk_transportista_habitual with the same prefix.
                    string codigo = "T" + dr["codi_transportista"];
                    per = Servicio.Proxi.Persona_GetByCodigoIncludeDireccionesCuentas(codigo);
                    Servicio.Close();
                    // A missing record gives per?.Transportista a null bool; negating it stays
                    // null, and ?? true turns that into true. So the row is written when
                    // SobreEscribir is set, when no record exists, or when the existing record is
                    // not yet flagged as a carrier. Existing carriers are skipped otherwise, but
                    // still count toward progress.
                    if ((SobreEscribir) || (!per?.Transportista.ToBool() ?? true) || per == null)
                    {
                        if (per == null)
                        {
                            // A new record gets the prefixed code. An existing one keeps its code
                            // and is only updated in place.
                            per = new CalreNix.Persona();
                            per.Codigo = codigo;
                        }
                        per.Codigo_externo = codigo;
                        per.Transportista = true;
                        per.Nombre = dr["Nom_transportista"].ToString();
                        per.Razon_social = dr["rao_social"].ToString();
                        // State is forced to code 0. The description comes from the
                        // colEstadoPersona entry with byteCodigo 0 and is left unchanged if that
                        // entry is missing.
                        per.Estado_codigo = 0;
                        per.Estado_tpv = 0;
                        ColCombo col = Globales.EnumColecciones.colEstadoPersona.FirstOrDefault(x => x.byteCodigo == 0);
                        if (col != null) { per.Estado_descripcion = col.Descripcion; }
                        // Carriers carry no civil status or sex, so any values already on an
                        // existing record are cleared.
                        per.Estado_civil_codigo = null;
                        per.Estado_civil_desc = null;
                        per.Sexo_codigo = null;
                        per.Telefono_particular = dr["telefon1"].ToString();
                        per.Telefono_trabajo = dr["telefon2"].ToString();
                        per.Fax = dr["fax"].ToString();
                        // "CIF" is only a fallback. It is replaced by the description of the
                        // colTipoIdentificacion entry with code 1 whenever that entry exists.
                        per.Tipo_identificacion = "CIF";
                        per.Notas = dr["observacions"].ToString();
                        col = Globales.EnumColecciones.colTipoIdentificacion.FirstOrDefault(x => x.byteCodigo == 1);
                        if (col != null) { per.Tipo_identificacion = col.Descripcion; }
                        // Empty CIF and email values are stored as null rather than as empty
                        // strings.
                        per.Identificacion = dr["CIF"].ToString().IsNullOrEmpty() ? null : dr["CIF"].ToString();
                        per.Email1 = dr["email"].ToString().IsNullOrEmpty() ? null : dr["email"].ToString();
                        // The source carrier table supplies no registration date, so a fixed
                        // 1900-01-01 is written.
                        per.Fecha_alta = new DateTime(1900, 1, 1);
                        // Addresses are matched by their description against the raw address text.
                        // A match is left untouched, and only when no address has that text is a
                        // new one built and added, as both fiscal and shipping default.
                        var dir = per.Personas_direcciones.FirstOrDefault(x => x.Descripcion == dr["direccio"].ToString());
                        if (dir == null)
                        {
                            dir = new CalreNix.Personas_direcciones();
                            dir.Codigo = Guid.NewGuid();
                            dir.Codigo_persona = per.Codigo;
                            dir.Descripcion = dr["direccio"].ToString();
                            dir.Direccion = dr["direccio"].ToString();
                            dir.Codigo_postal = dr["codi_postal"].ToString();
                            dir.Municipio = dr["Poblacio"].ToString();
                            dir.Provincia = dr["Provincia"].ToString();
                            dir.Pais = dr["pais"].ToString();
                            dir.Fiscal_habitual = true;
                            dir.Envio_habitual = true;
                            per.Personas_direcciones.Add(dir);
                        }

                        // The person, with its address collection, is wrapped in an ObjGlobal and
                        // sent in one update call. The returned object's Estado says whether the
                        // save succeeded.
                        ObjGlobal retorno = new ObjGlobal(per);
                        ObjGlobal rOgPer = Servicio.ProxiUpdateObjetoGlobal(TipoObjeto.Personas, retorno);
                        if (!rOgPer.Estado)
                        {
                            string msgErrorPersona = "";
                            msgErrorPersona = rOgPer.Mensaje;

                            if (rOgPer.excepcion != null)
                            {
                                // When the service reports an exception, its inner exception
                                // message (if any) is appended after a carriage return. The outer
                                // exception message is not added.
                                msgErrorPersona += rOgPer.excepcion.InnerException != null && rOgPer.excepcion.InnerException.Message != null ? "\r" + rOgPer.excepcion.InnerException.Message : string.Empty;
                            }

                            // Failures do not stop the import. The message is collected and the
                            // loop moves on to the next row.
                            ErrorList.Add(msgErrorPersona.ToString());
                        }
                        else
                        {
                            importados = importados + 1;
                        }
                    }

                    // Progress advances for every row, saved or skipped. For example, row 5 of 20
                    // reports (5/20) × 100 = 25. total is never zero here because the loop only
                    // runs when rows exist.
                    progreso = progreso + 1;
                    porcentaje = (progreso / total) * pag;
                    if (porcentaje != null) if (worker != null) { worker.ReportProgress((int)porcentaje, "Importando transportistas (" + progreso.ToString() + ")"); }
                }
            }
            // Sent even when the source table is empty, with a count of 0.
            if (worker != null) { worker.ReportProgress(100, "Completado transportistas (" + importados.ToString() + ")"); }

            /*  REPRESENTANTES*/
            if (codigoPersonaUnico.HasValue())
            {
                // The representatives table keys on Codi, unlike Codi_transportista in the
                // carriers table.
                cond = " WHERE Codi='" + EscaparSql(codigoPersonaUnico) + "'";
            }
            dataset = BD.TornaDataSetConsulta("SELECT * FROM representants " + cond + ";",true);
            total = dataset.Tables[0].Rows.Count.ToDecimalNullable();
            progreso = 0;
            importados = 0;
            if (dataset.Tables[0].Rows.Count > 0)
            {
                if (worker != null) { worker.ReportProgress(0, "Importando representantes"); }
                foreach (System.Data.DataRow dr in dataset.Tables[0].Rows)
                {
                    // The R prefix matches the one the people pass puts on Fk_representante1 and
                    // Fk_representante2.
                    string codigo = "R" + dr["Codi"];
                    per = Servicio.Proxi.Persona_GetByCodigoIncludeDireccionesCuentas(codigo);
                    Servicio.Close();
                    // Same rule as for carriers, but tested on the Representante flag. An existing
                    // person who is not yet a representative is updated even without
                    // SobreEscribir, which adds the flag to that record.
                    if ((SobreEscribir) || (!per?.Representante.ToBool() ?? true) || per == null)
                    {
                        if (per == null)
                        {
                            per = new CalreNix.Persona();
                            per.Codigo = codigo;
                        }
                        per.Codigo_externo = codigo;
                        per.Representante = true;
                        per.Nombre = dr["Nom"].ToString();
                        per.Razon_social = dr["rao_social"].ToString();
                        per.Estado_codigo = 0;
                        per.Estado_tpv = 0;
                        ColCombo col = Globales.EnumColecciones.colEstadoPersona.FirstOrDefault(x => x.byteCodigo == 0);
                        if (col != null) { per.Estado_descripcion = col.Descripcion; }
                        per.Estado_civil_codigo = null;
                        per.Estado_civil_desc = null;
                        per.Sexo_codigo = null;
                        per.Telefono_particular = dr["telefon1"].ToString();
                        per.Telefono_trabajo = dr["telefon2"].ToString();
                        per.Fax = dr["fax"].ToString();
                        per.Tipo_identificacion = "CIF";
                        per.Notas = dr["observacions"].ToString();
                        col = Globales.EnumColecciones.colTipoIdentificacion.FirstOrDefault(x => x.byteCodigo == 1);
                        if (col != null) { per.Tipo_identificacion = col.Descripcion; }
                        per.Identificacion = dr["CIF"].ToString().IsNullOrEmpty() ? null : dr["CIF"].ToString();
                        // This table's email column is e_mail, not email as in the carriers table.
                        per.Email1 = dr["e_mail"].ToString().IsNullOrEmpty() ? null : dr["e_mail"].ToString();
                        per.Fecha_alta = new DateTime(1900, 1, 1);
                        // The address column here is adreça, and it serves both as the address
                        // description used for matching and as the street text.
                        var dir = per.Personas_direcciones.FirstOrDefault(x => x.Descripcion == dr["adreça"].ToString());
                        if (dir == null)
                        {
                            dir = new CalreNix.Personas_direcciones();
                            dir.Codigo = Guid.NewGuid();
                            dir.Codigo_persona = per.Codigo;
                            dir.Descripcion = dr["adreça"].ToString();
                            dir.Direccion = dr["adreça"].ToString();
                            dir.Codigo_postal = dr["codi_postal"].ToString();
                            dir.Municipio = dr["Poblacio"].ToString();
                            dir.Provincia = dr["Provincia"].ToString();
                            dir.Pais = dr["pais"].ToString();
                            dir.Fiscal_habitual = true;
                            dir.Envio_habitual = true;
                            per.Personas_direcciones.Add(dir);
                        }
                        ObjGlobal retorno = new ObjGlobal(per);
                        ObjGlobal rOgPer = Servicio.ProxiUpdateObjetoGlobal(TipoObjeto.Personas, retorno);
                        if (!rOgPer.Estado)
                        {

                            string msgErrorPersona = "";
                            msgErrorPersona = rOgPer.Mensaje;

                            if (rOgPer.excepcion != null)
                            {
                                msgErrorPersona += rOgPer.excepcion.InnerException != null && rOgPer.excepcion.InnerException.Message != null ? "\r" + rOgPer.excepcion.InnerException.Message : string.Empty;
                            }

                            ErrorList.Add(msgErrorPersona.ToString());
                        }
                        else
                        {
                            importados = importados + 1;
                        }
                    }

                    progreso = progreso + 1;
                    porcentaje = (progreso / total) * pag;
                    if (porcentaje != null) if (worker != null) { worker.ReportProgress((int)porcentaje, "Importando representantes (" + progreso.ToString() + ")"); }
                }
            }
            // From here on the prefix-free people table is read, and each row can save a wider set
            // of linked records.
            if (worker != null) { worker.ReportProgress(100, "Completado representantes (" + importados.ToString() + ")"); }

            /* PERSONAS*/
            if (codigoPersonaUnico.HasValue())
            {
                // People are matched by their raw Codi with no prefix, both in this filter and in
                // the record lookup below.
                cond = " WHERE Codi='" + EscaparSql(codigoPersonaUnico) + "'";
            }
            dataset = BD.TornaDataSetConsulta("SELECT * FROM PERSONES " + cond + ";",true);
            total = dataset.Tables[0].Rows.Count.ToDecimalNullable();
            progreso = 0;
            importados = 0;
            if (dataset.Tables[0].Rows.Count > 0)
            {
                if (worker != null) { worker.ReportProgress(0, "Importando personas"); }
                foreach (System.Data.DataRow dr in dataset.Tables[0].Rows)
                {
                    // Both flags are cleared on each row, because existe is overwritten by the
                    // sub-record checks of the previous row.
                    existe = false;
                    modificado = false;
                    // The lookup includes addresses and accounts, so the matching below can find
                    // existing sub-records instead of duplicating them.
                    per = Servicio.Proxi.Persona_GetByCodigoIncludeDireccionesCuentas(dr["Codi"].ToString());
                    Servicio.Close();
                    if (per != null)
                    {
                        existe = true;
                    }
                    if(per == null)
                    {
                        per = new CalreNix.Persona();
                        per.Codigo = dr["Codi"].ToString();
                    }
                    

                    // Only the person's own fields are guarded by this test. Cards, accounts,
                    // addresses, memberships and group links after this block are processed for
                    // every row, whether or not the person already existed.
                    if (!existe || (existe && (SobreEscribir)))
                    {
                        per.Codigo_externo = dr["Codi"].ToString();
                        // Direct casts: Soci and Proveidor must hold real booleans. A DBNull value
                        // throws an InvalidCastException, and nothing in this method catches it.
                        per.Socio = (bool)dr["Soci"];
                        per.Proveedor = (bool)dr["Proveidor"];
                        // Every member (Soci) is also marked as a client, whatever the Client
                        // column holds.
                        per.Cliente = (per.Socio.ToBool() || (bool)dr["Client"]);
                        per.Nombre = dr["Nom"].ToString();
                        per.Apellido1 = dr["cognom1"].ToString();
                        per.Apellido2 = dr["cognom2"].ToString();
                        per.Razon_social = dr["RaoSocial"].ToString();
                        // Source billing types are mapped to local codes: 1 becomes 4
                        // (agricultural regime), 0 stays 0 (general), 2 stays 2 (joint ownership),
                        // and any other value falls back to 0 with the general description.
                        switch (dr["tipus_facturacio"].ToInt())
                        {
                            case 1:
                                per.Tipo_facturacion = 4;
                                per.Tipo_facturacion_desc = Globales.TipoFacturacionEnum.ClienteRegimenAgricultura.ToString();
                                break;
                            case 0:
                                per.Tipo_facturacion = 0;
                                per.Tipo_facturacion_desc = Globales.TipoFacturacionEnum.ClienteGeneral.ToString();
                                break;
                            case 2:
                                per.Tipo_facturacion = 2;
                                per.Tipo_facturacion_desc = Globales.TipoFacturacionEnum.ClienteComunidadBienes.ToString();
                                break;
                            default:
                                per.Tipo_facturacion = 0;
                                per.Tipo_facturacion_desc = Globales.TipoFacturacionEnum.ClienteGeneral.ToString();
                                break;
                        }
                        
                        per.Num_carnet_aplicador = dr["carnet_aplicador_molttoxic"].ToString();
                        per.Dni_propietario_carnet_aplicador = dr["carnet_aplicador_DNI"].ToString();
                        // Codi_ROPO is read only when the source table has that column, so older
                        // source schemas still import and leave Codigo_ropo unchanged.
                        if (dataset.Tables[0].Columns.IndexOf("Codi_ROPO") != -1)
                        {
                            per.Codigo_ropo = dr["Codi_ROPO"].ToStringNullable();
                        }
                        Ivas_grupos_personasDto tipoIva;
                        // Sales and purchase IVA groups are looked up by their short codes. A
                        // group that is not found leaves the field null, not unchanged.
                        tipoIva = OAS.Uow.IvasGruposPersonas.Get(dr["GrupIvaVenda"].ToShort());
                        per.Grupo_iva_emitido = tipoIva?.Codigo;
                        tipoIva = OAS.Uow.IvasGruposPersonas.Get(dr["GrupIvaCompra"].ToShort());
                        per.Grupo_iva_recibido = tipoIva?.Codigo;
                        per.Idioma_reportes = dr["Idioma_Factures_Emeses"].ToByteNullable();
                        IdiomasDto idioma;
                        // The language is found by its auxiliary code. When none matches,
                        // Fk_idioma keeps its current value.
                        idioma = OAS.Uow.Idiomas.GetByAuxCodigo(dr["codi_idioma"].ToString());
                        if (idioma != null)
                        {
                            per.Fk_idioma = idioma.Codigo;
                        }
                        // A blank status means active: code 0, TPV status 0, and the description
                        // for code 0.
                        if (dr["estat_persona"].ToString().IsNullOrEmpty())
                        {
                            per.Estado_codigo = 0;
                            per.Estado_tpv = 0;
                            ColCombo col = Globales.EnumColecciones.colEstadoPersona.FirstOrDefault(x => x.byteCodigo == 0);
                            if (col != null) { per.Estado_descripcion = col.Descripcion; }
                        }
                        else
                        {
                            per.Estado_tpv = 0;
                            // Source status 3 becomes code 0 with TPV status 3, and source status
                            // 4 becomes code 3 with TPV status 0. Any other value is copied as is;
                            // for example, 2 gives code 2. The description is then taken from the
                            // colEstadoPersona entry with the resulting code.
                            if (dr["estat_persona"].ToByte() == 3)
                            {
                                per.Estado_codigo = 0;
                                per.Estado_tpv = 3;
                            }
                            else if (dr["estat_persona"].ToByte() == 4)
                            {
                                per.Estado_codigo = 3;
                            }
                            else { per.Estado_codigo = dr["estat_persona"].ToByte(); }


                            ColCombo col = Globales.EnumColecciones.colEstadoPersona.FirstOrDefault(x => x.byteCodigo == per.Estado_codigo);
                            if (col != null) { per.Estado_descripcion = col.Descripcion; }
                        }

                        if (dr["estat_civil"].ToString().IsNullOrEmpty())
                        {
                            per.Estado_civil_codigo = null;
                            per.Estado_civil_desc = null;
                        }
                        else
                        {
                            // Source civil status codes are one lower than the local ones, so
                            // source 0 becomes 1 and source 2 becomes 3. The description is taken
                            // from colEstadoCivil using the shifted code.
                            per.Estado_civil_codigo = (dr["estat_civil"].ToByte() + 1).ToByte();
                            ColCombo col = Globales.EnumColecciones.colEstadoCivil.FirstOrDefault(x => x.byteCodigo == per.Estado_civil_codigo);
                            if (col != null) { per.Estado_civil_desc = col.Descripcion; }
                        }

                        if (dr["sexe"].ToString().IsNullOrEmpty())
                        {
                            per.Sexo_codigo = null;
                        }
                        else
                        {
                            // Source sex codes are one higher than the local ones, so source 2
                            // becomes 1.
                            per.Sexo_codigo = (dr["sexe"].ToByte() - 1).ToByte();
                        }

                        // Sales and purchase ledger accounts are trimmed first. When the account
                        // does not yet exist, a new account object with a generated description is
                        // attached to the person so it can be created alongside it.
                        if (!string.IsNullOrWhiteSpace(dr["CompteVenda"].ToString().Trim()))
                        {
                            if (!OAS.ExisteCuentaContable(dr["CompteVenda"].ToString().Trim()))
                            {
                                CalreNix.Asientos_cuentas_contables acc = new CalreNix.Asientos_cuentas_contables(); 
                                acc.Codigo = dr["CompteVenda"].ToString().Trim();
                                acc.Descripcion = "Cuenta contable " + dr["CompteVenda"].ToString().Trim();
                                per.ACC_cuenta_contable_cliente = acc;
                            }
                            per.Cuenta_contable_cliente = dr["CompteVenda"].ToString().Trim();
                        }

                        if (!string.IsNullOrWhiteSpace(dr["CompteCompra"].ToString().Trim()))
                        {
                            if (!OAS.ExisteCuentaContable(dr["CompteCompra"].ToString().Trim()))
                            {
                                // If the purchase account equals the sales account, it is already
                                // attached as the client account above, so no second object is
                                // built for it. The code is still stored as the supplier account.
                                if(dr["CompteCompra"].ToString().Trim() != dr["CompteVenda"].ToString().Trim())
                                {
                                    CalreNix.Asientos_cuentas_contables acc = new CalreNix.Asientos_cuentas_contables();
                                    acc.Codigo = dr["CompteCompra"].ToString().Trim();
                                    acc.Descripcion = "Cuenta contable " + dr["CompteCompra"].ToString().Trim();
                                    per.ACC_cuenta_contable_proveedor = acc;
                                }                                
                            }
                            per.Cuenta_contable_proveedor = dr["CompteCompra"].ToString().Trim();
                        }
                        // Dates are parsed from their string form by getDateByString. The same
                        // parsing is applied to the registration and leaving dates below.
                        per.Fecha_nacimiento = Funciones.getDateByString(dr["data_naixement"].ToString());
                        per.Hijos = dr["fills"].ToByteNullable();
                        per.Telefono_particular = dr["telefon1"].ToString();
                        per.Telefono_trabajo = dr["telefon2"].ToString();
                        per.Movil = dr["mobil"].ToString();
                        per.Fax = dr["fax"].ToString();
                        byte? tipoId;
                        tipoId = dr["tipus_id"].ToByteNullable();
                        if (tipoId == null)
                        {
                            per.Tipo_identificacion = null;
                        }
                        else
                        {
                            // Source identification types are one higher than the local codes, so
                            // tipus_id 2 selects the colTipoIdentificacion entry with code 1. If
                            // no entry matches, Tipo_identificacion keeps its current value.
                            ColCombo col = Globales.EnumColecciones.colTipoIdentificacion.FirstOrDefault(x => x.byteCodigo == (dr["tipus_id"].ToByteNullable() - 1));
                            if (col != null) { per.Tipo_identificacion = col.Descripcion; }
                        }
                        per.Identificacion = dr["CIF"].ToString().IsNullOrEmpty() ? null : dr["CIF"].ToString();
                        per.Email1 = dr["email"].ToString().IsNullOrEmpty() ? null : dr["email"].ToString();
                        per.Web = dr["PagWeb"].ToString().IsNullOrEmpty() ? null : dr["PagWeb"].ToString();
                        per.Fecha_alta = Funciones.getDateByString(dr["data_alta_soci"].ToString());
                        // Positional lookup: index 1 of colRegimenSS is used for the agricultural
                        // regime and index 0 otherwise, so this relies on the order of that
                        // collection.
                        if (dr["RegimAgrari"].ToBool())
                        {
                            per.Regimen_ss_codigo = Globales.EnumColecciones.colRegimenSS[1].byteCodigo;
                            per.Regimen_ss = Globales.EnumColecciones.colRegimenSS[1].Descripcion;
                        }
                        else
                        {
                            per.Regimen_ss_codigo = Globales.EnumColecciones.colRegimenSS[0].byteCodigo;
                            per.Regimen_ss = Globales.EnumColecciones.colRegimenSS[0].Descripcion;
                        }

                        per.Fecha_baja = (Funciones.getDateByString(dr["data_baixa_client"].ToString()));
                        per.Op_agricultura_eco = dr["codi_operador_eco"].ToString();
                        per.Descuento_esp = dr["DteEspecial"].ToDecimalNullable();
                        per.Descuento_pp = dr["DtePago"].ToDecimalNullable();
                        per.Tarifa_habitual = dr["Tarifa"].ToByteNullable();
                        per.Tarifa_tpv = dr["TarifaTPV"].ToByteNullable();
                        // The client, member and supplier notes are joined with CRLF. If a
                        // membership is added further down, these notes are replaced.
                        per.Notas = dr["ObservacionsClient"].ToString() + "\r\n" + dr["ObservacionsSoci"].ToString() + "\r\n" + dr["ObservacionsProveidor"].ToString();
                        per.Dia_pago1 = dr["Pago1"].ToByteNullable();
                        per.Dia_pago2 = dr["Pago2"].ToByteNullable();
                        per.Dia_pago3 = dr["Pago3"].ToByteNullable();
                        // The payment method is found in the source's Formes_de_pago table, and
                        // its codi_net value is used for both the client and the supplier payment
                        // method. With no matching row, both fields keep their current values.
                        DataSet dsAux = BD.TornaDataSetConsulta("SELECT * FROM Formes_de_pago WHERE codi='" + EscaparSql(dr["FormaPagament"].ToString()) + "';",true);
                        if (dsAux.Tables[0].Rows.Count > 0)
                        {
                            per.Fk_forma_pago_cliente = ((dsAux.Tables[0].Rows[0]["codi_net"] + "").ToInt());
                            per.Fk_forma_pago_proveedor = ((dsAux.Tables[0].Rows[0]["codi_net"] + "").ToInt());
                        }
                        dsAux = null;

                        // Blank representative and carrier codes become null. Others get the R or
                        // T prefix so they point to records created by the earlier passes; for
                        // example, representative 12 becomes R12.
                        per.Fk_representante1 = !string.IsNullOrWhiteSpace(dr["codi_representant"].ToString()) ? "R" + dr["codi_representant"].ToString() : null;
                        per.Fk_representante2 = !string.IsNullOrWhiteSpace(dr["codi_representant2"].ToString()) ? "R" + dr["codi_representant2"].ToString() : null;
                        per.Fk_transportista_habitual = !string.IsNullOrWhiteSpace(dr["codi_transportista"].ToString()) ? "T" + dr["codi_transportista"].ToString() : null;
                        if (dr["subIRPF"].ToBool())
                        {
                            // With subIRPF set, the irpf value is kept only if it is at most 100.
                            // A larger or null value compares false and yields null. Without
                            // subIRPF the percentage is 0.
                            per.Porcentaje_IRPF = (dr["irpf"].ToDecimalNullable() <= 100 ? dr["irpf"].ToDecimalNullable() : null);
                        }
                        else
                        {
                            per.Porcentaje_IRPF = 0;
                        }

                        // 0 is written for the agricultural regime and 1 otherwise, read from the
                        // same flag as Regimen_ss.
                        per.Aplicacion_IRPF = (dr["regimagrari"].ToBool() ? 0 : 1).ToByte();
                        // A discount group is assigned only when it exists locally, and group 0 is
                        // stored as null. If the group is missing, the current value stays.
                        if (OAS.Uow.GruposDtoPersonas.Exists(dr["GrupDteVenda"].ToShort()))
                        {
                            per.Fk_grupo_dto_cliente = (dr["GrupDteVenda"].ToShort() == 0) ? (short?)null : dr["GrupDteVenda"].ToShort();
                        }
                        if (OAS.Uow.GruposDtoPersonas.Exists(dr["GrupDte"].ToShort()))
                        {
                            per.Fk_grupo_dto_proveedor = (dr["GrupDte"].ToShort() == 0) ? (short?)null : dr["GrupDte"].ToShort();
                        }
                    }

                        /* TARJETAS*/
                        if (!dr["num_tarja_servired_bonificada"].ToString().IsNullOrEmptyOrWhiteSpace() && !per.Personas_tarjetas.Any(x => x.Numero_tarjeta == dr["num_tarja_servired_bonificada"].ToString()))
                        {
                            // The bonus card becomes a type 2 card, added only when its number is
                            // not blank and no card with that number is on the person. Its
                            // registration date is copied from the person, and its expiry comes
                            // from the gasoil card expiry column.
                            CalreNix.Personas_tarjetas tarjeta = new CalreNix.Personas_tarjetas()
                            {
                                Id = Guid.NewGuid(),
                                Tipo = 2,
                                Fk_persona = per.Codigo,
                                Numero_tarjeta = dr["num_tarja_servired_bonificada"].ToString(),
                            };
                            tarjeta.Fecha_alta = per.Fecha_alta;
                            tarjeta.Fecha_baja = null;
                            tarjeta.Caducidad_MMAA = dr["caducitat_tarja_gasoil"].ToString();
                            per.Personas_tarjetas.Add(tarjeta);
                            modificado = true;

                        }
                        /* CUENTAS*/
                        for (int i = 1; i <= 6; i++)
                        {
                            // The source has six numbered bank account slots. Each non-empty
                            // Compte slot is matched against the person's accounts by entity,
                            // office, check digits and account number.
                            if (!dr["Compte" + i].ToString().IsNullOrEmpty())
                            {
                                CalreNix.Personas_cuentas cuenta = per.Personas_cuentas.FirstOrDefault(x => x.Entidad == dr["Entitat" + i].ToString() && x.Oficina == dr["Oficina" + i].ToString() && x.Dc == dr["DC" + i].ToString() && x.Cuenta == dr["Compte" + i].ToString());
                                existe = cuenta != null;
                                if (cuenta == null)
                                {
                                    // New accounts are cut to the stored field lengths: entity 4,
                                    // office 4, check digits 2, account 10 and IBAN 34 characters.
                                    cuenta = new CalreNix.Personas_cuentas()
                                    {
                                        Codigo_persona = per.Codigo,
                                        Entidad = Globales.Funciones.Left(dr["Entitat" + i].ToString(), 4),
                                        Oficina = Globales.Funciones.Left(dr["Oficina" + i].ToString(), 4),
                                        Dc = Globales.Funciones.Left(dr["DC" + i].ToString(), 2),
                                        Cuenta = Globales.Funciones.Left(dr["Compte" + i].ToString(), 10),
                                        Iban = Globales.Funciones.Left(dr["IBAN" + i].ToString(), 34),
                                    };
                                    per.Personas_cuentas.Add(cuenta);
                                }

                                // For new accounts, or existing ones when overwriting, the slot
                                // named by compte_principal is marked as the default. The bank
                                // entity code is created locally if it does not exist.
                                if (!existe || (existe && SobreEscribir))
                                {
                                    if (dr["compte_principal"].ToInt() == i)
                                    {
                                        cuenta.Predeterminada = true;
                                    }
                                    string entidad = Globales.Funciones.Left(dr["Entitat" + i].ToString(), 4);
                                    if (!OAS.Uow.EntidadesBancarias.Exist(entidad))
                                    {
                                        OAS.Uow.EntidadesBancarias.Create(new Entidades_bancariasDto { Codigo = entidad });
                                    }
                                }
                            }
                        }


                        // The main address is matched by description against the Adreça text. A
                        // new one is created and added before its fields are filled.
                        CalreNix.Personas_direcciones personas_direccion = per.Personas_direcciones.FirstOrDefault(x => x.Descripcion == dr["Adreça"].ToString());
                        existe = personas_direccion != null;
                        if (personas_direccion == null)
                        {
                            personas_direccion = new CalreNix.Personas_direcciones();
                            personas_direccion.Codigo = Guid.NewGuid();
                            personas_direccion.Codigo_persona = per.Codigo;
                            personas_direccion.Descripcion = dr["Adreça"].ToString();
                            per.Personas_direcciones.Add(personas_direccion);
                        }

                        if (!existe || (existe && SobreEscribir))
                        {
                            // A street type missing locally is created from the source
                            // vies_publiques row with the same abbreviation. If there is no such
                            // row, the raw value serves as both code and description.
                            if (!dr["via_publica"].ToString().IsNullOrEmptyOrWhiteSpace() && !OAS.Uow.ViasPublicas.Exist(dr["via_publica"].ToString()))
                            {
                                DataSet vp = BD.TornaDataSetConsulta(string.Format("SELECT * FROM vies_publiques WHERE abreviacio='{0}'",EscaparSql(dr["via_publica"].ToString())),true);
                                vias_publicasDto vpDto = new vias_publicasDto();
                                if (vp.Tables[0].Rows.Count > 0)
                                {
                                    vpDto.Codigo = vp.Tables[0].Rows[0]["abreviacio"].ToString();
                                    vpDto.Descripcion = vp.Tables[0].Rows[0]["descripcio"].ToString();
                                }
                                else
                                {
                                    vpDto.Codigo = dr["via_publica"].ToString();
                                    vpDto.Descripcion = dr["via_publica"].ToString();
                                }
                                OAS.Uow.ViasPublicas.Create(vpDto);
                                vp.Dispose();
                            }
                            // The municipality is found by its INE code and supplies the
                            // municipality, country and province keys. If none is found, all three
                            // are set to null.
                            MunicipiosDto mun = OAS.GetByCodigoIne(dr["ine"].ToString());
                            personas_direccion.fk_municipio = (mun == null) ? (Guid?)null : mun.Id;
                            personas_direccion.fk_pais = mun?.Codigo_pais;

                            personas_direccion.fk_provincia = mun != null ? mun.Codigo_provincia : null;
                            mun = null;
                            // The street type is assigned only after it exists locally, which the
                            // block above should have ensured.
                            if (!dr["via_publica"].ToString().IsNullOrEmptyOrWhiteSpace() && OAS.Uow.ViasPublicas.Exist(dr["via_publica"].ToString()))
                            {
                                personas_direccion.Via_publica = dr["via_publica"].ToString();
                            }
                            personas_direccion.Direccion = dr["Adreça"].ToString();
                            personas_direccion.Codigo_postal = dr["C_postal"].ToString();
                            personas_direccion.Numero = dr["numero"].ToString();
                            personas_direccion.Piso = dr["Pis"].ToString();
                            personas_direccion.Puerta = dr["Porta"].ToString();
                            personas_direccion.Municipio = dr["Poblacio"].ToString();
                            personas_direccion.Comarca = dr["Comarca"].ToString();
                            personas_direccion.Provincia = dr["Provincia"].ToString();
                            personas_direccion.Pais = dr["pais"].ToString();
                            personas_direccion.Fiscal_habitual = true;
                            // The main address is the fiscal default. It is also the shipping
                            // default only when the person names no separate shipping address code
                            // in CodiEnv.
                            if (dr["CodiEnv"].ToString().IsNullOrEmptyOrWhiteSpace())
                            {
                                personas_direccion.Envio_habitual = true;
                            }

                        }
                        // Extra shipping addresses come from AdrecesEnv, keyed by the person's raw
                        // code.
                        var dsDirecciones = BD.TornaDataSetConsulta("SELECT * FROM AdrecesEnv WHERE Codi='" + EscaparSql(dr["Codi"].ToString()) + "'",true);
                        if (dsDirecciones.Tables[0].Rows.Count > 0)
                        {
                            // existenM is computed once, before the loop. It is true when no
                            // address carries an Id_auxiliar yet, which means shipping addresses
                            // are being linked for the first time, and it lets every row below be
                            // written in that case.
                            var existenM = !per.Personas_direcciones.Any(x => x.Id_auxiliar.HasValue());
                            foreach (System.Data.DataRow rowDir in dsDirecciones.Tables[0].Rows)
                            {
                                // Until some address carries an Id_auxiliar, rows are matched by
                                // description and then stamped with their CodiEnv. After the first
                                // stamp, later rows are matched by Id_auxiliar instead, so renamed
                                // shipping addresses still match on later imports.
                                if (!per.Personas_direcciones.Any(x => x.Id_auxiliar.HasValue()))
                                {
                                    personas_direccion = per.Personas_direcciones.FirstOrDefault(x => x.Descripcion == rowDir["DescripcioEnv"].ToString());
                                    existe = personas_direccion != null;
                                    if (personas_direccion == null)
                                    {
                                        personas_direccion = new CalreNix.Personas_direcciones();
                                        personas_direccion.Codigo = Guid.NewGuid();
                                        personas_direccion.Codigo_persona = per.Codigo;
                                        personas_direccion.Descripcion = rowDir["DescripcioEnv"].ToString();
                                        per.Personas_direcciones.Add(personas_direccion);
                                        // A new shipping address is the shipping default only when
                                        // its CodiEnv equals the person's non-blank CodiEnv.
                                        if (!dr["CodiEnv"].ToString().IsNullOrEmptyOrWhiteSpace() && rowDir["CodiEnv"].ToString() == dr["CodiEnv"].ToString())
                                        {
                                            personas_direccion.Envio_habitual = true;
                                        }
                                        else
                                        {
                                            personas_direccion.Envio_habitual = false;
                                        }
                                    }
                                    personas_direccion.Id_auxiliar = rowDir["CodiEnv"].ToString();                                     
                                }
                                else
                                {
                                    personas_direccion = per.Personas_direcciones.FirstOrDefault(x => x.Id_auxiliar == rowDir["CodiEnv"].ToString());
                                    existe = personas_direccion != null;
                                    if (personas_direccion == null)
                                    {
                                        personas_direccion = new CalreNix.Personas_direcciones();
                                        personas_direccion.Codigo = Guid.NewGuid();
                                        personas_direccion.Codigo_persona = per.Codigo;
                                        personas_direccion.Descripcion = rowDir["DescripcioEnv"].ToString();
                                        per.Personas_direcciones.Add(personas_direccion);
                                        personas_direccion.Id_auxiliar = rowDir["CodiEnv"].ToString();
                                        if(!dr["CodiEnv"].ToString().IsNullOrEmptyOrWhiteSpace() && personas_direccion.Id_auxiliar == dr["CodiEnv"].ToString())
                                        {
                                            personas_direccion.Envio_habitual = true;
                                        }
                                        else
                                        {
                                            personas_direccion.Envio_habitual = false;
                                        }
                                    }
                                }
                                // Fields are written on the first linking (existenM), for new
                                // addresses, or when overwriting. The street type and municipality
                                // are resolved the same way as for the main address, but from the
                                // Env columns.
                                if (existenM || !existe || (existe && SobreEscribir))
                                {
                                    
                                    if (!rowDir["via_publicaEnv"].ToString().IsNullOrEmptyOrWhiteSpace() && !OAS.Uow.ViasPublicas.Exist(rowDir["via_publicaEnv"].ToString()))
                                    {
                                        DataSet vp = BD.TornaDataSetConsulta(string.Format("SELECT * FROM vies_publiques WHERE abreviacio='{0}'", EscaparSql(rowDir["via_publicaEnv"].ToString())),true);
                                        vias_publicasDto vpDto = new vias_publicasDto();
                                        if (vp.Tables[0].Rows.Count > 0)
                                        {
                                            vpDto.Codigo = vp.Tables[0].Rows[0]["abreviacio"].ToString();
                                            vpDto.Descripcion = vp.Tables[0].Rows[0]["descripcio"].ToString();
                                        }
                                        else
                                        {
                                            vpDto.Codigo = rowDir["via_publicaEnv"].ToString();
                                            vpDto.Descripcion = rowDir["via_publicaEnv"].ToString();
                                        }
                                        OAS.Uow.ViasPublicas.Create(vpDto);
                                        vp.Dispose();
                                    }
                                    MunicipiosDto mun = OAS.GetByCodigoIne(rowDir["ineEnv"].ToString());
                                    personas_direccion.fk_municipio = (mun == null) ? (Guid?)null : mun.Id;
                                    personas_direccion.fk_pais = mun?.Codigo_pais;

                                    personas_direccion.fk_provincia = mun != null ? mun.Codigo_provincia : null;
                                    mun = null;
                                    if (!rowDir["via_publicaEnv"].ToString().IsNullOrEmptyOrWhiteSpace() && OAS.Uow.ViasPublicas.Exist(rowDir["via_publicaEnv"].ToString()))
                                    {
                                        personas_direccion.Via_publica = rowDir["via_publicaEnv"].ToString();
                                    }
                                    personas_direccion.Direccion = rowDir["AdreçaEnv"].ToString();
                                    personas_direccion.Codigo_postal = rowDir["C_postalEnv"].ToString();
                                    personas_direccion.Numero = rowDir["numeroEnv"].ToString();
                                    personas_direccion.Piso = rowDir["PisEnv"].ToString();
                                    personas_direccion.Puerta = rowDir["PortaEnv"].ToString();
                                    personas_direccion.Municipio = rowDir["PoblacioEnv"].ToString();
                                    personas_direccion.Comarca = rowDir["ComarcaEnv"].ToString();
                                    personas_direccion.Provincia = rowDir["ProvinciaEnv"].ToString();
                                    personas_direccion.Pais = rowDir["paisEnv"].ToString();
                                }

                            }
                        }
                        dsDirecciones.Dispose();
                        // Set unconditionally, so every people row reaches the save below, even
                        // when the overwrite block was skipped.
                        modificado = true;

                        /* SOCIOS*/
                        DateTime? fechaComparar = null;
                        // The membership start date is the client registration date, or the member
                        // registration date if that is missing, or null if both are missing.
                        if (dr["Data_alta_client"].ToDateTimeNullable() != null) { fechaComparar = dr["Data_alta_client"].ToDateTimeNullable(); }
                        else if (dr["Data_alta_soci"].ToDateTimeNullable() != null) { fechaComparar = dr["Data_alta_soci"].ToDateTimeNullable(); }
                        // A membership is added only if none has the same start date, so a
                        // re-import does not duplicate the current membership.
                        if (!per.Persona_socio.Any(x => x.Fecha_alta == fechaComparar))
                        {
                            CalreNix.Persona_socio personas_socio = new CalreNix.Persona_socio();
                            personas_socio.Id = Guid.NewGuid();
                            personas_socio.Fk_persona = per.Codigo;
                            personas_socio.Fecha_alta = fechaComparar;
                            // Type 2 (collaborator) is chosen when a collaborator code exists and
                            // the person is not a relative, type 3 when Familiar is set, and type
                            // 1 otherwise.
                            if (dr["Codi_soci_colaborador"].ToString().HasValue() && !dr["Familiar"].ToBool())
                            {
                                personas_socio.Tipo_socio = 2;
                            }
                            else if (dr["Familiar"].ToBool())
                            {
                                personas_socio.Tipo_socio = 3;
                            }
                            else
                            {
                                personas_socio.Tipo_socio = 1;
                            }
                            // Collaborators and relatives are numbered by their collaborator code,
                            // and other members by their cooperative code. Either falls back to
                            // the person's own code when blank.
                            if ((personas_socio.Tipo_socio == 2 || personas_socio.Tipo_socio == 3 || personas_socio.Tipo_socio == 4))
                            {
                                if (!dr["Codi_soci_colaborador"].ToString().IsNullOrEmptyOrWhiteSpace())
                                {
                                    personas_socio.Num_socio = dr["Codi_soci_colaborador"].ToString();
                                }
                                else
                                {
                                    personas_socio.Num_socio = per.Codigo;
                                }
                            }
                            else
                            {
                                if (!dr["Codi_soci_coop"].ToString().IsNullOrEmptyOrWhiteSpace())
                                {
                                    personas_socio.Num_socio = dr["Codi_soci_coop"].ToString();
                                }
                                else
                                {
                                    personas_socio.Num_socio = per.Codigo;
                                }
                            }
                            // The leaving date comes from the client leaving date, or the member
                            // leaving date if that is missing. If both are null, Fecha_baja keeps
                            // whatever the new object was created with.
                            personas_socio.Importe_aportacion = dr["Aportacio"].ToDecimalNullable();
                            if (dr["Data_baixa_client"].ToDateTimeNullable() != null)
                            {
                                personas_socio.Fecha_baja = (Globales.Extensores.ToDateTimeNullable(dr["Data_baixa_client"]));
                            }
                            else if (dr["Data_baixa_soci"].ToDateTimeNullable() != null)
                            {
                                personas_socio.Fecha_baja = (Globales.Extensores.ToDateTimeNullable(dr["Data_baixa_soci"]));
                                
                            }
                            
                                per.Persona_socio.Add(personas_socio);
                            // The person's notes are replaced by the membership-book notes,
                            // discarding the notes joined earlier.
                            per.Notas = dr["observacions_llibres_socis"].ToString();
                            modificado = true;
                        }

                        // Past memberships come from personesHistoric, keyed by the person's code.
                        DataSet ds = BD.TornaDataSetConsulta("SELECT * FROM personesHistoric WHERE codi='" + EscaparSql(per.Codigo) + "'",true);
                        foreach (System.Data.DataRow rowPs in ds.Tables[0].Rows)
                        {
                            // Each past membership is added only if no membership already has its
                            // start date. This includes the current one added just above, so a
                            // past row with the same start date is skipped.
                            if (!per.Persona_socio.Any(x => x.Fecha_alta == rowPs["data_alta"].ToDateTime()))
                            {
                                CalreNix.Persona_socio personas_socio = new CalreNix.Persona_socio();
                                personas_socio.Id = Guid.NewGuid();
                                personas_socio.Fk_persona = per.Codigo;
                                personas_socio.Fecha_alta = rowPs["data_alta"].ToDateTime().ToDateTimeNullable();
                                personas_socio.Fecha_baja = rowPs["data_baixa"].ToDateTimeNullable();
                                if (rowPs["Codi_soci_colaborador"].ToString().HasValue() && !rowPs["Familiar"].ToBool())
                                {
                                    personas_socio.Tipo_socio = 2;
                                }
                                else if (rowPs["Familiar"].ToBool())
                                {
                                    personas_socio.Tipo_socio = 3;
                                }
                                else
                                {
                                    personas_socio.Tipo_socio = 1;
                                }
                                if (personas_socio.Tipo_socio == 2 || personas_socio.Tipo_socio == 3 || personas_socio.Tipo_socio == 4)
                                {
                                    if (!rowPs["Codi_soci_colaborador"].ToString().IsNullOrEmptyOrWhiteSpace())
                                    {
                                        personas_socio.Num_socio = rowPs["Codi_soci_colaborador"].ToString();
                                    }
                                    else
                                    {
                                        personas_socio.Num_socio = per.Codigo;
                                    }
                                }
                                else
                                {
                                    if (!rowPs["Codi_soci_coop"].ToString().IsNullOrEmptyOrWhiteSpace())
                                    {
                                        personas_socio.Num_socio = rowPs["Codi_soci_coop"].ToString();
                                    }
                                    else
                                    {
                                        personas_socio.Num_socio = per.Codigo;
                                    }
                                }
                                personas_socio.Importe_aportacion = rowPs["Aportacio"].ToDecimalNullable();

                                per.Persona_socio.Add(personas_socio);
                                // Each added past membership replaces the person's notes again, so
                                // the notes of the last one added remain.
                                per.Notas = rowPs["Observacions"].ToString();
                                modificado = true;
                            }
                        }

                        /* TARJETAS*/
                        ds = BD.TornaDataSetConsulta("SELECT * FROM persones_targetes_gasoil WHERE Codi_persona='" + EscaparSql(per.Codigo) + "'",true);
                        // Gasoil cards from persones_targetes_gasoil are added as type 0 when the
                        // person has no card with that number. Their registration date is copied
                        // from the person.
                        foreach (System.Data.DataRow rowTarjeta in ds.Tables[0].Rows)
                        {
                            if (!per.Personas_tarjetas.Any(x => x.Numero_tarjeta == rowTarjeta["Codi_targeta"].ToString()))
                            {
                                CalreNix.Personas_tarjetas tarjeta = new CalreNix.Personas_tarjetas()
                                {
                                    Id = Guid.NewGuid(),
                                    Tipo = 0,
                                    Fk_persona = per.Codigo,
                                    Numero_tarjeta = rowTarjeta["codi_targeta"].ToString(),
                                };
                                tarjeta.Fecha_alta = per.Fecha_alta;
                                tarjeta.Fecha_baja = null;
                                per.Personas_tarjetas.Add(tarjeta);
                                modificado = true;
                            }
                        }
                    // Runs for every row because modificado is always set above. Save failures are
                    // recorded the same way as in the earlier passes.
                    if (modificado)
                    {
                        ObjGlobal retorno = new ObjGlobal(per);
                        ObjGlobal rOgPer = Servicio.ProxiUpdateObjetoGlobal(TipoObjeto.Personas, retorno);
                        if (!rOgPer.Estado)
                        {

                            string msgErrorPersona = "";
                            msgErrorPersona = rOgPer.Mensaje;

                            if (rOgPer.excepcion != null)
                            {
                                msgErrorPersona += rOgPer.excepcion.InnerException != null && rOgPer.excepcion.InnerException.Message != null ? "\r" + rOgPer.excepcion.InnerException.Message : string.Empty;
                            }

                            ErrorList.Add(msgErrorPersona.ToString());
                        }
                        else
                        {
                            importados = importados + 1;
                        }


                    }

                    // Progress counts each source row once, using the same formula as the earlier
                    // passes.
                    progreso = progreso + 1;
                    porcentaje = (progreso / total) * pag;
                    if (porcentaje != null) if (worker != null) { worker.ReportProgress((int)porcentaje, "Importando personas (" + progreso.ToString() + ")"); }
                }
                
            }

            // Group links are written after every person has been saved, so that the existence
            // checks in the SQL below can find the people.
            if (worker != null) { worker?.ReportProgress(100, "Asociando grupos de personas..."); }
            if (codigoPersonaUnico.HasValue())
            {
                // cond begins with AND because the query below already contains WHERE 1=1. Without
                // a code, cond is reset to empty, clearing any WHERE clause left from the people
                // pass.
                cond = " AND codi_client='" + EscaparSql(codigoPersonaUnico) + "'";
            }
            else
            {
                cond = "";
            }
            // Each client's family is joined to its family type. Clients whose family is missing
            // from families_clients get a null type through the outer join.
            foreach (System.Data.DataRow drClientes in BD.TornaDataSetConsulta("select codi_client,c.codi_familia,f.tipus_familia_client from clients_families_clients c LEFT OUTER JOIN families_clients f ON C.codi_familia=F.codi_familia WHERE 1=1" + cond,true).Tables[0].Rows)
            {
                // The group code is the family type and family code joined as text and then read
                // as an integer; for example, type 1 with family 5 gives "15", which is 15. The
                // INSERT runs only if the link does not exist yet and both the person and the
                // group exist, so repeated imports add no duplicates.
                var query = string.Format(@"IF(NOT EXISTS(SELECT * FROM Personas_agrupaciones WHERE codigo_persona = '{0}' AND Codigo_grupo ={1}) 
                        AND EXISTS(SELECT* FROM Personas WHERE Codigo= '{2}') 
                        AND EXISTS(SELECT* FROM Personas_grupos WHERE Codigo= {3})
                        ) INSERT INTO Personas_agrupaciones(Codigo_persona, Codigo_grupo) VALUES('{4}',{5})",
                                    EscaparSql(drClientes["codi_client"].ToString()), Globales.Extensores.ToInt(string.Concat(drClientes["tipus_familia_client"].ToString(), drClientes["codi_familia"].ToString())), EscaparSql(drClientes["codi_client"].ToString()), Globales.Extensores.ToInt(string.Concat(drClientes["tipus_familia_client"].ToString(), drClientes["codi_familia"].ToString())), EscaparSql(drClientes["codi_client"].ToString()), Globales.Extensores.ToInt(string.Concat(drClientes["tipus_familia_client"].ToString(), drClientes["codi_familia"].ToString())));
                // Runs directly on the local database through OAS, outside the Servicio save path
                // used for people.
                OAS.Uow.BasesDeDatos.ExecuteSql(query);
            }
            // The cached list of people names is refreshed after all passes, so the people and
            // group changes made above appear in it.
            OAS.colPersonasNombre.Refresh();
            // The count reported is the people pass's saved count. The group pass does not change
            // importados.
            if(worker != null) { worker.ReportProgress(100, "Completado personas (" + importados.ToString() + ")"); }
        }
    }
}
