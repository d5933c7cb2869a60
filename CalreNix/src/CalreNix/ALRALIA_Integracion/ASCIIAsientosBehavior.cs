/*
 * Builds the lines of a fixed-width text file from the DataSource rows of type Asientos_linea. It
 * first writes one 003000 line for each distinct account referenced by the rows. It then sorts the
 * rows by entry number and line number and writes 201010 lines for each row, one per reparto item.
 * The AsientoAnterior field carries the last entry number between calls to GenerateLinea201010, so
 * that when intAux has a value it is advanced once per new entry.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace CalreNix.ALRALIA_Integracion
{
    public class ASCIIAsientosBehavior : Globales.GeneradorASCII.ASCIIFileBehaviorBase
    {
        /// <summary>
        /// Last entry number seen. GetFileLines seeds it from the first sorted row, so the first
        /// entry does not advance intAux.
        /// </summary>
        int AsientoAnterior = 0;
        public override IEnumerable<string> GetFileLines()
        {
            List<string> listRet = new List<string>();
            // DataSource must be a sequence of Asientos_linea; otherwise asientos is null and
            // ToList throws.
            IEnumerable<Asientos_linea> asientos = DataSource as IEnumerable<Asientos_linea>;
            var datos = asientos as List<Asientos_linea> ?? asientos.ToList();
            // Both account references of every row are gathered, so a row can add up to two
            // accounts, possibly null.
            List<Asientos_cuentas_contables> cuentas = datos.Select(x => x.Asientos_cuentas_contables).ToList();
            cuentas.AddRange(datos.Select(x => x.Asientos_cuentas_contables1).ToList());
            // Distinct uses the type's equality and may keep one null;
            // GenerateLineasCuentasContables003000 skips nulls.
            cuentas = cuentas.Distinct().ToList();
            if (cuentas != null && cuentas.Count > 0)
                listRet.AddRange(this.GenerateLineasCuentasContables003000(cuentas));

            // Sorting keeps each entry's lines together, so intAux advances once per entry. For
            // example, with intAux starting at 1, entries 7, 7, 9 get 1, 1, 2.
            datos = datos.OrderBy(x=>x.Asientos_cabecera.numero_asiento).ThenBy(x=>x.Num_linea).ToList();
            if (datos.Count > 0)
                AsientoAnterior = datos.First().Asientos_cabecera.numero_asiento;
            foreach (var item in datos)
            {
                GenerateLinea201010(item, listRet);
            }
            // Drops any null or empty string before returning.
            listRet.RemoveAll(string.IsNullOrEmpty);
            return listRet;
        }

        /// <summary>
        /// Writes 201010 lines for one row. With no reparto items it writes one line for the row's
        /// own importe. With exactly one item it writes only that item's line. With two or more it
        /// writes the row line plus one line per item, so three items give four lines.
        /// </summary>
        private void GenerateLinea201010(Asientos_linea asiento, List<string> listRet)
        {
            if (asiento.Asientos_reparto.Any() == false ||
                (asiento.Asientos_reparto.Any() && asiento.Asientos_reparto.Count() > 1))
            {
                StringBuilder auxBuilder = new StringBuilder();
                auxBuilder.Append("201010");
                // With intAux set, a running counter numbers the entries. Otherwise the entry's
                // own numero_asiento is used.
                if (intAux.HasValue)
                {
                    if (AsientoAnterior != asiento.Asientos_cabecera.numero_asiento)
                    {
                        /*Nuevo Asiento*/
                        intAux = intAux + 1;
                        AsientoAnterior = asiento.Asientos_cabecera.numero_asiento;
                    }
                    auxBuilder.Append(GetFilledStringByLeft(intAux.ToString(), LengthAsientoField, '0'));//Apunte1
                }
                else
                {
                    // The number is asked to fill LengthAsientoField minus the prefix length. For
                    // example, with a width of 6, Aux1 "A1" and entry 35, the number is asked to
                    // fill 4.
                    if (string.IsNullOrWhiteSpace(Aux1) == false)
                    {
                        /*Longitud correspondiente a la Numeracion del asiento*/
                        auxBuilder.Append(Aux1 + GetFilledStringByLeft(asiento.Asientos_cabecera.numero_asiento.ToString(), LengthAsientoField - Aux1.Length, '0'));
                    }
                    else
                    {
                        auxBuilder.Append(GetFilledStringByLeft(asiento.Asientos_cabecera.numero_asiento.ToString(), LengthAsientoField, '0'));//Apunte1
                    }
                }

                auxBuilder.Append(asiento.Asientos_cabecera.fecha.ToString("ddMMyyyy"));//Fecha1
                // The row concept is cut or padded to 36 characters.
                auxBuilder.Append(GetFilledString(asiento.concepto, 36));//Concepto1

                auxBuilder.Append(GetFilledString(asiento.Aux_cuenta_contable_debe_haber, 10));//Cuenta1 y Debe/Haber
                auxBuilder.Append(asiento.Aux_debe_haber);//Debe/Haber
                auxBuilder.Append(GetFilledDecimalLeft(asiento.importe, 12, 2));//Impdistrib
                // Empty fields are still padded so that later columns keep their positions.
                auxBuilder.Append(GetFilledString("", 10));//Recuadro11
                auxBuilder.Append(GetFilledString("", 10));//Recuadro12
                auxBuilder.Append(GetFilledString("", 3));//Divisa1
                auxBuilder.Append(GetFilledDecimalLeft(0, 12, 2));
                listRet.Add(auxBuilder.ToString());
            }
            // Each reparto item repeats the row's header fields but carries its own importe.
            if (asiento.Asientos_reparto.Any())
            {
                foreach (var item in asiento.Asientos_reparto)
                {
                    StringBuilder auxBuilder = new StringBuilder();
                    auxBuilder.Append("201010");
                    // Uses the same numbering rule as the row line. Because AsientoAnterior was
                    // already updated, the counter is not advanced twice for one entry.
                    if (intAux.HasValue)
                    {
                        if (AsientoAnterior != asiento.Asientos_cabecera.numero_asiento)
                        {
                            /*Nuevo Asiento*/
                            intAux = intAux + 1;
                            AsientoAnterior = asiento.Asientos_cabecera.numero_asiento;
                        }
                        auxBuilder.Append(GetFilledStringByLeft(intAux.ToString(), LengthAsientoField, '0'));//Apunte1
                    }
                    else
                    {
                        if (string.IsNullOrWhiteSpace(Aux1) == false)
                        {
                            /*Longitud correspondiente a la Numeracion del asiento*/
                            auxBuilder.Append(Aux1 + GetFilledStringByLeft(asiento.Asientos_cabecera.numero_asiento.ToString(), LengthAsientoField - Aux1.Length, '0'));
                        }
                        else
                        {
                            auxBuilder.Append(GetFilledStringByLeft(asiento.Asientos_cabecera.numero_asiento.ToString(), LengthAsientoField, '0'));//Apunte1
                        }
                    }
                    auxBuilder.Append(asiento.Asientos_cabecera.fecha.ToString("ddMMyyyy"));//Fecha1
                    auxBuilder.Append(GetFilledString(asiento.concepto, 36));//Concepto1

                    auxBuilder.Append(GetFilledString(asiento.Aux_cuenta_contable_debe_haber, 10));//Cuenta1 y Debe/Haber
                    auxBuilder.Append(asiento.Aux_debe_haber);//Debe/Haber
                    auxBuilder.Append(GetFilledDecimalLeft(item.importe, 12, 2));//Impdistrib

                    // Recuadro11 gets the item's Codigo_alralia when the code exists and is not
                    // blank. Otherwise it gets 10 blanks.
                    if (item.Asientos_codigos_reparto != null &&
                         Globales.Extensores.IsNullOrEmptyOrWhiteSpace(item.Asientos_codigos_reparto.Codigo_alralia) == false)
                    {
                        auxBuilder.Append(GetFilledString(item.Asientos_codigos_reparto.Codigo_alralia, 10));//Recuadro11
                    }
                    else
                    {
                        auxBuilder.Append(GetFilledString(string.Empty, 10));//Recuadro11
                    }
                    auxBuilder.Append(GetFilledString("", 10));//Recuadro12
                    auxBuilder.Append(GetFilledString("", 3));//Divisa1
                    auxBuilder.Append(GetFilledDecimalLeft(0, 12, 2));
                    listRet.Add(auxBuilder.ToString());
                }
            }
        }

        /// <summary>
        /// Writes one 003000 line per non-null account: the code padded to 10 and the description
        /// padded to 32.
        /// </summary>
        private IEnumerable<string> GenerateLineasCuentasContables003000(List<Asientos_cuentas_contables> listaCuentas)
        {
            List<string> listRet = new List<string>();
            foreach (var cuentaContable in listaCuentas)
            {
                if (cuentaContable != null)
                {
                    StringBuilder auxBuilder = new StringBuilder();
                    auxBuilder.Append("003000");
                    auxBuilder.Append(GetFilledString(cuentaContable.Codigo, 10));//codigodelaCuenta1
                    auxBuilder.Append(GetFilledString(cuentaContable.Descripcion, 32));//Concepto1
                    listRet.Add(auxBuilder.ToString());
                }
            }
            return listRet;
        }
    }
}
