/*
 * Holds the position, size, rotation, source string and index of one image element on a label; the
 * only constructor requires every value.
 */
using System;

namespace TLWindowsEditorWinFormsDemo.Models
{
    public class MyImageItem
    {
        public int indexItemText { get; set; }
        public double x { get; set; }
        public double y { get; set; }
        public int rotationAngle { get; set; }
        public String source { get; set; }
        public double width { get; set; }
        public double height { get; set; }
        /// <summary>
        /// The arguments put width and height before source, with rotationAngle last.
        /// </summary>
        public MyImageItem(int indexItemText,double x, double y, double width, double height, String source,int rotationAngle) {
        this.indexItemText= indexItemText;
        this.x= x;
        this.y= y;
        this.source= source;
        this.width= width;
        this.height= height;
        this.rotationAngle= rotationAngle;
    }

    }
}
