namespace Aplicacion
{
    //Esta interfaz se creó para formularios que contendrán un textbox que recibirá el código del lector de barras
    public interface IFormPistola
    {
        /// <summary>
        /// Receives the scanned text from the barcode reader. This method has no sender or event
        /// arguments, so it does not depend on a command binding.
        /// </summary>
        void TratarTextoPistola(string texto);
    }
}
