/*
 * Holds the settings for importing articles from an Excel sheet as a WPF view model: which sheet
 * column feeds each article field, the first data row, and fixed values and switches applied to
 * every imported article. Most setters store the value, raise PropertyChanged with the property
 * name and then write the value as text through Funciones.SaveSetting, using the same two fixed
 * section names and the property name as key. A few setters only notify, a few notify only on a
 * real change, and two only store. Lazily built RelayCommands expose real import, simulation and
 * cancel, and one more leaves the result view. Real import and simulation both run the same
 * Importar routine, and each sets SoloSimular first so Importar can read the mode.
 */
using Globales;
using Globales.ViewModel;
using System.Windows.Input;
using GalaSoft.MvvmLight.CommandWpf;

namespace Aplicacion.ViewModel
{
    public partial class ImportarArticulosExcelViewModel : ViewModelBase
    {
        /// <summary>
        /// Starts as null, meaning no first data row has been chosen; the setter accepts any int
        /// and does no range check.
        /// </summary>
        private int? _PrimeraFilaConDatos = null;
        /// <summary>
        /// Am primera linia amb dades
        /// </summary>
        public int? PrimeraFilaConDatos
        {
            get { return _PrimeraFilaConDatos; }
            set
            {
                // The field is written before notifying, so handlers that read the getter during
                // PropertyChanged see the new value; saving comes last, so if SaveSetting throws,
                // bound controls already show a value that was not saved.
                _PrimeraFilaConDatos = value;
                base.OnPropertyChanged("PrimeraFilaConDatos");

                // Nullable<int>.ToString does not throw when the value is null, so clearing the
                // row is also passed to SaveSetting; a row of 2 is saved as the text "2".
                Funciones.SaveSetting("Solrelor", "ImportarArticulosExcel", "PrimeraFilaConDatos", _PrimeraFilaConDatos.ToString());
            }
        }

        /// <summary>
        /// Full path of the file to read; unlike the column choices, it is kept in memory only and
        /// never passed to SaveSetting.
        /// </summary>
        private string _RutaFichero = null;
        /// <summary>
        /// FullPath del fitxer a importar
        /// </summary>
        public string RutaFichero
        {
            get { return _RutaFichero; }
            set
            {
                _RutaFichero = value;
                base.OnPropertyChanged("RutaFichero");
            }
        }

        /// <summary>
        /// The setter raises PropertyChanged on every assignment, even an unchanged value, and does
        /// not call SaveSetting.
        /// </summary>
        public int Tipo_importacion
        {
            get { return _Tipo_importacion; }
            set
            {
                _Tipo_importacion = value;
                base.OnPropertyChanged("Tipo_importacion");
            }
        }

        /// <summary>
        /// Starts as null, which stays distinct from false; true and false are saved as "True" and
        /// "False" through bool?.ToString.
        /// </summary>
        private bool? _CrearSiNoExiste = null;
        /// <summary>
        /// Crear els articles que no existeixen
        /// </summary>
        public bool? CrearSiNoExiste
        {
            get { return _CrearSiNoExiste; }
            set
            {
                _CrearSiNoExiste = value;
                base.OnPropertyChanged("CrearSiNoExiste");

                Funciones.SaveSetting("Solrelor", "ImportarArticulosExcel", "CrearSiNoExiste", _CrearSiNoExiste.ToString());
            }
        }

        /// <summary>
        /// The setter only stores the value: it raises no PropertyChanged and makes no SaveSetting
        /// call, so a change made from code is neither shown by bound controls nor written out.
        /// </summary>
        private bool? _AddCodProveedorYFamilia = null;
        /// <summary>
        /// Crear els articles que no existeixen amb el codi del proveidor i de la família concatenats
        /// </summary>
        public bool? AddCodProveedorYFamilia
        {
            get { return _AddCodProveedorYFamilia; }
            set
            {
                _AddCodProveedorYFamilia = value;
            }
        }

        /// <summary>
        /// The setter only stores the value, like AddCodProveedorYFamilia, so this option is
        /// neither notified nor saved.
        /// </summary>
        private bool? _QuitarGuionesCodigo = null;
        /// <summary>
        /// Eliminar guiones codigo
        /// </summary>
        public bool? QuitarGuionesCodigo
        {
            get { return _QuitarGuionesCodigo; }
            set
            {
                _QuitarGuionesCodigo = value;
            }
        }

        /// <summary>
        /// Unlike the two options above it, this one both notifies and is saved under its own name.
        /// </summary>
        private bool? _QuitarEspaciosYTruncarCodigo = null;
        /// <summary>
        /// Eliminar espais i truncar el codi
        /// </summary>
        public bool? QuitarEspaciosYTruncarCodigo
        {
            get { return _QuitarEspaciosYTruncarCodigo; }
            set
            {
                _QuitarEspaciosYTruncarCodigo = value;
                base.OnPropertyChanged("QuitarEspaciosYTruncarCodigo");

                Funciones.SaveSetting("Solrelor", "ImportarArticulosExcel", "QuitarEspaciosYTruncarCodigo", _QuitarEspaciosYTruncarCodigo.ToString());
            }
        }

        /// <summary>
        /// Each Col property holds the sheet column for one article field and starts as null,
        /// meaning no column is assigned. Any int is accepted, and nothing here stops two fields
        /// from naming the same column.
        /// </summary>
        private int? _ColCodigoArticulo = null;
        /// <summary>
        /// Columna amb el Codi de l'article
        /// </summary>
        public int? ColCodigoArticulo
        {
            get { return _ColCodigoArticulo; }
            set
            {
                _ColCodigoArticulo = value;
                base.OnPropertyChanged("ColCodigoArticulo");

                // Example: assigning 4 raises PropertyChanged("ColCodigoArticulo") and saves "4"
                // under the key ColCodigoArticulo. Assigning 4 again repeats both steps, because
                // this setter has no equality check.
                Funciones.SaveSetting("Solrelor", "ImportarArticulosExcel", "ColCodigoArticulo", _ColCodigoArticulo.ToString());
            }
        }

