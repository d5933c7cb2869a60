/*
 * Manages Excel color options kept on the static OAS class. The constructor loads them, and
 * RestaurarValoresExcel writes default values back onto OAS.OpcionesExcel. GuardarValoresExcel
 * copies the four color values into the application settings and saves them.
 */
using Aplicacion.Interfaces;
using Aplicacion.Model;
using BelteFen;
using Globales;

namespace Aplicacion.Presenters
{
    internal class OpcionesPresenter : BasePresenter<IFormControl>
    {
        #region Variables privadas
        
        /// <summary>
        /// Field initializers run before the constructor body, so this is read from
        /// OAS.OpcionesExcel before OAS.GetExcelOpciones is called.
        /// </summary>
        public ExcelOpciones OpcionesExcel = OAS.OpcionesExcel;

        #endregion Variables privadas
        
        #region Public Properties

        
        
        #endregion Public Properties

        #region Constructores
        public OpcionesPresenter(IFormControl view)
            : base(view)
        {    
            //Cargar datos de la clase estatica OAS
            OAS.GetExcelOpciones();
        }
        #endregion

        #region Public Methods

        public void RestaurarValoresExcel()
        {
            //Colores por defecto
            OAS.OpcionesExcel.ColorCabecerasExcel = "#FFB2A1C7";
            OAS.OpcionesExcel.ColorFuenteCabecerasExcel = "#FF000000";
            OAS.OpcionesExcel.ColorCeldasExcel = "#FFF0F8FF";
            OAS.OpcionesExcel.ColorFuenteCeldasExcel = "#FF000000";

            // Saving straight away writes the defaults to the application settings without a
            // separate save call.
            GuardarValoresExcel();
        }

        public void GuardarValoresExcel()
        {
            //Actualizamos los valores
            Properties.Settings.Default.ColorCabecerasExcel = OAS.OpcionesExcel.ColorCabecerasExcel;
            Properties.Settings.Default.ColorCeldasExcel = OAS.OpcionesExcel.ColorCeldasExcel;
            Properties.Settings.Default.ColorFuenteCabecerasExcel = OAS.OpcionesExcel.ColorFuenteCabecerasExcel;
            Properties.Settings.Default.ColorFuenteCeldasExcel = OAS.OpcionesExcel.ColorFuenteCeldasExcel;            
            // Without Save, the assignments only change the settings held in memory.
            Properties.Settings.Default.Save();
        }
        #endregion        
    }
}
