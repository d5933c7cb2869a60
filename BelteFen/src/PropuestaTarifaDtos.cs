using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace BelteFen
{
    /// <summary>
    /// Una línea de la propuesta a publicar.
    /// </summary>
    public class PropuestaTarifaLineaDto
    {
        public string Fk_articulo { get; set; } = "";
        public byte Numero_tarifa { get; set; }

        /// <summary>
        /// Precio de referencia del artículo, para mostrar la variación y juzgar los conflictos.
        /// </summary>
        public decimal? Precio_origen { get; set; }
        public decimal Precio_nuevo { get; set; }
    }

    /// <summary>
    /// Petición para guardar las propuestas.
    /// </summary>
    public class GuardarPropuestasTarifasPeticion
    {
        public DateTime Fecha { get; set; }
        public string Descripcion { get; set; }

        /// <summary>
        /// Sent as false first, and true to save anyway after the pending-proposal warnings.
        /// </summary>
        public bool Confirmado { get; set; }

        public List<PropuestaTarifaLineaDto> Lineas { get; set; } = new List<PropuestaTarifaLineaDto>();
    }

    public class GuardarPropuestasTarifasRespuesta
    {
        public bool Guardado { get; set; }
        public string Error { get; set; }

        /// <summary>
        /// Nº de propuestas nuevas
        /// </summary>
        public int Nuevas { get; set; }
        /// <summary>
        /// Together with Nuevas and SinCambio, this splits the saved lines into three counts.
        /// </summary>
        public int Sustituidas { get; set; }
        public int SinCambio { get; set; }

        /// <summary>
        /// Propuestas pendientes de aplicar que coinciden con las que se acaban de guardar.
        /// </summary>
        public List<AvisoPropuestaPendienteDto> Avisos { get; set; } = new List<AvisoPropuestaPendienteDto>();
    }

    /// <summary>
    /// Propuesta pendiente de aplicar que choca con una recién guardada.
    /// </summary>
    public class AvisoPropuestaPendienteDto
    {
        public string Fk_articulo { get; set; } = "";
        public string Descripcion_articulo { get; set; }
        public byte Numero_tarifa { get; set; }
        public DateTime Fecha { get; set; }
        public decimal Precio_nuevo { get; set; }

        /// <summary>
        /// true = la propuesta antigua quedará sustituida al aplicar.
        /// </summary>
        public bool SeSustituye { get; set; }
    }

    public class FiltroPropuestasTarifas
    {
        public DateTime FechaCorte { get; set; }

        /// <summary>
        /// Artículos a los que se limita la consulta.
        /// </summary>
        public List<string> Articulos { get; set; }

        /// <summary>
        /// Tarifas marcadas en el checklist.
        /// </summary>
        public List<byte> Tarifas { get; set; }

        public string Descripcion { get; set; }
    }

    /// <summary>
    /// Fila de la previsualización
    /// </summary>
    public class PropuestaTarifaPrevisualizacionDto : DtoBase
    {
        public Guid Id { get; set; }
        public string Fk_articulo { get; set; } = "";
        public string Descripcion_articulo { get; set; }
        public byte Numero_tarifa { get; set; }

        /// <summary>
        /// Nombre de la tarifa, solo para mostrar.
        /// </summary>
        [JsonIgnore]
        public string Nombre_tarifa { get; set; }
        public DateTime Fecha { get; set; }

        /// <summary>
        /// Precio de referencia anotado con la propuesta.
        /// </summary>
        public decimal? Precio_origen { get; set; }

        /// <summary>
        /// Precio actual de la tarifa.
        /// </summary>
        public decimal? Precio_actual { get; set; }
        public decimal Precio_nuevo { get; set; }

        /// <summary>
        /// Variación en %.
        /// </summary>
        public decimal? Variacion { get; set; }
        public string Descripcion_propuesta { get; set; }
        public string Usuario_alta { get; set; }

        /// <summary>
        /// El precio actual de la tarifa ya no coincide con el origen anotado.
        /// </summary>
        public bool Conflicto { get; set; }

        /// <summary>
        /// Ids de las propuestas a las que sustituirá al aplicar.
        /// </summary>
        public List<Guid> Superadas { get; set; } = new List<Guid>();

        /// <summary> Propuestas a las que sustituirá al aplicar. </summary>
        public int NumSuperadas => Superadas?.Count ?? 0;

        private bool _aplicar;

        /// <summary>
        /// Check de la fila
        /// </summary>
        public bool Aplicar
        {
            get => _aplicar;
            // Goes through SetField so the checklist updates when a row is ticked.
            set => SetField(ref _aplicar, value);
        }
    }

    public class PrevisualizacionPropuestasTarifasDto
    {
        public List<PropuestaTarifaPrevisualizacionDto> Lineas { get; set; } = new List<PropuestaTarifaPrevisualizacionDto>();
        public int Articulos { get; set; }
        public int Tarifas { get; set; }

        /// <summary>
        /// Filas cuyo precio actual ya no coincide con el origen anotado.
        /// </summary>
        public int Conflictos { get; set; }
        /// <summary>
        /// Total number of earlier proposals that this preview would replace.
        /// </summary>
        public int Superadas { get; set; }
    }

    /// <summary>
    /// Una línea del checklist, con su decisión
    /// </summary>
    public class AplicarPropuestaLineaDto
    {
        public Guid Id { get; set; }

        /// <summary>
        /// Marcada en el checklist.
        /// </summary>
        public bool Aplicar { get; set; }

        /// <summary>
        /// El usuario ha visto el aviso de conflicto de esta fila y elige aplicarla igual.
        /// </summary>
        public bool ConflictoAceptado { get; set; }
    }

    /// <summary>
    /// Lo que se ha seleccionado en el checklist
    /// </summary>
    public class AplicarPropuestasTarifasPeticion
    {
        public DateTime FechaCorte { get; set; }

        /// <summary>
        /// Decisión de cada fila del checklist
        /// </summary>
        public List<AplicarPropuestaLineaDto> Lineas { get; set; } = new List<AplicarPropuestaLineaDto>();
    }

    /// <summary>
    /// Cambio aplicado en una tarifa.
    /// </summary>
    public class CambioPropuestaAplicadoDto
    {
        public string Fk_articulo { get; set; } = "";
        public string Descripcion_articulo { get; set; }
        public byte Numero_tarifa { get; set; }
        public DateTime Fecha { get; set; }
        /// <summary>
        /// Null when the tariff had no earlier price.
        /// </summary>
        public decimal? Precio_anterior { get; set; }
        public decimal Precio_nuevo { get; set; }

        /// <summary>
        /// Aplicado con conflicto aceptado.
        /// </summary>
        public bool Conflicto { get; set; }
        public string Descripcion_propuesta { get; set; }
    }

    /// <summary>
    /// Resumen de lo aplicado.
    /// </summary>
    public class AplicarPropuestasTarifasResumen
    {
        public bool Aplicado { get; set; }
        public string Error { get; set; }

        /// <summary>
        /// No se ha aplicado nada: hay que volver a previsualizar.
        /// </summary>
        public bool HayQuePrevisualizar { get; set; }
        public int Articulos { get; set; }

        /// <summary>
        /// Tarifas cuyo precio ha cambiado.
        /// </summary>
        public int TarifasCambiadas { get; set; }

        /// <summary>
        /// Marcadas pero con el precio de la tarifa idéntico.
        /// </summary>
        public int YaIguales { get; set; }
        public int Superadas { get; set; }
        public int ConflictosAplicados { get; set; }

        /// <summary>
        /// Propuestas que quedan pendientes
        /// </summary>
        public int QuedanPendientes { get; set; }

        public List<CambioPropuestaAplicadoDto> Cambios { get; set; } = new List<CambioPropuestaAplicadoDto>();
    }

    public class PropuestasTarifasOperacionRespuesta
    {
        public bool Ok { get; set; }
        public string Error { get; set; }
        public int Filas { get; set; }
    }
}
