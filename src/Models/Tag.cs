/*
 * Groups a label's text, barcode and image elements into three lists.
 */
using System.Collections.Generic;

namespace TLWindowsEditorWinFormsDemo.Models
{
    internal class Tag
    {
        public List<MyTextItem> textItems { get;set; }
        public List<MyBarCodeItem> barCodeItems { get; set; }
        public List<MyImageItem> imageItems { get; set; }
        public Tag(List<MyTextItem> textItems, List<MyBarCodeItem> barCodeItems, List<MyImageItem> imageItems)
        { 
            this.textItems = textItems;
            this.barCodeItems = barCodeItems;
            // Only the image list is copied, so later changes to the caller's image list are not
            // seen here, while the other two lists are shared; a null image list throws.
            this.imageItems = new List<MyImageItem>(imageItems);
        }
    }

}
