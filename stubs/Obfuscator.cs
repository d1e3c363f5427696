// Stand-in for Unity's purchasing package (a billing service, not rebuilt). The key data of
// AppleTangle and GooglePlayTangle stays hidden: this hands the data back as it is and decodes nothing.
namespace UnityEngine.Purchasing.Security
{
    public static class Obfuscator
    {
        public static byte[] DeObfuscate(byte[] data, int[] order, int key)
        {
            return data;
        }
    }
}