        private int? _ColNombreArticulo = null;
        /// <summary>
        /// Columna amb el Nom de l'article
        /// </summary>
        public int? ColNombreArticulo
        {
            get { return _ColNombreArticulo; }
            set
            {
                _ColNombreArticulo = value;
                base.OnPropertyChanged("ColNombreArticulo");

                Funciones.SaveSetting("Solrelor", "ImportarArticulosExcel", "ColNombreArticulo", _ColNombreArticulo.ToString());
            }
        }

        /// <summary>
        /// Follows the same pattern as ColCodigoArticulo: store, notify, then save under the key
        /// ColRegistroFito.
        /// </summary>
        private int? _ColRegistroFito = null;
        /// <summary>
        /// Columna amb el registre fitosanitari de l'article
        /// </summary>
        public int? ColRegistroFito
        {
            get { return _ColRegistroFito; }
            set
            {
                _ColRegistroFito = value;
                base.OnPropertyChanged("ColRegistroFito");

                Funciones.SaveSetting("Solrelor", "ImportarArticulosExcel", "ColRegistroFito", _ColRegistroFito.ToString());
            }
        }

        /// <summary>
        /// Holds only the column index of the expiry date; this property does no date parsing.
        /// </summary>
        private int? _ColFechaCaducidad = null;
        /// <summary>
        /// Columna amb la data de caducitat de l'article
        /// </summary>
        public int? ColFechaCaducidad
        {
            get { return _ColFechaCaducidad; }
            set
            {
                _ColFechaCaducidad = value;
                base.OnPropertyChanged("ColFechaCaducidad");

                Funciones.SaveSetting("Solrelor", "ImportarArticulosExcel", "ColFechaCaducidad", _ColFechaCaducidad.ToString());
            }
        }

        /// <summary>
        /// Holds the column of the barcode value and is saved under ColGtin13. Storing it does not
        /// check that the column holds thirteen digits.
        /// </summary>
        private int? _ColGtin13 = null;
        /// <summary>
        /// Columna amb el codi de barres de l'article
        /// </summary>
        public int? ColGtin13
        {
            get { return _ColGtin13; }
            set
            {
                _ColGtin13 = value;
                base.OnPropertyChanged("ColGtin13");

                Funciones.SaveSetting("Solrelor", "ImportarArticulosExcel", "ColGtin13", _ColGtin13.ToString());
            }
        }

        /// <summary>
        /// Holds the supplier name column. ColReferenciaTercero below holds the supplier's own
        /// reference, so the two are usually set together.
        /// </summary>
        private int? _ColProveedor = null;
        /// <summary>
        /// Columna amb el Nombre del proveedor de l'article
        /// </summary>
        public int? ColProveedor
        {
            get { return _ColProveedor; }
            set
            {
                _ColProveedor = value;
                base.OnPropertyChanged("ColProveedor");

                Funciones.SaveSetting("Solrelor", "ImportarArticulosExcel", "ColProveedor", _ColProveedor.ToString());
            }
        }

        private int? _ColReferenciaTercero = null;
        /// <summary>
        /// Columna amb el codi de referencia del proveedor
        /// </summary>
        public int? ColReferenciaTercero
        {
            get { return _ColReferenciaTercero; }
            set
            {
                _ColReferenciaTercero = value;
                base.OnPropertyChanged("ColReferenciaTercero");

                Funciones.SaveSetting("Solrelor", "ImportarArticulosExcel", "ColReferenciaTercero", _ColReferenciaTercero.ToString());
            }
        }

        /// <summary>
        /// Saved under ColCodigoSecundario on every assignment, in the same order as the other
        /// column setters.
        /// </summary>
        private int? _ColCodigoSecundario = null;
        /// <summary>
        /// Columna amb el codi secundari
        /// </summary>
        public int? ColCodigoSecundario
        {
            get { return _ColCodigoSecundario; }
            set
            {
                _ColCodigoSecundario = value;
                base.OnPropertyChanged("ColCodigoSecundario");

                Funciones.SaveSetting("Solrelor", "ImportarArticulosExcel", "ColCodigoSecundario", _ColCodigoSecundario.ToString());
            }
        }

        /// <summary>
        /// Holds the notes column; same store, notify and save sequence.
        /// </summary>
        private int? _ColNotas = null;
        /// <summary>
        /// Columna amb les notes
        /// </summary>
        public int? ColNotas
        {
            get { return _ColNotas; }
            set
            {
                _ColNotas = value;
                base.OnPropertyChanged("ColNotas");

                Funciones.SaveSetting("Solrelor", "ImportarArticulosExcel", "ColNotas", _ColNotas.ToString());
            }
        }

        /// <summary>
        /// Holds the internal family name column. Its setter is the only column setter here that
        /// uses the null-conditional operator.
        /// </summary>
        private int? _ColFamiliaInterno = null;
        /// <summary>
        /// Columna amb el Nombre de la familia de l'article interna
        /// </summary>
        public int? ColFamiliaInterno
        {
            get { return _ColFamiliaInterno; }
            set
            {
                _ColFamiliaInterno = value;
                base.OnPropertyChanged("ColFamiliaInterno");

                // Because of ?. a cleared column passes a null string to SaveSetting, while the
                // other column setters pass the string returned by Nullable<int>.ToString, so this
                // key is saved in a different form from its neighbours when cleared.
                Funciones.SaveSetting("Solrelor", "ImportarArticulosExcel", "ColFamiliaInterno", _ColFamiliaInterno?.ToString());
            }
        }

