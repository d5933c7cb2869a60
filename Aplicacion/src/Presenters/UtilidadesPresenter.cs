/*
 * Fronts a utilities form that runs bulk maintenance operations on the data. These include
 * replacing one code with another, merging inventories, changing integration dates or document
 * states, and recalculation jobs. Some methods return an ObjGlobal directly. The void ones return
 * nothing here, and the view otherwise receives ObjGlobal values only from the two model events,
 * both forwarded to View.RetornaObjGlobal. ListErrores exposes the model's error list. OnClose
 * closes the model without clearing the reference or removing either handler.
 */
using System;
using Aplicacion.Model;
using Globales;
using Aplicacion.Comun;
using BelteFen;
using CalreNix;

namespace Aplicacion.Presenters
{
    internal class UtilidadesPresenter : BasePresenter<IRetornaObjGlobal>
    {
        UtilidadesModel _model;

        public UtilidadesPresenter(IRetornaObjGlobal view) : base(view)
        {
            _model = new UtilidadesModel();
            // Named handler for the service completion event; it reads e.Result inside a try
            // block.
            _model.OperacionesEspecialesCompleted += new UtilidadesModel.Proxi_OperacionesEspecialesCompleted(_model_OperacionesEspecialesCompleted);
            // The lambda routes any ObjGlobal the model reports straight to the view. No reference
            // to it is stored, so it cannot be unsubscribed later.
            _model.RestOperacionCompletada += (obj) => View.RetornaObjGlobal(obj);
        }

        /// <summary>
        /// Exposes the model's ListErrors as is, under a different name.
        /// </summary>
        public LiteralList ListErrores { get { return _model.ListErrors; } }
        
        /// <summary>
        /// The Cambio* methods, apart from CambioCampaña, take an origin and a destination of the
        /// same type and forward them in that order. The compiler cannot catch swapped arguments.
        /// </summary>
        public void CambioArticulo(string articuloOrigen, string articuloDestino)
        {
            _model.CambioArticulo(articuloOrigen, articuloDestino);
        }

        public void CambioIVA(short ivaOrigen, short ivaDestino)
        {
            _model.CambioIVA(ivaOrigen, ivaDestino);
        }

        public void CambioCuentaContable(string codigoOrigen, string codigoDestino)
        {
            _model.CambioCuentaContable(codigoOrigen, codigoDestino);
        }

        public void CambioActivo(string origen, string destino)
        {
            _model.CambioActivo(origen,destino);
        }

        public void CambioParametro(string origen, string destino)
        {
            _model.CambioParametro(origen, destino);
        }

        public void CambioCentro(int centroOrigen, int centroDestino)
        {
            _model.CambioCentro(centroOrigen, centroDestino);
        }

        public void CambioAlmacen(string almacenOrigen, string almacenDestino)
        {
            _model.CambioAlmacen(almacenOrigen, almacenDestino);
        }

        /// <summary>
        /// Both inventory merges take the same arguments and return the model's ObjGlobal
        /// synchronously. They differ only in which model method runs.
        /// </summary>
        public ObjGlobal UnificarInventariosAFecha(DateTime fechaUnificarInventarios, bool separarPorSeries)
        {
            return _model.UnificarInventariosAFecha(fechaUnificarInventarios, separarPorSeries);
        }

        public ObjGlobal UnificarInventariosCentroFechaAlmacenAFecha(DateTime fechaUnificarInventarios, bool separarPorSeries)
        {
            return _model.UnificarInventariosCentroFechaAlmacenAFecha(fechaUnificarInventarios, separarPorSeries);
        }

        public void CambioPersona(string personaOrigen, string personaDestino)
        {
            _model.CambioPersona(personaOrigen, personaDestino);
        }

        /// <summary>
        /// A null fechaIntegracion is allowed by the nullable type and reaches the model unchanged.
        /// </summary>
        public ObjGlobal CambiaFechaIntegracionFacVenta(string serie, long numero, DateTime? fechaIntegracion)
        {
            return _model.CambiaFechaIntegracionFacVenta(serie, numero, fechaIntegracion);
        }

        public ObjGlobal CambiaFechaIntegracionFacCompra(string serie, long numero, DateTime? fechaIntegracion)
        {
            return _model.CambiaFechaIntegracionFacCompra(serie, numero, fechaIntegracion);
        }

        /// <summary>
        /// Identifies the accounting entry by ejercicio and numero, whereas the invoice variants
        /// use series and number.
        /// </summary>
        public ObjGlobal CambiaFechaIntegracionAsiento(short ejercicio, int numero, DateTime? fechaIntegracion)
        {
            return _model.CambiaFechaIntegracionAsiento(ejercicio, numero, fechaIntegracion);
        }

        /// <summary>
        /// The state-change methods pass the whole entity object to the model and return its
        /// ObjGlobal.
        /// </summary>
        public ObjGlobal CambiaEstadoHojaCarga(Hoja_carga_cabecera hoja)
        {
            return _model.CambiaEstadoHojaCarga(hoja);
        }

