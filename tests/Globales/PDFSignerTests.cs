/*
 * The embedded PKCS#12 is written to a temporary file, PdfSharp creates a one-page PDF, and
 * PDFSigner signs it into a second file. The signature is then checked independently of the
 * signer: the /ByteRange array is located, the signed bytes are rebuilt from its two ranges, and
 * the hex signature is decoded as a detached CMS. The test verifies that CMS and the subject of
 * its signer certificate. The temporary folder is removed in finally whatever the outcome.
 */
using System;
using System.IO;
using System.Security.Cryptography.Pkcs;
using System.Text;
using System.Text.RegularExpressions;
using Globales;
using PdfSharp.Pdf;
using Xunit;

namespace Tests.Globales
{
    // The digital signature that the mass PDF export and the document printer put on their PDFs.
    public class PDFSignerTests
    {
        // A self-signed test certificate (CN=Cooperativa de prueba, password "clave") in PKCS#12.
        internal const string CertificadoPrueba =
            "MIIJYQIBAzCCCScGCSqGSIb3DQEHAaCCCRgEggkUMIIJEDCCA8cGCSqGSIb3DQEHBqCCA7gwggO0AgEAMIIDrQYJKoZIhvcNAQcB" +
            "MBwGCiqGSIb3DQEMAQMwDgQIF9CxVj5v/v0CAggAgIIDgGn4uQlMfeyGSPF0H2idAdH3J+YgjnrbkzR4ikycLLKECKBDgBjebg09" +
            "1NXgn6KCH58ot7s86Ei2Kst2J1oGTSOde6TOpwl6O1WuSq39ld3ToEiQRk8hgJwk7+ffsn0y/99UrMjtJzDfdyRyibX6nQ++QNqh" +
            "VTSYsnHwWz9QR1YB5Tq97fjjSD3TTLenNm87p3nOvcCEfQPFavUXKaCDu9sNeR7W8Rd4597eSGGr/gq/nGhZCVG8nFXAss9LsF/l" +
            "6mwAiltxLnCBgA6tK7dNHnlXdWAXRebOEk/B69bG5bm99/HRO1rnU8sPe6CPfqK8CvIU/Xg4VN3f7z+ikbAfOenilETCMb6FA8QV" +
            "mX70ps14UsLdSlu2iCoZrlAK2IV23xbjOo81RpmcKwGQrBbgP+iu8UCM21OqL/wewls0tKSaJyIvtRPbT9JMtER/SIq1VA/ACf2O" +
            "vjlFeAhz9IM/xqASngSXz+HrE8m0R1DMh7YfW7GwMg3XN9jTK1rVq5CeNbYLm+SmvKhyD+zVU7YrJypFfez+9NZAZsM9uGdPKL7X" +
            "4EB3bjZK6GArkZdahfMglNcOssj6t2VsZef07LBFGWXZgHkt2KwvFl2EB6FwrHCZzKuOFokad+Fdvr1U/FEYFkmshHitg6x52iaV" +
            "W0I3wvHqK5HERhTGT+DFpK00MP3Jgab1a1LvTz2l3jQdJigeibetjsENmrLjrLcSWqggt9FX18Guf5oo/U6BSN4rTChEdbZo83/8" +
            "tebZ7o5YKHRGUaFcIFIXD1TMlEZsB/eHaqYGOLcLkF/0X3AqX9V/SD2wRfMXNm9t4LHLjKpI7MZ9Wbik4WqHU4BGCYNsTvTcxVQN" +
            "j7lphkAT31ZdgFx0Z5+t/WaYXZpTW28Z11X8EwaBZCplrrpxizy0t0ol82hdCw4jZy1bK7m/akgqE5HC6ZQ0tyKbDDpuVFUNY+1C" +
            "8ulIphi1F7ZkBxNsHRmA4L4Bp1HxgukIQjuHO168RJWo/1P8Avdr8OvQuydAzVZYtFYV4v+WRUN+oelqBxi4hodqcYr3r5kg+16K" +
            "43t4Un6sH+PnpOR6htP1NsLSuuiKWBKwVEBNvKo9PIHtVs+CbQKP2+jVWHUOTuD5J4C1WYwDUm5xPVJgvjAgaj7tf46CygbVth3L" +
            "8+I5oDIeS3CSphuhFbIbF6YrUwtqFOi/ASS+PAN0MIIFQQYJKoZIhvcNAQcBoIIFMgSCBS4wggUqMIIFJgYLKoZIhvcNAQwKAQKg" +
            "ggTuMIIE6jAcBgoqhkiG9w0BDAEDMA4ECChJUvlTFj1RAgIIAASCBMhfKUsdfrK89CIZUVDWShmDFkRAnobzzMa+rGc3SdWYXSGn" +
            "jfvoRctrVOKq98/5vNctN3m0SxzO2+Bl9U8WL6uKQn2PzcYGg5gSXs+7ELlRQV36s+CsQx8l6Nmn/BuPMvMtY1rJeuVzuspRW5GI" +
            "yK4tbBuQoiVCsmTEodGQ2lvQalw0TsZLE8b4362YzADnekBs+Vv3+SSTrWoKXaRdSGmu0kKa8SKdNRT/SvOoY9suyj1ppsj9EN7P" +
            "Yc/CnsWp2i76ylqW9dVsOfnI8y2Ih3P4559JoDzutD4lPaC925jcyl1r0F/10oHKjg14zMWyVz5Tfm9ZKf54jp9prmmJWzfV238f" +
            "qt62uTbz5RV4vi663PUEF/fd2EylptCECappqo2pLFS2FFtD/NDzHzHBePHd1NfvTIiulRT9dzRDO4kcbi1ucAGPK1hfDJhhhHiU" +
            "obYdM9Wyw/1A/eeIMqkQGxS+pN8IBJhEhE1tLXM2UbeD+L1B8pXi29osd/VY4kwNrRJvPOnFOBIDwLRVGuNKEBmnekDhx7BPnM4H" +
            "7F6rxzNAXHeBsyZLREPy42AiNVOv6fZK0n7xL40Uv6TH3b/K1h0KUpk2lVuKS7l6SaOUxXFJAJtv8PevpxkA11GCciUY19SIX21M" +
            "QTkwGHQVvZ20UzkWBcyshr6MwzBjGAve5x/rISe1JIX4B9DnE9nflcVhlkJ4LXM2z6zmga8L8q2rewhiZ8lvX8fMdJiaTQCvw7Js" +
            "YqfrZ1/MAeZMGM7NaDRJryjh6vygJD187fRcwThDKRWYTz1P3Lnp5ZvoUqc21TfT4OLgOcjhU7eSsDYAnS8nxnS6ockDJvgooyZA" +
            "69otd1oxaHZidYNt5lcVb7OxQibtpw19xqoQfp1sSIGU4CtpTRyD6ylb/XvNyG4mCo+JDMkzfF0hAoVrqvH+V6fYWPGcEe+De9PA" +
            "jD48dgm11nN6hth1QeKH76R5nwi9VD1LNwSNlE9boVkUk30gBUKSY8wAD+4W03EsByvxA/f22a7vxXtjs1gCFwrjHK9d+t8T3vJ2" +
            "Ao7+dI7XlcR/5LHT1Pxo1s0IAyU8vxHZiv0SLZtoHsT9BhCvkxK5M3SOvwBVe/cVi3aP8qNB6DGxN3hvaswNIGxkeCG91U0ot0A9" +
            "k5ZeiaU5x/HWzIeVDxJqWtd2K0QaCp8lb7NpeAaTCeV1EzlT9K0dnIMHhgQ0dur990d4EgRiuqgxVN1X0dWVZBhRxZKLe5F965Oz" +
            "H43iaaFeSOZlnBg8RjldsIKBh56Q5/GObt8KCQd3HT540VcYOXpxvVTRn4UuZeflH1w4DTx1TMedzLsQ/c4C3vwRGwx93cFtvxbX" +
            "hrityKOXFhrGANQ+TFC3RNQVvxEhJWyEeCH+2NfwiWidIdDyDxB8HVORh8+1lfiDPVTdqSuYoIuxiTOjA5LvDYm72BXqSIVpKRjb" +
            "XGfAnrQ3lX1qvyXgp+t9x8jwhAy3zUcRglnIIMk8bXFlFGDxynuAvvqacC+LRURbZyILCB+1JEyO4Eesn3QwJS73Jj4JbeGXrFtU" +
            "6oxagGQvLtXyD05We07bOvwbFdlHfNnbVK8iWJdb3OJrxxp0Z2Z5BCJm0ANKgspIwXFSbfpsgyD+QWcXk4n6+ewxJTAjBgkqhkiG" +
            "9w0BCRUxFgQUNow2r03Ayna4yOEyXG+OutTuUvAwMTAhMAkGBSsOAwIaBQAEFD4XiplG1cZBCtTj1F3kG7IhR3tXBAiK4aD6qQ9m" +
            "igICCAA=";

