/*
 * Checks PagosCuentaEspecialModel, which builds payments on account from liquidations. Modelo()
 * sets up the next numbers per series, PG at 5 and PA at 10, and the social-security regime of
 * each partner: S1 agrarian and S2 general. GenerarPagos picks the series from the partner's
 * regime, takes the amount from the payment type, and moves the series counters forward.
 * GenerarPagosDeVencimientosPendientes needs a session, because it reads the partner from the
 * Personas route.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using Aplicacion.Model;
using BelteFen;
using CalreNix;
using Globales;
using Tests.Aplicacion.Base;
using Xunit;

namespace Tests.Aplicacion.Liquidaciones
{
    /// <summary>
    /// Pagos a cuenta simplificados sobre liquidaciones: cada socio toma la serie de su régimen
    /// (agrario o general) y el importe sale del tipo de pago elegido.
    /// </summary>
    public class PagosCuentaEspecialModelTests
    {
        /// <summary>
        /// S3 is left out of DictPersonasRegimenSS on purpose, to see which series a partner with
        /// no known regime gets.
        /// </summary>
        private static PagosCuentaEspecialModel Modelo(TipoCalculoPagoSimplificado tipo, decimal valor, params Liquidacione[] liquidaciones)
        {
            var dto = new PagosCuentaContabilizarDTO
            {
                ListLiquidaciones = liquidaciones.ToList(),
                TipoPago = tipo,
                Valor = valor,
                SerieRegGeneral = "PG",
                SerieRegAgrario = "PA",
            };
            // The next number to use in each series; GenerarPagos advances these in place.
            dto.DictSeriesNumeroPantalla["PG"] = 5;
            dto.DictSeriesNumeroPantalla["PA"] = 10;
            dto.DictPersonasRegimenSS["S1"] = (byte)RegimenSSEnum.Reg_agrario;
            dto.DictPersonasRegimenSS["S2"] = (byte)RegimenSSEnum.Reg_general;
            return new PagosCuentaEspecialModel { PagosDTO = dto };
        }

        [Fact]
        public void Dividir_en_pagos_numera_cada_pago_en_la_serie_del_regimen_del_socio()
        {
            // With NumeroPagos at 4, each base is split into 4: 1000/4 = 250, 300/4 = 75 and 40/4
            // = 10.
            var modelo = Modelo(TipoCalculoPagoSimplificado.NumeroPagos, 4,
                new Liquidacione { Id = 1, Fk_persona = "S1", Importe_base = 1000m },
                new Liquidacione { Id = 2, Fk_persona = "S2", Importe_base = 300m },
                new Liquidacione { Id = 3, Fk_persona = "S3", Importe_base = 40m });

            modelo.GenerarPagos();

            var pagos = modelo.PagosGenerados.Select(p => (p.Serie, p.Numero, p.Pago.Importe_base, p.Pago.Importe_pagar)).ToList();
            // S1 is agrarian, so it takes PA 10, and S2 takes PG 5. S3 has no regime recorded and
            // also lands in PG, with number 6.
            Assert.Equal(new[] { ("PA", 10L, 250m, 250m), ("PG", 5L, 75m, 75m), ("PG", 6L, 10m, 10m) }, pagos);
            // Each counter ends one past the last number it gave out: PA 10 → 11, and PG 5, 6 → 7.
            Assert.Equal(11, modelo.PagosDTO.DictSeriesNumeroPantalla["PA"]);
            Assert.Equal(7, modelo.PagosDTO.DictSeriesNumeroPantalla["PG"]);
        }

        [Fact]
        public void El_ultimo_pago_cubre_lo_pendiente_y_sin_pendiente_toda_la_base()
        {
            var modelo = Modelo(TipoCalculoPagoSimplificado.UltimoPago, 0,
                new Liquidacione { Id = 1, Fk_persona = "S1", Importe_base = 1000m },
                new Liquidacione { Id = 2, Fk_persona = "S2", Importe_base = 300m });
            // Only liquidation 1 has a pending amount of 400, so it pays that. Liquidation 2 is
            // not in the dictionary and pays its whole base of 300.
            modelo.PagosDTO.DictUltimosPagos = new Dictionary<long, LiquidacionImportesPendientesDTO>
            {
                [1] = new LiquidacionImportesPendientesDTO { Importe_base = 400m },
            };

            modelo.GenerarPagos();

            Assert.Equal(new[] { 400m, 300m }, modelo.PagosGenerados.Select(p => p.Pago.Importe_base).ToArray());
        }

        [Fact]
        public void Pagar_entero_un_vencimiento_que_ya_lleva_IRPF_no_deja_un_resto_a_cero()
        {
            using (var sesion = new SesionPrueba())
            {
                // The Personas route needs its key list, its column list and the row for S2.
                sesion.Tablas["Personas/pks"] = "[\"Codigo\"]";
                sesion.Tablas["Personas/columns"] = "[\"Codigo\"]";
                sesion.Tablas["Personas"] = JsonSerializer.Serialize(new[] { new PersonasDto { Codigo = "S2" } });
                var modelo = Modelo(TipoCalculoPagoSimplificado.UltimoPago, 0, new Liquidacione { Id = 1, Serie = "L", Numero = 4, Fk_persona = "S2" });
                // A maturity of 980: a base of 1000 less 20 of IRPF, with no IVA.
                var vencimiento = new cartera_vencimientos { id = Guid.NewGuid(), fk_persona = "S2", serie_documento = "L", numero_documento = 4, fecha_documento = new DateTime(2024, 3, 1),
                    Importe_base = 1000m, Importe_iva = 0m, Importe_irpf = 20m, importe_vencimiento = 980m };
                modelo.PagosDTO.VencimientosPendientesConsulta = new List<cartera_vencimientos> { vencimiento };

                modelo.GenerarPagosDeVencimientosPendientes();

                // El original se borra y en su lugar va solo el vencimiento pagado, sin resto.
                var nuevos = modelo.PagosDTO.VencimientosPendientesAGuardarJuntoConPago.Where(v => !ReferenceEquals(v, vencimiento)).ToList();
                // Once the original is filtered out, exactly one new maturity remains, for the
                // full 980, so no second maturity with a zero remainder is added.
                Assert.Equal((decimal?)980m, Assert.Single(nuevos).importe_vencimiento);
            }
        }
    }
}
