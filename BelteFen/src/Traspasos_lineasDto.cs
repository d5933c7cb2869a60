/*
 * Holds one line of a Traspasos record together with its Repartos collection. The line covers an
 * article, source and destination warehouse and lot codes, quantity, weights, origin and
 * destination prices, and two auxiliary dates. Scalar properties wrap private fields and pass
 * writes to the inherited SetField with their name as a literal. Repartos is an
 * ObservableCollection of Traspasos_lineas_repartosDto that starts empty, and its setter stores
 * the result of AsObs on the incoming value. Nothing here computes one value from another or sets
 * the fk_linea of the collection's items.
 */
namespace BelteFen {
using System;
using System.Collections.ObjectModel;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Text.Json;

#nullable disable
/// <summary>
/// Nullable annotations are disabled, so the string members accept null without warnings.
/// </summary>
public class Traspasos_lineasDto : DtoBase {

    /// <summary>
    /// Id is a non-nullable Guid and starts as Guid.Empty until it is assigned.
    /// </summary>
    private System.Guid _Id;

    /// <summary>
    /// Unlike Id, Fk_traspaso is nullable, so a line can exist with no value in it.
    /// </summary>
    private System.Nullable<System.Guid> _Fk_traspaso;

    private string _Fk_articulo;

    private string _Fk_almacen;

    private string _Fk_lote;

    private System.Nullable<decimal> _Cantidad;

    private string _Observaciones;

    /// <summary>
    /// Linea is a nullable short; nothing here numbers the lines or keeps the numbers unique.
    /// </summary>
    private System.Nullable<short> _Linea;

    /// <summary>
    /// Fk_movimiento stays null until a caller assigns it.
    /// </summary>
    private System.Nullable<System.Guid> _Fk_movimiento;

    private string _Fk_almacen_destino;

    private string _Lote_etiqueta;

    private System.Nullable<decimal> _Peso_bruto;

    private System.Nullable<decimal> _Peso_neto;

    /// <summary>
    /// Precio_origen and Precio_destino are independent; setting one does not copy its value into
    /// the other.
    /// </summary>
    private System.Nullable<decimal> _Precio_origen;

    private System.Nullable<decimal> _Precio_destino;

    /// <summary>
    /// The collection is created along with the instance, so Repartos reads as an empty collection
    /// rather than null until the setter replaces it.
    /// </summary>
    private System.Collections.ObjectModel.ObservableCollection<Traspasos_lineas_repartosDto> _Repartos =
        new System.Collections.ObjectModel.ObservableCollection<Traspasos_lineas_repartosDto>();

    private string _Lote_destino;

    private string _Lote_etiqueta_destino;

    private string _Fk_cc;

    /// <summary>
    /// Both Aux_ dates start as null and are not derived from Fk_lote or any other member.
    /// </summary>
    private System.Nullable<System.DateTime> _Aux_fecha_caducidad;

    private System.Nullable<System.DateTime> _Aux_fecha_consumo_preferente;

    public System.Guid Id {
        get {
            return _Id;
        }
        set {
            this.SetField(ref _Id, value, "Id");
        }
    }

    public System.Nullable<System.Guid> Fk_traspaso {
        get {
            return _Fk_traspaso;
        }
        set {
            this.SetField(ref _Fk_traspaso, value, "Fk_traspaso");
        }
    }

    /// <summary>
    /// StringLengthAttribute sets only a maximum that DataAnnotations validation reads; the setter
    /// does not check the 22-character limit itself.
    /// </summary>
    [System.ComponentModel.DataAnnotations.StringLengthAttribute(22)]
    public string Fk_articulo {
        get {
            return _Fk_articulo;
        }
        set {
            this.SetField(ref _Fk_articulo, value, "Fk_articulo");
        }
    }

    [System.ComponentModel.DataAnnotations.StringLengthAttribute(15)]
    public string Fk_almacen {
        get {
            return _Fk_almacen;
        }
        set {
            this.SetField(ref _Fk_almacen, value, "Fk_almacen");
        }
    }

