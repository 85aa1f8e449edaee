/*
 * Static helpers convert between integers, binary-digit strings padded to eight characters, byte
 * arrays and hex text, with no shared state. ToBinary builds the digit string by repeated division
 * by two and widens it through Fill, or through FillN for negative ints. ToInt reads such a string
 * back, and Char8ToHexString chains through ToInt to give hex. ByteToHexString uses GetHexValue
 * for each half of a byte, HexStringToByte goes the other way, and Reverse flips a string's
 * characters.
 */
using System;
using System.Text;

namespace Simulator
{
    class NumberTransfer
    {
        /// <summary>
        /// 补足0
        /// </summary>
        /// <param name="pStrSource">要进行补足的有效位</param>
        /// <returns>补足之后的</returns>
        public static string Fill(string pStrSource)
        {
            // Only lengths 1 to 7 are padded to eight characters. An empty string, or one of eight
            // or more characters, comes back unchanged, so wider values keep all their digits.
            switch (pStrSource.Length)
            {
                case 1:
                    {
                        return "0000000" + pStrSource;
                    }
                case 2:
                    {
                        return "000000" + pStrSource;
                    }
                case 3:
                    {
                        return "00000" + pStrSource;                    
                    }
                case 4:
                    {
                        return "0000" + pStrSource;                    
                    }
                case 5:
                    {
                        return "000" + pStrSource;                    
                    }
                case 6:
                    {
                        return "00" + pStrSource;                    
                    }
                case 7:
                    {
                        return "0" + pStrSource;                    
                    }       
                default:
                    {                    
                        return pStrSource;                    
                    }
            }
        }
        /// <summary>
        /// Widens to eight characters as Fill does, but with leading ones, as sign extension of a
        /// negative value. Lengths 0 and 8 or more are returned as is.
        /// </summary>
        public static string FillN(string pStrSource)
        {
            switch (pStrSource.Length)
            {
                case 1:
                    {
                        return "1111111" + pStrSource;
                    }
                case 2:
                    {
                        return "111111" + pStrSource;
                    }
                case 3:
                    {
                        return "11111" + pStrSource;
                    }
                case 4:
                    {
                        return "1111" + pStrSource;
                    }
                case 5:
                    {
                        return "111" + pStrSource;
                    }
                case 6:
                    {
                        return "11" + pStrSource;
                    }
                case 7:
                    {
                        return "1" + pStrSource;
                    }
                default:
                    {
                        return pStrSource;
                    }
            }
        }
        /// <summary>
        /// 转成二进制
        /// </summary>
        /// <param name="piNumber">整型数据</param>
        /// <returns>转成二进制字符串</returns>
        public static string ToBinary(int piNumber)
        {
            bool isNegative = false;
            // Negative values are shifted by 256 to their unsigned byte form: -3 becomes 253,
            // giving "11111101". For -1 to -128 the result is already eight digits, so FillN adds
            // nothing.
            if (piNumber < 0)
            {
                isNegative = true;
                piNumber = piNumber + 256;
            }
            string strBinary = "";            
            // A do-while runs at least once, so zero yields "0", which Fill widens to "00000000".
            // Each remainder is put in front: 5 gives "1", "01", "101", then "00000101".
            do
            {
                strBinary = (piNumber % 2).ToString() + strBinary;
                piNumber = piNumber / 2;
            } while (piNumber != 0);
            if (isNegative)
            {
                return FillN(strBinary);
            }
            // Non-negative values above 255 have more than eight digits and pass through Fill
            // unchanged.
            return Fill(strBinary);            
        }
        public static string ToBinary(long plNumber)
        {
            string strBinary = "";
            // Uses the same division loop as the int overload, with no handling of negatives, then
            // zero-pads through Fill.
            do
            {
                strBinary = (plNumber % 2).ToString() + strBinary;
                plNumber = plNumber / 2;
            } while (plNumber != 0);
            return Fill(strBinary);     
        }
        /// <summary>
        /// 将二进制字节转成整型
        /// </summary>
        /// <param name="pStrBinary">二进制字节</param>
        /// <returns>十进制数字</returns>
        public static int ToInt(string pStrBinary)
        {
            char[] chs = pStrBinary.ToCharArray();
            int iResult = 0;
            int i;
            int j;
            int iTemp;
            // Every character is checked before any is summed, so a string with any character
            // other than 0 or 1 throws without a partial result.
            for (j = 0; j < chs.Length; j++)
            {
                if ((chs[j].ToString() != "0"))
                {
                    if ((chs[j].ToString() != "1"))
                    {
                        throw new Exception("输入字符串格式不正确!");
                    }
                }
            }
            for (i = 0; i < chs.Length; i++)
            {
                iTemp = Convert.ToInt32(chs[i].ToString());
                // Each digit is weighted by two to the power of its distance from the right end:
                // "00000101" gives 4 + 1 = 5. An empty string gives 0. With 32 or more characters
                // the first weight reaches 2^31, which Convert.ToInt32 rejects with an
                // OverflowException.
                iResult = iResult + (iTemp * Convert.ToInt32(Math.Pow(2, chs.Length - i - 1)));                
            }
            return iResult;
        }