        /// <summary>
        /// Holds the sales VAT group column. The purchase VAT group has its own column in
        /// ColGrupoIvaCompras.
        /// </summary>
        private int? _ColGrupoIva = null;
        /// <summary>
        /// Columna amb el Grupo iva de ventas de l'article
        /// </summary>
        public int? ColGrupoIva
        {
            get { return _ColGrupoIva; }
            set
            {
                _ColGrupoIva = value;
                base.OnPropertyChanged("ColGrupoIva");

                Funciones.SaveSetting("Solrelor", "ImportarArticulosExcel", "ColGrupoIva", _ColGrupoIva.ToString());
            }
        }

        /// <summary>
        /// ColGrupoArticulo and ColGrupo2 to ColGrupo9 each map one group column. Their summaries
        /// are identical, so only the property and key names tell them apart.
        /// </summary>
        private int? _ColGrupoArticulo = null;
        /// <summary>
        /// Columna amb el Nombre de grupo de l'article
        /// </summary>
        public int? ColGrupoArticulo
        {
            get { return _ColGrupoArticulo; }
            set
            {
                _ColGrupoArticulo = value;
                base.OnPropertyChanged("ColGrupoArticulo");

                Funciones.SaveSetting("Solrelor", "ImportarArticulosExcel", "ColGrupoArticulo", _ColGrupoArticulo.ToString());
            }
        }

        /// <summary>
        /// Second group column, saved under ColGrupo2; the same pattern continues through
        /// ColGrupo9.
        /// </summary>
        private int? _ColGrupo2 = null;
        /// <summary>
        /// Columna amb el Nombre de grupo de l'article
        /// </summary>
        public int? ColGrupo2
        {
            get { return _ColGrupo2; }
            set
            {
                _ColGrupo2 = value;
                base.OnPropertyChanged("ColGrupo2");

                Funciones.SaveSetting("Solrelor", "ImportarArticulosExcel", "ColGrupo2", _ColGrupo2.ToString());
            }
        }

        private int? _ColGrupo3 = null;
        /// <summary>
        /// Columna amb el Nombre de grupo de l'article
        /// </summary>
        public int? ColGrupo3
        {
            get { return _ColGrupo3; }
            set
            {
                _ColGrupo3 = value;
                base.OnPropertyChanged("ColGrupo3");

                Funciones.SaveSetting("Solrelor", "ImportarArticulosExcel", "ColGrupo3", _ColGrupo3.ToString());
            }
        }

        private int? _ColGrupo4 = null;
        /// <summary>
        /// Columna amb el Nombre de grupo de l'article
        /// </summary>
        public int? ColGrupo4
        {
            get { return _ColGrupo4; }
            set
            {
                _ColGrupo4 = value;
                base.OnPropertyChanged("ColGrupo4");

                Funciones.SaveSetting("Solrelor", "ImportarArticulosExcel", "ColGrupo4", _ColGrupo4.ToString());
            }
        }

        /// <summary>
        /// Each group setter notifies and saves even when the same column is assigned again.
        /// </summary>
        private int? _ColGrupo5 = null;
        /// <summary>
        /// Columna amb el Nombre de grupo de l'article
        /// </summary>
        public int? ColGrupo5
        {
            get { return _ColGrupo5; }
            set
            {
                _ColGrupo5 = value;
                base.OnPropertyChanged("ColGrupo5");

                Funciones.SaveSetting("Solrelor", "ImportarArticulosExcel", "ColGrupo5", _ColGrupo5.ToString());
            }
        }

        private int? _ColGrupo6 = null;
        /// <summary>
        /// Columna amb el Nombre de grupo de l'article
        /// </summary>
        public int? ColGrupo6
        {
            get { return _ColGrupo6; }
            set
            {
                _ColGrupo6 = value;
                base.OnPropertyChanged("ColGrupo6");

                Funciones.SaveSetting("Solrelor", "ImportarArticulosExcel", "ColGrupo6", _ColGrupo6.ToString());
            }
        }

        private int? _ColGrupo7 = null;
        /// <summary>
        /// Columna amb el Nombre de grupo de l'article
        /// </summary>
        public int? ColGrupo7
        {
            get { return _ColGrupo7; }
            set
            {
                _ColGrupo7 = value;
                base.OnPropertyChanged("ColGrupo7");

                Funciones.SaveSetting("Solrelor", "ImportarArticulosExcel", "ColGrupo7", _ColGrupo7.ToString());
            }
        }

        private int? _ColGrupo8 = null;
        /// <summary>
        /// Columna amb el Nombre de grupo de l'article
        /// </summary>
        public int? ColGrupo8
        {
            get { return _ColGrupo8; }
            set
            {
                _ColGrupo8 = value;
                base.OnPropertyChanged("ColGrupo8");

                Funciones.SaveSetting("Solrelor", "ImportarArticulosExcel", "ColGrupo8", _ColGrupo8.ToString());
            }
        }

        /// <summary>
        /// Last of the group columns; its key is ColGrupo9.
        /// </summary>
        private int? _ColGrupo9 = null;
        /// <summary>
        /// Columna amb el Nombre de grupo de l'article
        /// </summary>
        public int? ColGrupo9
        {
            get { return _ColGrupo9; }
            set
            {
                _ColGrupo9 = value;
                base.OnPropertyChanged("ColGrupo9");

                Funciones.SaveSetting("Solrelor", "ImportarArticulosExcel", "ColGrupo9", _ColGrupo9.ToString());
            }
        }

