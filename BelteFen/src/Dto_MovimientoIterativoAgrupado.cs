/*
 * Holds one row of a grouped movement result, with its document, article, lot, quantity and
 * date-range fields. Its properties are plain, with no logic or validation.
 */
using System;

namespace BelteFen;

public class Dto_MovimientoIterativoAgrupado
{
    // CAMPOS PARA CUANDO ES INFO DE DOCUMENTOS
    public int? Fk_centro { get; set; }
    public string? SerieTipoDocDesc { get; set; }
    public string? SerieTipoDoc { get; set; }
    public string? Serie_tipo_mov { get; set; }
    public long? Num_movimiento { get; set; }
    public string? Articulo { get; set; }
    public string? Articulo_descripcion { get; set; }
    public string? Lote { get; set; }
    public string? Lote_etiqueta { get; set; }
    /// <summary>
    /// Unlike the optional text and date fields, these value-type members cannot be null: an unset
    /// row reads Cantidad, Nivel, Id_padre and Id_Report as 0 and Id as Guid.Empty.
    /// </summary>
    public decimal Cantidad { get; set; }
    public DateTime? Fecha_hora_min { get; set; }
    public DateTime? Fecha_hora_max { get; set; }
    public string? Codigo_persona { get; set; }
    public string? E_S_N { get; set; }
    public int Aux_MaxNiveles { get; set; }
    public int Id_padre { get; set; }
    public int Id_Report { get; set; }
    public Guid Id { get; set; }
    public DateTime? Fecha_min { get; set; }
    public DateTime? Fecha_max { get; set; }
    public Guid? Fk_op_cierre { get; set; }
    public int Nivel { get; set; }
}
