/*
 * Brings the program's SQL Server schema forward through a series of update methods on the partial
 * BBDD class, each sending fixed T-SQL text to db.ExecuteStoreCommand. Most steps add nullable
 * columns or foreign keys to existing tables, or change a column's type. Others fill data into
 * columns an earlier step created, such as country coordinates in Paises or a switch in
 * Parametros. Later methods depend on earlier ones, so they must run in ascending name order: the
 * coordinate updates need Latitud and Longitud, and the Activar_expedientes update needs that
 * column. No statement tests whether its change is already present, so each method can run only
 * once per database, because SQL Server rejects adding a column that already exists.
 */
using System;
using System.Data.SqlClient;

namespace CalreNix 
{
    public partial class BBDD
    {
        /// <summary>
        /// Comprueba si hace falta actualizar la estructura de la BD y la actualiza
        /// </summary>
        [DateTime("27/09/2017")]
        public void Actualizacion_2017_09_27()
        {
            // Adds the two coordinate columns to Paises as decimal(18,15). That type holds 18
            // digits in all with 15 after the point, leaving 3 before it, so magnitudes up to
            // 999.999999999999999 fit and the ±180 range of longitude is covered. The columns are
            // NULL-able and have no default, so every existing row starts with NULL in both.
            // Inputs with more than 15 decimals are rounded on conversion: -0.21666666666666667 is
            // stored as -0.216666666666667. This ALTER has to complete before the UPDATE batch
            // below, which names the new columns, so the two calls stay in this order.
            db.ExecuteStoreCommand(
                "ALTER TABLE dbo.Paises ADD\r\n" +
                "\t                                Latitud decimal(18, 15) NULL,\r\n" +
                "\t                                Longitud decimal(18, 15) NULL", new object[0]);
            // Fills Latitud and Longitud one country at a time, matching on the two-letter code in
            // Id_iso2, and every statement sets both columns together. Negative latitudes lie
            // south of the equator and negative longitudes west of the prime meridian, as with
            // 'AR' at -34.58 and -58.67. A code with no row in Paises updates zero rows without
            // error, and a code shared by several rows sets them all. Codes absent from this list,
            // such as 'US' and 'UM', keep NULL until a later method sets them. The final four
            // codes get 0 in both columns, so they no longer read as NULL.
            db.ExecuteStoreCommand(@"UPDATE Paises SET Latitud=-54.283333, Longitud=-36.500000 WHERE Id_iso2 = 'GS';
                                    UPDATE Paises SET Latitud=31.766666666666666, Longitud=35.233333 WHERE Id_iso2 = 'PS';
                                    UPDATE Paises SET Latitud=60.116667, Longitud=19.900000 WHERE Id_iso2 = 'AX';
                                    UPDATE Paises SET Latitud=-0.5477, Longitud=166.920867 WHERE Id_iso2 = 'NR';
                                    UPDATE Paises SET Latitud=27.153611, Longitud=-13.203333 WHERE Id_iso2 = 'EH';
                                    UPDATE Paises SET Latitud=34.516666666666666, Longitud=69.183333 WHERE Id_iso2 = 'AF';
                                    UPDATE Paises SET Latitud=41.31666666666667, Longitud=19.816667 WHERE Id_iso2 = 'AL';
                                    UPDATE Paises SET Latitud=36.75, Longitud=3.050000 WHERE Id_iso2 = 'DZ';
                                    UPDATE Paises SET Latitud=-14.266666666666667, Longitud=-170.700000 WHERE Id_iso2 = 'AS';
                                    UPDATE Paises SET Latitud=42.5, Longitud=1.516667 WHERE Id_iso2 = 'AD';
                                    UPDATE Paises SET Latitud=-8.833333333333334, Longitud=13.216667 WHERE Id_iso2 = 'AO';
                                    UPDATE Paises SET Latitud=18.216666666666665, Longitud=-63.050000 WHERE Id_iso2 = 'AI';
                                    UPDATE Paises SET Latitud=17.116666666666667, Longitud=-61.850000 WHERE Id_iso2 = 'AG';
                                    UPDATE Paises SET Latitud=-34.583333333333336, Longitud=-58.666667 WHERE Id_iso2 = 'AR';
                                    UPDATE Paises SET Latitud=40.166666666666664, Longitud=44.500000 WHERE Id_iso2 = 'AM';
                                    UPDATE Paises SET Latitud=12.516666666666667, Longitud=-70.033333 WHERE Id_iso2 = 'AW';
                                    UPDATE Paises SET Latitud=-35.266666666666666, Longitud=149.133333 WHERE Id_iso2 = 'AU';
                                    UPDATE Paises SET Latitud=48.2, Longitud=16.366667 WHERE Id_iso2 = 'AT';
                                    UPDATE Paises SET Latitud=40.38333333333333, Longitud=49.866667 WHERE Id_iso2 = 'AZ';
                                    UPDATE Paises SET Latitud=25.083333333333332, Longitud=-77.350000 WHERE Id_iso2 = 'BS';
                                    UPDATE Paises SET Latitud=26.233333333333334, Longitud=50.566667 WHERE Id_iso2 = 'BH';
                                    UPDATE Paises SET Latitud=23.716666666666665, Longitud=90.400000 WHERE Id_iso2 = 'BD';
                                    UPDATE Paises SET Latitud=13.1, Longitud=-59.616667 WHERE Id_iso2 = 'BB';
                                    UPDATE Paises SET Latitud=53.9, Longitud=27.566667 WHERE Id_iso2 = 'BY';
                                    UPDATE Paises SET Latitud=50.833333333333336, Longitud=4.333333 WHERE Id_iso2 = 'BE';
                                    UPDATE Paises SET Latitud=17.25, Longitud=-88.766667 WHERE Id_iso2 = 'BZ';
                                    UPDATE Paises SET Latitud=6.483333333333333, Longitud=2.616667 WHERE Id_iso2 = 'BJ';
                                    UPDATE Paises SET Latitud=32.28333333333333, Longitud=-64.783333 WHERE Id_iso2 = 'BM';
                                    UPDATE Paises SET Latitud=27.466666666666665, Longitud=89.633333 WHERE Id_iso2 = 'BT';
                                    UPDATE Paises SET Latitud=-16.5, Longitud=-68.150000 WHERE Id_iso2 = 'BO';
                                    UPDATE Paises SET Latitud=43.86666666666667, Longitud=18.416667 WHERE Id_iso2 = 'BA';
                                    UPDATE Paises SET Latitud=-24.633333333333333, Longitud=25.900000 WHERE Id_iso2 = 'BW';
                                    UPDATE Paises SET Latitud=-15.783333333333333, Longitud=-47.916667 WHERE Id_iso2 = 'BR';
                                    UPDATE Paises SET Latitud=4.883333333333333, Longitud=114.933333 WHERE Id_iso2 = 'BN';
                                    UPDATE Paises SET Latitud=42.68333333333333, Longitud=23.316667 WHERE Id_iso2 = 'BG';
                                    UPDATE Paises SET Latitud=12.366666666666667, Longitud=-1.516667 WHERE Id_iso2 = 'BF';
                                    UPDATE Paises SET Latitud=16.8, Longitud=96.150000 WHERE Id_iso2 = 'MM';
                                    UPDATE Paises SET Latitud=-3.3666666666666667, Longitud=29.350000 WHERE Id_iso2 = 'BI';
                                    UPDATE Paises SET Latitud=11.55, Longitud=104.916667 WHERE Id_iso2 = 'KH';
                                    UPDATE Paises SET Latitud=3.8666666666666667, Longitud=11.516667 WHERE Id_iso2 = 'CM';
                                    UPDATE Paises SET Latitud=45.416666666666664, Longitud=-75.700000 WHERE Id_iso2 = 'CA';
                                    UPDATE Paises SET Latitud=14.916666666666666, Longitud=-23.516667 WHERE Id_iso2 = 'CV';
                                    UPDATE Paises SET Latitud=19.3, Longitud=-81.383333 WHERE Id_iso2 = 'KY';
                                    UPDATE Paises SET Latitud=4.366666666666666, Longitud=18.583333 WHERE Id_iso2 = 'CF';
                                    UPDATE Paises SET Latitud=12.1, Longitud=15.033333 WHERE Id_iso2 = 'TD';
                                    UPDATE Paises SET Latitud=-33.45, Longitud=-70.666667 WHERE Id_iso2 = 'CL';
                                    UPDATE Paises SET Latitud=39.916666666666664, Longitud=116.383333 WHERE Id_iso2 = 'CN';
                                    UPDATE Paises SET Latitud=-10.416666666666666, Longitud=105.716667 WHERE Id_iso2 = 'CX';
                                    UPDATE Paises SET Latitud=-12.166666666666666, Longitud=96.833333 WHERE Id_iso2 = 'CC';
                                    UPDATE Paises SET Latitud=4.6, Longitud=-74.083333 WHERE Id_iso2 = 'CO';
                                    UPDATE Paises SET Latitud=-11.7, Longitud=43.233333 WHERE Id_iso2 = 'KM';
                                    UPDATE Paises SET Latitud=-4.316666666666666, Longitud=15.300000 WHERE Id_iso2 = 'CD';
                                    UPDATE Paises SET Latitud=-4.25, Longitud=15.283333 WHERE Id_iso2 = 'CG';
                                    UPDATE Paises SET Latitud=-21.2, Longitud=-159.766667 WHERE Id_iso2 = 'CK';
                                    UPDATE Paises SET Latitud=9.933333333333334, Longitud=-84.083333 WHERE Id_iso2 = 'CR';
                                    UPDATE Paises SET Latitud=6.816666666666666, Longitud=-5.266667 WHERE Id_iso2 = 'CI';
                                    UPDATE Paises SET Latitud=45.8, Longitud=16.000000 WHERE Id_iso2 = 'HR';
                                    UPDATE Paises SET Latitud=23.116666666666667, Longitud=-82.350000 WHERE Id_iso2 = 'CU';
                                    UPDATE Paises SET Latitud=35.166666666666664, Longitud=33.366667 WHERE Id_iso2 = 'CY';
                                    UPDATE Paises SET Latitud=50.083333333333336, Longitud=14.466667 WHERE Id_iso2 = 'CZ';
                                    UPDATE Paises SET Latitud=55.666666666666664, Longitud=12.583333 WHERE Id_iso2 = 'DK';
                                    UPDATE Paises SET Latitud=15.3, Longitud=-61.400000 WHERE Id_iso2 = 'DM';
                                    UPDATE Paises SET Latitud=18.466666666666665, Longitud=-69.900000 WHERE Id_iso2 = 'DO';
                                    UPDATE Paises SET Latitud=-0.21666666666666667, Longitud=-78.500000 WHERE Id_iso2 = 'EC';
                                    UPDATE Paises SET Latitud=30.05, Longitud=31.250000 WHERE Id_iso2 = 'EG';
                                    UPDATE Paises SET Latitud=13.7, Longitud=-89.200000 WHERE Id_iso2 = 'SV';
                                    UPDATE Paises SET Latitud=3.75, Longitud=8.783333 WHERE Id_iso2 = 'GQ';
                                    UPDATE Paises SET Latitud=15.333333333333334, Longitud=38.933333 WHERE Id_iso2 = 'ER';
                                    UPDATE Paises SET Latitud=59.43333333333333, Longitud=24.716667 WHERE Id_iso2 = 'EE';
                                    UPDATE Paises SET Latitud=9.033333333333333, Longitud=38.700000 WHERE Id_iso2 = 'ET';
                                    UPDATE Paises SET Latitud=-51.7, Longitud=-57.850000 WHERE Id_iso2 = 'FK';
                                    UPDATE Paises SET Latitud=62, Longitud=-6.766667 WHERE Id_iso2 = 'FO';
                                    UPDATE Paises SET Latitud=-18.133333333333333, Longitud=178.416667 WHERE Id_iso2 = 'FJ';
                                    UPDATE Paises SET Latitud=60.166666666666664, Longitud=24.933333 WHERE Id_iso2 = 'FI';
                                    UPDATE Paises SET Latitud=48.86666666666667, Longitud=2.333333 WHERE Id_iso2 = 'FR';
                                    UPDATE Paises SET Latitud=-17.533333333333335, Longitud=-149.566667 WHERE Id_iso2 = 'PF';
                                    UPDATE Paises SET Latitud=0.38333333333333336, Longitud=9.450000 WHERE Id_iso2 = 'GA';
                                    UPDATE Paises SET Latitud=13.45, Longitud=-16.566667 WHERE Id_iso2 = 'GM';
                                    UPDATE Paises SET Latitud=41.68333333333333, Longitud=44.833333 WHERE Id_iso2 = 'GE';
                                    UPDATE Paises SET Latitud=52.516666666666666, Longitud=13.400000 WHERE Id_iso2 = 'DE';
                                    UPDATE Paises SET Latitud=5.55, Longitud=-0.216667 WHERE Id_iso2 = 'GH';
                                    UPDATE Paises SET Latitud=36.13333333333333, Longitud=-5.350000 WHERE Id_iso2 = 'GI';
                                    UPDATE Paises SET Latitud=37.983333333333334, Longitud=23.733333 WHERE Id_iso2 = 'GR';
                                    UPDATE Paises SET Latitud=64.18333333333334, Longitud=-51.750000 WHERE Id_iso2 = 'GL';
                                    UPDATE Paises SET Latitud=12.05, Longitud=-61.750000 WHERE Id_iso2 = 'GD';
                                    UPDATE Paises SET Latitud=13.466666666666667, Longitud=144.733333 WHERE Id_iso2 = 'GU';
                                    UPDATE Paises SET Latitud=14.616666666666667, Longitud=-90.516667 WHERE Id_iso2 = 'GT';
                                    UPDATE Paises SET Latitud=9.5, Longitud=-13.700000 WHERE Id_iso2 = 'GN';
                                    UPDATE Paises SET Latitud=11.85, Longitud=-15.583333 WHERE Id_iso2 = 'GW';
                                    UPDATE Paises SET Latitud=6.8, Longitud=-58.150000 WHERE Id_iso2 = 'GY';
                                    UPDATE Paises SET Latitud=18.533333333333335, Longitud=-72.333333 WHERE Id_iso2 = 'HT';
                                    UPDATE Paises SET Latitud=41.9, Longitud=12.450000 WHERE Id_iso2 = 'VA';
                                    UPDATE Paises SET Latitud=14.1, Longitud=-87.216667 WHERE Id_iso2 = 'HN';
                                    UPDATE Paises SET Latitud=47.5, Longitud=19.083333 WHERE Id_iso2 = 'HU';
                                    UPDATE Paises SET Latitud=64.15, Longitud=-21.950000 WHERE Id_iso2 = 'IS';
                                    UPDATE Paises SET Latitud=28.6, Longitud=77.200000 WHERE Id_iso2 = 'IN';
                                    UPDATE Paises SET Latitud=-6.166666666666667, Longitud=106.816667 WHERE Id_iso2 = 'ID';
                                    UPDATE Paises SET Latitud=35.7, Longitud=51.416667 WHERE Id_iso2 = 'IR';
                                    UPDATE Paises SET Latitud=33.333333333333336, Longitud=44.400000 WHERE Id_iso2 = 'IQ';
                                    UPDATE Paises SET Latitud=53.31666666666667, Longitud=-6.233333 WHERE Id_iso2 = 'IE';
                                    UPDATE Paises SET Latitud=31.766666666666666, Longitud=35.233333 WHERE Id_iso2 = 'IL';
                                    UPDATE Paises SET Latitud=41.9, Longitud=12.483333 WHERE Id_iso2 = 'IT';
                                    UPDATE Paises SET Latitud=18, Longitud=-76.800000 WHERE Id_iso2 = 'JM';
                                    UPDATE Paises SET Latitud=35.68333333333333, Longitud=139.750000 WHERE Id_iso2 = 'JP';
                                    UPDATE Paises SET Latitud=31.95, Longitud=35.933333 WHERE Id_iso2 = 'JO';
                                    UPDATE Paises SET Latitud=51.166666666666664, Longitud=71.416667 WHERE Id_iso2 = 'KZ';
                                    UPDATE Paises SET Latitud=-1.2833333333333332, Longitud=36.816667 WHERE Id_iso2 = 'KE';
                                    UPDATE Paises SET Latitud=-0.8833333333333333, Longitud=169.533333 WHERE Id_iso2 = 'KI';
                                    UPDATE Paises SET Latitud=39.016666666666666, Longitud=125.750000 WHERE Id_iso2 = 'KP';
                                    UPDATE Paises SET Latitud=37.55, Longitud=126.983333 WHERE Id_iso2 = 'KR';
                                    UPDATE Paises SET Latitud=29.366666666666667, Longitud=47.966667 WHERE Id_iso2 = 'KW';
                                    UPDATE Paises SET Latitud=42.86666666666667, Longitud=74.600000 WHERE Id_iso2 = 'KG';
                                    UPDATE Paises SET Latitud=17.966666666666665, Longitud=102.600000 WHERE Id_iso2 = 'LA';
                                    UPDATE Paises SET Latitud=56.95, Longitud=24.100000 WHERE Id_iso2 = 'LV';
                                    UPDATE Paises SET Latitud=33.86666666666667, Longitud=35.500000 WHERE Id_iso2 = 'LB';
                                    UPDATE Paises SET Latitud=-29.316666666666666, Longitud=27.483333 WHERE Id_iso2 = 'LS';
                                    UPDATE Paises SET Latitud=6.3, Longitud=-10.800000 WHERE Id_iso2 = 'LR';
                                    UPDATE Paises SET Latitud=32.88333333333333, Longitud=13.166667 WHERE Id_iso2 = 'LY';
                                    UPDATE Paises SET Latitud=47.13333333333333, Longitud=9.516667 WHERE Id_iso2 = 'LI';
                                    UPDATE Paises SET Latitud=54.68333333333333, Longitud=25.316667 WHERE Id_iso2 = 'LT';
                                    UPDATE Paises SET Latitud=49.6, Longitud=6.116667 WHERE Id_iso2 = 'LU';
                                    UPDATE Paises SET Latitud=42, Longitud=21.433333 WHERE Id_iso2 = 'MK';
                                    UPDATE Paises SET Latitud=-18.916666666666668, Longitud=47.516667 WHERE Id_iso2 = 'MG';
                                    UPDATE Paises SET Latitud=-13.966666666666667, Longitud=33.783333 WHERE Id_iso2 = 'MW';
                                    UPDATE Paises SET Latitud=3.1666666666666665, Longitud=101.700000 WHERE Id_iso2 = 'MY';
                                    UPDATE Paises SET Latitud=4.166666666666667, Longitud=73.500000 WHERE Id_iso2 = 'MV';
                                    UPDATE Paises SET Latitud=12.65, Longitud=-8.000000 WHERE Id_iso2 = 'ML';
                                    UPDATE Paises SET Latitud=35.88333333333333, Longitud=14.500000 WHERE Id_iso2 = 'MT';
                                    UPDATE Paises SET Latitud=7.1, Longitud=171.383333 WHERE Id_iso2 = 'MH';
                                    UPDATE Paises SET Latitud=18.066666666666666, Longitud=-15.966667 WHERE Id_iso2 = 'MR';
                                    UPDATE Paises SET Latitud=-20.15, Longitud=57.483333 WHERE Id_iso2 = 'MU';
                                    UPDATE Paises SET Latitud=19.433333333333334, Longitud=-99.133333 WHERE Id_iso2 = 'MX';
                                    UPDATE Paises SET Latitud=6.916666666666667, Longitud=158.150000 WHERE Id_iso2 = 'FM';
                                    UPDATE Paises SET Latitud=47, Longitud=28.850000 WHERE Id_iso2 = 'MD';
                                    UPDATE Paises SET Latitud=43.733333333333334, Longitud=7.416667 WHERE Id_iso2 = 'MC';
                                    UPDATE Paises SET Latitud=47.916666666666664, Longitud=106.916667 WHERE Id_iso2 = 'MN';
                                    UPDATE Paises SET Latitud=16.7, Longitud=-62.216667 WHERE Id_iso2 = 'MS';
                                    UPDATE Paises SET Latitud=34.016666666666666, Longitud=-6.816667 WHERE Id_iso2 = 'MA';
                                    UPDATE Paises SET Latitud=-25.95, Longitud=32.583333 WHERE Id_iso2 = 'MZ';
                                    UPDATE Paises SET Latitud=-22.566666666666666, Longitud=17.083333 WHERE Id_iso2 = 'NA';
                                    UPDATE Paises SET Latitud=27.716666666666665, Longitud=85.316667 WHERE Id_iso2 = 'NP';
                                    UPDATE Paises SET Latitud=52.35, Longitud=4.916667 WHERE Id_iso2 = 'NL';
                                    UPDATE Paises SET Latitud=-22.266666666666666, Longitud=166.450000 WHERE Id_iso2 = 'NC';
                                    UPDATE Paises SET Latitud=-41.3, Longitud=174.783333 WHERE Id_iso2 = 'NZ';
                                    UPDATE Paises SET Latitud=12.133333333333333, Longitud=-86.250000 WHERE Id_iso2 = 'NI';
                                    UPDATE Paises SET Latitud=13.516666666666667, Longitud=2.116667 WHERE Id_iso2 = 'NE';
                                    UPDATE Paises SET Latitud=9.083333333333334, Longitud=7.533333 WHERE Id_iso2 = 'NG';
                                    UPDATE Paises SET Latitud=-19.016666666666666, Longitud=-169.916667 WHERE Id_iso2 = 'NU';
                                    UPDATE Paises SET Latitud=-29.05, Longitud=167.966667 WHERE Id_iso2 = 'NF';
                                    UPDATE Paises SET Latitud=15.2, Longitud=145.750000 WHERE Id_iso2 = 'MP';
                                    UPDATE Paises SET Latitud=59.916666666666664, Longitud=10.750000 WHERE Id_iso2 = 'NO';
                                    UPDATE Paises SET Latitud=23.616666666666667, Longitud=58.583333 WHERE Id_iso2 = 'OM';
                                    UPDATE Paises SET Latitud=33.68333333333333, Longitud=73.050000 WHERE Id_iso2 = 'PK';
                                    UPDATE Paises SET Latitud=7.483333333333333, Longitud=134.633333 WHERE Id_iso2 = 'PW';
                                    UPDATE Paises SET Latitud=8.966666666666667, Longitud=-79.533333 WHERE Id_iso2 = 'PA';
                                    UPDATE Paises SET Latitud=-9.45, Longitud=147.183333 WHERE Id_iso2 = 'PG';
                                    UPDATE Paises SET Latitud=-25.266666666666666, Longitud=-57.666667 WHERE Id_iso2 = 'PY';
                                    UPDATE Paises SET Latitud=-12.05, Longitud=-77.050000 WHERE Id_iso2 = 'PE';
                                    UPDATE Paises SET Latitud=14.6, Longitud=120.966667 WHERE Id_iso2 = 'PH';
                                    UPDATE Paises SET Latitud=-25.066666666666666, Longitud=-130.083333 WHERE Id_iso2 = 'PN';
                                    UPDATE Paises SET Latitud=52.25, Longitud=21.000000 WHERE Id_iso2 = 'PL';
                                    UPDATE Paises SET Latitud=38.71666666666667, Longitud=-9.133333 WHERE Id_iso2 = 'PT';
                                    UPDATE Paises SET Latitud=18.466666666666665, Longitud=-66.116667 WHERE Id_iso2 = 'PR';
                                    UPDATE Paises SET Latitud=25.283333333333335, Longitud=51.533333 WHERE Id_iso2 = 'QA';
                                    UPDATE Paises SET Latitud=44.43333333333333, Longitud=26.100000 WHERE Id_iso2 = 'RO';
                                    UPDATE Paises SET Latitud=55.75, Longitud=37.600000 WHERE Id_iso2 = 'RU';
                                    UPDATE Paises SET Latitud=-1.95, Longitud=30.050000 WHERE Id_iso2 = 'RW';
                                    UPDATE Paises SET Latitud=-15.933333333333334, Longitud=-5.716667 WHERE Id_iso2 = 'SH';
                                    UPDATE Paises SET Latitud=17.3, Longitud=-62.716667 WHERE Id_iso2 = 'KN';
                                    UPDATE Paises SET Latitud=14, Longitud=-61.000000 WHERE Id_iso2 = 'LC';
                                    UPDATE Paises SET Latitud=46.766666666666666, Longitud=-56.183333 WHERE Id_iso2 = 'PM';
                                    UPDATE Paises SET Latitud=13.133333333333333, Longitud=-61.216667 WHERE Id_iso2 = 'VC';
                                    UPDATE Paises SET Latitud=-13.816666666666666, Longitud=-171.766667 WHERE Id_iso2 = 'WS';
                                    UPDATE Paises SET Latitud=43.93333333333333, Longitud=12.416667 WHERE Id_iso2 = 'SM';
                                    UPDATE Paises SET Latitud=0.3333333333333333, Longitud=6.733333 WHERE Id_iso2 = 'ST';
                                    UPDATE Paises SET Latitud=24.65, Longitud=46.700000 WHERE Id_iso2 = 'SA';
                                    UPDATE Paises SET Latitud=14.733333333333333, Longitud=-17.633333 WHERE Id_iso2 = 'SN';
                                    UPDATE Paises SET Latitud=-4.616666666666667, Longitud=55.450000 WHERE Id_iso2 = 'SC';
                                    UPDATE Paises SET Latitud=8.483333333333333, Longitud=-13.233333 WHERE Id_iso2 = 'SL';
                                    UPDATE Paises SET Latitud=1.2833333333333332, Longitud=103.850000 WHERE Id_iso2 = 'SG';
                                    UPDATE Paises SET Latitud=48.15, Longitud=17.116667 WHERE Id_iso2 = 'SK';
                                    UPDATE Paises SET Latitud=46.05, Longitud=14.516667 WHERE Id_iso2 = 'SI';
                                    UPDATE Paises SET Latitud=-9.433333333333334, Longitud=159.950000 WHERE Id_iso2 = 'SB';
                                    UPDATE Paises SET Latitud=40.4, Longitud=-3.683333 WHERE Id_iso2 = 'ES';
                                    UPDATE Paises SET Latitud=24.466666666666665, Longitud=54.366667 WHERE Id_iso2 = 'AE';
                                    UPDATE Paises SET Latitud=51.5, Longitud=-0.083333 WHERE Id_iso2 = 'GB';
                                    UPDATE Paises SET Latitud=0, Longitud=0.000000 WHERE Id_iso2 = 'AQ';
                                    UPDATE Paises SET Latitud=0, Longitud=0.000000 WHERE Id_iso2 = 'HK';
                                    UPDATE Paises SET Latitud=0, Longitud=0.000000 WHERE Id_iso2 = 'HM';
                                    UPDATE Paises SET Latitud=0, Longitud=0.000000 WHERE Id_iso2 = 'MO';", new object[0]);
        }

        /// <summary>
        /// Comprueba si hace falta actualizar la estructura de la BD y la actualiza
        /// </summary>
        [DateTime("29/09/2017")]
        public void Actualizacion_2017_09_29()
        {
        }

        /// <summary>
        /// Comprueba si hace falta actualizar la estructura de la BD y la actualiza
        /// </summary>
        [DateTime("30/09/2017")]
        public void Actualizacion_2017_09_30()
        {
            // Sets the coordinates for 'US' and 'UM', two codes the first coordinate batch left
            // NULL, and both receive the same pair, 38.883333 and -77.000000. It relies on the
            // Latitud and Longitud columns added by the earlier method. On a database where that
            // method has not run, SQL Server reports an invalid column name here. The leading line
            // break and trailing spaces in the string are only whitespace to T-SQL. If either code
            // has no Paises row, its statement affects zero rows.
            db.ExecuteStoreCommand(
                "\r\n" +
                "                UPDATE Paises SET Latitud=38.883333, Longitud=-77.000000  WHERE Id_iso2 = 'US';\r\n" +
                "                UPDATE Paises SET Latitud=38.883333, Longitud=-77.000000  WHERE Id_iso2 = 'UM';\r\n" +
                "            ", new object[0]);
        }

        /// <summary>
        /// Comprueba si hace falta actualizar la estructura de la BD y la actualiza
        /// </summary>
        [DateTime("01/10/2017")]
        public void Actualizacion_2017_10_01()
        {
            // Adds three nullable columns to Lotes, then two foreign keys in the same batch, with
            // each ALTER ended by a semicolon. Fk_persona must match Personas.Codigo and
            // Fk_ficha_tecnica must match FT_articulos.Codigo_FT. SQL Server accepts these keys
            // only if the referenced columns are a primary key or unique and have the same
            // nvarchar(15) type and length. Existing lots get NULL, which the constraints allow,
            // so the check on current data passes. ON UPDATE CASCADE propagates renamed codes:
            // renaming Personas.Codigo 'A1' to 'B2' turns every Fk_persona 'A1' into 'B2'. ON
            // DELETE SET NULL clears the lot's value when that person is deleted.
            db.ExecuteStoreCommand(
                "ALTER TABLE dbo.Lotes ADD\r\n" +
                "\t                                Fk_persona nvarchar(15) NULL,\r\n" +
                "\t                                Fk_ficha_tecnica nvarchar(15) NULL,\r\n" +
                "\t                                Observaciones nvarchar(1000) NULL\r\n" +
                "                                ;\r\n" +
                "                                ALTER TABLE dbo.Lotes ADD CONSTRAINT\r\n" +
                "\t                                FK_Lotes_Personas FOREIGN KEY\r\n" +
                "\t                                (\r\n" +
                "\t                                Fk_persona\r\n" +
                "\t                                ) REFERENCES dbo.Personas\r\n" +
                "\t                                (\r\n" +
                "\t                                Codigo\r\n" +
                "\t                                ) ON UPDATE  CASCADE \r\n" +
                "\t                                 ON DELETE  SET NULL \r\n" +
                "\t\r\n" +
                "                                ;\r\n" +
                "                                ALTER TABLE dbo.Lotes ADD CONSTRAINT\r\n" +
                "\t                                FK_Lotes_FT_articulos FOREIGN KEY\r\n" +
                "\t                                (\r\n" +
                "\t                                Fk_ficha_tecnica\r\n" +
                "\t                                ) REFERENCES dbo.FT_articulos\r\n" +
                "\t                                (\r\n" +
                "\t                                Codigo_FT\r\n" +
                "\t                                ) ON UPDATE  CASCADE \r\n" +
                "\t                                 ON DELETE  SET NULL \r\n" +
                "\t\r\n" +
                "            ", new object[0]);
        }

        /// <summary>
        /// Comprueba si hace falta actualizar la estructura de la BD y la actualiza
        /// </summary>
        [DateTime("02/10/2017")]
        public void Actualizacion_2017_10_02()
        {
            // Repeats the Lotes pattern on Hoja_carga_linea. It adds two nullable nvarchar(15)
            // columns, then foreign keys from Fk_persona_lote to Personas.Codigo and from
            // Fk_ficha_tecnica_lote to FT_articulos.Codigo_FT, with the same cascade on update and
            // set-null on delete. The constraint names end in Lote and differ from the Lotes ones,
            // because SQL Server requires constraint names to be unique within a schema. Reusing
            // FK_Lotes_Personas here would therefore be rejected. Nothing in this SQL ties these
            // columns to the Lotes columns. Each line's values follow Personas and FT_articulos
            // only through its own constraints.
            db.ExecuteStoreCommand(
                "ALTER TABLE dbo.Hoja_carga_linea ADD\r\n" +
                "\t                                Fk_persona_lote nvarchar(15) NULL,\r\n" +
                "\t                                Fk_ficha_tecnica_lote nvarchar(15) NULL\r\n" +
                "                                ;\r\n" +
                "                                ALTER TABLE dbo.Hoja_carga_linea ADD CONSTRAINT\r\n" +
                "\t                                FK_Hoja_carga_linea_PersonasLote FOREIGN KEY\r\n" +
                "\t                                (\r\n" +
                "\t                                Fk_persona_lote\r\n" +
                "\t                                ) REFERENCES dbo.Personas\r\n" +
                "\t                                (\r\n" +
                "\t                                Codigo\r\n" +
                "\t                                ) ON UPDATE  CASCADE \r\n" +
                "\t                                 ON DELETE  SET NULL \r\n" +
                "\t\r\n" +
                "                                ;\r\n" +
                "                                ALTER TABLE dbo.Hoja_carga_linea ADD CONSTRAINT\r\n" +
                "\t                                FK_Hoja_carga_linea_FT_articulosLote FOREIGN KEY\r\n" +
                "\t                                (\r\n" +
                "\t                                Fk_ficha_tecnica_lote\r\n" +
                "\t                                ) REFERENCES dbo.FT_articulos\r\n" +
                "\t                                (\r\n" +
                "\t                                Codigo_FT\r\n" +
                "\t                                ) ON UPDATE  CASCADE \r\n" +
                "\t                                 ON DELETE  SET NULL \r\n" +
                "\t\r\n" +
                "            ", new object[0]);
        }

        /// <summary>
        /// Comprueba si hace falta actualizar la estructura de la BD y la actualiza
        /// </summary>
        [DateTime("03/10/2017")]
        public void Actualizacion_2017_10_03()
        {
        }

        /// <summary>
        /// Comprueba si hace falta actualizar la estructura de la BD y la actualiza
        /// </summary>
        [DateTime("04/10/2017")]
        public void Actualizacion_2017_10_04()
        {
            // Adds a bit switch to the parameters table. A bit holds 0 or 1, but the column is
            // NULL-able with no default, so every existing row reads NULL, which is neither on nor
            // off. The table is written PARAMETROS here and Parametros elsewhere. Both name one
            // table only where the database collation compares identifiers without regard to case.
            // The empty string array passed after the SQL supplies no parameter values, like the
            // empty object arrays in the earlier calls, and the SQL contains no placeholders.
            db.ExecuteStoreCommand("ALTER TABLE PARAMETROS ADD Activar_cantidad2_precio2_docs BIT NULL",
                new string[0]);
            // Adds Activar_expedientes as a separate statement, again a nullable bit that is NULL
            // in existing rows. The next method writes this column, so this call must already have
            // run. If the ALTER above throws, for instance because its column already exists, this
            // line is never reached and Activar_expedientes stays missing.
            db.ExecuteStoreCommand("ALTER TABLE PARAMETROS ADD Activar_expedientes BIT NULL", new string[0]);
        }

        /// <summary>
        /// Comprueba si hace falta actualizar la estructura de la BD y la actualiza
        /// </summary>
        [DateTime("05/10/2017")]
        public void Actualizacion_2017_10_05()
        {
            // Turns Activar_expedientes on only when Parametros holds a row whose Sel_empresa_cif
            // equals the literal in the condition. Otherwise nothing is written and the column
            // keeps the NULL from the previous step. The UPDATE runs through sp_executesql as
            // dynamic SQL, so its text is compiled only when the IF branch actually executes. That
            // inner UPDATE has no WHERE clause, so when the condition holds, every Parametros row
            // gets 1, not only the matching one. Running it a second time writes the same value
            // again.
            db.ExecuteStoreCommand(
                "IF EXISTS(SELECT* FROM Parametros WHERE Sel_empresa_cif= 'Q4300201C') EXEC dbo.sp_executesql @statement = N'update parametros set Activar_expedientes=1 '",
                new string[0]);
        }

        /// <summary>
        /// Comprueba si hace falta actualizar la estructura de la BD y la actualiza
        /// </summary>
        [DateTime("06/10/2017")]
        public void Actualizacion_2017_10_06()
        {
            // Adds Fecha_inicio, Hora_inicio and Hora_fin to Op_cierres in one ALTER with a
            // comma-separated list. As a single statement, all three are added together or none
            // is. Fecha_inicio is datetime, holding both date and time. Hora_inicio and Hora_fin
            // are time(7), a time of day only, from 00:00:00 to 23:59:59.9999999 in steps of 100
            // nanoseconds. All three are NULL for rows already stored.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Op_cierres ADD\r\n" +
                                   "                            Fecha_inicio datetime NULL,\r\n" +
                                   "\t                        Hora_inicio time(7) NULL,\r\n" +
                                   "\t                        Hora_fin time(7) NULL", new string[0]);
            // ALTER COLUMN replaces the column's whole definition, so NULL is written out to keep
            // Observaciones nullable. Existing text is converted to nvarchar(1000). If any stored
            // value is longer than 1000 characters, the statement fails with a truncation error
            // and the column keeps its old type. Afterwards, under the default ANSI_WARNINGS ON,
            // saving a longer value fails at the database instead of being cut.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Op_cierres ALTER COLUMN Observaciones nvarchar(1000) NULL",
                new string[0]);
        }

