/*
 * Persists and restores the ParametrosPorPC properties that carry ParametrosKeyAttribute, using
 * Funciones.SaveSetting and Funciones.GetSetting. Each property maps to a section and key taken
 * from its attribute. Saving writes under a database-prefixed section. Loading reads that prefixed
 * section first and falls back to the unprefixed application section.
 */
using System;
using System.Linq;

namespace Globales
{
    public static class ParametrosPorPCGenerator
    {
        public static void GuardarParametrosPorPc(ParametrosPorPC parametros, string nombreAplicacion, string nombreBD)
        {
            var parametrosTypes = from c in parametros.GetType().GetProperties()
                                  where c.GetCustomAttributes(typeof(ParametrosKeyAttribute), true).Length > 0
                                  select c;

            foreach (var parametroType in parametrosTypes)
            {
                ParametrosKeyAttribute p = (ParametrosKeyAttribute)parametroType.GetCustomAttributes(typeof(ParametrosKeyAttribute), true)[0];
                var value = parametroType.GetValue(parametros, null);
                // Section is nombreBD plus "-" plus KeySection; for example, "Empresa" and
                // "General" give "Empresa-General". A null property is stored as an empty string.
                Funciones.SaveSetting(nombreAplicacion, nombreBD + "-" + p.KeySection, p.KeySetting, value != null ? value.ToString() : "");
            }
        }

        public static ParametrosPorPC GetParametrosFromRegistry(string nombreAplicacion, string nombreBD)
        {
            var parametros = new ParametrosPorPC();

            var parametrosTypes = from c in parametros.GetType().GetProperties()
                                  where c.GetCustomAttributes(typeof(ParametrosKeyAttribute), true).Length > 0
                                  select c;

            foreach (var parametroType in parametrosTypes)
            {
                // The attribute lookup is repeated here because the query only filtered on its
                // presence; index 0 is safe since the filter guarantees at least one.
                ParametrosKeyAttribute p = (ParametrosKeyAttribute)parametroType.GetCustomAttributes(typeof(ParametrosKeyAttribute), true)[0];
                string value = "";

                //Intento coger el parámetro del registro de la base de datos
                value = Funciones.GetSetting(nombreAplicacion, nombreBD + "-" + p.KeySection, p.KeySetting, string.Empty);

                //Si no existe del registro de la base de datos, reccurro al registro general de la aplicacion, no especifico para esa base de datos
                if (value.IsNullOrEmptyOrWhiteSpace())
                    value = Funciones.GetSetting(nombreAplicacion, p.KeySection, p.KeySetting, string.Empty);

                // SetValue passes a string, so a non-string property throws here. The empty catch
                // then leaves that property at the value the constructor gave it.
                try
                {
                    parametroType.SetValue(parametros, value);
                }
                catch (Exception)
                {
                }
            }

            // Properties whose key exists in neither section receive the last value read.
            return parametros;
        }
    }
}
