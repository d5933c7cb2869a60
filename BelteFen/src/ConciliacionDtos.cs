/*
 * Data shapes passed in and out of the reconciliation operations: id lists for batch actions,
 * candidate searches, new reconciliations built from movements and partidas, the reconciliation
 * view itself, and the preview and save of the resulting entries. The types hold no behaviour and
 * only nest; for example, ConciliacionNuevaDto holds ConciliacionPartidaNuevaDto items, which in
 * turn hold ConciliacionRepartoDto items. Every list and dictionary property starts as an empty
 * collection. Strings initialised to "" start empty rather than null. A fresh instance can
 * therefore be read or appended to without null checks, though any setter may still assign null.
 */
using System;
using System.Collections.Generic;

namespace BelteFen
{
    /// <summary>
    /// List&lt;long&gt; keeps duplicates and order, so any de-duplication has to happen where the
    /// ids are used.
    /// </summary>
    public class ConciliacionIdsDto { public List<long> Ids { get; set; } = new List<long>(); }

    public class ConciliacionDesconciliarDto
    {
        public List<long> Ids { get; set; } = new List<long>();
        public bool Forzar { get; set; }
    }

    /// <summary>
    /// All four settings are nullable, so null stays distinct from false or zero.
    /// </summary>
    public class ConciliacionCuentaConfiguracionDto
    {
        public string Sistema { get; set; }
        public byte? AceptarAuto { get; set; }
        public byte? AgrupacionAsiento { get; set; }
        public bool? SepaCobrosApunteConjunto { get; set; }
        public bool? SepaPagosApunteSeparado { get; set; }
    }

    public class MovimientosDescartarDto
    {
        public List<long> Ids { get; set; } = new List<long>();
        /// <summary>
        /// Starts as an empty string, so Motivo is never null on a new instance even when no reason
        /// is given.
        /// </summary>
        public string Motivo { get; set; } = "";
    }

    public class TextoDto { public string Texto { get; set; } }

    public class ResultadoLoteDto
    {
        public int Afectadas { get; set; }
        public List<string> Mensajes { get; set; } = new List<string>();
    }

    /// <summary>
    /// Buscar is the only string here without an initialiser, so it stays null when not set, while
    /// Cuenta starts empty.
    /// </summary>
    public class CandidatosPeticionDto
    {
        public string Cuenta { get; set; } = "";
        public List<long> MovimientoIds { get; set; } = new List<long>();
        public bool Devolucion { get; set; }
        public string Buscar { get; set; }
    }

    /// <summary>
    /// VencimientoId and ApunteId are both optional; the type neither requires one of them nor
    /// forbids both. ImporteGastos and CuentaGastos are likewise independent of each other.
    /// </summary>
    public class CandidatoDto
    {
        public Guid? VencimientoId { get; set; }
        public Guid? ApunteId { get; set; }
        public string Tipo { get; set; } = "";
        public string Cuenta { get; set; }
        public string CuentaDescripcion { get; set; }
        public string PersonaCodigo { get; set; }
        public string PersonaNombre { get; set; }
        public string Documento { get; set; }
        public DateTime? Fecha { get; set; }
        public decimal Importe { get; set; }
        public decimal? ImporteGastos { get; set; }
        public string CuentaGastos { get; set; }
        public bool Cerrado { get; set; }
        public int? EmpresaCodigo { get; set; }
    }

    public class ConciliacionRepartoDto
    {
        public short? Plantilla { get; set; }
        public short? CodigoReparto { get; set; }
        public decimal? Porcentaje { get; set; }
    }

    /// <summary>
    /// Importe is nullable, so a movement sent with no amount (null) differs from one sent as zero.
    /// </summary>
    public class ConciliacionMovimientoImporteDto
    {
        public long Id { get; set; }
        public decimal? Importe { get; set; }
    }