        /// <summary>
        /// ColTarifa1 to ColTarifa20 each map one sale price column and are saved under their own
        /// name. For example, setting ColTarifa7 to 12 saves "12" under the key ColTarifa7.
        /// </summary>
        private int? _ColTarifa1 = null;
        /// <summary>
        /// Columna amb el PVP1 de l'article
        /// </summary>
        public int? ColTarifa1
        {
            get { return _ColTarifa1; }
            set
            {
                _ColTarifa1 = value;
                base.OnPropertyChanged("ColTarifa1");

                Funciones.SaveSetting("Solrelor", "ImportarArticulosExcel", "ColTarifa1", _ColTarifa1.ToString());
            }
        }

        private int? _ColTarifa2 = null;
        /// <summary>
        /// Columna amb el PVP2 de l'article
        /// </summary>
        public int? ColTarifa2
        {
            get { return _ColTarifa2; }
            set
            {
                _ColTarifa2 = value;
                base.OnPropertyChanged("ColTarifa2");

                Funciones.SaveSetting("Solrelor", "ImportarArticulosExcel", "ColTarifa2", _ColTarifa2.ToString());
            }
        }

        private int? _ColTarifa3 = null;
        /// <summary>
        /// Columna amb el PVP3 de l'article
        /// </summary>
        public int? ColTarifa3
        {
            get { return _ColTarifa3; }
            set
            {
                _ColTarifa3 = value;
                base.OnPropertyChanged("ColTarifa3");

                Funciones.SaveSetting("Solrelor", "ImportarArticulosExcel", "ColTarifa3", _ColTarifa3.ToString());
            }
        }

        private int? _ColTarifa4 = null;
        /// <summary>
        /// Columna amb el PVP4 de l'article
        /// </summary>
        public int? ColTarifa4
        {
            get { return _ColTarifa4; }
            set
            {
                _ColTarifa4 = value;
                base.OnPropertyChanged("ColTarifa4");

                Funciones.SaveSetting("Solrelor", "ImportarArticulosExcel", "ColTarifa4", _ColTarifa4.ToString());
            }
        }

        /// <summary>
        /// The price column setters are independent of each other, so any subset of the twenty can
        /// be mapped and the rest left null.
        /// </summary>
        private int? _ColTarifa5 = null;
        /// <summary>
        /// Columna amb el PVP5 de l'article
        /// </summary>
        public int? ColTarifa5
        {
            get { return _ColTarifa5; }
            set
            {
                _ColTarifa5 = value;
                base.OnPropertyChanged("ColTarifa5");

                Funciones.SaveSetting("Solrelor", "ImportarArticulosExcel", "ColTarifa5", _ColTarifa5.ToString());
            }
        }

        private int? _ColTarifa6 = null;
        /// <summary>
        /// Columna amb el PVP6 de l'article
        /// </summary>
        public int? ColTarifa6
        {
            get { return _ColTarifa6; }
            set
            {
                _ColTarifa6 = value;
                base.OnPropertyChanged("ColTarifa6");

                Funciones.SaveSetting("Solrelor", "ImportarArticulosExcel", "ColTarifa6", _ColTarifa6.ToString());
            }
        }

        private int? _ColTarifa7 = null;
        /// <summary>
        /// Columna amb el PVP7 de l'article
        /// </summary>
        public int? ColTarifa7
        {
            get { return _ColTarifa7; }
            set
            {
                _ColTarifa7 = value;
                base.OnPropertyChanged("ColTarifa7");

                Funciones.SaveSetting("Solrelor", "ImportarArticulosExcel", "ColTarifa7", _ColTarifa7.ToString());
            }
        }

        private int? _ColTarifa8 = null;
        /// <summary>
        /// Columna amb el PVP8 de l'article
        /// </summary>
        public int? ColTarifa8
        {
            get { return _ColTarifa8; }
            set
            {
                _ColTarifa8 = value;
                base.OnPropertyChanged("ColTarifa8");

                Funciones.SaveSetting("Solrelor", "ImportarArticulosExcel", "ColTarifa8", _ColTarifa8.ToString());
            }
        }

        private int? _ColTarifa9 = null;
        /// <summary>
        /// Columna amb el PVP9 de l'article
        /// </summary>
        public int? ColTarifa9
        {
            get { return _ColTarifa9; }
            set
            {
                _ColTarifa9 = value;
                base.OnPropertyChanged("ColTarifa9");

                Funciones.SaveSetting("Solrelor", "ImportarArticulosExcel", "ColTarifa9", _ColTarifa9.ToString());
            }
        }

        /// <summary>
        /// From ColTarifa10 on, the key and property names have two digits, and the keys match them
        /// exactly.
        /// </summary>
        private int? _ColTarifa10 = null;
        /// <summary>
        /// Columna amb el PVP10 de l'article
        /// </summary>
        public int? ColTarifa10
        {
            get { return _ColTarifa10; }
            set
            {
                _ColTarifa10 = value;
                base.OnPropertyChanged("ColTarifa10");

                Funciones.SaveSetting("Solrelor", "ImportarArticulosExcel", "ColTarifa10", _ColTarifa10.ToString());
            }
        }

        private int? _ColTarifa11 = null;
        /// <summary>
        /// Columna amb el PVP11 de l'article
        /// </summary>
        public int? ColTarifa11
        {
            get { return _ColTarifa11; }
            set
            {
                _ColTarifa11 = value;
                base.OnPropertyChanged("ColTarifa11");

                Funciones.SaveSetting("Solrelor", "ImportarArticulosExcel", "ColTarifa11", _ColTarifa11.ToString());
            }
        }

