/*
 * Checks the static AltaApuntesManualModel helpers that turn an N43 bank movement into an
 * accounting entry. ConstruyeAsiento takes the movement, the vencimientos it settles, a difference
 * account, a date, a punteo, a flag and an error list, and returns the entry or null.
 * ConstruyePago then closes the vencimientos against the built entry, and MovimientoSaldado marks
 * the movement as settled. NifDelConcepto and GetContrapartidas do the automatic matching of
 * movements to vencimientos. The helpers fix movement code 77, bank account 57200001, date
 * 10/03/2025 and a NIF carried in the second concept.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Aplicacion.Model;
using Aplicacion.Presenters;
using CalreNix;
using Xunit;

namespace Tests.Aplicacion.Contabilidad
{
    /// <summary>
    /// El alta de apuntes desde los movimientos N43 (AltaApuntesManualModel): el asiento del
    /// movimiento con los vencimientos que salda y la búsqueda automática de esos vencimientos.
    /// </summary>
    public class AltaApuntesN43Tests
    {
        /// <summary>
        /// Debe_haber "2" is treated as an abono and "1" as a cargo. Code 77 is what the entry's
        /// fk_asiento_contra fields must carry.
        /// </summary>
        static V_MovimientosN43Descripciones Movimiento(string debeHaber, decimal importe) => new V_MovimientosN43Descripciones
        {
            Codigo = 77, Debe_haber = debeHaber, Importe = importe, Fk_cuenta_contable = "57200001",
            Fecha_operacion = new DateTime(2025, 3, 10), Concepto1_1 = "TRANSF. CLIENTE", Concepto2_1 = "NIF B12345678"
        };

        /// <summary>
        /// Each vencimiento gets a new Guid so that equality checks tell them apart. By default it
        /// shares the movement's NIF, is a cobro (1), uses customer account 43000001 and falls due
        /// on day 10.
        /// </summary>
        static V_VencimientosDescripciones Vencimiento(decimal importe, string nif = "B12345678", int dia = 10, decimal cobroPago = 1) => new V_VencimientosDescripciones
        {
            id = Guid.NewGuid(), importe_vencimiento = importe, nif_persona = nif, cobro_pago = cobroPago,
            Fk_cc_cliente = "43000001", serie_documento = "A", numero_documento = 5, SerieTipoDoc = "FV",
            fecha_vencimiento = new DateTime(2025, 3, dia)
        };

        [Fact]
        public void Un_abono_va_al_debe_del_banco_y_sus_vencimientos_y_la_diferencia_al_haber()
        {
            var errores = new List<string>();
            var vencimientos = new List<V_VencimientosDescripciones> { Vencimiento(60), Vencimiento(30) };

            // An abono of 100 against vencimientos of 60 and 30 leaves 10, which goes to the
            // difference account 76900000. The punteo is 4 and the flag is false.
            var asiento = AltaApuntesManualModel.ConstruyeAsiento(Movimiento("2", 100), vencimientos, "76900000", new DateTime(2025, 3, 11), 4, false, errores);

            Assert.Empty(errores);
            var lineas = asiento.Asientos_linea.OrderBy(x => x.Num_linea).ToList();
            Assert.Equal(new[] { "57200001", null, null, null }, lineas.Select(x => x.fk_cuenta_debe));
            Assert.Equal(new[] { null, "43000001", "43000001", "76900000" }, lineas.Select(x => x.fk_cuenta_haber));
            Assert.Equal(new[] { 100m, 60m, 30m, 10m }, lineas.Select(x => x.importe));
            // With the flag false, the movement code goes into fk_asiento_contra_manual and the
            // auto field stays null.
            Assert.Equal(77L, lineas[0].fk_asiento_contra_manual);
            Assert.Null(lineas[0].fk_asiento_contra_auto);
            Assert.All(lineas, x => Assert.Equal((short?)4, x.id_punteo));
        }

        [Fact]
        public void Un_cargo_automatico_va_al_haber_del_banco_y_sin_contrapartida_la_diferencia_es_un_error()
        {
            var errores = new List<string>();
            // A cargo of 50 against a pago vencimiento of 50 leaves no difference, so a null
            // difference account is accepted. The flag is true.
            var asiento = AltaApuntesManualModel.ConstruyeAsiento(Movimiento("1", 50), new List<V_VencimientosDescripciones> { Vencimiento(50, cobroPago: 0) }, null, new DateTime(2025, 3, 11), 0, true, errores);

            Assert.Empty(errores);
            Assert.Equal("57200001", asiento.Asientos_linea.Single(x => x.Num_linea == 1).fk_cuenta_haber);
            Assert.Equal(77L, asiento.Asientos_linea.Single(x => x.Num_linea == 1).fk_asiento_contra_auto);
            // A punteo of 0 leaves id_punteo null.
            Assert.Null(asiento.Asientos_linea.First().id_punteo);

            // No vencimientos and an empty difference account leave 50 unassigned. The result is
            // null with a single error that shows the amount formatted N2.
            Assert.Null(AltaApuntesManualModel.ConstruyeAsiento(Movimiento("1", 50), new List<V_VencimientosDescripciones>(), "", DateTime.Today, 0, false, errores));
            Assert.Equal(new[] { $"Indique la cuenta contable de la diferencia de {50m:N2} entre el movimiento y los vencimientos." }, errores);
        }

        [Fact]
        public void El_pago_cierra_los_vencimientos_y_los_liga_a_su_linea_y_el_movimiento_queda_saldado()
        {
            var movimiento = Movimiento("2", 60);
            var asiento = AltaApuntesManualModel.ConstruyeAsiento(movimiento, new List<V_VencimientosDescripciones> { Vencimiento(60) }, null, new DateTime(2025, 3, 11), 0, false, new List<string>());
            // The entry number is set after construction, to prove that ConstruyePago copies it
            // into the vencimiento.
            asiento.numero_asiento = 321;
            var venc = new cartera_vencimientos { id = Guid.NewGuid(), importe_vencimiento = 60, serie_documento = "A", numero_documento = 5, SerieTipoDoc = "FV" };
            // Marking the entity unchanged first means the Modified check below proves that
            // ConstruyePago changed its state.
            venc.MarkAsUnchanged();

            var pago = AltaApuntesManualModel.ConstruyePago(asiento, movimiento, new List<cartera_vencimientos> { venc });
            var saldado = AltaApuntesManualModel.MovimientoSaldado(movimiento, "43000001");

            Assert.Equal(60m, pago.importe);
            Assert.Equal(asiento.id, pago.Fk_asiento);
            Assert.True(venc.Cerrado);
            Assert.Equal(60m, venc.importe_cobrado);
            Assert.Equal(pago.id, venc.fk_pago);
            Assert.Equal(321, venc.Numero_asiento);
            Assert.Equal(asiento.Asientos_linea.Single(x => x.Num_linea == 2).id, venc.Fk_asiento_linea);
            Assert.Equal(ObjectState.Modified, venc.ChangeTracker.State);
            Assert.False(saldado.Pendiente_saldar);
            Assert.Equal("43000001", saldado.Fk_contrapartida);
            Assert.Equal(ObjectState.Modified, saldado.ChangeTracker.State);
        }

        [Fact]
        public void La_busqueda_automatica_toma_el_nif_del_concepto_y_empareja_por_importe_y_fechas()
        {
            var movimiento = Movimiento("2", 90);
            // NifDelConcepto reads the NIF from positions 43 to 51 of the concept text, a
            // nine-character span that yields B12345678.
            movimiento.Nif_reg23_desde = 43;
            movimiento.Nif_reg23_hasta = 51;
            // A window of 5 days either side of the 10th keeps the vencimientos on days 8 and 12
            // and leaves out the one on the 28th.
            movimiento.Busquedas_dias_atras = 5;
            movimiento.Busquedas_dias_adelante = 5;
            // This second abono has the same amount and NIF but no search window set.
            var otro = Movimiento("2", 90);
            otro.Nif_reg23_desde = 43;
            otro.Nif_reg23_hasta = 51;
            // A cargo with a contrapartida already set counts as found without any vencimientos.
            var comisiones = Movimiento("1", 3);
            comisiones.Fk_contrapartida = "62600000";
            var fueraDePlazo = Vencimiento(90, dia: 28);
            var deOtro = Vencimiento(90, nif: "A11111111");
            // A pago (cobro_pago 0) with the same NIF and amount is not matched to an abono.
            var pagoMismoNif = Vencimiento(90, cobroPago: 0);
            var parte1 = Vencimiento(50, dia: 8);
            var parte2 = Vencimiento(40, dia: 12);
            var lista = new List<MovimientoN43_Vencimiento>
            {
                new MovimientoN43_Vencimiento { Movimiento = movimiento },
                new MovimientoN43_Vencimiento { Movimiento = otro },
                new MovimientoN43_Vencimiento { Movimiento = comisiones },
            };

            Assert.Equal("B12345678", AltaApuntesManualModel.NifDelConcepto(movimiento));
            AltaApuntesManualModel.GetContrapartidas(lista, new List<V_VencimientosDescripciones> { fueraDePlazo, deOtro, pagoMismoNif, parte1, parte2 });

            Assert.True(lista[0].IsFound);
            // The first movement takes the two parts that add up to 90 within its window.
            Assert.Equal(new[] { parte1, parte2 }, lista[0].Vencimientos);
            Assert.Equal("43000001", lista[0].Contrapartida);
            // The day-28 vencimiento goes to the second movement, and the parts already used by
            // the first are not reused.
            Assert.Equal(new[] { fueraDePlazo }, lista[1].Vencimientos);
            Assert.True(lista[2].IsFound);
            Assert.Empty(lista[2].Vencimientos);
            Assert.Equal("62600000", lista[2].Contrapartida);
        }
    }
}
