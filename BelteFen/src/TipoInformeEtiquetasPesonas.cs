/*
 * Label report source: fiscal address, shipping or fiscal, postal or fiscal, or barcodes.
 */
namespace BelteFen
{
	public enum TipoInformeEtiquetasPesonas
	{
		Fiscal = 0,
		Envio_o_Fiscal = 1,
		Postal_o_Fiscal = 2,
		Codigos_de_barra = 3,
	}

}
