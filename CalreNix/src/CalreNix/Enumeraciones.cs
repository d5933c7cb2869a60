/*
 * Seeds a fixed set of analysis parameters, each a locked Parametros_analisis with a numeric code,
 * a description, a value type and its section rows. NewParametroAnalisis builds one parameter and
 * its Param_analisis_seccion rows in memory. GeneraParametrosFijos calls NewParametroAnalisis once
 * per code, but only for codes the repository reports as absent, and passes each result to
 * repo.Update. Running it again therefore creates only the missing codes. For four codes, creation
 * also issues a raw SQL update that repoints Alb_liq_lin_param rows from an older parameter number
 * to the new code.
 */
using Globales;
using BelteFen;
using System.Collections.ObjectModel;

namespace CalreNix
{
    /// <summary>
    /// Its static helpers need no instance; only ColParametrosAnalisisFijos is per object.
    /// </summary>
    public class Enumeraciones
    {



        /// <summary>
        /// Nothing is saved here. For example, codigo 1000 with {"AL","FS"} returns one parameter
        /// with two section rows, both with Codigo_parametro 1000, one with Tipo_seccion "AL" and
        /// one with "FS". An empty array yields a parameter with no section rows, and a null array
        /// throws at tiposSecciones.Length.
        /// </summary>
        public static Parametros_analisis NewParametroAnalisis(int codigo, string descripcion, TipoValorEnum tipoValor, string[] tiposSecciones)
        {
            // A fresh object on every call, so no two codes share a parameter or its section rows.
            var p = new Parametros_analisis();
            p.Codigo = codigo;
            p.Descripcion = descripcion;
            // Stores the enum's numeric value as a byte. In C#'s default unchecked context, a
            // value above 255 would keep only its low 8 bits.
            p.Tipo_valor =(byte) tipoValor;
            // Every parameter built here gets this same note and Bloqueado set to true, whatever
            // its code.
            p.Observaciones = "Parametro fijo de la aplicación. No se puede editar";
            p.Bloqueado = true;
            for (int i = 0; i < tiposSecciones.Length; i++)
            {
                // One section row per array entry, in array order. A repeated entry would produce
                // two rows with the same code and section.
                Param_analisis_seccion param_analisis_seccion = new Param_analisis_seccion();
                param_analisis_seccion.Codigo_parametro = codigo;
                // ToString on a string returns that same string, so Tipo_seccion is the entry
                // exactly as given.
                param_analisis_seccion.Tipo_seccion = tiposSecciones[i].ToString();
                // These three flags are the same for every row and do not depend on the section
                // type.
                param_analisis_seccion.Ver_en_bascula = false;
                param_analisis_seccion.Ver_en_cosechas =true;
                param_analisis_seccion.Obligatorio = false;
                // Rows are attached to p's own Param_analisis_seccion collection, so the caller
                // receives them together with p.
                p.Param_analisis_seccion.Add(param_analisis_seccion);
            }
            // Returned without any database access; GeneraParametrosFijos is what passes the
            // result to repo.Update.
            return p;
         }
        /// <summary>
        /// Generación del juego de parámetros fijos de la aplicación.
        /// No se permite su edición. En la ventana de edición de parámetros aparecen bloqueados.
        /// </summary>
        public static void GeneraParametrosFijos(Entities db, VariablesServicio variables)
        {
            // A single repository instance, built over db and variables, serves every Existe check
            // and Update call in this run.
            Parametros_analisisRepository repo = new Parametros_analisisRepository(db, variables);
            Parametros_analisis p = new Parametros_analisis();
            // Reassigned before each use; every block below sets it and then builds that code's
            // parameter.
            string[] tiposSecciones;

            // Rendimiento o alubias (1000)
            if (!repo.Existe(1000))
            {
                // Code 1000 is the only one given two section types, so it gets two section rows.
                // Every other code gets exactly one.
                tiposSecciones = new string[2] { "AL", "FS" };
                p = NewParametroAnalisis(1000, "Rendimiento", TipoValorEnum.Porcentaje, tiposSecciones);
                // Reached only when Existe(1000) was false, so an existing parameter 1000 is never
                // rebuilt or overwritten, even if its stored values differ from these.
                repo.Update(p);
            }

                // Humedad (1001)
            if (!repo.Existe(1001))
            {
                // Single-section codes follow this shape: a one-entry array gives one section row.
                tiposSecciones = new string[1] { "FS" };
                p = NewParametroAnalisis(1001, "Humedad", TipoValorEnum.Porcentaje, tiposSecciones);
                repo.Update(p);
            }

            // Podrido (1002)
            if (!repo.Existe(1002))
            {
                tiposSecciones = new string[1] { "FS" };
                p = NewParametroAnalisis(1002, "Podrido", TipoValorEnum.Porcentaje, tiposSecciones);
                repo.Update(p);
            }

            // Glucónico (1003)
            if (!repo.Existe(1003))
            {
                // BO is the only section for 1003, 1006, 1007, 1008, 1014 and 1053 to 1056.
                tiposSecciones = new string[1] { "BO" };
                p = NewParametroAnalisis(1003, "Glucónico", TipoValorEnum.Porcentaje, tiposSecciones);
                repo.Update(p);
            }

                // Acidez (1004)
            if (!repo.Existe(1004))
            {
                // AL alone is used for 1004, 1005, 1010 and 1020 to 1022. Code 1000 pairs AL with
                // FS, and every remaining code uses FS alone.
                tiposSecciones = new string[1] { "AL" };
                p = NewParametroAnalisis(1004, "Acidez", TipoValorEnum.Porcentaje, tiposSecciones);
                repo.Update(p);
            }

            // Densidad (1005)
            if (!repo.Existe(1005))
            {
                tiposSecciones = new string[1] { "AL" };
                // Densidad is seeded as TipoValorEnum.Texto rather than Porcentaje. The other
                // Texto codes are 1014, 1018, 1054, 1055 and 1058.
                p = NewParametroAnalisis(1005, "Densidad", TipoValorEnum.Texto, tiposSecciones);
                repo.Update(p);
            }

            // Grado (1006)
            if (!repo.Existe(1006))
            {
                tiposSecciones = new string[1] { "BO" };
                p = NewParametroAnalisis(1006, "Grado", TipoValorEnum.Porcentaje, tiposSecciones);
                repo.Update(p);
            }

            // Acidez volátil (1007)
            if (!repo.Existe(1007))
            {
                tiposSecciones = new string[1] { "BO" };
                p = NewParametroAnalisis(1007, "Acidez volatil", TipoValorEnum.Porcentaje, tiposSecciones);
                repo.Update(p);
            }

            // Acidez total sulfúrica (1008)
            if (!repo.Existe(1008))
            {
                tiposSecciones = new string[1] { "BO" };
                p = NewParametroAnalisis(1008, "Acidez total sulfúrica", TipoValorEnum.Porcentaje, tiposSecciones);
                repo.Update(p);
            }

            // Cáscara (1009)
            if (!repo.Existe(1009))
            {
                tiposSecciones = new string[1] { "FS" };
                p = NewParametroAnalisis(1009, "Cáscara", TipoValorEnum.Porcentaje, tiposSecciones);
                repo.Update(p);
            }
    
            // Materia grasa (1010)
            if (!repo.Existe(1010))
            {
                tiposSecciones = new string[1] { "AL" };
                p = NewParametroAnalisis(1010, "Materia grasa", TipoValorEnum.Porcentaje, tiposSecciones);
                repo.Update(p);
            }
    
            // Mal peladas (1011)
            if (!repo.Existe(1011))
            {
                tiposSecciones = new string[1] { "FS" };
                p = NewParametroAnalisis(1011, "Mal peladas", TipoValorEnum.Porcentaje, tiposSecciones);
                repo.Update(p);
            }
    
            // Fallado (1012)
            if (!repo.Existe(1012))
            {
                tiposSecciones = new string[1] { "FS" };
                p = NewParametroAnalisis(1012, "Fallado", TipoValorEnum.Porcentaje, tiposSecciones);
                repo.Update(p);
            }
    
            // Mezcla (1013)
            if (!repo.Existe(1013))
            {
                tiposSecciones = new string[1] { "FS" };
                p = NewParametroAnalisis(1013, "Mezcla", TipoValorEnum.Porcentaje, tiposSecciones);
                repo.Update(p);
            }

            // Tamaño grande (1015)
            if (!repo.Existe(1015))
            {
                tiposSecciones = new string[1] { "FS" };
                p = NewParametroAnalisis(1015, "Tamaño grande", TipoValorEnum.Porcentaje, tiposSecciones);
                repo.Update(p);
            }

            // Tamaño pequeño(1016)
            if (!repo.Existe(1016))
            {
                tiposSecciones = new string[1] { "FS" };
                p = NewParametroAnalisis(1016, "Tamaño pequeño", TipoValorEnum.Porcentaje, tiposSecciones);
                repo.Update(p);

            }


            // Capas color(1014)
            if (!repo.Existe(1014))
            {
                // Each block is independent of the others, so checking 1014 after 1015 and 1016,
                // and 1025 before 1024 below, gives the same result as numeric order.
                tiposSecciones = new string[1] { "BO" };
                p = NewParametroAnalisis(1014, "Capas color", TipoValorEnum.Texto, tiposSecciones);
                repo.Update(p);
            }

                // Sucio (1017)
            if (!repo.Existe(1017))
            {
                tiposSecciones = new string[1] { "FS" };
                // Sucio is seeded as TipoValorEnum.Euros, as are 1056 and 1057. Every other code
                // is Porcentaje or Texto.
                p = NewParametroAnalisis(1017, "Sucio", TipoValorEnum.Euros, tiposSecciones);
                repo.Update(p);
            }

                // Control visual-Calidad (1018)
            if (!repo.Existe(1018))
            {
                tiposSecciones = new string[1] { "FS" };
                p = NewParametroAnalisis(1018, "Control Visual Calidad", TipoValorEnum.Texto, tiposSecciones);
                repo.Update(p);
            }

                // Materias extrañas (1019)
            if (!repo.Existe(1019))
            {
                tiposSecciones = new string[1] { "FS" };
                p = NewParametroAnalisis(1019, "Materias extrañas", TipoValorEnum.Porcentaje, tiposSecciones);
                repo.Update(p);
            }
            // Rendimiento industrial (1020)
            if (!repo.Existe(1020))
            {
                tiposSecciones = new string[1] { "AL" };
                p = NewParametroAnalisis(1020, "Rendimiento industrial", TipoValorEnum.Porcentaje, tiposSecciones);
                repo.Update(p);
            }

            // Estimación Rendimiento Industrial (1021)
            if (!repo.Existe(1021))
            {
                tiposSecciones = new string[1] { "AL" };
                p = NewParametroAnalisis(1021, "Estimación Rendimiento industrial", TipoValorEnum.Porcentaje, tiposSecciones);
                repo.Update(p);
            }
            // Aceite sobre seco (1022)
            if (!repo.Existe(1022))
            {
                tiposSecciones = new string[1] { "AL" };
                p = NewParametroAnalisis(1022, "Aceite sobre seco", TipoValorEnum.Porcentaje, tiposSecciones);
                repo.Update(p);
            }

            // Cascall(1023)
            if (!repo.Existe(1023))
            { 
                tiposSecciones = new string[1] { "FS" };
                p = NewParametroAnalisis(1023, "Cascall", TipoValorEnum.Porcentaje, tiposSecciones);
                repo.Update(p);
            }

            // Piedras(1025)
            if (!repo.Existe(1025))
            {
                tiposSecciones = new string[1] { "FS" };
                p = NewParametroAnalisis(1025, "Piedras", TipoValorEnum.Porcentaje, tiposSecciones);
                repo.Update(p);
            }
            

            // Cascallot(1024)
            if (!repo.Existe(1024))
            {
                tiposSecciones = new string[1] { "FS" };
                p = NewParametroAnalisis(1024, "Cascallot", TipoValorEnum.Porcentaje, tiposSecciones);
                repo.Update(p);
            }

            // Otros (1026)
            if (!repo.Existe(1026))
            {
                tiposSecciones = new string[1] { "FS" };
                p = NewParametroAnalisis(1026, "Otros", TipoValorEnum.Porcentaje, tiposSecciones);
                repo.Update(p);
            }
			
            // Apolilladas(1027)
            if (!repo.Existe(1027))
            {
                tiposSecciones = new string[1] { "FS" };
                p = NewParametroAnalisis(1027, "Apolilladas", TipoValorEnum.Porcentaje, tiposSecciones);
                repo.Update(p);
            }

            // Engomadas(1028)
            if (!repo.Existe(1028))
            {
                tiposSecciones = new string[1] { "FS" };
                p = NewParametroAnalisis(1028, "Engomadas", TipoValorEnum.Porcentaje, tiposSecciones);
                repo.Update(p);
            }

              // Rancias(1029)
            if (!repo.Existe(1029))
            {
                tiposSecciones = new string[1] { "FS" };
                p = NewParametroAnalisis(1029, "Rancias", TipoValorEnum.Porcentaje, tiposSecciones);
                repo.Update(p);
            }

            // Florecidas(1030)
            if (!repo.Existe(1030))
            {
                tiposSecciones = new string[1] { "FS" };
                p = NewParametroAnalisis(1030, "Florecidas", TipoValorEnum.Porcentaje, tiposSecciones);
                repo.Update(p);
            }

            // Gemelas(1031)
            if (!repo.Existe(1031))
            {
                tiposSecciones = new string[1] { "FS" };
                p = NewParametroAnalisis(1031, "Gemelas", TipoValorEnum.Porcentaje, tiposSecciones);
                repo.Update(p);
            }

            // Rascadas(1033)
            if (!repo.Existe(1033))
            {
                tiposSecciones = new string[1] { "FS" };
                p = NewParametroAnalisis(1033, "Rascadas", TipoValorEnum.Porcentaje, tiposSecciones);
                repo.Update(p);
            }

            // Viejas(1034)
            if (!repo.Existe(1034))
            {
                tiposSecciones = new string[1] { "FS" };
                p = NewParametroAnalisis(1034, "Viejas", TipoValorEnum.Porcentaje, tiposSecciones);
                repo.Update(p);
            }

            // Peladas(1035)
            if (!repo.Existe(1035))
            {
                tiposSecciones = new string[1] { "FS" };
                p = NewParametroAnalisis(1035, "Peladas", TipoValorEnum.Porcentaje, tiposSecciones);
                repo.Update(p);
            }

            // Migradas(1036)
            if (!repo.Existe(1036))
            {
                tiposSecciones = new string[1] { "FS" };
                p = NewParametroAnalisis(1036, "Migradas", TipoValorEnum.Porcentaje, tiposSecciones);
                repo.Update(p);
            }
            // Aflatoxinas(1037)
            if (!repo.Existe(1037))
            {
                tiposSecciones = new string[1] { "FS" };
                p = NewParametroAnalisis(1037, "Aflatoxinas", TipoValorEnum.Porcentaje, tiposSecciones);
                repo.Update(p);
            }

            // Trozo(1038)
            if (!repo.Existe(1038))
            {
                tiposSecciones = new string[1] { "FS" };
                p = NewParametroAnalisis(1038, "Trozo", TipoValorEnum.Porcentaje, tiposSecciones);
                repo.Update(p);
            }

            // Tamaño bajo 9 (1039)
            if (!repo.Existe(1039))
            {
                tiposSecciones = new string[1] { "FS" };
                p = NewParametroAnalisis(1039, "Tamaño bajo 9", TipoValorEnum.Porcentaje, tiposSecciones);
                repo.Update(p);
            }


            // Tamaño 9/10 (1040)
            if (!repo.Existe(1040))
            {
                tiposSecciones = new string[1] { "FS" };
                p = NewParametroAnalisis(1040, "Tamaño 9/10", TipoValorEnum.Porcentaje, tiposSecciones);
                repo.Update(p);
            }

            // Tamaño 10/11 (1041)
            if (!repo.Existe(1041))
            {
                tiposSecciones = new string[1] { "FS" };
                p = NewParametroAnalisis(1041, "Tamaño 10/11", TipoValorEnum.Porcentaje, tiposSecciones);
                repo.Update(p);
            }
            

            // Tamaño 11/12 (1042)
            if (!repo.Existe(1042))
            {
                tiposSecciones = new string[1] { "FS" };
                p = NewParametroAnalisis(1042, "Tamaño 11/12", TipoValorEnum.Porcentaje, tiposSecciones);
                repo.Update(p);
            }

            // Tamaño 12/13 (1043)
            if (!repo.Existe(1043))
            {
                tiposSecciones = new string[1] { "FS" };
                p = NewParametroAnalisis(1043, "Tamaño 12/13", TipoValorEnum.Porcentaje, tiposSecciones);
                repo.Update(p);
            }

            // Tamaño 13/14 (1044)
            if (!repo.Existe(1044))
            {
                tiposSecciones = new string[1] { "FS" };
                p = NewParametroAnalisis(1044, "Tamaño 13/14", TipoValorEnum.Porcentaje, tiposSecciones);
                repo.Update(p);
            }

            // Tamaño 14/15 (1045)
            if (!repo.Existe(1045))
            {
                tiposSecciones = new string[1] { "FS" };
                p = NewParametroAnalisis(1045, "Tamaño_14/15", TipoValorEnum.Porcentaje, tiposSecciones);
                repo.Update(p);
            }

            // Tamaño 15/16 (1046)
            if (!repo.Existe(1046))
            {
                tiposSecciones = new string[1] { "FS" };
                p = NewParametroAnalisis(1046, "Tamaño 15/16", TipoValorEnum.Porcentaje, tiposSecciones);
                repo.Update(p);
            }

            // Tamaño 16/17 (1047)
            if (!repo.Existe(1047))
            {
                tiposSecciones = new string[1] { "FS" };
                p = NewParametroAnalisis(1047, "Tamaño 16/17", TipoValorEnum.Porcentaje, tiposSecciones);
                repo.Update(p);
            }

            // Tamaño 17/18 (1048)
            if (!repo.Existe(1048))
            {
                tiposSecciones = new string[1] { "FS" };
                p = NewParametroAnalisis(1048, "Tamaño 17/18", TipoValorEnum.Porcentaje, tiposSecciones);
                repo.Update(p);
            }

            // Tamaño sobre 18 (1049)
            if (!repo.Existe(1049))
            {
                tiposSecciones = new string[1] { "FS" };
                p = NewParametroAnalisis(1049, "Tamaño sobre 18", TipoValorEnum.Porcentaje, tiposSecciones);
                repo.Update(p);
            }

            //Pigmentación - grado laboratorio
            if (!repo.Existe(1053))
            {
                tiposSecciones = new string[1] { "BO" };
                p = NewParametroAnalisis(1053, "Grado laboratorio", TipoValorEnum.Porcentaje, tiposSecciones);
                repo.Update(p);
                // Runs only on the pass that creates 1053, after repo.Update(p), and rewrites
                // every Alb_liq_lin_param row whose Parametro is 5003 to 1053. ExecuteStoreCommand
                // sends the SQL straight to the database, outside the context's tracked changes.
                // On later runs Existe(1053) is true, so the remap is not repeated.
                db.ExecuteStoreCommand(
                    "update Alb_liq_lin_param set Parametro = 1053 wHERE parametro = 5003");
            }

            //Acidez total sulfúrica - ATS laboratorio
            if (!repo.Existe(1054))
            {
                tiposSecciones = new string[1] { "BO" };
                p = NewParametroAnalisis(1054, "ATS laboratorio", TipoValorEnum.Texto, tiposSecciones);
                repo.Update(p);
                // Same one-time rule for 1054: rows with 5006 move to 1054 only when 1054 is first
                // created. If 1054 already exists, any rows still holding 5006 are left as they
                // are.
                db.ExecuteStoreCommand(
                    "update Alb_liq_lin_param set Parametro = 1054 wHERE parametro = 5006");
            }

            //Ácido glucónico - Glucónico laboratorio
            if (!repo.Existe(1055))
            {
                tiposSecciones = new string[1] { "BO" };
                p = NewParametroAnalisis(1055, "Glucónico laboratorio", TipoValorEnum.Texto, tiposSecciones);
                repo.Update(p);
                // Moves rows from 5008 to 1055, again only on the creating pass and after the
                // parameter has been passed to the repository.
                db.ExecuteStoreCommand(
                    "update Alb_liq_lin_param set Parametro = 1055 wHERE parametro = 5008");
            }

            //Gastos de almacenaje
            if (!repo.Existe(1056))
            {
                tiposSecciones = new string[1] { "BO" };
                p = NewParametroAnalisis(1056, "Gastos almacenaje", TipoValorEnum.Euros, tiposSecciones);
                repo.Update(p);
                // Moves rows from 5100 to 1056 under the same rule. 1056 is one of the three Euros
                // parameters.
                db.ExecuteStoreCommand(
                    "update Alb_liq_lin_param set Parametro = 1056 wHERE parametro = 5100");
            }

            //Bonificacion transporte
            if (!repo.Existe(1057))
            {
                tiposSecciones = new string[1] { "FS" };
                // Unlike the four blocks before it, creating 1057 issues no SQL remap.
                p = NewParametroAnalisis(1057, "Bonificacion transporte", TipoValorEnum.Euros, tiposSecciones);
                repo.Update(p);
            }


            //Días diferencia entre pressuposada y efectiva para penalizar bonificación alojamiento
            if (!repo.Existe(1058))
            {
                tiposSecciones = new string[1] { "FS" };
                // The last code seeded. A call that finds every code present makes only Existe
                // checks and changes nothing.
                p = NewParametroAnalisis(1058, "Dias diferencia depósito", TipoValorEnum.Texto, tiposSecciones);
                repo.Update(p);
            }
            
        }

        /// <summary>
        /// An instance field created empty for each Enumeraciones object; the static methods above
        /// cannot reach it without an instance.
        /// </summary>
        public ObservableCollection<Parametros_analisis> ColParametrosAnalisisFijos = new ObservableCollection<Parametros_analisis>();
    }
}
