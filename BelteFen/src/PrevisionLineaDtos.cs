using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Text.Json.Serialization;

namespace BelteFen
{
    /// <summary>
    /// DTO de guardado de una línea de previsión.
    /// </summary>
    public class PrevisionLineaGuardarDto : Previsiones_versiones_lineasDto
    {
        /// <summary>
        /// Replacing Meses attaches no handler, because nothing derived here depends on the months.
        /// </summary>
        private ObservableCollection<Previsiones_versiones_periodosDto> _Meses = new ObservableCollection<Previsiones_versiones_periodosDto>();
        private ObservableCollection<Previsiones_versiones_repartosDto> _Repartos = new ObservableCollection<Previsiones_versiones_repartosDto>();

        public ObservableCollection<Previsiones_versiones_periodosDto> Meses
        {
            get { return _Meses; }
            set { SetField(ref _Meses, AsObs(value)); }
        }

        /// <summary>
        /// Repartos de la línea.
        /// </summary>
        public ObservableCollection<Previsiones_versiones_repartosDto> Repartos
        {
            get { return _Repartos; }
            set
            {
                // Unhooks the old collection first, so a replaced list no longer raises
                // Reparto_100 changes for this line.
                if (_Repartos != null) { _Repartos.CollectionChanged -= Repartos_CollectionChanged; }
                // The new collection is hooked only after it is stored, so the handler always sits
                // on the current _Repartos.
                SetField(ref _Repartos, AsObs(value));
                if (_Repartos != null) { _Repartos.CollectionChanged += Repartos_CollectionChanged; }

                // Raised even when the count is the same, because the new collection may hold
                // different percentages.
                OnPropertyChanged(nameof(Reparto_100));
            }
        }

        /// <summary>
        /// Avisos no bloqueantes generados al guardar la línea.
        /// </summary>
        public List<string> Avisos { get; set; } = new List<string>();

        /// <summary>
        /// The initial collection comes from the field initialiser, not from the setter, so it has
        /// to be hooked here.
        /// </summary>
        public PrevisionLineaGuardarDto()
        {
            _Repartos.CollectionChanged += Repartos_CollectionChanged;
        }

        /// <summary>
        /// Any add, remove, replace or reset of the splits can change the total, so the flag is
        /// recomputed every time.
        /// </summary>
        private void Repartos_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            OnPropertyChanged(nameof(Reparto_100));
        }

        /// <summary>
        /// Display-only flag: it is derived from Repartos, so it is not serialised.
        /// </summary>
        [JsonIgnore]
        public string Reparto_100
        {
            get
            {
                // A line with no splits never counts as fully distributed.
                if (_Repartos == null || _Repartos.Count <= 0)
                {
                    return "No";
                }

                // A split with no percentage counts as zero. For example, 60 + 40 gives "Sí", and
                // 33.33 × 3 = 99.99 gives "No".
                decimal totalPorcentaje = _Repartos.Sum(r => r.Porcentaje ?? 0);
                decimal total = totalPorcentaje;
                // The comparison is exact, with no tolerance for rounding.
                return (total == 100) ? "Sí" : "No";
            }
        }

        private string _Desc_articulo;
        public string Desc_articulo
        {
            get { return _Desc_articulo; }
            set { SetField(ref _Desc_articulo, value); }
        }

        private string _Desc_persona;
        public string Desc_persona
        {
            get { return _Desc_persona; }
            set { SetField(ref _Desc_persona, value); }
        }

        private string _Desc_centro;
        public string Desc_centro
        {
            get { return _Desc_centro; }
            set { SetField(ref _Desc_centro, value); }
        }

        private string _Desc_cuenta_contable;
        public string Desc_cuenta_contable
        {
            get { return _Desc_cuenta_contable; }
            set { SetField(ref _Desc_cuenta_contable, value); }
        }

        private string _Desc_seccion;
        public string Desc_seccion
        {
            get { return _Desc_seccion; }
            set { SetField(ref _Desc_seccion, value); }
        }

