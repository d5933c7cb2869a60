using System.Collections.ObjectModel;

namespace BelteFen
{
    /// <summary>
    /// Códigos AccountingCollection V04 para LargeRefundReason en rectificativas Facturae.
    /// </summary>
    public class MotivoRectificacionFacturae
    {
        /// <summary>
        /// Getter-only; set once in the constructor.
        /// </summary>
        public string Codigo { get; }
        public string Descripcion { get; }

        /// <summary>Texto para combos y tooltips.</summary>
        public string Texto => $"{Codigo} - {Descripcion}";

        /// <summary>
        /// Returning Texto lets controls that show the object itself display, for example, "01 -
        /// Número de la factura".
        /// </summary>
        public override string ToString() => Texto;

        private MotivoRectificacionFacturae(string codigo, string descripcion)
        {
            Codigo = codigo;
            Descripcion = descripcion;
        }

        /// <summary>Busca motivo por código; null si no es un código V04 conocido.</summary>
        public static MotivoRectificacionFacturae Buscar(string codigo)
        {
            // Trimming lets " 02 " match "02"; a null codigo stays null through ?. and is caught
            // by the next check.
            var normalizado = codigo?.Trim();
            // Empty or whitespace-only input is empty after Trim, so it returns null here too.
            if (string.IsNullOrEmpty(normalizado))
            {
                return null;
            }

            foreach (var item in Todos)
            {
                // Ordinal string equality, with no padding: "2" does not match "02".
                if (item.Codigo == normalizado)
                {
                    return item;
                }
            }

            // No entry matched, for example "17", since the codes jump from 16 to 80.
            return null;
        }

        /// <summary>
        /// Built once when the type is first used. It holds 22 codes: 01 to 16 and 80 to 85. The
        /// ReadOnlyCollection wrapper blocks adding or removing entries through this property.
        /// </summary>
        public static ReadOnlyCollection<MotivoRectificacionFacturae> Todos { get; } =
            new ReadOnlyCollection<MotivoRectificacionFacturae>(new[]
            {
                new MotivoRectificacionFacturae("01", "Número de la factura"),
                new MotivoRectificacionFacturae("02", "Serie de la factura"),
                new MotivoRectificacionFacturae("03", "Fecha expedición"),
                new MotivoRectificacionFacturae("04", "Nombre y apellidos/Razón Social-Emisor"),
                new MotivoRectificacionFacturae("05", "Nombre y apellidos/Razón Social-Receptor"),
                new MotivoRectificacionFacturae("06", "Identificación fiscal Emisor/obligado"),
                new MotivoRectificacionFacturae("07", "Identificación fiscal Receptor"),
                new MotivoRectificacionFacturae("08", "Domicilio Emisor/Obligado"),
                new MotivoRectificacionFacturae("09", "Domicilio Receptor"),
                new MotivoRectificacionFacturae("10", "Detalle Operación"),
                new MotivoRectificacionFacturae("11", "Porcentaje impositivo a aplicar"),
                new MotivoRectificacionFacturae("12", "Cuota tributaria a aplicar"),
                new MotivoRectificacionFacturae("13", "Fecha/Periodo a aplicar"),
                new MotivoRectificacionFacturae("14", "Clase de factura"),
                new MotivoRectificacionFacturae("15", "Literales legales"),
                new MotivoRectificacionFacturae("16", "Base imponible"),
                new MotivoRectificacionFacturae("80", "Cálculo de cuotas repercutidas"),
                new MotivoRectificacionFacturae("81", "Cálculo de cuotas retenidas"),
                new MotivoRectificacionFacturae(
                    "82",
                    "Base imponible modificada por devolución de envases / embalajes"),
                new MotivoRectificacionFacturae(
                    "83",
                    "Base imponible modificada por descuentos y bonificaciones"),
                new MotivoRectificacionFacturae(
                    "84",
                    "Base imponible modificada por resolución firme, judicial o administrativa"),
                new MotivoRectificacionFacturae(
                    "85",
                    "Base imponible modificada cuotas repercutidas no satisfechas. Auto de declaración de concurso"),
            });
    }
}
