using System.Linq;
using BelteFen;
using Xunit;

namespace Tests.BelteFen
{
    public class RepartosTests
    {
        static Doc_repartosDto Reparto(short codigo, short? tipo, decimal? porcentaje, decimal importe = 0)
            => new Doc_repartosDto
            {
                fk_codigo_reparto = codigo,
                RepartoEty = new RepartoDocDto { Codigo = codigo, Fk_tipo_reparto = tipo },
                Porcentaje = porcentaje,
                importe = importe
            };

        // Los repartos de un mismo tipo se llevan la base entera: el céntimo del redondeo va al último.
        [Fact]
        public void Los_importes_de_un_tipo_suman_la_base_de_la_linea()
        {
            var linea = new Doc_lineasDto { Importe_base = 10m };
            linea.Docs_repartos.Add(Reparto(1, 5, 33.3333m));
            linea.Docs_repartos.Add(Reparto(2, 5, 33.3333m));
            linea.Docs_repartos.Add(Reparto(3, 5, 33.3334m));

            linea.ActualizaImporteRepartosSegunPorcentaje();

            Assert.Equal(new[] { 3.33m, 3.33m, 3.34m }, linea.Docs_repartos.Select(r => r.importe).ToArray());
        }

        // Un reparto sin porcentaje lo toma de su importe actual; cada tipo reparte la base por separado.
        [Fact]
        public void Sin_porcentaje_se_deduce_del_importe_y_cada_tipo_reparte_aparte()
        {
            var linea = new Doc_lineasDto { Importe_base = 200m };
            var sinPorcentaje = Reparto(1, 1, 0m, importe: 50m);
            linea.Docs_repartos.Add(sinPorcentaje);
            linea.Docs_repartos.Add(Reparto(2, 1, 75m));
            linea.Docs_repartos.Add(Reparto(7, 2, 100m));

            linea.ActualizaImporteRepartosSegunPorcentaje();

            Assert.Equal(25m, sinPorcentaje.Porcentaje);
            Assert.Equal(new[] { 50m, 150m, 200m }, linea.Docs_repartos.Select(r => r.importe).ToArray());
        }
    }
}
