/*
 * Plain data holders passed between the data layer and forms, most marked [Serializable], with a
 * few computed read-only properties on top of stored values. The liquidation row keeps its
 * nullable amounts private and shows them only as formatted text. VentasMes picks import or
 * quantity figures by DisplayTipo, VentasYear totals its twelve display values, and ExcelOpciones
 * falls back to default color strings when none is set. Several classes create their list
 * properties on first read, so callers get an empty list instead of null. No state is shared
 * between classes; they link only through nested lists, such as LimitesDTO holding
 * LimitesDOPersona entries.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Globales
{
    #region DTO model-first Postgres
    /// <summary>
    /// One row of a liquidation listing. Amounts sit in private nullable properties and come back
    /// only through string properties, so a grid or report bound to this object shows formatted
    /// text, not numbers. Because these properties are private, only code inside the class or
    /// reflection can set them, and nothing shown in the class assigns them.
    /// </summary>
    [Serializable]
    public class DTO_Liquidaciones_inca
    {
        /// <summary>
        /// The date is held as text and passed through unchanged; nothing here parses or formats
        /// it.
        /// </summary>
        public string Fecha_liquidacion { get; set; }
        /// <summary>
        /// Serie, Numero and Id are private as well, so they surface only through
        /// SerieNumeroLiquidacion below.
        /// </summary>
        private string Serie { get; set; }
        private Int64 Numero { get; set; }
        private Int64 Id { get; set; }
        /// <summary>
        /// Joins the three private parts with hyphens: Serie "A", Numero 15 and Id 7 give "A-15-7".
        /// A null Serie concatenates as empty, giving "-15-7". Numero and Id are 0 when never set.
        /// </summary>
        public string SerieNumeroLiquidacion
        {
            get
            {
                return Serie + "-" + Numero.ToString() + "-" +Id.ToString();
            }
        }
        public string Nif_cliente { get; set; }
        public string Cliente { get; set; }
        private decimal? birpf { get; set; }
        /// <summary>
        /// A null amount shows as an empty cell. Otherwise the "#,###.00" custom format adds group
        /// separators and exactly two decimals, using the current thread culture: 12345.5 prints
        /// "12,345.50" under en-US and "12.345,50" under es-ES. Every integer digit in the pattern
        /// is optional, so 0.5 prints ".50" and 0 prints ".00". Every other amount in this class
        /// follows the same pattern.
        /// </summary>
        public string base_irpf
        {
            get
            {
                if (birpf != null)
                    return birpf.ToDecimal().ToString("#,###.00");
                else
                    return "";
        }
        }
        private decimal? tirpf { get; set; }
        public string tipo_irpf 
        {
            get
            {
                if (tirpf != null)
                    return tirpf.ToDecimal().ToString("#,###.00");
                else
                    return "";
            }
        }
        private decimal? cirpf { get; set; }
        public string cuota_irpf
        {
            get
            {
                if (cirpf != null)
                    return cirpf.ToDecimal().ToString("#,###.00");
                else
                    return "";
            }
        }
        private decimal? base_iva_4 { get; set; }
        public string base_iva_al_4
        {
            get
            {
                if (base_iva_4 != null)
                    return base_iva_4.ToDecimal().ToString("#,###.00");
                else
                    return "";
            }
        }
        /// <summary>
        /// The rate text is a fixed literal equal to the number in the property name. It does not
        /// depend on base_iva_4 or cuota_iva_4, so a row with no 4 amounts still shows "4".
        /// </summary>
        public string tipo_iva_4
        {
            get
            {
                return ("4");
            }
        }
        private decimal? cuota_iva_4 { get; set; }
        public string cuota_iva_al_4
        {
            get
            {
                if (cuota_iva_4 != null)
                    return cuota_iva_4.ToDecimal().ToString("#,###.00");
                else
                    return "";
            }
        }
        private decimal? base_iva_10 { get; set; }
        public string base_iva_al_10
        {
            get
            {
                if (base_iva_10 != null)
                    return base_iva_10.ToDecimal().ToString("#,###.00");
                else
                    return "";
                
            }
        }
        public string tipo_iva_10
        {
            get
            {
                return ("10");
            }
        }
        private decimal? cuota_iva_10 { get; set; }
        public string cuota_iva_al_10
        {
            get
            {
                if (cuota_iva_10 != null)
                    return cuota_iva_10.ToDecimal().ToString("#,###.00");
                else
                    return "";
            }
        }
        private decimal? base_iva_21 { get; set; }
        public string base_iva_al_21
        {
            get
            {
                if (base_iva_21 != null)
                    return base_iva_21.ToDecimal().ToString("#,###.00");
                else
                    return "";
            }
        }
        public string tipo_iva_21
        {
            get
            {
                return ("21");
            }
        }
        private decimal? cuota_iva_21 { get; set; }
        public string cuota_iva_al_21
        {
            get
            {
                if (cuota_iva_21 != null)
                    return cuota_iva_21.ToDecimal().ToString("#,###.00");
                else
                    return "";
            }
        }
		private decimal? bexenta_iva { get; set; }
		public string base_exenta_iva
        {
            get
            {
				if (bexenta_iva != null)
					return bexenta_iva.ToDecimal().ToString("#,###.00");
				else
					return "";

			}
		}
		/// <summary>
		/// The invoice total is stored as given. No code here adds the bases, cuotas or IRPF
		/// amounts to produce it, so it matches them only if the source data does.
		/// </summary>
		private decimal? i_factura { get; set; }
        public string Importe_factura
        {
            get
            {
                if (i_factura != null)
                    return i_factura.ToDecimal().ToString("#,###.00");
                else
                    return "";
            }
        }
        /// <summary>
        /// The 12 group comes after Importe_factura but follows the same pattern as the 4, 10 and
        /// 21 groups: a base, fixed rate text and a cuota.
        /// </summary>
        private decimal? base_iva_12 { get; set; }
        public string base_iva_al_12
        {
            get
            {
                if (base_iva_12 != null)
                    return base_iva_12.ToDecimal().ToString("#,###.00");
                else
                    return "";
            }
        }
        public string tipo_iva_12
        {
            get
            {
                return ("12");
            }
        }
        private decimal? cuota_iva_12 { get; set; }
        public string cuota_iva_al_12
        {
            get
            {
                if (cuota_iva_12 != null)
                    return cuota_iva_12.ToDecimal().ToString("#,###.00");
                else
                    return "";
            }
        }

        /// <summary>
        /// The supplier invoice series and number are public plain strings, unlike this row's own
        /// series and number, which are private and only exposed joined.
        /// </summary>
        public string Serie_fac_proveedor { get; set; }

        public string Numero_fac_proveedor { get; set; }

    }

    /// <summary>
    /// Every numeric value here is nullable, so a missing figure stays null and does not become
    /// zero. No property is derived from another.
    /// </summary>
    [Serializable]
    public class DTO_V_PerfilesTrabajadoReal
    {
        public string Fk_operario { get; set; }
        public string Fk_perfil_jornada { get; set; }
        public string Desc_perfil { get; set; }
        public int? Año { get; set; }
        public int? Dias { get; set; }
        public decimal? Horas_efectivas_laborables {get; set;}
        public decimal? Horas_efectovas_no_laborables {get; set;}
        public decimal? Horas_reales_trabajadas {get; set;}
        public int? Dias_trabajados { get; set; }
    }

    /// <summary>
    /// Per-person figures held next to each other: original and current line quantity, and a limit
    /// with its pending amount for parcel, municipality and variety. Each value is stored
    /// separately; nothing here computes a pending amount from a limit and a quantity.
    /// </summary>
    [Serializable]
    public class LimitesDOPersona
    {
        public string CodigoPersona { get; set; }
        public string NombrePersona { get; set; }

        public decimal? CantidadLineaOriginal { get; set; }
        public decimal? CantidadLineaActual { get; set; }
        public decimal? LimiteParcela { get; set; }
        public decimal? PendienteParcela { get; set; }
        public decimal? LimiteMunicipio { get; set; }
        public decimal? PendienteMunicipio { get; set; }
        public decimal? LimiteVariedad { get; set; }
        public decimal? PendienteVariedad { get; set; }
    }

    /// <summary>
    /// Apart from the string Fk_persona, Do_variedad and Parcela_vitivinicola, the keys and amounts
    /// are nullable value types, so unset values stay null.
    /// </summary>
    [Serializable]
    public class DTO_Limites_DO
    {
        public string Fk_persona { get; set; }
        public short? Fk_do { get; set; }
        public string Do_variedad { get; set; }
        public Guid? Codigo_municipio { get; set; }
        public string Parcela_vitivinicola { get; set; }
        public decimal? Superficie { get; set; }
        public decimal? Cantidad { get; set; }
    }

    /// <summary>
    /// Holds an article, estate, parcel and campaign for one albarán line, plus the per-person
    /// limit rows that go with it. NumeroAlbaran, NumeroLineaAlbaran and Campaña are non-nullable
    /// and read 0 when unset.
    /// </summary>
    [Serializable]
    public class LimitesDTO
    {
        public string CodigoArticuloDO { get; set; }
        public string DescArticuloDO { get; set; }
        public int? CodigoFinca { get; set; }
        public string DescFinca { get; set; }
        public int? CodigoParcela { get; set; }
        public string DescParcela { get; set; }
        public string SerieAlbaran { get; set; }
        public Int64 NumeroAlbaran { get; set; }
        public int NumeroLineaAlbaran { get; set; }
        public int Campaña { get; set; }
        public string DescCampaña { get; set; }
        public decimal? CantidadLineaAlbaran { get; set; }

        private List<LimitesDOPersona> _limitesDOPersona;
        public List<LimitesDOPersona> LimitesDOPersona
        {
            get
            {
                // Reading the property creates and keeps an empty list, so callers can Add without
                // a null check. The setter stores the given reference as is. Assigning null only
                // makes the next read create a new empty list. If the list was never read, the
                // field is still null, and that null is what [Serializable] binary serialization
                // writes.
                if (_limitesDOPersona == null) _limitesDOPersona = new List<LimitesDOPersona>();
                return _limitesDOPersona;
            }
            set
            {
                _limitesDOPersona = value;
            }
        }
    }

    /// <summary>
    /// All amounts are non-nullable and start at 0. ImporteDisponible is stored like the others and
    /// is not computed from the granted risk minus the pending amounts; any relation between them
    /// is up to the code that fills the object.
    /// </summary>
    [Serializable]
    public class InformacionPersona
    {
        public decimal ImporteAlbaranesVentaPendientes { get; set; }
        public decimal ImporteVencimientosPendientes { get; set; }
        public decimal ImportePedidosPendientes { get; set; }
        public decimal ImporteRiesgoConcedido { get; set; }
        public decimal ImporteDisponible { get; set; }
    }

    /// <summary>
    /// One month of sales for the current year and up to five earlier years, each kept both as an
    /// import and as a quantity. DisplayTipo chooses which of the two the Display properties
    /// return. The other *String properties always format imports as currency.
    /// </summary>
    [Serializable]
    public class VentasMes
    {
        public int Year { get; set; }
        public int Month { get; set; }
        public string MonthName { get; set; }
        /// <summary>
        /// 1 selects imports and currency format. Any other value, including the default 0, selects
        /// quantities and the "N" format.
        /// </summary>
        public short DisplayTipo { get; set; }
        /// <summary>
        /// With MonthImport 1500 and MonthQuantity 20, DisplayTipo 1 returns 1500 and DisplayTipo 2
        /// returns 20.
        /// </summary>
        public decimal MonthDisplay { get { return DisplayTipo == 1 ? MonthImport : MonthQuantity; } }
        /// <summary>
        /// Imports use "C", with the current culture's currency symbol and decimals; quantities use
        /// "N". Either way the text changes with the thread culture.
        /// </summary>
        public string MonthDisplayString { get { return MonthDisplay.ToString(DisplayFormat); } }
        /// <summary>
        /// Each earlier-year pair follows the MonthDisplay rule: the decimal picks import or
        /// quantity, and its string formats that value with DisplayFormat. Changing DisplayTipo
        /// therefore switches the number and its format together.
        /// </summary>
        public decimal PreviousYearMonthDisplay { get { return DisplayTipo == 1 ? PreviousYearMonthImport : PreviousYearMonthQuantity; } }
        public string PreviousYearMonthDisplayString { get { return PreviousYearMonthDisplay.ToString(DisplayFormat); } }

        public decimal MonthDisplayTwoYearsAgo { get { return DisplayTipo == 1 ? MonthImportTwoYearsAgo : MonthQuantityTwoYearsAgo; } }
        public string MonthDisplayTwoYearsAgoString { get { return MonthDisplayTwoYearsAgo.ToString(DisplayFormat); } }
        public decimal MonthDisplayThreeYearsAgo { get { return DisplayTipo == 1 ? MonthImportThreeYearsAgo : MonthQuantityThreeYearsAgo; } }
        public string MonthDisplayThreeYearsAgoString { get { return MonthDisplayThreeYearsAgo.ToString(DisplayFormat); } }
        public decimal MonthDisplayFourYearsAgo { get { return DisplayTipo == 1 ? MonthImportFourYearsAgo : MonthQuantityFourYearsAgo; } }
        public string MonthDisplayFourYearsAgoString { get { return MonthDisplayFourYearsAgo.ToString(DisplayFormat); } }
        public decimal MonthDisplayFiveYearsAgo { get { return DisplayTipo == 1 ? MonthImportFiveYearsAgo : MonthQuantityFiveYearsAgo; } }
        public string MonthDisplayFiveYearsAgoString { get { return MonthDisplayFiveYearsAgo.ToString(DisplayFormat); } }
        /// <summary>
        /// This private property is the one place where the format choice for every Display string
        /// is made.
        /// </summary>
        private string DisplayFormat { get { return DisplayTipo == 1 ? "C" : "N"; } }

        /// <summary>
        /// Litros and Kilos, with their previous-year values, are plain stored figures that no
        /// Display property reads.
        /// </summary>
        public decimal Litros { get; set; }
        public decimal Litros_año_anterior { get; set; }
        public decimal Kilos { get; set; }
        public decimal Kilos_año_anterior { get; set; }
        public decimal MonthImport { get; set; }
        /// <summary>
        /// Always currency format, whatever DisplayTipo says; MonthDisplayString is the one that
        /// follows DisplayTipo.
        /// </summary>
        public string MonthImportString { get { return MonthImport.ToString("C"); } }
        public decimal PreviousYearMonthImport { get; set; }
        public string PreviousYearMonthImportString { get { return PreviousYearMonthImport.ToString("C"); } }

        /// <summary>
        /// These counts are stored as given; nothing here relates them to the month's amounts.
        /// </summary>
        public int CuentaPresupuestos { get; set; }
        public int CuentaTramitados { get; set; }

        public decimal MonthImportTwoYearsAgo { get; set; }
        public string MonthImportTwoYearsAgoString { get { return MonthImportTwoYearsAgo.ToString("C"); } }
        public decimal MonthImportThreeYearsAgo { get; set; }
        public string MonthImportThreeYearsAgoString { get { return MonthImportThreeYearsAgo.ToString("C"); } }
        public decimal MonthImportFourYearsAgo { get; set; }
        public string MonthImportFourYearsAgoString { get { return MonthImportFourYearsAgo.ToString("C"); } }
        public decimal MonthImportFiveYearsAgo { get; set; }
        public string MonthImportFiveYearsAgoString { get { return MonthImportFiveYearsAgo.ToString("C"); } }

        /// <summary>
        /// Quantities have no string properties of their own. They reach text only through the
        /// Display strings when DisplayTipo is not 1, and then with "N", which uses the culture's
        /// group separator and default decimals, two in en-US and es-ES.
        /// </summary>
        public decimal MonthQuantity { get; set; }
        public decimal PreviousYearMonthQuantity { get; set; }

        public decimal MonthQuantityTwoYearsAgo { get; set; }
        public decimal MonthQuantityThreeYearsAgo { get; set; }
        public decimal MonthQuantityFourYearsAgo { get; set; }
        public decimal MonthQuantityFiveYearsAgo { get; set; }

        /// <summary>
        /// TAMCantidad and AcumCantidad have no formatted counterpart, while the TAM and
        /// accumulated imports below each have a "C" string.
        /// </summary>
        public decimal TAMCantidad { get; set; }

        public decimal AcumCantidad { get; set; }

        public decimal TAMImport { get; set; }
        public string TAMImportString { get { return TAMImport.ToString("C"); } }
        public decimal Gastos { get; set; }
        public string GastosString { get { return Gastos.ToString("C"); } }
        public decimal AcumulImport { get; set; }
        public string AcumulImportString { get { return AcumulImport.ToString("C"); } }
        public decimal AcumulVentas { get; set; }
        public string AcumulVentasString { get { return AcumulVentas.ToString("C"); } }
        /// <summary>
        /// The Columna group repeats the month, accumulated, TAM and previous-year slots with
        /// currency strings. Which figures go into them is decided by the code that fills the
        /// object.
        /// </summary>
        public decimal MonthColumna { get; set; }
        public string MonthColumnaString { get { return MonthColumna.ToString("C"); } }
        public decimal AcumulColumna { get; set; }
        public string AcumulColumnaString { get { return AcumulColumna.ToString("C"); } }
        public decimal TAMColumna { get; set; }
        public string TAMColumnaString { get { return TAMColumna.ToString("C"); } }
        public decimal PreviousYearMonthColumna { get; set; }
        public string PreviousYearMonthColumnaString { get { return PreviousYearMonthColumna.ToString("C"); } }
    }

    public class VentasYear
    {
        public int Year { get; set; }

        /// <summary>
        /// Of each month's three values, only Mostrar feeds Total; Import and Cantidad are stored
        /// beside it and never read by this class.
        /// </summary>
        public decimal EneroImport { get; set; }
        public decimal EneroCantidad { get; set; }
        public decimal EneroMostrar { get; set; }

        public decimal FebreroImport { get; set; }
        public decimal FebreroCantidad { get; set; }
        public decimal FebreroMostrar { get; set; }

        public decimal MarzoImport { get; set; }
        public decimal MarzoCantidad { get; set; }
        public decimal MarzoMostrar { get; set; }

        public decimal AbrilImport { get; set; }
        public decimal AbrilCantidad { get; set; }
        public decimal AbrilMostrar { get; set; }

        public decimal MayoImport { get; set; }
        public decimal MayoCantidad { get; set; }
        public decimal MayoMostrar { get; set; }

        public decimal JunioImport { get; set; }
        public decimal JunioCantidad { get; set; }
        public decimal JunioMostrar { get; set; }

        public decimal JulioImport { get; set; }
        public decimal JulioCantidad { get; set; }
        public decimal JulioMostrar { get; set; }

        public decimal AgostoImport { get; set; }
        public decimal AgostoCantidad { get; set; }
        public decimal AgostoMostrar { get; set; }

        public decimal SeptiembreImport { get; set; }
        public decimal SeptiembreCantidad { get; set; }
        public decimal SeptiembreMostrar { get; set; }

        public decimal OctubreImport { get; set; }
        public decimal OctubreCantidad { get; set; }
        public decimal OctubreMostrar { get; set; }

        public decimal NoviembreImport { get; set; }
        public decimal NoviembreCantidad { get; set; }
        public decimal NoviembreMostrar { get; set; }

        public decimal DiciembreImport { get; set; }
        public decimal DiciembreCantidad { get; set; }
        public decimal DiciembreMostrar { get; set; }

        /// <summary>
        /// Sums the twelve Mostrar values: Enero 100, Febrero 50 and the rest 0 give 150. The sum
        /// is recomputed on every read, so it follows later changes, but it stays 0 until the
        /// Mostrar fields are filled, whatever the Import and Cantidad values are.
        /// </summary>
        public decimal Total
        {
            get
            {
                return EneroMostrar + FebreroMostrar + MarzoMostrar + AbrilMostrar + MayoMostrar + JunioMostrar + JulioMostrar +
                    AgostoMostrar + SeptiembreMostrar + OctubreMostrar + NoviembreMostrar + DiciembreMostrar;
            }
        }

        /// <summary>
        /// Stored as given, not derived from Total or the quantities.
        /// </summary>
        public decimal PrecioMedio { get; set; }
    }

    /// <summary>
    /// Color strings for spreadsheet headers and cells, with a default for each that is used
    /// whenever the stored value is null or empty.
    /// </summary>
    public class ExcelOpciones
    {
        /// <summary>
        /// These are const, so their values are copied into every assembly that references them at
        /// compile time. A changed default reaches those assemblies only after they are rebuilt.
        /// </summary>
        public const string ColorCabecerasExcelDefault = "#FFB2A1C7";
        public const string ColorFuenteCabecerasExcelDefault = "#FF000000";
        public const string ColorCeldasExcelDefault = "#FFF0F8FF";
        public const string ColorFuenteCeldasExcelDefault = "#FF000000";

        private string _ColorCabecerasExcel;
        private string _ColorFuenteCabecerasExcel;
        private string _ColorCeldasExcel;
        private string _ColorFuenteCeldasExcel;

        public string ColorCabecerasExcel
        {
            get
            {
                // A null or empty value falls back to the default and writes it into the field, so
                // from then on the field holds the default. No format check is made: any non-empty
                // text that was set comes back unchanged.
                if (string.IsNullOrEmpty(_ColorCabecerasExcel)) _ColorCabecerasExcel = ColorCabecerasExcelDefault;
                return _ColorCabecerasExcel;
            }
            set
            {
                // Setting null or "" does not keep an empty color; the next read restores the
                // default.
                _ColorCabecerasExcel = value;
            }
        }

        public string ColorFuenteCabecerasExcel
        {
            get
            {
                if (string.IsNullOrEmpty(_ColorFuenteCabecerasExcel)) _ColorFuenteCabecerasExcel = ColorFuenteCabecerasExcelDefault;
                return _ColorFuenteCabecerasExcel;
            }
            set
            {
                _ColorFuenteCabecerasExcel = value;
            }
        }

        public string ColorCeldasExcel
        {
            get
            {
                if (string.IsNullOrEmpty(_ColorCeldasExcel)) _ColorCeldasExcel = ColorCeldasExcelDefault;
                return _ColorCeldasExcel;
            }
            set
            {
                _ColorCeldasExcel = value;
            }
        }

        public string ColorFuenteCeldasExcel
        {
            get
            {
                if (string.IsNullOrEmpty(_ColorFuenteCeldasExcel)) _ColorFuenteCeldasExcel = ColorFuenteCeldasExcelDefault;
                return _ColorFuenteCeldasExcel;
            }
            set
            {
                _ColorFuenteCeldasExcel = value;
            }
        }

    }

    /// <summary>
    /// One account row with detail and accumulated debit and credit amounts. SaldoActual is stored,
    /// not computed from those amounts here. The dates are non-nullable, so an unset date reads as
    /// DateTime.MinValue.
    /// </summary>
    [Serializable]
    public class LineaBalance
    {
        public string CodigoCuenta { get; set; }
        public string DescCuenta { get; set; }
        public decimal ImporteDebeDetalle { get; set; }
        public decimal ImporteDebeAcumulado { get; set; }
        public decimal ImporteHaberDetalle { get; set; }
        public decimal ImporteHaberAcumulado { get; set; }
        public decimal SaldoActual { get; set; }
        public DateTime FechaInicio { get; set; }
        public DateTime FechaFin { get; set; }
    }

    /// <summary>
    /// Pairs a person with a share value. Nothing here checks that the shares for one line add up
    /// to any total.
    /// </summary>
    [Serializable]
    public class AlbaranLineaParticion
    {
        public string Persona { get; set; }
        public decimal Particion { get; set; }
    }

    /// <summary>
    /// CodigoStr and Codigo hold a code as text and as a number in separate properties, and nothing
    /// keeps them in step.
    /// </summary>
    [Serializable]
    public class FincasCombo
    {
        public string CodigoStr { get; set; }
        public int Codigo { get; set; }
        public string Id_finca { get; set; }
        public string Descripcion { get; set; }
        public string Poligono { get; set; }
        public string Parcela { get; set; }
    }

    /// <summary>
    /// Id_parcela and Id_parcelaStr are likewise independent. Id_finca ties a row to an estate by
    /// value only.
    /// </summary>
    [Serializable]
    public class FincasParcelasCombo
    {
        public int Id_parcela { get; set; }
        public int Id_finca { get; set; }
        public string Id_parcelaStr { get; set; }
        public string Tipo_seccion { get; set; }
        public string Descripcion { get; set; }
    }

    /// <summary>
    /// A null percentage means none was supplied, which is different from 0.
    /// </summary>
    [Serializable]
    public class IvasPorcentajes
    {
        public string Articulo { get; set; }
        public decimal? Porcentaje_iva { get; set; }
        public decimal? Porcentaje_irpf { get; set; }
        public byte? Aplicacion_irpf { get; set; }
    }

    /// <summary>
    /// Both amounts are non-nullable, so a missing value reads as 0.
    /// </summary>
    public class ImportesLiqTercerosResumen
    {
        public decimal Importe_prima_directa { get; set; }
        public decimal Importe_prima_indirecta { get; set; }
    }

    /// <summary>
    /// Summary quantities and amounts. Each is stored separately and none is computed from another
    /// here, so Total_a_pagar, Importe_final and Importe_neto hold whatever the filling code put in
    /// them.
    /// </summary>
    public class ImportesResumen
    {
        public decimal Cantidad_bruta { get; set; }
        public decimal Cantidad_neta { get; set; }

        /// <summary>
        /// The corrected quantities sit beside the raw ones; both are kept and neither overwrites
        /// the other.
        /// </summary>
        public decimal Cantidad_bruta_corregida { get; set; }
        public decimal Cantidad_neta_corregida { get; set; }

        public int Numero_albaranes { get; set; }
        public decimal Importe_antes_penal { get; set; }
        public decimal Importe_penal { get; set; }
        public decimal Importe_bonif { get; set; }
        public decimal Importe_bruto { get; set; }
        public decimal Importe_ret_antes_imp { get; set; }
        public decimal Importe_base { get; set; }
        public decimal Importe_iva { get; set; }
        public decimal Importe_base_irpf { get; set; }
        public decimal Importe_irpf { get; set; }
        public decimal Importe_recargo { get; set; }
        public decimal Importe_ret_despues_imp { get; set; }
        public decimal Importe_imp_incluidos { get; set; }
        public decimal Importe_final { get; set; }
        public decimal Importe_neto { get; set; }
        public decimal Importe_dto_esp { get; set; }
        public decimal Importe_dto_pp { get; set; }
        public decimal Importe_liquidaciones { get; set; }
        public decimal Importe_facturas_venta { get; set; }
        public decimal Importe_pagos_cuenta { get; set; }
        public decimal Total_a_pagar { get; set; }
    }

    /// <summary>
    /// Liquidation header with fiscal and delivery address parts, a final amount and two Int16
    /// classification codes, plus its lines and parameters as child lists.
    /// </summary>
    [Serializable]
    public class LiquidacionCampos
    {
        private List<LiquidacionCamposLineas> _ListLineas;
        public List<LiquidacionCamposLineas> ListLineas
        {
            get
            {
                // The same lazy creation as the other list getters: the first read stores and
                // returns an empty list, and assigning null makes the next read create a new one.
                if (_ListLineas == null) _ListLineas = new List<LiquidacionCamposLineas>();
                return _ListLineas;
            }
            set
            {
                _ListLineas = value;
            }
        }

        private List<LiquidacionCamposParametros> _ListParametros;
        public List<LiquidacionCamposParametros> ListParametros
        {
            get
            {
                if (_ListParametros == null) _ListParametros = new List<LiquidacionCamposParametros>();
                return _ListParametros;
            }
            set
            {
                _ListParametros = value;
            }
        }

        public Int64 Id { get; set; }
        public string Serie { get; set; }
        public Int64 Numero { get; set; }
        public DateTime Fecha { get; set; }
        public string Fk_persona { get; set; }
        public string Dir_fiscal_via { get; set; }
        public string Dir_fiscal_direccion { get; set; }
        public string Dir_fiscal_numero { get; set; }
        public string Dir_fiscal_piso { get; set; }
        public string Dir_fiscal_puerta { get; set; }
        public string Dir_fiscal_municipio { get; set; }
        public string Dir_fiscal_provincia { get; set; }
        public string Dir_fiscal_cp { get; set; }
        public string Dir_envio_via { get; set; }
        public string Dir_envio_direccion { get; set; }
        public string Dir_envio_numero { get; set; }
        public string Dir_envio_piso { get; set; }
        public string Dir_envio_puerta { get; set; }
        public string Dir_envio_provincia { get; set; }
        public string Dir_envio_municipio { get; set; }
        public string Dir_envio_cp { get; set; }
        public string Dir_envio_pais { get; set; }
        public decimal Importe_final { get; set; }
        public Int16 Tipo_liquidacion { get; set; }
        public Int16 Clase_liquidacion { get; set; }
        public string Seccion_Campaña { get; set; }
        /// <summary>
        /// Nullable, so a header without this number keeps null instead of 0.
        /// </summary>
        public Int64? Numero_factura_socio { get; set; }
    }

    /// <summary>
    /// A line can point to an albarán line through the nullable Serie_albaran, Numero_albaran and
    /// Linea_albaran; unlinked lines leave them null. The base, VAT, IRPF and net amounts and the
    /// rates are stored values with no arithmetic between them here.
    /// </summary>
    [Serializable]
    public class LiquidacionCamposLineas
    {
        public int Linea { get; set; }
        public string Serie_albaran { get; set; }
        public Int64? Numero_albaran { get; set; }
        public int? Linea_albaran { get; set; }
        public decimal Cantidad { get; set; }
        public decimal Precio { get; set; }
        public decimal Precio_base { get; set; }
        public decimal Importe_base { get; set; }
        public decimal Importe_iva { get; set; }
        public decimal Importe_irpf { get; set; }
        public decimal Importe_neto { get; set; }
        public decimal Valor_iva { get; set; }
        public decimal Valor_irpf { get; set; }
        public string Articulo { get; set; }
    }

    /// <summary>
    /// Linea and Fk_parametro sit next to a value and a price value, which are stored separately.
    /// </summary>
    [Serializable]
    public class LiquidacionCamposParametros
    {
        public int Linea { get; set; }
        public int Fk_parametro { get; set; }
        public string Parametro_descripcion { get; set; }
        public decimal Valor { get; set; }
        public decimal Valor_precio { get; set; }
    }

    [Serializable]
    public class DocumentosEstado
    {
        /// <summary>
        /// Unlike the lazy lists elsewhere in this file, this is a plain auto-property. It is null
        /// until assigned, so callers must check it before adding lines.
        /// </summary>
        public List<DocumentoEstadoLinea> Lineas { get; set; }
        public string Serie { get; set; }
        public decimal Numero { get; set; }
        public string Su_referencia { get; set; }
        public decimal Cantidad { get; set; }
        public decimal Cantidad_anulada { get; set; }
        public decimal Cantidad_asociada { get; set; }
        public decimal Cantidad_pendiente { get; set; }
        public decimal Total_factura { get; set; }
        public DateTime? Fecha_hora { get; set; }
        public string Codigo_cliente { get; set; }
        public string NombreCliente { get; set; }
        public int? Centro { get; set; }
    }

    /// <summary>
    /// Implements change notification so a bound view can refresh, but only IsChecked raises it.
    /// </summary>
    [Serializable]
    public class DocumentoEstadoLinea : System.ComponentModel.INotifyPropertyChanged
    {
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises PropertyChanged with the given name when at least one handler is attached, and
        /// does nothing otherwise.
        /// </summary>
        protected void OnPropertyChanged(string prop)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(prop));
        }
        /// <summary>
        /// These auto-properties raise no notification, so a bound view does not see changes made
        /// to them after binding.
        /// </summary>
        public Guid Id { get; set; }
        public string Serie { get; set; }
        public decimal Numero { get; set; }
        public decimal Cantidad { get; set; }
        public decimal Cantidad_asociada { get; set; }
        public decimal Cantidad_pendiente { get; set; }
        public decimal Cantidad_anulada { get; set; }
        public string Articulo_descripcion { get; set; }
        public Int16 Linea { get; set; }
        public string TipoDocumento { get; set; }

        private bool _isChecked;
        public bool IsChecked
        {
            get
            {
                return _isChecked;
            }
            set
            {
                // Returning early on an unchanged value means a redundant set raises no event.
                if (value == _isChecked)
                    return;
                _isChecked = value;
                // The name passed must match the property name exactly for bindings to pick up the
                // change.
                OnPropertyChanged("IsChecked");
            }
        }
    }

    /// <summary>
    /// Both the theoretical and the real quantity are stored; no difference between them is
    /// computed here.
    /// </summary>
    [Serializable]
    public class InventarioStock
    {
        public DateTime Fecha { get; set; }
        public string Articulo { get; set; }
        public int Fk_centro { get; set; }
        public string Almacen { get; set; }
        public string Lote { get; set; }
        public string Lote_etiqueta { get; set; }
        public int Añada { get; set; }
        public decimal Cantidad_teorica { get; set; }
        public decimal Cantidad_real { get; set; }
        public decimal Precio { get; set; }
    }

    /// <summary>
    /// Holds an optional center, a date, lists of article, warehouse and lot codes, and flags. A
    /// null Centro leaves the center unset. The three string lists are created empty on first read.
    /// </summary>
    [Serializable]
    public class CentrosAlmacenesLoteFechaDTO
    {
        public int? Centro { get; set; }
        public DateTime AFecha { get; set; }
        private List<string> _Articulos;
        public List<string> Articulos
        {
            get
            {
                // The ?? assignment creates and stores an empty list only when the field is null,
                // so later reads return that same list. Assigning null brings back a new empty
                // list on the next read.
                return _Articulos ?? (_Articulos = new List<string>());
            }
            set
            {
                _Articulos = value;
            }
        }
        private List<string> _Almacenes;
        public List<string> Almacenes
        {
            get
            {
                return _Almacenes ?? (_Almacenes = new List<string>());
            }
            set
            {
                _Almacenes = value;
            }
        }
        private List<string> _Lotes;
        public List<string> Lotes
        {
            get
            {
                return _Lotes ?? (_Lotes = new List<string>());
            }
            set
            {
                _Lotes = value;
            }
        }

        public bool MostrarCeros { get; set; }
        // Se tarda mucho en cargar datos y se ve que parte de la carga es debida a los movimientos en stock
        // en caso de que en el momento de mostrar estoc0 tengamos los parametros de las fechas, los almacenes y lotes esta con una variable que controlara si mostramos los stocks para que la carga sea más rapida
        public DateTime? FechaMovsDesdeEstoc0 { get; set; }

        /// <summary>
        /// Unlike the three lists above, this getter creates nothing, so it returns null until a
        /// list is assigned.
        /// </summary>
        private List<int> _ListaGruposArticulos;
        public List<int> ListaGruposArticulos
        {
            get
            {
                return _ListaGruposArticulos;
            }
            set
            {
                _ListaGruposArticulos = value;
            }
        }

        /// <summary>
        /// A plain flag behind an explicit field; it defaults to false.
        /// </summary>
        private bool _NoIncluirPmps;
        public bool NoIncluirPmps
        {
            get
            {
                return _NoIncluirPmps;
            }
            set
            {
                _NoIncluirPmps = value;
            }
        }

    }

    /// <summary>
    /// The same center-and-date shape, but with a list of BelteFen.LineaLoteGenerica items in place
    /// of article codes.
    /// </summary>
    [Serializable]
    public class CentroListLineaLoteGenericaFechaDTO
    {
        public int? Centro { get; set; }
        public DateTime AFecha { get; set; }
        private List<BelteFen.LineaLoteGenerica> _Articulos;
        public List<BelteFen.LineaLoteGenerica> Articulos
        {
            get
            {
                // The same ?? pattern: the first read on a null field creates and stores an empty
                // list.
                return _Articulos ?? (_Articulos = new List<BelteFen.LineaLoteGenerica>());
            }
            set
            {
                _Articulos = value;
            }
        }
    }

    #endregion
}
