using Mapster;
using System;
using System.Linq;
using System.Runtime.Serialization;
using Globales;
using CalreNix.TPV;

namespace CalreNix;



/// <summary>
/// Contiene la clase Contratos_compra_lineas.
/// </summary>
[Serializable()]
public partial class Contratos_compra_lineas
{

    /// <summary>
    /// Contiene la variable privada PuedeCerrar que indica si la Vista donde se ha cargado puede cerrarse o no.
    /// </summary>
    bool _PuedeCerrar = true;

    /// <summary>
    /// Gets or sets a value indicating whether contiene la propiedad PuedeCerrar que indica si la Vista donde se ha cargado puede cerrarse o no.
    /// </summary>
    public bool PuedeCerrar { get { return _PuedeCerrar; } set { _PuedeCerrar = value; } }


    #region campos otras clases
    public string SerieNumero_doc_asociado
    {
        // Returns null when Tipo_doc_asociado is null, empty or blank. Otherwise "ALB", "A" and 15
        // give "ALB -> A - 15". A null serie or number just leaves that part empty.
        get { return Globales.Extensores.IsNullOrEmptyOrWhiteSpace(this.Tipo_doc_asociado) ? null : this.Tipo_doc_asociado + " -> " + this.Serie_doc_asociado + " - " + this.Numero_doc_asociado; }
    }
    #endregion

    #region Variables auxiliares

    /// <summary>
    /// This is not a DataMember, so the data contract does not carry it. Its setter raises no
    /// change, so it never marks the line Modified.
    /// </summary>
    private string _aux_descripcion_articulo = "";
    public string Aux_descripcion_articulo
    {
        get { return _aux_descripcion_articulo; }
        set { _aux_descripcion_articulo = value; }
    }

    /// <summary>
    /// These auto-properties travel with the data contract but raise no change. Setting them
    /// neither marks the line Modified nor clears PuedeCerrar.
    /// </summary>
    [DataMember]
    public decimal? Aux_cantidad_asociada_lin { get; set; }
    [DataMember]
    public decimal? Aux_cantidad_anulada_lin { get; set; }
    [DataMember]
    public decimal? Aux_cantidad_pendiente_lin { get; set; }
    [DataMember]
    public decimal? Cantidad_doc_asociado { get; set; }
    [DataMember]
    public decimal? Cantidad_pendiente_doc_asociado { get; set; }
    [DataMember]
    public bool Anular_restante_anterior { get; set; }
    [DataMember]
    public decimal? Aux_pvp_anterior { get; set; }
    [DataMember]
    public decimal? Aux_precio_anterior { get; set; }

    #endregion

    //para los importesTPV
    public void ActualizaImportes(decimal? dto_pp = 0, decimal? dto_esp = 0, Divisa divisa = null)
    {
        CalreNix.TPV.LineaPreciosImportesOperacionesViewModel OperacionesLin = new();
        // The line is copied into a view model with the MC_Olds mapping, recalculated there, and
        // copied back with the same mapping. Only members that mapping covers are updated.
        OperacionesLin.DTO = TypeAdapter.Adapt<LineaPreciosImportesViewModel>(this, Aplicacion.MapsterConfigClass.MC_Olds);

        OperacionesLin.ActualizaPreciosImportes(dto_pp, dto_esp, divisa, false);

        TypeAdapter.Adapt(OperacionesLin.DTO, this, Aplicacion.MapsterConfigClass.MC_Olds);
    }

    public void ActualizaOtrosImpuestos()
    {
        int PorcentajeDivisor = 100;

        //Remove any existing tax lines to rebuild them fresh
        this.Contratos_compra_lineas_impuestos.Clear();

        //Initialize total other taxes to 0
        this.Importe_otros_impuestos = 0;

        //Check if the article has associated taxes
        if (this.Articulo1 != null && this.Articulo1.Articulos_impuestos != null)
        {
            //Go through each tax defined for the article
            foreach (var Imp in this.Articulo1.Articulos_impuestos)
            {
                //Look for an existing tax line by tax code
                var Imp_linFactVta = this.Contratos_compra_lineas_impuestos.Where(x => x.Codigo_impuesto == Imp.Codigo_impuesto).FirstOrDefault();

                //If not found, create a new one
                if (Imp_linFactVta == null)
                {
                    Imp_linFactVta = new();
                    //Mark the tax line as newly added
                    Imp_linFactVta.MarkAsAdded();
                    // This must come after MarkAsAdded, because the Id setter rejects key changes
                    // on a tracked entity unless it is Added.
                    Imp_linFactVta.Id = Guid.NewGuid();
                    Imp_linFactVta.fk_Id_linea = this.Id;
                    Imp_linFactVta.Codigo_impuesto = Imp.Codigo_impuesto;
                    Imp_linFactVta.Impuesto = Imp.Impuesto;
                    //Add the new tax line to the purchase contract line
                    this.Contratos_compra_lineas_impuestos.Add(Imp_linFactVta);
                }

                //Update tax line values
                Imp_linFactVta.Cantidad = Imp.Unidades * this.Cantidad;
                var iva = Imp.Impuesto?.Repercutir_total_documento == true ? OtrosImpuestosResolver.ResolverIva(Imp.Impuesto, Contratos_compra?.Codigo_persona, true) : null;
                Imp_linFactVta.Codigo_iva = iva?.Codigo;
                // A tax with no VAT record gets a VAT rate of 0.
                Imp_linFactVta.Valor_iva = iva != null ? iva.Pc_iva.ValidaDecimal() : 0;
                Imp_linFactVta.Tipo_valor = Imp.Impuesto.Tipo_valor;
                Imp_linFactVta.Valor_impuesto = Imp.Impuesto.Valor_impuesto.ValidaDecimal();
                Imp_linFactVta.Cantidad = Imp.Unidades.Valida() * this.Cantidad;
                Imp_linFactVta.Importe_base = Imp_linFactVta.Tipo_valor != 0 ? (Imp_linFactVta.Cantidad * ((this.Importe_base * Imp_linFactVta.Valor_impuesto) / PorcentajeDivisor)) : (Imp_linFactVta.Cantidad * Imp_linFactVta.Valor_impuesto);
                // Worked example of a fixed amount (Tipo_valor 0): Cantidad 3 × Valor_impuesto 0.5
                // gives Importe_base 1.5. With Valor_iva 21, Importe_iva = 1.5 × 21 / 100 = 0.315,
                // and Importe_total = 1.815.
                Imp_linFactVta.Importe_iva = (Imp_linFactVta.Importe_base * Imp_linFactVta.Valor_iva) / PorcentajeDivisor;
                Imp_linFactVta.Importe_total = Imp_linFactVta.Importe_base + Imp_linFactVta.Importe_iva;

                //Sum the total other taxes
                this.Importe_otros_impuestos += Imp_linFactVta.Importe_total;
            }
        }

    }

    public bool ValidarParaAñadir()
    {
        // A line can be added only with a VAT code and an article code.
        return this.Codigo_iva.HasValue && this.Fk_articulo.HasValue();
    }
}
