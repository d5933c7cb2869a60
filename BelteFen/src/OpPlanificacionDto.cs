using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace BelteFen
{
    /// <summary>
    /// Operaciones de producción
    /// </summary>
    public class OpPlanificacionDto : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;


        #region -------------------- Gestionar cambios locales y remotos --------------------------

        /// <summary>
        /// Propiedad para indicar si hay que registrar cambios en la OP
        /// </summary>
        private bool _AuditarModificado;
        /// <summary>
        /// Plain backing field with no change notification; it is read by OnPropertyChanged to
        /// decide whether any other property change marks the item as Modificado.
        /// </summary>
        public bool AuditarModificado { get { return _AuditarModificado; } set { _AuditarModificado = value; } }


        /// <summary>
        /// Gestión de modificaciones locales
        /// </summary>
        public bool Cambios
        {
            get
            {
                // Both dates must be set and must not be MinValue or MaxValue, otherwise the item
                // is never reported as changed.
                if (EsFechaValida(Fecha_modificacion) && EsFechaValida(Aux_fecha_ultima_consulta))
                {
                    // A modification strictly later than the last query counts as a local change;
                    // equal timestamps return false.
                    if (Fecha_modificacion > Aux_fecha_ultima_consulta)
                    {
                        return true;
                    }
                }

                return false;
            }
        }


        private DateTime? _Fecha_modificacion;
        /// <summary>
        /// Gestión de asincronismo con el servidor
        /// </summary>
        public DateTime? Fecha_modificacion
        {
            get
            {
                return _Fecha_modificacion;
            }
            set
            {
                _Fecha_modificacion = value;
                OnPropertyChanged(nameof(Fecha_modificacion));
            }
        }

        /// <summary>
        /// This backing field is public, so assigning it directly skips OnPropertyChanged and the
        /// Modificado flag.
        /// </summary>
        public DateTime? _Aux_fecha_ultima_consulta;
        /// <summary>
        /// Gestión de asincronismo con el servidor
        /// </summary>
        public DateTime? Aux_fecha_ultima_consulta
        {
            get
            {
                return _Aux_fecha_ultima_consulta;
            }
            set
            {
                _Aux_fecha_ultima_consulta = value;
                OnPropertyChanged(nameof(Aux_fecha_ultima_consulta));
            }
        }


        private bool _Modificado;
        /// <summary>
        /// Indica a la vista que el item ha sido modificado y que en el momento de subirlo al
        /// servidor poner el campo Fecha_modificacion con la fecha-hora actual, asi, por ejemplo,
        /// podremos saber que el item ha sido actualizado y no subirlo de nuevo o saber qué item
        /// han modificado otros usuarios.
        /// </summary>
        public bool Modificado
        {
            get
            {
                return _Modificado;
            }
            set
            {
                _Modificado = value;
                OnPropertyChanged(nameof(Modificado));
            }
        }

        #endregion -----------------------------------------------------------------------------------------------




        #region ---------------------- Datos de la OP ------------------------------

        private long? _ID;
        /// <summary>
        /// Id
        /// </summary>
        public long? ID
        {
            get
            {
                return _ID;
            }

            set
            {
                _ID = value;
                OnPropertyChanged(nameof(ID));
            }
        }


        private string _Name;
        /// <summary>
        /// Descripcion
        /// </summary>
        public string Name
        {
            get
            {
                // With a group the stored name is returned; without one the name is built from
                // Fecha_inicio and Orden, e.g. "03/02/2025 - 2". A null Fecha_inicio shows today's
                // date.
                if (_Grupo != null)
                {
                    return _Name;
                }

                // Orden of null or 0 adds no suffix because the comparison with a null int is
                // false.
                return ToDateTime(Fecha_inicio).ToString("dd/MM/yyyy") +
                    (Orden > 0 ? string.Format(" - {0}", Orden) : "");
            }
            set
            {
                _Name = value;
                OnPropertyChanged(nameof(Name));
            }
        }


        private int? _Grupo;
        /// <summary>
        /// ID_TreeListAuxiliar de tabla auxiliar para agrupar registros
        /// </summary>
        public int? Grupo
        {
            get
            {
                return _Grupo;
            }
            set
            {
                _Grupo = value;
                OnPropertyChanged(nameof(Grupo));
            }
        }




        //--------------- Parámetros para poder creal el GroupExpression con GroupByExpressions() -------------
        //---------------  y así realizar un ordenación temporal de las planificaciones por fecha -------------

        /// <summary>
        /// Obtiene el año en el que se encuentra la fecha inicio OP
        /// </summary>
        public int? AñoGrupo
        {
            get
            {
                // Week greater than 1 within the first four days of January means the day belongs
                // to the last ISO week of the previous year, so it is grouped there.
                if (GetISOWeek(_Fecha_inicio) > 1 && ToDateTime(_Fecha_inicio).DayOfYear <= 4)
                {
                    // día que pertenece a la ultima semana del año anterior -> lo pﬂacemos en el año anterior
                    return ToDateTime(_Fecha_inicio).Year - 1;
                }
                // December days in week 1 are grouped into the following year, so AñoGrupo,
                // MesGrupo and SemanaNumero can combine into keys like "20260101".
                if (GetISOWeek(_Fecha_inicio) == 1 && ToDateTime(_Fecha_inicio).Month == 12)
                {
                    // día que pertenece a la siguiente semana del próximo año -> lo pﬂacemos  el próximo año
                    return ToDateTime(_Fecha_inicio).Year + 1;
                }

                return ToDateTime(_Fecha_inicio).Year;
            }
        }

        /// <summary>
        /// Obtiene el número de mes en el que se encuentra la fecha inicio OP
        /// </summary>
        public int MesGrupo
        {
            get
            {
                // Keep these conditions the same as in AñoGrupo so that year and month always
                // point to the same period.
                if (GetISOWeek(_Fecha_inicio) > 1 && ToDateTime(_Fecha_inicio).DayOfYear <= 4)
                {
                    // día que pertenece a la ultima semana del año anterior -> lo pﬂacemos en el mes 12 porque esta en la ultima semana del año anterior
                    return 12;
                }
                if (GetISOWeek(_Fecha_inicio) == 1 && ToDateTime(_Fecha_inicio).Month == 12)
                {
                    // día que pertenece a la siguiente semana del próximo año -> lo pﬂacemos en el mes 1 porque esta en la primera semana del próximo año
                    return 1;
                }

                return ToDateTime(_Fecha_inicio).Month;
            }
        }

        /// <summary>
        /// Obtiene el nombre del mes
        /// </summary>
        public string MesNombreGrupo
        {
            get
            {
                return GetNombreMes(MesGrupo);
            }
        }
        /// <summary>
        /// Texto para mostrar en centro manual planificador AñoMesSemana
        /// </summary>
        public string AñoMesSemanaGrupo
        {
            get
            {
                // Concatenated as yyyyMMww so the string sorts chronologically, e.g. 2025, month
                // 3, week 11 gives "20250311".
                return (AñoGrupo.ToString() + MesGrupo.ToString("00") + SemanaNumero.GetValueOrDefault().ToString("00"));
            }
        }
        //--------------- ------------------------------------------------------------------------------------



        /// <summary>
        /// Obtiene el número de semana
        /// </summary>
        public int? SemanaNumero
        {
            get
            {
                // Computed with the current culture calendar using FirstFourDayWeek and Monday
                // start. A null date uses today's date.
                return GetISOWeek(_Fecha_inicio);
            }
        }


        /// <summary>
        /// AñoMesSemanaGrupo - MesGrupo - S+SemamaNumero
        /// </summary>
        public string AñoSemanaMesTexto
        {
            get
            {
                return string.Format("{0} - S{1} - {2}",
                    AñoGrupo, SemanaNumero.GetValueOrDefault().ToString("00"), MesNombreGrupo);
            }
        }


        private int? _Fk_centro;
        /// <summary>
        /// Centro de la OP
        /// </summary>
        public int? Fk_centro
        {
            get
            {
                return _Fk_centro;
            }
            set
            {
                _Fk_centro = value;
                OnPropertyChanged(nameof(Fk_centro));
                // Every change of centre overwrites Name. This only shows in the getter when Grupo
                // is set, and with auditing on it also marks the item as Modificado.
                Name = Fk_centro + " - " + Desc_centro;
            }
        }


        private string _Desc_centro;
        /// <summary>
        /// Descripcion del centro de la OP
        /// </summary>
        public string Desc_centro
        {
            get
            {
                return _Desc_centro;
            }
            set
            {
                _Desc_centro = value;
                OnPropertyChanged(nameof(Desc_centro));
                // Same rebuild as in Fk_centro; the two setters must stay consistent.
                Name = Fk_centro + " - " + Desc_centro;
            }
        }


        /// <summary>
        /// Pone al lado del codigo, la descripcion
        /// </summary>
        public string CentroCodigoNombre
        {
            get
            {
                return Fk_centro + " - " + Desc_centro;
            }
        }

        private string _Fk_maquina;
        /// <summary>
        /// Maquina de la OP
        /// </summary>
        public string Fk_maquina
        {
            get
            {
                return _Fk_maquina;
            }
            set
            {
                _Fk_maquina = value;
                OnPropertyChanged(nameof(Fk_maquina));
            }
        }

        private string _Desc_maquina;
        /// <summary>
        /// Descripcion de la maquina de la OP
        /// </summary>
        public string Desc_maquina
        {
            get
            {
                return _Desc_maquina;
            }
            set
            {
                _Desc_maquina = value;
                OnPropertyChanged(nameof(Desc_maquina));
            }
        }

        /// <summary>
        /// Pone al lado del codigo, la descripcion
        /// </summary>
        public string MaquinaCodigoNombre
        {
            get
            {
                return Fk_maquina + " - " + Desc_maquina;
            }
        }

        private string _DescTipoPalet;
        /// <summary>
        /// Tipo de palet de la OP que no se guarda en la BBDD, solo es informativo
        /// </summary>
        public string DescTipoPalet
        {
            get
            {
                return _DescTipoPalet;
            }
            set
            {
                _DescTipoPalet = value;
                OnPropertyChanged(nameof(DescTipoPalet));
            }
        }

        private DateTime? _Fecha_inicio;
        /// <summary>
        /// Fecha/hora inicio de la OP
        /// </summary>
        public DateTime? Fecha_inicio
        {
            get
            {
                return _Fecha_inicio;
            }
            set
            {
                _Fecha_inicio = value;
                OnPropertyChanged(nameof(Fecha_inicio));
                OnPropertyChanged(nameof(Name));

                // Fecha_fin is written to its field directly, without notification, keeping the
                // stored day gap. Setting it through the property would recompute Dias_dif_fechas
                // from itself.
                if (EsFechaValida(_Fecha_inicio))
                {
                    OnPropertyChanged(nameof(AñoMesSemanaGrupo));
                    // Example: start 10/03 with Dias_dif_fechas 2 gives an end of 12/03, with the
                    // start time kept.
                    _Fecha_fin = ToDateTime(Fecha_inicio).AddDays(Dias_dif_fechas);
                }
            }
        }

        private DateTime? _Fecha_fin;
        /// <summary>
        /// Fecha/hora fin de la OP (es solo informativo)
        /// </summary>
        public DateTime? Fecha_fin
        {
            get
            {
                return _Fecha_fin;
            }
            set
            {
                _Fecha_fin = value;
                OnPropertyChanged(nameof(Fecha_fin));
                OnPropertyChanged(nameof(Name));

                if (EsFechaValida(_Fecha_fin) && EsFechaValida(_Fecha_inicio))
                {
                    // TimeSpan.Days truncates, so a gap of 1 day and 23 hours counts as 1. A start
                    // later than the end gives a negative value.
                    Dias_dif_fechas = (ToDateTime(_Fecha_fin) - ToDateTime(_Fecha_inicio)).Days;
                }
            }
        }

        private int _Dias_dif_fechas;
        /// <summary>
        /// Días de diferencia entre la fecha-hora de fin y inicio
        /// </summary>
        public int Dias_dif_fechas
        {
            get
            {
                return _Dias_dif_fechas;
            }
            set
            {
                _Dias_dif_fechas = value;
                OnPropertyChanged(nameof(Dias_dif_fechas));
            }
        }

        private string _Serie_op;
        /// <summary>
        /// Serie de la OP
        /// </summary>
        public string Serie_op
        {
            get
            {
                return _Serie_op;
            }
            set
            {
                _Serie_op = value;
                OnPropertyChanged(nameof(Serie_op));
            }
        }

        private long? _Numero_op;
        /// <summary>
        /// Documento de la OP
        /// </summary>
        public long? Numero_op
        {
            get
            {
                return _Numero_op;
            }
            set
            {
                _Numero_op = value;
                OnPropertyChanged(nameof(Numero_op));
            }
        }


        public string Doc
        {
            get
            {
                // A null serie or number yields "/5" or "A/" because string concatenation treats
                // null as empty.
                return Serie_op + "/" + Numero_op;
            }
        }

        private string _Fk_articulo;
        /// <summary>
        /// Articulo a producir
        /// </summary>
        public string Fk_articulo
        {
            get
            {
                return _Fk_articulo;
            }
            set
            {
                _Fk_articulo = value;
                OnPropertyChanged(nameof(Fk_articulo));
            }
        }

        /// <summary>
        /// Descripcion del artículo a crear
        /// </summary>
        public string Desc_articulo { get; set; }

        private decimal? _Cantidad_proxima_produccion;
        /// <summary>
        /// Cantidad del artículo a producir en la siguiente producción y además se actualiza con Cantidad_original_op para que sean iguales (Cantidad_proxima_produccion y Cantidad_original_op)
        /// </summary>
        public decimal? Cantidad_proxima_produccion
        {
            get
            {
                return _Cantidad_proxima_produccion;
            }
            set
            {
                _Cantidad_proxima_produccion = value;
                OnPropertyChanged(nameof(Cantidad_proxima_produccion));
            }
        }

        private decimal? _Cantidad_original_op;
        /// <summary>
        /// cantidad teórica a producir (necesaria) en la Op, cuando la Op se genere de forma automática (desde pedidos de venta) esta es la cantidad que se utiliza 
        /// </summary>
        public decimal? Cantidad_original_op
        {
            get
            {
                return _Cantidad_original_op;
            }
            set
            {
                // Any nonzero change, including to null, copies the value into
                // Cantidad_proxima_produccion. Zero or an unchanged value leave it as it was.
                if (value != 0 && value != _Cantidad_original_op)
                {
                    Cantidad_proxima_produccion = value;
                }

                _Cantidad_original_op = value;
                OnPropertyChanged(nameof(Cantidad_original_op));
                // Cantidad_pendiente derives from this value, so it is notified here as well.
                OnPropertyChanged(nameof(Cantidad_pendiente));
            }
        }

        private decimal? _Cantidad_ya_producida;
        /// <summary>
        /// Cantidad real (producida) una vez terminada,  solo se rellena cuando se termina la producción (movimiento real), esta es la que se utiliza para actualizar existencias.
        /// </summary>
        public decimal? Cantidad_ya_producida
        {
            get
            {
                // A stored 0 is shown as null, so "nothing produced yet" and zero look the same to
                // the view.
                if (_Cantidad_ya_producida == 0)
                {
                    return null;
                }

                return _Cantidad_ya_producida;
            }
            set
            {
                _Cantidad_ya_producida = value;
                // Cantidad_pendiente is not notified here, only from the Cantidad_original_op
                // setter.
                OnPropertyChanged(nameof(Cantidad_ya_producida));
            }
        }

        /// <summary>
        /// Cantidad_original_op - Cantidad_ya_producida
        /// </summary>
        public decimal? Cantidad_pendiente
        {
            get
            {
                // Nulls count as 0. A zero difference returns null, e.g. 100 - 100 gives null and
                // 100 - 40 gives 60. Overproduction gives a negative value.
                if ((_Cantidad_original_op ?? 0) - (_Cantidad_ya_producida ?? 0) != 0)
                {
                    return (_Cantidad_original_op ?? 0) - (_Cantidad_ya_producida ?? 0);
                }

                return null;
            }
        }


        private string _Observaciones;
        /// <summary>
        /// Observaciones de la Op que ve el operario
        /// </summary>
        public string Observaciones
        {
            get
            {
                return _Observaciones;
            }
            set
            {
                _Observaciones = value;
                OnPropertyChanged(nameof(Observaciones));
            }
        }

        private string _Notas_planificacion;
        /// <summary>
        /// Notas internas del planificador para la Op, el operario no ve estas notas
        /// </summary>
        public string Notas_planificacion
        {
            get
            {
                return _Notas_planificacion;
            }
            set
            {
                _Notas_planificacion = value;
                OnPropertyChanged(nameof(Notas_planificacion));
            }
        }



        private DateTime? _Fecha_entrega;
        /// <summary>
        /// Fecha limite según puede ser el pedido de venta/cliente
        /// </summary>
        public DateTime? Fecha_entrega
        {
            get
            {
                return _Fecha_entrega;
            }
            set
            {
                _Fecha_entrega = value;
                OnPropertyChanged(nameof(Fecha_entrega));
            }
        }

        private int? _Orden;
        /// <summary>
        /// Orden en el que se guardarán las OP al arrastras (si ordenación o el mover a otro grupo) 
        /// </summary>
        public int? Orden
        {
            get
            {
                return _Orden;
            }
            set
            {
                _Orden = value;
                OnPropertyChanged(nameof(Orden));
                // Raising the event twice also runs the Modificado check twice; the extra call is
                // only there to repaint.
                OnPropertyChanged(nameof(Orden)); // segunda vez para revisar dibujado
            }
        }

        private string _Pedido;
        /// <summary>
        /// Observaciones del operario al ejecutar la OP
        /// </summary>
        public string Pedido
        {
            get
            {
                return _Pedido;
            }
            set
            {
                _Pedido = value;
                OnPropertyChanged(nameof(Pedido));
            }
        }

        private string _Fk_persona;
        /// <summary>
        /// Persona que ha creado la OP
        /// </summary>
        public string Fk_persona
        {
            get
            {
                return _Fk_persona;
            }
            set
            {
                _Fk_persona = value;
                OnPropertyChanged(nameof(Fk_persona));
            }
        }

        private string _NombreCompleto;
        /// <summary>
        /// Operario, solo visualización desde OP ejecución
        /// </summary>
        public string NombreCompleto
        {
            get
            {
                return _NombreCompleto;
            }
            set
            {
                _NombreCompleto = value;
                OnPropertyChanged(nameof(NombreCompleto));
            }
        }


        public string Aux_anterior { get; set; }



        private string _Situacion_anterior;
        /// <summary>
        /// Estado de la OP, es informativo para su utilización desde la APP de ejecución
        /// </summary>
        public string Situacion_anterior
        {
            get
            {
                return _Situacion_anterior;
            }
            set
            {
                _Situacion_anterior = value;
                OnPropertyChanged(nameof(Situacion_anterior));
            }
        }


        #region ---------------- Escandallo -----------------------

        //Esta informacion solo se cogera cuando se esté editando la OP. En otras opciones (p&f en verde) solo nos interesa la cantidad_original_op que es la cantidad a producir

        /// <summary>
        /// Que tipo de artículo se utiliza para la producción
        /// </summary>
        public string Envase { get; set; }

        public string Tapon { get; set; }

        public string Capsula { get; set; }
        public string Etiqueta { get; set; }

        public string Contra { get; set; }

        public string Malla { get; set; }

        public string Separador { get; set; }

        public string Caja { get; set; }

        public string Palet { get; set; }

        public string Acabado { get; set; }

        public string Prod_enologico { get; set; }

        public string Materia_prima { get; set; }

        public string Coste { get; set; }

        public string Collarin { get; set; }

        public string Precinto { get; set; }

        public string Sello_DO { get; set; }

        public string Semi { get; set; }

        public string Etiqueta_caja { get; set; }

        public string Estuche { get; set; }

        public string Morrions { get; set; }

        public string Medallas { get; set; }

        public string Stickers { get; set; }

        public string Obturadores { get; set; }

        public string Tapones_corona { get; set; }

        public string Rima { get; set; }

        public string Punta { get; set; }

        public string Doll { get; set; }

        public string Cavas_vinos_se { get; set; }

        #endregion -------------------------------------------------------------


        /// <summary>
        /// Pertenencia de registros hijos
        /// </summary>
        private ObservableCollection<OpPlanificacionDto> children;
        /// <summary>
        /// Registros hijos
        /// </summary>
        public ObservableCollection<OpPlanificacionDto> Children { get { return children; } set { children = value; } }

        #endregion

        #region -------------------- Métodos ----------------------

        /// <summary>
        /// Parameterless constructor for deserialization. Children stays null.
        /// </summary>
        public OpPlanificacionDto()
        {
        }

        /// <summary>
        /// Crea la clase
        /// </summary>
        /// <param name="id">Número identificador</param>
        /// <param name="name">Nombre principal, por ejemplo, los domingos de un mes, usuario, palabra clave</param>
        /// <param name="grupo">Id de agrupacion de registros</param>
        /// <param name="size">Dimensiones del nombre, por decir algo</param>
        /// <param name="ch">Lista de registros hijos</param>
        public OpPlanificacionDto(int id, string name, int grupo, int size, ObservableCollection<OpPlanificacionDto> ch = null)
        {
            // Setting properties raises change events, but AuditarModificado is still false, so
            // Modificado is not set.
            ID = id;
            Name = name;
            Grupo = grupo;
            // The size parameter is not used.
            if (ch != null)
            {
                children = ch;
            }
        }

        protected virtual void OnPropertyChanged(string propertyName)
        {

            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));

            // Las props internas de control de sincronización se ignoran
            if (propertyName != nameof(Modificado) && AuditarModificado)
            {
                Modificado = true;
            }
        }



        /// <summary>
        /// Nos devuelve si la fecha es correcta (no nula y no es 31/12/9999)
        /// </summary>
        /// <param name="fecha"></param>
        /// <returns></returns>
        private static bool EsFechaValida(DateTime? fecha)
        {
            // MinValue and MaxValue are treated as "no date", in addition to null.
            return (fecha.HasValue && fecha.Value != DateTime.MinValue && fecha.Value != DateTime.MaxValue);
        }

        /// <summary>
        /// Nos devuelve la fecha 
        /// </summary>
        /// <param name="fecha"></param>
        /// <returns></returns>
        private static DateTime ToDateTime(DateTime? fecha)
        {
            // A null date falls back to DateTime.Now, so derived values change with the current
            // day.
            return fecha ?? DateTime.Now;
        }

        /// <summary>
        /// Obtiene el número de semana que usan los del norte (nosotros) NO ponemos suma 1
        /// </summary>
        /// <param name="fecha"></param>
        /// <returns></returns>
        private static int GetISOWeek(DateTime? fecha)
        {
            DateTime dia = ToDateTime(fecha);
            if (dia.DayOfWeek >= DayOfWeek.Monday && dia.DayOfWeek <= DayOfWeek.Wednesday)
            {
                dia = dia.AddDays(3);
            }
            return System.Globalization.CultureInfo.CurrentCulture.Calendar.GetWeekOfYear(dia, System.Globalization.CalendarWeekRule.FirstFourDayWeek, DayOfWeek.Monday);
        }

        /// <summary>
        /// Obtiene el nombre del mes con la primera mayúscula
        /// </summary>
        /// <param name="numeroMes"></param>
        /// <returns></returns>
        private static string GetNombreMes(int numeroMes)
        {
            // The year is irrelevant; the name comes from the current culture. A month outside 1
            // to 12 throws.
            string nombre = new DateTime(2022, numeroMes, 1).ToString("MMMM");

            return nombre.Length > 0 ? nombre.Substring(0, 1).ToUpper() + nombre.Substring(1) : nombre;
        }

        #endregion -------------------------------------------
    }
}