    public class ConciliacionPartidaNuevaDto
    {
        public Guid? VencimientoId { get; set; }
        public Guid? ApunteId { get; set; }
        public string Cuenta { get; set; }
        public string Concepto { get; set; }
        public decimal Importe { get; set; }
        public decimal? ImporteGastos { get; set; }
        public string CuentaGastos { get; set; }
        public bool AnularResto { get; set; }
        public List<ConciliacionRepartoDto> Repartos { get; set; } = new List<ConciliacionRepartoDto>();
        public string Tipo { get; set; } = "";
    }

    public class ConciliacionNuevaDto
    {
        public string Cuenta { get; set; } = "";
        public List<ConciliacionMovimientoImporteDto> Movimientos { get; set; } = new List<ConciliacionMovimientoImporteDto>();
        public List<ConciliacionPartidaNuevaDto> Partidas { get; set; } = new List<ConciliacionPartidaNuevaDto>();
        /// <summary>
        /// The only reference property here without an initialiser, so Devolucion is null unless
        /// set, whereas the two lists above start empty.
        /// </summary>
        public DevolucionNuevaDto Devolucion { get; set; }
    }

    public class DevolucionNuevaDto
    {
        public Guid? VencimientoId { get; set; }
        public string PersonaCodigo { get; set; }
        public long? ComisionMovimientoId { get; set; }
        public DateTime? FechaVencimiento { get; set; }
    }

    public class ConciliacionAceptarDto
    {
        public List<long> Ids { get; set; } = new List<long>();
        /// <summary>
        /// Maps one long id to another. Being a Dictionary, each key appears at most once, so at
        /// most one value per key can be sent. Ids and these keys are separate collections that the
        /// type does not keep in step.
        /// </summary>
        public Dictionary<long, long> Alternativas { get; set; } = new Dictionary<long, long>();
    }

    public class ConciliacionAlternativaDto
    {
        public long Id { get; set; }
        public string Descripcion { get; set; } = "";
        /// <summary>
        /// ConfianzaValor, a nullable byte from 0 to 255, and the text Confianza are set
        /// independently; neither is derived from the other inside this type.
        /// </summary>
        public byte? ConfianzaValor { get; set; }
        public string Confianza { get; set; }
        public string Explicacion { get; set; }
        public List<ConciliacionPartidaDto> Partidas { get; set; } = new List<ConciliacionPartidaDto>();
    }

    public class ConciliacionMovimientoDto
    {
        public long Id { get; set; }
        public DateTime FechaOperacion { get; set; }
        public string Texto { get; set; }
        public decimal Importe { get; set; }
        /// <summary>
        /// Unlike MovimientoBancarioConsultaDto, no Pendiente field is carried here, only Importe
        /// and ImporteConciliado.
        /// </summary>
        public decimal ImporteConciliado { get; set; }
    }

    public class ConciliacionPartidaDto
    {
        public long Id { get; set; }
        public Guid? VencimientoId { get; set; }
        public Guid? ApunteId { get; set; }
        public string Cuenta { get; set; }
        public string CuentaDescripcion { get; set; }
        public string PersonaCodigo { get; set; }
        public string PersonaNombre { get; set; }
        public string Documento { get; set; }
        public decimal Importe { get; set; }
        public decimal? ImporteGastos { get; set; }
        public string CuentaGastos { get; set; }
        public bool AnularResto { get; set; }
        public string Concepto { get; set; }
        public bool AdmiteRepartos { get; set; }
        public bool Devolucion { get; set; }
        public DateTime? FechaVencimientoNuevo { get; set; }
        public Guid? VencimientoNuevoId { get; set; }
        public List<ConciliacionRepartoDto> Repartos { get; set; } = new List<ConciliacionRepartoDto>();
        public string Tipo { get; set; } = "";
    }