        private string _Desc_representante;
        public string Desc_representante
        {
            get { return _Desc_representante; }
            set { SetField(ref _Desc_representante, value); }
        }

        private string _Desc_articulo_agrupacion;
        public string Desc_articulo_agrupacion
        {
            get { return _Desc_articulo_agrupacion; }
            set { SetField(ref _Desc_articulo_agrupacion, value); }
        }

        private string _Desc_finca;
        public string Desc_finca
        {
            get { return _Desc_finca; }
            set { SetField(ref _Desc_finca, value); }
        }

        private string _Tipo_seccion;
        public string Tipo_seccion
        {
            get { return _Tipo_seccion; }
            set { SetField(ref _Tipo_seccion, value); }
        }

        private string _Desc_tipo_seccion;
        public string Desc_tipo_seccion
        {
            get { return _Desc_tipo_seccion; }
            set { SetField(ref _Desc_tipo_seccion, value); }
        }

        private string _Desc_tipo_articulo;
        public string Desc_tipo_articulo
        {
            get { return _Desc_tipo_articulo; }
            set { SetField(ref _Desc_tipo_articulo, value); }
        }
    }

    /// <summary>
    /// Línea borrada mientras estaba abierta la planilla
    /// </summary>
    public class PrevisionLineaBorradaDto
    {
        public Guid Id { get; set; }

        /// <summary> Quién la borró y cuándo: permite avisar en el conflicto. </summary>
        public string Usuario { get; set; }
        /// <summary>
        /// Kept apart from Id so the conflict can say who deleted the line and when, not only that
        /// it is gone.
        /// </summary>
        public DateTime Fecha { get; set; }
    }

    /// <summary>
    /// Carga inicial de una versión: cabecera + sus líneas con meses y detalle
    /// </summary>
    public class PrevisionVersionCompletaDto
    {
        public Previsiones_versionesDto Version { get; set; }
        public List<PrevisionLineaGuardarDto> Lineas { get; set; } = new List<PrevisionLineaGuardarDto>();

        /// <summary>
        /// Bloqueo de lectura vigente de la versión, lo incluye la carga (hex 0x + 16)
        /// </summary>
        public string BloqueoLectura { get; set; } = PrevisionesBloqueo.Cero;
    }

    /// <summary>
    /// Lo que la planilla ha cambiado y no ha guardado aún.
    /// </summary>
    public class PrevisionCambiosDto
    {
        public List<PrevisionLineaGuardarDto> Lineas { get; set; } = new List<PrevisionLineaGuardarDto>();
        /// <summary>
        /// Deletions travel separately from edited lines, because a deleted line has no data left
        /// to send.
        /// </summary>
        public List<PrevisionLineaBorradaDto> Borradas { get; set; } = new List<PrevisionLineaBorradaDto>();

        /// <summary>
        /// Bloqueo de lectura vigente que envía la planilla.
        /// </summary>
        public string BloqueoLectura { get; set; } = PrevisionesBloqueo.Cero;
    }

    /// <summary>
    /// Respuesta a guardar o a borrar una línea de previsión
    /// </summary>
    public class PrevisionLineaRespuestaDto
    {
        /// <summary> Línea tal y como quedó guardada. </summary>
        public PrevisionLineaGuardarDto Linea { get; set; }

        /// <summary>
        /// Unlike Avisos, any entry here means the line was not accepted.
        /// </summary>
        public List<string> Errores { get; set; } = new List<string>();

        /// <summary>
        /// Avisos no bloqueantes: la línea se guardó igual, pero hay algo que revisar.
        /// </summary>
        public List<string> Avisos { get; set; } = new List<string>();

        /// <summary>
        /// Conflicto por guardado paralelo, para la resolución manual
        /// </summary>
        public PrevisionLineaConflictoDto Conflicto { get; set; }
    }

    /// <summary>
    /// Conflicto al guardar una línea.
    /// </summary>
    public class PrevisionLineaConflictoDto
    {
        public PrevisionConflictoEnum Motivo { get; set; }

        /// <summary> La línea tal y como está ahora en la versión. </summary>
        public PrevisionLineaGuardarDto LineaActual { get; set; }

        public string Usuario { get; set; }
        public DateTime? Fecha { get; set; }
        /// <summary>
        /// Empty rather than null, so a client can show it without a null check.
        /// </summary>
        public string Mensaje { get; set; } = "";
    }

    /// <summary>
    /// Filtro del informe diario.
    /// Agrupacion indica por cuál de las dimensiones se agrupa la matriz.
    /// Fk_tipo_reparto (opcional): filtra por código de reparto.
    /// </summary>
    public class PrevisionDiarioFiltroDto
    {
        public short Fk_ejercicio { get; set; }
        public byte? Tipo { get; set; }
        public byte? Clase { get; set; }
        public string Id_filtro { get; set; }

        /// <summary>
        /// Versión concreta (opcional).
        /// </summary>
        public Guid? Fk_version { get; set; }

        /// <summary>
        /// Dimensión de agrupación.
        /// </summary>
        public byte Agrupacion { get; set; }
        /// <summary>
        /// Left null to skip the split-code filter.
        /// </summary>
        public short? Fk_tipo_reparto { get; set; }
    }

    /// <summary>
    /// Copia de una versión: nombre, fechas de la nueva opcionales,
    /// más un filtro opcional sobre lo copiado.
    /// </summary>
    public class PrevisionCopiarDto
    {
        public Guid Fk_version_origen { get; set; }
        public string Nombre { get; set; }
        /// <summary>
        /// When null, the new version's dates are left for the copy to decide.
        /// </summary>
        public DateTime? Fecha_desde { get; set; }
        public DateTime? Fecha_hasta { get; set; }
        public short? Fk_ejercicio { get; set; }
        public int? Fk_campaña { get; set; }
        public byte? Clase { get; set; }
        /// <summary>
        /// Together with Clase, this narrows what is copied. All null copies the whole version.
        /// </summary>
        public string Id_filtro { get; set; }
    }

    /// <summary>
    /// Resultado de importar todo: totales y detalle por versión.
    /// </summary>
    public class PrevisionImportarTodoResultDto
    {
        /// <summary>
        /// Versiones importadas o actualizadas.
        /// </summary>
        public List<PrevisionImportarVersionDto> Versiones { get; set; } = new List<PrevisionImportarVersionDto>();

        /// <summary>
        /// Error de la importación. Null = todo bien.
        /// </summary>
        public string Error { get; set; }
        /// <summary>
        /// Success depends only on Error being null. Per-version errors inside Resultado do not
        /// affect it.
        /// </summary>
        public bool EsCorrecto => Error == null;

        /// <summary>
        /// Counts only lines created. Merged lines (LineasFundidas) are not included in the total.
        /// </summary>
        public int TotalLineas => Versiones.Sum(v => v.Resultado.LineasCreadas);
        /// <summary>
        /// A version that was updated rather than created still appears in Versiones but is not
        /// counted here.
        /// </summary>
        public int VersionesCreadas => Versiones.Count(v => v.Creada);
    }

    /// <summary>
    /// Resultado de la importación de una versión.
    /// </summary>
    public class PrevisionImportarVersionDto
    {
        public Guid Id { get; set; }
        public short Fk_ejercicio { get; set; }
        public byte Tipo { get; set; }
        public bool Creada { get; set; }
        public string Nombre { get; set; } = "";
        /// <summary>
        /// Never starts as null, so the totals above can read Resultado directly.
        /// </summary>
        public PrevisionImportarResultDto Resultado { get; set; } = new PrevisionImportarResultDto();
    }

    /// <summary>
    /// Resultado de un guardado masivo de líneas.
    /// </summary>
    public class PrevisionImportarResultDto
    {
        /// <summary> Líneas que se han guardado. </summary>
        public int LineasCreadas { get; set; }

        /// <summary>
        /// Reported apart from LineasCreadas and never added to it.
        /// </summary>
        public int LineasFundidas { get; set; }

        public string Error { get; set; }

        /// <summary> Números de documento usados. </summary>
        public List<string> Documentos { get; set; } = new List<string>();
        public List<string> Avisos { get; set; } = new List<string>();
        public bool EsCorrecto => Error == null;
    }

    /// <summary>
    /// Cambio de estado de una versión.
    /// </summary>
    public class PrevisionCambiarEstadoDto
    {
        public PrevisionEstadoEnum Estado { get; set; }
    }

    /// <summary>
    /// Aplicar un patrón estacional a una línea.
    /// </summary>
    public class PrevisionPeriodificarDto
    {
        public Guid Fk_version { get; set; }

        /// <summary>
        /// Patrón automático.
        /// </summary>
        public PrevisionPatronEnum? Patron { get; set; }

        /// <summary>
        /// O una plantilla concreta.
        /// </summary>
        public short? Fk_plantilla_estacionalidad { get; set; }

        public PrevisionLineaGuardarDto Linea { get; set; }
    }

    /// <summary>
    /// Resultado de periodificar: los meses ya repartidos + avisos.
    /// </summary>
    public class PrevisionPeriodificarResultDto
    {
        public List<Previsiones_versiones_periodosDto> Meses { get; set; } = new List<Previsiones_versiones_periodosDto>();
        public List<string> Avisos { get; set; } = new List<string>();
        public string Error { get; set; }
        public bool EsCorrecto => Error == null;
    }

    /// <summary>
    /// Peso de un mes.
    /// </summary>
    public class PrevisionPesoMesDto
    {
        public short Año { get; set; }
        public byte Mes { get; set; }
        /// <summary>
        /// Relative weight of the month. Nothing here requires the weights to add up to a fixed
        /// total.
        /// </summary>
        public decimal Peso { get; set; }
    }

    public class PrevisionEstacionalidadDto
    {
        public List<PrevisionPesoMesDto> Pesos { get; set; } = new List<PrevisionPesoMesDto>();

        public List<string> Avisos { get; set; } = new List<string>();
    }

    /// <summary>
    /// Filtro por dimensión para comparativos
    /// </summary>
    public class PrevisionFiltroDto
    {
        public PrevisionDimensionEnum Dimension { get; set; }
        public string Valor { get; set; }
    }

    public class PrevisionComparativaRequestDto
    {
        public PrevisionTipoEnum Tipo { get; set; }
        public Guid Fk_version_a { get; set; }

        /// <summary>
        /// Versión opcional para comparar previsto A contra previsto B.
        /// </summary>
        public Guid? Fk_version_b { get; set; }

        /// <summary>
        /// False means actual figures are placed by the default date, not by the date of receipt.
        /// </summary>
        public bool PorFechaRecepcion { get; set; } = false;

        /// <summary>
        /// On by default, so a comparison includes actual figures unless switched off.
        /// </summary>
        public bool ConReal { get; set; } = true;
        public PrevisionPeriodoEnum Periodo { get; set; }
        public DateTime? Fecha_desde { get; set; }
        public DateTime? Fecha_hasta { get; set; }
        /// <summary>
        /// Empty means no grouping dimension is applied here. The order of entries is kept as sent.
        /// </summary>
        public List<PrevisionDimensionEnum> Agrupaciones { get; set; } = new List<PrevisionDimensionEnum>();
        public List<PrevisionFiltroDto> Filtros { get; set; } = new List<PrevisionFiltroDto>();
    }

    public class PrevisionComparativaFilaDto
    {
        public string Fk_articulo { get; set; }
        public string Desc_articulo { get; set; }
        public string Fk_persona { get; set; }
        public string Desc_persona { get; set; }

        public int? Fk_centro { get; set; }
        public string Desc_centro { get; set; }
        public string Fk_cuenta_contable { get; set; }
        public string Desc_cuenta_contable { get; set; }
        public int? Fk_seccion { get; set; }
        public string Desc_seccion { get; set; }
        public string Fk_representante { get; set; }
        public string Desc_representante { get; set; }
        public string Fk_articulo_agrupacion { get; set; }
        public string Desc_articulo_agrupacion { get; set; }
        public int? Fk_finca { get; set; }
        public string Desc_finca { get; set; }
        public int? Añada { get; set; }
        public string Tipo_seccion { get; set; }
        public string Desc_tipo_seccion { get; set; }
        public short? Fk_articulo_tipo { get; set; }
        public string Desc_tipo_articulo { get; set; }
        public short? Fk_codigo_reparto { get; set; }
        public string Desc_codigo_reparto { get; set; }
        public short? Fk_tipo_reparto { get; set; }
        public string Desc_tipo_reparto { get; set; }
        public short? Año { get; set; }
        public byte? Mes { get; set; }
        public byte? Trimestre { get; set; }
        public decimal Previsto_cantidad { get; set; }
        public decimal Previsto_importe { get; set; }
        /// <summary>
        /// Only meaningful when Fk_version_b was requested. Otherwise it stays at zero.
        /// </summary>
        public decimal Previsto_b_cantidad { get; set; }
        public decimal Previsto_b_importe { get; set; }
        public decimal Real_cantidad { get; set; }
        public decimal Real_importe { get; set; }
        /// <summary>
        /// Marks a row that has actual figures but nothing forecast.
        /// </summary>
        public bool Sin_prevision { get; set; }

        /// <summary>
        /// A positive value means actual is above forecast. For example, real 120 against forecast
        /// 100 gives 20.
        /// </summary>
        public decimal Desviacion_cantidad => Real_cantidad - Previsto_cantidad;
        public decimal Desviacion_importe => Real_importe - Previsto_importe;
        /// <summary>
        /// Null when nothing was forecast, to avoid dividing by zero. For example, 1500 / 1200 ×
        /// 100 = 125.00, rounded to 2 decimals.
        /// </summary>
        public decimal? Porcentaje_cumplimiento => Previsto_importe == 0 ? (decimal?)null : Math.Round((Real_importe / Previsto_importe) * 100, 2);
    }

    /// <summary>
    /// Bloqueo de lectura de una versión como hexadecimal ('0x' + 16 dígitos).
    /// </summary>
    public static class PrevisionesBloqueo
    {
        /// <summary>
        /// Eight zero bytes in hex, the same value DeHex returns for blank input.
        /// </summary>
        public const string Cero = "0x0000000000000000";

        /// <summary> Bytes crudos a '0x' + hex. </summary>
        public static string AHex(byte[] bloqueo)
        {
            // Null and empty arrays both map to Cero, so the caller always gets a well-formed
            // string.
            if (bloqueo == null || bloqueo.Length == 0) { return Cero; }

            // The capacity is sized exactly: 2 characters for "0x" plus 2 for each byte.
            var sb = new System.Text.StringBuilder("0x", 2 + bloqueo.Length * 2);
            // Uppercase, two digits for every byte. For example, {0x01, 0xAB} becomes "0x01AB".
            foreach (var b in bloqueo) { sb.Append(b.ToString("X2")); }
            return sb.ToString();
        }

        /// <summary> '0x' + hex a bytes crudos. </summary>
        public static byte[] DeHex(string hex)
        {
            // Blank input gives 8 zero bytes, which matches Cero.
            if (string.IsNullOrWhiteSpace(hex)) { return new byte[8]; }

            var texto = hex.Trim();
            // The prefix is optional and its case is ignored, so "0X..." and bare hex are both
            // accepted.
            if (texto.StartsWith("0x", StringComparison.OrdinalIgnoreCase)) { texto = texto.Substring(2); }
            // An odd number of digits is padded on the left. For example, "0xABC" becomes {0x0A,
            // 0xBC}.
            if (texto.Length % 2 != 0) { texto = "0" + texto; }

            var bytes = new byte[texto.Length / 2];
            // Convert.ToByte throws FormatException on any non-hex pair. No partial result is
            // returned.
            for (int i = 0; i < bytes.Length; i++) { bytes[i] = Convert.ToByte(texto.Substring(i * 2, 2), 16); }
            return bytes;
        }
    }
}
