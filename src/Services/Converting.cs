/*
 * Passes a bitmap and its position to ZPLII.GetZPLIIImage and returns that string unchanged.
 */
using System;
using System.Drawing;

namespace TLWindowsEditorWinFormsDemo.Services
{
    public static class Converting
    {
        public static String BitmapToZPLII(Bitmap imageToConvert, int posX, int posY)
        {
            return ZPLII.GetZPLIIImage(imageToConvert, posX, posY);
        }
    }
}
