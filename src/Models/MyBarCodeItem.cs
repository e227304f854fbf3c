/*
 * Holds the position, size, rotation, symbology, text and font of one barcode element on a label,
 * together with an index and an identifier.
 */
using System;

namespace TLWindowsEditorWinFormsDemo.Models
{
    public class MyBarCodeItem
    {
        public int indexItemText { get; set; }
        public double x { get; set; }
        public double y { get; set; }

        /// <summary>
        /// Unlike height, width is stored as a string.
        /// </summary>
        public String width { get; set; }
        public double height { get; set; }
        public int rotationAngle { get; set; }
        public String symbology { get; set; }
        public String text { get; set; }
        public String font { get; set; }
        public double fontSize { get; set; }
        public String nameId { get; set; }
        /// <summary>
        /// The arguments are not in property order: symbology, text and nameId come before font,
        /// fontSize and rotationAngle, so positional calls must follow this list.
        /// </summary>
        public MyBarCodeItem(int indexItemText, double x,double y, String width, double height,String symbology, String text,String nameId, String font,double fontSize, int rotationAngle)
        {
            this.indexItemText = indexItemText;
            this.x = x;
            this.y = y;
            this.width = width;
            this.height = height;
            this.symbology = symbology;
            this.text = text;
            this.nameId = nameId;
            this.font = font;
            this.fontSize = fontSize;
            this.rotationAngle = rotationAngle;
        }
        /// <summary>
        /// Leaves strings null and numbers zero.
        /// </summary>
        public MyBarCodeItem()
        {
        }
    }
}
