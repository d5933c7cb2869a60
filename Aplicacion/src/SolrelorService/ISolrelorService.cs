/*
 * Declares the WCF service contract that the client channel calls. Every member is an operation
 * sent to the service, and nothing here runs code by itself. Most operations appear three times: a
 * synchronous method marked OperationContract, a Begin method marked
 * OperationContract(AsyncPattern = true) that takes the same inputs plus an AsyncCallback and a
 * state object, and an unmarked End method that takes the IAsyncResult and gives the result. WCF
 * joins each Begin/End pair to the synchronous method of the same name. So a caller either uses
 * the synchronous form, or calls Begin and then End once with the IAsyncResult that Begin
 * returned. The interface is partial, the other parts in this namespace add operations, and some
 * operations, such as UpdateObjetoGlobal and the last three, exist only in synchronous form.
 */
using System;
using System.Collections.Generic;
using CalreNix;
using Globales;

namespace Aplicacion.SolrelorService
{
    /// <summary>
    /// El contrato del servicio WCF del dominio, tal como lo llama SolrelorServiceClient: cada
    /// operación en su forma síncrona y en la asíncrona (Begin/End).
    /// </summary>
    [System.ServiceModel.ServiceContract(ConfigurationName = "SolrelorService.ISolrelorService")]
    public partial interface ISolrelorService
    {
        /// <summary>
        /// The ActMasiva argument is serialized into the request, so anything the service changes
        /// in it reaches the caller only through the returned ClsEstado&lt;ActMasiva&gt;, never
        /// through the object that was passed. The same holds for every operation here that takes
        /// an entity: the local copy stays as it was sent.
        /// </summary>
        [System.ServiceModel.OperationContract]
        Globales.ClsEstado<Globales.ActMasiva> ActualizacionMasiva(Globales.ActMasiva obj);

