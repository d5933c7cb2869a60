namespace Infragistics.Controls.Barcodes {
    /// <summary>
    /// Defines a Gs1DataBar Algorithm Mode.
    /// </summary>
    internal enum Gs1DataBarAlgorithmMode {
       /// <summary>
       /// Error is zero, so an unset value of this enum reads as Error.
       /// </summary>
       Error = 0,
       Num = 1,// numeric
       Alnu = 2,// Alphanumeric.
       Iso = 3,// ISO 646 (ASCII same as Alnu)
       

       // not actually mode but used as a marker of end of data
       Fini = 5 
       
    }
   
}
