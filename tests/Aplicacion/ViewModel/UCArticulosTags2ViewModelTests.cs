using System;
using System.Collections.Generic;
using System.Linq;
using Aplicacion.ViewModel;
using Tests.Aplicacion.Base;
using Xunit;

namespace Tests.Aplicacion.ViewModel
{
    /// <summary>
    /// Los artículos que elige UCArticulosTags2: los marcados; sin marcas, los que deja a la vista
    /// el filtro de la rejilla; sin filtro, ninguno (null).
    /// </summary>
    public class UCArticulosTags2ViewModelTests : IDisposable
    {
        private readonly SesionPrueba _sesion = new SesionPrueba();

        public void Dispose() => _sesion.Dispose();

        [Fact]
        public void Sin_marcas_eligen_los_articulos_que_deja_el_filtro()
        {
            _sesion.Tablas["V_ArticulosNombre/view"] = "[{\"Codigo\":\"A1\"},{\"Codigo\":\"A2\"},{\"Codigo\":\"B1\"}]";
            var vm = new UCArticulosTags2ViewModel();

            Assert.Null(vm.ListCodigosArticulo);

            vm.ListArticulos.First(a => a.Codigo == "B1").IsVisible = false;
            Assert.Equal(new[] { "A1", "A2" }, vm.ListCodigosArticulo);

            vm.ListCodigosArticulo = new List<string> { "B1" };
            Assert.Equal(new[] { "B1" }, vm.ListCodigosArticulo);
        }
    }
}
