using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using Aplicacion.Model;
using BelteFen;
using CalreNix;
using Globales;

namespace Aplicacion.Views.Impresion
{
    /// <summary>
    /// Impresión de una hoja de carga (y de su hoja de preparación): la hoja con sus líneas, leída del
    /// servicio por su serie y número, en las tablas Hoja_carga_cabecera y Hoja_carga_linea, con el
    /// informe pedido (por defecto Listados\HojaCarga.rpt, o el de los parámetros generales).
    /// </summary>
    public class ImpresionHojaCargaBehavior : IImpresionBehavior
    {
        public const string __INFORME_HOJA_CARGA = "HojaCarga.rpt";

        const string __KEY_SERIE = "KEY_SERIE";
        const string __KEY_NUMERO = "KEY_NUMERO";
        const string __KEY_INFORME = "KEY_INFORME";

        public object DataSource { get; set; }
        public string NombreInforme { get; private set; }
        public string NamePDF { get; private set; }

        /// <summary>Lo que la pantalla pasa a ImpresorDocumentos: la hoja y el informe (.rpt de Listados).</summary>
        public static Dictionary<string, object> GetDictionary(string serie, long numero, string informe = __INFORME_HOJA_CARGA)
        {
            return new Dictionary<string, object>
            {
                { __KEY_SERIE, serie },
                { __KEY_NUMERO, numero },
                { __KEY_INFORME, informe }
            };
        }

        public object GetDatos(object data)
        {
            var dict = data as Dictionary<string, object>;
            if (dict == null || !dict.ContainsKey(__KEY_SERIE) || !(dict[__KEY_NUMERO] is long)) return null;
            string serie = dict[__KEY_SERIE] as string;
            long numero = (long)dict[__KEY_NUMERO];

            NombreInforme = Funciones.PathAplicacion() + @"Listados\" + InformeDe(dict.ContainsKey(__KEY_INFORME) ? dict[__KEY_INFORME] as string : null);
            NamePDF = "Hoja_carga_" + serie + "-" + numero;

            var servicio = new ServicioClase();
            ObjGlobal resp = servicio.ProxiGetByIdIncludesGlobal(TipoObjeto.Hoja_carga, new ObjGlobal(new SerieNumero { Serie = serie, Numero = numero }));
            servicio.Close();
            Hoja_carga_cabecera hoja = resp != null && resp.Estado ? resp.DeSerializa<Hoja_carga_cabecera>() : null;
            return hoja == null ? null : DataSetDe(hoja);
        }

        /// <summary>
        /// El informe de la hoja: el pedido si no es el de la hoja de carga; para la hoja de carga, el
        /// de los parámetros generales si existe en Listados, si no HojaCarga.rpt.
        /// </summary>
        static string InformeDe(string pedido)
        {
            if (!string.IsNullOrWhiteSpace(pedido) && pedido != __INFORME_HOJA_CARGA) return pedido;
            string parametro = OAS.ParametrosGenerales?.rpt_hoja_carga;
            if (!string.IsNullOrWhiteSpace(parametro) && System.IO.File.Exists(Funciones.PathAplicacion() + @"Listados\" + parametro)) return parametro;
            return __INFORME_HOJA_CARGA;
        }

        /// <summary>La hoja en dos tablas, con los campos simples (no las relaciones) de la cabecera y de sus líneas por orden.</summary>
        public static DataSet DataSetDe(Hoja_carga_cabecera hoja)
        {
            var ds = new DataSet();
            ds.Tables.Add(Tabla("Hoja_carga_cabecera", new[] { hoja }));
            ds.Tables.Add(Tabla("Hoja_carga_linea", hoja.Hoja_carga_linea.OrderBy(x => x.Orden).ToList()));
            return ds;
        }

        static DataTable Tabla<T>(string nombre, IEnumerable<T> filas)
        {
            var tabla = new DataTable(nombre);
            PropertyInfo[] campos = typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.CanRead && p.GetIndexParameters().Length == 0 && EsSimple(p.PropertyType)).ToArray();
            foreach (var p in campos)
                tabla.Columns.Add(p.Name, Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType);
            foreach (T fila in filas)
                tabla.Rows.Add(campos.Select(p => p.GetValue(fila, null) ?? DBNull.Value).ToArray());
            return tabla;
        }

        static bool EsSimple(Type tipo)
        {
            tipo = Nullable.GetUnderlyingType(tipo) ?? tipo;
            return tipo.IsPrimitive || tipo.IsEnum || tipo == typeof(string) || tipo == typeof(decimal) || tipo == typeof(DateTime) || tipo == typeof(Guid);
        }

        public void SetDatosEspecificos(ReportLoader loader, object data)
        {
            loader.CargaParametrosYFormulasGenericas();
        }
    }
}