    public class ConciliacionDto
    {
        public long Id { get; set; }
        public string Cuenta { get; set; } = "";
        /// <summary>sugerida · aceptada · contabilizada · descartada</summary>
        public string Estado { get; set; } = "";
        public string Confianza { get; set; }
        public string Explicacion { get; set; }
        public string Origen { get; set; } = "";
        public long? ReglaId { get; set; }
        public string ReglaNombre { get; set; }
        public DateTime FechaCreacion { get; set; }
        public string UsuarioConciliacion { get; set; }
        public DateTime? FechaConciliacion { get; set; }
        public string UsuarioContabilizacion { get; set; }
        public DateTime? FechaContabilizacion { get; set; }
        public List<ConciliacionAlternativaDto> Alternativas { get; set; } = new List<ConciliacionAlternativaDto>();
        public List<ConciliacionMovimientoDto> Movimientos { get; set; } = new List<ConciliacionMovimientoDto>();
        public List<ConciliacionPartidaDto> Partidas { get; set; } = new List<ConciliacionPartidaDto>();
        /// <summary>
        /// A list of int, matching the type of AsientoGuardadoDto.Numero rather than its Guid Id.
        /// </summary>
        public List<int> Asientos { get; set; } = new List<int>();
    }

    public class CambiosAsientoDto
    {
        /// <summary>
        /// Cuentas is keyed by Guid while the other three use string keys. Each dictionary holds at
        /// most one entry per key, so only one date, concept, reparto list or account can be given
        /// for any key.
        /// </summary>
        public Dictionary<string, DateTime> Fechas { get; set; } = new Dictionary<string, DateTime>();
        public Dictionary<string, string> Conceptos { get; set; } = new Dictionary<string, string>();
        public Dictionary<string, List<ConciliacionRepartoDto>> Repartos { get; set; } = new Dictionary<string, List<ConciliacionRepartoDto>>();
        public Dictionary<Guid, string> Cuentas { get; set; } = new Dictionary<Guid, string>();
    }

    public class AsientosPeticionDto
    {
        public List<long> ConciliacionIds { get; set; } = new List<long>();
        /// <summary>
        /// Starts as an empty CambiosAsientoDto, so a request carrying only ConciliacionIds still
        /// has four empty dictionaries to read.
        /// </summary>
        public CambiosAsientoDto Cambios { get; set; } = new CambiosAsientoDto();
    }

    public class AsientoPrevioRepartoDto
    {
        /// <summary>
        /// CodigoReparto, Importe and Porcentaje are non-nullable and default to zero; only
        /// TipoReparto can be null.
        /// </summary>
        public short CodigoReparto { get; set; }
        public short? TipoReparto { get; set; }
        public decimal Importe { get; set; }
        public decimal Porcentaje { get; set; }
    }

    public class AsientoPrevioLineaDto
    {
        /// <summary>
        /// ConciliacionId here is a plain long, so a line always names a conciliation id, zero when
        /// unset, unlike the nullable ConciliacionId on AsientoPrevioDto.
        /// </summary>
        public string Clave { get; set; } = "";
        public long ConciliacionId { get; set; }
        public string Cuenta { get; set; } = "";
        public string CuentaDescripcion { get; set; }
        public string Concepto { get; set; }
        public decimal Debe { get; set; }
        public decimal Haber { get; set; }
        public DateTime? Fecha { get; set; }
        public Guid? VencimientoId { get; set; }
        public bool AdmiteRepartos { get; set; }
        public bool RepartoObligatorio { get; set; }
        public List<AsientoPrevioRepartoDto> Repartos { get; set; } = new List<AsientoPrevioRepartoDto>();
        // Para que, si el cliente fija una cuenta distinta, el servidor sepa de
        // cuál era y busque su plantilla también en ella (Cliente tiene plantilla
        // en 4000001 y no en 4300001, aunque la línea se abone en esta).
        public string CuentaOrigen { get; set; }
        // Si la cuenta salió de una partida vigente, el cliente no puede cambiarla;
        // en los demás casos sí — cobro y pago incluidos, porque el COBRO también
        // puede ir a una cuenta distinta de la sugerida (con su plantilla propia).
        public bool CuentaEditable { get; set; }
        // Aviso cuando se ha cambiado la cuenta sugerida (el cliente debe saberlo).
        public string CuentaAviso { get; set; }
        public string PersonaCodigo { get; set; }
    }

