/*
 * Fetches single records, existence flags or full lists of business entities from the remote
 * service, adding these calls to the partial WCF client class. Each keyed method builds a fresh
 * entity instance with only its key properties set and wraps it in Globales.ObjGlobal. It then
 * sends that wrapper, together with a Globales.TipoObjeto value, to one of the generic service
 * operations: GetByIdGlobal, GetByIdIncludesGlobal, GetByIdIncludesPersonalizadoGlobal or
 * ExisteByIdGlobal. List methods call GetAllGlobal with only the type value. Every method reads
 * the shared Cerrar flag after the service call and, if it is set, closes the client before
 * handing back the result, so that instance cannot make further calls.
 */
namespace Aplicacion.SolrelorService
{
    using System;
    using Globales;
    using CalreNix;
    using System.Collections.Generic;
    
    
    public partial class SolrelorServiceClient : System.ServiceModel.ClientBase<ISolrelorService>, ISolrelorService
    {       
        // Metodos modificados para que la clase se autocierre tras el GET, permitiendo su uso de forma concurrente en tareas asincronas

        public CalreNix.Operarios_historico Operarios_historico_GetById_AutoClose(System.Guid Id)
        {
            // Holds the whole service reply. Estado and the serialized payload are read from it
            // only after the optional Close below.
            Globales.ObjGlobal objGlobal;

            // The probe entity carries only Id; every other property keeps its default. The
            // TipoObjeto value, not the probe's runtime type, tells the generic operation which
            // entity set to search.
            objGlobal = GetByIdGlobal(Globales.TipoObjeto.Operarios_historico, new Globales.ObjGlobal(new CalreNix.Operarios_historico() { Id = Id }));

            // Cerrar is an instance member shared by every method of this client. When it is false
            // the channel stays open and the caller remains responsible for closing it.
            if (this.Cerrar)
            {
                // ClientBase.Close moves the channel to the Closed state, so any later service
                // call on this same instance throws. If GetByIdGlobal throws, the method exits
                // before this step and Close is not called here.
                this.Close();
            }
            // Only an Estado of exactly true leads to deserialization. Any other value returns
            // null, so a null result can mean either no match or a failure reported by the
            // service. The reply was already received before Close ran.
            if (objGlobal.Estado == true) return objGlobal.DeSerializa<CalreNix.Operarios_historico>();
            else return null;
        }

        public CalreNix.Operarios_historico Operarios_historico_GetByIdIncludes_AutoClose(System.Guid Id)
        {
            Globales.ObjGlobal objGlobal;

            // Same probe and same Close and Estado handling as the plain GetById above. The only
            // difference is the operation, GetByIdIncludesGlobal, which decides what related data
            // the reply carries.
            objGlobal = GetByIdIncludesGlobal(Globales.TipoObjeto.Operarios_historico, new Globales.ObjGlobal(new CalreNix.Operarios_historico() { Id = Id }));

            if (this.Cerrar)
            {
                this.Close();
            }
            if (objGlobal.Estado == true) return objGlobal.DeSerializa<CalreNix.Operarios_historico>();
            else return null;
        }

        public bool Pagos_cuenta_ExisteById_AutoClose(long Id)
        {
            bool retorno;

            // Existence checks return the service's bool unchanged. There is no Estado test and no
            // deserialization, so false cannot be told apart from a failure the service reports as
            // false.
            retorno = ExisteByIdGlobal(Globales.TipoObjeto.Pagos_cuenta, new Globales.ObjGlobal(new CalreNix.Pagos_cuenta() { Id = Id }));
            // Close runs after the bool has been stored in retorno, so the return value does not
            // depend on the channel's state.
            if (this.Cerrar)
            {
                this.Close();
            }
            return retorno;
        }

        public CalreNix.Pagos_cuenta Pagos_cuenta_GetByIdIncludes_AutoClose(long Id)
        {
            Globales.ObjGlobal objGlobal;

            // The key here is a long Id rather than a Guid. For example, Id 42 becomes a
            // Pagos_cuenta probe with Id = 42 and everything else at its default.
            objGlobal = GetByIdIncludesGlobal(Globales.TipoObjeto.Pagos_cuenta, new Globales.ObjGlobal(new CalreNix.Pagos_cuenta() { Id = Id }));

            if (this.Cerrar)
            {
                this.Close();
            }
            if (objGlobal.Estado == true) return objGlobal.DeSerializa<CalreNix.Pagos_cuenta>();
            else return null;
        }

        public CalreNix.Palet Palet_GetById_AutoClose(string SSCC)
        {
            Globales.ObjGlobal objGlobal;

            // Palet is keyed by the string SSCC, which goes into the probe unchanged. A null or
            // empty SSCC is not rejected here and reaches the service as given.
            objGlobal = GetByIdGlobal(Globales.TipoObjeto.Palet, new Globales.ObjGlobal(new CalreNix.Palet() { SSCC = SSCC }));

            if (this.Cerrar)
            {
                this.Close();
            }
            if (objGlobal.Estado == true) return objGlobal.DeSerializa<CalreNix.Palet>();
            else return null;
        }

        public CalreNix.Palet Palet_GetByIdIncludes_AutoClose(string SSCC)
        {
            Globales.ObjGlobal objGlobal;

            // Same SSCC probe as Palet_GetById_AutoClose, sent to the Includes operation instead.
            objGlobal = GetByIdIncludesGlobal(Globales.TipoObjeto.Palet, new Globales.ObjGlobal(new CalreNix.Palet() { SSCC = SSCC }));

            if (this.Cerrar)
            {
                this.Close();
            }
            if (objGlobal.Estado == true) return objGlobal.DeSerializa<CalreNix.Palet>();
            else return null;
        }

