/*
 * Guesses a text file's encoding from its first bytes. A UTF-16 byte-order mark is checked first,
 * then isUTF8 runs over the first 100 bytes, and a UTF-8 result overrides the earlier choice. The
 * stream position is restored afterwards, and streams shorter than two bytes get the default
 * encoding.
 */
using System;
using System.Text;
using System.IO;

namespace JalriLia
{
    public class Encod
    {
        /// <summary>
        /// Static, so it is shared by all calls; GetEncoding sets it to 3, the length of the UTF-8
        /// byte-order mark, when the file starts with EF BB BF.
        /// </summary>
        private static int iUtfBom = 0;
        /// <summary>
        /// 自动判断文件编码格式
        /// </summary>
        /// <param name="stream"></param>
        /// <returns></returns>
        public static Encoding GetEncoding(FileStream stream)
        {
            return GetEncoding(stream, Encoding.Default);
        }

        /// <summary>
        /// 自动判断文件编码格式
        /// </summary>
        /// <param name="stream"></param>
        /// <param name="defaultEncoding"></param>
        /// <returns></returns>
        public static Encoding GetEncoding(FileStream stream, Encoding defaultEncoding)
        {
            Encoding targetEncoding = defaultEncoding;
            if (stream != null && stream.Length >= 2)
            {
                byte b1 = 0, b2 = 0, b3 = 0, b4 = 0;
                //保存文件流的位置
                long pos = stream.Position;
                //定位到文件头
                stream.Seek(0, SeekOrigin.Begin);
                b1 = Convert.ToByte(stream.ReadByte());
                b2 = Convert.ToByte(stream.ReadByte());
                if (stream.Length >= 3)
                {
                    b3 = Convert.ToByte(stream.ReadByte());
                }
                if (stream.Length >= 4)
                {
                    b4 = Convert.ToByte(stream.ReadByte());
                }
                //初步的判断编码格式
                if (b1 == 0xFE && b2 == 0xFF) targetEncoding = Encoding.BigEndianUnicode;	//UnicodeBe
                // FF FE selects little-endian UTF-16 unless the third byte is also FF.
                if (b1 == 0xFF && b2 == 0xFE && b3 != 0xFF) targetEncoding = Encoding.Unicode;	//Unicode
                //定位到文件头
                stream.Seek(0, SeekOrigin.Begin);
                //判断 UTF-8
                //先读 100 个字节来判断编码格式
                byte[] bufferUtf8 = new byte[100];
                // For files under 100 bytes the rest of the buffer stays zero, and isUTF8 accepts
                // those zeros as ASCII.
                stream.Read(bufferUtf8, 0, bufferUtf8.Length);
                if (isUTF8(bufferUtf8))
                {
                    if (b1 == 0xef && b2 == 0xbb && b3 == 0xbf)
                    {
                        targetEncoding = Encoding.UTF8;
                        iUtfBom = 3;
                    }
                    else
                    {
                        targetEncoding = Encoding.UTF8;
                    }
                }
                //恢复文件流的位置
                stream.Seek(pos, SeekOrigin.Begin);
            }
            return targetEncoding;
        }

        /// <summary>
        /// Checks that the bytes follow UTF-8 lead and continuation bit patterns, and also accepts
        /// five- and six-byte lead forms; arrays shorter than three bytes return false.
        /// </summary>
        private static bool isUTF8(byte[] abytes)
        {
            if (abytes.Length < 3)  // 3 个字节以下既判断字符集
            {
                return false;
            }
            int count = 0;
            int i = 0;
            int j = 0; //存储需要填充的个数
            // Skips up to five leading bytes that have bit 0x40 clear, such as continuation bytes
            // of a character cut off at the buffer start; a byte like 0x41 stops the skip.
            for (; i < 5; i++)
            {
                int w = abytes[i] & 0xFF;
                if ((w & 0xBF) != w)
                {
                    break;
                }
            }
            while (i < abytes.Length && count < 10000)
            {
                int w = abytes[i++] & 0xFF; // 按非负整数读
                // Each test checks whether one bit is clear, and that sets how many continuation
                // bytes follow. For E4, (E4 & 0xDF) is C4, which is not E4, but (E4 & 0xEF) is E4,
                // so j is 2. FE and FF return false.
                if ((w & 0x7F) == w)
                    j = 0;
                else if ((w & 0xDF) == w)
                    j = 1;
                else if ((w & 0xEF) == w)
                    j = 2;
                else if ((w & 0xF7) == w)
                    j = 3;
                else if ((w & 0xFB) == w)
                    j = 4;
                else if ((w & 0xFD) == w)
                    j = 5;
                else
                    return false;
                // Each following byte must have bit 0x40 clear; a sequence cut off by the end of
                // the buffer is still accepted.
                for (int k = 0; k < j && i < abytes.Length; k++)
                {
                    w = abytes[i++] & 0xFF; // 按非负整数读
                    if ((w & 0xBF) != w)
                    {
                        return false;
                    }
                }
            }
            return true;
        }
    }
}
