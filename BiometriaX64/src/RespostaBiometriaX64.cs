/*
 * Carries the outcome of Start: status text, error, and template bytes.
 */
using System;

namespace BiometriaX64
{
    public class RespostaBiometriaX64
    {
        public Exception Error { get; set; }
        public string status { get; set; }
        public byte[] Value { get; set; }

    }
}