        public CalreNix.Parametro Parametro_GetById_AutoClose(byte Codigo)
        {
            Globales.ObjGlobal objGlobal;

            // Codigo is a byte, so only keys 0 to 255 can be requested through this method. A
            // larger value will not convert implicitly at the call site.
            objGlobal = GetByIdGlobal(Globales.TipoObjeto.Parametro, new Globales.ObjGlobal(new CalreNix.Parametro() { Codigo = Codigo }));

            if (this.Cerrar)
            {
                this.Close();
            }
            if (objGlobal.Estado == true) return objGlobal.DeSerializa<CalreNix.Parametro>();
            else return null;
        }

        public CalreNix.Parametro Parametro_GetByIdIncludes_AutoClose(byte Codigo)
        {
            Globales.ObjGlobal objGlobal;

            // Parametro with the byte key, routed to GetByIdIncludesGlobal. A null return has the
            // same two meanings as in the other keyed lookups.
            objGlobal = GetByIdIncludesGlobal(Globales.TipoObjeto.Parametro, new Globales.ObjGlobal(new CalreNix.Parametro() { Codigo = Codigo }));

            if (this.Cerrar)
            {
                this.Close();
            }
            if (objGlobal.Estado == true) return objGlobal.DeSerializa<CalreNix.Parametro>();
            else return null;
        }

        public CalreNix.Parametros_app_visitas Parametros_app_visitas_GetById_AutoClose(byte Codigo)
        {
            Globales.ObjGlobal objGlobal;

            // Parametros_app_visitas uses the same byte Codigo key shape as Parametro, but is told
            // apart by its own TipoObjeto value.
            objGlobal = GetByIdGlobal(Globales.TipoObjeto.Parametros_app_visitas, new Globales.ObjGlobal(new CalreNix.Parametros_app_visitas() { Codigo = Codigo }));

            if (this.Cerrar)
            {
                this.Close();
            }
            if (objGlobal.Estado == true) return objGlobal.DeSerializa<CalreNix.Parametros_app_visitas>();
            else return null;
        }

        public CalreNix.Ped_compra Ped_compra_GetByIdIncludesPersonalizado_AutoClose(string Serie, long Numero)
        {
            Globales.ObjGlobal objGlobal;

            // The Personalizado operation gets a two-part key. For example, Serie "A" and Numero 7
            // produce a Ped_compra probe with Serie = "A" and Numero = 7, and all other fields
            // default.
            objGlobal = GetByIdIncludesPersonalizadoGlobal(Globales.TipoObjeto.Ped_compra, new Globales.ObjGlobal(new CalreNix.Ped_compra() { Serie = Serie, Numero = Numero }));

            if (this.Cerrar)
            {
                this.Close();
            }
            if (objGlobal.Estado == true) return objGlobal.DeSerializa<CalreNix.Ped_compra>();
            else return null;
        }

        public CalreNix.Ped_compra_previo Ped_compra_previo_GetById_AutoClose(System.Guid Id)
        {
            Globales.ObjGlobal objGlobal;

            // A Guid.Empty Id is passed through like any other value; no check for it happens
            // before the call.
            objGlobal = GetByIdGlobal(Globales.TipoObjeto.Ped_compra_previo, new Globales.ObjGlobal(new CalreNix.Ped_compra_previo() { Id = Id }));

            if (this.Cerrar)
            {
                this.Close();
            }
            if (objGlobal.Estado == true) return objGlobal.DeSerializa<CalreNix.Ped_compra_previo>();
            else return null;
        }

        public CalreNix.Ped_venta Ped_venta_GetById_AutoClose(string Serie, long Numero)
        {
            Globales.ObjGlobal objGlobal;

            // Ped_venta has both a plain GetById here and a Personalizado variant below, and both
            // take the same Serie and Numero pair.
            objGlobal = GetByIdGlobal(Globales.TipoObjeto.Ped_venta, new Globales.ObjGlobal(new CalreNix.Ped_venta() { Serie = Serie, Numero = Numero }));

            if (this.Cerrar)
            {
                this.Close();
            }
            if (objGlobal.Estado == true) return objGlobal.DeSerializa<CalreNix.Ped_venta>();
            else return null;
        }

        public CalreNix.Ped_venta Ped_venta_GetByIdIncludesPersonalizado_AutoClose(string Serie, long Numero)
        {
            Globales.ObjGlobal objGlobal;

            // Identical probe to Ped_venta_GetById_AutoClose; only the service operation differs.
            objGlobal = GetByIdIncludesPersonalizadoGlobal(Globales.TipoObjeto.Ped_venta, new Globales.ObjGlobal(new CalreNix.Ped_venta() { Serie = Serie, Numero = Numero }));

            if (this.Cerrar)
            {
                this.Close();
            }
            if (objGlobal.Estado == true) return objGlobal.DeSerializa<CalreNix.Ped_venta>();
            else return null;
        }

        public CalreNix.Ped_venta_lineas Ped_venta_lineas_GetById_AutoClose(System.Guid Id)
        {
            Globales.ObjGlobal objGlobal;

            // Sales order lines can be fetched here by a single Guid Id. PedidosVentaLinea below
            // uses a composite key instead.
            objGlobal = GetByIdGlobal(Globales.TipoObjeto.Ped_venta_lineas, new Globales.ObjGlobal(new CalreNix.Ped_venta_lineas() { Id = Id }));

            if (this.Cerrar)
            {
                this.Close();
            }
            if (objGlobal.Estado == true) return objGlobal.DeSerializa<CalreNix.Ped_venta_lineas>();
            else return null;
        }

