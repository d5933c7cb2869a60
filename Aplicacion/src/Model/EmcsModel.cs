/*
 * Edits one EMCS excise record and builds the two message drafts attached to it: an IE115TipoUG
 * draft when Entitat.Tipo is 0 and a CD815ATypeUG draft when it is 3. A record is first created or
 * loaded through NuevoDato or a Refresh method, which calls CargaObjetosEMCSPertinentes to rebuild
 * both drafts from the bytes stored in Entitat.Objeto. CargaDatosDocumentoAsociado can then
 * overwrite draft fields by querying the sales albarán (AV), load sheet (HC) or transfer (TC)
 * named by the record's series and number. Guardar serializes the active draft back into
 * Entitat.Objeto before sending the record to the service, and the send helpers stamp headers,
 * serialize the draft to XML inside an envelope template and, for Tipo 3, sign it. The fields
 * _Entitat, IE115_v2, CD815A and _empresaDocumento are shared by all these steps, so each step
 * works on what the previous one left behind.
 */
using BelteFen;
using CalreNix;
using DraveFen;
using Globales;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Linq;
using System.Net;
using System.ServiceModel;
using System.Text;
using System.Windows;
using System.Xml;
using System.Xml.Serialization;
using MelvoTro;
using MelvoTro.Interno;
using MelvoTro.IntraComunitario;

namespace Aplicacion.Model
{
    /// <summary>
    /// Supplies the Emcs entity and V_Emcs list rows to BaseModel through the overridden Entitat,
    /// Tipo and ColDatos members. Almost every method below reads _Entitat.Tipo, so a record must
    /// be created or loaded before any of them runs.
    /// </summary>
    class EmcsModel : BaseModel<Emcs, V_Emcs>
    {
        #region "Propiedades"

        /// <summary>
        /// The record under edit. NuevoDato, the Refresh methods and RefreshEntitatByEntitat
        /// replace it, and OnClose sets it to null. Its Tipo, Fk_serie, Numero and SerieTipoDoc
        /// decide which draft and which source document the other methods work on.
        /// </summary>
        private Emcs _Entitat;
        public override Emcs Entitat => _Entitat;

        /// <summary>
        /// Company code read from the source document's header by the AV and HC load methods.
        /// CargaDatosDocumentoAsociado resets it to null first, and EmpresaDeclarante uses it only
        /// when the record's own Fk_empresa is null.
        /// </summary>
        private System.Nullable<int> _empresaDocumento;


        public override TipoObjeto Tipo => TipoObjeto.V_Emcs;

        /// <summary>
        /// List rows for the form. DoGetFechaBeforeFiltro reads their dates, and OnClose clears the
        /// collection and then sets the field to null, after which ColDatos returns null.
        /// </summary>
        private ObservableCollection<V_Emcs> _colDatos = new ObservableCollection<V_Emcs>();
        public override ObservableCollection<V_Emcs> ColDatos => _colDatos;

        /// <summary>
        /// Draft used when Entitat.Tipo is 0. CargaObjetosEMCSPertinentes assigns a new instance on
        /// every reload, so a reference taken before a reload points to the old draft and no longer
        /// reaches the record.
        /// </summary>
        public IE115TipoUG IE115_v2 { get => _IE115_v2; set => _IE115_v2 = value; }

        /// <summary>
        /// Draft used when Entitat.Tipo is 3. Like IE115_v2 it is replaced on every reload, and its
        /// PartidaActiva is the line that CD815A_NuevoEmpaquetadoExterno adds packages to.
        /// </summary>
        public CD815ATypeUG CD815A { get => _CD815A; set => _CD815A = value; }

        public IE115TipoUG IE110_v2 { get => _IE110_v2; set => _IE110_v2 = value; }

        #endregion

        /// <summary>
        /// The drafts exist from construction, so callers see an object before any record is
        /// loaded. CargaObjetosEMCSPertinentes later swaps them for instances that have been
        /// through InicializaObjeto.
        /// </summary>
        IE115TipoUG _IE115_v2 = new IE115TipoUG();
        CD815ATypeUG _CD815A = new CD815ATypeUG();
        IE115TipoUG _IE110_v2 = new IE115TipoUG();

        /// <summary>
        /// Leaves _Entitat null. NuevoDato or one of the Refresh methods must run before any member
        /// that reads Entitat's properties, or that member throws NullReferenceException.
        /// </summary>
        public EmcsModel()
        {

        }

        /// <summary>
        /// Read-only view of _empresaDocumento. It is null unless an AV or HC load found a company
        /// for the header, and every CargaDatosDocumentoAsociado call resets it.
        /// </summary>
        public int? EmpresaDocumento
        {
            get
            {
                return _empresaDocumento;
            }
        }


        /// <summary>
        /// Wraps OAS.NifFiscalEmpresa for the load methods. An InvalidOperationException is
        /// recorded as an error entry in LiteralManager and turned into an empty NIF, so loading
        /// carries on with the remaining fields; any other exception type still propagates to the
        /// caller.
        /// </summary>
        static string NifFiscalAlCargar(int? empresa)
        {
            try
            {
                return OAS.NifFiscalEmpresa(empresa);
            }
            catch (InvalidOperationException ex)
            {
                Aplicacion.Extensions.LiteralManager.LiteralList.AddError(ex.Message);
                return "";
            }
        }
        /// <summary>
        /// Chooses the company whose fiscal data heads outgoing messages. The record's Fk_empresa
        /// wins, and _empresaDocumento is used only when it is null. Both send helpers call this,
        /// so a record without a company depends on an earlier document load having set
        /// _empresaDocumento.
        /// </summary>
        EmpresasDto EmpresaDeclarante()
        {
            // Devuelve la empresa asociada al emcs o en caso de no haber. Al documento que esta importando.
            return OAS.EmpresaFiscal(_Entitat.Fk_empresa ?? _empresaDocumento);
        }

