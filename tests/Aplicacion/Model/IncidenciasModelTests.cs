using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Aplicacion;
using Aplicacion.Model;
using BelteFen;
using Tests.Aplicacion.Base;
using Newtonsoft.Json;
using Tests.MilaRo;
using Xunit;

namespace Tests.Aplicacion.Model
{
    /// <summary>
    /// La búsqueda de incidencias por páginas: la vista trae una fila por cada línea de acción, y
    /// las de una misma incidencia que quedan a los dos lados del corte de página se cargan todas.
    /// </summary>
    public class IncidenciasModelTests : IDisposable
    {
        private readonly SesionPrueba _sesion = new SesionPrueba("rest/");

        private static readonly DateTime Dia = new DateTime(2024, 3, 1, 10, 0, 0);

        private readonly List<V_IncidenciasDescripcionesDto> _filas = new List<V_IncidenciasDescripcionesDto>
        {
            new V_IncidenciasDescripcionesDto { Id = 7, Fecha_inicio = Dia, Nota = "a" },
            new V_IncidenciasDescripcionesDto { Id = 7, Fecha_inicio = Dia, Nota = "b" },
            new V_IncidenciasDescripcionesDto { Id = 7, Fecha_inicio = Dia, Nota = "c" },
            new V_IncidenciasDescripcionesDto { Id = 5, Fecha_inicio = Dia.AddDays(-1), Nota = "d" },
        };

        public IncidenciasModelTests()
        {
            _sesion.Servidor.Responder = p => p.Ruta == "odata/V_IncidenciasDescripciones" ? (200, Pagina(p)) : (200, "[]");
            OAS.Usuari = new UsuariosDto { Id_usuario = "ana" };
        }

        public void Dispose()
        {
            _sesion.Dispose();
            OAS.Usuari = null;
        }

        /// <summary>Contesta como el servidor: el cursor de fecha e Id, luego $skip y $top.</summary>
        private string Pagina(PeticionRecibida p)
        {
            IEnumerable<V_IncidenciasDescripcionesDto> filas = _filas;
            Match cursor = Regex.Match(p.Query["$filter"] ?? "", @"Fecha_inicio eq (\S+) and Id (lt|le) (\d+)");
            if (cursor.Success)
            {
                DateTime fecha = DateTimeOffset.Parse(cursor.Groups[1].Value).DateTime;
                long id = long.Parse(cursor.Groups[3].Value);
                filas = filas.Where(f => f.Fecha_inicio < fecha || (f.Fecha_inicio == fecha && (cursor.Groups[2].Value == "lt" ? f.Id < id : f.Id <= id)));
            }
            filas = filas.Skip(int.Parse(p.Query["$skip"] ?? "0")).Take(int.Parse(p.Query["$top"]));
            return JsonConvert.SerializeObject(new { value = filas.Select(f => new { f.Id, f.Fecha_inicio, f.Nota }) });
        }

        [Fact]
        public async Task Las_lineas_de_una_incidencia_partidas_entre_paginas_se_cargan_todas()
        {
            var modelo = new IncidenciasModel(null);
            // La primera página (de dos filas) ya cargada, como la deja Consulta.RefrescarAsync, que
            // aquí no corre porque usa la rejilla WPF.
            modelo.ColDatos.Add(_filas[0]);
            modelo.ColDatos.Add(_filas[1]);
            MethodInfo pagina = typeof(IncidenciasModel).GetMethod("PaginaAsync", BindingFlags.NonPublic | BindingFlags.Instance);

            var siguiente = await (Task<IEnumerable<V_IncidenciasDescripcionesDto>>)pagina.Invoke(modelo, new object[] { 2, _filas[1] });

            Assert.Equal(new[] { "c", "d" }, siguiente.Select(x => x.Nota).ToArray());
        }
    }
}
