/*
 * Provides one static checksum over a byte array.
 */
namespace Simulator
{
    public static class GetCheckSum
    {
        /// <summary>
        /// 校验和：各字节之和的低八位。
        /// </summary>
        public static byte CheckSum(byte[] bytes)
        {
            int sum = 0;
            foreach (byte b in bytes)
            {
                sum += b;
            }
            // Example: {0x80, 0x90} sums to 0x110, so 0x10 is returned; an empty array gives 0.
            return (byte)(sum & 0xFF);
        }
    }
}
