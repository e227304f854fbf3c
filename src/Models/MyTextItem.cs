/*
 * Holds one text element on a label: its position, rotation, text, font, size, type, identifier,
 * index, and the gras, italic and souligne style flags.
 */
using System;

namespace TLWindowsEditorWinFormsDemo.Models
{
    public class MyTextItem
    {
        public int indexItemText { get; set; }
        public double x { get; set; }
        public double y { get; set; }
        public int rotationAngle { get; set; }
        public String text { get; set; }
        public String font { get; set; }
        public double fontSize { get; set; }
        public String type { get; set; }
        public String nameId { get; set; }
        public Boolean gras { get; set; }
        public Boolean italic { get; set; }
        public Boolean souligne { get; set; }
        /// <summary>
        /// The arguments run text, font, type, nameId, fontSize, rotationAngle, then the three
        /// flags, which is not the property order.
        /// </summary>
        public MyTextItem(int indexItemText,double x,double y,String text,String font,String type ,String nameId,double fontSize,int rotationAngle,Boolean gras,Boolean italic,Boolean souligne)
        {
            this.indexItemText= indexItemText;
            this.x= x;
            this.y= y;
            this.text= text;
            this.font= font;
            this.type= type;
            this.nameId= nameId;
            this.fontSize= fontSize;
            this.rotationAngle= rotationAngle;
            this.gras= gras;
            this.italic= italic;
            this.souligne= souligne;
        }
        /// <summary>
        /// Leaves strings null, numbers zero and all three flags false.
        /// </summary>
        public MyTextItem()
        {
        }
    }
}
