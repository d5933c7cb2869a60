/*
 * Serializable holder for a file's name, hash text and contents.
 */
using System;
using System.Security.Cryptography;

namespace CalreNix
{
    [Serializable]
    public class N43FileInfo
    {
        public string FileName;
        public String FileHash;
        public string FileData;
    }
}
