using BelteFen;
using System;
using System.Collections.Generic;

namespace MilaRo.DataModel.Repository
{
    /// <summary>
    /// Registro de comunicacion a Hacienda (tabla Registro_comunicacion).
    /// Guarda las firmas XAdES-EPES de cada comunicacion para poder re-comunicar no-SII (VERI*FACTU)
    /// y consultar/reimprimir/enviar por email el documento firmado.
    /// </summary>
    public interface IRegistroComunicacionRepository : IRepository<Registro_comunicacionDto>
    {
        /// <summary>Consulta paginada con filtros (fechas, cliente/representante, matriz, FP, estado FACe/Hacienda).</summary>
        List<RegistroComunicacionConsultaDto> GetConsulta(RegistroComunicacionFiltroDto filtro);

        /// <summary>Facturas presentables ordenadas por FechaCreacion para generar/firmar (reimprimir). Functions P + Incluir.</summary>
        List<FacturaPresentableDto> GetFacturasPresentables(FacturasPresentablesFiltroDto filtro);

        /// <summary>Inserta y devuelve el Id generado.</summary>
        Guid Registrar(Registro_comunicacionDto dto);

        /// <summary>
        /// Paso intermedio de la divisa fijada: genera y firma el ZIP (FacturaE en XSIG) SIN presentar nada.
        /// Devuelve el ZIP en base64 + nombre y la huella/tamaño para relacionarla. El cliente sube ese mismo ZIP manualmente.
        /// </summary>
        FacePresentarResponseDto GenerarSinFirmar(FacePresentarRequestDto req);

        /// <summary>Adjunta el XML de respuesta del FACe automático (divisa fijada) al registro.</summary>
        FacePresentarResponseDto RegistrarResultadoEnvio(FaceResultadoEnvioDto dto);

        /// <summary>
        /// Cierre OBLIGATORIO de la generación (pase por git "FIJAR DIVISA"): si ninguna línea logró comunicarse
        /// al FACe (todas devolvieron error de red) y quedaron fallo transitorio pendiente de reintentar, se quedan
        /// desmarcadas "En firma" para poder re-generar sin fijar número de factura. Si alguna sí se comunicó, no
        /// toca nada. El cliente llama a esto SIEMPRE al terminar una generación en divisa fijada.
        /// </summary>
        FacePresentarResponseDto CerrarGeneracion(FaceCierreGeneracionDto dto);

        /// <summary>
        /// Generar y firmar (XAdES-EPES con el certificado) + presentar al organismo + registrar en un único paso.
        /// </summary>
        FacePresentarResponseDto Presentar(FacePresentarRequestDto req);

        /// <summary>
        /// Actualizacion desatendida de los estados FACe (consultarEstado -> Acceptada/Rechazada/Anulada) para todos los
        /// registros aún no finales. Lo ejecuta el job programado FacePresentacionAutomatica (a las 21:00).
        /// </summary>
        FaceActualizarEstadosResponseDto ActualizarEstados();

        /// <summary>
        /// Petición de anulación de una facturae ya presentada en el FACe (usa el número del registro REQUEST PRINCIPAL).
        /// </summary>
        FacePresentarResponseDto SolicitarAnulacion(FaceAnularRequestDto req);

        /// <summary>
        /// Presentación de una factura electrónica e-fact: elige gestor por CUENTA (gmp / fmpi) y método por FORMATO
        /// (actualiza = XML UBL en BASE64 por proxy; crea = ZIP firmado en BASE64 por el cliente; enviar = ZIP raw).
        /// En crea/enviar el endpoint se decide por el CRC32 del ZIP recibido (no hay cliente SOAP).
        /// </summary>
        FacePresentarResponseDto PresentarEfact(EfactPresentarRequestDto req);

        /// <summary>
        /// Desatendida e-fact: al registro sin resultado con XML guardado le re-ejecuta el proxy (actualiza) o el mismo
        /// endpoint de gmp/fmpi (crea/enviar: QUERY/LOGEO/PORCUENTA/PARTIDARVF/PARTIDA_RECTIFICATIVA) y recoge codigoOperacion
        /// como número de factura. Lo ejecuta el job FacePresentacionAutomatica.
        /// </summary>
        FaceActualizarEstadosResponseDto ActualizarEstadosEfact();

        /// <summary>
        /// Operaciones NO contables hacia la DGT (NIF/identificación fiscal inventada): diagnostico (solo consulta)
        /// o reparacion en doble fase (marca las facturas afectadas y envía la hacienda.ADMINISTRACION=S sin ejecutar CONTABLE).
        /// </summary>
        EfactProbarResponseDto ProbarEfact(EfactProbarRequestDto req);

        /// <summary>
        /// e-fact: consulta (solo lectura) los datos censales de un NIF receptor vía el asiento AEAT "CENSAL SII" (lib G ·
        /// origen CETIMEL · auxiliar MODELO_DATOS_CENSALES). Bifásica/desatendida; filas versionadas inmutables.
        /// </summary>
        EfactReceptorResponseDto ConsultarReceptorEfact(EfactReceptorRequestDto req);
    }
}