        public CalreNix.PedidosCompraLinea PedidosCompraLinea_GetById_AutoClose(string Serie, long Numero, short Linea)
        {
            Globales.ObjGlobal objGlobal;

            // Three-part key. Serie "B", Numero 100 and Linea 3 yield one probe with all three
            // set. Linea is a short, so line numbers above 32767 cannot be expressed.
            objGlobal = GetByIdGlobal(Globales.TipoObjeto.PedidosCompraLinea, new Globales.ObjGlobal(new CalreNix.PedidosCompraLinea() { Serie = Serie, Numero = Numero, Linea = Linea }));

            if (this.Cerrar)
            {
                this.Close();
            }
            if (objGlobal.Estado == true) return objGlobal.DeSerializa<CalreNix.PedidosCompraLinea>();
            else return null;
        }

        public CalreNix.PedidosVentaLinea PedidosVentaLinea_GetById_AutoClose(string Serie, long Numero, short Linea)
        {
            Globales.ObjGlobal objGlobal;

            // Same Serie, Numero and short Linea key shape as PedidosCompraLinea, with a different
            // TipoObjeto so the service looks in the sales lines.
            objGlobal = GetByIdGlobal(Globales.TipoObjeto.PedidosVentaLinea, new Globales.ObjGlobal(new CalreNix.PedidosVentaLinea() { Serie = Serie, Numero = Numero, Linea = Linea }));

            if (this.Cerrar)
            {
                this.Close();
            }
            if (objGlobal.Estado == true) return objGlobal.DeSerializa<CalreNix.PedidosVentaLinea>();
            else return null;
        }

        public CalreNix.Personas_campos_usuario Personas_campos_usuario_GetByIdIncludes_AutoClose(string fk_persona, System.Guid fk_campo)
        {
            Globales.ObjGlobal objGlobal;

            // The key properties on this entity are lower-case fk_persona and fk_campo: a string
            // plus a Guid. Both must be set for the probe to identify one record.
            objGlobal = GetByIdIncludesGlobal(Globales.TipoObjeto.Personas_campos_usuario, new Globales.ObjGlobal(new CalreNix.Personas_campos_usuario() { fk_persona = fk_persona, fk_campo = fk_campo }));

            if (this.Cerrar)
            {
                this.Close();
            }
            if (objGlobal.Estado == true) return objGlobal.DeSerializa<CalreNix.Personas_campos_usuario>();
            else return null;
        }

        public CalreNix.Personas_direcciones Personas_direcciones_GetById_AutoClose(System.Guid Codigo)
        {
            Globales.ObjGlobal objGlobal;

            // Personas_direcciones is keyed by a Guid named Codigo, not Id. The ExisteById method
            // below builds the identical probe.
            objGlobal = GetByIdGlobal(Globales.TipoObjeto.Personas_direcciones, new Globales.ObjGlobal(new CalreNix.Personas_direcciones() { Codigo = Codigo }));

            if (this.Cerrar)
            {
                this.Close();
            }
            if (objGlobal.Estado == true) return objGlobal.DeSerializa<CalreNix.Personas_direcciones>();
            else return null;
        }

        public bool Personas_direcciones_ExisteById_AutoClose(System.Guid Codigo)
        {
            bool retorno;

            // Uses the same Codigo probe as the GetById above. Calling both on one instance with
            // Cerrar set fails on the second call, because the first one closes the channel.
            retorno = ExisteByIdGlobal(Globales.TipoObjeto.Personas_direcciones, new Globales.ObjGlobal(new CalreNix.Personas_direcciones() { Codigo = Codigo }));
            if (this.Cerrar)
            {
                this.Close();
            }
            return retorno;
        }

        public CalreNix.Personas_mensajes Personas_mensajes_GetById_AutoClose(System.Guid Id)
        {
            Globales.ObjGlobal objGlobal;

            // Personas_mensajes is read by its Guid Id. The view V_PersonasMensajes near the end
            // of the class has its own lookup with the same key type.
            objGlobal = GetByIdGlobal(Globales.TipoObjeto.Personas_mensajes, new Globales.ObjGlobal(new CalreNix.Personas_mensajes() { Id = Id }));

            if (this.Cerrar)
            {
                this.Close();
            }
            if (objGlobal.Estado == true) return objGlobal.DeSerializa<CalreNix.Personas_mensajes>();
            else return null;
        }

        public CalreNix.Personas_TPV Personas_TPV_GetById_AutoClose(string Id)
        {
            Globales.ObjGlobal objGlobal;

            // Personas_TPV uses a string Id, unlike most Id keys here, which are Guids. The string
            // is copied into the probe as given.
            objGlobal = GetByIdGlobal(Globales.TipoObjeto.Personas_TPV, new Globales.ObjGlobal(new CalreNix.Personas_TPV() { Id = Id }));

            if (this.Cerrar)
            {
                this.Close();
            }
            if (objGlobal.Estado == true) return objGlobal.DeSerializa<CalreNix.Personas_TPV>();
            else return null;
        }

