using System;
using System.ComponentModel;
using System.Collections.ObjectModel;
using System.Reflection;


namespace Globales
{

    /// <summary>
    /// Distinguir las propiedades que son columnas en alguna tabla de la base de datos
    /// de las temporales que creo para poder enlazar columnas en los datagrids.
    /// </summary>
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public class TablaCompatible : Attribute
    {
        private string _nombre;

        /// <summary>
        /// The table name is fixed at construction, and Nombre has no setter. AllowMultiple lets
        /// one member carry the attribute once per table.
        /// </summary>
        public TablaCompatible(string nombreTabla)
        {
            _nombre = nombreTabla;
        }

        public string Nombre
        {
            get
            {
                return _nombre;
            }
        }

    }
    public class LineaDTO : INotifyPropertyChanged
    {

        #region Campos
        [TablaCompatible("Alb_venta_lineas")]
        private Guid _Id;
        private string _Serie;
        private Int64 _Numero;
        private Int16 _Linea;
        private string _Fk_articulo;
        private string _Articulo_descripcion;
        private bool _No_inventariable=false;
        private string _Fk_Articulo_kit;

        /// <summary>
        /// Starts null and nothing here creates the collection, so LineasLotes must be assigned
        /// before lots are added to it.
        /// </summary>
        [TablaCompatible("Alb_venta_lineas_lotes")]
        private ObservableCollection<LineaLoteDTO> _LineasLotes;
        #endregion



        #region Propiedades
        public Guid Id
        {
            get
            {
                return _Id;
            }

            set
            {
                _Id = value;
                OnPropertyChanged("Id");
            }
        }

        public string Serie
        {
            get
            {
                return _Serie;
            }

            set
            {
                _Serie = value;
                OnPropertyChanged("Serie");
            }
        }

        public Int64  Numero
        {
            get
            {
                return _Numero;
            }

            set
            {
                _Numero = value;
                OnPropertyChanged("Numero");
            }
        }

        /// <summary>
        /// Int16 caps the line number at 32767.
        /// </summary>
        public Int16  Linea
        {
            get
            {
                return _Linea;
            }

            set
            {
                _Linea = value;
                OnPropertyChanged("Linea");
            }
        }

        public string Fk_articulo
        {
            get
            {
                return _Fk_articulo;
            }

            set
            {
                _Fk_articulo = value;
                OnPropertyChanged("Fk_articulo");
            }
        }

        /// <summary>
        /// campo que guarda la descripción del artículo para poderlo mostrar
        /// en el datagrid. Es sólo para presentación.
        /// </summary>
        public string Articulo_descripcion
        {
            get
            {
                return _Articulo_descripcion;
            }

            set
            {
                _Articulo_descripcion = value;
                OnPropertyChanged("Articulo_descripcion");
            }
        }

        
        public bool No_inventariable
        {
            get
            {
                return _No_inventariable;
            }

            set
            {
                _No_inventariable = value;
                OnPropertyChanged("No_inventariable");
            }
        }

        /// <summary>
        /// Replacing the collection raises LineasLotes. Adding or removing lots raises
        /// CollectionChanged on the collection itself, and editing a lot raises on that
        /// LineaLoteDTO, not here.
        /// </summary>
        public ObservableCollection<LineaLoteDTO> LineasLotes
        {
            get
            {
                return _LineasLotes;
            }

            set
            {
                _LineasLotes = value;
                OnPropertyChanged("LineasLotes");
            }
        }

        public string Fk_Articulo_kit { get => _Fk_Articulo_kit; set { _Fk_Articulo_kit = value; OnPropertyChanged("Fk_Articulo_kit"); } }
        #endregion

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Literal names: renaming a property requires changing its string, or bindings stop
        /// refreshing. Raises on every set, even when the value is unchanged.
        /// </summary>
        protected void OnPropertyChanged(string prop)
        {
            if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(prop));
        }

        /// <summary>
        /// método para copiar las columnas de mi línea a las propiedades del mismo nombre del objeto recibido
        /// </summary>
        /// <param name="obj"></param>
        private void PasarLineaAObjeto(object obj)
        {
            PropertyInfo[] fila = this.GetType().GetProperties();

            foreach (var columna in fila)
            {

                if (obj.GetType().HasProperty(columna.Name))
                {

                    obj.SetPropertyValue(columna.Name, this.GetPropValue(columna.Name));

                }
            }
        }

    }

    /// <summary>
    /// Clase necesaria para pasar los parámetros del método GetPrecioCampaña que es un procedimiento almacenado contra la base de datos maestra.
    /// Los procedimientos almacenados contra esta base de datos admiten un número máximo de parámetros.
    /// Para poder admitir más parámetros, voy a agruparlos en el objeto DTOGetPrecioCampaña.
    /// </summary>
    public class DTOGetPrecioCampaña
    {
        /// <summary>
        /// Public fields with no change notification. WPF and Windows Forms binding work on
        /// properties, so controls do not see these. FechaAlbaran is not nullable and stays
        /// DateTime.MinValue unless set.
        /// </summary>
        public int seccion;
        public int campaña;
        public short tipoLiq;
        public string persona;
        public string articulo;
        public DateTime FechaAlbaran;
        public string Codigo_plantilla_precios_persona;
    }

    /// <summary>
    /// Same fields-only layout as DTOGetPrecioCampaña, with no notification.
    /// </summary>
    public class DTOGetPlantillaLiqRend
    {
        public int seccion;
        public int campaña;
        public string Codigo_plantilla_precios_persona;
    }

    /// <summary>
    /// Clase necesaria para pasar los parámetros del método BBDD.Repository.CambioCodigoDAL.TodosRegistros que es un procedimiento almacenado contra la base de datos maestra.
    /// Los procedimientos almacenados contra esta base de datos admiten un número máximo de parámetros.
    /// Para poder admitir más parámetros, voy a agruparlos en el objeto DTO_cambios_codigo.
    /// </summary>
    public class DTO_cambios_codigo
    {
        /// <summary>
        /// Plain properties with no change notification, so edits are not pushed to bound controls.
        /// </summary>
        private string _CodigoOrigen;
        private string _CodigoDestino;


        public string CodigoOrigen { get => _CodigoOrigen; set => _CodigoOrigen= value; }

        public string CodigoDestino { get => _CodigoDestino; set => _CodigoDestino= value; }
    }
}