        [Fact]
        public void El_PDF_firmado_lleva_una_firma_PKCS7_del_certificado_sobre_sus_bytes()
        {
            // A GUID-named folder keeps the certificate and both PDFs apart from other runs.
            string dir = Path.Combine(Path.GetTempPath(), "pdfsigner_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            try
            {
                string pfx = Path.Combine(dir, "cert.pfx"), entrada = Path.Combine(dir, "a.pdf"), salida = Path.Combine(dir, "b.pdf");
                // Cert is built from a file path and a password, so the certificate bytes have to
                // be on disk first.
                File.WriteAllBytes(pfx, Convert.FromBase64String(CertificadoPrueba));
                // The using block disposes the blank document once it is saved, before the signer
                // opens that file.
                using (var doc = new PdfDocument()) { doc.AddPage(); doc.Save(entrada); }

                new PDFSigner(entrada, salida, new Cert(pfx, "clave"), new MetaData { Author = "Autor", Producer = "Producer" })
                    .Sign("Razon", "Contacto", "Location", false);

                byte[] bytes = File.ReadAllBytes(salida);
                // Code page 1252 maps every byte to exactly one character, so character offsets in
                // this text equal byte offsets in the file. This lets the regex positions index
                // the byte array directly.
                string texto = Encoding.GetEncoding(1252).GetString(bytes);
                // The array holds start and length of the part before the signature and start and
                // length of the part after it. The first start is expected to be 0 and is not
                // read.
                Match rango = Regex.Match(texto, @"/ByteRange\s*\[\s*(\d+)\s+(\d+)\s+(\d+)\s+(\d+)\s*\]");
                Assert.True(rango.Success);
                int a = int.Parse(rango.Groups[2].Value), b = int.Parse(rango.Groups[3].Value), c = int.Parse(rango.Groups[4].Value);
                // The signature's hex string fills the gap that the byte range leaves out.
                string hex = texto.Substring(a + 1, b - a - 2).TrimEnd('0');
                // The gap from a to b holds "<hex>", which is why the substring starts at a + 1
                // and is two characters shorter. Trimming the zero padding can also remove a real
                // trailing zero digit, and appending one restores an even number of hex digits.
                if (hex.Length % 2 == 1) hex += "0";
                byte[] firma = new byte[hex.Length / 2];
                // Each pair of hex digits is read in base 16 as one byte of the encoded signature.
                for (int i = 0; i < firma.Length; i++) firma[i] = Convert.ToByte(hex.Substring(2 * i, 2), 16);
                // The signed content is the file without the gap: the first a bytes, followed by c
                // bytes starting at offset b.
                byte[] firmado = new byte[a + c];
                Array.Copy(bytes, 0, firmado, 0, a);
                Array.Copy(bytes, b, firmado, a, c);

                // Passing true marks the CMS as detached, so the content to check is the rebuilt
                // bytes and not anything stored inside the signature.
                var cms = new SignedCms(new ContentInfo(firmado), true);
                cms.Decode(firma);
                // With true, only the signature is verified against the signer's certificate,
                // without building or validating a certificate chain, which a self-signed
                // certificate would not pass.
                cms.CheckSignature(true);
                // The signer certificate is read from the signature itself, so its subject shows
                // which certificate PDFSigner used.
                Assert.Equal("CN=Cooperativa de prueba", cms.SignerInfos[0].Certificate.Subject);
                // The reason passed to Sign is expected to appear in the file as a /Reason entry.
                Assert.Contains("/Reason", texto);
            }
            finally
            {
                // The recursive delete removes the certificate file and both PDFs along with the
                // folder.
                Directory.Delete(dir, true);
            }
        }
    }
}