        public System.Collections.Generic.List<CalreNix.Plantilla_actualizacion> Plantilla_actualizacion_GetAll_AutoClose()
        {
            System.Collections.Generic.List<CalreNix.Plantilla_actualizacion> retorno;

            // GetAll sends no probe and does not test Estado. DeSerializa is called directly on
            // the reply, so the result is whatever it yields from that payload.
            retorno = GetAllGlobal(Globales.TipoObjeto.Plantilla_actualizacion).DeSerializa<System.Collections.Generic.List<CalreNix.Plantilla_actualizacion>>();
            // In list methods, deserialization happens before the Close check. This is the reverse
            // of the keyed lookups, though in both cases the reply is already held when Close
            // runs.
            if (this.Cerrar)
            {
                this.Close();
            }
            return retorno;
        }

        public CalreNix.Plantilla_alb_liq_per_sec_camp Plantilla_alb_liq_per_sec_camp_GetById_AutoClose(System.Guid Id)
        {
            Globales.ObjGlobal objGlobal;

            // Plantilla_alb_liq_per_sec_camp is read by Guid Id through the plain GetById
            // operation.
            objGlobal = GetByIdGlobal(Globales.TipoObjeto.Plantilla_alb_liq_per_sec_camp, new Globales.ObjGlobal(new CalreNix.Plantilla_alb_liq_per_sec_camp() { Id = Id }));

            if (this.Cerrar)
            {
                this.Close();
            }
            if (objGlobal.Estado == true) return objGlobal.DeSerializa<CalreNix.Plantilla_alb_liq_per_sec_camp>();
            else return null;
        }

        public CalreNix.Plantilla_precios_liquidacion Plantilla_precios_liquidacion_GetByIdIncludes_AutoClose(int Codigo)
        {
            Globales.ObjGlobal objGlobal;

            // This key is an int Codigo. For example, Codigo 15 produces a probe with Codigo = 15
            // routed to the Includes operation.
            objGlobal = GetByIdIncludesGlobal(Globales.TipoObjeto.Plantilla_precios_liquidacion, new Globales.ObjGlobal(new CalreNix.Plantilla_precios_liquidacion() { Codigo = Codigo }));

            if (this.Cerrar)
            {
                this.Close();
            }
            if (objGlobal.Estado == true) return objGlobal.DeSerializa<CalreNix.Plantilla_precios_liquidacion>();
            else return null;
        }

        public bool Plantillas_excel_ExisteById_AutoClose(string Codigo)
        {
            bool retorno;

            // Plantillas_excel is keyed by a string Codigo. The existence check and the Includes
            // lookup below share this probe shape.
            retorno = ExisteByIdGlobal(Globales.TipoObjeto.Plantillas_excel, new Globales.ObjGlobal(new CalreNix.Plantillas_excel() { Codigo = Codigo }));
            if (this.Cerrar)
            {
                this.Close();
            }
            return retorno;
        }

        public CalreNix.Plantillas_excel Plantillas_excel_GetByIdIncludes_AutoClose(string Codigo)
        {
            Globales.ObjGlobal objGlobal;

            // Returns null when Estado is not true, even if ExisteById for the same Codigo
            // returned true on an earlier call.
            objGlobal = GetByIdIncludesGlobal(Globales.TipoObjeto.Plantillas_excel, new Globales.ObjGlobal(new CalreNix.Plantillas_excel() { Codigo = Codigo }));

            if (this.Cerrar)
            {
                this.Close();
            }
            if (objGlobal.Estado == true) return objGlobal.DeSerializa<CalreNix.Plantillas_excel>();
            else return null;
        }

        public CalreNix.Pres_venta Pres_venta_GetByIdIncludesPersonalizado_AutoClose(string Serie, long Numero)
        {
            Globales.ObjGlobal objGlobal;

            // Pres_venta is only reachable here through the Personalizado operation, with the
            // Serie and Numero pair.
            objGlobal = GetByIdIncludesPersonalizadoGlobal(Globales.TipoObjeto.Pres_venta, new Globales.ObjGlobal(new CalreNix.Pres_venta() { Serie = Serie, Numero = Numero }));

            if (this.Cerrar)
            {
                this.Close();
            }
            if (objGlobal.Estado == true) return objGlobal.DeSerializa<CalreNix.Pres_venta>();
            else return null;
        }

        public CalreNix.Previsione Previsione_GetByIdIncludes_AutoClose(string Serie, long Numero)
        {
            Globales.ObjGlobal objGlobal;

            // Previsione offers both Includes and Personalizado lookups for the same Serie and
            // Numero key. Only the operation called differs.
            objGlobal = GetByIdIncludesGlobal(Globales.TipoObjeto.Previsione, new Globales.ObjGlobal(new CalreNix.Previsione() { Serie = Serie, Numero = Numero }));

            if (this.Cerrar)
            {
                this.Close();
            }
            if (objGlobal.Estado == true) return objGlobal.DeSerializa<CalreNix.Previsione>();
            else return null;
        }

        public CalreNix.Previsione Previsione_GetByIdIncludesPersonalizado_AutoClose(string Serie, long Numero)
        {
            Globales.ObjGlobal objGlobal;

            // Same probe as Previsione_GetByIdIncludes_AutoClose, sent to
            // GetByIdIncludesPersonalizadoGlobal.
            objGlobal = GetByIdIncludesPersonalizadoGlobal(Globales.TipoObjeto.Previsione, new Globales.ObjGlobal(new CalreNix.Previsione() { Serie = Serie, Numero = Numero }));

            if (this.Cerrar)
            {
                this.Close();
            }
            if (objGlobal.Estado == true) return objGlobal.DeSerializa<CalreNix.Previsione>();
            else return null;
        }