        private int? _ColTarifa12 = null;
        /// <summary>
        /// Columna amb el PVP12 de l'article
        /// </summary>
        public int? ColTarifa12
        {
            get { return _ColTarifa12; }
            set
            {
                _ColTarifa12 = value;
                base.OnPropertyChanged("ColTarifa12");

                Funciones.SaveSetting("Solrelor", "ImportarArticulosExcel", "ColTarifa12", _ColTarifa12.ToString());
            }
        }

        private int? _ColTarifa13 = null;
        /// <summary>
        /// Columna amb el PVP13 de l'article
        /// </summary>
        public int? ColTarifa13
        {
            get { return _ColTarifa13; }
            set
            {
                _ColTarifa13 = value;
                base.OnPropertyChanged("ColTarifa13");

                Funciones.SaveSetting("Solrelor", "ImportarArticulosExcel", "ColTarifa13", _ColTarifa13.ToString());
            }
        }

        private int? _ColTarifa14 = null;
        /// <summary>
        /// Columna amb el PVP14 de l'article
        /// </summary>
        public int? ColTarifa14
        {
            get { return _ColTarifa14; }
            set
            {
                _ColTarifa14 = value;
                base.OnPropertyChanged("ColTarifa14");

                Funciones.SaveSetting("Solrelor", "ImportarArticulosExcel", "ColTarifa14", _ColTarifa14.ToString());
            }
        }

        private int? _ColTarifa15 = null;
        /// <summary>
        /// Columna amb el PVP15 de l'article
        /// </summary>
        public int? ColTarifa15
        {
            get { return _ColTarifa15; }
            set
            {
                _ColTarifa15 = value;
                base.OnPropertyChanged("ColTarifa15");

                Funciones.SaveSetting("Solrelor", "ImportarArticulosExcel", "ColTarifa15", _ColTarifa15.ToString());
            }
        }

        private int? _ColTarifa16 = null;
        /// <summary>
        /// Columna amb el PVP16 de l'article
        /// </summary>
        public int? ColTarifa16
        {
            get { return _ColTarifa16; }
            set
            {
                _ColTarifa16 = value;
                base.OnPropertyChanged("ColTarifa16");

                Funciones.SaveSetting("Solrelor", "ImportarArticulosExcel", "ColTarifa16", _ColTarifa16.ToString());
            }
        }

        private int? _ColTarifa17 = null;
        /// <summary>
        /// Columna amb el PVP17 de l'article
        /// </summary>
        public int? ColTarifa17
        {
            get { return _ColTarifa17; }
            set
            {
                _ColTarifa17 = value;
                base.OnPropertyChanged("ColTarifa17");

                Funciones.SaveSetting("Solrelor", "ImportarArticulosExcel", "ColTarifa17", _ColTarifa17.ToString());
            }
        }

        private int? _ColTarifa18 = null;
        /// <summary>
        /// Columna amb el PVP18 de l'article
        /// </summary>
        public int? ColTarifa18
        {
            get { return _ColTarifa18; }
            set
            {
                _ColTarifa18 = value;
                base.OnPropertyChanged("ColTarifa18");

                Funciones.SaveSetting("Solrelor", "ImportarArticulosExcel", "ColTarifa18", _ColTarifa18.ToString());
            }
        }

        private int? _ColTarifa19 = null;
        /// <summary>
        /// Columna amb el PVP19 de l'article
        /// </summary>
        public int? ColTarifa19
        {
            get { return _ColTarifa19; }
            set
            {
                _ColTarifa19 = value;
                base.OnPropertyChanged("ColTarifa19");

                Funciones.SaveSetting("Solrelor", "ImportarArticulosExcel", "ColTarifa19", _ColTarifa19.ToString());
            }
        }

        /// <summary>
        /// Last sale price column, saved under ColTarifa20.
        /// </summary>
        private int? _ColTarifa20 = null;
        /// <summary>
        /// Columna amb el PVP20 de l'article
        /// </summary>
        public int? ColTarifa20
        {
            get { return _ColTarifa20; }
            set
            {
                _ColTarifa20 = value;
                base.OnPropertyChanged("ColTarifa20");

                Funciones.SaveSetting("Solrelor", "ImportarArticulosExcel", "ColTarifa20", _ColTarifa20.ToString());
            }
        }

        /// <summary>
        /// Two purchase price columns, kept separate from the twenty sale price columns and saved
        /// under their own keys.
        /// </summary>
        private int? _ColTarifaCompra1 = null;
        /// <summary>
        /// Columna amb el PVP Compra1 de l'article
        /// </summary>
        public int? ColTarifaCompra1
        {
            get { return _ColTarifaCompra1; }
            set
            {
                _ColTarifaCompra1 = value;
                base.OnPropertyChanged("ColTarifaCompra1");

                Funciones.SaveSetting("Solrelor", "ImportarArticulosExcel", "ColTarifaCompra1", _ColTarifaCompra1.ToString());
            }
        }

        private int? _ColTarifaCompra2 = null;
        /// <summary>
        /// Columna amb el PVP Compra2 de l'article
        /// </summary>
        public int? ColTarifaCompra2
        {
            get { return _ColTarifaCompra2; }
            set
            {
                _ColTarifaCompra2 = value;
                base.OnPropertyChanged("ColTarifaCompra2");

                Funciones.SaveSetting("Solrelor", "ImportarArticulosExcel", "ColTarifaCompra2", _ColTarifaCompra2.ToString());
            }
        }

