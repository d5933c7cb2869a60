/*
 * Holds one per-month value of a Previsiones_versiones_periodos record, made up of a year, a
 * month, a quantity, an amount and a Manual flag. It also derives a month label from Mes and Año
 * using a fixed table of month names.
 */
namespace BelteFen {
using System;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Text.Json;

#nullable disable
public class Previsiones_versiones_periodosDto : DtoBase {
    /// <summary>
    /// The month names run in calendar order, and Desc_mes indexes this array with Mes - 1, so the
    /// order must stay January-first.
    /// </summary>
    private static readonly string[] _meses = new string[] {
            "enero",
            "febrero",
            "marzo",
            "abril",
            "mayo",
            "junio",
            "julio",
            "agosto",
            "septiembre",
            "octubre",
            "noviembre",
            "diciembre"};

    private System.Guid _Id;

    private System.Guid _Fk_linea;

    private short _Año;

    /// <summary>
    /// Mes is a byte and so is never negative, but the setter still accepts values above 12.
    /// </summary>
    private byte _Mes;

    private decimal _Cantidad;

    private decimal _Importe;

    private bool _Manual;

    public System.Guid Id {
        get {
            return _Id;
        }
        set {
            this.SetField(ref _Id, value, "Id");
        }
    }

    public System.Guid Fk_linea {
        get {
            return _Fk_linea;
        }
        set {
            this.SetField(ref _Fk_linea, value, "Fk_linea");
        }
    }

    public short Año {
        get {
            return _Año;
        }
        set {
            this.SetField(ref _Año, value, "Año");
        }
    }

    public byte Mes {
        get {
            return _Mes;
        }
        set {
            this.SetField(ref _Mes, value, "Mes");
        }
    }

    public decimal Cantidad {
        get {
            return _Cantidad;
        }
        set {
            this.SetField(ref _Cantidad, value, "Cantidad");
        }
    }

    public decimal Importe {
        get {
            return _Importe;
        }
        set {
            this.SetField(ref _Importe, value, "Importe");
        }
    }

    public bool Manual {
        get {
            return _Manual;
        }
        set {
            this.SetField(ref _Manual, value, "Manual");
        }
    }

    /// <summary>
    /// Desc_mes is read-only and has no backing field; it is recomputed from Mes and Año on every
    /// read.
    /// </summary>
    public string Desc_mes {
        get {
            // Out-of-range months fall back to the bare number so that the index Mes - 1 stays
            // within 0..11: Mes 0 gives "0" and Mes 13 gives "13".
            if (this.Mes < 1 || this.Mes > 12) {
                return this.Mes.ToString();
            }
            else {
                // For example, Mes 3 and Año 2024 yield "marzo 2024".
                return string.Format("{0} {1}", _meses[this.Mes - 1], this.Año);
            }
        }
    }
}
#nullable restore
}