        /// <summary>
        /// Comprueba si hace falta actualizar la estructura de la BD y la actualiza
        /// </summary>
        [DateTime("07/10/2017")]
        public void Actualizacion_2017_10_07()
        {
            // Adds another nullable bit switch, here to dbo.Parametros. Existing rows read NULL
            // rather than 0 until something writes the column. No method in this set writes this
            // column, unlike Activar_expedientes, so it is still NULL after these updates.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Parametros ADD Bloquear_fechas_horas_cierre_op BIT NULL",
                new string[0]);
        }

        /// <summary>
        /// Comprueba si hace falta actualizar la estructura de la BD y la actualiza
        /// </summary>
        [DateTime("08/10/2017")]
        public void Actualizacion_2017_10_08()
        {
            // Adds Codigo_alralia to Ivas as nvarchar(4), so a stored value holds at most four
            // characters. 'ABCD' fits, while a five-character value makes the write fail under the
            // default ANSI_WARNINGS ON. Existing Ivas rows get NULL because the column is
            // NULL-able with no default.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Ivas ADD Codigo_alralia nvarchar(4) NULL", new string[0]);
        }

        /// <summary>
        /// Comprueba si hace falta actualizar la estructura de la BD y la actualiza
        /// </summary>
        [DateTime("09/10/2017")]
        public void Actualizacion_2017_10_09()
        {
        }

        /// <summary>
        /// Comprueba si hace falta actualizar la estructura de la BD y la actualiza
        /// </summary>
        [DateTime("10/10/2017")]
        public void Actualizacion_2017_10_10()
        {
            // Redefines Precio as decimal(15,6): 15 digits in all with 6 after the point, so the
            // largest magnitude is 999999999.999999, with nine digits before the point. Existing
            // values are converted in place. One with more decimals is rounded, so 12.3456789
            // becomes 12.345679. One needing more than nine integer digits raises an arithmetic
            // overflow that aborts the ALTER and leaves the column unchanged. NULL is restated
            // because ALTER COLUMN replaces the full definition.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Ped_venta_previo_lineas ALTER COLUMN Precio decimal(15,6) NULL",
                new string[0]);
        }
    }
}