        /// <summary>
        /// Starts at 0 rather than null, so with no user choice the tax column is read under the
        /// first criterion in the summary list.
        /// </summary>
        private short? _impuestosTipos = 0;
        /// <summary>
        /// El contenido de ColCodigoImpuesto se interpreta según este criterio 0=codi del impost, 1=tipus del impost, 2=Nom del impost, 3=Abreviatura del impost
        /// </summary>
        public short? ImpuestosTipos
        {
            get { return _impuestosTipos; }
            set
            {
                // The lifted != on short? compares values and treats null as different from 0.
                // Setting 0 over 0 raises nothing, while setting null over 0 notifies.
                if (_impuestosTipos != value)
                {
                    _impuestosTipos = value;
                    base.OnPropertyChanged("ImpuestosTipos");
                }
            }
        }

        /// <summary>
        /// Unlike most Col properties, this column and ColUnidadesImpuesto are never passed to
        /// SaveSetting, and they notify only when the value really changes.
        /// </summary>
        private int? _ColCodigoImpuesto = null;
        /// <summary>
        /// Columna amb el ColCodigoImpuesto{ImpuestosTipos} de l'article
        /// </summary>
        public int? ColCodigoImpuesto
        {
            get { return _ColCodigoImpuesto; }
            set
            {
                // Example: the field holds 5 and 5 is set again, so no event is raised; setting 6
                // stores it and raises ColCodigoImpuesto once.
                if (_ColCodigoImpuesto != value)
                {
                    _ColCodigoImpuesto = value;
                    base.OnPropertyChanged("ColCodigoImpuesto");
                }
            }
        }

        /// <summary>
        /// Holds the tax units column. It has the same guarded, memory-only setter as
        /// ColCodigoImpuesto.
        /// </summary>
        private int? _ColUnidadesImpuesto = null;
        /// <summary>
        /// Columna amb el unidades de impuesto
        /// </summary>
        public int? ColUnidadesImpuesto
        {
            get { return _ColUnidadesImpuesto; }
            set
            {
                if (_ColUnidadesImpuesto != value)
                {
                    _ColUnidadesImpuesto = value;
                    base.OnPropertyChanged("ColUnidadesImpuesto");
                }
            }
        }

        /// <summary>
        /// Starts true. It is kept in memory only and notifies only when the value actually
        /// changes.
        /// </summary>
        private bool _BorrarImpuestosMismoTipo = true;
        public bool BorrarImpuestosMismoTipo
        {
            get { return _BorrarImpuestosMismoTipo; }
            set
            {
                if (_BorrarImpuestosMismoTipo != value)
                {
                    _BorrarImpuestosMismoTipo = value;
                    base.OnPropertyChanged("BorrarImpuestosMismoTipo");
                }
            }
        }

        /// <summary>
        /// Holds the sell-by date column. Saved under ColFechaLimiteVenta with the unguarded store,
        /// notify and save setter.
        /// </summary>
        private int? _ColFechaLimiteVenta = null;
        /// <summary>
        /// Columna amb la data límit de venda de l'article
        /// </summary>
        public int? ColFechaLimiteVenta
        {
            get { return _ColFechaLimiteVenta; }
            set
            {
                _ColFechaLimiteVenta = value;
                base.OnPropertyChanged("ColFechaLimiteVenta");

                Funciones.SaveSetting("Solrelor", "ImportarArticulosExcel", "ColFechaLimiteVenta", _ColFechaLimiteVenta.ToString());
            }
        }

        /// <summary>
        /// Holds the storage-limit date column, handled the same way under its own key.
        /// </summary>
        private int? _ColFechaLimiteAlmacenamiento = null;
        /// <summary>
        /// Columna amb la data límit d'emmagatzematge de l'article
        /// </summary>
        public int? ColFechaLimiteAlmacenamiento
        {
            get { return _ColFechaLimiteAlmacenamiento; }
            set
            {
                _ColFechaLimiteAlmacenamiento = value;
                base.OnPropertyChanged("ColFechaLimiteAlmacenamiento");

                Funciones.SaveSetting("Solrelor", "ImportarArticulosExcel", "ColFechaLimiteAlmacenamiento", _ColFechaLimiteAlmacenamiento.ToString());
            }
        }

        /// <summary>
        /// Holds the cancellation reason column; saved under ColMotivoCancelacion.
        /// </summary>
        private int? _ColMotivoCancelacion = null;
        /// <summary>
        /// Columna amb el motiu de cancel·lació de l'article
        /// </summary>
        public int? ColMotivoCancelacion
        {
            get { return _ColMotivoCancelacion; }
            set
            {
                _ColMotivoCancelacion = value;
                base.OnPropertyChanged("ColMotivoCancelacion");

                Funciones.SaveSetting("Solrelor", "ImportarArticulosExcel", "ColMotivoCancelacion", _ColMotivoCancelacion.ToString());
            }
        }

        /// <summary>
        /// Saved under ColFormulado every time it is assigned.
        /// </summary>
        private int? _ColFormulado = null;
        /// <summary>
        /// Columna amb el formulado
        /// </summary>
        public int? ColFormulado
        {
            get { return _ColFormulado; }
            set
            {
                _ColFormulado = value;
                base.OnPropertyChanged("ColFormulado");

                Funciones.SaveSetting("Solrelor", "ImportarArticulosExcel", "ColFormulado", _ColFormulado.ToString());
            }
        }

        /// <summary>
        /// Holds the holder column; saved under ColTitular.
        /// </summary>
        private int? _ColTitular = null;
        /// <summary>
        /// Columna amb el titular de l'article
        /// </summary>
        public int? ColTitular
        {
            get { return _ColTitular; }
            set
            {
                _ColTitular = value;
                base.OnPropertyChanged("ColTitular");

                Funciones.SaveSetting("Solrelor", "ImportarArticulosExcel", "ColTitular", _ColTitular.ToString());
            }
        }

