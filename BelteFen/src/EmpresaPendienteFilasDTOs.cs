using System;
using System.Collections.Generic;

namespace BelteFen
{
    /// <summary>
    /// Modelo de series de trabajo sin empresa (panel izquierdo).
    /// </summary>
    public class EmpresaSerieSinEmpresaDto : DtoBase
    {
        /// <summary>
        /// Backing field so the checkbox state goes through SetField, which the bound grid relies
        /// on for change notification.
        /// </summary>
        private bool _marcado;

        /// <summary>Tabla del tipo (Abreviacion_serie_pedido_compraventa, Abreviacion_serie_albaran_industria, …).</summary>
        public string TablaSeries { get; set; } = "";

        public string Descripcion { get; set; }
        public int DocumentosSinEmpresa { get; set; }
        public string TipoDocumento { get; set; } = "";
        /// <summary>
        /// Serie defaults to an empty string rather than null, so it can go straight into a key or
        /// filter without a null check.
        /// </summary>
        public string Serie { get; set; } = "";

        /// <summary>
        /// Only Marcado raises change notification; the other properties are plain and a grid will
        /// not see later changes to them.
        /// </summary>
        public bool Marcado
        {
            get => _marcado;
            set => SetField(ref _marcado, value);
        }
    }

    /// <summary>
    /// Una fila de documento sin empresa (panel derecho).
    /// </summary>
    public class EmpresaPendienteFilaDto : DtoBase
    {
        /// <summary>
        /// Backing field for Marcado, so toggling a row in the grid notifies the view through
        /// SetField.
        /// </summary>
        private bool _marcado;

        /// <summary>Identificador único de la fila en grid.</summary>
        public string Clave { get; set; } = "";

        /// <summary>
        /// Unlike Clave, these fields default to null; Numero, Fecha, Importe and Abierto are
        /// nullable because a pending row may lack them.
        /// </summary>
        public string Serie { get; set; }
        public long? Numero { get; set; }
        public DateTime? Fecha { get; set; }
        public string Persona { get; set; }
        public string Nombre { get; set; }
        public decimal? Importe { get; set; }
        public string Motivo { get; set; }
        public string Documento { get; set; }
        public bool? Abierto { get; set; }

        public bool Marcado
        {
            get => _marcado;
            set => SetField(ref _marcado, value);
        }
    }

    /// <summary>
    /// Petición para asignar empresa a documentos marcados.
    /// </summary>
    public class EmpresaAsignarRequest
    {
        /// <summary>Clave del documento en grid: tipo|empresa|persona|num_documento|serie.</summary>
        public List<string> Claves { get; set; } = new List<string>();
        /// <summary>
        /// Target company code assigned to every document named in Claves; an empty Claves list
        /// means no rows are touched.
        /// </summary>
        public int Empresa { get; set; }
        public string Tipo { get; set; } = "";
    }

    /// <summary>
    /// Petición para asignar empresa al marcar todas las filas de una o varias series.
    /// </summary>
    public class EmpresaAsignarSeriesRequest
    {
        /// <summary>
        /// Each entry picks a whole series by its table and series code, so all its unassigned
        /// documents get Empresa.
        /// </summary>
        public List<EmpresaSerieClaveDto> Series { get; set; } = new List<EmpresaSerieClaveDto>();
        public int Empresa { get; set; }
    }

    /// <summary>
    /// Pair of TablaSeries and Serie that identifies one series; both default to empty strings.
    /// </summary>
    public class EmpresaSerieClaveDto
    {
        public string TablaSeries { get; set; } = "";
        public string Serie { get; set; } = "";
    }

    /// <summary>
    /// Resultado de asignar o consultar documentos sin empresa.
    /// </summary>
    public class EmpresaPendientesResultadoDto
    {
        public bool Exito { get; set; }
        /// <summary>
        /// Number of rows affected or found; it stays 0 when nothing matched or the call failed.
        /// </summary>
        public int Filas { get; set; }
        public string Mensaje { get; set; } = "";
    }
}
