/*
 * Keeps its own private base64 data, order table and key, and Data() returns what the same static
 * helper produces from those three fields on every call.
 */
using System;
using UnityEngine.Purchasing;

namespace UnityEngine.Purchasing.Security {
    public class GooglePlayTangle
    {
        public static byte[] Data() { return Obfuscator.DeObfuscate(data, order, key); }
        private static byte[] data = System.Convert.FromBase64String("8kDD4PLPxMvoRIpENc/Dw8PHwsHsGUNMFF07oqeAAOshs1xb6im+E99qIdbtbq29o4dARGTMKxRRz2WvQMPNwvJAw8jAQMPDwlAQgYcqCQ+eKH6XUrame5jIu3xjV6lXSVbFDqVnyXY71OMdX13K10zjSBc2x8EtoHTh+hUyQfCAnuUK4HANNCusvslmbGuL96p1Wrq1NAlAe17XlF64UNt54+dJEXncL6K36JeYkJ9XW7ONLMtl9J4YcK/FgLz5bo6xSpjl/AzFa7NgRm7MHpvnGCvSFHDMC47A4hyKviGOfDn+WuVdDs41NpryqlO22EPBsWDmXBhuWeCkt/oqAqTWeyKS16yjk9LoIwqyyFpngDJK36X6Bhj13NUmnFoDGcDBw8LD");
        private static int[] order = new int[] { 0,13,8,13,7,6,7,11,12,11,11,11,13,13,14 };
        private static int key = 194;
    }
}