        /// <summary>
        /// Holds the official name column, kept apart from ColNombreArticulo and saved under its
        /// own key.
        /// </summary>
        private int? _ColNombreOficial = null;
        /// <summary>
        /// Columna amb el nom oficial de l'article
        /// </summary>
        public int? ColNombreOficial
        {
            get { return _ColNombreOficial; }
            set
            {
                _ColNombreOficial = value;
                base.OnPropertyChanged("ColNombreOficial");

                Funciones.SaveSetting("Solrelor", "ImportarArticulosExcel", "ColNombreOficial", _ColNombreOficial.ToString());
            }
        }

        /// <summary>
        /// Starts at 0, the first entry in its summary list. The setter notifies on every
        /// assignment and does not save the choice.
        /// </summary>
        private byte? _TipoClaveBuscarGenerar = 0;
        /// <summary>
        /// CODIGO_ARTICULO = 0,
        /// REGISTRO_FITO,
        /// GTIN13
        /// </summary>
        public byte? TipoClaveBuscarGenerar
        {
            get { return _TipoClaveBuscarGenerar; }
            set
            {
                _TipoClaveBuscarGenerar = value;

                base.OnPropertyChanged("TipoClaveBuscarGenerar");
            }
        }

        /// <summary>
        /// Starts false, the bool default. It notifies on every set, even an unchanged one, and is
        /// not saved.
        /// </summary>
        private bool _ButtonIsEnabled;
        public bool ButtonIsEnabled
        {
            get { return _ButtonIsEnabled; }
            set
            {
                _ButtonIsEnabled = value;

                base.OnPropertyChanged("ButtonIsEnabled");
            }
        }

        /// <summary>
        /// A plain bool, so SaveSetting always receives "True" or "False", never a null value.
        /// </summary>
        private bool _SobreEscribir = false;
        /// <summary>
        /// Sobreescriure les dades existents
        /// </summary>
        public bool SobreEscribir
        {
            get { return _SobreEscribir; }
            set
            {
                _SobreEscribir = value;
                base.OnPropertyChanged("SobreEscribir");

                Funciones.SaveSetting("Solrelor", "ImportarArticulosExcel", "SobreEscribir", _SobreEscribir.ToString());
            }
        }

        /// <summary>
        /// Starts false and is kept in memory only.
        /// </summary>
        private bool _Titulo = false;
        public bool Titulo
        {
            get { return _Titulo; }
            set
            {
                _Titulo = value;
                base.OnPropertyChanged("Titulo");
            }
        }

        /// <summary>
        /// Holds the purchase VAT group column, the counterpart of ColGrupoIva; saved under
        /// ColGrupoIvaCompras.
        /// </summary>
        private int? _ColGrupoIvaCompras = null;
        /// <summary>
        /// Columna amb el Grupo iva de compra de l'article
        /// </summary>
        public int? ColGrupoIvaCompras
        {
            get { return _ColGrupoIvaCompras; }
            set
            {
                _ColGrupoIvaCompras = value;
                base.OnPropertyChanged("ColGrupoIvaCompras");

                Funciones.SaveSetting("Solrelor", "ImportarArticulosExcel", "ColGrupoIvaCompras", _ColGrupoIvaCompras.ToString());
            }
        }

        /// <summary>
        /// The string settings are passed to SaveSetting as they are, without ToString, so a null
        /// value reaches SaveSetting as null.
        /// </summary>
        private string _TipoSeccionFijo;
        /// <summary>
        /// Tipus de secció fix per als articles
        /// </summary>
        public string TipoSeccionFijo
        {
            get { return _TipoSeccionFijo; }
            set
            {
                _TipoSeccionFijo = value;
                base.OnPropertyChanged("TipoSeccionFijo");

                Funciones.SaveSetting("Solrelor", "ImportarArticulosExcel", "TipoSeccionFijo", _TipoSeccionFijo);
            }
        }

        /// <summary>
        /// The three lot-selection values are nullable bytes saved through ToString; for example, 2
        /// is saved as "2".
        /// </summary>
        private byte? _SeleccionLotesComprasFijo = null;
        /// <summary>
        /// Selecció de lots fixa per a compres
        /// </summary>
        public byte? SeleccionLotesComprasFijo
        {
            get { return _SeleccionLotesComprasFijo; }
            set
            {
                _SeleccionLotesComprasFijo = value;
                base.OnPropertyChanged("SeleccionLotesComprasFijo");

                Funciones.SaveSetting("Solrelor", "ImportarArticulosExcel", "SeleccionLotesComprasFijo", _SeleccionLotesComprasFijo.ToString());
            }
        }

        private byte? _SeleccionLotesVentasFijo = null;
        /// <summary>
        /// Selecció de lots fixa per a vendes
        /// </summary>
        public byte? SeleccionLotesVentasFijo
        {
            get { return _SeleccionLotesVentasFijo; }
            set
            {
                _SeleccionLotesVentasFijo = value;
                base.OnPropertyChanged("SeleccionLotesVentasFijo");

                Funciones.SaveSetting("Solrelor", "ImportarArticulosExcel", "SeleccionLotesVentasFijo", _SeleccionLotesVentasFijo.ToString());
            }
        }

        private byte? _SeleccionLotesTpvFijo = null;
        /// <summary>
        /// Selecció de lots fixa per al TPV
        /// </summary>
        public byte? SeleccionLotesTpvFijo
        {
            get { return _SeleccionLotesTpvFijo; }
            set
            {
                _SeleccionLotesTpvFijo = value;
                base.OnPropertyChanged("SeleccionLotesTpvFijo");

                Funciones.SaveSetting("Solrelor", "ImportarArticulosExcel", "SeleccionLotesTpvFijo", _SeleccionLotesTpvFijo.ToString());
            }
        }

