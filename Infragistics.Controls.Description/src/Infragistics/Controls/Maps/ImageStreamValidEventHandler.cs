using Infragistics.Controls.Implementation;


namespace Infragistics.Controls.Maps
{
    /// <summary>
    /// Represents the method that handles an event raised when the customer wishes to implement their own validation of the image stream. 
    /// </summary>
    public delegate bool ImageStreamValidEventHandler(object sender, ImageStreamValidEventArgs args);
}