        /// <summary>
        /// Recupera el documento ASOCIADO y carga la habilitacion para los campos
        /// </summary>
        public void CargaDatosDocumentoAsociado()
        {
            // Resetting first keeps a company from a previously loaded document from leaking into
            // this one. The drafts are not rebuilt: each load method overwrites the fields it
            // assigns, and every other draft field keeps whatever value it already had.
            _empresaDocumento = null;
            // The active lines are pointed at new, detached line objects, so they no longer refer
            // to a line of the draft as it was before this load.
            IE115_v2.PartidaActiva = new PartidaTipo();
            CD815A.PartidaActiva = new BodyEaadType();
            // SerieTipoDoc picks the source table. Any code other than AV, TC or HC loads nothing,
            // leaving only the resets above.
            switch (_Entitat.SerieTipoDoc)
            {
                case "AV":
                    CargaDatosDocumentoAsociado_AlbaranVenta();
                    break;
                case "TC":  //ALBARÁN DE TRASPASO
                    CargaDatosDocumentoAsociado_TraspasoEntreCentros();
                    break;
                case "HC": //HOJA DE CARGA
                    CargaDatosDocumentoAsociado_HojaCarga();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Fills the active draft from a load sheet. Line data comes from Hoja_carga_linea and
        /// header data from the Alb_Venta row with the same series and number. The header is
        /// processed first and an absent header stops the method before any line is added. Header
        /// and line sections each fill IE115_v2 when Tipo is 0 and CD815A when Tipo is 3, and fill
        /// nothing for other types.
        /// </summary>
        public void CargaDatosDocumentoAsociado_HojaCarga()
        {
            // Doubles every single quote so the series can sit inside the quoted SQL literal; A'B
            // becomes A''B. A null Fk_serie formats as an empty string in the query.
            string serie = _Entitat.Fk_serie?.Replace("'", "''");

            // Only articles with an Emcs_epigrafe become draft lines, and ORDER BY Linea_pedido
            // fixes the order in which line numbers are handed out below. Each Lotes row matching
            // the line's article and lot yields its own result row, carrying that lot's label as
            // Marcadores.
            string sSql = string.Format(@"select 
            L.Fk_articulo, L.Peso_bruto,L.Peso_neto,A.Grado_alcoholico,A.Cantidad_por_bulto,A.Cajas_por_palet,A.Capacidad,L.Cantidad
            ,A.Emcs_categoria_vino,A.Emcs_codigo_nc,A.Emcs_desc_comercial,A.Emcs_emp_externo_tipo_emb,A.Emcs_emp_externo_tipo_emb_exp,A.Emcs_emp_interno_tipo_emb,A.Emcs_epigrafe
            ,A.Emcs_codigo_fiscal_producto_exp,A.Emcs_codigo_nc_exp,A.Emcs_operacion_vino_1,A.Emcs_Zona_vinicola,Lotes.Lote_etiqueta as Marcadores,A.Marcador_emcs_obligatorio
            from Hoja_carga_linea L INNER JOIN Articulos A ON L.Fk_articulo = A.Codigo
            LEFT OUTER JOIN Lotes ON L.Fk_articulo=Lotes.Fk_articulo AND L.Lote=Lotes.Lote
            where  A.Emcs_epigrafe IS NOT NULL
			AND serie = '{0}' and numero = {1} 
			ORDER BY L.Linea_pedido ASC",
                 serie, _Entitat.Numero);

            // Only Tables[0] of the returned DataSet is read, here and for the header query.
            DataSet dsL = OAS.Uow.BasesDeDatos.GetDataSet(sSql);


            // The aliases in this query are the keys the fila[...] lookups below use. Renaming one
            // still compiles but makes the DataRow indexer throw ArgumentException at run time.
            // The trailing * adds every Alb_Venta column, which is where Numero comes from.
            string sSqlC = string.Format(@"select 
                                A.Fk_empresa,A.Fk_centro,CEN.Cae as Cae_centro,A.Fecha_hora,A.Matricula,A.precintos,A.Emcs_aduana
                                ,EMP.Emcs_autoridad_fiscal,EMP.Descripcion as Nombre_empresa
                                ,A.Codigo_cliente,P.identificacion as Identificacion_cliente,P.NombreCompleto as Nombre_cliente
                                ,A.Cae,A.Codigo_direccion_envio,A.Envio_dir_descripcion as Desc_dir_envio
,A.Envio_vat as Vat_dir_envio,A.Fiscal_vat as Fiscal_vat,DIRDEST.Vat as Vat_dest
                                ,A.Envio_direccion as Direccion,A.Envio_codigo_postal as Codigo_postal,A.Envio_pais as Pais,A.Envio_municipio as Municipio,A.Envio_provincia as Provincia,A.Envio_cae as Cae_dir_envio,A.Envio_rc as Rc_dir_envio,A.Envio_warehouse as Warehouse_dir_envio
                                ,A.Fiscal_direccion as Fiscal_direccion,A.Fiscal_codigo_postal as Fiscal_codigo_postal,A.Fiscal_pais AS Fiscal_pais,A.Fiscal_municipio as Fiscal_municipio,A.Fiscal_provincia as Fiscal_provincia,A.Fiscal_cae as Fiscal_cae,A.Fiscal_rc as Fiscal_rc,A.Fiscal_warehouse as Fiscal_warehouse
                                ,A.Fk_destinatario,A.Cae_destinatario,A.Fk_direccion_destinatario,DEST.NombreCompleto as Nombre_destinatario,DEST.Identificacion as Identificacion_destinatario
                                ,DIRDEST.Descripcion as Desc_dir_envio_dest,DIRDEST.Direccion as Direccion_dest,DIRDEST.Codigo_postal as Codigo_postal_dest,DIRDEST.Pais as Pais_dest,DIRDEST.Municipio as Municipio_dest,DIRDEST.Provincia as Provincia_dest,DIRDEST.Cae as Cae_dir_dest,DIRDEST.Rc as Rc_dir_dest,DIRDEST.Warehouse as Warehouse_dir_dest
                                ,DIRDEST_FIS.Direccion as Fiscal_direccion_dest,DIRDEST_FIS.Codigo_postal as Fiscal_codigo_postal_dest,DIRDEST_FIS.Pais as Fiscal_pais_dest,DIRDEST_FIS.Municipio as Fiscal_municipio_dest,DIRDEST_FIS.Provincia as Fiscal_provincia_dest,DIRDEST_FIS.Cae as Fiscal_cae_dir_dest,DIRDEST_FIS.Rc as Fiscal_rc_dir_dest,DIRDEST_FIS.Warehouse as Fiscal_warehouse_dir_dest
                                ,* from Alb_Venta A 
                                LEFT OUTER JOIN V_Personas P ON A.Codigo_cliente=P.Codigo
                                LEFT OUTER JOIN V_Personas DEST ON A.Fk_destinatario=DEST.Codigo
                                LEFT OUTER JOIN V_PersonasDirecciones DIRDEST ON DIRDEST.Codigo=A.Fk_direccion_destinatario
                                LEFT OUTER JOIN V_PersonasDireccionFiscal DIRDEST_FIS ON DIRDEST_FIS.Codigo_persona=A.Fk_destinatario
                                LEFT OUTER JOIN Empresas EMP ON A.Fk_empresa=EMP.Codigo
                                LEFT OUTER JOIN Centros CEN ON Cen.codigo=A.fk_centro
                                Where A.serie = '{0}' and A.numero = {1}",
                serie, _Entitat.Numero);

            DataSet dsC = OAS.Uow.BasesDeDatos.GetDataSet(sSqlC);

            #region  // "Activa los elementos requeridos para validación"
            // Without a header row the method reports the document as absent and returns, so the
            // line rows already fetched are never used.
            if (dsC.Tables[0].Rows.Count > 0)
            {
                // The Tipo 0 and Tipo 3 blocks are separate ifs on the same value, so at most one
                // of them runs for a given record.
                if (_Entitat.Tipo == 0) //original    
                {

                    // Only the first header row is read; series and number are expected to
                    // identify a single Alb_Venta row.
                    DataRow fila = dsC.Tables[0].Rows[0];

                    // The shipper's CAE comes from the centre joined through Fk_centro, not from
                    // the company.
                    IE115_v2.Cuerpo.BorradorEad.DatosExpedidor.ExpedidorCae = fila["Cae_centro"].ToString();
                    // Company of the record itself, used only as a fallback when the header row
                    // carries no Fk_empresa.
                    EmpresasDto oEmpresa = OAS.colEmpresas.FirstOrDefault(x => x.Codigo == _Entitat.Fk_empresa);

                    // A company on the header wins over the record's company and also becomes
                    // _empresaDocumento, which EmpresaDeclarante falls back to when the record has
                    // no company of its own.
                    if (Extensores.HasValue(fila["Fk_empresa"].ToString()))
                    {
                        _empresaDocumento = fila["Fk_empresa"].ToInt();
                        IE115_v2.Cuerpo.BorradorEad.DatosExpedidor.ExpedidorNif = NifFiscalAlCargar(fila["Fk_empresa"].ToInt());
                        IE115_v2.Cuerpo.BorradorEad.DatosExpedidor.ExpedidorNombre = fila["Nombre_empresa"].ToString();
                        IE115_v2.Cuerpo.BorradorEad.DatosExpedicion.AutoridadFiscal = fila["Emcs_autoridad_fiscal"].ToString();
                    }
                    else if (oEmpresa != null)
                    {
                        IE115_v2.Cuerpo.BorradorEad.DatosExpedidor.ExpedidorNif = NifFiscalAlCargar(oEmpresa.Codigo);
                        IE115_v2.Cuerpo.BorradorEad.DatosExpedidor.ExpedidorNombre = oEmpresa.Descripcion;
                        IE115_v2.Cuerpo.BorradorEad.DatosExpedicion.AutoridadFiscal = oEmpresa.Emcs_autoridad_fiscal;
                    }

                    // The information-transfer flag is a fixed S, not read from the document.
                    IE115_v2.Cuerpo.BorradorEad.AutoridadAgroalimentaria.CesionInformacion = "S";


                    // Dispatch date and time come from the clock at load time, not from the
                    // document, so loading the same document again moves them forward.
                    IE115_v2.Cuerpo.BorradorEad.DatosExpedicion.FechaExpedicion = DateTime.Now;
                    IE115_v2.Cuerpo.BorradorEad.DatosExpedicion.HoraExpedicion = DateTime.Now.ToString("HH:mm:ss");
                    // XmlSerializer only writes a member whose Specified flag is true, so tying
                    // the flag to EsFechaValida leaves the invoice date out when Fecha_hora does
                    // not give a usable date.
                    IE115_v2.Cuerpo.BorradorEad.DatosExpedicion.FechaFactura = fila["Fecha_hora"].ToDateTimeNullable();

                    if (IE115_v2.Cuerpo.BorradorEad.DatosExpedicion.FechaFactura.EsFechaValida())
                    {
                        IE115_v2.Cuerpo.BorradorEad.DatosExpedicion.FechaFacturaSpecified = true;
                    }
                    else
                    {
                        IE115_v2.Cuerpo.BorradorEad.DatosExpedicion.FechaFacturaSpecified = false;
                    }

                    // The header's Numero fills both the invoice number and, further down, the
                    // document number.
                    IE115_v2.Cuerpo.BorradorEad.DatosExpedicion.NumeroFactura = fila["Numero"].ToString();

                    IE115_v2.Cuerpo.BorradorEad.DatosExpedicion.TipoOrigenString = "1";
                    IE115_v2.Cuerpo.BorradorEad.DatosExpedicion.RegimenFiscal = "S";
                    IE115_v2.Cuerpo.BorradorEad.DatosExpedicion.Tipo_documento = "ALB";
                    IE115_v2.Cuerpo.BorradorEad.DatosExpedicion.Numero_documento = fila["Numero"].ToString();

                    // The destination type stays 01 in both recipient branches of this method,
                    // whereas the AV loader switches it to 03 when a separate recipient is set.
                    IE115_v2.Cuerpo.BorradorEad.DatosDestinatario.TipoDestino = "01";
                    string valor = "";
                    // A separate recipient (Fk_destinatario) takes precedence over the customer:
                    // its NIF, name, CAE and place come from the DEST and DIRDEST joins and it
                    // becomes Fk_persona. Otherwise the customer and the shipping-address columns
                    // copied onto Alb_Venta are used.
                    if (Extensores.HasValue(fila["Fk_destinatario"].ToString()))
                    {

                        // A VAT number on the recipient's address is preferred over the
                        // recipient's general identification.
                        if (Extensores.HasValue(fila["Vat_dest"].ToString()))
                        {
                            IE115_v2.Cuerpo.BorradorEad.DatosDestinatario.DestinatarioNif = fila["Vat_dest"].ToString();
                        }
                        else
                        {
                            IE115_v2.Cuerpo.BorradorEad.DatosDestinatario.DestinatarioNif = fila["Identificacion_destinatario"].ToString();
                        }

                        IE115_v2.Cuerpo.BorradorEad.DatosDestinatario.DestinatarioNombre = fila["Nombre_destinatario"].ToString();
                        _Entitat.Fk_persona = fila["Fk_destinatario"].ToString();


                        // CAE fallback chain: the header's Cae_destinatario, then the address's
                        // Rc, then its Warehouse. An empty Cae_destinatario with Rc_dir_dest X
                        // gives X; with all three empty the CAE is an empty string, because
                        // ToString on DBNull returns an empty string.
                        if (Extensores.HasValue(fila["Cae_destinatario"].ToString()))
                        {
                            valor = fila["Cae_destinatario"].ToString();
                        }
                        else if (Extensores.HasValue(fila["Rc_dir_dest"].ToString()))
                        {
                            valor = fila["Rc_dir_dest"].ToString();
                        }
                        else
                        {
                            valor = fila["Warehouse_dir_dest"].ToString();
                        }

                        IE115_v2.Cuerpo.BorradorEad.DatosDestinatario.DestinatarioCae = valor;
                        // Delivery place is built as address-postcode town(province): address A,
                        // postcode P, town T and province V give A-P T(V). Absent columns become
                        // empty strings, so the dash and parentheses remain, for example -P T().
                        IE115_v2.Cuerpo.BorradorEad.DatosDestinatario.LugarEntrega = fila["Direccion_dest"].ToString() + "-" + fila["Codigo_postal_dest"].ToString() + " " + fila["Municipio_dest"].ToString() + string.Format("({0})", fila["Provincia_dest"]);
                    }
                    else
                    {
                        // Without a separate recipient, the shipping VAT is preferred over the
                        // customer's identification, while the name is the customer's full name in
                        // both cases.
                        if (Extensores.HasValue(fila["Vat_dir_envio"].ToString()))
                        {
                            IE115_v2.Cuerpo.BorradorEad.DatosDestinatario.DestinatarioNif = fila["Vat_dir_envio"].ToString();
                        }
                        else
                        {
                            IE115_v2.Cuerpo.BorradorEad.DatosDestinatario.DestinatarioNif = fila["Identificacion_cliente"].ToString();
                        }
                        IE115_v2.Cuerpo.BorradorEad.DatosDestinatario.DestinatarioNombre = fila["Nombre_cliente"].ToString();
                        _Entitat.Fk_persona = fila["Codigo_cliente"].ToString();

                        // Same three-step CAE chain as the recipient branch, using the header's
                        // Cae and the shipping address's Rc and Warehouse.
                        if (Extensores.HasValue(fila["Cae"].ToString()))
                        {
                            valor = fila["Cae"].ToString();
                        }
                        else if (Extensores.HasValue(fila["Rc_dir_envio"].ToString()))
                        {
                            valor = fila["Rc_dir_envio"].ToString();
                        }
                        else
                        {
                            valor = fila["Warehouse_dir_envio"].ToString();
                        }

                        IE115_v2.Cuerpo.BorradorEad.DatosDestinatario.DestinatarioCae = valor;
                        IE115_v2.Cuerpo.BorradorEad.DatosDestinatario.LugarEntrega = fila["Direccion"].ToString() + "-" + fila["Codigo_postal"].ToString() + " " + fila["Municipio"].ToString() + string.Format("({0})", fila["Provincia"]);
                    }


                    //A02 DATOS TRANSPORTE

                    IE115_v2.Cuerpo.BorradorEad.DatosTransporte.DuracionTransporte = "D05";
                    // Transport duration, mode and organiser are fixed codes rather than document
                    // data; only the plate and seals below come from the header.
                    IE115_v2.Cuerpo.BorradorEad.DatosTransporte.ModoTransporte = "3";
                    IE115_v2.Cuerpo.BorradorEad.DatosTransporte.OrganizadorTransporte = "2";

                    // Replacing the array with a single entry discards any transport details added
                    // earlier with IE115_v2_NuevoDetalleTransporte or loaded from the stored
                    // draft.
                    IE115_v2.Cuerpo.BorradorEad.DetallesTransporte = new DetallesTransporteTipo[1];
                    IE115_v2.Cuerpo.BorradorEad.DetallesTransporte[0] = new DetallesTransporteTipo();
                    IE115_v2.Cuerpo.BorradorEad.DetallesTransporte[0].IdentificacionMedio = fila["Matricula"].ToString();
                    IE115_v2.Cuerpo.BorradorEad.DetallesTransporte[0].MedioTransporte = "1";
                    IE115_v2.Cuerpo.BorradorEad.DetallesTransporte[0].UnidadTransporte = "2";
                    IE115_v2.Cuerpo.BorradorEad.DetallesTransporte[0].PaisMedio = "ES";
                    IE115_v2.Cuerpo.BorradorEad.DetallesTransporte[0].PrecintoMedio = fila["precintos"].ToString();

                    // Both agri-food authority codes are set to the same fixed value.
                    IE115_v2.Cuerpo.BorradorEad.AutoridadAgroalimentaria.CodigoAutoridadExpedicion = "09";
                    IE115_v2.Cuerpo.BorradorEad.AutoridadAgroalimentaria.CodigoAutoridadDestino = "09";

                }

                // Intra-community section. Consignor, place of dispatch, consignee and delivery
                // place are each filled from different joins of the header query.
                if (_Entitat.Tipo == 3) //Intracomunitario
                {
                    EmpresasDto oEmpresa = OAS.colEmpresas.FirstOrDefault(x => x.Codigo == _Entitat.Fk_empresa);
                    DataRow fila = dsC.Tables[0].Rows[0];

                    // Default origin and destination types; the consignee chain below switches the
                    // destination type to 2 when the identifier it settles on is taken from an Rc
                    // column.
                    CD815A.Body.SubmittedDraftOfEaad.EaadDraft.TipoOrigenString = "1";
                    CD815A.Body.SubmittedDraftOfEaad.HeaderEaad.DestinoTipoString = "1";


                    // Invoice number is series, dash, number: series A and number 15 give A-15. A
                    // null Numero converts to an empty string and leaves just A-.
                    CD815A.Body.SubmittedDraftOfEaad.EaadDraft.InvoiceNumber = string.Concat(_Entitat.Fk_serie, "-", _Entitat.Numero.ToString());
                    CD815A.Body.SubmittedDraftOfEaad.EaadDraft.InvoiceDate = fila["Fecha_hora"].ToDateTimeNullable();
                    // The invoice date is flagged for output here without the EsFechaValida check
                    // the IE115 section applies.
                    CD815A.Body.SubmittedDraftOfEaad.EaadDraft.InvoiceDateSpecified = true;

                    // Time and date of dispatch are taken from the clock at load time;
                    // AsociarObjetoEMCSPertinente later combines them into Fecha_hora_expedicion.
                    CD815A.Body.SubmittedDraftOfEaad.EaadDraft.TimeOfDispatch = DateTime.Now.ToString("HH:mm:ss");
                    CD815A.Body.SubmittedDraftOfEaad.EaadDraft.TimeOfDispatchSpecified = true;
                    CD815A.Body.SubmittedDraftOfEaad.EaadDraft.DateOfDispatch = DateTime.Now;

                    // The header's centre must be present in OAS.colCentros, because the consignor
                    // excise number and every place-of-dispatch field read oCentro's properties
                    // directly.
                    CentrosDto oCentro = OAS.colCentros.FirstOrDefault(x => x.Codigo == fila["Fk_centro"].ToInt());

                    // A company on the header replaces the record's company for the consignor. Its
                    // code becomes _empresaDocumento, or null when the company is not in
                    // OAS.colEmpresas, in which case the address lines below are skipped.
                    if (Extensores.HasValue(fila["Fk_empresa"].ToString()))
                    {
                        oEmpresa = OAS.colEmpresas.FirstOrDefault(x => x.Codigo == fila["Fk_empresa"].ToInt());
                        _empresaDocumento = oEmpresa?.Codigo;
                        CD815A.Body.SubmittedDraftOfEaad.ConsignorTrader.TraderExciseNumber = oCentro.Cae;
                        CD815A.Body.SubmittedDraftOfEaad.ConsignorTrader.TraderName = fila["Nombre_empresa"].ToString();
                        if (oEmpresa != null)
                        {
                            // Street is Direccion followed by Numero, Piso and Puerta, each added
                            // with a leading space only when it has a value: D, 5, empty and B
                            // give D 5 B.
                            CD815A.Body.SubmittedDraftOfEaad.ConsignorTrader.StreetName = oEmpresa.Direccion + (oEmpresa.Numero.HasValue() ? " " + oEmpresa.Numero : "") + (oEmpresa.Piso.HasValue() ? " " + oEmpresa.Piso : "") + (oEmpresa.Puerta.HasValue() ? " " + oEmpresa.Puerta : "");
                            CD815A.Body.SubmittedDraftOfEaad.ConsignorTrader.Postcode = oEmpresa.Codigo_postal;
                            CD815A.Body.SubmittedDraftOfEaad.ConsignorTrader.City = oEmpresa.Municipio;
                        }
                        CD815A.Body.SubmittedDraftOfEaad.ConsignorTrader.language = "es";
                        if (oEmpresa != null && oEmpresa.Emcs_autoridad_fiscal.HasValue())
                        {
                            // The dispatch office reference is ES followed by the company's
                            // Emcs_autoridad_fiscal, and stays as it was when that field is empty.
                            CD815A.Body.SubmittedDraftOfEaad.CompetentAuthorityDispatchOffice.ReferenceNumber = "ES" + oEmpresa.Emcs_autoridad_fiscal;
                        }
                    }
                    else if (oEmpresa != null)
                    {
                        CD815A.Body.SubmittedDraftOfEaad.ConsignorTrader.TraderExciseNumber = oCentro.Cae;
                        CD815A.Body.SubmittedDraftOfEaad.ConsignorTrader.TraderName = oEmpresa.Descripcion;
                        CD815A.Body.SubmittedDraftOfEaad.ConsignorTrader.StreetName = oEmpresa.Direccion + (oEmpresa.Numero.HasValue() ? " " + oEmpresa.Numero : "") + (oEmpresa.Piso.HasValue() ? " " + oEmpresa.Piso : "") + (oEmpresa.Puerta.HasValue() ? " " + oEmpresa.Puerta : "");
                        CD815A.Body.SubmittedDraftOfEaad.ConsignorTrader.Postcode = oEmpresa.Codigo_postal;
                        CD815A.Body.SubmittedDraftOfEaad.ConsignorTrader.City = oEmpresa.Municipio;
                        CD815A.Body.SubmittedDraftOfEaad.ConsignorTrader.language = "es";
                        if (oEmpresa.Emcs_autoridad_fiscal.HasValue())
                        {
                            CD815A.Body.SubmittedDraftOfEaad.CompetentAuthorityDispatchOffice.ReferenceNumber = "ES" + oEmpresa.Emcs_autoridad_fiscal;
                        }
                    }

                    // Place of dispatch describes the centre itself, using its CAE as tax
                    // warehouse reference and the same street-building rule as the consignor.
                    CD815A.Body.SubmittedDraftOfEaad.PlaceOfDispatchTrader.ReferenceOfTaxWarehouse = oCentro.Cae;
                    CD815A.Body.SubmittedDraftOfEaad.PlaceOfDispatchTrader.TraderName = oCentro.Descripcion;
                    CD815A.Body.SubmittedDraftOfEaad.PlaceOfDispatchTrader.StreetName = oCentro.Direccion + (oCentro.Numero.HasValue() ? " " + oCentro.Numero : "") + (oCentro.Piso.HasValue() ? " " + oCentro.Piso : "") + (oCentro.Puerta.HasValue() ? " " + oCentro.Puerta : "");
                    CD815A.Body.SubmittedDraftOfEaad.PlaceOfDispatchTrader.Postcode = oCentro.Codigo_postal;
                    CD815A.Body.SubmittedDraftOfEaad.PlaceOfDispatchTrader.City = oCentro.Municipio;
                    CD815A.Body.SubmittedDraftOfEaad.PlaceOfDispatchTrader.language = "es";

                    // The consignee name starts as the customer's name; the recipient branch below
                    // replaces it.
                    CD815A.Body.SubmittedDraftOfEaad.ConsigneeTrader.TraderName = fila["Nombre_cliente"].ToString();

                    string valor = "";
                    // With a separate recipient, the consignee ID follows Cae_destinatario, then
                    // the fiscal-address Rc (which also sets destination type 2), then the fiscal
                    // Cae, then the fiscal Warehouse. Street, postcode and town also come from the
                    // recipient's fiscal address, DIRDEST_FIS. With Cae_destinatario empty and a
                    // fiscal Rc of R, the ID is R and the type is 2.
                    if (Extensores.HasValue(fila["Fk_destinatario"].ToString()))
                    {
                        _Entitat.Fk_persona = fila["Fk_destinatario"].ToString();

                        if (Extensores.HasValue(fila["Cae_destinatario"].ToString()))
                        {
                            valor = fila["Cae_destinatario"].ToString();
                        }
                        else if (Extensores.HasValue(fila["Fiscal_rc_dir_dest"].ToString()))
                        {
                            valor = fila["Fiscal_rc_dir_dest"].ToString();
                            CD815A.Body.SubmittedDraftOfEaad.HeaderEaad.DestinoTipoString = "2";
                        }
                        else if (Extensores.HasValue(fila["Fiscal_cae_dir_dest"].ToString()))
                        {
                            valor = fila["Fiscal_cae_dir_dest"].ToString();
                        }
                        else
                        {
                            valor = fila["Fiscal_warehouse_dir_dest"].ToString();
                        }


                        CD815A.Body.SubmittedDraftOfEaad.ConsigneeTrader.Traderid = valor;
                        CD815A.Body.SubmittedDraftOfEaad.ConsigneeTrader.StreetName = fila["Fiscal_direccion_dest"].ToString();
                        CD815A.Body.SubmittedDraftOfEaad.ConsigneeTrader.Postcode = fila["Fiscal_codigo_postal_dest"].ToString();
                        CD815A.Body.SubmittedDraftOfEaad.ConsigneeTrader.City = fila["Fiscal_municipio_dest"].ToString();
                        CD815A.Body.SubmittedDraftOfEaad.ConsigneeTrader.language = "en";

                        // The consignee name prefers the description of the recipient's delivery
                        // address over the recipient's full name.
                        if (Extensores.HasValue(fila["Desc_dir_envio_dest"].ToString()))
                        {
                            CD815A.Body.SubmittedDraftOfEaad.ConsigneeTrader.TraderName = fila["Desc_dir_envio_dest"].ToString();
                        }
                        else
                        {
                            CD815A.Body.SubmittedDraftOfEaad.ConsigneeTrader.TraderName = fila["Nombre_destinatario"].ToString();
                        }
                    }
                    else
                    {
                        // Without a recipient the chain is Cae_destinatario, the header Cae,
                        // Fiscal_rc (destination type 2), Fiscal_cae, then Fiscal_warehouse, all
                        // read from Alb_Venta, while street, postcode and town come from the
                        // shipping-address columns.
                        _Entitat.Fk_persona = fila["Codigo_cliente"].ToString();

                        if (Extensores.HasValue(fila["Cae_destinatario"].ToString()))
                        {
                            valor = fila["Cae_destinatario"].ToString();
                        }
                        else if (Extensores.HasValue(fila["Cae"].ToString()))
                        {
                            valor = fila["Cae"].ToString();
                        }
                        else if (Extensores.HasValue(fila["Fiscal_rc"].ToString()))
                        {
                            valor = fila["Fiscal_rc"].ToString();
                            CD815A.Body.SubmittedDraftOfEaad.HeaderEaad.DestinoTipoString = "2";
                        }
                        else if (Extensores.HasValue(fila["Fiscal_cae"].ToString()))
                        {
                            valor = fila["Fiscal_cae"].ToString();
                        }
                        else
                        {
                            valor = fila["Fiscal_warehouse"].ToString();
                        }

                        CD815A.Body.SubmittedDraftOfEaad.ConsigneeTrader.Traderid = valor;
                        CD815A.Body.SubmittedDraftOfEaad.ConsigneeTrader.StreetName = fila["Direccion"].ToString();
                        CD815A.Body.SubmittedDraftOfEaad.ConsigneeTrader.Postcode = fila["Codigo_postal"].ToString();
                        CD815A.Body.SubmittedDraftOfEaad.ConsigneeTrader.City = fila["Municipio"].ToString();
                        CD815A.Body.SubmittedDraftOfEaad.ConsigneeTrader.language = "en";
                    }

                    // The delivery place name is the customer's name in both branches; only its ID
                    // and address depend on whether a separate recipient is set.
                    CD815A.Body.SubmittedDraftOfEaad.DeliveryPlaceTrader.TraderName = fila["Nombre_cliente"].ToString();

                    valor = "";
                    // The delivery place ID takes the address's Rc, else its Warehouse, without
                    // the CAE step the consignee chain starts with.
                    if (Extensores.HasValue(fila["Fk_destinatario"].ToString()))
                    {
                        if (Extensores.HasValue(fila["Rc_dir_dest"].ToString()))
                        {
                            valor = fila["Rc_dir_dest"].ToString();
                        }
                        else
                        {
                            valor = fila["Warehouse_dir_dest"].ToString();
                        }

                        CD815A.Body.SubmittedDraftOfEaad.DeliveryPlaceTrader.Traderid = valor;
                        CD815A.Body.SubmittedDraftOfEaad.DeliveryPlaceTrader.StreetName = fila["Direccion_dest"].ToString();
                        CD815A.Body.SubmittedDraftOfEaad.DeliveryPlaceTrader.Postcode = fila["Codigo_postal_dest"].ToString();
                        CD815A.Body.SubmittedDraftOfEaad.DeliveryPlaceTrader.City = fila["Municipio_dest"].ToString();
                        CD815A.Body.SubmittedDraftOfEaad.DeliveryPlaceTrader.language = "en";
                    }
                    else
                    {
                        if (Extensores.HasValue(fila["Rc_dir_envio"].ToString()))
                        {
                            valor = fila["Rc_dir_envio"].ToString();
                        }
                        else
                        {
                            valor = fila["Warehouse_dir_envio"].ToString();
                        }

                        CD815A.Body.SubmittedDraftOfEaad.DeliveryPlaceTrader.Traderid = valor;
                        CD815A.Body.SubmittedDraftOfEaad.DeliveryPlaceTrader.StreetName = fila["Direccion"].ToString();
                        CD815A.Body.SubmittedDraftOfEaad.DeliveryPlaceTrader.Postcode = fila["Codigo_postal"].ToString();
                        CD815A.Body.SubmittedDraftOfEaad.DeliveryPlaceTrader.City = fila["Municipio"].ToString();
                        CD815A.Body.SubmittedDraftOfEaad.DeliveryPlaceTrader.language = "en";
                    }

                    // Transport mode, organiser and journey duration are fixed values, not read
                    // from the document.
                    CD815A.Body.SubmittedDraftOfEaad.TransportMode.TransportModeCode = "3";
                    CD815A.Body.SubmittedDraftOfEaad.HeaderEaad.OrganizadorTransporteString = "2";
                    CD815A.Body.SubmittedDraftOfEaad.HeaderEaad.DiasHoras = "D";
                    CD815A.Body.SubmittedDraftOfEaad.HeaderEaad.DuracionByte = 8;

                    // A single transport entry replaces any earlier array, carrying the plate and
                    // seals from the header.
                    CD815A.Body.SubmittedDraftOfEaad.TransportDetails = new TransportDetailsType[1];
                    CD815A.Body.SubmittedDraftOfEaad.TransportDetails[0] = new TransportDetailsType();

                    CD815A.Body.SubmittedDraftOfEaad.TransportDetails[0].TransportUnitCode = "2";
                    CD815A.Body.SubmittedDraftOfEaad.TransportDetails[0].IdentityOfTransportUnits = fila["Matricula"].ToString();
                    CD815A.Body.SubmittedDraftOfEaad.TransportDetails[0].CommercialSealIdentification = fila["precintos"].ToString();


                }
            }
            else
            {
                // The error goes through LiteralManager and ShowAllMessages so the form shows it
                // at once; the draft is left as the resets at the start of
                // CargaDatosDocumentoAsociado made it, since nothing was assigned before this
                // branch.
                Aplicacion.Extensions.LiteralManager.LiteralList.AddError("El documento indicado no existe.");
                MyAppCommands.ShowAllMessages();
                return;
            }
            #endregion


            // CUERPO numbers lines from 1 in result order. Only one of the two loops below runs
            // for a given Tipo, so three rows give 1, 2 and 3.
            int CUERPO = 0;
            // With no qualifying line rows, the draft's existing line array is left as it was
            // instead of being emptied.
            if (dsL.Tables[0].Rows.Count > 0)
            {

                if (_Entitat.Tipo == 0) //original     
                {
                    // A fresh array sized to the row count replaces all earlier lines, including
                    // any entered by hand with IE115_v2_NuevaPartida.
                    IE115_v2.Cuerpo.BorradorEad.Partida = new PartidaTipo[dsL.Tables[0].Rows.Count];

                    for (int r = 0; r < dsL.Tables[0].Rows.Count; r++)
                    {
                        IE115_v2.Cuerpo.BorradorEad.Partida[r] = new PartidaTipo();
                        PartidaTipo oPartida = IE115_v2.Cuerpo.BorradorEad.Partida[r];

                        CUERPO = CUERPO + 1;
                        oPartida.NumeroPartida = CUERPO.ToString();   //automatico: el numero de partida es unico en todo el emcs
                        oPartida.MarcasFiscales = FlagTipo.N;
                        oPartida.Epigrafe = dsL.Tables[0].Rows[r]["Emcs_epigrafe"].ToString();

                        oPartida.CodigoNc = dsL.Tables[0].Rows[r]["Emcs_codigo_nc"].ToString();
                        oPartida.DescripcionComercial = dsL.Tables[0].Rows[r]["Emcs_desc_comercial"].ToString();
                        // Gross weight goes through CoopFunciones.Redondear with the RedondearFin
                        // mode at two decimals.
                        oPartida.PesoBruto = CoopFunciones.Redondear(RedondeoEnum.RedondearFin, dsL.Tables[0].Rows[r]["Peso_bruto"].ToDecimal(), 2);

                        // Alcoholic strength is nullable on IE115 lines; the Specified flag is
                        // raised only when the column converted to a value, so XmlSerializer
                        // leaves the element out otherwise.
                        oPartida.GradoAlcoholico = dsL.Tables[0].Rows[r]["Grado_alcoholico"].ToDecimalNullable();
                        if (oPartida.GradoAlcoholico.HasValue)
                        {
                            oPartida.GradoAlcoholicoSpecified = true;
                        }

                        // Quantity in litres is units times capacity, rounded to three decimals:
                        // 12 units of 0.75 give 9.000. Without a Capacidad value neither quantity
                        // nor unit is set, so both keep the defaults of the new line object.
                        if (dsL.Tables[0].Rows[r]["Capacidad"].ToDecimalNullable().HasValue)
                        {
                            oPartida.Cantidad = CoopFunciones.Redondear(RedondeoEnum.RedondearFin, (dsL.Tables[0].Rows[r]["Cantidad"].ToDecimal() * dsL.Tables[0].Rows[r]["Capacidad"].ToDecimal()), 3);

                            oPartida.UnidadesFiscalesString = "LTR";
                        }

                        // Lot labels are copied only for articles flagged
                        // Marcador_emcs_obligatorio; other lines leave Marcadores unset even when
                        // a lot exists.
                        if (dsL.Tables[0].Rows[r]["Marcador_emcs_obligatorio"].ToBool() == true)
                        {
                            oPartida.Marcadores = dsL.Tables[0].Rows[r]["Marcadores"].ToString();
                        }

                        // Aux_cantidad_unidades keeps the plain unit count at two decimals
                        // alongside the litre quantity.
                        oPartida.Aux_cantidad_unidades = CoopFunciones.Redondear(RedondeoEnum.RedondearFin, dsL.Tables[0].Rows[r]["Cantidad"].ToDecimal(), 2);



                        oPartida.ProductoVitivinicola = new ProductoVitivinicolaTipo();

                        oPartida.ProductoVitivinicola.Categoria = dsL.Tables[0].Rows[r]["Emcs_categoria_vino"].ToString();
                        oPartida.ProductoVitivinicola.Zona = dsL.Tables[0].Rows[r]["Emcs_zona_vinicola"].ToString();

                        // Ten operation slots are created but only the first is filled, from
                        // Emcs_operacion_vino_1; the other nine stay null.
                        oPartida.ProductoVitivinicola.OperacionesVino = new string[10];
                        oPartida.ProductoVitivinicola.OperacionesVino[0] = dsL.Tables[0].Rows[r]["Emcs_operacion_vino_1"].ToString();

                        //EMPAQUETADO INTERNO  
                        oPartida.EmpaquetadoInterno = new EmpaquetadoIntTipo[1];
                        oPartida.EmpaquetadoInterno[0] = new EmpaquetadoIntTipo();

                        oPartida.EmpaquetadoInterno[0].TipoEnvase = dsL.Tables[0].Rows[r]["Emcs_emp_interno_tipo_emb"].ToString();
                        // The inner package count is the unit count rounded to a whole number with
                        // the Finales mode.
                        oPartida.EmpaquetadoInterno[0].NumeroEnvases = CoopFunciones.Redondear(RedondeoEnum.Finales, dsL.Tables[0].Rows[r]["Cantidad"].ToDecimal(), 0);
                        oPartida.EmpaquetadoInterno[0].NumeroEnvasesSpecified = true;

                        //EMPAQUETADO EXTERNO  
                        oPartida.EmpaquetadoExterno = new EmpaquetadoExtTipo[1];
                        oPartida.EmpaquetadoExterno[0] = new EmpaquetadoExtTipo();

                        // The outer package type reads Emcs_emp_externo_tipo_emb; the CD815A lines
                        // read the _exp variant instead.
                        oPartida.EmpaquetadoExterno[0].TipoEnvase = dsL.Tables[0].Rows[r]["Emcs_emp_externo_tipo_emb"].ToString();

                        if (dsL.Tables[0].Rows[r]["Cantidad_por_bulto"].ToDecimal() != 0)
                        {
                            // Outer package count is quantity ÷ units per package, rounded to
                            // whole units. For example, 120 ÷ 6 gives 20. A stored value of 0
                            // leaves the count unset.
                            oPartida.EmpaquetadoExterno[0].NumeroEnvases = CoopFunciones.Redondear(RedondeoEnum.Finales, dsL.Tables[0].Rows[r]["Cantidad"].ToDecimal() / dsL.Tables[0].Rows[r]["Cantidad_por_bulto"].ToDecimal(), 0);
                            oPartida.EmpaquetadoExterno[0].NumeroEnvasesSpecified = true;
                        }

                    }


                }

                if (_Entitat.Tipo == 3) //Intracomunitario
                {
                    // The CD815A line array is rebuilt from the rows, replacing earlier lines
                    // including any added with CD815A_NuevaPartida.
                    CD815A.Body.SubmittedDraftOfEaad.BodyEaad = new BodyEaadType[dsL.Tables[0].Rows.Count];

                    for (int r = 0; r < dsL.Tables[0].Rows.Count; r++)
                    {
                        CD815A.Body.SubmittedDraftOfEaad.BodyEaad[r] = new BodyEaadType();
                        BodyEaadType oPartida = CD815A.Body.SubmittedDraftOfEaad.BodyEaad[r];

                        CUERPO = CUERPO + 1;
                        oPartida.BodyRecordUniqueReference = CUERPO.ToString();    //la referencia no puede repetirse (aunque esté vacía)

                        // CD815A lines take the _exp excise product and CN codes, while the
                        // epigraph is the same column the IE115 lines use.
                        oPartida.ExciseProductCode = dsL.Tables[0].Rows[r]["Emcs_codigo_fiscal_producto_exp"].ToString();
                        oPartida.CnCode = dsL.Tables[0].Rows[r]["Emcs_codigo_nc_exp"].ToString();
                        oPartida.EpigrafeProducto = dsL.Tables[0].Rows[r]["Emcs_epigrafe"].ToString();

                        // The description object is created only for non-blank text, so a blank
                        // description leaves CommercialDescription null.
                        if ((dsL.Tables[0].Rows[r]["Emcs_desc_comercial"].ToString().IsNullOrEmptyOrWhiteSpace()) == false)
                        {
                            oPartida.CommercialDescription = new LSDCommercialDescriptionType();
                            oPartida.CommercialDescription.Value = dsL.Tables[0].Rows[r]["Emcs_desc_comercial"].ToString();
                            oPartida.CommercialDescription.language = "es";
                        }

                        oPartida.WineProduct = new WineProductType();
                        // WineProductCategory is fixed at 0, while the category text from the
                        // article goes through CategoriaVinoString.
                        oPartida.WineProduct.WineProductCategory = 0;

                        oPartida.WineProduct.CategoriaVinoString = dsL.Tables[0].Rows[r]["Emcs_categoria_vino"].ToString();
                        oPartida.WineProduct.WineGrowingZoneCode = dsL.Tables[0].Rows[r]["Emcs_zona_vinicola"].ToString();

                        // Ten operation slots, with only the first instantiated and filled;
                        // CD815A_NuevaPartida instead instantiates all ten.
                        oPartida.WineProduct.WineOperation = new WineOperationType[10];
                        oPartida.WineProduct.WineOperation[0] = new WineOperationType();
                        oPartida.WineProduct.WineOperation[0].WineOperationCode = dsL.Tables[0].Rows[r]["Emcs_operacion_vino_1"].ToString();


                        // Both weights are rounded to two decimals with the Finales mode, whereas
                        // IE115 gross weight uses RedondearFin.
                        oPartida.GrossWeight = CoopFunciones.Redondear(RedondeoEnum.Finales, dsL.Tables[0].Rows[r]["Peso_bruto"].ToDecimal(), 2);
                        oPartida.NetWeight = CoopFunciones.Redondear(RedondeoEnum.Finales, dsL.Tables[0].Rows[r]["Peso_neto"].ToDecimal(), 2);

                        // Strength uses the non-nullable conversion here, and the flag is raised
                        // only above zero, so a strength of 0 is left out of the message.
                        oPartida.AlcoholicStrength = dsL.Tables[0].Rows[r]["Grado_alcoholico"].ToDecimal();
                        if (oPartida.AlcoholicStrength > 0)
                        {
                            oPartida.AlcoholicStrengthSpecified = true;
                        }


                        oPartida.Aux_cantidad_unidades = CoopFunciones.Redondear(RedondeoEnum.RedondearFin, dsL.Tables[0].Rows[r]["Cantidad"].ToDecimal(), 2);

                        // Same litre calculation as the IE115 lines, units times capacity at three
                        // decimals, but no unit code is set on CD815A lines.
                        if (dsL.Tables[0].Rows[r]["Capacidad"].ToDecimalNullable().HasValue)
                        {
                            oPartida.Quantity = CoopFunciones.Redondear(RedondeoEnum.RedondearFin, (dsL.Tables[0].Rows[r]["Cantidad"].ToDecimal() * dsL.Tables[0].Rows[r]["Capacidad"].ToDecimal()), 3);
                        }

                        oPartida.Package = new PackageType[1];
                        oPartida.Package[0] = new PackageType();
                        oPartida.Package[0].KindOfPackages = dsL.Tables[0].Rows[r]["Emcs_emp_externo_tipo_emb_exp"].ToString();
                        // The package count is units divided by units per package, rounded to a
                        // whole number and stored as text; 120 units at 12 per package give 10.
                        if (dsL.Tables[0].Rows[r]["Cantidad_por_bulto"].ToDecimalNullable().HasValue)
                        {
                            oPartida.Package[0].NumberOfPackages = CoopFunciones.Redondear(RedondeoEnum.Finales, (dsL.Tables[0].Rows[r]["Cantidad"].ToDecimal() / dsL.Tables[0].Rows[r]["Cantidad_por_bulto"].ToDecimal()), 0).ToString();
                        }
                    }


                }
            }
        }

        /// <summary>
        /// Fills the active draft from a sales albarán (AV): lines from Alb_venta_lineas with their
        /// lots, header from Alb_Venta. The flow matches the load-sheet method, but the header also
        /// carries Pais_emcs, the IE115 destination type and name pairing differ, and the CD815A
        /// consignee and delivery place use the non-fiscal Rc columns and the shipping description.
        /// </summary>
        public void CargaDatosDocumentoAsociado_AlbaranVenta()
        {
            string serie = _Entitat.Fk_serie?.Replace("'", "''");

            // STRING_AGG joins all lot labels of a line with commas, so lots L1 and L2 give L1,L2.
            // Grouping by line keeps one row per albarán line, and lines without lots get a null
            // Marcadores.
            string sSql =
            string.Format(@"select 
            L.Fk_articulo, L.Peso_bruto,L.Peso_neto,A.Grado_alcoholico,A.Cantidad_por_bulto,A.Cajas_por_palet,A.Capacidad,L.Cantidad
            ,A.Emcs_categoria_vino,A.Emcs_codigo_nc,A.Emcs_desc_comercial,A.Emcs_emp_externo_tipo_emb,A.Emcs_emp_externo_tipo_emb_exp,A.Emcs_emp_interno_tipo_emb,A.Emcs_epigrafe
            ,A.Emcs_codigo_fiscal_producto_exp,A.Emcs_codigo_nc_exp,A.Emcs_operacion_vino_1,A.Emcs_Zona_vinicola,A.Marcador_emcs_obligatorio
			,LotesEtiquetas.Marcadores
            from Alb_venta_lineas L INNER JOIN Articulos A ON L.Fk_articulo = A.Codigo
			LEFT OUTER JOIN
			(SELECT Fk_id_linea,STRING_AGG(Lote_etiqueta, ',') as Marcadores  FROM Alb_venta_lineas_lotes linLotes GROUP BY fk_id_linea) LotesEtiquetas ON L.id=LotesEtiquetas.fk_Id_linea
            where serie = '{0}' and numero = {1} AND A.Emcs_epigrafe IS NOT NULL ORDER BY L.Linea ASC",
                 serie, _Entitat.Numero);

            DataSet dsL = OAS.Uow.BasesDeDatos.GetDataSet(sSql);

            // WITH(NOLOCK) lets the header read run without taking shared locks. The aliases match
            // the load-sheet query, so the fila lookups below use the same names, plus Pais_emcs
            // for the export data.
            string sSqlC =
                string.Format(@"select 
                                A.Fk_empresa,A.Fk_centro,CEN.Cae as Cae_centro,A.Fecha_hora,A.Matricula,A.precintos,A.Emcs_aduana,A.Pais_emcs
                                ,EMP.Emcs_autoridad_fiscal,EMP.Descripcion as Nombre_empresa
                                ,A.Codigo_cliente,P.identificacion as Identificacion_cliente,P.NombreCompleto as Nombre_cliente
                                ,A.Cae,A.Codigo_direccion_envio,A.Envio_dir_descripcion as Desc_dir_envio
,A.Envio_vat as Vat_dir_envio,A.Fiscal_vat as Fiscal_vat,DIRDEST.Vat as Vat_dest
                                ,A.Envio_direccion as Direccion,A.Envio_codigo_postal as Codigo_postal,A.Envio_pais as Pais,A.Envio_municipio as Municipio,A.Envio_provincia as Provincia,A.Envio_cae as Cae_dir_envio,A.Envio_rc as Rc_dir_envio,A.Envio_warehouse as Warehouse_dir_envio
                                ,A.Fiscal_direccion as Fiscal_direccion,A.Fiscal_codigo_postal as Fiscal_codigo_postal,A.Fiscal_pais AS Fiscal_pais,A.Fiscal_municipio as Fiscal_municipio,A.Fiscal_provincia as Fiscal_provincia,A.Fiscal_cae as Fiscal_cae,A.Fiscal_rc as Fiscal_rc,A.Fiscal_warehouse as Fiscal_warehouse
                                ,A.Fk_destinatario,A.Cae_destinatario,A.Fk_direccion_destinatario,DEST.NombreCompleto as Nombre_destinatario,DEST.Identificacion as Identificacion_destinatario
                                ,DIRDEST.Descripcion as Desc_dir_envio_dest,DIRDEST.Direccion as Direccion_dest,DIRDEST.Codigo_postal as Codigo_postal_dest,DIRDEST.Pais as Pais_dest,DIRDEST.Municipio as Municipio_dest,DIRDEST.Provincia as Provincia_dest,DIRDEST.Cae as Cae_dir_dest,DIRDEST.Rc as Rc_dir_dest,DIRDEST.Warehouse as Warehouse_dir_dest
                                ,DIRDEST_FIS.Direccion as Fiscal_direccion_dest,DIRDEST_FIS.Codigo_postal as Fiscal_codigo_postal_dest,DIRDEST_FIS.Pais as Fiscal_pais_dest,DIRDEST_FIS.Municipio as Fiscal_municipio_dest,DIRDEST_FIS.Provincia as Fiscal_provincia_dest,DIRDEST_FIS.Cae as Fiscal_cae_dir_dest,DIRDEST_FIS.Rc as Fiscal_rc_dir_dest,DIRDEST_FIS.Warehouse as Fiscal_warehouse_dir_dest
                                ,* from Alb_Venta A WITH(NOLOCK) 
                                LEFT OUTER JOIN V_Personas  P WITH(NOLOCK) ON A.Codigo_cliente=P.Codigo
                                LEFT OUTER JOIN V_Personas DEST  WITH(NOLOCK) ON A.Fk_destinatario=DEST.Codigo
                                LEFT OUTER JOIN V_PersonasDirecciones DIRDEST WITH(NOLOCK) ON DIRDEST.Codigo=A.Fk_direccion_destinatario
                                LEFT OUTER JOIN V_PersonasDireccionFiscal DIRDEST_FIS  WITH(NOLOCK) ON DIRDEST_FIS.Codigo_persona=A.Fk_destinatario
                                LEFT OUTER JOIN Empresas EMP  WITH(NOLOCK) ON A.Fk_empresa=EMP.Codigo
                                LEFT OUTER JOIN Centros CEN  WITH(NOLOCK) ON Cen.codigo=A.fk_centro
                                Where A.serie = '{0}' and A.numero = {1}",
                    serie, _Entitat.Numero);

            // Same header rules as the load-sheet method: no row means the document is reported
            // absent and no line is loaded.
            DataSet dsC = OAS.Uow.BasesDeDatos.GetDataSet(sSqlC);

            #region  // "Activa los elementos requeridos para validación"
            if (dsC.Tables[0].Rows.Count > 0)
            {
                if (_Entitat.Tipo == 0) //original    
                {

                    DataRow fila = dsC.Tables[0].Rows[0];

                    IE115_v2.Cuerpo.BorradorEad.DatosExpedidor.ExpedidorCae = fila["Cae_centro"].ToString();
                    // Record's own company, used only when the header carries no Fk_empresa.
                    EmpresasDto oEmpresa = OAS.colEmpresas.FirstOrDefault(x => x.Codigo == _Entitat.Fk_empresa);

                    if (Extensores.HasValue(fila["Fk_empresa"].ToString()))
                    {
                        _empresaDocumento = fila["Fk_empresa"].ToInt();
                        IE115_v2.Cuerpo.BorradorEad.DatosExpedidor.ExpedidorNif = NifFiscalAlCargar(fila["Fk_empresa"].ToInt());
                        IE115_v2.Cuerpo.BorradorEad.DatosExpedidor.ExpedidorNombre = fila["Nombre_empresa"].ToString();
                        IE115_v2.Cuerpo.BorradorEad.DatosExpedicion.AutoridadFiscal = fila["Emcs_autoridad_fiscal"].ToString();
                    }
                    else if (oEmpresa != null)
                    {
                        IE115_v2.Cuerpo.BorradorEad.DatosExpedidor.ExpedidorNif = NifFiscalAlCargar(oEmpresa.Codigo);
                        IE115_v2.Cuerpo.BorradorEad.DatosExpedidor.ExpedidorNombre = oEmpresa.Descripcion;
                        IE115_v2.Cuerpo.BorradorEad.DatosExpedicion.AutoridadFiscal = oEmpresa.Emcs_autoridad_fiscal;
                    }

                    IE115_v2.Cuerpo.BorradorEad.AutoridadAgroalimentaria.CesionInformacion = "S";


                    IE115_v2.Cuerpo.BorradorEad.DatosExpedicion.FechaExpedicion = DateTime.Now;
                    IE115_v2.Cuerpo.BorradorEad.DatosExpedicion.HoraExpedicion = DateTime.Now.ToString("HH:mm:ss");
                    IE115_v2.Cuerpo.BorradorEad.DatosExpedicion.FechaFactura = fila["Fecha_hora"].ToDateTimeNullable();

                    if (IE115_v2.Cuerpo.BorradorEad.DatosExpedicion.FechaFactura.EsFechaValida())
                    {
                        IE115_v2.Cuerpo.BorradorEad.DatosExpedicion.FechaFacturaSpecified = true;
                    }
                    else
                    {
                        IE115_v2.Cuerpo.BorradorEad.DatosExpedicion.FechaFacturaSpecified = false;
                    }

                    IE115_v2.Cuerpo.BorradorEad.DatosExpedicion.NumeroFactura = fila["Numero"].ToString();

                    IE115_v2.Cuerpo.BorradorEad.DatosExpedicion.TipoOrigenString = "1";
                    IE115_v2.Cuerpo.BorradorEad.DatosExpedicion.RegimenFiscal = "S";
                    IE115_v2.Cuerpo.BorradorEad.DatosExpedicion.Tipo_documento = "ALB";
                    IE115_v2.Cuerpo.BorradorEad.DatosExpedicion.Numero_documento = fila["Numero"].ToString();

                    IE115_v2.Cuerpo.BorradorEad.DatosDestinatario.TipoDestino = "01";
                    string valor = "";
                    // With a separate recipient the destination type changes from 01 to 03 and the
                    // recipient becomes Fk_persona. LugarEntrega is not assigned in this branch,
                    // so it keeps the draft's earlier value.
                    if (Extensores.HasValue(fila["Fk_destinatario"].ToString()))
                    {
                        IE115_v2.Cuerpo.BorradorEad.DatosDestinatario.TipoDestino = "03";
                        _Entitat.Fk_persona = fila["Fk_destinatario"].ToString();

                        if (Extensores.HasValue(fila["Vat_dest"].ToString()))
                        {
                            IE115_v2.Cuerpo.BorradorEad.DatosDestinatario.DestinatarioNif = fila["Vat_dest"].ToString();
                        }
                        else
                        {
                            IE115_v2.Cuerpo.BorradorEad.DatosDestinatario.DestinatarioNif = fila["Identificacion_destinatario"].ToString();
                        }
                        IE115_v2.Cuerpo.BorradorEad.DatosDestinatario.DestinatarioNombre = fila["Nombre_destinatario"].ToString();


                        // Recipient CAE chain: Cae_destinatario, then the delivery address's Rc,
                        // then its Warehouse.
                        if (Extensores.HasValue(fila["Cae_destinatario"].ToString()))
                        {
                            valor = fila["Cae_destinatario"].ToString();
                        }
                        else if (Extensores.HasValue(fila["Rc_dir_dest"].ToString()))
                        {
                            valor = fila["Rc_dir_dest"].ToString();
                        }
                        else
                        {
                            valor = fila["Warehouse_dir_dest"].ToString();
                        }

                        IE115_v2.Cuerpo.BorradorEad.DatosDestinatario.DestinatarioCae = valor;

                    }
                    else
                    {
                        _Entitat.Fk_persona = fila["Codigo_cliente"].ToString();

                        // NIF and name are chosen as a pair: the shipping VAT goes with the
                        // shipping address description, otherwise the customer's identification
                        // goes with the customer's full name.
                        if (Extensores.HasValue(fila["Vat_dir_envio"].ToString()))
                        {
                            IE115_v2.Cuerpo.BorradorEad.DatosDestinatario.DestinatarioNif = fila["Vat_dir_envio"].ToString();
                            IE115_v2.Cuerpo.BorradorEad.DatosDestinatario.DestinatarioNombre = fila["Desc_dir_envio"].ToString();
                        }
                        else
                        {
                            IE115_v2.Cuerpo.BorradorEad.DatosDestinatario.DestinatarioNif = fila["Identificacion_cliente"].ToString();
                            IE115_v2.Cuerpo.BorradorEad.DatosDestinatario.DestinatarioNombre = fila["Nombre_cliente"].ToString();
                        }

                        // CAE chain without a recipient: header Cae, then shipping Rc, then
                        // shipping Warehouse.
                        if (Extensores.HasValue(fila["Cae"].ToString()))
                        {
                            valor = fila["Cae"].ToString();
                        }
                        else if (Extensores.HasValue(fila["Rc_dir_envio"].ToString()))
                        {
                            valor = fila["Rc_dir_envio"].ToString();
                        }
                        else
                        {
                            valor = fila["Warehouse_dir_envio"].ToString();
                        }

                        IE115_v2.Cuerpo.BorradorEad.DatosDestinatario.DestinatarioCae = valor;
                        IE115_v2.Cuerpo.BorradorEad.DatosDestinatario.LugarEntrega = fila["Direccion"].ToString() + "-" + fila["Codigo_postal"].ToString() + " " + fila["Municipio"].ToString() + string.Format("({0})", fila["Provincia"]);
                    }


                    //A02 DATOS TRANSPORTE
                    IE115_v2.Cuerpo.BorradorEad.DatosExportacion.AduanaExportacion = fila["Emcs_aduana"].ToString();
                    // Export customs office and destination country come from the header; the
                    // load-sheet loader sets neither.
                    IE115_v2.Cuerpo.BorradorEad.DatosExportacion.PaisDestino = fila["Pais_emcs"].ToString();
                    IE115_v2.Cuerpo.BorradorEad.DatosTransporte.DuracionTransporte = "D05";
                    IE115_v2.Cuerpo.BorradorEad.DatosTransporte.ModoTransporte = "3";
                    IE115_v2.Cuerpo.BorradorEad.DatosTransporte.OrganizadorTransporte = "2";

                    IE115_v2.Cuerpo.BorradorEad.DetallesTransporte = new DetallesTransporteTipo[1];
                    IE115_v2.Cuerpo.BorradorEad.DetallesTransporte[0] = new DetallesTransporteTipo();
                    IE115_v2.Cuerpo.BorradorEad.DetallesTransporte[0].IdentificacionMedio = fila["Matricula"].ToString();
                    IE115_v2.Cuerpo.BorradorEad.DetallesTransporte[0].MedioTransporte = "1";
                    IE115_v2.Cuerpo.BorradorEad.DetallesTransporte[0].UnidadTransporte = "2";
                    IE115_v2.Cuerpo.BorradorEad.DetallesTransporte[0].PaisMedio = "ES";
                    IE115_v2.Cuerpo.BorradorEad.DetallesTransporte[0].PrecintoMedio = fila["precintos"].ToString();

                    IE115_v2.Cuerpo.BorradorEad.AutoridadAgroalimentaria.CodigoAutoridadExpedicion = "09";
                    IE115_v2.Cuerpo.BorradorEad.AutoridadAgroalimentaria.CodigoAutoridadDestino = "09";

                }

                if (_Entitat.Tipo == 3) //Intracomunitario
                {
                    EmpresasDto oEmpresa = OAS.colEmpresas.FirstOrDefault(x => x.Codigo == _Entitat.Fk_empresa);
                    DataRow fila = dsC.Tables[0].Rows[0];

                    CD815A.Body.SubmittedDraftOfEaad.EaadDraft.TipoOrigenString = "1";
                    CD815A.Body.SubmittedDraftOfEaad.HeaderEaad.DestinoTipoString = "1";


                    // Invoice number is series-number, as in the load-sheet method: series A and
                    // number 15 give A-15.
                    CD815A.Body.SubmittedDraftOfEaad.EaadDraft.InvoiceNumber = string.Concat(_Entitat.Fk_serie, "-", _Entitat.Numero.ToString());
                    CD815A.Body.SubmittedDraftOfEaad.EaadDraft.InvoiceDate = fila["Fecha_hora"].ToDateTimeNullable();
                    CD815A.Body.SubmittedDraftOfEaad.EaadDraft.InvoiceDateSpecified = true;

                    CD815A.Body.SubmittedDraftOfEaad.EaadDraft.TimeOfDispatch = DateTime.Now.ToString("HH:mm:ss");
                    CD815A.Body.SubmittedDraftOfEaad.EaadDraft.TimeOfDispatchSpecified = true;
                    CD815A.Body.SubmittedDraftOfEaad.EaadDraft.DateOfDispatch = DateTime.Now;
                    // The delivery customs office is filled only by this loader, from Emcs_aduana.
                    CD815A.Body.SubmittedDraftOfEaad.DeliveryPlaceCustomsOffice.ReferenceNumber = fila["Emcs_aduana"].ToString();

                    // As in the load-sheet path, oCentro must be present in OAS.colCentros,
                    // because its fields are read directly below.
                    CentrosDto oCentro = OAS.colCentros.FirstOrDefault(cen => cen.Codigo == fila["Fk_centro"].ToInt());

                    if (Extensores.HasValue(fila["Fk_empresa"].ToString()))
                    {
                        // The header's company must be present in OAS.colEmpresas here, as the
                        // consignor address lines and the fiscal-authority test read oEmpresa
                        // directly.
                        oEmpresa = OAS.colEmpresas.FirstOrDefault(x => x.Codigo == fila["Fk_empresa"].ToInt());
                        _empresaDocumento = oEmpresa?.Codigo;                       
                        CD815A.Body.SubmittedDraftOfEaad.ConsignorTrader.TraderExciseNumber = oCentro.Cae;
                        CD815A.Body.SubmittedDraftOfEaad.ConsignorTrader.TraderName = fila["Nombre_empresa"].ToString();
                        CD815A.Body.SubmittedDraftOfEaad.ConsignorTrader.StreetName = oEmpresa.Direccion + (oEmpresa.Numero.HasValue() ? " " + oEmpresa.Numero : "") + (oEmpresa.Piso.HasValue() ? " " + oEmpresa.Piso : "") + (oEmpresa.Puerta.HasValue() ? " " + oEmpresa.Puerta : "");
                        CD815A.Body.SubmittedDraftOfEaad.ConsignorTrader.Postcode = oEmpresa.Codigo_postal;
                        CD815A.Body.SubmittedDraftOfEaad.ConsignorTrader.City = oEmpresa.Municipio;
                        CD815A.Body.SubmittedDraftOfEaad.ConsignorTrader.language = "es";
                        if (oEmpresa.Emcs_autoridad_fiscal.HasValue())
                        {
                            CD815A.Body.SubmittedDraftOfEaad.CompetentAuthorityDispatchOffice.ReferenceNumber = "ES" + oEmpresa.Emcs_autoridad_fiscal;
                        }
                    }
                    else if (oEmpresa != null)
                    {
                        CD815A.Body.SubmittedDraftOfEaad.ConsignorTrader.TraderExciseNumber = oCentro.Cae;
                        CD815A.Body.SubmittedDraftOfEaad.ConsignorTrader.TraderName = oEmpresa.Descripcion;
                        CD815A.Body.SubmittedDraftOfEaad.ConsignorTrader.StreetName = oEmpresa.Direccion + (oEmpresa.Numero.HasValue() ? " " + oEmpresa.Numero : "") + (oEmpresa.Piso.HasValue() ? " " + oEmpresa.Piso : "") + (oEmpresa.Puerta.HasValue() ? " " + oEmpresa.Puerta : "");
                        CD815A.Body.SubmittedDraftOfEaad.ConsignorTrader.Postcode = oEmpresa.Codigo_postal;
                        CD815A.Body.SubmittedDraftOfEaad.ConsignorTrader.City = oEmpresa.Municipio;
                        CD815A.Body.SubmittedDraftOfEaad.ConsignorTrader.language = "es";
                        if (oEmpresa.Emcs_autoridad_fiscal.HasValue())
                        {
                            CD815A.Body.SubmittedDraftOfEaad.CompetentAuthorityDispatchOffice.ReferenceNumber = "ES" + oEmpresa.Emcs_autoridad_fiscal;
                        }
                    }

                    CD815A.Body.SubmittedDraftOfEaad.PlaceOfDispatchTrader.ReferenceOfTaxWarehouse = oCentro.Cae;
                    CD815A.Body.SubmittedDraftOfEaad.PlaceOfDispatchTrader.TraderName = oCentro.Descripcion;
                    CD815A.Body.SubmittedDraftOfEaad.PlaceOfDispatchTrader.StreetName = oCentro.Direccion + (oCentro.Numero.HasValue() ? " " + oCentro.Numero : "") + (oCentro.Piso.HasValue() ? " " + oCentro.Piso : "") + (oCentro.Puerta.HasValue() ? " " + oCentro.Puerta : "");
                    CD815A.Body.SubmittedDraftOfEaad.PlaceOfDispatchTrader.Postcode = oCentro.Codigo_postal;
                    CD815A.Body.SubmittedDraftOfEaad.PlaceOfDispatchTrader.City = oCentro.Municipio;
                    CD815A.Body.SubmittedDraftOfEaad.PlaceOfDispatchTrader.language = "es";

                    CD815A.Body.SubmittedDraftOfEaad.ConsigneeTrader.TraderName = fila["Nombre_cliente"].ToString();

                    string valor = "";
                    if (Extensores.HasValue(fila["Fk_destinatario"].ToString()))
                    {
                        _Entitat.Fk_persona = fila["Fk_destinatario"].ToString();


                        // Consignee chain with a recipient: Cae_destinatario, then the delivery
                        // address's Rc_dir_dest (destination type 2), then Warehouse_dir_dest. The
                        // consignee's street, postcode and town still come from the fiscal-address
                        // columns.
                        if (Extensores.HasValue(fila["Cae_destinatario"].ToString()))
                        {
                            valor = fila["Cae_destinatario"].ToString();
                        }
                        else if (Extensores.HasValue(fila["Rc_dir_dest"].ToString()))
                        {
                            valor = fila["Rc_dir_dest"].ToString();
                            CD815A.Body.SubmittedDraftOfEaad.HeaderEaad.DestinoTipoString = "2";
                        }
                        else
                        {
                            valor = fila["Warehouse_dir_dest"].ToString();
                        }

                        CD815A.Body.SubmittedDraftOfEaad.ConsigneeTrader.Traderid = valor;
                        CD815A.Body.SubmittedDraftOfEaad.ConsigneeTrader.StreetName = fila["Fiscal_direccion_dest"].ToString();
                        CD815A.Body.SubmittedDraftOfEaad.ConsigneeTrader.Postcode = fila["Fiscal_codigo_postal_dest"].ToString();
                        CD815A.Body.SubmittedDraftOfEaad.ConsigneeTrader.City = fila["Fiscal_municipio_dest"].ToString();
                        CD815A.Body.SubmittedDraftOfEaad.ConsigneeTrader.language = "en";

                        if (Extensores.HasValue(fila["Desc_dir_envio_dest"].ToString()))
                        {
                            CD815A.Body.SubmittedDraftOfEaad.ConsigneeTrader.TraderName = fila["Desc_dir_envio_dest"].ToString();
                        }
                        else
                        {
                            CD815A.Body.SubmittedDraftOfEaad.ConsigneeTrader.TraderName = fila["Nombre_destinatario"].ToString();
                        }
                    }
                    else
                    {


                        _Entitat.Fk_persona = fila["Codigo_cliente"].ToString();

                        // Consignee chain without a recipient: header Cae, then shipping Rc
                        // (destination type 2), then shipping Warehouse.
                        if (Extensores.HasValue(fila["Cae"].ToString()))
                        {
                            valor = fila["Cae"].ToString();
                        }
                        else if (Extensores.HasValue(fila["Rc_dir_envio"].ToString()))
                        {
                            valor = fila["Rc_dir_envio"].ToString();
                            CD815A.Body.SubmittedDraftOfEaad.HeaderEaad.DestinoTipoString = "2";
                        }
                        else
                        {
                            valor = fila["Warehouse_dir_envio"].ToString();
                        }

                        CD815A.Body.SubmittedDraftOfEaad.ConsigneeTrader.Traderid = valor;
                        CD815A.Body.SubmittedDraftOfEaad.ConsigneeTrader.StreetName = fila["Direccion"].ToString();
                        CD815A.Body.SubmittedDraftOfEaad.ConsigneeTrader.Postcode = fila["Codigo_postal"].ToString();
                        CD815A.Body.SubmittedDraftOfEaad.ConsigneeTrader.City = fila["Municipio"].ToString();
                        CD815A.Body.SubmittedDraftOfEaad.ConsigneeTrader.language = "en";

                        // A shipping-address description, when present, replaces the customer name
                        // set above as consignee name.
                        if (Extensores.HasValue(fila["Desc_dir_envio"].ToString()))
                        {
                            CD815A.Body.SubmittedDraftOfEaad.ConsigneeTrader.TraderName = fila["Desc_dir_envio"].ToString();
                        }
                    }

                    CD815A.Body.SubmittedDraftOfEaad.DeliveryPlaceTrader.TraderName = fila["Nombre_cliente"].ToString();

                    valor = "";
                    // Delivery place ID: Rc, else Warehouse, from the recipient's address or from
                    // the shipping columns.
                    if (Extensores.HasValue(fila["Fk_destinatario"].ToString()))
                    {
                        if (Extensores.HasValue(fila["Rc_dir_dest"].ToString()))
                        {
                            valor = fila["Rc_dir_dest"].ToString();
                        }
                        else
                        {
                            valor = fila["Warehouse_dir_dest"].ToString();
                        }

                        CD815A.Body.SubmittedDraftOfEaad.DeliveryPlaceTrader.Traderid = valor;
                        CD815A.Body.SubmittedDraftOfEaad.DeliveryPlaceTrader.StreetName = fila["Direccion_dest"].ToString();
                        CD815A.Body.SubmittedDraftOfEaad.DeliveryPlaceTrader.Postcode = fila["Codigo_postal_dest"].ToString();
                        CD815A.Body.SubmittedDraftOfEaad.DeliveryPlaceTrader.City = fila["Municipio_dest"].ToString();
                        CD815A.Body.SubmittedDraftOfEaad.DeliveryPlaceTrader.language = "en";
                    }
                    else
                    {
                        if (Extensores.HasValue(fila["Rc_dir_envio"].ToString()))
                        {
                            valor = fila["Rc_dir_envio"].ToString();
                        }
                       
                        else
                        {
                            valor = fila["Warehouse_dir_envio"].ToString();
                        }

                        CD815A.Body.SubmittedDraftOfEaad.DeliveryPlaceTrader.Traderid = valor;
                        CD815A.Body.SubmittedDraftOfEaad.DeliveryPlaceTrader.StreetName = fila["Direccion"].ToString();
                        CD815A.Body.SubmittedDraftOfEaad.DeliveryPlaceTrader.Postcode = fila["Codigo_postal"].ToString();
                        CD815A.Body.SubmittedDraftOfEaad.DeliveryPlaceTrader.City = fila["Municipio"].ToString();
                        CD815A.Body.SubmittedDraftOfEaad.DeliveryPlaceTrader.language = "en";

                        // The shipping description also names the delivery place when present,
                        // replacing the customer name.
                        if (Extensores.HasValue(fila["Desc_dir_envio"].ToString()))
                        {
                            CD815A.Body.SubmittedDraftOfEaad.DeliveryPlaceTrader.TraderName = fila["Desc_dir_envio"].ToString();
                        }
                    }

                    // Same fixed transport values and single transport entry as the load-sheet
                    // method.
                    CD815A.Body.SubmittedDraftOfEaad.TransportMode.TransportModeCode = "3";
                    CD815A.Body.SubmittedDraftOfEaad.HeaderEaad.OrganizadorTransporteString = "2";
                    CD815A.Body.SubmittedDraftOfEaad.HeaderEaad.DiasHoras = "D";
                    CD815A.Body.SubmittedDraftOfEaad.HeaderEaad.DuracionByte = 8;

                    CD815A.Body.SubmittedDraftOfEaad.TransportDetails = new TransportDetailsType[1];
                    CD815A.Body.SubmittedDraftOfEaad.TransportDetails[0] = new TransportDetailsType();

                    CD815A.Body.SubmittedDraftOfEaad.TransportDetails[0].TransportUnitCode = "2";
                    CD815A.Body.SubmittedDraftOfEaad.TransportDetails[0].IdentityOfTransportUnits = fila["Matricula"].ToString();
                    CD815A.Body.SubmittedDraftOfEaad.TransportDetails[0].CommercialSealIdentification = fila["precintos"].ToString();


                }
            }
            else
            {
                Aplicacion.Extensions.LiteralManager.LiteralList.AddError("El documento indicado no existe.");
                MyAppCommands.ShowAllMessages();
                return;
            }
            #endregion


            // Line numbering and line building follow the load-sheet method, from 1 in the order
            // of L.Linea.
            int CUERPO = 0;
            if (dsL.Tables[0].Rows.Count > 0)
            {

                if (_Entitat.Tipo == 0) //original     
                {
                    // The row count sizes a fresh line array that replaces every earlier IE115
                    // line.
                    IE115_v2.Cuerpo.BorradorEad.Partida = new PartidaTipo[dsL.Tables[0].Rows.Count];

                    for (int r = 0; r < dsL.Tables[0].Rows.Count; r++)
                    {
                        IE115_v2.Cuerpo.BorradorEad.Partida[r] = new PartidaTipo();
                        PartidaTipo oPartida = IE115_v2.Cuerpo.BorradorEad.Partida[r];

                        CUERPO = CUERPO + 1;
                        oPartida.NumeroPartida = CUERPO.ToString();   //automatico: el numero de partida es unico en todo el emcs
                        oPartida.MarcasFiscales = FlagTipo.N;
                        oPartida.Epigrafe = dsL.Tables[0].Rows[r]["Emcs_epigrafe"].ToString();

                        oPartida.CodigoNc = dsL.Tables[0].Rows[r]["Emcs_codigo_nc"].ToString();
                        oPartida.DescripcionComercial = dsL.Tables[0].Rows[r]["Emcs_desc_comercial"].ToString();
                        oPartida.PesoBruto = CoopFunciones.Redondear(RedondeoEnum.RedondearFin, dsL.Tables[0].Rows[r]["Peso_bruto"].ToDecimal(), 2);

                        oPartida.GradoAlcoholico = dsL.Tables[0].Rows[r]["Grado_alcoholico"].ToDecimalNullable();
                        if (oPartida.GradoAlcoholico.HasValue)
                        {
                            oPartida.GradoAlcoholicoSpecified = true;
                        }
                        if (dsL.Tables[0].Rows[r]["Capacidad"].ToDecimalNullable().HasValue)
                        {
                            oPartida.Cantidad = CoopFunciones.Redondear(RedondeoEnum.RedondearFin, (dsL.Tables[0].Rows[r]["Cantidad"].ToDecimal() * dsL.Tables[0].Rows[r]["Capacidad"].ToDecimal()), 3);

                            oPartida.UnidadesFiscalesString = "LTR";
                        }

                        if (dsL.Tables[0].Rows[r]["Marcador_emcs_obligatorio"].ToBool() == true)
                        {
                            oPartida.Marcadores = dsL.Tables[0].Rows[r]["Marcadores"].ToString();
                        }

                        oPartida.Aux_cantidad_unidades = CoopFunciones.Redondear(RedondeoEnum.RedondearFin, dsL.Tables[0].Rows[r]["Cantidad"].ToDecimal(), 2);



                        oPartida.ProductoVitivinicola = new ProductoVitivinicolaTipo();

                        oPartida.ProductoVitivinicola.Categoria = dsL.Tables[0].Rows[r]["Emcs_categoria_vino"].ToString();
                        oPartida.ProductoVitivinicola.Zona = dsL.Tables[0].Rows[r]["Emcs_zona_vinicola"].ToString();

                        oPartida.ProductoVitivinicola.OperacionesVino = new string[10];
                        oPartida.ProductoVitivinicola.OperacionesVino[0] = dsL.Tables[0].Rows[r]["Emcs_operacion_vino_1"].ToString();

                        //EMPAQUETADO INTERNO  
                        oPartida.EmpaquetadoInterno = new EmpaquetadoIntTipo[1];
                        oPartida.EmpaquetadoInterno[0] = new EmpaquetadoIntTipo();

                        oPartida.EmpaquetadoInterno[0].TipoEnvase = dsL.Tables[0].Rows[r]["Emcs_emp_interno_tipo_emb"].ToString();
                        oPartida.EmpaquetadoInterno[0].NumeroEnvases = CoopFunciones.Redondear(RedondeoEnum.Finales, dsL.Tables[0].Rows[r]["Cantidad"].ToDecimal(), 0);
                        oPartida.EmpaquetadoInterno[0].NumeroEnvasesSpecified = true;

                        //EMPAQUETADO EXTERNO  
                        oPartida.EmpaquetadoExterno = new EmpaquetadoExtTipo[1];
                        oPartida.EmpaquetadoExterno[0] = new EmpaquetadoExtTipo();

                        oPartida.EmpaquetadoExterno[0].TipoEnvase = dsL.Tables[0].Rows[r]["Emcs_emp_externo_tipo_emb"].ToString();

                        // Here the outer package count is computed whenever Cantidad_por_bulto
                        // converts to a value; 120 units at 6 per package give 20.
                        if (dsL.Tables[0].Rows[r]["Cantidad_por_bulto"].ToDecimalNullable().HasValue)
                        {
                            oPartida.EmpaquetadoExterno[0].NumeroEnvases = CoopFunciones.Redondear(RedondeoEnum.Finales, dsL.Tables[0].Rows[r]["Cantidad"].ToDecimal() / dsL.Tables[0].Rows[r]["Cantidad_por_bulto"].ToDecimal(), 0);
                            oPartida.EmpaquetadoExterno[0].NumeroEnvasesSpecified = true;
                        }

                    }


                }

                if (_Entitat.Tipo == 3) //Intracomunitario
                {
                    // The row count sizes a fresh CD815A line array that replaces every earlier
                    // line.
                    CD815A.Body.SubmittedDraftOfEaad.BodyEaad = new BodyEaadType[dsL.Tables[0].Rows.Count];

                    for (int r = 0; r < dsL.Tables[0].Rows.Count; r++)
                    {
                        CD815A.Body.SubmittedDraftOfEaad.BodyEaad[r] = new BodyEaadType();
                        BodyEaadType oPartida = CD815A.Body.SubmittedDraftOfEaad.BodyEaad[r];

                        CUERPO = CUERPO + 1;
                        oPartida.BodyRecordUniqueReference = CUERPO.ToString();    //la referencia no puede repetirse (aunque esté vacía)

                        oPartida.ExciseProductCode = dsL.Tables[0].Rows[r]["Emcs_codigo_fiscal_producto_exp"].ToString();
                        oPartida.CnCode = dsL.Tables[0].Rows[r]["Emcs_codigo_nc_exp"].ToString();
                        oPartida.EpigrafeProducto = dsL.Tables[0].Rows[r]["Emcs_epigrafe"].ToString();

                        if ((dsL.Tables[0].Rows[r]["Emcs_desc_comercial"].ToString().IsNullOrEmptyOrWhiteSpace()) == false)
                        {
                            oPartida.CommercialDescription = new LSDCommercialDescriptionType();
                            oPartida.CommercialDescription.Value = dsL.Tables[0].Rows[r]["Emcs_desc_comercial"].ToString();
                            oPartida.CommercialDescription.language = "es";
                        }

                        oPartida.WineProduct = new WineProductType();
                        oPartida.WineProduct.WineProductCategory = 0;

                        oPartida.WineProduct.CategoriaVinoString = dsL.Tables[0].Rows[r]["Emcs_categoria_vino"].ToString();
                        oPartida.WineProduct.WineGrowingZoneCode = dsL.Tables[0].Rows[r]["Emcs_zona_vinicola"].ToString();

                        oPartida.WineProduct.WineOperation = new WineOperationType[10];
                        oPartida.WineProduct.WineOperation[0] = new WineOperationType();
                        oPartida.WineProduct.WineOperation[0].WineOperationCode = dsL.Tables[0].Rows[r]["Emcs_operacion_vino_1"].ToString();


                        oPartida.GrossWeight = CoopFunciones.Redondear(RedondeoEnum.Finales, dsL.Tables[0].Rows[r]["Peso_bruto"].ToDecimal(), 2);
                        oPartida.NetWeight = CoopFunciones.Redondear(RedondeoEnum.Finales, dsL.Tables[0].Rows[r]["Peso_neto"].ToDecimal(), 2);

                        oPartida.AlcoholicStrength = dsL.Tables[0].Rows[r]["Grado_alcoholico"].ToDecimal();
                        if (oPartida.AlcoholicStrength > 0)
                        {
                            oPartida.AlcoholicStrengthSpecified = true;
                        }


                        oPartida.Aux_cantidad_unidades = CoopFunciones.Redondear(RedondeoEnum.RedondearFin, dsL.Tables[0].Rows[r]["Cantidad"].ToDecimal(), 2);

                        if (dsL.Tables[0].Rows[r]["Capacidad"].ToDecimalNullable().HasValue)
                        {
                            oPartida.Quantity = CoopFunciones.Redondear(RedondeoEnum.RedondearFin, (dsL.Tables[0].Rows[r]["Cantidad"].ToDecimal() * dsL.Tables[0].Rows[r]["Capacidad"].ToDecimal()), 3);
                        }

                        //DETALLE PARTIDAS        
                        oPartida.Package = new PackageType[1];
                        oPartida.Package[0] = new PackageType();
                        oPartida.Package[0].KindOfPackages = dsL.Tables[0].Rows[r]["Emcs_emp_externo_tipo_emb_exp"].ToString();
                        if (dsL.Tables[0].Rows[r]["Cantidad_por_bulto"].ToDecimalNullable().HasValue)
                        {
                            // Package count as text: units divided by units per package, rounded
                            // to a whole number with the Finales mode.
                            oPartida.Package[0].NumberOfPackages = CoopFunciones.Redondear(RedondeoEnum.Finales, (dsL.Tables[0].Rows[r]["Cantidad"].ToDecimal() / dsL.Tables[0].Rows[r]["Cantidad_por_bulto"].ToDecimal()), 0).ToString();
                        }
                    }


                }
            }
        }

        /// <summary>
        /// Fills the IE115 draft from a transfer between centres (TC): lines from Traspasos_lineas
        /// and header from Traspasos with its origin and destination centres. Only Tipo 0 is
        /// handled, so for Tipo 3 neither header nor line data is loaded, though an absent header
        /// is still reported.
        /// </summary>
        public void CargaDatosDocumentoAsociado_TraspasoEntreCentros()
        {
            string serie = _Entitat.Fk_serie?.Replace("'", "''");

            // Lines are tied to the transfer through Fk_traspaso and filtered on the transfer's
            // series and number. Peso_neto is not selected, and lot labels come from Lotes matched
            // on Fk_lote.
            string sSql =
            string.Format(@"select      L.Fk_articulo, L.Peso_bruto,A.Grado_alcoholico,A.Cantidad_por_bulto,A.Cajas_por_palet,A.Capacidad,L.Cantidad
            ,A.Emcs_categoria_vino,A.Emcs_codigo_nc,A.Emcs_desc_comercial,A.Emcs_emp_externo_tipo_emb,A.Emcs_emp_externo_tipo_emb_exp,A.Emcs_emp_interno_tipo_emb,A.Emcs_epigrafe
            ,A.Emcs_codigo_fiscal_producto_exp,A.Emcs_codigo_nc_exp,A.Emcs_operacion_vino_1,A.Emcs_zona_vinicola,Lotes.Lote_etiqueta as Marcadores,A.Marcador_emcs_obligatorio
            from Traspasos_lineas L INNER JOIN Articulos A ON L.Fk_articulo = A.Codigo LEFT OUTER JOIN Traspasos T ON L.Fk_traspaso=T.Id            
			LEFT OUTER JOIN Lotes ON L.Fk_articulo=Lotes.Fk_articulo AND L.Fk_lote=Lotes.Lote  
            where A.Emcs_epigrafe IS NOT NULL AND T.Fk_serie = '{0}' and T.Numero = {1} ORDER BY L.Linea ASC",
             serie, _Entitat.Numero);


            DataSet dsL = OAS.Uow.BasesDeDatos.GetDataSet(sSql);

            // Origin and destination are both Centros rows, told apart by the C_ORIGEN and
            // C_DESTINO aliases; the destination centre's Nif and Razon_social describe the
            // recipient.
            string sSqlC =
                string.Format(@"select T.Fecha,T.Numero,T.Fk_serie
                               ,T.Fk_centro_origen,T.Fk_centro_destino,T.Matricula1,T.Matricula2
                                ,C_ORIGEN.Descripcion as Desc_centro_origen
	                           ,C_ORIGEN.Cae as Cae_salida         
	                           ,C_ORIGEN.Direccion as Direccion_origen
	                           ,C_ORIGEN.Codigo_postal as Codigo_postal_origen
	                           ,C_ORIGEN.Municipio as Municipio_origen
	                           ,C_ORIGEN.Provincia as Provincia_origen
	                           ,C_ORIGEN.Pais as Pais_origen
                               ,C_DESTINO.Descripcion as Desc_centro_destino
	                           ,C_DESTINO.Cae as Cae_destino         
	                           ,C_DESTINO.Direccion as Direccion_destino
	                           ,C_DESTINO.Codigo_postal as Codigo_postal_destino
	                           ,C_DESTINO.Municipio as Municipio_destino
	                           ,C_DESTINO.Provincia as Provincia_destino
	                           ,C_DESTINO.Pais as Pais_destino      
                                ,C_DESTINO.Nif as Nif_centro_destino,C_DESTINO.Razon_social as Razon_social_centro_destino
                                from Traspasos T 
		                        LEFT OUTER JOIN Centros C_ORIGEN ON T.Fk_centro_origen=C_ORIGEN.Codigo
		                        LEFT OUTER JOIN Centros C_DESTINO ON T.Fk_centro_destino=C_DESTINO.Codigo                                                                                          
                                Where T.Fk_serie= '{0}' and T.Numero = {1}",
                 serie, _Entitat.Numero);

            DataSet dsC = OAS.Uow.BasesDeDatos.GetDataSet(sSqlC);


            #region  // "Activa los elementos requeridos para validación"
            if (dsC.Tables[0].Rows.Count > 0)
            {

                if (_Entitat.Tipo == 0) //original    
                {
                    // The shipper comes only from the record's company; with no company, NIF, name
                    // and fiscal authority are left null.
                    EmpresasDto oEmpresa = OAS.colEmpresas.FirstOrDefault(x => x.Codigo == _Entitat.Fk_empresa);

                    DataRow fila = dsC.Tables[0].Rows[0];

                    // Shipper CAE is the origin centre's Cae.
                    IE115_v2.Cuerpo.BorradorEad.DatosExpedidor.ExpedidorCae = fila["Cae_salida"].ToString();
                    IE115_v2.Cuerpo.BorradorEad.DatosExpedidor.ExpedidorNif = oEmpresa != null ? NifFiscalAlCargar(oEmpresa.Codigo) : null;
                    IE115_v2.Cuerpo.BorradorEad.DatosExpedidor.ExpedidorNombre = oEmpresa?.Descripcion;
                    IE115_v2.Cuerpo.BorradorEad.DatosExpedicion.AutoridadFiscal = oEmpresa?.Emcs_autoridad_fiscal;

                    IE115_v2.Cuerpo.BorradorEad.DatosExpedicion.FechaExpedicion = DateTime.Now;
                    IE115_v2.Cuerpo.BorradorEad.DatosExpedicion.HoraExpedicion = DateTime.Now.ToString("HH:mm:ss");
                    // The transfer's Fecha fills the invoice date, with the same Specified rule as
                    // the other loaders.
                    IE115_v2.Cuerpo.BorradorEad.DatosExpedicion.FechaFactura = fila["Fecha"].ToDateTimeNullable();

                    if (IE115_v2.Cuerpo.BorradorEad.DatosExpedicion.FechaFactura.EsFechaValida())
                    {
                        IE115_v2.Cuerpo.BorradorEad.DatosExpedicion.FechaFacturaSpecified = true;
                    }
                    else
                    {
                        IE115_v2.Cuerpo.BorradorEad.DatosExpedicion.FechaFacturaSpecified = false;
                    }

                    IE115_v2.Cuerpo.BorradorEad.DatosExpedicion.NumeroFactura = fila["Numero"].ToString();

                    IE115_v2.Cuerpo.BorradorEad.DatosExpedicion.TipoOrigenString = "1";
                    IE115_v2.Cuerpo.BorradorEad.DatosExpedicion.RegimenFiscal = "S";
                    IE115_v2.Cuerpo.BorradorEad.DatosExpedicion.Tipo_documento = "ALB";
                    IE115_v2.Cuerpo.BorradorEad.DatosExpedicion.Numero_documento = fila["Numero"].ToString();

                    IE115_v2.Cuerpo.BorradorEad.DatosDestinatario.TipoDestino = "01";
                    // Recipient NIF is the destination centre's own Nif, else the company's fiscal
                    // NIF; the name below falls back the same way to the company's description.
                    if (Extensores.HasValue(fila["Nif_centro_destino"].ToString()))
                    {
                        IE115_v2.Cuerpo.BorradorEad.DatosDestinatario.DestinatarioNif = fila["Nif_centro_destino"].ToString();
                    }
                    else
                    {
                        IE115_v2.Cuerpo.BorradorEad.DatosDestinatario.DestinatarioNif = oEmpresa != null ? NifFiscalAlCargar(oEmpresa.Codigo) : null;
                    }

                    if (Extensores.HasValue(fila["Razon_social_centro_destino"].ToString()))
                    {
                        IE115_v2.Cuerpo.BorradorEad.DatosDestinatario.DestinatarioNombre = fila["Razon_social_centro_destino"].ToString();
                    }
                    else
                    {
                        IE115_v2.Cuerpo.BorradorEad.DatosDestinatario.DestinatarioNombre = oEmpresa?.Descripcion;
                    }

                    // Recipient CAE is the destination centre's Cae, with no fallback.
                    IE115_v2.Cuerpo.BorradorEad.DatosDestinatario.DestinatarioCae = fila["Cae_destino"].ToString();

                    // Same A-P T(V) delivery-place format as the other loaders, built here by
                    // concatenation from the destination centre's columns.
                    IE115_v2.Cuerpo.BorradorEad.DatosDestinatario.LugarEntrega = fila["Direccion_destino"].ToString() + "-" + fila["Codigo_postal_destino"].ToString() + " " + fila["Municipio_destino"].ToString() + "(" + fila["Provincia_destino"].ToString() + ")";

                    //A02 DATOS TRANSPORTE
                    IE115_v2.Cuerpo.BorradorEad.DatosTransporte.DuracionTransporte = "D05";
                    IE115_v2.Cuerpo.BorradorEad.DatosTransporte.ModoTransporte = "3";
                    IE115_v2.Cuerpo.BorradorEad.DatosTransporte.OrganizadorTransporte = "2";

                    IE115_v2.Cuerpo.BorradorEad.DetallesTransporte = new DetallesTransporteTipo[1];
                    IE115_v2.Cuerpo.BorradorEad.DetallesTransporte[0] = new DetallesTransporteTipo();

                    IE115_v2.Cuerpo.BorradorEad.DetallesTransporte[0].MedioTransporte = "1";
                    IE115_v2.Cuerpo.BorradorEad.DetallesTransporte[0].UnidadTransporte = "2";
                    IE115_v2.Cuerpo.BorradorEad.DetallesTransporte[0].PaisMedio = "ES";
                    // Vehicle ID joins both plates with a space, trims, and keeps at most 17
                    // characters: plates P1 and P2 give P1 P2, and an empty second plate leaves
                    // just P1 after Trim.
                    IE115_v2.Cuerpo.BorradorEad.DetallesTransporte[0].IdentificacionMedio = string.Concat(fila["Matricula1"] + " " + fila["Matricula2"]).Trim().Left(17);

                    IE115_v2.Cuerpo.BorradorEad.AutoridadAgroalimentaria.CodigoAutoridadExpedicion = "09";
                    IE115_v2.Cuerpo.BorradorEad.AutoridadAgroalimentaria.CodigoAutoridadDestino = "09";
                }
            }
            else
            {
                // An absent transfer is reported and the method returns before any line is built.
                Aplicacion.Extensions.LiteralManager.LiteralList.AddError("El documento indicado no existe.");
                MyAppCommands.ShowAllMessages();
                return;
            }
            #endregion


            // nPartida numbers lines from 1 in the order of L.Linea.
            int nPartida = 0;
            if (dsL.Tables[0].Rows.Count > 0)
            {
                if (_Entitat.Tipo == 0) //original                
                {
                    // A fresh line array sized to the row count replaces every earlier IE115 line.
                    IE115_v2.Cuerpo.BorradorEad.Partida = new PartidaTipo[dsL.Tables[0].Rows.Count];

                    for (int r = 0; r < dsL.Tables[0].Rows.Count; r++)
                    {
                        IE115_v2.Cuerpo.BorradorEad.Partida[r] = new PartidaTipo();
                        PartidaTipo oPartida = IE115_v2.Cuerpo.BorradorEad.Partida[r];

                        nPartida = nPartida + 1;
                        oPartida.NumeroPartida = nPartida.ToString();   //la referencia no puede repetirse (aunque esté vacía)
                        oPartida.MarcasFiscales = FlagTipo.N;
                        oPartida.Epigrafe = dsL.Tables[0].Rows[r]["Emcs_epigrafe"].ToString();

                        oPartida.CodigoNc = dsL.Tables[0].Rows[r]["Emcs_codigo_nc"].ToString();

                        oPartida.DescripcionComercial = dsL.Tables[0].Rows[r]["Emcs_desc_comercial"].ToString();

                        oPartida.PesoBruto = CoopFunciones.Redondear(RedondeoEnum.RedondearFin, dsL.Tables[0].Rows[r]["Peso_bruto"].ToDecimal(), 2);

                        oPartida.GradoAlcoholico = dsL.Tables[0].Rows[r]["Grado_alcoholico"].ToDecimalNullable();
                        if (oPartida.GradoAlcoholico.HasValue)
                        {
                            oPartida.GradoAlcoholicoSpecified = true;
                        }

                        if (dsL.Tables[0].Rows[r]["Capacidad"].ToDecimalNullable().HasValue)
                        {
                            oPartida.Cantidad = CoopFunciones.Redondear(RedondeoEnum.RedondearFin, (dsL.Tables[0].Rows[r]["Cantidad"].ToDecimal() * dsL.Tables[0].Rows[r]["Capacidad"].ToDecimal()), 3);

                            // The unit is set through the Unidad enum here, where the other
                            // loaders set UnidadesFiscalesString.
                            oPartida.Unidad = UnidadTipo.LTR;
                        }

                        if (dsL.Tables[0].Rows[r]["Marcador_emcs_obligatorio"].ToBool() == true)
                        {
                            oPartida.Marcadores = dsL.Tables[0].Rows[r]["Marcadores"].ToString();
                        }

                        oPartida.ProductoVitivinicola = new ProductoVitivinicolaTipo();
                        oPartida.ProductoVitivinicola.Categoria = dsL.Tables[0].Rows[r]["Emcs_categoria_vino"].ToString();
                        oPartida.ProductoVitivinicola.Zona = dsL.Tables[0].Rows[r]["Emcs_zona_vinicola"].ToString();
                        oPartida.ProductoVitivinicola.OperacionesVino = new string[10];
                        oPartida.ProductoVitivinicola.OperacionesVino[0] = dsL.Tables[0].Rows[r]["Emcs_operacion_vino_1"].ToString();

                        //EMPAQUETADO INTERNO  
                        oPartida.EmpaquetadoInterno = new EmpaquetadoIntTipo[1];
                        oPartida.EmpaquetadoInterno[0] = new EmpaquetadoIntTipo();

                        oPartida.EmpaquetadoInterno[0].TipoEnvase = dsL.Tables[0].Rows[r]["Emcs_emp_interno_tipo_emb"].ToString();
                        oPartida.EmpaquetadoInterno[0].NumeroEnvases = CoopFunciones.Redondear(RedondeoEnum.Finales, dsL.Tables[0].Rows[r]["Cantidad"].ToDecimal(), 0);
                        oPartida.EmpaquetadoInterno[0].NumeroEnvasesSpecified = true;

                        //EMPAQUETADO EXTERNO  
                        oPartida.EmpaquetadoExterno = new EmpaquetadoExtTipo[1];
                        oPartida.EmpaquetadoExterno[0] = new EmpaquetadoExtTipo();

                        oPartida.EmpaquetadoExterno[0].TipoEnvase = dsL.Tables[0].Rows[r]["Emcs_emp_externo_tipo_emb"].ToString();

                        if (dsL.Tables[0].Rows[r]["Cantidad_por_bulto"].ToDecimalNullable().HasValue)
                        {
                            // Outer package count is units divided by units per package, rounded
                            // to a whole number; 60 units at 6 per package give 10.
                            oPartida.EmpaquetadoExterno[0].NumeroEnvases = CoopFunciones.Redondear(RedondeoEnum.Finales, dsL.Tables[0].Rows[r]["Cantidad"].ToDecimal() / dsL.Tables[0].Rows[r]["Cantidad_por_bulto"].ToDecimal(), 0);
                            oPartida.EmpaquetadoExterno[0].NumeroEnvasesSpecified = true;
                        }
                    }
                }
            }
        }




        #region "Metodos"

        /// <summary>
        /// Returns the earliest Fecha among the rows currently in _colDatos.
        /// </summary>
        protected override DateTime? DoGetFechaBeforeFiltro()
        {
            return _colDatos.Min(x => x.Fecha);
        }
      
        /// <summary>
        /// Copies the active draft into the entity before saving: its bytes into Objeto, its local
        /// reference into Num_ref_local and its dispatch moment into Fecha_hora_expedicion. For
        /// Tipo 0 the time is cut to minutes, so 14:35:20 on the dispatch day stores 14:35:00; for
        /// Tipo 3 the full TimeOfDispatch is added to DateOfDispatch. Other Tipo values change
        /// nothing.
        /// </summary>
        private void AsociarObjetoEMCSPertinente()  //el objeto a asociar depende del tipo de Emcs: interno o intracomunitario
        {
            if (this.Entitat.Tipo == 0)  //Tipo Original
            {             
                this.Entitat.Objeto = Funciones.ToByteArray(IE115_v2);
                this.Entitat.Num_ref_local = IE115_v2.Cuerpo.BorradorEad.DatosExpedicion.NumeroReferencia;
                this.Entitat.Fecha_hora_expedicion = new DateTime(IE115_v2.Cuerpo.BorradorEad.DatosExpedicion.FechaExpedicion.Year, IE115_v2.Cuerpo.BorradorEad.DatosExpedicion.FechaExpedicion.Month, IE115_v2.Cuerpo.BorradorEad.DatosExpedicion.FechaExpedicion.Day, IE115_v2.Cuerpo.BorradorEad.DatosExpedicion.HoraExpedicion.ToTimeSpan().Hours, IE115_v2.Cuerpo.BorradorEad.DatosExpedicion.HoraExpedicion.ToTimeSpan().Minutes, 0);

            }

            if (this.Entitat.Tipo == 3)  //Intracomunitario
            {
                this.Entitat.Objeto = Funciones.ToByteArray(CD815A); 
                this.Entitat.Num_ref_local = CD815A.Body.SubmittedDraftOfEaad.EaadDraft.LocalReferenceNumber;
                this.Entitat.Fecha_hora_expedicion = CD815A.Body.SubmittedDraftOfEaad.EaadDraft.DateOfDispatch.ToDateTime().Add(CD815A.Body.SubmittedDraftOfEaad.EaadDraft.TimeOfDispatch.ToTimeSpan());
            }
        }

        /// <summary>
        /// Runs the library validator for the active draft. When it returns messages, each goes to
        /// LiteralManager as an error, the form is told to show them, and false is returned. A Tipo
        /// other than 0 or 3 is not checked and returns true.
        /// </summary>
        public bool ValidarObjeto()
        {
            bool isValidate = true;

            if (this.Entitat.Tipo == 0)  //Tipo Original
            {
                var errores = EmcsInterno.ValidaObjeto(IE115_v2);
                if (errores.Any())
                {
                    foreach (string error in errores)
                    {
                        Aplicacion.Extensions.LiteralManager.LiteralList.AddError(error);
                    }
                    MyAppCommands.ShowAllMessages();  //muestra en el form todos los mensajes pendientes
                    return isValidate = false;
                }
            }

            if (this.Entitat.Tipo == 3)  //Tipo Intracomunitario
            {
                List<string> erroresIntra = EmcsIntra.ValidaObjeto(CD815A);
                if (erroresIntra.Any())
                {
                    foreach (string error in erroresIntra)
                    {
                        Aplicacion.Extensions.LiteralManager.LiteralList.AddError(error);
                    }
                    MyAppCommands.ShowAllMessages();  //muestra en el form todos los mensajes pendientes
                    return isValidate = false;
                }
            }

            return isValidate;
        }

        /// <summary>
        /// Builds an unsent SOAP POST for the active draft: Tipo picks the service, and
        /// Emcs_modo_pruebas picks between its two endpoints. With a Tipo other than 0 or 3 the URL
        /// stays empty and WebRequest.Create throws UriFormatException. The request is returned
        /// with headers set and no body.
        /// </summary>
        public HttpWebRequest CrearRequest()
        {
            string UrlXML = "";
            if (this.Entitat.Tipo == 0)  //Tipo Original
            {
                if (OAS.ParametrosGenerales.Emcs_modo_pruebas.ToBool())
                {
                    UrlXML = "https://www7.aeat.es/wlpl/inwinvoc/es.aeat.dit.adu.adi0.emcs.sw.Ie115V2SOAP";
                } else
                {
                    UrlXML = "https://www1.agenciatributaria.gob.es/wlpl/inwinvoc/es.aeat.dit.adu.adi0.emcs.sw.Ie115V2SOAP";

                }
            }

            if (this.Entitat.Tipo == 3)  //Tipo Intracomunitario
            {
                if (OAS.ParametrosGenerales.Emcs_modo_pruebas.ToBool())
                {
                    UrlXML = "https://www1.agenciatributaria.gob.es/L/inwinvoc/es.aeat.dit.adu.adi1.emcssw.Ie815P32SOAP";
                } else {
                    UrlXML = "https://www1.agenciatributaria.gob.es/L/inwinvoc/es.aeat.dit.adu.adi1.emcssw.Ie815V32SOAP";

                }
            }

            HttpWebRequest wRequest = (HttpWebRequest)WebRequest.Create(UrlXML);
            wRequest.ContentType = "text/xml; charset=utf-8";
            wRequest.Accept = "text/xml";
            wRequest.Method = "POST";
            // The SOAPAction header is the same fixed value for both services.
            wRequest.Headers.Add("SOAPAction", "http://tempuri.org/Register");
            return wRequest;
        }

        /// <summary>
        /// Stamps the message header on the draft, strips it with LimpiaObjetoParaEnviar,
        /// serializes the result to XML without a declaration and places it in the envelope
        /// template at {0}. The draft itself is changed (Id and header fields), so the stamped
        /// values remain after the call. No signature is applied here; the ObjGlobal variant below
        /// is the one that signs Tipo 3 messages.
        /// </summary>
        public string Clonar_LimpiaObjeto_y_devolver_StringXML_ParaEnviar()
        {
            object oObjetoDataTypesAutorizacion = null;
            string strEnvelope = "";

            #region  // "Limpiar valores en objeto que se envía a la AEAT para que cumpla las reglas de validación de su esquema"

            if (this.Entitat.Tipo == 0)  //Tipo Original
            {
                // Sequence string used as both message Id and IdentificadorMensaje. The format
                // ends HHmmss, m and FFF, so at 14:35:20.120 the part after the date reads
                // 1435203512: the minute appears twice and trailing zero milliseconds are dropped.
                string num_sec = DateTime.Now.ToString("yyyyMMddHHmmssmFFF");
                IE115_v2.Id = num_sec;

                //datos del declarante
                EmpresasDto empresaDtoDeclarante = EmpresaDeclarante();
                // Declarant and sender come from EmpresaDeclarante, that is the record's company
                // or else the loaded document's company.
                string NifDeclarante = OAS.NifFiscalEmpresa(empresaDtoDeclarante);
                IE115_v2.NifDeclarante = NifDeclarante;
                IE115_v2.NombreDeclarante = OAS.RazonSocialFiscalEmpresa( empresaDtoDeclarante);
                //datos del emisor
                IE115_v2.Cabecera.NombreEmisor = OAS.RazonSocialFiscalEmpresa(empresaDtoDeclarante);
                IE115_v2.Cabecera.FechaPreparacion = DateTime.Now.Date;
                IE115_v2.Cabecera.HoraPreparacion = IE115_v2.Cabecera.FechaPreparacion.ToString("HH:mm:ss");


                IE115_v2.Cabecera.IdentificadorMensaje = num_sec;
                IE115_v2.Cabecera.EmisorMensaje = NifDeclarante;
                IE115_v2.Cabecera.ReceptorMensaje = "NDEA.ES";

                // LimpiaObjetoParaEnviar returns the object actually serialized; its runtime type,
                // not IE115TipoUG, decides the XmlSerializer built below.
                oObjetoDataTypesAutorizacion = IE115_v2.LimpiaObjetoParaEnviar();
                // The template is used with string.Format, so any literal brace inside it must be
                // doubled or Format throws FormatException.
                strEnvelope = EmcsUG.emcsInterno.env_IE115V2;  //selecciona la plantilla
            }

            if (this.Entitat.Tipo == 3)  //Tipo Intracomunitario
            {
                // Same sequence format as the Tipo 0 branch, used here as the CD815A message
                // identifier.
                string num_sec = DateTime.Now.ToString("yyyyMMddHHmmssmFFF");
                CD815A.Header.MessageIdentifier = num_sec;
                CD815A.Header.MessageRecipient = "MDEA.ES";
                EmpresasDto empresaDtoDeclarante = EmpresaDeclarante();
                CD815A.Header.NombreSender = OAS.RazonSocialFiscalEmpresa( empresaDtoDeclarante);
                CD815A.Header.MessageSender = OAS.NifFiscalEmpresa(empresaDtoDeclarante);
                CD815A.Header.DateOfPreparation = DateTime.Now.Date;
                CD815A.Header.TimeOfPreparation = CD815A.Header.DateOfPreparation.ToString("HH:mm:ss");
                // The cleaned CD815A object is what gets serialized, and env_CD815A is its
                // envelope.
                oObjetoDataTypesAutorizacion = CD815A.LimpiaObjetoParaEnviar();
                strEnvelope = EmcsUG.env_CD815A;
            }

            #endregion

            StringBuilder mStringWriter = new StringBuilder();
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.Encoding = System.Text.Encoding.UTF8;
            settings.OmitXmlDeclaration = true;
            using (XmlWriter writer = XmlWriter.Create(mStringWriter, settings))
            {
                // Entitat.Tipo must be 0 or 3: otherwise oObjetoDataTypesAutorizacion is still
                // null here and GetType throws NullReferenceException.
                XmlSerializer serializer = new XmlSerializer(oObjetoDataTypesAutorizacion.GetType());
                serializer.Serialize(writer, oObjetoDataTypesAutorizacion);
            }

            // The serialized body replaces {0} in the chosen envelope.
            string xmlPrepared = string.Format(strEnvelope, mStringWriter.ToString());

            return xmlPrepared;
        }

        /// <summary>
        /// Same stamping and serialization as the method above, but reports through ObjGlobal
        /// instead of throwing: Estado true with the envelope in string1 on success, Estado false
        /// with the exception text in Mensaje on failure. It also sets the draft's Test flag and,
        /// for Tipo 3, signs the body with the certificate key before wrapping it. A Tipo other
        /// than 0 or 3 returns Estado false with no message.
        /// </summary>
        public ObjGlobal Clonar_LimpiaObjeto_y_devolver_STRXML_Listo_ParaEnviar(bool modoTest)
        {
            ObjGlobal obj = new ObjGlobal();
            try
            {
                obj.Estado = false;
                string path = "";
                // Temporary file path for the unsigned Tipo 3 body; the Tipo 0 branch does not use
                // it.
                path = OAS.GetTempPath();
                path += "FicheroObjetoSinFirmar.xml";
                string result = "";
                object oObjetoDataTypesAutorizacion = null;

                string strEnvelope = "";

                if (this.Entitat.Tipo == 0)  //Tipo Original
                {
                    string num_sec = DateTime.Now.ToString("yyyyMMddHHmmssmFFF");
                    // Test becomes S only when called with modoTest while Emcs_modo_pruebas is
                    // off; in every other case it is set to null, so an S from an earlier call
                    // does not carry over.
                    if (modoTest && OAS.ParametrosGenerales.Emcs_modo_pruebas.ToBool() == false)      //Solo si lo ha invocado desde el test En caso contrario, no Modificar. Ya se ha generado en el procescarga
                    {
                        IE115_v2.Test = "S";
                    } else
                    {
                        IE115_v2.Test = null;
                    }

                    IE115_v2.Id = num_sec;


                    EmpresasDto empresaDtoDeclarante = EmpresaDeclarante();
                    string NifDeclarante = OAS.NifFiscalEmpresa(empresaDtoDeclarante);
                    IE115_v2.NifDeclarante = NifDeclarante;
                    IE115_v2.NombreDeclarante = OAS.RazonSocialFiscalEmpresa( empresaDtoDeclarante);

                    IE115_v2.Cabecera.NombreEmisor = OAS.RazonSocialFiscalEmpresa(empresaDtoDeclarante);
                    IE115_v2.Cabecera.FechaPreparacion = DateTime.Now.Date;
                    IE115_v2.Cabecera.HoraPreparacion = IE115_v2.Cabecera.FechaPreparacion.ToString("HH:mm:ss");

                    IE115_v2.Cabecera.IdentificadorMensaje = num_sec;
                    IE115_v2.Cabecera.EmisorMensaje = NifDeclarante;
                    IE115_v2.Cabecera.ReceptorMensaje = "NDEA.ES";

                    oObjetoDataTypesAutorizacion = IE115_v2.LimpiaObjetoParaEnviar();
                    strEnvelope = EmcsUG.emcsInterno.env_IE115V2;  //selecciona la plantilla

                    StringBuilder mStringWriter = new StringBuilder();
                    XmlWriterSettings settings = new XmlWriterSettings();
                    settings.Encoding = System.Text.Encoding.UTF8;
                    settings.OmitXmlDeclaration = true;
                    using (XmlWriter writer = XmlWriter.Create(mStringWriter, settings))
                    {
                        XmlSerializer serializer = new XmlSerializer(oObjetoDataTypesAutorizacion.GetType());
                        serializer.Serialize(writer, oObjetoDataTypesAutorizacion);
                    }

                    // The Tipo 0 body is wrapped without a signature.
                    result = mStringWriter.ToString();
                    result = string.Format(strEnvelope, result);
                    obj.string1 = result;
                    obj.Estado = true;
                }

                if (this.Entitat.Tipo == 3)  //Tipo Intracomunitario
                {

                    string num_sec = DateTime.Now.ToString("yyyyMMddHHmmssmFFF");
                    // Same Test rule as the Tipo 0 branch: S only with modoTest and
                    // Emcs_modo_pruebas off, otherwise null.
                    if (modoTest && OAS.ParametrosGenerales.Emcs_modo_pruebas.ToBool() == false)      //Solo si lo ha invocado desde el test En caso contrario, no Modificar. Ya se ha generado en el procescarga
                    {
                        CD815A.Test = "S";
                    } else
                    {
                        CD815A.Test = null;

                    }
                    CD815A.Header.MessageIdentifier = num_sec;
                    CD815A.Header.MessageRecipient = "MDEA.ES";
                    EmpresasDto empresaDtoDeclarante = EmpresaDeclarante();
                    CD815A.Header.NombreSender = OAS.RazonSocialFiscalEmpresa(empresaDtoDeclarante);
                    CD815A.Header.MessageSender = OAS.NifFiscalEmpresa(empresaDtoDeclarante);
                    CD815A.Header.DateOfPreparation = DateTime.Now.Date;
                    CD815A.Header.TimeOfPreparation = CD815A.Header.DateOfPreparation.ToString("HH:mm:ss");
                    oObjetoDataTypesAutorizacion = CD815A.LimpiaObjetoParaEnviar();
                    strEnvelope = EmcsUG.env_CD815A;

                    StringBuilder mStringWriter = new StringBuilder();
                    XmlWriterSettings settings = new XmlWriterSettings();
                    settings.Encoding = System.Text.Encoding.UTF8;
                    settings.OmitXmlDeclaration = true;
                    using (XmlWriter writer = XmlWriter.Create(mStringWriter, settings))
                    {
                        XmlSerializer serializer = new XmlSerializer(oObjetoDataTypesAutorizacion.GetType());
                        serializer.Serialize(writer, oObjetoDataTypesAutorizacion);
                    }

                    result = mStringWriter.ToString();

                    System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                    // Encoding.ASCII writes any non-ASCII character, such as an accented letter,
                    // as a question mark, so the file reloaded below holds only ASCII text.
                    System.IO.File.WriteAllText(path, result, System.Text.Encoding.ASCII);      //para evitar el tema catalan
                    // Whitespace must be kept before Load so that the text that is signed is the
                    // same text that is sent.
                    doc.PreserveWhitespace = true;
                    doc.Load(path);
                    //firma del mensaje
                    // Signed with the private key of the company's AEAT certificate, the one that authenticates the request.
                    System.Security.Cryptography.RSA key = System.Security.Cryptography.X509Certificates.RSACertificateExtensions.GetRSAPrivateKey(Aplicacion.SII.EasySiiAdapter.FindCertBySerial(OAS.ParametrosGenerales.Num_serie_cert_aeat));

                    // SignXml adds the signature to doc in place; InnerXml is read afterwards, and
                    // any later change to that text would no longer match the signature.
                    MelvoTro.EmcsIntra.SignXml(doc, key);
                    result = doc.InnerXml;


                    result = string.Format(MelvoTro.EmcsUG.env_CD815A, result);
                    obj.string1 = result;
                    obj.Estado = true;
                }
            }
            catch (Exception ex)
            {
                obj.Estado = false;
                obj.Mensaje = ex.Message;
                obj.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                return obj;
            }
            return obj;
        }

        /// <summary>
        /// Carga objeto deserialziado en el servidor y en caso de que no exista, instancia uno limpio
        /// </summary>
        public void CargaObjetosEMCSPertinentes()
        {
            // Both drafts are rebuilt and initialized whatever the Tipo, so the draft this record
            // does not use starts blank and nothing from the previous record survives in it.
            IE115_v2 = null;
            IE115_v2 = new IE115TipoUG();
            IE115_v2.InicializaObjeto();

            CD815A = null;
            CD815A = new CD815ATypeUG();
            CD815A.InicializaObjeto();

            if (this.Entitat.Tipo == 0)  //Tipo Original
            {
                if (this.Entitat.Objeto != null)
                {
                    // If the stored bytes fail to deserialize, the user is told and IE115_v2 keeps
                    // the blank initialized draft created above, because the assignment never
                    // happens.
                    try { 
                    IE115_v2 = Funciones.FromByteArray<IE115TipoUG>(this.Entitat.Objeto);
                    } catch(Exception)
                    {
                        MessageBox.Show("Problemas con la deserialización del objeto generico.Contacte con Quintessa Sistemas.");
                    }
                    // A stored draft without a reference number takes Num_ref_local from the
                    // entity; a stored draft that has one keeps its own.
                    if (IE115_v2 != null && IE115_v2.Cuerpo.BorradorEad.DatosExpedicion.NumeroReferencia.IsNullOrEmptyOrWhiteSpace())
                    {
                        IE115_v2.Cuerpo.BorradorEad.DatosExpedicion.NumeroReferencia = Entitat.Num_ref_local;
                    }
                }
     
            }
            if (this.Entitat.Tipo == 3)  //Tipo Intracomunitario
            {
                if (this.Entitat.Objeto != null)
                {
                    // Deserialization here is outside any try block, so a failure propagates to
                    // the caller.
                    CD815A = Funciones.FromByteArray<CD815ATypeUG>(this.Entitat.Objeto);
                    if (CD815A != null && CD815A.Body.SubmittedDraftOfEaad.EaadDraft.LocalReferenceNumber.IsNullOrEmptyOrWhiteSpace())
                    {
                        CD815A.Body.SubmittedDraftOfEaad.EaadDraft.LocalReferenceNumber = Entitat.Num_ref_local;
                    }

                    // A stored draft with no ImportSad array gets nine empty entries; a draft that
                    // already has one keeps it, whatever its length.
                    if (CD815A.Body.SubmittedDraftOfEaad.EaadDraft.ImportSad == null)  //por defecto con 9 lineas
                    {
                        CD815A.Body.SubmittedDraftOfEaad.EaadDraft.ImportSad = new ImportSadType[9];
                        CD815A.Body.SubmittedDraftOfEaad.EaadDraft.ImportSad[0] = new ImportSadType();
                        CD815A.Body.SubmittedDraftOfEaad.EaadDraft.ImportSad[1] = new ImportSadType();
                        CD815A.Body.SubmittedDraftOfEaad.EaadDraft.ImportSad[2] = new ImportSadType();
                        CD815A.Body.SubmittedDraftOfEaad.EaadDraft.ImportSad[3] = new ImportSadType();
                        CD815A.Body.SubmittedDraftOfEaad.EaadDraft.ImportSad[4] = new ImportSadType();
                        CD815A.Body.SubmittedDraftOfEaad.EaadDraft.ImportSad[5] = new ImportSadType();
                        CD815A.Body.SubmittedDraftOfEaad.EaadDraft.ImportSad[6] = new ImportSadType();
                        CD815A.Body.SubmittedDraftOfEaad.EaadDraft.ImportSad[7] = new ImportSadType();
                        CD815A.Body.SubmittedDraftOfEaad.EaadDraft.ImportSad[8] = new ImportSadType();
                    }
                }
            }

        }

        /// <summary>
        /// Guarda la entidad local en la colección y asigna el ID
        /// </summary>
        public void Guardar()
        {
            // Serializing the draft first makes the bytes, reference number and dispatch time sent
            // to the service match the draft being edited.
            this.AsociarObjetoEMCSPertinente();
                
            ObjGlobal respuesta;
            ObjGlobal parametros;
            parametros = new ObjGlobal(_Entitat);
            // On success the record is reloaded by Id, which also rebuilds both drafts from the
            // saved bytes. A Mensaje of exactly Concurrencia becomes a ConcurrencyCheck literal
            // asking whether to force the update; any other failure message is shown as it came.
            respuesta = gnu.ProxiUpdateObjetoGlobal(TipoObjeto.Emcs, parametros);
            if (respuesta.Estado == true)
            {
                Aplicacion.Extensions.LiteralManager.LiteralList.Add("Guardado correctamente");
                RefreshEntitatById(_Entitat.Id);
            }
            else if (respuesta.Mensaje == "Concurrencia") // 2 validaciones previas lo primero es sobre concurrencia
            {
                Aplicacion.Extensions.LiteralManager.LiteralList.Add("Alguien modificó el registro después de que usted lo recuperara. ¿Quiere forzar la actualización?", TypeLiteralEnum.ConcurrencyCheck);
            }
            else
            {
                Aplicacion.Extensions.LiteralManager.LiteralList.Add(respuesta.Mensaje, TypeLiteralEnum.Message);
            }
        }

        /// <summary>
        /// Devuelve un nuevo Emcs en la base de datos
        /// </summary>
        public void NuevoDato()
        {
            // Starts a blank record: new Guid, current time, the company from
            // ControlEmpresaSeries.EmpresaUnicaActiva and the added state; the drafts then load
            // blank because Objeto is null.
            _Entitat = new Emcs();
            _Entitat.Id = Guid.NewGuid();
            _Entitat.Fecha = DateTime.Now;
            _Entitat.Fk_empresa = ControlEmpresaSeries.EmpresaUnicaActiva();            
            _Entitat.MarkAsAdded();
            _Entitat.PuedeCerrar = true;

            CargaObjetosEMCSPertinentes();
        }

        /// <summary>
        /// Devuelve un Emcs en la base de datos y lo pone como NUEVO
        /// </summary>
        /// <param name="id"></param>
        public void RefreshNewEntitatByIdIncludes(Guid id)
        {
            // Copies a stored record as a new one. Estado, Csv, Arc and Num_ref_local are reset on
            // the copy. The drafts are deserialized from the copied Objeto and their own reference
            // numbers are cleared afterwards, because CargaObjetosEMCSPertinentes only fills a
            // blank one and would otherwise keep the old reference.
            var emcs = new Emcs { Id = id };
            ObjGlobal respuesta = gnu.ProxiGetByIdIncludesGlobal(TipoObjeto.Emcs, new ObjGlobal(emcs));

            _Entitat = respuesta.DeSerializa<Emcs>();
            _Entitat.MarkAsAdded(); // Para que no se cargue con IEntityWithKey a nulo, causando una excepción en actualizar
            _Entitat.Id = Guid.NewGuid();  //porq hemos bloqueado el editar el id a nivel de datagrid form
            _Entitat.Estado = 0;     //se puede usar de nuevo

            _Entitat.Csv = _Entitat.Arc = _Entitat.Num_ref_local = null;      //se limpia el numero de referencia por si ya lo tenia asociado
            CargaObjetosEMCSPertinentes();
            IE115_v2.Cuerpo.BorradorEad.DatosExpedicion.NumeroReferencia = null;
            CD815A.Body.SubmittedDraftOfEaad.EaadDraft.LocalReferenceNumber = null;


        }

        /// <summary>
        /// Devuelve un Emcs en la base de datos
        /// </summary>
        /// <param name="id"></param>
        public void RefreshEntitatById(Guid id)  
        {
            var emcs = new Emcs { Id = id };

            // Loads the record through EmcsGetAllFilterId with only Id set. If nothing comes back,
            // _Entitat becomes null and the drafts keep their previous content.
            ObjGlobal respuesta = gnu.ProxiOperacionesEspeciales(OperacionEspecial.EmcsGetAllFilterId, new ObjGlobal(emcs));

            _Entitat = respuesta.DeSerializa<Emcs>();
            if (_Entitat != null)
            {
                CargaObjetosEMCSPertinentes();
            }
        }

        /// <summary>
        /// Devuelve un Emcs en la base de datos por numero de referencia externo
        /// </summary>
        /// <param name="numEmcs"></param>
        public void RefreshEntitatByNumeroEmcs(string numEmcs)
        {
            // Looks the record up by Arc through the same operation used for Id lookups, with Id
            // left at its default.
            var emcs = new Emcs { Arc = numEmcs };

            ObjGlobal respuesta = gnu.ProxiOperacionesEspeciales(OperacionEspecial.EmcsGetAllFilterId, new ObjGlobal(emcs));

            _Entitat = respuesta.DeSerializa<Emcs>();
            if (_Entitat != null)
            {
                CargaObjetosEMCSPertinentes();
            }
        }
        /// <summary>
        /// Comprueba si el Emcs existe o no en la base de datos.
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public bool Existe(Guid id)
        {
            // Asks the service whether a record with this Id exists, without loading it.
            return gnu.Proxi.Emcs_ExisteById_AutoClose(id);
        }

        /// <summary>
        /// Refresca la entidad con un objeto que se le pasa
        /// </summary>
        /// <param name="obj"></param>
        public void RefreshEntitatByEntitat(Emcs obj)
        {
            // Swaps in the given entity without reloading the drafts; CargaObjetosEMCSPertinentes
            // must run afterwards if the drafts should match it.
            _Entitat = obj;
        }

        /// <summary>
        /// Borra el Emcs actual
        /// </summary>
        public void BorrarDato()
        {
            // Deletes the current record through the service and closes the proxy. On failure the
            // service message is shown and the record stays loaded; on success the message is
            // shown and NuevoDato replaces it with a blank record. Exceptions are rethrown
            // unchanged, and Close is skipped when the delete call itself throws.
            try
            {
                ObjGlobal objGlo = new ObjGlobal(_Entitat);
                ObjGlobal objResultado = gnu.ProxiDeleteObjetoGlobal(TipoObjeto.Emcs, objGlo);
                gnu.Close();
                if (objResultado.Estado == false)
                {
                    Aplicacion.Extensions.LiteralManager.LiteralList.Add(objResultado.Mensaje, TypeLiteralEnum.Message);
                }
                else
                {
                    Aplicacion.Extensions.LiteralManager.LiteralList.Add(objResultado.Mensaje, TypeLiteralEnum.Ok);
                    NuevoDato();
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Devuelve el primer número libre en las series
        /// </summary>
        /// <param name="serie"></param>
        /// <param name="tipoSerie"></param>
        public void GetNumeroLibreSeries(string serie, TipoSerie tipoSerie)
        {
            // Writes the first free number of the series into the current record, so Entitat must
            // already exist.
            Entitat.Numero = gnu.ProxiGetNumeroLibreSeries(serie, tipoSerie);
        }

        /// <summary>
        /// Al salir de la pantalla, cerrar la base de datos
        /// </summary>
        public void OnClose()
        {
            // Closes the service proxy only if it is open, then drops the record and the list.
            // After this ColDatos returns null, so a second OnClose throws at ColDatos.Clear.
            if (gnu.Proxi.State == System.ServiceModel.CommunicationState.Opened)
            {
                gnu.Close();
            }

            _Entitat = null;
            ColDatos.Clear();
            _colDatos = null;
        }
        #endregion
        #region "Funcionalidades"
        /// <summary>
        /// Realiza las comprobaciones en el local necesarias antes de comprobar el objeto
        /// </summary>
        /// <returns></returns>
        public bool ValidaLocal()
        {
            //Comprueba que no exista el docuemnto
            if (Entitat.SerieTipoDoc.HasValue() && Entitat.Fk_serie.HasValue())
            {
                // The duplicate check runs only when document type, series and number are all set;
                // otherwise the result depends only on errors LiteralManager already holds.
                if (Entitat.Numero.HasValue)
                {

                    // The record's Numero is sent to the service as a long, together with document
                    // type and series.
                    SerieNumero obj = new SerieNumero
                    {
                        SerieTipoDoc = Entitat.SerieTipoDoc,
                        Serie = Entitat.Fk_serie,
                        Numero = Extensores.ToLong(Entitat.Numero)
                    };

                    // The service answers whether another EMCS already references this document;
                    // if so the user is asked, and answering No makes the method return false at
                    // once.
                    ObjGlobal respuesta = gnu.ProxiOperacionesEspeciales(OperacionEspecial.EmcsDocumentoExiste, new ObjGlobal(obj));
                    if (respuesta.Estado)
                    {
                        bool yaExiste = respuesta.DeSerializa<bool>();

                        if (yaExiste && (MessageBox.Show("El documento indicado ya tiene un EMCS registrado. ¿Está seguro de querer continuar?", "Validación", MessageBoxButton.YesNo) == MessageBoxResult.No))
                        {
                            return false;
                        }
                    }
                    else
                    {
                        // A failed service call is recorded as an error instead of being shown in
                        // a dialog.
                        Aplicacion.Extensions.LiteralManager.LiteralList.AddError(respuesta.Mensaje);
                    }
                }
            }

            // The result reflects LiteralManager's error state, which includes any error added by
            // this method.
            return !Aplicacion.Extensions.LiteralManager.HasErrors();
        }

        /// <summary>
        /// Valida las propiedades del objeto usando el XSD
        /// </summary>
        /// <returns></returns>
        public ObjGlobal ValidaObjeto()
        {
            // Server-side validation of the entity, returned as ObjGlobal for the caller to
            // inspect.
            return gnu.ProxiValidaObjetoGlobal(TipoObjeto.Emcs, new ObjGlobal(Entitat));
        }

        /// <summary>
        /// Valida si se puede borrar el objeto, hace queries en la base de datos si es necesario
        /// </summary>
        /// <returns></returns>
        public ObjGlobal ValidaObjetoBorrar()
        {
            // Server-side check of whether the entity can be deleted, returned as ObjGlobal.
            return gnu.ProxiValidaObjetoBorrarGlobal(TipoObjeto.Emcs, new ObjGlobal(Entitat));
        }

        #endregion
        /// <summary>
        /// Adds a transport entry to the CD815A draft: a one-slot array when none exists, otherwise
        /// the array grown by Funciones.Redim. Either way the new entry is the last slot, which is
        /// why the following lines index Count() - 1; it starts with empty
        /// complementary-information and seal objects.
        /// </summary>
        public void CD815A_NuevoDetalleTransporte()
        {

            if (CD815A.Body.SubmittedDraftOfEaad.TransportDetails == null)
            {
                CD815A.Body.SubmittedDraftOfEaad.TransportDetails = new TransportDetailsType[1];
            }
            else
            {
                CD815A.Body.SubmittedDraftOfEaad.TransportDetails = Funciones.Redim(CD815A.Body.SubmittedDraftOfEaad.TransportDetails, true);
            }

            CD815A.Body.SubmittedDraftOfEaad.TransportDetails[CD815A.Body.SubmittedDraftOfEaad.TransportDetails.Count() - 1] = new TransportDetailsType();

            CD815A.Body.SubmittedDraftOfEaad.TransportDetails[CD815A.Body.SubmittedDraftOfEaad.TransportDetails.Count() - 1].ComplementaryInformation = new LSDComplementaryInformationType();
            CD815A.Body.SubmittedDraftOfEaad.TransportDetails[CD815A.Body.SubmittedDraftOfEaad.TransportDetails.Count() - 1].SealInformation = new LSDSealInformationType();
        }

        /// <summary>
        /// Adds a certificate entry to the CD815A draft the same way, in the last slot, with empty
        /// description and reference objects.
        /// </summary>
        public void CD815A_NuevoCertificado()
        {

            if (CD815A.Body.SubmittedDraftOfEaad.DocumentCertificate == null)
            {
                CD815A.Body.SubmittedDraftOfEaad.DocumentCertificate = new DocumentCertificateType[1];
            }
            else
            {
                CD815A.Body.SubmittedDraftOfEaad.DocumentCertificate = Funciones.Redim(CD815A.Body.SubmittedDraftOfEaad.DocumentCertificate, true);
            }

            CD815A.Body.SubmittedDraftOfEaad.DocumentCertificate[CD815A.Body.SubmittedDraftOfEaad.DocumentCertificate.Count() - 1] = new DocumentCertificateType();

            CD815A.Body.SubmittedDraftOfEaad.DocumentCertificate[CD815A.Body.SubmittedDraftOfEaad.DocumentCertificate.Count() - 1].DocumentDescription = new LSDDocumentDescriptionType();
            CD815A.Body.SubmittedDraftOfEaad.DocumentCertificate[CD815A.Body.SubmittedDraftOfEaad.DocumentCertificate.Count() - 1].ReferenceOfDocument = new LSDReferenceOfDocumentType();
        }

        /// <summary>
        /// Adds a package to the active CD815A line; nothing happens when PartidaActiva is null.
        /// The new package gets an empty seal object.
        /// </summary>
        public void CD815A_NuevoEmpaquetadoExterno()
        {
            if (CD815A.PartidaActiva == null)
            {
                return;
            }

            if (CD815A.PartidaActiva.Package == null)
            {
                CD815A.PartidaActiva.Package = new PackageType[1];

                CD815A.PartidaActiva.Package[0] = new PackageType();
            }
            else
            {
                CD815A.PartidaActiva.Package = Funciones.Redim(CD815A.PartidaActiva.Package, true);
                CD815A.PartidaActiva.Package[CD815A.PartidaActiva.Package.Count() - 1] = new PackageType();

            }

            CD815A.PartidaActiva.Package[CD815A.PartidaActiva.Package.Count() - 1].SealInformation = new LSDSealInformationType();
        }

        /// <summary>
        /// Appends a line to the CD815A draft and makes it the active line. The first line gets
        /// reference 1; later ones get the highest numeric reference plus one, with null references
        /// (the new entry's included) counted as 0, so references 1, 2 and 5 give 6.
        /// </summary>
        public void CD815A_NuevaPartida()
        {
            if (CD815A.Body.SubmittedDraftOfEaad.BodyEaad == null)
            {
                CD815A.Body.SubmittedDraftOfEaad.BodyEaad = new BodyEaadType[1];
                CD815A.Body.SubmittedDraftOfEaad.BodyEaad[0] = new BodyEaadType();
                //auto generado para incremento secuencial
                CD815A.Body.SubmittedDraftOfEaad.BodyEaad[0].BodyRecordUniqueReference = "1";
            }
            else
            {
                //redimensionamos para añadir una partida al final
                CD815A.Body.SubmittedDraftOfEaad.BodyEaad = Funciones.Redim(CD815A.Body.SubmittedDraftOfEaad.BodyEaad, true);

                CD815A.Body.SubmittedDraftOfEaad.BodyEaad[CD815A.Body.SubmittedDraftOfEaad.BodyEaad.Count() - 1] = new BodyEaadType();
                var partidaActiva = CD815A.Body.SubmittedDraftOfEaad.BodyEaad[CD815A.Body.SubmittedDraftOfEaad.BodyEaad.Count() - 1];

                //auto generado para incremento secuencial
                partidaActiva.BodyRecordUniqueReference = (CD815A.Body.SubmittedDraftOfEaad.BodyEaad.Max(x => x.BodyRecordUniqueReference == null ? 0 : Extensores.ToInt(x.BodyRecordUniqueReference)) + 1).ToString();
            }


            // All ten wine-operation slots are instantiated here, unlike the load methods, which
            // instantiate only the first.
            CD815A.Body.SubmittedDraftOfEaad.BodyEaad[CD815A.Body.SubmittedDraftOfEaad.BodyEaad.Count() - 1].WineProduct = new WineProductType();
            CD815A.Body.SubmittedDraftOfEaad.BodyEaad[CD815A.Body.SubmittedDraftOfEaad.BodyEaad.Count() - 1].WineProduct.WineOperation = new WineOperationType[10];
            CD815A.Body.SubmittedDraftOfEaad.BodyEaad[CD815A.Body.SubmittedDraftOfEaad.BodyEaad.Count() - 1].WineProduct.WineOperation[0] = new WineOperationType();
            CD815A.Body.SubmittedDraftOfEaad.BodyEaad[CD815A.Body.SubmittedDraftOfEaad.BodyEaad.Count() - 1].WineProduct.WineOperation[1] = new WineOperationType();
            CD815A.Body.SubmittedDraftOfEaad.BodyEaad[CD815A.Body.SubmittedDraftOfEaad.BodyEaad.Count() - 1].WineProduct.WineOperation[2] = new WineOperationType();
            CD815A.Body.SubmittedDraftOfEaad.BodyEaad[CD815A.Body.SubmittedDraftOfEaad.BodyEaad.Count() - 1].WineProduct.WineOperation[3] = new WineOperationType();
            CD815A.Body.SubmittedDraftOfEaad.BodyEaad[CD815A.Body.SubmittedDraftOfEaad.BodyEaad.Count() - 1].WineProduct.WineOperation[4] = new WineOperationType();
            CD815A.Body.SubmittedDraftOfEaad.BodyEaad[CD815A.Body.SubmittedDraftOfEaad.BodyEaad.Count() - 1].WineProduct.WineOperation[5] = new WineOperationType();
            CD815A.Body.SubmittedDraftOfEaad.BodyEaad[CD815A.Body.SubmittedDraftOfEaad.BodyEaad.Count() - 1].WineProduct.WineOperation[6] = new WineOperationType();
            CD815A.Body.SubmittedDraftOfEaad.BodyEaad[CD815A.Body.SubmittedDraftOfEaad.BodyEaad.Count() - 1].WineProduct.WineOperation[7] = new WineOperationType();
            CD815A.Body.SubmittedDraftOfEaad.BodyEaad[CD815A.Body.SubmittedDraftOfEaad.BodyEaad.Count() - 1].WineProduct.WineOperation[8] = new WineOperationType();
            CD815A.Body.SubmittedDraftOfEaad.BodyEaad[CD815A.Body.SubmittedDraftOfEaad.BodyEaad.Count() - 1].WineProduct.WineOperation[9] = new WineOperationType();

            // The new line becomes PartidaActiva, so a following CD815A_NuevoEmpaquetadoExterno
            // adds to it.
            CD815A.PartidaActiva = CD815A.Body.SubmittedDraftOfEaad.BodyEaad[CD815A.Body.SubmittedDraftOfEaad.BodyEaad.Count() - 1];
        }

        /// <summary>
        /// Appends an empty transport entry to the IE115 draft, creating the array on first use.
        /// </summary>
        public void IE115_v2_NuevoDetalleTransporte()
        {
            if (IE115_v2.Cuerpo.BorradorEad.DetallesTransporte == null)
            {
                IE115_v2.Cuerpo.BorradorEad.DetallesTransporte = new DetallesTransporteTipo[1];
                IE115_v2.Cuerpo.BorradorEad.DetallesTransporte[0] = new DetallesTransporteTipo();
            }
            else
            {
                IE115_v2.Cuerpo.BorradorEad.DetallesTransporte = Funciones.Redim(IE115_v2.Cuerpo.BorradorEad.DetallesTransporte, true);
                IE115_v2.Cuerpo.BorradorEad.DetallesTransporte[IE115_v2.Cuerpo.BorradorEad.DetallesTransporte.Count() - 1] = new DetallesTransporteTipo();
            }
        }

        /// <summary>
        /// Appends an empty certificate entry to the IE115 draft, creating the array on first use.
        /// </summary>
        public void IE115_v2_NuevoCertificado()
        {
            if (IE115_v2.Cuerpo.BorradorEad.DocumentosCertificados == null)
            {
                IE115_v2.Cuerpo.BorradorEad.DocumentosCertificados = new DocumentosCertificadosTipo[1];
                IE115_v2.Cuerpo.BorradorEad.DocumentosCertificados[0] = new DocumentosCertificadosTipo();
            }
            else
            {
                IE115_v2.Cuerpo.BorradorEad.DocumentosCertificados = Funciones.Redim(IE115_v2.Cuerpo.BorradorEad.DocumentosCertificados, true);
                IE115_v2.Cuerpo.BorradorEad.DocumentosCertificados[IE115_v2.Cuerpo.BorradorEad.DocumentosCertificados.Count() - 1] = new DocumentosCertificadosTipo();
            }
        }
                
        public void IE115_v2_NuevaPartida()
        {
            if (IE115_v2.Cuerpo.BorradorEad.Partida == null)
            {
                IE115_v2.Cuerpo.BorradorEad.Partida = new PartidaTipo[1];
                IE115_v2.Cuerpo.BorradorEad.Partida[0] = new PartidaTipo();
                IE115_v2.Cuerpo.BorradorEad.Partida[0].ProductoVitivinicola = new ProductoVitivinicolaTipo();
                IE115_v2.Cuerpo.BorradorEad.Partida[0].ProductoVitivinicola.OperacionesVino = new string[10];
                //NumeroPartida
                IE115_v2.Cuerpo.BorradorEad.Partida[0].NumeroPartida = "1";
            }
            else
            {
                IE115_v2.Cuerpo.BorradorEad.Partida = Funciones.Redim(IE115_v2.Cuerpo.BorradorEad.Partida, true);
                IE115_v2.Cuerpo.BorradorEad.Partida[IE115_v2.Cuerpo.BorradorEad.Partida.Count() - 1] = new PartidaTipo();
                IE115_v2.Cuerpo.BorradorEad.Partida[IE115_v2.Cuerpo.BorradorEad.Partida.Count() - 1].ProductoVitivinicola = new ProductoVitivinicolaTipo();
                IE115_v2.Cuerpo.BorradorEad.Partida[IE115_v2.Cuerpo.BorradorEad.Partida.Count() - 1].ProductoVitivinicola.OperacionesVino = new string[10];
                PartidaTipo partidaActiva = IE115_v2.Cuerpo.BorradorEad.Partida[IE115_v2.Cuerpo.BorradorEad.Partida.Count() - 1];

                //auto generado para incremento secuencial
                partidaActiva.NumeroPartida = (IE115_v2.Cuerpo.BorradorEad.Partida.Max(x => x.NumeroPartida == null ? 0 : Extensores.ToInt(x.NumeroPartida)) + 1).ToString();
            }

            IE115_v2.PartidaActiva = IE115_v2.Cuerpo.BorradorEad.Partida[IE115_v2.Cuerpo.BorradorEad.Partida.Count() - 1];
        }
        /// <summary>
        /// Adds an inner package to the active IE115 line in the last slot; nothing happens when no
        /// line is active.
        /// </summary>
        public void IE115_v2_NuevoEmpaquetadoInterno()
        {

            if (IE115_v2.PartidaActiva == null)
            {
                return;
            }

            if (IE115_v2.PartidaActiva.EmpaquetadoInterno == null)
            {
                IE115_v2.PartidaActiva.EmpaquetadoInterno = new EmpaquetadoIntTipo[1];
                IE115_v2.PartidaActiva.EmpaquetadoInterno[0] = new EmpaquetadoIntTipo();
            }
            else
            {
                IE115_v2.PartidaActiva.EmpaquetadoInterno = Funciones.Redim(IE115_v2.PartidaActiva.EmpaquetadoInterno, true);
                IE115_v2.PartidaActiva.EmpaquetadoInterno[IE115_v2.PartidaActiva.EmpaquetadoInterno.Count() - 1] = new EmpaquetadoIntTipo();
            }
        }
        /// <summary>
        /// Adds an outer package to the active IE115 line in the last slot; nothing happens when no
        /// line is active.
        /// </summary>
        public void IE115_v2_NuevoEmpaquetadoExterno()
        {
            if (IE115_v2.PartidaActiva == null)
            {
                return;
            }

            if (IE115_v2.PartidaActiva.EmpaquetadoExterno == null)
            {
                IE115_v2.PartidaActiva.EmpaquetadoExterno = new EmpaquetadoExtTipo[1];
                IE115_v2.PartidaActiva.EmpaquetadoExterno[0] = new EmpaquetadoExtTipo();
            }
            else
            {
                IE115_v2.PartidaActiva.EmpaquetadoExterno = Funciones.Redim(IE115_v2.PartidaActiva.EmpaquetadoExterno, true);
                IE115_v2.PartidaActiva.EmpaquetadoExterno[IE115_v2.PartidaActiva.EmpaquetadoExterno.Count() - 1] = new EmpaquetadoExtTipo();
            }
        }
        /// <summary>
        /// Grows the active line's operation list by one empty string. The line's
        /// ProductoVitivinicola must already exist, as it does for lines made by
        /// IE115_v2_NuevaPartida or by the load methods.
        /// </summary>
        public void IE115_v2_NuevoOperacionesVino()
        {
            if (IE115_v2.PartidaActiva == null)
            {
                return;
            }

            if (IE115_v2.PartidaActiva.ProductoVitivinicola.OperacionesVino == null)
            {
                IE115_v2.PartidaActiva.ProductoVitivinicola.OperacionesVino = new string[1];
                IE115_v2.PartidaActiva.ProductoVitivinicola.OperacionesVino[0] = string.Empty;
            }
            else
            {
                IE115_v2.PartidaActiva.ProductoVitivinicola.OperacionesVino = Funciones.Redim(IE115_v2.PartidaActiva.ProductoVitivinicola.OperacionesVino, true);
                IE115_v2.PartidaActiva.ProductoVitivinicola.OperacionesVino[IE115_v2.PartidaActiva.ProductoVitivinicola.OperacionesVino.Count() - 1] = string.Empty;
            }
        }
    }
}