        /// <summary>
        /// Saved as the raw string under LotePorDefectoFijo; no lookup or validation is done here.
        /// </summary>
        private string _LotePorDefectoFijo;
        /// <summary>
        /// Lot per defecte fix per als articles
        /// </summary>
        public string LotePorDefectoFijo
        {
            get { return _LotePorDefectoFijo; }
            set
            {
                _LotePorDefectoFijo = value;
                base.OnPropertyChanged("LotePorDefectoFijo");

                Funciones.SaveSetting("Solrelor", "ImportarArticulosExcel", "LotePorDefectoFijo", _LotePorDefectoFijo);
            }
        }

        /// <summary>
        /// Purchase and sales accounts are separate string settings, each saved under its own key
        /// whenever it is assigned.
        /// </summary>
        private string _CuentaComprasFija;
        /// <summary>
        /// Compte de compres fix per als articles
        /// </summary>
        public string CuentaComprasFija
        {
            get { return _CuentaComprasFija; }
            set
            {
                _CuentaComprasFija = value;
                base.OnPropertyChanged("CuentaComprasFija");

                Funciones.SaveSetting("Solrelor", "ImportarArticulosExcel", "CuentaComprasFija", _CuentaComprasFija);
            }
        }

        private string _CuentaVentasFija;
        /// <summary>
        /// Compte de vendes fix per als articles
        /// </summary>
        public string CuentaVentasFija
        {
            get { return _CuentaVentasFija; }
            set
            {
                _CuentaVentasFija = value;
                base.OnPropertyChanged("CuentaVentasFija");

                Funciones.SaveSetting("Solrelor", "ImportarArticulosExcel", "CuentaVentasFija", _CuentaVentasFija);
            }
        }

        /// <summary>
        /// These fields hold the state of a run. _SoloSimular selects simulation or real import,
        /// and _MostrandoResultado is cleared when leaving the result view. The rest hold a result
        /// tab index, incidence text, two nullable decimals and two status texts.
        /// </summary>
        private bool _SoloSimular;
        private bool _MostrandoResultado;
        private int _PestanaResultado;
        private string _TextoIncidencias;
        /// <summary>
        /// Nullable decimals, so each can be empty rather than zero.
        /// </summary>
        private decimal? _PBMaximo;
        private decimal? _PBValue;
        private string _Estado;
        private string _TextoPB;

        #region Commands y métodos de los commands

        /// <summary>
        /// Each command is created on the first read of its property and cached in its field. Every
        /// later read, and every binding, gets the same RelayCommand instance.
        /// </summary>
        private RelayCommand _ImportarArticulosCommand;
        public ICommand ImportarArticulosCommand
        {
            get
            {
                // Built with an action only and no canExecute delegate, so the command always
                // reports itself as executable.
                return _ImportarArticulosCommand ?? (_ImportarArticulosCommand = new RelayCommand(ImportarReal));
            }
        }

        private RelayCommand _SimularImportacionCommand;
        public ICommand SimularImportacionCommand
        {
            get
            {
                // Same lazy creation as the import command, but it points to SimularImportacion,
                // which differs only in the SoloSimular value.
                return _SimularImportacionCommand ?? (_SimularImportacionCommand = new RelayCommand(SimularImportacion));
            }
        }

        private RelayCommand _CancelarProcesoCommand;
        public ICommand CancelarProcesoCommand
        {
            get
            {
                // Wraps CancelarProceso with the same lazy, cached creation.
                return _CancelarProcesoCommand ?? (_CancelarProcesoCommand = new RelayCommand(CancelarProceso));
            }
        }

        /// <summary>
        /// Notifies on every assignment; nothing in this setter checks or changes other state.
        /// </summary>
        private bool _ProcesoEnMarcha;
        public bool ProcesoEnMarcha
        {
            get { return _ProcesoEnMarcha; }
            set
            {
                _ProcesoEnMarcha = value;

                base.OnPropertyChanged("ProcesoEnMarcha");
            }
        }

        /// <summary>
        /// Setting this only raises PropertyChanged; the setter itself does not stop any work.
        /// </summary>
        private bool _CancelacionSolicitada;
        public bool CancelacionSolicitada
        {
            get { return _CancelacionSolicitada; }
            set
            {
                _CancelacionSolicitada = value;

                base.OnPropertyChanged("CancelacionSolicitada");
            }
        }

        private RelayCommand _VolverConfiguracionCommand;
        public ICommand VolverConfiguracionCommand
        {
            get
            {
                // Cached like the other commands; it runs VolverConfiguracion.
                return _VolverConfiguracionCommand ?? (_VolverConfiguracionCommand = new RelayCommand(VolverConfiguracion));
            }
        }

        /// <summary>
        /// Sets SoloSimular to false before calling Importar, so a flag left on by an earlier
        /// simulation cannot carry into a real import.
        /// </summary>
        private void ImportarReal()
        {
            SoloSimular = false;

            Importar();
        }

        /// <summary>
        /// Sets SoloSimular to true first; Importar is shared with ImportarReal, and this flag is
        /// the only difference between the two entry points.
        /// </summary>
        private void SimularImportacion()
        {
            SoloSimular = true;

            Importar();
        }

        /// <summary>
        /// Only clears MostrandoResultado. Column and option settings keep their values, so the
        /// next run uses the same mapping.
        /// </summary>
        private void VolverConfiguracion()
        {
            MostrandoResultado = false;
        }

        #endregion

    }
}
