/*
 * Carries inventory data between layers without computing anything beyond a few read-only
 * properties: headers with their lines, view rows, stock per lot, valued-inventory and price
 * report rows, a batch stock request/result pair, lot label checks, and the article situation grid
 * and extract. The only logic lives in expression-bodied members: Bajo_minimos compares future
 * stock with the minimum, TipoPrevistoInventario.Descripcion turns a forecast code into a label,
 * and the extract row builds Documento and Tercero from its own fields and exposes Es_documento
 * and Saldo_negativo flags.
 */
using System;
using System.Collections.Generic;

namespace BelteFen;


#region Inventario AgroApp

/// <summary>
/// Inventory header holding its lines in Lineas; Id is a Guid, and lines carry a Guid in
/// Fk_cabecera of the same type.
/// </summary>
public class InventarioCabeceraAppDto
{
    public Guid Id { get; set; }
    public string Serie { get; set; }
    public long? Numero { get; set; }
    public DateTime? Fecha { get; set; }
    public string Observaciones { get; set; }
    public int Fk_centro { get; set; }
    public string Usuario_actualizacion_definitiva { get; set; }
    public DateTime? Fecha_actualizacion_definitiva { get; set; }
    public bool Inventario_completo { get; set; }
    public bool Inventario_completo_negativos { get; set; }
    public string Articulos_inicializar { get; set; }
    public string Usuario_borre { get; set; }
    public DateTime? Fecha_borre { get; set; }
    public decimal? Cantidad_inventario_completo { get; set; }
    public string Lote_inventario_completo { get; set; }
    public string Id_filtro { get; set; }
    public bool? ValidadoWeb { get; set; }
    public string Inventario_completo_almacen { get; set; }
    public DateTime? Fecha_modificacion { get; set; }
    public string Usuario_modificacion { get; set; }
    public TimeSpan? Hora { get; set; }
    public byte? Tipo_inventario { get; set; }
    /// <summary>
    /// Starts as an empty list, so a new header can be iterated or appended to without a null check
    /// unless a caller assigns null.
    /// </summary>
    public List<InventarioLineaAppDto> Lineas { get; set; } = new List<InventarioLineaAppDto>();
}


public class InventarioLineaAppDto
{
    public Guid Id { get; set; }
    /// <summary>
    /// Same type as InventarioCabeceraAppDto.Id; nothing in this class enforces that the value
    /// matches any header.
    /// </summary>
    public Guid Fk_cabecera { get; set; }
    public string Fk_articulo { get; set; }
    public string Fk_almacen { get; set; }
    public string Fk_lote { get; set; }
    /// <summary>
    /// Nullable, so an uncounted line (null) stays distinct from a line counted as zero.
    /// </summary>
    public decimal? Cantidad_real { get; set; }
    public string Observaciones { get; set; }
    public short? Numero_linea { get; set; }
    public Guid? Fk_movimiento { get; set; }
    public bool Generada_automaticamente { get; set; }
    public int? Añada { get; set; }
    public string Lote_etiqueta { get; set; }
    public decimal? Precio { get; set; }
    public string Codigo_barras { get; set; }
    public string Fk_FT_articulos { get; set; }
    /// <summary>
    /// Kept separately from Cantidad_real and Estoc_actual; no member here derives one quantity
    /// from another.
    /// </summary>
    public decimal? Cantidad_estoc_teorica { get; set; }
    public DateTime? Fecha_caducidad { get; set; }
    public DateTime? Fecha_consumo_pref { get; set; }
    public string Fk_cliente { get; set; } //cfgPersonas
    public string Fk_proveedor { get; set; }
    public DateTime? Fecha_alta_lote { get; set; }
    public bool? ValidadoWeb { get; set; }
    public string ValidadoFk_persona { get; set; }
    public DateTime? ValidadoFecha_hora { get; set; }
    public decimal? Estoc_actual { get; set; }
}