        public ObjGlobal CambiaEstadoOp(Op obj)
        {
            return _model.CambiaEstadoOp(obj);
        }

        public ObjGlobal CambiaEstadoDocumentoSepa(Sepa_cabecera obj)
        {
            return _model.CambiaEstadoDocumentoSepa(obj);
        }

        /// <summary>
        /// seccion comes first, then the origin and destination campaigns. All three are int, so
        /// argument order is not checked by type.
        /// </summary>
        public void CambioCampaña (int seccion, int campañaOrigen, int campañaDestino)
        {
            _model.CambioCampaña(seccion, campañaOrigen, campañaDestino);
        }



        /// <summary>
        /// Unlike the other presenters, _model stays assigned and both event subscriptions remain
        /// in place.
        /// </summary>
        public void OnClose()
        {
            _model.OnClose();
        }

        void _model_OperacionesEspecialesCompleted(object sender, SolrelorService.OperacionesEspecialesCompletedEventArgs e)
        {
            // Any exception thrown while reading e.Result or inside View.RetornaObjGlobal is
            // swallowed, so the view simply gets no callback for that completion.
            try 
            {
                ObjGlobal result = e.Result;
                View.RetornaObjGlobal(result);
            }
            catch (Exception ) 
            {                
            }
        }

        /// <summary>
        /// The remaining methods forward straight to same-named model methods. Only those declared
        /// with ObjGlobal hand a result back here. Condicion arguments are passed unchanged.
        /// </summary>
        public void ProcesoAddMilliseconds() { _model.ProcesoAddMilliseconds(); }
        public void UTIL_ARREGLAR_IDS_ALB_LIQ_LIN() { _model.UTIL_ARREGLAR_IDS_ALB_LIQ_LIN(); }
        public void UTIL_ARREGLAR_LINEAS_CERO_MOVIMIENTOS_INVENTARIO() { _model.UTIL_ARREGLAR_LINEAS_CERO_MOVIMIENTOS_INVENTARIO(); }
        public void InsertaDivisaDocumentosDivisaNula(short divisa) { _model.InsertaDivisaDocumentosDivisaNula(divisa); }
        public void RecalculoPMP() { _model.RecalculoPMP(); }
        public void RecalculoPMPLote() { _model.RecalculoPMPLote(); }
        public void GeneraRepartos() { _model.GeneraRepartos(); }
        /// <summary>
        /// sobreescribir is passed straight through; its effect is decided by the model.
        /// </summary>
        public void CrearGruposDtoClienteYAsociar(bool sobreescribir) { _model.CrearGruposDtoClienteYAsociar(sobreescribir); }
        public void ReorganizarFechaHoraLoteMovsNoCerrados() { _model.ReorganizarFechaHoraLoteMovsNoCerrados(); }
        public void RecalculaIvasContables() { _model.RecalculaIvasContables(); }
        public ObjGlobal ActualizaTarifasCompra() { return _model.ActualizaTarifasCompra(); }
        public ObjGlobal SepararSuRefFacCompra() { return _model.SepararSuRefFacCompra(); }
        public void RegeneraVencimientosFacCompra(Condicion cond) { _model.RegeneraVencimientosFacCompra(cond); }
        public void RegeneraVencimientosLiquidaciones(Condicion cond) { _model.RegeneraVencimientosLiquidaciones(cond); }
        public void ActualizaRepresentantesFacturasVenta(Condicion cond) { _model.ActualizaRepresentantesFacturasVenta(cond); }
        public void RegeneraVencimientosFacVenta(Condicion cond) { _model.RegeneraVencimientosFacVenta(cond); }
        public void RegeneraVencimientosPagoACuenta(Condicion cond) { _model.RegeneraVencimientosPagoACuenta(cond); }
        public void RegeneraPiesIvaLiq(Condicion cond) { _model.RegeneraPiesIvaLiq(cond); }
        public void GenerarLotesYVariedadesAlbCosecha(Condicion cond) { _model.GenerarLotesYVariedadesAlbCosecha(cond); }
        public void GeneraLotesParaLotesEnEstocSinRegistro() { _model.GeneraLotesParaLotesEnEstocSinRegistro(); }
        public void SobreescribirEnvaseDeFichaTecnicaAFichaArticulo() { _model.SobreescribirEnvaseDeFichaTecnicaAFichaArticulo(); }
        public void LimpiaEspaciosLotesLeftRight() { _model.LimpiaEspaciosLotesLeftRight(); }
        public ObjGlobal CalculaIbanPersonas() { return _model.CalculaIbanPersonas(); }
        public ObjGlobal EliminarDuplicidadesFincas() { return _model.EliminarDuplicidadesFincas(); }
        public ObjGlobal LotePorDefectoATodo() { return _model.LotePorDefectoATodo(); }
        public ObjGlobal ActualizarCostesMinimos() { return _model.ActualizarCostesMinimos(); }
    }
}
