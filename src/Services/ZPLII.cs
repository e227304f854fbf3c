using System;
using System.Drawing;
using System.Text;

namespace TLWindowsEditorWinFormsDemo.Services
{
    public static class ZPLII
    {
        /// <summary>
        /// Returns the ZPL II field that prints the bitmap at posX, posY: ^GFA with one bit a pixel,
        /// dark pixels set, each row padded to whole bytes, in hexadecimal.
        /// </summary>
        public static String GetZPLIIImage(Bitmap bitmap, int posX, int posY)
        {
            int bytesPerRow = (bitmap.Width + 7) / 8;
            int totalBytes = bytesPerRow * bitmap.Height;
            StringBuilder data = new StringBuilder(totalBytes * 2);
            for (int y = 0; y < bitmap.Height; y++)
            {
                for (int b = 0; b < bytesPerRow; b++)
                {
                    int bits = 0;
                    for (int i = 0; i < 8 && b * 8 + i < bitmap.Width; i++)
                    {
                        Color pixel = bitmap.GetPixel(b * 8 + i, y);
                        // A transparent pixel stays blank, as does a light one.
                        if (pixel.A >= 128 && pixel.R + pixel.G + pixel.B < 384)
                            bits |= 0x80 >> i;
                    }
                    data.Append(bits.ToString("X2"));
                }
            }
            return "^FO" + posX + "," + posY + "^GFA," + totalBytes + "," + totalBytes + "," + bytesPerRow + "," + data + "^FS";
        }
    }
}