// Vista: select * from vInventariosLineas
public class VInventarioLineasAppDto
{
    /// <summary>
    /// Row of the vInventariosLineas view; it carries both Id and Id_linea, so code mapping it back
    /// to InventarioLineaAppDto must pick the right Guid.
    /// </summary>
    public Guid Id { get; set; }
    public Guid Id_linea { get; set; }
    public string Serie { get; set; }
    public long? Numero { get; set; }
    public DateTime? Fecha { get; set; }
    public int Fk_centro { get; set; }
    public string Desc_centro { get; set; }
    public string Fk_articulo { get; set; }
    public string Desc_articulo { get; set; }
    public string Fk_almacen { get; set; }
    public string Desc_almacen { get; set; }
    public string Fk_lote { get; set; }
    public string Lote_etiqueta { get; set; }
    public int? Añada { get; set; }
    public decimal? Cantidad_real { get; set; }
    public decimal? Cantidad_estoc_teorica { get; set; }
    public decimal? Precio { get; set; }
    public string Observaciones { get; set; }
    public short? Numero_linea { get; set; }
    public bool Generada_automaticamente { get; set; }
}

public class ExistenciasArticuloLoteAppDto
{
    public int Fk_centro { get; set; }
    public string Fk_almacen { get; set; }
    public string Fk_articulo { get; set; }
    public string Lote { get; set; }
    public int? Añada { get; set; }
    public string Lote_etiqueta { get; set; }
    /// <summary>
    /// Non-nullable, so a reader that leaves it unset yields 0 rather than null.
    /// </summary>
    public decimal Cantidad { get; set; }
    public DateTime? Fecha_ultimo_movimiento { get; set; }
    public DateTime? Fecha_caducidad_lote { get; set; }
    public DateTime? Fecha_lote { get; set; }
}

// Info de lote para precarga en lector de códigos de barras
public class LoteInfoAppDto
{
    public Guid Id { get; set; }
    public string Fk_articulo { get; set; }
    public string Lote { get; set; }
    public string Lote_etiqueta { get; set; }
    public int? Añada { get; set; }
    public DateTime? Fecha_lote { get; set; }
    public DateTime? Fecha_caducidad { get; set; }
    public DateTime? Fecha_consumo_preferente { get; set; }
    public string Fk_persona { get; set; }
    public string Fk_proveedor { get; set; }
}

#endregion

#region Spens Visualización de Inventarios

// sp_Inventario_ValoradoAFecha
public class InventarioValoradoAFechaAppDto
{
    public DateTime? Fecha { get; set; }
    public string Fk_articulo { get; set; }
    public string Desc_articulo { get; set; }
    public decimal? PmpFinal { get; set; }
    public decimal? Cantidad_estoc { get; set; }
    public decimal? Importe_estoc { get; set; }
    public decimal? Cantidad_inventario { get; set; }
    public decimal? Importe_inventario { get; set; }
    public decimal? Diferencia { get; set; }
    public decimal? Diferencia_cantidad { get; set; }
}

// select * from vInventario_ResumenDiferenciasFT
public class InventarioResumenDiferenciasAppDto
{
    public DateTime? Fecha { get; set; }
    public string Fk_articulo { get; set; }
    public string Desc_articulo { get; set; }
    public string Fk_almacen { get; set; }
    public string Desc_almacen { get; set; }
    public decimal? PmpFinal { get; set; }
    public decimal? Cantidad_estoc { get; set; }
    public decimal? Importe_estoc { get; set; }
    public decimal? Importe_inventario { get; set; }
    public decimal? Cantidad_inventario { get; set; }
    public decimal? Diferencia_importe { get; set; }
    public decimal? Diferencia_cantidad { get; set; }
}

// vInventario_UltimosPreciosEntradaFT – con piezas opcionales para evitar conflictos DataReaderMapper
public class UltimosPreciosEntradaAppDto
{
    public string Articulo { get; set; }
    public string Descripcion { get; set; }
    public decimal? Precio_ultima_compra { get; set; }
    public string UltPrecioAlbaranOFactura { get; set; }
    public DateTime? Fecha_ultima_compra { get; set; }
    public DateTime? Fecha_mov { get; set; }
    public decimal? Precio_mov { get; set; }
    public string SerieTipoDoc_mov { get; set; }
    public DateTime? Fecha_fac { get; set; }
    public decimal? Precio_fac { get; set; }
    public string SerieTipoDoc_fac { get; set; }
    public DateTime? Fecha_alb { get; set; }
    public decimal? Precio_alb { get; set; }
    public string SerieTipoDoc_alb { get; set; }
    public decimal? Ult_Precio_general { get; set; }
    public string SerietipoDoc_general { get; set; }
}

