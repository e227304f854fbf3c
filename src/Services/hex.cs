/*
 * Decodes text in which characters appear as "_x" escapes followed by four hex digits, turning
 * each escape back into its character.
 */
using System;

namespace TLWindowsEditorWinFormsDemo.Services
{
    internal class hex
    {
        public String DecodeText(String input)
        {
            String result = "";
            String hexDigits = "";
            String character = "";

            char[] characters = input.ToCharArray();
            for (int i = 0; i < characters.Length; i++)
            {
                // An escape takes seven characters, and i + 6 must fall inside the string. The i =
                // i + 6 step plus the loop increment skips the seventh one. For "A_x0041_B", i = 1
                // decodes "0041" to 'A', and i moves to 8, which drops the closing '_' and gives
                // "AAB".
                if (characters[i] == '_' && i + 6 < characters.Length && characters[i + 1] == 'x')
                {
                    hexDigits = characters[i + 2].ToString() + characters[i + 3].ToString() + characters[i + 4].ToString() + characters[i + 5].ToString();
                    character = getCharFromAscii(hexDigits);
                    result = result + character;
                    i = i + 6;
                }
                else
                {
                    result = result + characters[i];
                }
            }
            return result;
        }
        public String getCharFromAscii(String input)
        {
            // Four hex digits are at most 0xFFFF, which fits in a char; non-hex digits throw a
            // FormatException.
            return Convert.ToChar(Convert.ToUInt32(input, 16)).ToString();
        }
    }
}