        public System.Collections.Generic.List<CalreNix.Primas_articulo_maquina> Primas_articulo_maquina_GetAll_AutoClose()
        {
            System.Collections.Generic.List<CalreNix.Primas_articulo_maquina> retorno;

            // Lists every Primas_articulo_maquina. The keyed lookup that follows fetches one of
            // them by Guid Id.
            retorno = GetAllGlobal(Globales.TipoObjeto.Primas_articulo_maquina).DeSerializa<System.Collections.Generic.List<CalreNix.Primas_articulo_maquina>>();
            if (this.Cerrar)
            {
                this.Close();
            }
            return retorno;
        }

        public CalreNix.Primas_articulo_maquina Primas_articulo_maquina_GetById_AutoClose(System.Guid Id)
        {
            Globales.ObjGlobal objGlobal;

            // Single Primas_articulo_maquina lookup by Guid, with the usual null-on-not-Estado
            // rule.
            objGlobal = GetByIdGlobal(Globales.TipoObjeto.Primas_articulo_maquina, new Globales.ObjGlobal(new CalreNix.Primas_articulo_maquina() { Id = Id }));

            if (this.Cerrar)
            {
                this.Close();
            }
            if (objGlobal.Estado == true) return objGlobal.DeSerializa<CalreNix.Primas_articulo_maquina>();
            else return null;
        }

        public bool Ps_calidad_ExisteById_AutoClose(System.Guid Id)
        {
            bool retorno;

            // Ps_calidad existence check by Guid Id; the bool from the service is returned as is.
            retorno = ExisteByIdGlobal(Globales.TipoObjeto.Ps_calidad, new Globales.ObjGlobal(new CalreNix.Ps_calidad() { Id = Id }));
            if (this.Cerrar)
            {
                this.Close();
            }
            return retorno;
        }

        public CalreNix.Ps_calidad Ps_calidad_GetByIdIncludes_AutoClose(System.Guid Id)
        {
            Globales.ObjGlobal objGlobal;

            // Fetches the Ps_calidad record itself through the Includes operation, using the same
            // Guid probe as the existence check.
            objGlobal = GetByIdIncludesGlobal(Globales.TipoObjeto.Ps_calidad, new Globales.ObjGlobal(new CalreNix.Ps_calidad() { Id = Id }));

            if (this.Cerrar)
            {
                this.Close();
            }
            if (objGlobal.Estado == true) return objGlobal.DeSerializa<CalreNix.Ps_calidad>();
            else return null;
        }

        public CalreNix.Sepa_cabecera Sepa_cabecera_GetByIdIncludes_AutoClose(long Codigo)
        {
            Globales.ObjGlobal objGlobal;

            // Sepa_cabecera uses a long Codigo key, so values beyond the int range can be
            // requested.
            objGlobal = GetByIdIncludesGlobal(Globales.TipoObjeto.Sepa_cabecera, new Globales.ObjGlobal(new CalreNix.Sepa_cabecera() { Codigo = Codigo }));

            if (this.Cerrar)
            {
                this.Close();
            }
            if (objGlobal.Estado == true) return objGlobal.DeSerializa<CalreNix.Sepa_cabecera>();
            else return null;
        }

        public System.Collections.Generic.List<CalreNix.Tolerancias_control_pesos> Tolerancias_control_pesos_GetAll_AutoClose()
        {
            System.Collections.Generic.List<CalreNix.Tolerancias_control_pesos> retorno;

            // Tolerancias_control_pesos is the one type here with all four forms: list, plain
            // lookup, existence check and Includes lookup.
            retorno = GetAllGlobal(Globales.TipoObjeto.Tolerancias_control_pesos).DeSerializa<System.Collections.Generic.List<CalreNix.Tolerancias_control_pesos>>();
            if (this.Cerrar)
            {
                this.Close();
            }
            return retorno;
        }

        public CalreNix.Tolerancias_control_pesos Tolerancias_control_pesos_GetById_AutoClose(System.Guid Id)
        {
            Globales.ObjGlobal objGlobal;

            // Plain Guid lookup for one tolerance entry.
            objGlobal = GetByIdGlobal(Globales.TipoObjeto.Tolerancias_control_pesos, new Globales.ObjGlobal(new CalreNix.Tolerancias_control_pesos() { Id = Id }));

            if (this.Cerrar)
            {
                this.Close();
            }
            if (objGlobal.Estado == true) return objGlobal.DeSerializa<CalreNix.Tolerancias_control_pesos>();
            else return null;
        }

        public bool Tolerancias_control_pesos_ExisteById_AutoClose(System.Guid Id)
        {
            bool retorno;

            // Existence check for the same Guid key. It returns a bool directly, without the
            // Estado test.
            retorno = ExisteByIdGlobal(Globales.TipoObjeto.Tolerancias_control_pesos, new Globales.ObjGlobal(new CalreNix.Tolerancias_control_pesos() { Id = Id }));
            if (this.Cerrar)
            {
                this.Close();
            }
            return retorno;
        }

        public CalreNix.Tolerancias_control_pesos Tolerancias_control_pesos_GetByIdIncludes_AutoClose(System.Guid Id)
        {
            Globales.ObjGlobal objGlobal;

            // Includes lookup for the same Guid key, sent to GetByIdIncludesGlobal.
            objGlobal = GetByIdIncludesGlobal(Globales.TipoObjeto.Tolerancias_control_pesos, new Globales.ObjGlobal(new CalreNix.Tolerancias_control_pesos() { Id = Id }));

            if (this.Cerrar)
            {
                this.Close();
            }
            if (objGlobal.Estado == true) return objGlobal.DeSerializa<CalreNix.Tolerancias_control_pesos>();
            else return null;
        }