        public static string ByteToHexString(byte[] bArray)
        {
            
                int i = bArray.Length, nHexIndex = 0;
                char[] HexCode = new char[i * 2];
                // index walks the output two characters at a time while nHexIndex walks the input
                // one byte at a time. 0xAF splits into 10 and 15, written as "AF". An empty array
                // gives an empty string.
                for (int index = 0; index < i * 2; index += 2)
                {
                    byte Hex = bArray[nHexIndex++];
                    HexCode[index] = GetHexValue(Hex / 0x10);
                    HexCode[index + 1] = GetHexValue(Hex % 0x10);
                }
                return new string(HexCode);
        }

        
        /// <summary>
        /// 16进制转换
        /// </summary>
        /// <param name="i">传入一个16进制处高位或者低位</param>
        private static Char GetHexValue(int i)
        {
            // Adds to the ASCII codes of '0' (0x30) or 'A' (0x41), so 0 to 9 map to digits and 10
            // to 15 to uppercase A to F.
            if (i < 10)
            {
                return (char)(i + 0x30);
            }
            else
            {
                return (char)(i - 10 + 0x41);
            }
        }
        /// <summary>
        /// 16进制转换为字节型
        /// </summary>
        public static byte[] HexStringToByte(string hexString)
        {
            // Spaces are removed first, so "0A 1B" and "0A1B" give the same bytes. A lone last
            // digit is padded with a zero in front, so "0A1" gives 0x0A, 0x01.
            hexString = hexString.Replace(" ", "");
            if ((hexString.Length % 2) != 0)
                hexString = hexString.Insert(hexString.Length - 1, "0");
            byte[] returnBytes = new byte[hexString.Length / 2];
            for (int i = 0; i < returnBytes.Length; i++)
                returnBytes[i] = Convert.ToByte(hexString.Substring(i * 2, 2), 16);
            return returnBytes;
        }
       
        /// <summary>
        /// 字符转换成16进制
        /// </summary>
        public static String Char8ToHexString(Char[] InChars)
        {
            StringBuilder stb = new StringBuilder();
            stb.Append(InChars);
            // The characters are read as a binary number through ToInt, then formatted as
            // uppercase hex of at least two digits: "00001010" gives "0A". Values above 255 give
            // more digits, and non-binary characters throw from ToInt.
            return String.Format("{0:X2}",ToInt(stb.ToString()));
        }


        /// <summary>
        /// reverse order of a string
        /// </summary>
        public static string Reverse(string s1)
        {
            Char[] CharArray = new Char[s1.Length];
            // Position i takes the character mirrored from the end, so "abc" becomes "cba". An
            // empty string gives an empty string.
            for (int i = 0; i < s1.Length; i++)
            {
                CharArray[i] = s1[s1.Length - i - 1];
            }
            StringBuilder strBul = new StringBuilder();
            strBul.Append(CharArray);
            return strBul.ToString();
        }
    }
}
