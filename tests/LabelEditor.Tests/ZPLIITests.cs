/*
 * Checks that a bitmap becomes a ZPL ^GFA field placed at the given origin, with one bit for each
 * dark, opaque pixel.
 */
using System.Drawing;
using TLWindowsEditorWinFormsDemo.Services;
using Xunit;

namespace LabelEditor.Tests
{
    public class ZPLIITests
    {
        [Fact]
        public void DarkPixelsPrintOneBitEachInRowsPaddedToWholeBytes()
        {
            using (Bitmap bitmap = new Bitmap(10, 2))
            {
                using (Graphics g = Graphics.FromImage(bitmap))
                    g.Clear(Color.White);
                bitmap.SetPixel(0, 0, Color.Black);
                bitmap.SetPixel(9, 0, Color.Black);
                bitmap.SetPixel(1, 1, Color.FromArgb(0, 0, 0, 0));
                bitmap.SetPixel(2, 1, Color.DarkBlue);
                bitmap.SetPixel(3, 1, Color.LightGray);

                // Each 10-pixel row pads to 2 bytes, giving 4 in all. Row 0 (pixels 0 and 9) is 80
                // 40. In row 1, only dark blue pixel 2 is set, giving 20 00; the transparent and
                // light pixels stay clear.
                Assert.Equal("^FO5,7^GFA,4,4,2,80402000^FS", Converting.BitmapToZPLII(bitmap, 5, 7));
            }
        }
    }
}