        public CalreNix.Traspaso Traspaso_GetByIdIncludes_AutoClose(System.Guid Id)
        {
            Globales.ObjGlobal objGlobal;

            // Traspaso is read by Guid Id through the Includes operation only.
            objGlobal = GetByIdIncludesGlobal(Globales.TipoObjeto.Traspaso, new Globales.ObjGlobal(new CalreNix.Traspaso() { Id = Id }));

            if (this.Cerrar)
            {
                this.Close();
            }
            if (objGlobal.Estado == true) return objGlobal.DeSerializa<CalreNix.Traspaso>();
            else return null;
        }

        public CalreNix.V_DeclaracionCosechaPrimera V_DeclaracionCosechaPrimera_GetByIdIncludes_AutoClose(System.Guid Id)
        {
            Globales.ObjGlobal objGlobal;

            // V_DeclaracionCosechaPrimera, keyed by Guid Id, is available only through the
            // Includes operation.
            objGlobal = GetByIdIncludesGlobal(Globales.TipoObjeto.V_DeclaracionCosechaPrimera, new Globales.ObjGlobal(new CalreNix.V_DeclaracionCosechaPrimera() { Id = Id }));

            if (this.Cerrar)
            {
                this.Close();
            }
            if (objGlobal.Estado == true) return objGlobal.DeSerializa<CalreNix.V_DeclaracionCosechaPrimera>();
            else return null;
        }

        public CalreNix.V_Emcs V_Emcs_GetByIdIncludes_AutoClose(System.Guid Id)
        {
            Globales.ObjGlobal objGlobal;

            // V_Emcs is likewise reachable only through the Includes operation, keyed by Guid Id.
            objGlobal = GetByIdIncludesGlobal(Globales.TipoObjeto.V_Emcs, new Globales.ObjGlobal(new CalreNix.V_Emcs() { Id = Id }));

            if (this.Cerrar)
            {
                this.Close();
            }
            if (objGlobal.Estado == true) return objGlobal.DeSerializa<CalreNix.V_Emcs>();
            else return null;
        }

        public CalreNix.V_EscandallosCabecera V_EscandallosCabecera_GetById_AutoClose(System.Guid Id)
        {
            Globales.ObjGlobal objGlobal;

            // V_EscandallosCabecera uses the plain GetById operation with a Guid Id.
            objGlobal = GetByIdGlobal(Globales.TipoObjeto.V_EscandallosCabecera, new Globales.ObjGlobal(new CalreNix.V_EscandallosCabecera() { Id = Id }));

            if (this.Cerrar)
            {
                this.Close();
            }
            if (objGlobal.Estado == true) return objGlobal.DeSerializa<CalreNix.V_EscandallosCabecera>();
            else return null;
        }

        public System.Collections.Generic.List<CalreNix.V_EstadoAlmacenes> V_EstadoAlmacenes_GetAll_AutoClose()
        {
            System.Collections.Generic.List<CalreNix.V_EstadoAlmacenes> retorno;

            // Returns the full V_EstadoAlmacenes list; this method has no filtering parameters.
            retorno = GetAllGlobal(Globales.TipoObjeto.V_EstadoAlmacenes).DeSerializa<System.Collections.Generic.List<CalreNix.V_EstadoAlmacenes>>();
            if (this.Cerrar)
            {
                this.Close();
            }
            return retorno;
        }

        public CalreNix.V_ExpedientesMarcas V_ExpedientesMarcas_GetByIdIncludes_AutoClose(System.Guid Id, int Fk_marca, System.DateTime Fecha_apertura)
        {
            Globales.ObjGlobal objGlobal;

            // Three-part key that mixes a Guid, an int and a DateTime. Fecha_apertura is copied
            // into the probe exactly as received, including its time part.
            objGlobal = GetByIdIncludesGlobal(Globales.TipoObjeto.V_ExpedientesMarcas, new Globales.ObjGlobal(new CalreNix.V_ExpedientesMarcas() { Id = Id, Fk_marca = Fk_marca, Fecha_apertura = Fecha_apertura }));

            if (this.Cerrar)
            {
                this.Close();
            }
            if (objGlobal.Estado == true) return objGlobal.DeSerializa<CalreNix.V_ExpedientesMarcas>();
            else return null;
        }

        public CalreNix.V_FincasCultivos V_FincasCultivos_GetByIdIncludes_AutoClose(string IdAuto)
        {
            Globales.ObjGlobal objGlobal;

            // Keyed by a string named IdAuto; the V_FincasPersonasTercerosEntidad lookup below
            // uses the same key name and type.
            objGlobal = GetByIdIncludesGlobal(Globales.TipoObjeto.V_FincasCultivos, new Globales.ObjGlobal(new CalreNix.V_FincasCultivos() { IdAuto = IdAuto }));

            if (this.Cerrar)
            {
                this.Close();
            }
            if (objGlobal.Estado == true) return objGlobal.DeSerializa<CalreNix.V_FincasCultivos>();
            else return null;
        }

        public CalreNix.V_FincasPersonasTercerosEntidad V_FincasPersonasTercerosEntidad_GetByIdIncludes_AutoClose(string IdAuto)
        {
            Globales.ObjGlobal objGlobal;

            // Same IdAuto string probe shape as V_FincasCultivos, sent with a different
            // TipoObjeto.
            objGlobal = GetByIdIncludesGlobal(Globales.TipoObjeto.V_FincasPersonasTercerosEntidad, new Globales.ObjGlobal(new CalreNix.V_FincasPersonasTercerosEntidad() { IdAuto = IdAuto }));

            if (this.Cerrar)
            {
                this.Close();
            }
            if (objGlobal.Estado == true) return objGlobal.DeSerializa<CalreNix.V_FincasPersonasTercerosEntidad>();
            else return null;
        }

