/*
 * Keeps a base64-encoded byte block, an index table and an integer key as private static fields,
 * and exposes them only through Data(). Data() passes all three to a static helper from
 * UnityEngine.Purchasing and returns the bytes it produces. The base64 text is decoded once, when
 * the type is initialized, but the helper runs again on every call to Data().
 */
using System;
using UnityEngine.Purchasing;

namespace UnityEngine.Purchasing.Security {
    public class AppleTangle
    {
        /// <summary>
        /// Callers must call Data() to get the bytes, since the raw fields are private, and each
        /// call runs the helper over them again.
        /// </summary>
        public static byte[] Data() { return Obfuscator.DeObfuscate(data, order, key); }
        private static byte[] data = System.Convert.FromBase64String("8kDGefJAwWFiwcDDwMDDwPLPxMt12X9RgObQ6AXN33SPXpyhColC1ULW6RKrhVa0yzw2qU/sgmQ1hY+96ESKRDXPw8PHx8LyoPPJ8svEwZelTcp24jUJbu7irbJ0/cPyTnWBDcfCwUDDzcLyQMPIwEDDw8ImU2vL1PLWxMGXxsHRz4Oysq6n4pCtrbaQp66ro6yhp+KtrOK2qqux4qGnsKym4qGtrKartqutrLHiraTit7Gntqukq6GjtqfioLvio6y74rKjsLa48kDDtPLMxMGX383Dwz3GxsHAw3f4bzbNzMJQyXPj1Oy2F/7PGaDU3UdBR9lb/4X1MGtZgkzuFnNS0BrGxNHAl5Hz0fLTxMGXxsjRyIOysptlx8u+1YKU09y2EXVJ4fmFYRetpvfh14nXm99xVjU0XlwNkngDmpJXXLjOZoVJmRbU9fEJBs2PDNarE+KtpOK2qqfitqqnrOKjsrKuq6Gjh7zdjqmSVINLBragydJBg0XxSEPKnPJAw9PEwZff4sZAw8ryQMPG8u7ioaewtqukq6Gjtqfisq2uq6G7z8TL6ESKRDXPw8PHx8LBQMPDwp7y08TBl8bI0ciDsrKup+KLrKHs8xv0vQNFlxtlW3vwgDkaF7NcvGOQixq0XfHWp2O1VgvvwMHDwsNhQMO1teyjsrKup+yhra/to7Kyrqeho7Cjobaroafisbajtqevp6y2sezy7fJDAcTK6cTDx8fFwMDyQ3TYQ3GyrqfikK2ttuKBg/Lc1c/y9PL28P/kpeJI8ag1z0ANHClh7TuRqJmm4oGD8kDD4PLPxMvoRIpENc/Dw8PNX/8x6Yvq2Ao8DHd7zBuc3hQJ//Rbju+6dS9OWR4xtVkwtBC18o0D8fSY8qDzyfLLxMGXxsTRwJeR89HEwZffzMbUxtbpEquFVrTLPDapT7vio7Gxt6+nseKjoaGnsrajrKGnC9uwN5/MF72dWTDnwXiXTY+fzzOyrqfigaewtqukq6GjtqutrOKDt72Dalo7EwikXuap0xJheSbZ6AHdq6SroaO2q62s4oO3tqqtsKu2u/PK6cTDx8fFwMPU3Kq2trKx+O3tteTy5sTBl8bJ0d+DsrKup+KBp7C2c/KaLpjG8E6qcU3fHKexPaWcp34CofG1NfjF7pQpGM3jzBh4sduNd/fw8/by8fSY1c/x9/Lw8vvw8/byoK6n4rG2o6ymo7Cm4ransK+x4qPio6ym4qGnsLarpKuho7arrazissTyzcTBl9/Rw8M9xsfywcPDPfLfTbFDogTZmcvtUHA6hooyovpc1zfmICkTdbIdzYcj5Qgzr7ovJXfV1d1TGdyFkinHL5y7Ru8p9GCVjpcu7IJkNYWPvcqc8t3EwZff4cba8tSup+KLrKHs8+Ty5sTBl8bJ0d+DssUuv/tBSZHiEfoGc31YjcipPek+fDaxWSwQps0Ju432GmD8O7o9qQpqHrzg9wjnFxvNFKkWYObh0zVjbknbSxw7ia43xWng8sAq2vw6kssRaWGzUIWRlwNt7YNxOjkhsg8kYY5Aw8LEy+hEikQ1oabHw/JDMPLoxLaqrbCrtrvz1PLWxMGXxsHRz4OykmhIFxgmPhLLxfVyt7fj");
        /// <summary>
        /// Passed to the helper unchanged, along with data and key.
        /// </summary>
        private static int[] order = new int[] { 0,59,32,59,21,14,12,38,43,39,28,23,49,32,52,20,18,41,25,33,44,47,39,58,27,36,46,37,49,56,32,39,48,43,48,40,43,47,41,58,40,49,46,57,49,46,46,56,55,53,53,58,59,58,58,58,57,57,58,59,60 };
        private static int key = 194;
    }
}
