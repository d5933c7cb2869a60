using System;
using System.Collections.Generic;

namespace BelteFen
{
    // ------------------------------------------------------------------
    // Conciliación propuesta por la IA
    // ------------------------------------------------------------------

    /// <summary>
    /// Un movimiento que el sistema no ha podido resolver solo, con los
    /// pendientes que encajan y por qué.
    /// </summary>
    public class PendienteIADto
    {
        /// <summary>
        /// Defaults to a new, empty movement rather than null. Candidatos starts empty.
        /// </summary>
        public MovimientoBancarioConsultaDto Movimiento { get; set; } = new MovimientoBancarioConsultaDto();
        public List<CandidatoDto> Candidatos { get; set; } = new List<CandidatoDto>();
    }

    /// <summary>
    /// Una propuesta de cobro o de pago enviada por la IA.
    /// </summary>
    public class PropuestaIADto
    {
        /// <summary>
        /// Confianza may be null, but Explicacion defaults to an empty string.
        /// </summary>
        public string Confianza { get; set; }
        public string Explicacion { get; set; } = "";
        public List<long> MovimientoIds { get; set; } = new List<long>();
        public List<ConciliacionPartidaNuevaDto> Partidas { get; set; } = new List<ConciliacionPartidaNuevaDto>();
    }

    public class PropuestasIADto
    {
        public string Cuenta { get; set; } = "";
        public List<PropuestaIADto> Propuestas { get; set; } = new List<PropuestaIADto>();
    }

    /// <summary>Una línea del reparto de un asiento, tal y como la ve el usuario y se la manda.</summary>
    public class AsientoRepartoEdicionDto
    {
        /// <summary>
        /// Both Importe and Porcentaje are nullable, so a line may send either one, both or
        /// neither.
        /// </summary>
        public short CodigoReparto { get; set; }
        public decimal? Importe { get; set; }
        public decimal? Porcentaje { get; set; }
    }

    /// <summary>
    /// Una línea de asiento tal y como se envía al grabar.
    /// </summary>
    public class AsientoLineaEdicionDto
    {
        public string Cuenta { get; set; } = "";
        public decimal Debe { get; set; }
        public decimal Haber { get; set; }
        public string Concepto { get; set; }
        /// <summary>
        /// Nullable per line, so a line may leave its date unset.
        /// </summary>
        public DateTime? Fecha { get; set; }
        public string Serie { get; set; }
        public long? NumeroDocumento { get; set; }
        public List<AsientoRepartoEdicionDto> Repartos { get; set; } = new List<AsientoRepartoEdicionDto>();

        /// <summary>
        /// Id de la línea que se corrige. Opcional: los nuevos no lo llevan.
        /// </summary>
        public Guid? Id { get; set; }
    }

    public class AsientoEdicionDto
    {
        public DateTime Fecha { get; set; }
        /// <summary>
        /// Nullable, so an entry can be sent without a number.
        /// </summary>
        public int? Numero { get; set; }
        public string Concepto { get; set; }
        public string Observaciones { get; set; }
        public List<AsientoLineaEdicionDto> Lineas { get; set; } = new List<AsientoLineaEdicionDto>();
    }

    /// <summary>
    /// Unlike the edit form, Importe and Porcentaje here are not nullable and always carry a value.
    /// </summary>
    public class AsientoRepartoDetalleDto
    {
        public short CodigoReparto { get; set; }
        public short? TipoReparto { get; set; }
        public string Descripcion { get; set; }
        public decimal Importe { get; set; }
        public decimal Porcentaje { get; set; }
    }

    /// <summary>Una línea de apunte tal y como la ve el detalle de un asiento.</summary>
    public class AsientoLineaDetalleDto
    {
        public Guid Id { get; set; }
        public long NumLinea { get; set; }
        public string Cuenta { get; set; } = "";
        public string CuentaDescripcion { get; set; }
        public decimal Debe { get; set; }
        public decimal Haber { get; set; }
        public string Concepto { get; set; }
        public DateTime? Fecha { get; set; }
        public string Serie { get; set; }
        public long? NumeroDocumento { get; set; }
        public List<AsientoRepartoDetalleDto> Repartos { get; set; } = new List<AsientoRepartoDetalleDto>();
        /// <summary>
        /// These three ids are nullable independently of one another.
        /// </summary>
        public long? ConciliacionId { get; set; }
        public long? MovimientoId { get; set; }
        public long? ExtractoId { get; set; }
        public bool DeCartera { get; set; }
    }

    public class AsientoDetalleDto
    {
        public Guid Id { get; set; }
        public int Numero { get; set; }
        public DateTime Fecha { get; set; }
        public short Ejercicio { get; set; }
        public string Concepto { get; set; }
        public string Observaciones { get; set; }
        public decimal Debe { get; set; }
        public decimal Haber { get; set; }
        public DateTime? FechaIntegracion { get; set; }
        public string UsuarioModificacion { get; set; }
        public DateTime? FechaModificacion { get; set; }
        public bool DeConciliacion { get; set; }
        /// <summary>
        /// Starts empty, not null.
        /// </summary>
        public List<AsientoLineaDetalleDto> Lineas { get; set; } = new List<AsientoLineaDetalleDto>();

        /// <summary>Por qué no se puede corregir, si ese es el caso.</summary>
        public string Bloqueo { get; set; }
    }
}