        public CalreNix.V_Gastos V_Gastos_GetByIdIncludes_AutoClose(int Year, int Month)
        {
            Globales.ObjGlobal objGlobal;

            // Year and Month are plain ints with no range check here. For example, Month 13
            // reaches the service unchanged, and any rejection has to come back as a non-true
            // Estado, giving null.
            objGlobal = GetByIdIncludesGlobal(Globales.TipoObjeto.V_Gastos, new Globales.ObjGlobal(new CalreNix.V_Gastos() { Year = Year, Month = Month }));

            if (this.Cerrar)
            {
                this.Close();
            }
            if (objGlobal.Estado == true) return objGlobal.DeSerializa<CalreNix.V_Gastos>();
            else return null;
        }

        public CalreNix.V_Lotes V_Lotes_GetByIdIncludes_AutoClose(string Fk_articulo, string Lote)
        {
            Globales.ObjGlobal objGlobal;

            // Two string keys: an article and a lot. For example, Fk_articulo "ART1" and Lote
            // "L01" form one probe with both set.
            objGlobal = GetByIdIncludesGlobal(Globales.TipoObjeto.V_Lotes, new Globales.ObjGlobal(new CalreNix.V_Lotes() { Fk_articulo = Fk_articulo, Lote = Lote }));

            if (this.Cerrar)
            {
                this.Close();
            }
            if (objGlobal.Estado == true) return objGlobal.DeSerializa<CalreNix.V_Lotes>();
            else return null;
        }

        public CalreNix.V_MaquinasOperaciones V_MaquinasOperaciones_GetById_AutoClose(System.Guid Id)
        {
            Globales.ObjGlobal objGlobal;

            // V_MaquinasOperaciones is read by Guid Id through the plain GetById operation.
            objGlobal = GetByIdGlobal(Globales.TipoObjeto.V_MaquinasOperaciones, new Globales.ObjGlobal(new CalreNix.V_MaquinasOperaciones() { Id = Id }));

            if (this.Cerrar)
            {
                this.Close();
            }
            if (objGlobal.Estado == true) return objGlobal.DeSerializa<CalreNix.V_MaquinasOperaciones>();
            else return null;
        }

        public System.Collections.Generic.List<CalreNix.V_MO30_agrup_campanya> V_MO30_agrup_campanya_GetAll_AutoClose()
        {
            System.Collections.Generic.List<CalreNix.V_MO30_agrup_campanya> retorno;

            // List read with no parameters. As with every GetAll here, Estado is not checked
            // before deserializing.
            retorno = GetAllGlobal(Globales.TipoObjeto.V_MO30_agrup_campanya).DeSerializa<System.Collections.Generic.List<CalreNix.V_MO30_agrup_campanya>>();
            if (this.Cerrar)
            {
                this.Close();
            }
            return retorno;
        }

        public System.Collections.Generic.List<CalreNix.V_MO30_entitat_campanya_pais> V_MO30_entitat_campanya_pais_GetAll_AutoClose()
        {
            System.Collections.Generic.List<CalreNix.V_MO30_entitat_campanya_pais> retorno;

            // Returns the whole V_MO30_entitat_campanya_pais list in one call.
            retorno = GetAllGlobal(Globales.TipoObjeto.V_MO30_entitat_campanya_pais).DeSerializa<System.Collections.Generic.List<CalreNix.V_MO30_entitat_campanya_pais>>();
            if (this.Cerrar)
            {
                this.Close();
            }
            return retorno;
        }

        public System.Collections.Generic.List<CalreNix.V_MO30_grupos_paises> V_MO30_grupos_paises_GetAll_AutoClose()
        {
            System.Collections.Generic.List<CalreNix.V_MO30_grupos_paises> retorno;

            // Returns the whole V_MO30_grupos_paises list. With Cerrar set, a second list call on
            // the same instance would need a new client.
            retorno = GetAllGlobal(Globales.TipoObjeto.V_MO30_grupos_paises).DeSerializa<System.Collections.Generic.List<CalreNix.V_MO30_grupos_paises>>();
            if (this.Cerrar)
            {
                this.Close();
            }
            return retorno;
        }

        public CalreNix.V_Movimientos V_Movimientos_GetById_AutoClose(System.Guid Id)
        {
            Globales.ObjGlobal objGlobal;

            // V_Movimientos is read by Guid Id through the plain operation.
            objGlobal = GetByIdGlobal(Globales.TipoObjeto.V_Movimientos, new Globales.ObjGlobal(new CalreNix.V_Movimientos() { Id = Id }));

            if (this.Cerrar)
            {
                this.Close();
            }
            if (objGlobal.Estado == true) return objGlobal.DeSerializa<CalreNix.V_Movimientos>();
            else return null;
        }

        public CalreNix.V_Ofertas V_Ofertas_GetById_AutoClose(System.Guid Id)
        {
            Globales.ObjGlobal objGlobal;

            // V_Ofertas is read by Guid Id through the plain operation.
            objGlobal = GetByIdGlobal(Globales.TipoObjeto.V_Ofertas, new Globales.ObjGlobal(new CalreNix.V_Ofertas() { Id = Id }));

            if (this.Cerrar)
            {
                this.Close();
            }
            if (objGlobal.Estado == true) return objGlobal.DeSerializa<CalreNix.V_Ofertas>();
            else return null;
        }

