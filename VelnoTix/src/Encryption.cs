/*
 * Encodes text by writing the code of each character from 33 up as the decimal value of five times
 * that code, copying lower codes unchanged, and decodes by reading three-digit groups back and
 * dividing by five.
 */
using System;

namespace VelnoTix
{
    public static class Encryption
    {
        /// <summary>
        /// Simple encrypt text
        /// </summary>
        /// <param name="Text">Text to encrypt</param>
        public static string SimpleEncrypt(string Text)
        {
            if (string.IsNullOrEmpty(Text)) return string.Empty;

            var Result = string.Empty;

            try
            {
                for (int s = 0; s < Text.Length; s++)
                {
                    int num = Text[s];

                    // Codes below 33, such as space or newline, stay as single characters, and the
                    // decoder recognises them by the same test.
                    if (num < 33)
                    {
                        Result += (char)num;
                        continue;
                    }

                    // Multiplying by 20 then dividing by 4 gives exactly five times the code; 'A'
                    // (65) becomes 325.
                    num *= 20;
                    num /= 4;

                    Result += Convert.ToString(num);
                }
            }
            catch (Exception) { }

            return Result;
        }

        /// <summary>
        /// Simple decrypt text
        /// </summary>
        /// <param name="Text">Text to decrypt</param>
        public static string SimpleDecrypt(string Text)
        {
            if (string.IsNullOrEmpty(Text)) return string.Empty;

            // Unused slots stay '\0' and are removed by the final TrimEnd.
            char[] Result = new char[Text.Length / 2];

            try
            {
                for (int s = 0, i = 0; s < Text.Length; s += 3)
                {
                    if (Text[s] < 33)
                    {
                        Result[i++] = Text[s];
                        // Stepping back two makes the loop's step of three move just one past the
                        // copied character.
                        s -= 2;
                        continue;
                    };

                    string Temp = Text.Substring(s, 3);
                    int num = Convert.ToInt32(Temp);

                    // For "325", times 4 is 1300, and divided by 20 gives 65, which is 'A'.
                    num *= 4;
                    num /= 20;

                    Result[i++] = (char)num;
                }
            }
            catch (Exception) { }

            char[] charsToRemove = new char[] { '\0' };
            return new string(Result).TrimEnd(charsToRemove);
        }
    }
}
