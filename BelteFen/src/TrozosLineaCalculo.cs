using System.Reflection;

namespace BelteFen
{
    /// <summary>
    /// Utilidad compartida por los trozos de linea (facturas y rectificativas) para que el
    /// prorrateo de importes no pierda centimos: la suma de los trozos ha de ser exactamente
    /// igual a la linea original. La ultima tajada absorbe siempre el resto.
    /// </summary>
    public static class TrozosLineaCalculo
    {
        /// <summary>
        /// Propiedades de una linea de ficha de articulo con algun tipo de importe (bruto, bases,
        /// cuotas o retenciones) que conviene prorratear.
        /// </summary>
        public static readonly string[] Importes = {
            nameof(Facturas_simpl_lineasDto.Importe_bruto)
            , nameof(Facturas_simpl_lineasDto.Importe_dto1)
            , nameof(Facturas_simpl_lineasDto.Importe_dto2)
            , nameof(Facturas_simpl_lineasDto.Imp_dto_pp)
            , nameof(Facturas_simpl_lineasDto.Imp_dto_esp)
            , nameof(Facturas_simpl_lineasDto.Importe_neto)
            , nameof(Facturas_simpl_lineasDto.Importe_base)
            , nameof(Facturas_simpl_lineasDto.Importe_iva)
            , nameof(Facturas_simpl_lineasDto.Importe_recargo)
            , nameof(Facturas_simpl_lineasDto.Importe_irpf)
            , nameof(Facturas_simpl_lineasDto.Importe_otros_impuestos)
            , nameof(Facturas_simpl_lineasDto.Importe_total_linea)
            , nameof(Facturas_simpl_lineasDto.Importe_impuestos_incluidos)
            , nameof(Facturas_simpl_lineasDto.Importe_comision1)
            , nameof(Facturas_simpl_lineasDto.Importe_comision2)
            , nameof(Facturas_simpl_lineasDto.Importe_comision3)
            , nameof(Facturas_simpl_lineasDto.Importe_comision4)
            , nameof(Facturas_simpl_lineasDto.Importe_comision5)
            , nameof(Facturas_simpl_lineasDto.Importe_dto_monedero)
            , nameof(Doc_lineasDto.FS_Importe_dto_monedero)
        };

        /// <summary>
        /// Only properties typed decimal? that can be both read and written are kept, so names
        /// absent from a given type, or declared with another type, drop out here instead of
        /// failing later.
        /// </summary>
        static System.Collections.Generic.List<PropertyInfo> PropiedadesImporte(System.Type tipo)
        {
            return System.Linq.Enumerable.ToList(System.Linq.Enumerable.Select(
                System.Linq.Enumerable.Where(
                    System.Linq.Enumerable.Select(Importes, n => tipo.GetProperty(n)),
                    p => p != null && p.PropertyType == typeof(decimal?) && p.CanRead && p.CanWrite),
                p => p));
        }

        /// <summary>Copia de los importes originales (propiedad -> valor) antes de prorratear.</summary>
        public static System.Collections.Generic.Dictionary<string, decimal?> Capturar<T>(T linea) where T : class
        {
            // Keys are property names, so CuadrarUltimo can match them against any T that shares
            // the same names.
            return System.Linq.Enumerable.ToDictionary(PropiedadesImporte(typeof(T)), p => p.Name, p => (decimal?)p.GetValue(linea));
        }

        /// <summary>
        /// Ajusta la ultima tajada (el "ultimo pico") para que cada importe valga lo mismo que
        /// el original, absorbiendo el error de redondeo de las demas. Las propiedades que el
        /// concreto T no tenga se ignoran solas gracias al nombre.
        /// </summary>
        public static T CuadrarUltimo<T>(System.Collections.Generic.IReadOnlyDictionary<string, decimal?> originales
                                         , System.Collections.Generic.IList<T> trozos) where T : class
        {
            // With fewer than two pieces there is nothing to balance: a single piece already is
            // the whole line.
            if (originales == null || trozos == null || trozos.Count < 2) return null;
            var ultimo = trozos[trozos.Count - 1];
            var ajustado = false;
            // Each amount is balanced on its own, so one property's remainder never moves into
            // another.
            foreach (var p in PropiedadesImporte(typeof(T)))
            {
                decimal? original;
                // A property missing from the snapshot is left alone, even if T has it.
                if (!originales.TryGetValue(p.Name, out original)) continue;
                var valores = System.Linq.Enumerable.ToList(System.Linq.Enumerable.Select(trozos, t => (decimal?)p.GetValue(t)));
                // An amount that was null in the original and in every piece stays null instead of
                // turning into zero.
                if (!original.HasValue && System.Linq.Enumerable.All(valores, v => v == null)) continue; // no le afecta nunca
                // Null counts as zero here. Example: original 10.00 split in three as 3.33 + 3.33
                // + 3.33 gives a remainder of 0.01.
                var resto = original.GetValueOrDefault() - System.Linq.Enumerable.Sum(valores, v => v.GetValueOrDefault());
                if (resto == 0m) continue;
                // The last piece takes the remainder, so in the example it becomes 3.34 and the
                // pieces add up to 10.00 again.
                p.SetValue(ultimo, valores[valores.Count - 1].GetValueOrDefault() + resto);
                ajustado = true;
            }
            // Null means nothing was changed, so the caller can skip saving the last piece.
            return ajustado ? ultimo : null;
        }
    }
}