    /// <summary>
    /// Lot fields allow up to 20 characters and the warehouse fields up to 15, and each limit comes
    /// only from its attribute.
    /// </summary>
    [System.ComponentModel.DataAnnotations.StringLengthAttribute(20)]
    public string Fk_lote {
        get {
            return _Fk_lote;
        }
        set {
            this.SetField(ref _Fk_lote, value, "Fk_lote");
        }
    }

    public System.Nullable<decimal> Cantidad {
        get {
            return _Cantidad;
        }
        set {
            this.SetField(ref _Cantidad, value, "Cantidad");
        }
    }

    [System.ComponentModel.DataAnnotations.StringLengthAttribute(100)]
    public string Observaciones {
        get {
            return _Observaciones;
        }
        set {
            this.SetField(ref _Observaciones, value, "Observaciones");
        }
    }

    public System.Nullable<short> Linea {
        get {
            return _Linea;
        }
        set {
            this.SetField(ref _Linea, value, "Linea");
        }
    }

    public System.Nullable<System.Guid> Fk_movimiento {
        get {
            return _Fk_movimiento;
        }
        set {
            this.SetField(ref _Fk_movimiento, value, "Fk_movimiento");
        }
    }

    [System.ComponentModel.DataAnnotations.StringLengthAttribute(15)]
    public string Fk_almacen_destino {
        get {
            return _Fk_almacen_destino;
        }
        set {
            this.SetField(ref _Fk_almacen_destino, value, "Fk_almacen_destino");
        }
    }

    [System.ComponentModel.DataAnnotations.StringLengthAttribute(20)]
    public string Lote_etiqueta {
        get {
            return _Lote_etiqueta;
        }
        set {
            this.SetField(ref _Lote_etiqueta, value, "Lote_etiqueta");
        }
    }

    public System.Nullable<decimal> Peso_bruto {
        get {
            return _Peso_bruto;
        }
        set {
            this.SetField(ref _Peso_bruto, value, "Peso_bruto");
        }
    }

    public System.Nullable<decimal> Peso_neto {
        get {
            return _Peso_neto;
        }
        set {
            this.SetField(ref _Peso_neto, value, "Peso_neto");
        }
    }

    public System.Nullable<decimal> Precio_origen {
        get {
            return _Precio_origen;
        }
        set {
            this.SetField(ref _Precio_origen, value, "Precio_origen");
        }
    }

    public System.Nullable<decimal> Precio_destino {
        get {
            return _Precio_destino;
        }
        set {
            this.SetField(ref _Precio_destino, value, "Precio_destino");
        }
    }

    [System.ComponentModel.DataAnnotations.StringLengthAttribute(20)]
    public string Lote_destino {
        get {
            return _Lote_destino;
        }
        set {
            this.SetField(ref _Lote_destino, value, "Lote_destino");
        }
    }

    [System.ComponentModel.DataAnnotations.StringLengthAttribute(20)]
    public string Lote_etiqueta_destino {
        get {
            return _Lote_etiqueta_destino;
        }
        set {
            this.SetField(ref _Lote_etiqueta_destino, value, "Lote_etiqueta_destino");
        }
    }

    [System.ComponentModel.DataAnnotations.StringLengthAttribute(12)]
    public string Fk_cc {
        get {
            return _Fk_cc;
        }
        set {
            this.SetField(ref _Fk_cc, value, "Fk_cc");
        }
    }

    public System.Nullable<System.DateTime> Aux_fecha_caducidad {
        get {
            return _Aux_fecha_caducidad;
        }
        set {
            this.SetField(ref _Aux_fecha_caducidad, value, "Aux_fecha_caducidad");
        }
    }

    public System.Nullable<System.DateTime> Aux_fecha_consumo_preferente {
        get {
            return _Aux_fecha_consumo_preferente;
        }
        set {
            this.SetField(ref _Aux_fecha_consumo_preferente, value, "Aux_fecha_consumo_preferente");
        }
    }

    /// <summary>
    /// Repartos is the only property whose setter transforms its argument before storing it.
    /// </summary>
    public ObservableCollection<Traspasos_lineas_repartosDto> Repartos {
        get {
            return _Repartos;
        }
        set {
            // SetField receives what AsObs returns for value rather than value itself; adding or
            // removing items changes the collection in place and never passes through this setter.
            this.SetField(ref _Repartos, AsObs(value), "Repartos");
        }
    }
}
#nullable restore
}