/// <summary>
/// Marked serializable like the other batch and lot-check types, so runtime serializers accept it;
/// its lists start empty and are never null after construction.
/// </summary>
[Serializable]
public class EstocBatchRequest
{
    public int Centro { get; set; }
    /// <summary>
    /// LineaLoteGenerica is defined elsewhere; the list defaults to empty so an unfilled request
    /// sends no lines instead of null.
    /// </summary>
    public List<LineaLoteGenerica> Lineas { get; set; } = new List<LineaLoteGenerica>();
    /// <summary>
    /// The request carries two separate dates; neither is derived from the other here.
    /// </summary>
    public DateTime FechaInventario { get; set; }
    public DateTime FechaActual { get; set; }
}

[Serializable]
public class EstocBatchResult
{
    /// <summary>
    /// Both result lists start empty, so a consumer can read either without a null check.
    /// </summary>
    public List<VEstocLote> EstocTeorico { get; set; } = new List<VEstocLote>();
    public List<VEstocLote> EstocActual { get; set; } = new List<VEstocLote>();
}

[Serializable]
public class LoteCheckItem
{
    public string Articulo { get; set; }
    public string Lote { get; set; }
    public string LoteEtiqueta { get; set; }
}

[Serializable]
public class LoteCheckResult
{
    public string Articulo { get; set; }
    public string Lote { get; set; }
    /// <summary>
    /// The check result keeps the label from the Excel source and the one from the database side by
    /// side, along with the two separate flags Existe and Coincide.
    /// </summary>
    public string LoteEtiquetaExcel { get; set; }
    public string LoteEtiquetaBD { get; set; }
    public bool Existe { get; set; }
    public bool Coincide { get; set; }
}
#endregion

#region Inventario – Situación del artículo (v4)

/// <summary>
/// Fila de salida de sp_Inventario_SituacionArticuloGrid: una por (centro, artículo), con el
/// stock disponible (Cantidad) y lo comprometido desglosado por origen
/// (venta/compra/fabricación/consumo/traspasos) y su resultado (Disponible/Virtual futura).
/// </summary>
public class InventarioSituacionFilaDto
{
    public int Fk_centro { get; set; }
    public string Desc_centro { get; set; }
    public string Articulo { get; set; }
    public string Descripcion { get; set; }
    public short? Fk_articulo_tipo { get; set; }
    public string Desc_tipo_articulo { get; set; }
    /// <summary>
    /// All quantities in this row are non-nullable decimals, so any column left unmapped reads as
    /// 0.
    /// </summary>
    public decimal Cantidad { get; set; }
    public decimal C_reservada_venta { get; set; }
    public decimal C_pedida_a_prov { get; set; }
    public decimal C_reservada_produccion { get; set; }
    public decimal C_prevista_prod { get; set; }
    public decimal C_entrada_traspasos { get; set; }
    public decimal C_salida_traspasos { get; set; }
    /// <summary>
    /// With Estoc_minimo left at 0, Bajo_minimos turns true only once Cantidad_virtual_futura goes
    /// negative.
    /// </summary>
    public decimal Estoc_minimo { get; set; }
    public decimal Estoc_maximo { get; set; }
    public decimal Cantidad_disponible { get; set; }
    /// <summary>
    /// Bajo_minimos uses strict less-than against Estoc_minimo: 5 against 5 gives false, 4.99
    /// against 5 gives true.
    /// </summary>
    public decimal Cantidad_virtual_futura { get; set; }
    public decimal Bultos_disponible { get; set; }
    public decimal Bultos_actual { get; set; }
    public decimal Bultos_futura { get; set; }

    /// <summary>True si la cantidad virtual futura cae por debajo del estoc mínimo configurado.</summary>
    public bool Bajo_minimos => Cantidad_virtual_futura < Estoc_minimo;
}

/// <summary>
/// Filtros para llamar a sp_Inventario_SituacionArticuloExtracto.
/// </summary>
public class InventarioSituacionExtractoParams
{
    public int Fk_centro { get; set; }
    public string Fk_articulo { get; set; }
    /// <summary>
    /// Nullable; when null the caller passes no date limit for forecasts.
    /// </summary>
    public DateTime? PrevistosHasta { get; set; }
}

/// <summary>
/// Códigos de tipo de previsto del extracto de situación del artículo.
/// </summary>
public static class TipoPrevistoInventario
{
    /// <summary>
    /// These codes are the constant cases matched by Descripcion, so adding a code needs a matching
    /// arm there or it falls through unchanged.
    /// </summary>
    public const string PedidoVenta = "PV";
    public const string PedidoCompra = "PC";
    public const string FabricacionOp = "OPF";
    public const string ConsumoOp = "OPC";
    public const string SalidaTraspaso = "TCS";
    public const string EntradaTraspaso = "TCE";