        public CalreNix.V_OpComponentesLotesReales V_OpComponentesLotesReales_GetByIdIncludes_AutoClose(System.Guid Id)
        {
            Globales.ObjGlobal objGlobal;

            // V_OpComponentesLotesReales is keyed by a single Guid Id and sent to the Includes
            // operation.
            objGlobal = GetByIdIncludesGlobal(Globales.TipoObjeto.V_OpComponentesLotesReales, new Globales.ObjGlobal(new CalreNix.V_OpComponentesLotesReales() { Id = Id }));

            if (this.Cerrar)
            {
                this.Close();
            }
            if (objGlobal.Estado == true) return objGlobal.DeSerializa<CalreNix.V_OpComponentesLotesReales>();
            else return null;
        }

        public CalreNix.V_OpControlMermas V_OpControlMermas_GetByIdIncludes_AutoClose(System.Guid Fk_op, System.Guid Fk_cierre, string Fk_articulo_componente)
        {
            Globales.ObjGlobal objGlobal;

            // Three-part key: two Guids plus a component article code. All three are set on the
            // probe; the string may be null and is passed as is.
            objGlobal = GetByIdIncludesGlobal(Globales.TipoObjeto.V_OpControlMermas, new Globales.ObjGlobal(new CalreNix.V_OpControlMermas() { Fk_op = Fk_op, Fk_cierre = Fk_cierre, Fk_articulo_componente = Fk_articulo_componente }));

            if (this.Cerrar)
            {
                this.Close();
            }
            if (objGlobal.Estado == true) return objGlobal.DeSerializa<CalreNix.V_OpControlMermas>();
            else return null;
        }

        public CalreNix.V_OpCostes V_OpCostes_GetByIdIncludes_AutoClose(System.Guid Id)
        {
            Globales.ObjGlobal objGlobal;

            // V_OpCostes is keyed by Guid Id. The total view below uses Serie and Numero instead.
            objGlobal = GetByIdIncludesGlobal(Globales.TipoObjeto.V_OpCostes, new Globales.ObjGlobal(new CalreNix.V_OpCostes() { Id = Id }));

            if (this.Cerrar)
            {
                this.Close();
            }
            if (objGlobal.Estado == true) return objGlobal.DeSerializa<CalreNix.V_OpCostes>();
            else return null;
        }

        public CalreNix.V_OpCostesTotal V_OpCostesTotal_GetByIdIncludes_AutoClose(string Serie, long Numero)
        {
            Globales.ObjGlobal objGlobal;

            // V_OpCostesTotal is keyed by Serie and Numero, not by the Guid that V_OpCostes uses.
            objGlobal = GetByIdIncludesGlobal(Globales.TipoObjeto.V_OpCostesTotal, new Globales.ObjGlobal(new CalreNix.V_OpCostesTotal() { Serie = Serie, Numero = Numero }));

            if (this.Cerrar)
            {
                this.Close();
            }
            if (objGlobal.Estado == true) return objGlobal.DeSerializa<CalreNix.V_OpCostesTotal>();
            else return null;
        }

        public CalreNix.V_OperariosHistorico V_OperariosHistorico_GetById_AutoClose(System.Guid Id)
        {
            Globales.ObjGlobal objGlobal;

            // View counterpart of Operarios_historico near the top of the class, with the same
            // Guid Id key but a different TipoObjeto.
            objGlobal = GetByIdGlobal(Globales.TipoObjeto.V_OperariosHistorico, new Globales.ObjGlobal(new CalreNix.V_OperariosHistorico() { Id = Id }));

            if (this.Cerrar)
            {
                this.Close();
            }
            if (objGlobal.Estado == true) return objGlobal.DeSerializa<CalreNix.V_OperariosHistorico>();
            else return null;
        }

        public CalreNix.V_OpsAcabadoCantidadMatPrimaOSemiGastada V_OpsAcabadoCantidadMatPrimaOSemiGastada_GetByIdIncludes_AutoClose(System.Guid Fk_op_cierre)
        {
            Globales.ObjGlobal objGlobal;

            // The only key is Fk_op_cierre, a Guid that is set on the probe in place of an Id.
            objGlobal = GetByIdIncludesGlobal(Globales.TipoObjeto.V_OpsAcabadoCantidadMatPrimaOSemiGastada, new Globales.ObjGlobal(new CalreNix.V_OpsAcabadoCantidadMatPrimaOSemiGastada() { Fk_op_cierre = Fk_op_cierre }));

            if (this.Cerrar)
            {
                this.Close();
            }
            if (objGlobal.Estado == true) return objGlobal.DeSerializa<CalreNix.V_OpsAcabadoCantidadMatPrimaOSemiGastada>();
            else return null;
        }

        public CalreNix.V_PersonasMensajes V_PersonasMensajes_GetById_AutoClose(System.Guid Id)
        {
            Globales.ObjGlobal objGlobal;

            // Last lookup in the class. It follows the same build, call, optional Close, then
            // Estado check sequence as the others.
            objGlobal = GetByIdGlobal(Globales.TipoObjeto.V_PersonasMensajes, new Globales.ObjGlobal(new CalreNix.V_PersonasMensajes() { Id = Id }));

            if (this.Cerrar)
            {
                this.Close();
            }
            if (objGlobal.Estado == true) return objGlobal.DeSerializa<CalreNix.V_PersonasMensajes>();
            else return null;
        }
    }
}
