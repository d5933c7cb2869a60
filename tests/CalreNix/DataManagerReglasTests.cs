using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using CalreNix;
using Xunit;

namespace Tests.CalreNix
{
    // Reglas del DataManager que no consultan la base de datos: almacenes contra el centro del documento y NIF fiscal de la empresa.
    public class DataManagerReglasTests
    {
        [Fact]
        public void Sin_centro_no_valida_y_no_consulta_la_base_de_datos()
        {
            // El DataManager se crea sin conexión: con centro 0 la regla devuelve antes de usar db.
            var dm = (DataManager)FormatterServices.GetUninitializedObject(typeof(DataManager));
            var almacenes = new List<(string Almacen, string CampoOrigen)> { ("A1", "Almacén origen"), ("ZZ", "Almacén destino") };

            Assert.Empty(dm.ValidaAlmacenesDelCentro(null, 0, almacenes));
            Assert.Empty(dm.ValidaAlmacenesDelCentro(null, null, almacenes));
            Assert.Empty(dm.AlmacenesFueraDelCentro(null, 3, new[] { " ", null }));
        }

        [Fact]
        public void Nif_fiscal_de_la_empresa_se_normaliza_y_sin_el_da_error()
        {
            // El NIF del remitente de las hojas de carga sale de la empresa, sin signos y en mayúsculas.
            Assert.Equal("B12345678", DataManager.NifFiscalEmpresa(new Empresa { Codigo = 1, CIF_SII = " b-12.345 678" }));

            var ex = Assert.Throws<InvalidOperationException>(() => DataManager.NifFiscalEmpresa(new Empresa { Codigo = 2, Descripcion = "Sin NIF", CIF_SII = " - " }));
            Assert.Contains("2 - Sin NIF", ex.Message);
        }
    }
}