    /// <summary>
    /// Exact, case-sensitive match: "PC" returns "Pedido de compra", while "pc" or an unknown "XYZ"
    /// is returned as given; null matches no constant and also comes back as null.
    /// </summary>
    public static string Descripcion(string tipo) => tipo switch
    {
        PedidoVenta => "Pedido de venta",
        PedidoCompra => "Pedido de compra",
        FabricacionOp => "Fabricación de OP",
        ConsumoOp => "Consumo de OP",
        SalidaTraspaso => "Salida de traspaso",
        EntradaTraspaso => "Entrada de traspaso",
        _ => tipo
    };
}

/// <summary>
/// Fila de sp_Inventario_SituacionArticuloExtracto: un movimiento que baja o sube el saldo del
/// artículo, con su impacto, el saldo acumulado y su origen (documento o previsto).
/// </summary>
public class InventarioSituacionLineaDto
{
    /// <summary>
    /// Drives Documento and Es_documento; only the Documento value is tested, so every other value
    /// is handled as a forecast row.
    /// </summary>
    public TipoFilaExtractoInventario Tipo_fila { get; set; }

    // Previsto
    public string Tipo_prev { get; set; }
    /// <summary>
    /// Stored as received; Descripcion is not applied automatically, so this may differ from
    /// TipoPrevistoInventario.Descripcion(Tipo_prev).
    /// </summary>
    public string Desc_tipo_prev { get; set; }
    public DateTime? Fecha_prevista { get; set; }
    public DateTime? Fecha_extracto { get; set; }

    // Documento
    public string SerieTipoDoc { get; set; }
    public string Serie { get; set; }
    public long? Numero { get; set; }
    /// <summary>
    /// Documento formats these as "SerieTipoDoc Serie/Numero", adding " · Linea" only when Linea
    /// has a value: "PV", "A", 12, 3 gives "PV A/12 · 3"; with Linea null, "PV A/12"; a null Numero
    /// leaves "PV A/".
    /// </summary>
    public int? Linea { get; set; }
    public string Persona { get; set; }
    /// <summary>
    /// Tercero prefers this name whenever it is non-null, even if it is empty; otherwise it falls
    /// back to the other centre, then to Persona.
    /// </summary>
    public string Persona_nombre { get; set; }
    /// <summary>
    /// When Persona_nombre is null and this has a value, Tercero becomes "Centro_otro
    /// Desc_centro_otro", e.g. 4 and "Norte" give "4 Norte"; a null description leaves "4 ".
    /// </summary>
    public int? Centro_otro { get; set; }
    public string Desc_centro_otro { get; set; }
    public decimal? Cantidad { get; set; }
    public decimal? Cantidad_servida { get; set; }
    public decimal? Cantidad_anulada { get; set; }

    // Impacto
    public decimal? Entrada { get; set; }
    /// <summary>
    /// Both impacts are nullable; a row may fill only one side.
    /// </summary>
    public decimal? Salida { get; set; }
    /// <summary>
    /// Non-nullable running balance taken as supplied; nothing here recomputes it from Entrada and
    /// Salida.
    /// </summary>
    public decimal Saldo { get; set; }

    // Vencida, marcada por el sp
    public bool Vencida { get; set; }

    /// <summary>"SerieTipoDoc Serie/Numero" para documentos, null para previstos.</summary>
    public string Documento => Tipo_fila == TipoFilaExtractoInventario.Documento
        ? $"{SerieTipoDoc} {Serie}/{Numero}" + (Linea.HasValue ? $" · {Linea}" : "")
        : null;

    /// <summary>Tercero del movimiento: persona del documento o el centro origen/destino del previsto.</summary>
    public string Tercero => Persona_nombre ?? (Centro_otro.HasValue ? $"{Centro_otro} {Desc_centro_otro}" : Persona);

    /// <summary>
    /// Uses the same test as Documento, so Documento is null exactly when this is false.
    /// </summary>
    public bool Es_documento => Tipo_fila == TipoFilaExtractoInventario.Documento;
    /// <summary>
    /// Strictly below zero: a balance of exactly 0 is not flagged.
    /// </summary>
    public bool Saldo_negativo => Saldo < decimal.Zero;
}
#endregion
