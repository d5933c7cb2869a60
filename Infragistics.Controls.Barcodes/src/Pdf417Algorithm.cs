namespace Infragistics.Controls.Barcodes
{
}
