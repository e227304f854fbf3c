using System;

namespace TLWindowsEditorWinFormsDemo.Services
{
    /// <summary>
    /// Decodes imported text where a character is written as _xHHHH_ with four hex digits.
    /// </summary>
    internal class hex
    {
        public String DecryptText(String input)
        {
            String c = "";
            String e = "";
            String f = "";

            char[] g = input.ToCharArray();
            for (int i = 0; i < g.Length; i++)
            {
                // Needs seven characters from i onward. Example: "_x0041_" gives "A". Non-hex
                // digits make Convert.ToUInt32 throw FormatException.
                if (g[i] == '_' && i + 6 < g.Length && g[i + 1] == 'x')
                {
                    e = g[i + 2].ToString() + g[i + 3].ToString() + g[i + 4].ToString() + g[i + 5].ToString();
                    f = getCharFromAscii(e);
                    c = c + f;
                    // With the loop's i++, this also skips the closing seventh character.
                    i = i + 6;
                }
                else
                {
                    c = c + g[i];
                }
            }
            return c;
        }
        public String getCharFromAscii(String input)
        {
            String k = "";
            k = Convert.ToChar(Convert.ToUInt32(input, 16)).ToString();
            return k;
        }
    }
}
