/*
 * Checks ExtractoAsientosModel.ComponeExtracto, which turns journal entries into extract rows. The
 * rows are ordered by date, then entry, then line. The amount goes in the debit or credit column
 * depending on which account the line has, and the account description comes from the callback
 * passed in.
 */
using System;
using System.Linq;
using Aplicacion.Model;
using CalreNix;
using Xunit;

namespace Tests.Aplicacion.Model
{
    /// <summary>
    /// El extracto de asientos (ExtractoAsientosModel.ComponeExtracto): los apuntes por fecha, asiento
    /// y línea, con el importe en la columna del lado que tiene cuenta.
    /// </summary>
    public class ExtractoAsientosTests
    {
        [Fact]
        public void Los_apuntes_salen_por_fecha_asiento_y_linea_con_el_importe_en_su_lado()
        {
            // The later entry is number 1, and the earlier one is number 7 with its lines added in
            // reverse order.
            var posterior = new Asientos_cabecera { id = Guid.NewGuid(), fecha = new DateTime(2024, 3, 2), numero_asiento = 1 };
            posterior.Asientos_linea.Add(new Asientos_linea { id = Guid.NewGuid(), Num_linea = 1, fk_cuenta_debe = "572", importe = 5m });
            var anterior = new Asientos_cabecera { id = Guid.NewGuid(), fecha = new DateTime(2024, 3, 1), numero_asiento = 7 };
            anterior.Asientos_linea.Add(new Asientos_linea { id = Guid.NewGuid(), Num_linea = 2, fk_cuenta_haber = "700", importe = 10m });
            anterior.Asientos_linea.Add(new Asientos_linea { id = Guid.NewGuid(), Num_linea = 1, fk_cuenta_debe = "430", importe = 10m });

            var extracto = ExtractoAsientosModel.ComponeExtracto(new[] { posterior, anterior }, c => "Cuenta " + c);

            // The date comes before the entry number, so entry 7 on 1 March goes ahead of entry 1
            // on 2 March, and its lines are sorted 1, 2.
            Assert.Equal(new[] { (7, 1L), (7, 2L), (1, 1L) }, extracto.Select(x => (x.numero_asiento, x.Num_linea)));
            // A line with a debit account puts its 10 in the debit column and 0 in the credit
            // column; its description comes from the callback.
            Assert.Equal(("430", 10m, 0m, "Cuenta 430"), (extracto[0].codigoCuenta, extracto[0].importe_debe_extracto, extracto[0].importe_haber_extracto, extracto[0].descCuenta));
            Assert.Equal(("700", 0m, 10m), (extracto[1].codigoCuenta, extracto[1].importe_debe_extracto, extracto[1].importe_haber_extracto));
            Assert.Equal(new DateTime(2024, 3, 2), extracto[2].fecha_cabecera);
        }
    }
}