        /// <summary>
        /// The callback runs when the reply arrives, which may be on another thread than the
        /// caller's. It should call EndActualizacionMasiva with the IAsyncResult it receives to
        /// read the result. The asyncState value comes back unchanged in IAsyncResult.AsyncState,
        /// so a caller can use it to tell several pending calls apart.
        /// </summary>
        [System.ServiceModel.OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginActualizacionMasiva(Globales.ActMasiva obj, System.AsyncCallback callback, object asyncState);

        /// <summary>
        /// End methods carry no OperationContract attribute because WCF finds them by name from the
        /// Begin method. Renaming a Begin without its End, or the reverse, makes the contract fail
        /// to load when the channel is built. A fault or communication error from the call is
        /// thrown here, not from Begin.
        /// </summary>
        Globales.ClsEstado<Globales.ActMasiva> EndActualizacionMasiva(System.IAsyncResult result);

        /// <summary>
        /// Takes Serie and Numero as a two-part key, the same pair that most document lookups below
        /// take. The reply is a reference type, so a null reply is possible on the wire, and a
        /// caller should check for it before reading the lines.
        /// </summary>
        [System.ServiceModel.OperationContract]
        CalreNix.Alb_compra Alb_compra_GetByIdIncludeLineas(string Serie, long Numero);

        /// <summary>
        /// Apart from callback and asyncState, the parameters must keep the names, types and order
        /// of the synchronous Alb_compra_GetByIdIncludeLineas. WCF treats the pair as one operation
        /// and rejects a contract where the two forms disagree.
        /// </summary>
        [System.ServiceModel.OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginAlb_compra_GetByIdIncludeLineas(string Serie, long Numero, System.AsyncCallback callback, object asyncState);

        CalreNix.Alb_compra EndAlb_compra_GetByIdIncludeLineas(System.IAsyncResult result);

        /// <summary>
        /// Adds a short line number to the Serie/Numero key. short holds -32768 to 32767, so a line
        /// counter kept as int must fit before the call: 40000 cast unchecked becomes -25536, and a
        /// different line would be asked for.
        /// </summary>
        [System.ServiceModel.OperationContract]
        CalreNix.Alb_compra_lineas Alb_compra_linea_GetBySerieNumeroLinea(string serie, long numero, short linea);

        [System.ServiceModel.OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginAlb_compra_linea_GetBySerieNumeroLinea(string serie, long numero, short linea, System.AsyncCallback callback, object asyncState);

        CalreNix.Alb_compra_lineas EndAlb_compra_linea_GetBySerieNumeroLinea(System.IAsyncResult result);

        /// <summary>
        /// The whole Guid list travels in one request message. A long list therefore makes one
        /// large message subject to the binding's size limits. An empty list still costs a full
        /// round trip, so a caller with no ids can skip the call.
        /// </summary>
        [System.ServiceModel.OperationContract]
        System.Collections.Generic.List<CalreNix.Alb_compra_lineas> Alb_compra_lineas_GetByIds(System.Collections.Generic.List<System.Guid> listIds);

        [System.ServiceModel.OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginAlb_compra_lineas_GetByIds(System.Collections.Generic.List<System.Guid> listIds, System.AsyncCallback callback, object asyncState);

        System.Collections.Generic.List<CalreNix.Alb_compra_lineas> EndAlb_compra_lineas_GetByIds(System.IAsyncResult result);

        /// <summary>
        /// Same Serie/Numero key as Alb_compra_GetByIdIncludeLineas, but the reply is a List of
        /// Alb_compra_lineas rather than one Alb_compra. A caller that already holds the header can
        /// ask for only the lines.
        /// </summary>
        [System.ServiceModel.OperationContract]
        System.Collections.Generic.List<CalreNix.Alb_compra_lineas> Alb_compra_lineas_GetBySerieNumero(string Serie, long Numero);

        [System.ServiceModel.OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginAlb_compra_lineas_GetBySerieNumero(string Serie, long Numero, System.AsyncCallback callback, object asyncState);

        System.Collections.Generic.List<CalreNix.Alb_compra_lineas> EndAlb_compra_lineas_GetBySerieNumero(System.IAsyncResult result);

        /// <summary>
        /// Takes the page as ushort and two filter strings, the same three inputs as
        /// Ped_venta_previo_GetWPagIncludes in the ModelosJP part of this interface. Only the
        /// element type of the returned list differs, so code paging one can be copied for the
        /// other.
        /// </summary>
        [System.ServiceModel.OperationContract]
        System.Collections.Generic.List<CalreNix.Alb_compra_previo> Alb_compra_previo_GetWPagIncludes(ushort nPag, string sqlWhere, string sqlAnd);

        [System.ServiceModel.OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginAlb_compra_previo_GetWPagIncludes(ushort nPag, string sqlWhere, string sqlAnd, System.AsyncCallback callback, object asyncState);

        System.Collections.Generic.List<CalreNix.Alb_compra_previo> EndAlb_compra_previo_GetWPagIncludes(System.IAsyncResult result);

        /// <summary>
        /// Of the fourteen inputs, only campana and claseLiquidacion are non-nullable value types,
        /// so they always carry a value. seccion, centro, empresa, tipoliquidacion, both dates and
        /// repetirAlbaranesLiquidados may be sent as null. claseLiquidacion is a byte, 0 to 255.
        /// The reply is a plain ObjGlobal, not a typed list, so the caller must know what it holds.
        /// </summary>
        [System.ServiceModel.OperationContract]
        Globales.ObjGlobal Alb_liq_GetAlbaranesByCampanaSeccion(BelteFen.SerieNumero serieNumero, System.Collections.Generic.List<string> personas, System.Nullable<int> seccion, int campana, System.Nullable<int> centro, System.Nullable<int> empresa, System.Nullable<short> tipoliquidacion, System.Collections.Generic.List<string> colSeries, System.Nullable<System.DateTime> fechaInicio, System.Nullable<System.DateTime> fechaFin, byte claseLiquidacion, string idFiltro, System.Collections.Generic.List<string> transportistas, System.Nullable<bool> repetirAlbaranesLiquidados);

        /// <summary>
        /// The fourteen inputs repeat in the same order before callback and asyncState. WCF matches
        /// Begin parameters to the synchronous ones by name and position, so inserting a filter in
        /// one signature and not the other breaks the contract.
        /// </summary>
        [System.ServiceModel.OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginAlb_liq_GetAlbaranesByCampanaSeccion(BelteFen.SerieNumero serieNumero, System.Collections.Generic.List<string> personas, System.Nullable<int> seccion, int campana, System.Nullable<int> centro, System.Nullable<int> empresa, System.Nullable<short> tipoliquidacion, System.Collections.Generic.List<string> colSeries, System.Nullable<System.DateTime> fechaInicio, System.Nullable<System.DateTime> fechaFin, byte claseLiquidacion, string idFiltro, System.Collections.Generic.List<string> transportistas, System.Nullable<bool> repetirAlbaranesLiquidados, System.AsyncCallback callback, object asyncState);

        Globales.ObjGlobal EndAlb_liq_GetAlbaranesByCampanaSeccion(System.IAsyncResult result);

        /// <summary>
        /// Looks up by one auxCodigo string. Articulos_GetByAuxCodigo and
        /// Movimientos_GetByAuxCodigo use the same shape, each returning its own entity type.
        /// </summary>
        [System.ServiceModel.OperationContract]
        CalreNix.Alb_liq Alb_liq_GetByAuxCodigo(string auxCodigo);

        [System.ServiceModel.OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginAlb_liq_GetByAuxCodigo(string auxCodigo, System.AsyncCallback callback, object asyncState);

        CalreNix.Alb_liq EndAlb_liq_GetByAuxCodigo(System.IAsyncResult result);

        /// <summary>
        /// The parameters are lower case here (serie, numero), while other operations use Serie and
        /// Numero. WCF uses parameter names as the element names of the request, so each must stay
        /// exactly as the service declares it, and a rename in either direction breaks the call.
        /// </summary>
        [System.ServiceModel.OperationContract]
        CalreNix.Alb_liq Alb_liq_GetByIdIncludesTotal(string serie, long numero);

        [System.ServiceModel.OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginAlb_liq_GetByIdIncludesTotal(string serie, long numero, System.AsyncCallback callback, object asyncState);

        CalreNix.Alb_liq EndAlb_liq_GetByIdIncludesTotal(System.IAsyncResult result);

        /// <summary>
        /// Unlike Alb_liq_GetAlbaranesByCampanaSeccion, fechaInicio and fechaFin are non-nullable
        /// DateTime here, while claseLiquidacion becomes byte?. A caller reusing one filter for
        /// both operations must supply concrete dates here and may leave claseLiquidacion null only
        /// here.
        /// </summary>
        [System.ServiceModel.OperationContract]
        System.Collections.Generic.List<BelteFen.V_PersonasShortDto> Alb_liq_GetTransportistasByCampanaSeccion(System.Nullable<int> seccion, int campana, System.Nullable<int> centro, System.Nullable<int> empresa, System.Nullable<short> tipoliquidacion, System.DateTime fechaInicio, System.DateTime fechaFin, System.Collections.Generic.List<string> colSeries, System.Nullable<bool> repetirLiquidados, System.Nullable<byte> claseLiquidacion);

        [System.ServiceModel.OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginAlb_liq_GetTransportistasByCampanaSeccion(System.Nullable<int> seccion, int campana, System.Nullable<int> centro, System.Nullable<int> empresa, System.Nullable<short> tipoliquidacion, System.DateTime fechaInicio, System.DateTime fechaFin, System.Collections.Generic.List<string> colSeries, System.Nullable<bool> repetirLiquidados, System.Nullable<byte> claseLiquidacion, System.AsyncCallback callback, object asyncState);

        System.Collections.Generic.List<BelteFen.V_PersonasShortDto> EndAlb_liq_GetTransportistasByCampanaSeccion(System.IAsyncResult result);

        /// <summary>
        /// Takes the same ten inputs, in the same order, as
        /// Alb_liq_GetTransportistasByCampanaSeccion and returns the same
        /// List&lt;V_PersonasShortDto&gt;. The two differ only in which operation is called, so one
        /// set of filter values can feed both.
        /// </summary>
        [System.ServiceModel.OperationContract]
        System.Collections.Generic.List<BelteFen.V_PersonasShortDto> Alb_liq_GetV_PersonasByCampanaSeccion(System.Nullable<int> seccion, int campana, System.Nullable<int> centro, System.Nullable<int> empresa, System.Nullable<short> tipoliquidacion, System.DateTime fechaInicio, System.DateTime fechaFin, System.Collections.Generic.List<string> colSeries, System.Nullable<bool> repetirLiquidados, System.Nullable<byte> claseLiquidacion);

        [System.ServiceModel.OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginAlb_liq_GetV_PersonasByCampanaSeccion(System.Nullable<int> seccion, int campana, System.Nullable<int> centro, System.Nullable<int> empresa, System.Nullable<short> tipoliquidacion, System.DateTime fechaInicio, System.DateTime fechaFin, System.Collections.Generic.List<string> colSeries, System.Nullable<bool> repetirLiquidados, System.Nullable<byte> claseLiquidacion, System.AsyncCallback callback, object asyncState);

        System.Collections.Generic.List<BelteFen.V_PersonasShortDto> EndAlb_liq_GetV_PersonasByCampanaSeccion(System.IAsyncResult result);

        /// <summary>
        /// Same Serie/Numero key as the Alb_compra lookup above, returning an Alb_venta instead.
        /// </summary>
        [System.ServiceModel.OperationContract]
        CalreNix.Alb_venta Alb_venta_GetByIdIncludeLineas(string Serie, long Numero);

        [System.ServiceModel.OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginAlb_venta_GetByIdIncludeLineas(string Serie, long Numero, System.AsyncCallback callback, object asyncState);

        CalreNix.Alb_venta EndAlb_venta_GetByIdIncludeLineas(System.IAsyncResult result);

        /// <summary>
        /// Sends one Hoja_carga_cabecera and a list of Alb_venta in a single message. The reply is
        /// typed with a List of BelteFen.SerieNumero, so the caller gets keys back, not Alb_venta
        /// objects, and its local Alb_venta copies are not changed by the call.
        /// </summary>
        [System.ServiceModel.OperationContract]
        Globales.ClsEstado<System.Collections.Generic.List<BelteFen.SerieNumero>> Alb_venta_UpdateHojaCargaAlbaranes(CalreNix.Hoja_carga_cabecera hojaCarga, System.Collections.Generic.List<CalreNix.Alb_venta> listAlbaranes);

        [System.ServiceModel.OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginAlb_venta_UpdateHojaCargaAlbaranes(CalreNix.Hoja_carga_cabecera hojaCarga, System.Collections.Generic.List<CalreNix.Alb_venta> listAlbaranes, System.AsyncCallback callback, object asyncState);

        Globales.ClsEstado<System.Collections.Generic.List<BelteFen.SerieNumero>> EndAlb_venta_UpdateHojaCargaAlbaranes(System.IAsyncResult result);

        /// <summary>
        /// Three-part key like Alb_compra_linea_GetBySerieNumeroLinea, with the same short range
        /// for linea.
        /// </summary>
        [System.ServiceModel.OperationContract]
        CalreNix.Alb_venta_lineas Alb_venta_linea_GetBySerieNumeroLinea(string serie, long numero, short linea);

        [System.ServiceModel.OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginAlb_venta_linea_GetBySerieNumeroLinea(string serie, long numero, short linea, System.AsyncCallback callback, object asyncState);

        CalreNix.Alb_venta_lineas EndAlb_venta_linea_GetBySerieNumeroLinea(System.IAsyncResult result);

        /// <summary>
        /// Mirrors Alb_compra_lineas_GetByIds for Alb_venta_lineas. Keys are Guids, and the whole
        /// list goes in one message.
        /// </summary>
        [System.ServiceModel.OperationContract]
        System.Collections.Generic.List<CalreNix.Alb_venta_lineas> Alb_venta_lineas_GetByIds(System.Collections.Generic.List<System.Guid> listIds);

        [System.ServiceModel.OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginAlb_venta_lineas_GetByIds(System.Collections.Generic.List<System.Guid> listIds, System.AsyncCallback callback, object asyncState);

        System.Collections.Generic.List<CalreNix.Alb_venta_lineas> EndAlb_venta_lineas_GetByIds(System.IAsyncResult result);

        /// <summary>
        /// The reply is decimal, a value type, so it can never be null. By type alone the caller
        /// can't tell a missing value from a real zero.
        /// </summary>
        [System.ServiceModel.OperationContract]
        decimal Articulo_GetPesoTeoricoById(string codigo);

        [System.ServiceModel.OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginArticulo_GetPesoTeoricoById(string codigo, System.AsyncCallback callback, object asyncState);

        decimal EndArticulo_GetPesoTeoricoById(System.IAsyncResult result);

        [System.ServiceModel.OperationContract]
        CalreNix.Articulo Articulos_GetByAuxCodigo(string auxCodigo);

        [System.ServiceModel.OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginArticulos_GetByAuxCodigo(string auxCodigo, System.AsyncCallback callback, object asyncState);

        CalreNix.Articulo EndArticulos_GetByAuxCodigo(System.IAsyncResult result);

        /// <summary>
        /// The key is a string Codigo, the same type as the codes listed in Articulos_GetByIds
        /// below.
        /// </summary>
        [System.ServiceModel.OperationContract]
        CalreNix.Articulo Articulos_GetByIdIncludeDefault(string Codigo);

        [System.ServiceModel.OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginArticulos_GetByIdIncludeDefault(string Codigo, System.AsyncCallback callback, object asyncState);

        CalreNix.Articulo EndArticulos_GetByIdIncludeDefault(System.IAsyncResult result);

        /// <summary>
        /// Takes article codes as a List&lt;string&gt;, where the line lookups above take
        /// List&lt;Guid&gt;. Codes from Articulo objects and ids from line objects can't be mixed.
        /// </summary>
        [System.ServiceModel.OperationContract]
        System.Collections.Generic.List<CalreNix.Articulo> Articulos_GetByIds(System.Collections.Generic.List<string> codigosArticulo);

        [System.ServiceModel.OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginArticulos_GetByIds(System.Collections.Generic.List<string> codigosArticulo, System.AsyncCallback callback, object asyncState);

        System.Collections.Generic.List<CalreNix.Articulo> EndArticulos_GetByIds(System.IAsyncResult result);

        /// <summary>
        /// The name is spelt Asientos_Linea with a capital L, while
        /// Asientos_linea_Update_Contrapartida uses a lower-case l. Operation names are
        /// case-sensitive, so each must match the service exactly.
        /// </summary>
        [System.ServiceModel.OperationContract]
        CalreNix.Asientos_linea Asientos_Linea_GetByIdIncludesTotal(System.Guid id);

        [System.ServiceModel.OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginAsientos_Linea_GetByIdIncludesTotal(System.Guid id, System.AsyncCallback callback, object asyncState);

        CalreNix.Asientos_linea EndAsientos_Linea_GetByIdIncludesTotal(System.IAsyncResult result);

        /// <summary>
        /// All four inputs are DateTime, so the compiler can't catch swapped arguments. Pass them
        /// as the names give: detail start, detail end, accumulated start, accumulated end. Named
        /// arguments make the order visible at the call site.
        /// </summary>
        [System.ServiceModel.OperationContract]
        System.Collections.Generic.List<Globales.LineaBalance> Asientos_Lineas_GetBalance(System.DateTime fechaInicioDetalle, System.DateTime fechaFinDetalle, System.DateTime fechaInicioAcumulado, System.DateTime fechaFinAcumulado);

        [System.ServiceModel.OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginAsientos_Lineas_GetBalance(System.DateTime fechaInicioDetalle, System.DateTime fechaFinDetalle, System.DateTime fechaInicioAcumulado, System.DateTime fechaFinAcumulado, System.AsyncCallback callback, object asyncState);

        System.Collections.Generic.List<Globales.LineaBalance> EndAsientos_Lineas_GetBalance(System.IAsyncResult result);

        /// <summary>
        /// numeroAsiento is decimal here, while document numbers elsewhere are long. A long
        /// converts implicitly and exactly to decimal, so 123456789012 passes unchanged, but a
        /// decimal with a fractional part can't become a long key without losing the fraction.
        /// </summary>
        [System.ServiceModel.OperationContract]
        bool Asientos_cartera_ExistsNumAsiento(short codigoEjercicio, decimal numeroAsiento);

        [System.ServiceModel.OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginAsientos_cartera_ExistsNumAsiento(short codigoEjercicio, decimal numeroAsiento, System.AsyncCallback callback, object asyncState);

        bool EndAsientos_cartera_ExistsNumAsiento(System.IAsyncResult result);

        /// <summary>
        /// Both parameters are Asientos_linea, so swapping Entitat and Contrapartida still
        /// compiles. The reply is typed with one Asientos_linea, so only one of the two comes back
        /// in it.
        /// </summary>
        [System.ServiceModel.OperationContract]
        Globales.ClsEstado<CalreNix.Asientos_linea> Asientos_linea_Update_Contrapartida(CalreNix.Asientos_linea Entitat, CalreNix.Asientos_linea Contrapartida);

        [System.ServiceModel.OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginAsientos_linea_Update_Contrapartida(CalreNix.Asientos_linea Entitat, CalreNix.Asientos_linea Contrapartida, System.AsyncCallback callback, object asyncState);

        Globales.ClsEstado<CalreNix.Asientos_linea> EndAsientos_linea_Update_Contrapartida(System.IAsyncResult result);

        /// <summary>
        /// BuscarLotesEnum and TipoSerie cross the wire as enum values. DataContractSerializer
        /// refuses a value that is not a defined member, so a cast such as (BuscarLotesEnum)99
        /// fails to serialize on the client before any request is sent.
        /// </summary>
        [System.ServiceModel.OperationContract]
        Globales.ClsEstado<System.Collections.Generic.List<BelteFen.LineaLoteGenerica>> BuscaLotes(BelteFen.TipoSerie tipoSerie, string usuario, BelteFen.BuscarLotesEnum tipo, BelteFen.LineaLoteGenerica linea);

        [System.ServiceModel.OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginBuscaLotes(BelteFen.TipoSerie tipoSerie, string usuario, BelteFen.BuscarLotesEnum tipo, BelteFen.LineaLoteGenerica linea, System.AsyncCallback callback, object asyncState);

        Globales.ClsEstado<System.Collections.Generic.List<BelteFen.LineaLoteGenerica>> EndBuscaLotes(System.IAsyncResult result);

        /// <summary>
        /// Shares usuario, tipo and linea with BuscaLotes, but adds a document to validate, its
        /// associated documents and a cut-off date. It returns an untyped ObjGlobal instead of
        /// ClsEstado&lt;List&lt;LineaLoteGenerica&gt;&gt;.
        /// </summary>
        [System.ServiceModel.OperationContract]
        Globales.ObjGlobal BuscaLotesFuncion(BelteFen.SerieNumero docAValidar, System.Collections.Generic.List<BelteFen.SerieNumero> docsAsociados, System.DateTime fechaHasta, string usuario, BelteFen.BuscarLotesEnum tipo, BelteFen.LineaLoteGenerica linea);

        [System.ServiceModel.OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginBuscaLotesFuncion(BelteFen.SerieNumero docAValidar, System.Collections.Generic.List<BelteFen.SerieNumero> docsAsociados, System.DateTime fechaHasta, string usuario, BelteFen.BuscarLotesEnum tipo, BelteFen.LineaLoteGenerica linea, System.AsyncCallback callback, object asyncState);

        Globales.ObjGlobal EndBuscaLotesFuncion(System.IAsyncResult result);

        /// <summary>
        /// cliente_articulo is a byte, 0 to 255. A value held as int must be cast, and an unchecked
        /// cast of 256 gives 0, so the range should be checked first.
        /// </summary>
        [System.ServiceModel.OperationContract]
        System.Collections.Generic.List<CalreNix.Campos_usuario> Campos_usuario_GetAllIncludesByTipo(byte cliente_articulo);

        [System.ServiceModel.OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginCampos_usuario_GetAllIncludesByTipo(byte cliente_articulo, System.AsyncCallback callback, object asyncState);

        System.Collections.Generic.List<CalreNix.Campos_usuario> EndCampos_usuario_GetAllIncludesByTipo(System.IAsyncResult result);

        /// <summary>
        /// The municipality is a Guid here, not the string codes that Municipio_GetByCodigoIne and
        /// Municipio_GetByPrimerCodigoPostal take. The reply is a non-nullable bool, so there are
        /// only two answers.
        /// </summary>
        [System.ServiceModel.OperationContract]
        bool Codigos_postales_Existe(System.Guid codigoMunicipio, string codigoPostal);

        [System.ServiceModel.OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginCodigos_postales_Existe(System.Guid codigoMunicipio, string codigoPostal, System.AsyncCallback callback, object asyncState);

        bool EndCodigos_postales_Existe(System.IAsyncResult result);

        /// <summary>
        /// Returns void, so the only sign of failure is an exception from the call. The operation
        /// is not one-way, so the caller still waits for the service's reply before going on.
        /// </summary>
        [System.ServiceModel.OperationContract]
        void CompruebaCadenaConexion(string usuario, string pwd, string bd, string server, string nombreAplicacion);

        [System.ServiceModel.OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginCompruebaCadenaConexion(string usuario, string pwd, string bd, string server, string nombreAplicacion, System.AsyncCallback callback, object asyncState);

        /// <summary>
        /// Has no result to return but is still required. It is where a fault raised by the
        /// synchronous operation reaches an asynchronous caller.
        /// </summary>
        void EndCompruebaCadenaConexion(System.IAsyncResult result);

        [System.ServiceModel.OperationContract]
        CalreNix.Contratos_venta Contratos_venta_GetByIdIncludeLineas(string Serie, long Numero);

        [System.ServiceModel.OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginContratos_venta_GetByIdIncludeLineas(string Serie, long Numero, System.AsyncCallback callback, object asyncState);

        CalreNix.Contratos_venta EndContratos_venta_GetByIdIncludeLineas(System.IAsyncResult result);

        /// <summary>
        /// TipoObjeto and ObjGlobal are also the inputs of GetByIdGlobal, ExisteByIdGlobal,
        /// ValidaObjetoGlobal, ValidaObjetoBorrarGlobal and UpdateObjetoGlobal. One contract shape
        /// serves every kind that TipoObjeto names, and the compiler can't check that the ObjGlobal
        /// sent fits the TipoObjeto chosen.
        /// </summary>
        [System.ServiceModel.OperationContract]
        Globales.ObjGlobal DeleteObjetoGlobal(Globales.TipoObjeto tipoObjeto, Globales.ObjGlobal obj);

        [System.ServiceModel.OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginDeleteObjetoGlobal(Globales.TipoObjeto tipoObjeto, Globales.ObjGlobal obj, System.AsyncCallback callback, object asyncState);

        Globales.ObjGlobal EndDeleteObjetoGlobal(System.IAsyncResult result);

        /// <summary>
        /// DataContractSerializer keeps a DateTime's Kind. A Local value is written with its offset
        /// and is converted when read, so client and service in different time zones may see
        /// different clock times for the same date.
        /// </summary>
        [System.ServiceModel.OperationContract]
        Globales.ClsEstado<object> Documentacion_DeleteDocumentacionFromDate(System.DateTime date);

        [System.ServiceModel.OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginDocumentacion_DeleteDocumentacionFromDate(System.DateTime date, System.AsyncCallback callback, object asyncState);

        Globales.ClsEstado<object> EndDocumentacion_DeleteDocumentacionFromDate(System.IAsyncResult result);

        /// <summary>
        /// Takes no inputs, so its Begin form has only callback and asyncState. The reply is
        /// ClsEstado&lt;object&gt;, and the caller has to cast whatever it carries.
        /// </summary>
        [System.ServiceModel.OperationContract]
        Globales.ClsEstado<object> Documentacion_GenerateDocumentacionFromFiles();

        [System.ServiceModel.OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginDocumentacion_GenerateDocumentacionFromFiles(System.AsyncCallback callback, object asyncState);

        Globales.ClsEstado<object> EndDocumentacion_GenerateDocumentacionFromFiles(System.IAsyncResult result);

        /// <summary>
        /// Combines the TipoObjeto selector of the global operations with the Serie/Numero key of
        /// the document lookups. The reply is an untyped ObjGlobal.
        /// </summary>
        [System.ServiceModel.OperationContract]
        Globales.ObjGlobal Documentos_GetBySerieNumeroTablasJustas(Globales.TipoObjeto tipo, string serie, long numero);

        [System.ServiceModel.OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginDocumentos_GetBySerieNumeroTablasJustas(Globales.TipoObjeto tipo, string serie, long numero, System.AsyncCallback callback, object asyncState);

        Globales.ObjGlobal EndDocumentos_GetBySerieNumeroTablasJustas(System.IAsyncResult result);

        /// <summary>
        /// Takes one string even though the parameter name is plural, unlike Articulos_GetByIds,
        /// which takes a List&lt;string&gt;. Asking about several articles takes one call each.
        /// </summary>
        [System.ServiceModel.OperationContract]
        bool Escandallo_ExistsEscandalloArticulo(string codigosArticulo);

        [System.ServiceModel.OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginEscandallo_ExistsEscandalloArticulo(string codigosArticulo, System.AsyncCallback callback, object asyncState);

        bool EndEscandallo_ExistsEscandalloArticulo(System.IAsyncResult result);

        /// <summary>
        /// Takes one article code and returns a single EscandalloLineaViewModel.
        /// </summary>
        [System.ServiceModel.OperationContract]
        Globales.EscandalloLineaViewModel Escandallo_GetEscandalloRecursivoByArticulo(string codigosArticulo);

        [System.ServiceModel.OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginEscandallo_GetEscandalloRecursivoByArticulo(string codigosArticulo, System.AsyncCallback callback, object asyncState);

        Globales.EscandalloLineaViewModel EndEscandallo_GetEscandalloRecursivoByArticulo(System.IAsyncResult result);

        /// <summary>
        /// The operation name contains ñ, and WCF builds the action and message element names from
        /// it. Client and service must use byte-for-byte the same spelling, including that
        /// character, or no operation matches.
        /// </summary>
        [System.ServiceModel.OperationContract]
        Globales.ObjGlobal Escandallo_ValidaLineaParaAñadir(byte tipoEscandallo, string articuloPrincipal, string articulo);

        [System.ServiceModel.OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginEscandallo_ValidaLineaParaAñadir(byte tipoEscandallo, string articuloPrincipal, string articulo, System.AsyncCallback callback, object asyncState);

        Globales.ObjGlobal EndEscandallo_ValidaLineaParaAñadir(System.IAsyncResult result);

        /// <summary>
        /// There is no underscore between cabecera and Get, unlike most names here, and the name
        /// must match as written. fecha is nullable, so the caller may send no date.
        /// </summary>
        [System.ServiceModel.OperationContract]
        CalreNix.Escandallo_cabecera Escandallo_cabeceraGetByArticuloIncludes(string codigoArticulo, System.Nullable<System.DateTime> fecha);

        [System.ServiceModel.OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginEscandallo_cabeceraGetByArticuloIncludes(string codigoArticulo, System.Nullable<System.DateTime> fecha, System.AsyncCallback callback, object asyncState);

        CalreNix.Escandallo_cabecera EndEscandallo_cabeceraGetByArticuloIncludes(System.IAsyncResult result);

        /// <summary>
        /// Both inputs are strings, so swapping codigoArticulo and fichaTecnica still compiles. The
        /// order is article first, then the ficha técnica code, as the names give.
        /// </summary>
        [System.ServiceModel.OperationContract]
        CalreNix.Escandallo_cabecera Escandallo_cabeceraGetByArticuloYFichaTecnicaIncludes(string codigoArticulo, string fichaTecnica);

        [System.ServiceModel.OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginEscandallo_cabeceraGetByArticuloYFichaTecnicaIncludes(string codigoArticulo, string fichaTecnica, System.AsyncCallback callback, object asyncState);

        CalreNix.Escandallo_cabecera EndEscandallo_cabeceraGetByArticuloYFichaTecnicaIncludes(System.IAsyncResult result);

        /// <summary>
        /// month is a plain int, so the contract does not limit it to 1 through 12. Any int the
        /// caller passes is sent as it is.
        /// </summary>
        [System.ServiceModel.OperationContract]
        System.Collections.Generic.List<Globales.PeriodicidadClientes> Estadisticas_GetPeriodicidadClientes(int month);

        [System.ServiceModel.OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginEstadisticas_GetPeriodicidadClientes(int month, System.AsyncCallback callback, object asyncState);

        System.Collections.Generic.List<Globales.PeriodicidadClientes> EndEstadisticas_GetPeriodicidadClientes(System.IAsyncResult result);

        /// <summary>
        /// null and an empty list are serialized differently, so listaGruposArticulos sent as null
        /// and sent as new List&lt;int&gt;() reach the service as different values. AFecha is
        /// required here, while fechaConMovimientosDesdeParaEstocs0 may be null.
        /// </summary>
        [System.ServiceModel.OperationContract]
        System.Collections.Generic.List<BelteFen.VEstocLote> EstocAFecha(System.Nullable<int> centro, string almacen, string articulo, string lote, System.DateTime AFecha, bool IncluirEstoc0, System.Nullable<System.DateTime> fechaConMovimientosDesdeParaEstocs0, System.Collections.Generic.List<int> listaGruposArticulos);

        [System.ServiceModel.OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginEstocAFecha(System.Nullable<int> centro, string almacen, string articulo, string lote, System.DateTime AFecha, bool IncluirEstoc0, System.Nullable<System.DateTime> fechaConMovimientosDesdeParaEstocs0, System.Collections.Generic.List<int> listaGruposArticulos, System.AsyncCallback callback, object asyncState);

        System.Collections.Generic.List<BelteFen.VEstocLote> EndEstocAFecha(System.IAsyncResult result);

        /// <summary>
        /// Same inputs as GetByIdGlobal, but the reply is a non-nullable bool instead of the object
        /// itself.
        /// </summary>
        [System.ServiceModel.OperationContract]
        bool ExisteByIdGlobal(Globales.TipoObjeto tipo, Globales.ObjGlobal obj);

        [System.ServiceModel.OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginExisteByIdGlobal(Globales.TipoObjeto tipo, Globales.ObjGlobal obj, System.AsyncCallback callback, object asyncState);

        bool EndExisteByIdGlobal(System.IAsyncResult result);

        [System.ServiceModel.OperationContract]
        CalreNix.FT_articulos FT_Articulos_GetByIdIncludesBasic(string codigo_FT);

        [System.ServiceModel.OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginFT_Articulos_GetByIdIncludesBasic(string codigo_FT, System.AsyncCallback callback, object asyncState);

        CalreNix.FT_articulos EndFT_Articulos_GetByIdIncludesBasic(System.IAsyncResult result);

        /// <summary>
        /// The new identifier comes back as string, the same type as codigo_FT in
        /// FT_Articulos_GetByIdIncludesBasic above, so it can be passed to that operation without
        /// conversion.
        /// </summary>
        [System.ServiceModel.OperationContract]
        string FT_Articulos_GetNewId(string codigoArticulo);

        [System.ServiceModel.OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginFT_Articulos_GetNewId(string codigoArticulo, System.AsyncCallback callback, object asyncState);

        string EndFT_Articulos_GetNewId(System.IAsyncResult result);

        /// <summary>
        /// Same inputs and return type as Fac_compra_GetByIdOnlyTablasFactura below. The two differ
        /// only in the operation called.
        /// </summary>
        [System.ServiceModel.OperationContract]
        CalreNix.Fac_compra Fac_compra_GetByIdIncludeLineas(string Serie, long Numero);

        [System.ServiceModel.OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginFac_compra_GetByIdIncludeLineas(string Serie, long Numero, System.AsyncCallback callback, object asyncState);

        CalreNix.Fac_compra EndFac_compra_GetByIdIncludeLineas(System.IAsyncResult result);

        [System.ServiceModel.OperationContract]
        CalreNix.Fac_compra Fac_compra_GetByIdOnlyTablasFactura(string Serie, long Numero);

        [System.ServiceModel.OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginFac_compra_GetByIdOnlyTablasFactura(string Serie, long Numero, System.AsyncCallback callback, object asyncState);

        CalreNix.Fac_compra EndFac_compra_GetByIdOnlyTablasFactura(System.IAsyncResult result);

        /// <summary>
        /// fk_forma_pago is a non-nullable int. A value from Persona_GetFormaPagoByCodigo, which
        /// returns int?, must be checked for null first, because reading .Value of a null int?
        /// throws InvalidOperationException.
        /// </summary>
        [System.ServiceModel.OperationContract]
        Globales.ObjGlobal Facturas_simpl_cabecera_GenerateAlbaranFromFacturaSimpl(CalreNix.Facturas_simpl_cabecera obj, int fk_forma_pago, string seriePorPc);

        [System.ServiceModel.OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginFacturas_simpl_cabecera_GenerateAlbaranFromFacturaSimpl(CalreNix.Facturas_simpl_cabecera obj, int fk_forma_pago, string seriePorPc, System.AsyncCallback callback, object asyncState);

        Globales.ObjGlobal EndFacturas_simpl_cabecera_GenerateAlbaranFromFacturaSimpl(System.IAsyncResult result);

        /// <summary>
        /// Sends the whole Facturas_simpl_cabecera with a usuario string. The reply is typed with
        /// the same entity, so the caller should take what comes back rather than keep the copy it
        /// sent.
        /// </summary>
        [System.ServiceModel.OperationContract]
        Globales.ClsEstado<CalreNix.Facturas_simpl_cabecera> Facturas_simpl_cabecera_UpdateAll(CalreNix.Facturas_simpl_cabecera obj, string usuario);

        [System.ServiceModel.OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginFacturas_simpl_cabecera_UpdateAll(CalreNix.Facturas_simpl_cabecera obj, string usuario, System.AsyncCallback callback, object asyncState);

        Globales.ClsEstado<CalreNix.Facturas_simpl_cabecera> EndFacturas_simpl_cabecera_UpdateAll(System.IAsyncResult result);

        /// <summary>
        /// Same Serie/Numero shape as the Fac_compra pair above, with Facturas_venta as the result.
        /// </summary>
        [System.ServiceModel.OperationContract]
        CalreNix.Facturas_venta Facturas_venta_GetByIdIncludeLineas(string Serie, long Numero);

        [System.ServiceModel.OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginFacturas_venta_GetByIdIncludeLineas(string Serie, long Numero, System.AsyncCallback callback, object asyncState);

        CalreNix.Facturas_venta EndFacturas_venta_GetByIdIncludeLineas(System.IAsyncResult result);

        [System.ServiceModel.OperationContract]
        CalreNix.Facturas_venta Facturas_venta_GetByIdOnlyTablasFactura(string Serie, long Numero);

        [System.ServiceModel.OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginFacturas_venta_GetByIdOnlyTablasFactura(string Serie, long Numero, System.AsyncCallback callback, object asyncState);

        CalreNix.Facturas_venta EndFacturas_venta_GetByIdOnlyTablasFactura(System.IAsyncResult result);

        /// <summary>
        /// Six bools come in a row: isVenta, presupuestos, pedidos, albaranes, contratos and
        /// hojasCarga. A positional call with true/false literals is easy to misorder without a
        /// compile error, so named arguments help. numeroDesde and numeroHasta are decimal, and
        /// centro alone may be null.
        /// </summary>
        [System.ServiceModel.OperationContract]
        System.Collections.Generic.List<Globales.DocumentosEstado> Facturas_venta_GetDocumentosEstados(string cliente, string serie, string articulo, System.Nullable<int> centro, decimal numeroDesde, decimal numeroHasta, System.DateTime fechaDesde, System.DateTime fechaHasta, bool isVenta, bool presupuestos, bool pedidos, bool albaranes, bool contratos, bool hojasCarga);

        [System.ServiceModel.OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginFacturas_venta_GetDocumentosEstados(string cliente, string serie, string articulo, System.Nullable<int> centro, decimal numeroDesde, decimal numeroHasta, System.DateTime fechaDesde, System.DateTime fechaHasta, bool isVenta, bool presupuestos, bool pedidos, bool albaranes, bool contratos, bool hojasCarga, System.AsyncCallback callback, object asyncState);

        System.Collections.Generic.List<Globales.DocumentosEstado> EndFacturas_venta_GetDocumentosEstados(System.IAsyncResult result);

        /// <summary>
        /// All filters travel inside one FacturacionCondicion object, so adding a filter changes
        /// that type and not this signature.
        /// </summary>
        [System.ServiceModel.OperationContract]
        System.Collections.Generic.List<Globales.VentasClienteArticulo> Facturas_venta_GetVentasClienteArticulo(BelteFen.FacturacionCondicion condicion);

        [System.ServiceModel.OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginFacturas_venta_GetVentasClienteArticulo(BelteFen.FacturacionCondicion condicion, System.AsyncCallback callback, object asyncState);

        System.Collections.Generic.List<Globales.VentasClienteArticulo> EndFacturas_venta_GetVentasClienteArticulo(System.IAsyncResult result);

        /// <summary>
        /// idFinca is a string here, while Fincas_cultivos_GetByIDFincaArticuloDesdeFecha,
        /// Fincas_cultivos_GetByIdFincaParcela, Fincas_parcelas_Existe and
        /// Productore_GetByIdPersonaExterno take an int idFinca. Values with the same name can't be
        /// passed between them unchanged.
        /// </summary>
        [System.ServiceModel.OperationContract]
        CalreNix.Finca Fincas_GetByIdFinca(string idFinca);

        [System.ServiceModel.OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginFincas_GetByIdFinca(string idFinca, System.AsyncCallback callback, object asyncState);

        CalreNix.Finca EndFincas_GetByIdFinca(System.IAsyncResult result);

        /// <summary>
        /// Keyed by an int codigo, not by the string that Fincas_GetByIdFinca takes.
        /// </summary>
        [System.ServiceModel.OperationContract]
        CalreNix.Finca Fincas_GetByIdIncludesTotal(int codigo);

        [System.ServiceModel.OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginFincas_GetByIdIncludesTotal(int codigo, System.AsyncCallback callback, object asyncState);

        CalreNix.Finca EndFincas_GetByIdIncludesTotal(System.IAsyncResult result);

        /// <summary>
        /// The name has ID in capitals, while Fincas_cultivos_GetByIdFincaParcela uses Id.
        /// Operation names are case-sensitive and must match the service as spelt.
        /// </summary>
        [System.ServiceModel.OperationContract]
        CalreNix.Fincas_cultivos Fincas_cultivos_GetByIDFincaArticuloDesdeFecha(int idFinca, string articulo, System.DateTime desdefecha);

        [System.ServiceModel.OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginFincas_cultivos_GetByIDFincaArticuloDesdeFecha(int idFinca, string articulo, System.DateTime desdefecha, System.AsyncCallback callback, object asyncState);

        CalreNix.Fincas_cultivos EndFincas_cultivos_GetByIDFincaArticuloDesdeFecha(System.IAsyncResult result);

        [System.ServiceModel.OperationContract]
        CalreNix.Fincas_cultivos Fincas_cultivos_GetByIdFincaParcela(int idFinca, int idParcela);

        [System.ServiceModel.OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginFincas_cultivos_GetByIdFincaParcela(int idFinca, int idParcela, System.AsyncCallback callback, object asyncState);

        CalreNix.Fincas_cultivos EndFincas_cultivos_GetByIdFincaParcela(System.IAsyncResult result);

        /// <summary>
        /// Two int inputs in a row, so swapping idFinca and idParcela compiles and quietly asks
        /// about another pair.
        /// </summary>
        [System.ServiceModel.OperationContract]
        bool Fincas_parcelas_Existe(int idFinca, int idParcela);

        [System.ServiceModel.OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginFincas_parcelas_Existe(int idFinca, int idParcela, System.AsyncCallback callback, object asyncState);

        bool EndFincas_parcelas_Existe(System.IAsyncResult result);

        /// <summary>
        /// A DataTable can only be serialized if its TableName is set; an unnamed table fails on
        /// the client before the request is sent. The whole table, every row, goes in one message.
        /// </summary>
        [System.ServiceModel.OperationContract]
        Globales.ObjGlobal GeneraAjusteInventarioConEstocCDAlnorel(int fkCentro, string tipoMov, System.Data.DataTable tablaCDAlnorel, System.DateTime fecha);

        [System.ServiceModel.OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginGeneraAjusteInventarioConEstocCDAlnorel(int fkCentro, string tipoMov, System.Data.DataTable tablaCDAlnorel, System.DateTime fecha, System.AsyncCallback callback, object asyncState);

        Globales.ObjGlobal EndGeneraAjusteInventarioConEstocCDAlnorel(System.IAsyncResult result);

        /// <summary>
        /// Same four inputs and return type as GeneraAjusteInventarioConEstocCDAlnorel, with the
        /// same TableName rule for the DataTable. Only the operation called differs.
        /// </summary>
        [System.ServiceModel.OperationContract]
        Globales.ObjGlobal GeneraAjusteInventarioConEstocCDSolrelor(int fkCentro, string tipoMov, System.Data.DataTable tablaCDSolrelor, System.DateTime fecha);

        [System.ServiceModel.OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginGeneraAjusteInventarioConEstocCDSolrelor(int fkCentro, string tipoMov, System.Data.DataTable tablaCDSolrelor, System.DateTime fecha, System.AsyncCallback callback, object asyncState);

        Globales.ObjGlobal EndGeneraAjusteInventarioConEstocCDSolrelor(System.IAsyncResult result);

        /// <summary>
        /// Takes only the TipoObjeto, with no filter or page inputs, unlike GetW and GetWPag below.
        /// </summary>
        [System.ServiceModel.OperationContract]
        Globales.ObjGlobal GetAllGlobal(Globales.TipoObjeto tipo);

        [System.ServiceModel.OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginGetAllGlobal(Globales.TipoObjeto tipo, System.AsyncCallback callback, object asyncState);

        Globales.ObjGlobal EndGetAllGlobal(System.IAsyncResult result);

        /// <summary>
        /// GetByIdGlobal, GetByIdIncludesGlobal and GetByIdIncludesPersonalizadoGlobal share this
        /// exact signature. Choosing among them is only a matter of which operation name is called.
        /// </summary>
        [System.ServiceModel.OperationContract]
        Globales.ObjGlobal GetByIdGlobal(Globales.TipoObjeto tipo, Globales.ObjGlobal obj);

        [System.ServiceModel.OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginGetByIdGlobal(Globales.TipoObjeto tipo, Globales.ObjGlobal obj, System.AsyncCallback callback, object asyncState);

        Globales.ObjGlobal EndGetByIdGlobal(System.IAsyncResult result);

        [System.ServiceModel.OperationContract]
        Globales.ObjGlobal GetByIdIncludesGlobal(Globales.TipoObjeto tipo, Globales.ObjGlobal obj);

        [System.ServiceModel.OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginGetByIdIncludesGlobal(Globales.TipoObjeto tipo, Globales.ObjGlobal obj, System.AsyncCallback callback, object asyncState);

        Globales.ObjGlobal EndGetByIdIncludesGlobal(System.IAsyncResult result);

        [System.ServiceModel.OperationContract]
        Globales.ObjGlobal GetByIdIncludesPersonalizadoGlobal(Globales.TipoObjeto tipo, Globales.ObjGlobal obj);

        [System.ServiceModel.OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginGetByIdIncludesPersonalizadoGlobal(Globales.TipoObjeto tipo, Globales.ObjGlobal obj, System.AsyncCallback callback, object asyncState);

        Globales.ObjGlobal EndGetByIdIncludesPersonalizadoGlobal(System.IAsyncResult result);

        /// <summary>
        /// A DataSet is serialized with its schema as well as its rows, so replies of this type are
        /// larger than a typed list with the same data.
        /// </summary>
        [System.ServiceModel.OperationContract]
        System.Data.DataSet GetDatasetByCondiciones(Globales.ListadosEnum tipo, Globales.ObjGlobal obj);

        [System.ServiceModel.OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginGetDatasetByCondiciones(Globales.ListadosEnum tipo, Globales.ObjGlobal obj, System.AsyncCallback callback, object asyncState);

        System.Data.DataSet EndGetDatasetByCondiciones(System.IAsyncResult result);

        /// <summary>
        /// Two bools are separated by strings here, and AFecha is nullable, although EstocAFecha
        /// takes a required DateTime. Three strings come in a row (almacen, articulo, lote), so
        /// their order must follow the parameter names.
        /// </summary>
        [System.ServiceModel.OperationContract]
        System.Data.DataSet GetDatasetConsultaValidaEstoc(BelteFen.TipoSerie TipoTemporal, bool ConsultarTrue_ValidarFalse, string usuario, string almacen, string articulo, string lote, System.Nullable<int> centro, bool mostrarEtiquetas, System.Nullable<System.DateTime> AFecha);

        [System.ServiceModel.OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginGetDatasetConsultaValidaEstoc(BelteFen.TipoSerie TipoTemporal, bool ConsultarTrue_ValidarFalse, string usuario, string almacen, string articulo, string lote, System.Nullable<int> centro, bool mostrarEtiquetas, System.Nullable<System.DateTime> AFecha, System.AsyncCallback callback, object asyncState);

        System.Data.DataSet EndGetDatasetConsultaValidaEstoc(System.IAsyncResult result);

        /// <summary>
        /// The person key is a string and the address key a Guid, so the two can't be swapped by
        /// mistake.
        /// </summary>
        [System.ServiceModel.OperationContract]
        CalreNix.Personas_direcciones GetDireccionPersona(string CodigoPersona, System.Guid CodigoDireccion);

        [System.ServiceModel.OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginGetDireccionPersona(string CodigoPersona, System.Guid CodigoDireccion, System.AsyncCallback callback, object asyncState);

        CalreNix.Personas_direcciones EndGetDireccionPersona(System.IAsyncResult result);

        /// <summary>
        /// The reply is typed object, so its concrete type is not fixed by the contract and the
        /// caller must test or cast it. GetNumeroLibreSeries at the end returns a long.
        /// </summary>
        [System.ServiceModel.OperationContract]
        object GetNumeroLibre(Globales.TipoObjeto tipo);

        [System.ServiceModel.OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginGetNumeroLibre(Globales.TipoObjeto tipo, System.AsyncCallback callback, object asyncState);

        object EndGetNumeroLibre(System.IAsyncResult result);

        /// <summary>
        /// tipo is a single char, so a string must be reduced to one character before the call, for
        /// example "A"[0]. The result comes back as a string that the caller parses itself.
        /// </summary>
        [System.ServiceModel.OperationContract]
        string GetValoresAsientos(string sqlOperacion, char tipo, System.DateTime fechaInicio, System.DateTime fechaFin, System.Nullable<short> codigoReparto);

        [System.ServiceModel.OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginGetValoresAsientos(string sqlOperacion, char tipo, System.DateTime fechaInicio, System.DateTime fechaFin, System.Nullable<short> codigoReparto, System.AsyncCallback callback, object asyncState);

        string EndGetValoresAsientos(System.IAsyncResult result);

        /// <summary>
        /// GetW, GetWNumPages and GetWPag share TipoObjeto and two filter strings, and GetWPag adds
        /// a ushort page. A page count is only meaningful for the pages fetched with the same two
        /// strings.
        /// </summary>
        [System.ServiceModel.OperationContract]
        Globales.ObjGlobal GetW(Globales.TipoObjeto tipoObjeto, string sqlBuscaCualquierCampo, string sqlAnd);

        [System.ServiceModel.OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginGetW(Globales.TipoObjeto tipoObjeto, string sqlBuscaCualquierCampo, string sqlAnd, System.AsyncCallback callback, object asyncState);

        Globales.ObjGlobal EndGetW(System.IAsyncResult result);

        /// <summary>
        /// Returns the page count as int, while GetWPag takes nPag as ushort, 0 to 65535. A count
        /// above that range can't be asked for page by page: 70000 cast unchecked to ushort becomes
        /// 4464.
        /// </summary>
        [System.ServiceModel.OperationContract]
        int GetWNumPages(Globales.TipoObjeto tipoObjeto, string sqlWhere, string sqlAnd);

        [System.ServiceModel.OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginGetWNumPages(Globales.TipoObjeto tipoObjeto, string sqlWhere, string sqlAnd, System.AsyncCallback callback, object asyncState);

        int EndGetWNumPages(System.IAsyncResult result);

        /// <summary>
        /// nPag is ushort, so a negative page can't be expressed. The two strings should be the
        /// ones given to GetWNumPages.
        /// </summary>
        [System.ServiceModel.OperationContract]
        Globales.ObjGlobal GetWPag(Globales.TipoObjeto tipoObjeto, ushort nPag, string sqlWhere, string sqlAnd);

        [System.ServiceModel.OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginGetWPag(Globales.TipoObjeto tipoObjeto, ushort nPag, string sqlWhere, string sqlAnd, System.AsyncCallback callback, object asyncState);

        Globales.ObjGlobal EndGetWPag(System.IAsyncResult result);

        /// <summary>
        /// Takes no inputs, and the reply is one InformeSegurosTotal.
        /// </summary>
        [System.ServiceModel.OperationContract]
        Globales.InformeSegurosTotal Incidencias_GetInformeSeguros();

        [System.ServiceModel.OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginIncidencias_GetInformeSeguros(System.AsyncCallback callback, object asyncState);

        Globales.InformeSegurosTotal EndIncidencias_GetInformeSeguros(System.IAsyncResult result);

        /// <summary>
        /// Sends an Incidencia, but the reply is typed with V_IncidenciasDescripciones. The caller
        /// receives a different type from the one it sent.
        /// </summary>
        [System.ServiceModel.OperationContract]
        Globales.ClsEstado<CalreNix.V_IncidenciasDescripciones> Incidencias_UpdateIncidencia(CalreNix.Incidencia Pr);

        [System.ServiceModel.OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginIncidencias_UpdateIncidencia(CalreNix.Incidencia Pr, System.AsyncCallback callback, object asyncState);

        Globales.ClsEstado<CalreNix.V_IncidenciasDescripciones> EndIncidencias_UpdateIncidencia(System.IAsyncResult result);

        /// <summary>
        /// Sends a list, but the reply is typed ClsEstado&lt;Incidencia&gt; with a single element
        /// type, not a list.
        /// </summary>
        [System.ServiceModel.OperationContract]
        Globales.ClsEstado<CalreNix.Incidencia> Incidencias_UpdateIncidencias(System.Collections.Generic.List<CalreNix.Incidencia> incidencias);

        [System.ServiceModel.OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginIncidencias_UpdateIncidencias(System.Collections.Generic.List<CalreNix.Incidencia> incidencias, System.AsyncCallback callback, object asyncState);

        Globales.ClsEstado<CalreNix.Incidencia> EndIncidencias_UpdateIncidencias(System.IAsyncResult result);

        /// <summary>
        /// Takes a Guid id as well as serie and numero, unlike Sepa_cabecera_ExistsSerieNumero in
        /// the Tesoreria part, which takes only the pair.
        /// </summary>
        [System.ServiceModel.OperationContract]
        bool Inventario_cabecera_ExistsSerieNumero(System.Guid id, string serie, long numero);

        [System.ServiceModel.OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginInventario_cabecera_ExistsSerieNumero(System.Guid id, string serie, long numero, System.AsyncCallback callback, object asyncState);

        bool EndInventario_cabecera_ExistsSerieNumero(System.IAsyncResult result);

        /// <summary>
        /// The Guid parameter is named codigo here, although other Guid keys are named id or Id.
        /// Only its name in the message differs.
        /// </summary>
        [System.ServiceModel.OperationContract]
        CalreNix.Inventario_cabecera Inventario_cabecera_GetByIdIncludesAll(System.Guid codigo);

        [System.ServiceModel.OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginInventario_cabecera_GetByIdIncludesAll(System.Guid codigo, System.AsyncCallback callback, object asyncState);

        CalreNix.Inventario_cabecera EndInventario_cabecera_GetByIdIncludesAll(System.IAsyncResult result);

        /// <summary>
        /// The prefix is Liquidacione_ without a final s, unlike the Liquidaciones_ operations
        /// around it. The name must match as spelt.
        /// </summary>
        [System.ServiceModel.OperationContract]
        Globales.LiquidacionCampos Liquidacione_GetCamposReportBySerieNumero(string serie, long numero);

        [System.ServiceModel.OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginLiquidacione_GetCamposReportBySerieNumero(string serie, long numero, System.AsyncCallback callback, object asyncState);

        Globales.LiquidacionCampos EndLiquidacione_GetCamposReportBySerieNumero(System.IAsyncResult result);

        [System.ServiceModel.OperationContract]
        System.Collections.Generic.List<Globales.IvasPorcentajes> Liquidaciones_Articulos_PorcentajesIvaByPersona(string persona, System.Collections.Generic.List<string> articulos);

        [System.ServiceModel.OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginLiquidaciones_Articulos_PorcentajesIvaByPersona(string persona, System.Collections.Generic.List<string> articulos, System.AsyncCallback callback, object asyncState);

        System.Collections.Generic.List<Globales.IvasPorcentajes> EndLiquidaciones_Articulos_PorcentajesIvaByPersona(System.IAsyncResult result);

        /// <summary>
        /// Both the operation name and the campaña parameter contain ñ, so both must match the
        /// service exactly. tipoRegimenSS is a byte, 0 to 255.
        /// </summary>
        [System.ServiceModel.OperationContract]
        bool Liquidaciones_ExistsBySeccionCampañaTipoRegimenNumLiqImportacio(int seccion, int campaña, byte tipoRegimenSS, long numLiqImportacio);

        [System.ServiceModel.OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginLiquidaciones_ExistsBySeccionCampañaTipoRegimenNumLiqImportacio(int seccion, int campaña, byte tipoRegimenSS, long numLiqImportacio, System.AsyncCallback callback, object asyncState);

        bool EndLiquidaciones_ExistsBySeccionCampañaTipoRegimenNumLiqImportacio(System.IAsyncResult result);

        /// <summary>
        /// Takes long ids and returns whole Liquidacione objects. An empty list still makes a round
        /// trip.
        /// </summary>
        [System.ServiceModel.OperationContract]
        System.Collections.Generic.List<CalreNix.Liquidacione> Liquidaciones_GetAllIdsLiquidacion(System.Collections.Generic.List<long> listLiquidaciones);

        [System.ServiceModel.OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginLiquidaciones_GetAllIdsLiquidacion(System.Collections.Generic.List<long> listLiquidaciones, System.AsyncCallback callback, object asyncState);

        System.Collections.Generic.List<CalreNix.Liquidacione> EndLiquidaciones_GetAllIdsLiquidacion(System.IAsyncResult result);

        [System.ServiceModel.OperationContract]
        CalreNix.Liquidacione Liquidaciones_GetByIdIncludeLineas(string Serie, long Numero);

        [System.ServiceModel.OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginLiquidaciones_GetByIdIncludeLineas(string Serie, long Numero, System.AsyncCallback callback, object asyncState);

        CalreNix.Liquidacione EndLiquidaciones_GetByIdIncludeLineas(System.IAsyncResult result);

        /// <summary>
        /// The reply is a Dictionary keyed by long, so it holds at most one entry per id even if
        /// the input list repeats one. The contract doesn't promise an entry for every id sent, so
        /// look entries up with TryGetValue rather than the indexer.
        /// </summary>
        [System.ServiceModel.OperationContract]
        System.Collections.Generic.Dictionary<long, CalreNix.LiquidacionImportesPendientesDTO> Liquidaciones_GetImportesPendientes(System.Collections.Generic.List<long> listLiquidaciones);

        [System.ServiceModel.OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginLiquidaciones_GetImportesPendientes(System.Collections.Generic.List<long> listLiquidaciones, System.AsyncCallback callback, object asyncState);

        System.Collections.Generic.Dictionary<long, CalreNix.LiquidacionImportesPendientesDTO> EndLiquidaciones_GetImportesPendientes(System.IAsyncResult result);

        /// <summary>
        /// tipoliquidacion is a non-nullable short here, but a short? in the Alb_liq operations,
        /// and the dates are nullable. The bool includes and the person list follow the numeric
        /// filters.
        /// </summary>
        [System.ServiceModel.OperationContract]
        System.Collections.Generic.List<CalreNix.Liquidacione> Liquidaciones_GetLiquidacionesByClase(int seccion, int campana, System.Nullable<int> centro, System.Nullable<int> empresa, short tipoliquidacion, System.Nullable<System.DateTime> fechaInicio, System.Nullable<System.DateTime> fechaFin, short clase, bool includes, System.Collections.Generic.List<string> listPersonas);

        [System.ServiceModel.OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginLiquidaciones_GetLiquidacionesByClase(int seccion, int campana, System.Nullable<int> centro, System.Nullable<int> empresa, short tipoliquidacion, System.Nullable<System.DateTime> fechaInicio, System.Nullable<System.DateTime> fechaFin, short clase, bool includes, System.Collections.Generic.List<string> listPersonas, System.AsyncCallback callback, object asyncState);

        System.Collections.Generic.List<CalreNix.Liquidacione> EndLiquidaciones_GetLiquidacionesByClase(System.IAsyncResult result);

        /// <summary>
        /// The Dictionary that comes back uses the default string comparer. Lookups are
        /// case-sensitive: "ab" and "AB" are different keys.
        /// </summary>
        [System.ServiceModel.OperationContract]
        System.Collections.Generic.Dictionary<string, string> Liquidaciones_GetSeriesPersonas(System.Collections.Generic.List<string> listPersonas);

        [System.ServiceModel.OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginLiquidaciones_GetSeriesPersonas(System.Collections.Generic.List<string> listPersonas, System.AsyncCallback callback, object asyncState);

        System.Collections.Generic.Dictionary<string, string> EndLiquidaciones_GetSeriesPersonas(System.IAsyncResult result);

        /// <summary>
        /// The list parameter is named listImportaciones, but its elements are Liquidacione. The
        /// reply is an untyped ObjGlobal.
        /// </summary>
        [System.ServiceModel.OperationContract]
        Globales.ObjGlobal Liquidaciones_UpdateAll(System.Collections.Generic.List<CalreNix.Liquidacione> listImportaciones);

        [System.ServiceModel.OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginLiquidaciones_UpdateAll(System.Collections.Generic.List<CalreNix.Liquidacione> listImportaciones, System.AsyncCallback callback, object asyncState);

        Globales.ObjGlobal EndLiquidaciones_UpdateAll(System.IAsyncResult result);

        /// <summary>
        /// OperacionEspecial is also the first input of OPOperaciones and OperacionesEspeciales.
        /// Here the reply is typed as a List of V_Movimientos rather than an ObjGlobal.
        /// </summary>
        [System.ServiceModel.OperationContract]
        System.Collections.Generic.List<CalreNix.V_Movimientos> ListaVMovimientos_GetByOperacionEspecial(Globales.OperacionEspecial operacion, Globales.ObjGlobal obj);

        [System.ServiceModel.OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginListaVMovimientos_GetByOperacionEspecial(Globales.OperacionEspecial operacion, Globales.ObjGlobal obj, System.AsyncCallback callback, object asyncState);

        System.Collections.Generic.List<CalreNix.V_Movimientos> EndListaVMovimientos_GetByOperacionEspecial(System.IAsyncResult result);

        [System.ServiceModel.OperationContract]
        CalreNix.Movimiento Movimientos_GetByAuxCodigo(string auxCodigo);

        [System.ServiceModel.OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginMovimientos_GetByAuxCodigo(string auxCodigo, System.AsyncCallback callback, object asyncState);

        CalreNix.Movimiento EndMovimientos_GetByAuxCodigo(System.IAsyncResult result);

        /// <summary>
        /// Takes only a date, with no article or centre filter, unlike the next operation.
        /// </summary>
        [System.ServiceModel.OperationContract]
        System.Collections.Generic.List<Globales.ExistenciasArticuloFecha> Movimientos_GetExistenciasArticuloFecha(System.DateTime fecha);

        [System.ServiceModel.OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginMovimientos_GetExistenciasArticuloFecha(System.DateTime fecha, System.AsyncCallback callback, object asyncState);

        System.Collections.Generic.List<Globales.ExistenciasArticuloFecha> EndMovimientos_GetExistenciasArticuloFecha(System.IAsyncResult result);

        /// <summary>
        /// fkCentro may be null, while codigoArticulo and fecha must be given.
        /// </summary>
        [System.ServiceModel.OperationContract]
        System.Collections.Generic.List<Globales.ExistenciasArticuloFechaLote> Movimientos_GetListExistenciasArticuloFechaLote(string codigoArticulo, System.DateTime fecha, System.Nullable<int> fkCentro);

        [System.ServiceModel.OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginMovimientos_GetListExistenciasArticuloFechaLote(string codigoArticulo, System.DateTime fecha, System.Nullable<int> fkCentro, System.AsyncCallback callback, object asyncState);

        System.Collections.Generic.List<Globales.ExistenciasArticuloFechaLote> EndMovimientos_GetListExistenciasArticuloFechaLote(System.IAsyncResult result);

        /// <summary>
        /// Three strings follow in the order Fk_almacen, lote, Fk_articulo, which differs from
        /// EstocAFecha's almacen, articulo, lote. Passing arguments in the other operation's order
        /// still compiles.
        /// </summary>
        [System.ServiceModel.OperationContract]
        System.Collections.Generic.List<Globales.ExistenciasArticuloFechaLoteMovimiento> Movimientos_GetMovimientosArticuloLoteFecha(System.Nullable<int> fk_centro, string Fk_almacen, string lote, string Fk_articulo, System.DateTime fechaHasta);

        [System.ServiceModel.OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginMovimientos_GetMovimientosArticuloLoteFecha(System.Nullable<int> fk_centro, string Fk_almacen, string lote, string Fk_articulo, System.DateTime fechaHasta, System.AsyncCallback callback, object asyncState);

        System.Collections.Generic.List<Globales.ExistenciasArticuloFechaLoteMovimiento> EndMovimientos_GetMovimientosArticuloLoteFecha(System.IAsyncResult result);

        /// <summary>
        /// The reply is int?, so a caller must handle null before using it as a line number.
        /// </summary>
        [System.ServiceModel.OperationContract]
        System.Nullable<int> Movimientos_GetNumeroLineaLibre(string tipoMov);

        [System.ServiceModel.OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginMovimientos_GetNumeroLineaLibre(string tipoMov, System.AsyncCallback callback, object asyncState);

        System.Nullable<int> EndMovimientos_GetNumeroLineaLibre(System.IAsyncResult result);

        /// <summary>
        /// All three filters are nullable, so any of them may be left out. terminal is a short,
        /// -32768 to 32767.
        /// </summary>
        [System.ServiceModel.OperationContract]
        System.Collections.Generic.List<CalreNix.Movimientos_caja> Movimientos_caja_GetByTerminalFecha(System.Nullable<short> terminal, System.Nullable<System.DateTime> fechaDesde, System.Nullable<System.DateTime> fechaHasta);

        [System.ServiceModel.OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginMovimientos_caja_GetByTerminalFecha(System.Nullable<short> terminal, System.Nullable<System.DateTime> fechaDesde, System.Nullable<System.DateTime> fechaHasta, System.AsyncCallback callback, object asyncState);

        System.Collections.Generic.List<CalreNix.Movimientos_caja> EndMovimientos_caja_GetByTerminalFecha(System.IAsyncResult result);

        /// <summary>
        /// Takes serieTipoDoc and usuario as strings, and returns a non-nullable bool.
        /// </summary>
        [System.ServiceModel.OperationContract]
        bool Movimientos_temporales_DeleteAllByTipus(string serieTipoDoc, string usuario);

        [System.ServiceModel.OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginMovimientos_temporales_DeleteAllByTipus(string serieTipoDoc, string usuario, System.AsyncCallback callback, object asyncState);

        bool EndMovimientos_temporales_DeleteAllByTipus(System.IAsyncResult result);

        [System.ServiceModel.OperationContract]
        CalreNix.Municipio Municipio_GetByCodigoIne(string codigoIne);

        [System.ServiceModel.OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginMunicipio_GetByCodigoIne(string codigoIne, System.AsyncCallback callback, object asyncState);

        CalreNix.Municipio EndMunicipio_GetByCodigoIne(System.IAsyncResult result);

        /// <summary>
        /// Both Municipio lookups take one string and return one Municipio. A null reply is
        /// possible for a reference type, so check before use.
        /// </summary>
        [System.ServiceModel.OperationContract]
        CalreNix.Municipio Municipio_GetByPrimerCodigoPostal(string codigopostal);

        [System.ServiceModel.OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginMunicipio_GetByPrimerCodigoPostal(string codigopostal, System.AsyncCallback callback, object asyncState);

        CalreNix.Municipio EndMunicipio_GetByPrimerCodigoPostal(System.IAsyncResult result);

        /// <summary>
        /// Takes the same OperacionEspecial enum as OperacionesEspeciales, but a CalreNix.Op
        /// instead of an ObjGlobal.
        /// </summary>
        [System.ServiceModel.OperationContract]
        Globales.ObjGlobal OPOperaciones(Globales.OperacionEspecial operacion, CalreNix.Op obj);

        [System.ServiceModel.OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginOPOperaciones(Globales.OperacionEspecial operacion, CalreNix.Op obj, System.AsyncCallback callback, object asyncState);

        Globales.ObjGlobal EndOPOperaciones(System.IAsyncResult result);

        /// <summary>
        /// The prefix is OP_ here but Op_ in Op_GetByIdIncludes and the others below, and the p in
        /// Getproducciones is lower case. Every name must match exactly as written.
        /// </summary>
        [System.ServiceModel.OperationContract]
        System.Collections.Generic.List<Globales.ProduccionesPrevistasArticulo> OP_GetproduccionesPrevistasMes(System.DateTime fecha);

        [System.ServiceModel.OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginOP_GetproduccionesPrevistasMes(System.DateTime fecha, System.AsyncCallback callback, object asyncState);

        System.Collections.Generic.List<Globales.ProduccionesPrevistasArticulo> EndOP_GetproduccionesPrevistasMes(System.IAsyncResult result);

        /// <summary>
        /// The bool traerCabecerasConPesos follows the required start date, and the reply is a list
        /// of OP_control_pesos_cabecera.
        /// </summary>
        [System.ServiceModel.OperationContract]
        System.Collections.Generic.List<CalreNix.OP_control_pesos_cabecera> OP_control_pesos_cabecera_GetByFechaInicio(System.DateTime fechaInicio, bool traerCabecerasConPesos);

        [System.ServiceModel.OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginOP_control_pesos_cabecera_GetByFechaInicio(System.DateTime fechaInicio, bool traerCabecerasConPesos, System.AsyncCallback callback, object asyncState);

        System.Collections.Generic.List<CalreNix.OP_control_pesos_cabecera> EndOP_control_pesos_cabecera_GetByFechaInicio(System.IAsyncResult result);

        /// <summary>
        /// Keyed by Guid Id, while the next two operations use Serie/Numero.
        /// </summary>
        [System.ServiceModel.OperationContract]
        CalreNix.Op Op_GetByIdIncludes(System.Guid Id);

        [System.ServiceModel.OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginOp_GetByIdIncludes(System.Guid Id, System.AsyncCallback callback, object asyncState);

        CalreNix.Op EndOp_GetByIdIncludes(System.IAsyncResult result);

        /// <summary>
        /// Same inputs as Op_GetBySerieNumeroIncludes below, returning the same type. Only the
        /// operation called differs.
        /// </summary>
        [System.ServiceModel.OperationContract]
        CalreNix.Op Op_GetBySerieNumero(string serie, long numero);

        [System.ServiceModel.OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginOp_GetBySerieNumero(string serie, long numero, System.AsyncCallback callback, object asyncState);

        CalreNix.Op EndOp_GetBySerieNumero(System.IAsyncResult result);

        [System.ServiceModel.OperationContract]
        CalreNix.Op Op_GetBySerieNumeroIncludes(string serie, long numero);

        [System.ServiceModel.OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginOp_GetBySerieNumeroIncludes(string serie, long numero, System.AsyncCallback callback, object asyncState);

        CalreNix.Op EndOp_GetBySerieNumeroIncludes(System.IAsyncResult result);

        /// <summary>
        /// year is a plain int, so the contract puts no range on it.
        /// </summary>
        [System.ServiceModel.OperationContract]
        System.Collections.Generic.List<Globales.ProduccionesMesArticulo> Op_GetProduccionesMesArticulo(int year);

        [System.ServiceModel.OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginOp_GetProduccionesMesArticulo(int year, System.AsyncCallback callback, object asyncState);

        System.Collections.Generic.List<Globales.ProduccionesMesArticulo> EndOp_GetProduccionesMesArticulo(System.IAsyncResult result);

        /// <summary>
        /// The most general form: both the operation and its data are chosen by the caller, and the
        /// reply is an untyped ObjGlobal.
        /// </summary>
        [System.ServiceModel.OperationContract]
        Globales.ObjGlobal OperacionesEspeciales(Globales.OperacionEspecial operacion, Globales.ObjGlobal obj);

        [System.ServiceModel.OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginOperacionesEspeciales(Globales.OperacionEspecial operacion, Globales.ObjGlobal obj, System.AsyncCallback callback, object asyncState);

        Globales.ObjGlobal EndOperacionesEspeciales(System.IAsyncResult result);

        /// <summary>
        /// Sends two lists in one message, Pagos_cuenta and cartera_vencimientos. The reply is
        /// typed with a single Pagos_cuenta.
        /// </summary>
        [System.ServiceModel.OperationContract]
        Globales.ClsEstado<CalreNix.Pagos_cuenta> Pagos_cuenta_UpdateAll(System.Collections.Generic.List<CalreNix.Pagos_cuenta> listPagos, System.Collections.Generic.List<CalreNix.cartera_vencimientos> listaVencimientos);

        [System.ServiceModel.OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginPagos_cuenta_UpdateAll(System.Collections.Generic.List<CalreNix.Pagos_cuenta> listPagos, System.Collections.Generic.List<CalreNix.cartera_vencimientos> listaVencimientos, System.AsyncCallback callback, object asyncState);

        Globales.ClsEstado<CalreNix.Pagos_cuenta> EndPagos_cuenta_UpdateAll(System.IAsyncResult result);

        /// <summary>
        /// Takes no input and returns a non-nullable bool.
        /// </summary>
        [System.ServiceModel.OperationContract]
        bool Parametro_UpdateFechaIfHasToPrintAutomatico();

        [System.ServiceModel.OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginParametro_UpdateFechaIfHasToPrintAutomatico(System.AsyncCallback callback, object asyncState);

        bool EndParametro_UpdateFechaIfHasToPrintAutomatico(System.IAsyncResult result);

        /// <summary>
        /// Unlike the other GetByIdIncludeLineas operations, this one adds a bool cargarEstados,
        /// and the Begin form carries it before callback and asyncState.
        /// </summary>
        [System.ServiceModel.OperationContract]
        CalreNix.Ped_compra Ped_compra_GetByIdIncludeLineas(string Serie, long Numero, bool cargarEstados);

        [System.ServiceModel.OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginPed_compra_GetByIdIncludeLineas(string Serie, long Numero, bool cargarEstados, System.AsyncCallback callback, object asyncState);

        CalreNix.Ped_compra EndPed_compra_GetByIdIncludeLineas(System.IAsyncResult result);

        /// <summary>
        /// Guid list lookup as for the albarán lines, with the same one-message rule.
        /// </summary>
        [System.ServiceModel.OperationContract]
        System.Collections.Generic.List<CalreNix.Ped_compra_lineas> Ped_compra_lineas_GetByIds(System.Collections.Generic.List<System.Guid> listIds);

        [System.ServiceModel.OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginPed_compra_lineas_GetByIds(System.Collections.Generic.List<System.Guid> listIds, System.AsyncCallback callback, object asyncState);

        System.Collections.Generic.List<CalreNix.Ped_compra_lineas> EndPed_compra_lineas_GetByIds(System.IAsyncResult result);

        [System.ServiceModel.OperationContract]
        System.Collections.Generic.List<CalreNix.Ped_compra_lineas> Ped_compra_lineas_GetBySerieNumero(string Serie, long Numero);

        [System.ServiceModel.OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginPed_compra_lineas_GetBySerieNumero(string Serie, long Numero, System.AsyncCallback callback, object asyncState);

        System.Collections.Generic.List<CalreNix.Ped_compra_lineas> EndPed_compra_lineas_GetBySerieNumero(System.IAsyncResult result);

        /// <summary>
        /// Same Serie/Numero shape, returning Ped_venta.
        /// </summary>
        [System.ServiceModel.OperationContract]
        CalreNix.Ped_venta Ped_venta_GetByIdIncludeLineas(string Serie, long Numero);

        [System.ServiceModel.OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginPed_venta_GetByIdIncludeLineas(string Serie, long Numero, System.AsyncCallback callback, object asyncState);

        CalreNix.Ped_venta EndPed_venta_GetByIdIncludeLineas(System.IAsyncResult result);

        [System.ServiceModel.OperationContract]
        System.Collections.Generic.List<CalreNix.Ped_venta_lineas> Ped_venta_lineas_GetByIds(System.Collections.Generic.List<System.Guid> listIds);

        [System.ServiceModel.OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginPed_venta_lineas_GetByIds(System.Collections.Generic.List<System.Guid> listIds, System.AsyncCallback callback, object asyncState);

        System.Collections.Generic.List<CalreNix.Ped_venta_lineas> EndPed_venta_lineas_GetByIds(System.IAsyncResult result);

        [System.ServiceModel.OperationContract]
        System.Collections.Generic.List<CalreNix.Ped_venta_lineas> Ped_venta_lineas_GetBySerieNumero(string Serie, long Numero);

        [System.ServiceModel.OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginPed_venta_lineas_GetBySerieNumero(string Serie, long Numero, System.AsyncCallback callback, object asyncState);

        System.Collections.Generic.List<CalreNix.Ped_venta_lineas> EndPed_venta_lineas_GetBySerieNumero(System.IAsyncResult result);

        /// <summary>
        /// Three Persona lookups follow, each by a single string: codigo, idExterno and dni.
        /// </summary>
        [System.ServiceModel.OperationContract]
        CalreNix.Persona Persona_GetByCodigoIncludeDireccionesCuentas(string codigo);

        [System.ServiceModel.OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginPersona_GetByCodigoIncludeDireccionesCuentas(string codigo, System.AsyncCallback callback, object asyncState);

        CalreNix.Persona EndPersona_GetByCodigoIncludeDireccionesCuentas(System.IAsyncResult result);

        [System.ServiceModel.OperationContract]
        CalreNix.Persona Persona_GetByIdExterno(string idExterno);

        [System.ServiceModel.OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginPersona_GetByIdExterno(string idExterno, System.AsyncCallback callback, object asyncState);

        CalreNix.Persona EndPersona_GetByIdExterno(System.IAsyncResult result);

        [System.ServiceModel.OperationContract]
        CalreNix.Persona Persona_GetByIdentificacion(string dni);

        [System.ServiceModel.OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginPersona_GetByIdentificacion(string dni, System.AsyncCallback callback, object asyncState);

        CalreNix.Persona EndPersona_GetByIdentificacion(System.IAsyncResult result);

        /// <summary>
        /// Returns int?, so a null reply must be handled before the value feeds an int parameter
        /// such as fk_forma_pago.
        /// </summary>
        [System.ServiceModel.OperationContract]
        System.Nullable<int> Persona_GetFormaPagoByCodigo(string codigo, bool cliente);

        [System.ServiceModel.OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginPersona_GetFormaPagoByCodigo(string codigo, bool cliente, System.AsyncCallback callback, object asyncState);

        System.Nullable<int> EndPersona_GetFormaPagoByCodigo(System.IAsyncResult result);

        /// <summary>
        /// TipoPersona is an enum, so only defined members can be serialized.
        /// </summary>
        [System.ServiceModel.OperationContract]
        System.Collections.Generic.List<CalreNix.V_Personas> PersonasNombre_GetByTipoPersona(Globales.TipoPersona tipoPersona);

        [System.ServiceModel.OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginPersonasNombre_GetByTipoPersona(Globales.TipoPersona tipoPersona, System.AsyncCallback callback, object asyncState);

        System.Collections.Generic.List<CalreNix.V_Personas> EndPersonasNombre_GetByTipoPersona(System.IAsyncResult result);

        /// <summary>
        /// Two lists and a bool. The int list of cargos can't be confused with the string list of
        /// personas, because the types differ.
        /// </summary>
        [System.ServiceModel.OperationContract]
        System.Collections.Generic.List<Globales.ContactoViewModel> Personas_GetContactos(System.Collections.Generic.List<string> personas, System.Collections.Generic.List<int> listCargos, bool getEmail2);

        [System.ServiceModel.OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginPersonas_GetContactos(System.Collections.Generic.List<string> personas, System.Collections.Generic.List<int> listCargos, bool getEmail2, System.AsyncCallback callback, object asyncState);

        System.Collections.Generic.List<Globales.ContactoViewModel> EndPersonas_GetContactos(System.IAsyncResult result);

        /// <summary>
        /// Keyed by string person code with the default case-sensitive comparer. It holds at most
        /// one entry per code.
        /// </summary>
        [System.ServiceModel.OperationContract]
        System.Collections.Generic.Dictionary<string, Globales.PorcentajeTipoIRPF> Personas_GetPorcentajesIRPF(System.Collections.Generic.List<string> listPersonas);

        [System.ServiceModel.OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginPersonas_GetPorcentajesIRPF(System.Collections.Generic.List<string> listPersonas, System.AsyncCallback callback, object asyncState);

        System.Collections.Generic.Dictionary<string, Globales.PorcentajeTipoIRPF> EndPersonas_GetPorcentajesIRPF(System.IAsyncResult result);

        /// <summary>
        /// Same Serie/Numero shape, returning Pres_venta.
        /// </summary>
        [System.ServiceModel.OperationContract]
        CalreNix.Pres_venta Pres_venta_GetByIdIncludeLineas(string Serie, long Numero);

        [System.ServiceModel.OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginPres_venta_GetByIdIncludeLineas(string Serie, long Numero, System.AsyncCallback callback, object asyncState);

        CalreNix.Pres_venta EndPres_venta_GetByIdIncludeLineas(System.IAsyncResult result);

        [System.ServiceModel.OperationContract]
        System.Collections.Generic.List<CalreNix.Pres_venta_lineas> Pres_venta_lineas_GetByIds(System.Collections.Generic.List<System.Guid> listIds);

        [System.ServiceModel.OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginPres_venta_lineas_GetByIds(System.Collections.Generic.List<System.Guid> listIds, System.AsyncCallback callback, object asyncState);

        System.Collections.Generic.List<CalreNix.Pres_venta_lineas> EndPres_venta_lineas_GetByIds(System.IAsyncResult result);

        /// <summary>
        /// idFinca is an int here, matching the Fincas_cultivos operations and not
        /// Fincas_GetByIdFinca. The two following strings can be swapped without a compile error.
        /// </summary>
        [System.ServiceModel.OperationContract]
        CalreNix.Productore Productore_GetByIdPersonaExterno(int idFinca, string tipoSeccion, string codigoExterno);

        [System.ServiceModel.OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginProductore_GetByIdPersonaExterno(int idFinca, string tipoSeccion, string codigoExterno, System.AsyncCallback callback, object asyncState);

        CalreNix.Productore EndProductore_GetByIdPersonaExterno(System.IAsyncResult result);

        /// <summary>
        /// Shares a document-type string and a user string with
        /// Movimientos_temporales_DeleteAllByTipus, but the parameter names differ (SerieTipoDoc
        /// and Id_usuario against serieTipoDoc and usuario). Each must keep its own spelling in the
        /// message.
        /// </summary>
        [System.ServiceModel.OperationContract]
        Globales.ObjGlobal RefrescaEstocTemporal(string SerieTipoDoc, string Id_usuario, System.Collections.Generic.List<CalreNix.Movimientos_temporales> lineas);

        [System.ServiceModel.OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginRefrescaEstocTemporal(string SerieTipoDoc, string Id_usuario, System.Collections.Generic.List<CalreNix.Movimientos_temporales> lineas, System.AsyncCallback callback, object asyncState);

        Globales.ObjGlobal EndRefrescaEstocTemporal(System.IAsyncResult result);

        /// <summary>
        /// The reply is a single bool for the whole list of persons, not one answer per person.
        /// </summary>
        [System.ServiceModel.OperationContract]
        bool Representante_visita_CheckAgentVisitsAllClients(string representante, System.Collections.Generic.List<string> listCodigosPersona);

        [System.ServiceModel.OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginRepresentante_visita_CheckAgentVisitsAllClients(string representante, System.Collections.Generic.List<string> listCodigosPersona, System.AsyncCallback callback, object asyncState);

        bool EndRepresentante_visita_CheckAgentVisitsAllClients(System.IAsyncResult result);

        /// <summary>
        /// year and month are separate ints, and Representante_visita_UpdateAll takes the same
        /// three first inputs.
        /// </summary>
        [System.ServiceModel.OperationContract]
        System.Collections.Generic.List<CalreNix.Representante_visita> Representante_visita_GetVisitasByIdRepresentante(string idRepresentante, int year, int month);

        [System.ServiceModel.OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginRepresentante_visita_GetVisitasByIdRepresentante(string idRepresentante, int year, int month, System.AsyncCallback callback, object asyncState);

        System.Collections.Generic.List<CalreNix.Representante_visita> EndRepresentante_visita_GetVisitasByIdRepresentante(System.IAsyncResult result);

        /// <summary>
        /// Takes a list of representantes and a required date range. The reply is a list of
        /// RepresentanteVisitasClienteService.
        /// </summary>
        [System.ServiceModel.OperationContract]
        System.Collections.Generic.List<Globales.RepresentanteVisitasClienteService> Representante_visita_GetVisitasReportRepresentantesByFechas(System.Collections.Generic.List<string> listRepresentantes, System.DateTime fechaDesde, System.DateTime fechaHasta);

        [System.ServiceModel.OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginRepresentante_visita_GetVisitasReportRepresentantesByFechas(System.Collections.Generic.List<string> listRepresentantes, System.DateTime fechaDesde, System.DateTime fechaHasta, System.AsyncCallback callback, object asyncState);

        System.Collections.Generic.List<Globales.RepresentanteVisitasClienteService> EndRepresentante_visita_GetVisitasReportRepresentantesByFechas(System.IAsyncResult result);

        /// <summary>
        /// Same representante, year and month inputs as the Get above, plus the list of visits to
        /// send in one message.
        /// </summary>
        [System.ServiceModel.OperationContract]
        Globales.ClsEstado<CalreNix.Representante_visita> Representante_visita_UpdateAll(string representante, int year, int month, System.Collections.Generic.List<CalreNix.Representante_visita> listVisitas);

        [System.ServiceModel.OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginRepresentante_visita_UpdateAll(string representante, int year, int month, System.Collections.Generic.List<CalreNix.Representante_visita> listVisitas, System.AsyncCallback callback, object asyncState);

        Globales.ClsEstado<CalreNix.Representante_visita> EndRepresentante_visita_UpdateAll(System.IAsyncResult result);

        /// <summary>
        /// Has only the synchronous form here: there is no BeginUpdateObjetoGlobal. A caller blocks
        /// its thread until the reply arrives.
        /// </summary>
        [System.ServiceModel.OperationContract]
        Globales.ObjGlobal UpdateObjetoGlobal(Globales.TipoObjeto tipo, Globales.ObjGlobal obj);

        /// <summary>
        /// Returns void, so a failure shows only as an exception. The Begin/End pair that follows
        /// gives the same call asynchronously.
        /// </summary>
        [System.ServiceModel.OperationContract]
        void SetDatabase(string BaseDades);

        [System.ServiceModel.OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginSetDatabase(string BaseDades, System.AsyncCallback callback, object asyncState);

        void EndSetDatabase(System.IAsyncResult result);

        /// <summary>
        /// Takes no input and returns plain strings.
        /// </summary>
        [System.ServiceModel.OperationContract]
        System.Collections.Generic.List<string> Tags_descripciones_GetAllDesc();

        [System.ServiceModel.OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginTags_descripciones_GetAllDesc(System.AsyncCallback callback, object asyncState);

        System.Collections.Generic.List<string> EndTags_descripciones_GetAllDesc(System.IAsyncResult result);

        [System.ServiceModel.OperationContract]
        System.Collections.Generic.List<CalreNix.Tipo_informe_parametros> Tipo_informe_parametros_GetInformesActualizar();

        [System.ServiceModel.OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginTipo_informe_parametros_GetInformesActualizar(System.AsyncCallback callback, object asyncState);

        System.Collections.Generic.List<CalreNix.Tipo_informe_parametros> EndTipo_informe_parametros_GetInformesActualizar(System.IAsyncResult result);

        /// <summary>
        /// Void with no inputs. A caller learns of failure only from an exception thrown by the
        /// call, or by EndTipos_secciones_CreaSiNoExisten in the asynchronous form.
        /// </summary>
        [System.ServiceModel.OperationContract]
        void Tipos_secciones_CreaSiNoExisten();

        [System.ServiceModel.OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginTipos_secciones_CreaSiNoExisten(System.AsyncCallback callback, object asyncState);

        void EndTipos_secciones_CreaSiNoExisten(System.IAsyncResult result);

        /// <summary>
        /// Three strings in a row, so the order BusquedaGeneral, NombreTabla, SqlAND must follow
        /// the parameter names. The reply is a DataSet with its schema.
        /// </summary>
        [System.ServiceModel.OperationContract]
        System.Data.DataSet TornaDataSetBusquedaGeneral(string BusquedaGeneral, string NombreTabla, string SqlAND);

        [System.ServiceModel.OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginTornaDataSetBusquedaGeneral(string BusquedaGeneral, string NombreTabla, string SqlAND, System.AsyncCallback callback, object asyncState);

        System.Data.DataSet EndTornaDataSetBusquedaGeneral(System.IAsyncResult result);

        /// <summary>
        /// personas is an out parameter listed first. In the synchronous form the caller gets it
        /// filled together with the returned list.
        /// </summary>
        [System.ServiceModel.OperationContract]
        System.Collections.Generic.List<CalreNix.Usuario_incidencia> Usuario_incidencia_GetByUsuario(out System.Collections.Generic.List<string> personas, string usuario);

        /// <summary>
        /// Takes only usuario: WCF moves out parameters off the Begin method, so personas is not
        /// sent.
        /// </summary>
        [System.ServiceModel.OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginUsuario_incidencia_GetByUsuario(string usuario, System.AsyncCallback callback, object asyncState);

        /// <summary>
        /// The out parameter comes before the IAsyncResult, which is where WCF expects out values
        /// in the End method. personas is filled only when End returns without throwing.
        /// </summary>
        System.Collections.Generic.List<CalreNix.Usuario_incidencia> EndUsuario_incidencia_GetByUsuario(out System.Collections.Generic.List<string> personas, System.IAsyncResult result);

        /// <summary>
        /// Sends the user, a list of Usuario_incidencia and a list of person codes in one message.
        /// The reply is typed with a single Usuario_incidencia.
        /// </summary>
        [System.ServiceModel.OperationContract]
        Globales.ClsEstado<CalreNix.Usuario_incidencia> Usuario_incidencia_Update(string usuario, System.Collections.Generic.List<CalreNix.Usuario_incidencia> tipoIncidencias, System.Collections.Generic.List<string> listPersonas);

        [System.ServiceModel.OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginUsuario_incidencia_Update(string usuario, System.Collections.Generic.List<CalreNix.Usuario_incidencia> tipoIncidencias, System.Collections.Generic.List<string> listPersonas, System.AsyncCallback callback, object asyncState);

        Globales.ClsEstado<CalreNix.Usuario_incidencia> EndUsuario_incidencia_Update(System.IAsyncResult result);

        /// <summary>
        /// Two out decimals come first, saldoAnterior then saldoActual, then the account and a
        /// required date range. Both are filled along with the returned list.
        /// </summary>
        [System.ServiceModel.OperationContract]
        System.Collections.Generic.List<CalreNix.V_AsientosCabecera> V_AsientosCabecera_GetByCuenta(out decimal saldoAnterior, out decimal saldoActual, string codigoCuenta, System.DateTime desde, System.DateTime hasta);

        /// <summary>
        /// The two out values are left out here and come back through
        /// EndV_AsientosCabecera_GetByCuenta.
        /// </summary>
        [System.ServiceModel.OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginV_AsientosCabecera_GetByCuenta(string codigoCuenta, System.DateTime desde, System.DateTime hasta, System.AsyncCallback callback, object asyncState);

        /// <summary>
        /// Both out decimals come before the IAsyncResult, in the same order as in the synchronous
        /// form. Swapping them compiles, because both are decimal.
        /// </summary>
        System.Collections.Generic.List<CalreNix.V_AsientosCabecera> EndV_AsientosCabecera_GetByCuenta(out decimal saldoAnterior, out decimal saldoActual, System.IAsyncResult result);

        /// <summary>
        /// A page-and-count pair like GetWPag and GetWNumPages: nPag is ushort, and
        /// V_IncidenciasDescripciones_GetFechasTopPages below takes the same four filters. Usuario
        /// is an int? here, while most user inputs in this contract are strings.
        /// </summary>
        [System.ServiceModel.OperationContract]
        System.Collections.Generic.List<CalreNix.V_IncidenciasDescripciones> V_IncidenciasDescripciones_GetFechasPag(ushort nPag, System.Nullable<System.DateTime> DesdeFecha, System.Nullable<System.DateTime> HastaFecha, System.Nullable<long> NumRegistros, System.Nullable<int> Usuario);

        [System.ServiceModel.OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginV_IncidenciasDescripciones_GetFechasPag(ushort nPag, System.Nullable<System.DateTime> DesdeFecha, System.Nullable<System.DateTime> HastaFecha, System.Nullable<long> NumRegistros, System.Nullable<int> Usuario, System.AsyncCallback callback, object asyncState);

        System.Collections.Generic.List<CalreNix.V_IncidenciasDescripciones> EndV_IncidenciasDescripciones_GetFechasPag(System.IAsyncResult result);

        /// <summary>
        /// Returns the page count as int for the same four filters. Using it as nPag needs the same
        /// 0 to 65535 range as GetWPag.
        /// </summary>
        [System.ServiceModel.OperationContract]
        int V_IncidenciasDescripciones_GetFechasTopPages(System.Nullable<System.DateTime> DesdeFecha, System.Nullable<System.DateTime> HastaFecha, System.Nullable<long> NumRegistros, System.Nullable<int> Usuario);

        [System.ServiceModel.OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginV_IncidenciasDescripciones_GetFechasTopPages(System.Nullable<System.DateTime> DesdeFecha, System.Nullable<System.DateTime> HastaFecha, System.Nullable<long> NumRegistros, System.Nullable<int> Usuario, System.AsyncCallback callback, object asyncState);

        int EndV_IncidenciasDescripciones_GetFechasTopPages(System.IAsyncResult result);

        /// <summary>
        /// Takes one lote string and returns a list of V_Movimientos.
        /// </summary>
        [System.ServiceModel.OperationContract]
        System.Collections.Generic.List<CalreNix.V_Movimientos> V_Movimientos_GetByLote(string lote);

        [System.ServiceModel.OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginV_Movimientos_GetByLote(string lote, System.AsyncCallback callback, object asyncState);

        System.Collections.Generic.List<CalreNix.V_Movimientos> EndV_Movimientos_GetByLote(System.IAsyncResult result);

        [System.ServiceModel.OperationContract]
        System.Collections.Generic.List<CalreNix.V_Personas> V_Personas_GetByIds(System.Collections.Generic.List<string> codigosPersona);

        [System.ServiceModel.OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginV_Personas_GetByIds(System.Collections.Generic.List<string> codigosPersona, System.AsyncCallback callback, object asyncState);

        System.Collections.Generic.List<CalreNix.V_Personas> EndV_Personas_GetByIds(System.IAsyncResult result);

        /// <summary>
        /// Spelt V_movimientos with a lower-case m, unlike V_Movimientos_GetByLote. The name must
        /// match as written.
        /// </summary>
        [System.ServiceModel.OperationContract]
        System.Collections.Generic.List<Globales.ExistenciasPmpArticuloLote> V_movimientos_GetEstocPmpAFecha(System.DateTime fecha);

        [System.ServiceModel.OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginV_movimientos_GetEstocPmpAFecha(System.DateTime fecha, System.AsyncCallback callback, object asyncState);

        System.Collections.Generic.List<Globales.ExistenciasPmpArticuloLote> EndV_movimientos_GetEstocPmpAFecha(System.IAsyncResult result);

        /// <summary>
        /// ValidaObjetoBorrarGlobal and ValidaObjetoGlobal share the TipoObjeto and ObjGlobal
        /// inputs of the global operations, and each returns an ObjGlobal.
        /// </summary>
        [System.ServiceModel.OperationContract]
        Globales.ObjGlobal ValidaObjetoBorrarGlobal(Globales.TipoObjeto tipo, Globales.ObjGlobal obj);

        [System.ServiceModel.OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginValidaObjetoBorrarGlobal(Globales.TipoObjeto tipo, Globales.ObjGlobal obj, System.AsyncCallback callback, object asyncState);

        Globales.ObjGlobal EndValidaObjetoBorrarGlobal(System.IAsyncResult result);

        [System.ServiceModel.OperationContract]
        Globales.ObjGlobal ValidaObjetoGlobal(Globales.TipoObjeto tipo, Globales.ObjGlobal obj);

        [System.ServiceModel.OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginValidaObjetoGlobal(Globales.TipoObjeto tipo, Globales.ObjGlobal obj, System.AsyncCallback callback, object asyncState);

        Globales.ObjGlobal EndValidaObjetoGlobal(System.IAsyncResult result);

        /// <summary>
        /// month is a plain int, with no range set by the contract.
        /// </summary>
        [System.ServiceModel.OperationContract]
        System.Collections.Generic.List<Globales.VentasInforme> VentasInforme_GetByMes(int month);

        [System.ServiceModel.OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginVentasInforme_GetByMes(int month, System.AsyncCallback callback, object asyncState);

        System.Collections.Generic.List<Globales.VentasInforme> EndVentasInforme_GetByMes(System.IAsyncResult result);

        /// <summary>
        /// The name starts with lower-case cartera. WCF finds the asynchronous pair by stripping
        /// Begin and End, so Begincartera_vencimientos_GetByIdListIncludes joins this operation
        /// only because the rest of its name matches exactly.
        /// </summary>
        [System.ServiceModel.OperationContract]
        System.Collections.Generic.List<CalreNix.cartera_vencimientos> cartera_vencimientos_GetByIdListIncludes(System.Collections.Generic.List<System.Guid> listIds);

        [System.ServiceModel.OperationContract(AsyncPattern = true)]
        System.IAsyncResult Begincartera_vencimientos_GetByIdListIncludes(System.Collections.Generic.List<System.Guid> listIds, System.AsyncCallback callback, object asyncState);

        System.Collections.Generic.List<CalreNix.cartera_vencimientos> Endcartera_vencimientos_GetByIdListIncludes(System.IAsyncResult result);

        /// <summary>
        /// A bool followed by three required DateTimes. Swapping the dates compiles, so pass them
        /// as named: fechaInicio, fechaFin, then FechaInicioPrevision.
        /// </summary>
        [System.ServiceModel.OperationContract]
        System.Collections.Generic.List<Globales.ClasesGlobales.Vencimientos.VencimientoDTO> cartera_vencimientos_GetDTOByFechaInicioFechaFin(bool CobradoPagado, System.DateTime fechaInicio, System.DateTime fechaFin, System.DateTime FechaInicioPrevision);

        [System.ServiceModel.OperationContract(AsyncPattern = true)]
        System.IAsyncResult Begincartera_vencimientos_GetDTOByFechaInicioFechaFin(bool CobradoPagado, System.DateTime fechaInicio, System.DateTime fechaFin, System.DateTime FechaInicioPrevision, System.AsyncCallback callback, object asyncState);

        System.Collections.Generic.List<Globales.ClasesGlobales.Vencimientos.VencimientoDTO> Endcartera_vencimientos_GetDTOByFechaInicioFechaFin(System.IAsyncResult result);

        /// <summary>
        /// Has only the synchronous form: it takes one string and returns an int. A failure arrives
        /// as an exception, so the int is read only when the call returns normally.
        /// </summary>
        [System.ServiceModel.OperationContract]
        int EjecutarSql(string sql);

        /// <summary>
        /// Synchronous only. Like TornaDataSetBusquedaGeneral it returns a DataSet, but it takes a
        /// single string.
        /// </summary>
        [System.ServiceModel.OperationContract]
        System.Data.DataSet TornaDataSetConsulta(string Sql);

        /// <summary>
        /// Synchronous only and typed: it returns a long, unlike GetNumeroLibre, which returns
        /// object. fecha may be null, and TipoSerie must be a defined member of its enum to
        /// serialize.
        /// </summary>
        [System.ServiceModel.OperationContract]
        long GetNumeroLibreSeries(string serie, BelteFen.TipoSerie tipo, System.Nullable<System.DateTime> fecha);
    }
}