    public class AsientoPrevioDto
    {
        public string Clave { get; set; } = "";
        public string Cuenta { get; set; } = "";
        public DateTime Fecha { get; set; }
        /// <summary>
        /// Fecha and FechaPropuesta are separate non-nullable dates, both DateTime.MinValue until
        /// set, so the proposed date is kept even when Fecha is changed.
        /// </summary>
        public DateTime FechaPropuesta { get; set; }
        public long? ConciliacionId { get; set; }
        public decimal Debe { get; set; }
        public decimal Haber { get; set; }
        public List<AsientoPrevioLineaDto> Lineas { get; set; } = new List<AsientoPrevioLineaDto>();
    }

    public class VencimientoResumenDto
    {
        public Guid? Id { get; set; }
        public string Documento { get; set; }
        public string PersonaNombre { get; set; }
        public decimal Importe { get; set; }
    }

    public class AsientosVistaPreviaDto
    {
        public decimal Importe { get; set; }
        public List<AsientoPrevioDto> Asientos { get; set; } = new List<AsientoPrevioDto>();
        /// <summary>
        /// VencimientosQueSeCierran and VencimientosNuevos are separate lists of the same summary
        /// type, whose Id is nullable.
        /// </summary>
        public List<VencimientoResumenDto> VencimientosQueSeCierran { get; set; } = new List<VencimientoResumenDto>();
        public List<VencimientoResumenDto> VencimientosNuevos { get; set; } = new List<VencimientoResumenDto>();
        /// <summary>
        /// Each error carries its ConciliacionId, so one list can report problems for several
        /// conciliations.
        /// </summary>
        public List<ConciliacionErrorDto> Errores { get; set; } = new List<ConciliacionErrorDto>();
    }

    public class ConciliacionErrorDto
    {
        public long ConciliacionId { get; set; }
        public string Mensaje { get; set; } = "";
    }

    public class AsientoGuardadoDto
    {
        public Guid Id { get; set; }
        public int Numero { get; set; }
        public DateTime Fecha { get; set; }
    }

    public class AsientosGuardadoDto
    {
        /// <summary>
        /// Ok is a separate flag; the type does not derive it from whether Errores is empty.
        /// </summary>
        public bool Ok { get; set; }
        public List<AsientoGuardadoDto> Asientos { get; set; } = new List<AsientoGuardadoDto>();
        public List<ConciliacionErrorDto> Errores { get; set; } = new List<ConciliacionErrorDto>();
    }

    public class PlantillaRepartoDto
    {
        public short Codigo { get; set; }
        public string Descripcion { get; set; }
        /// <summary>
        /// TipoReparto is a non-nullable short here, unlike the nullable TipoReparto on
        /// AsientoPrevioRepartoDto.
        /// </summary>
        public short TipoReparto { get; set; }
        public List<PlantillaRepartoLineaDto> Lineas { get; set; } = new List<PlantillaRepartoLineaDto>();
    }

    public class PlantillaRepartoLineaDto
    {
        public short CodigoReparto { get; set; }
        public decimal Porcentaje { get; set; }
    }

    public class TraspasoSistemaAnteriorDto
    {
        public string Cuenta { get; set; } = "";
        public int Pendientes { get; set; }
        public int Traidos { get; set; }
        public int Extractos { get; set; }
        public List<string> Avisos { get; set; } = new List<string>();
    }

    public class PropuestasLanzarDto { public string Cuenta { get; set; } = ""; }

    public class PropuestasResultadoDto
    {
        /// <summary>
        /// Four independent counters, all starting at zero, alongside the free-text Avisos list.
        /// </summary>
        public int Creadas { get; set; }
        public int Aceptadas { get; set; }
        public int Rehechas { get; set; }
        public int Descartadas { get; set; }
        public List<string> Avisos { get; set; } = new List<string>();
    }
}
