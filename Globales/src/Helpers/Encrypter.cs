/*
 * Converts strings to and from Base64 by way of ASCII bytes, treating null input as empty.
 * Characters outside ASCII become '?' when encoded, so such text does not survive a round trip.
 */
using System.Text;
using System;

namespace Globales.Helpers
{
    public class Encrypter
    {
        public static string EncodeTo64(string toEncode)
        {
            toEncode = string.IsNullOrEmpty(toEncode) ? string.Empty : toEncode;
            byte[] toEncodeAsBytes
                  = System.Text.Encoding.ASCII.GetBytes(toEncode);
            return System.Convert.ToBase64String(toEncodeAsBytes);
        }

        public static string DecodeFrom64(string encodedData)
        {
            encodedData = string.IsNullOrEmpty(encodedData) ? string.Empty : encodedData;
            // Input that is not valid Base64 makes FromBase64String throw a FormatException, which
            // nothing here catches.
            byte[] encodedDataAsBytes
                = System.Convert.FromBase64String(encodedData);
            return System.Text.Encoding.ASCII.GetString(encodedDataAsBytes);
        }
    }
}
