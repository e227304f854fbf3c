/*
 * Pairs a label name with a column, given either as a numeric position or as a column name.
 */
using System;

namespace TLWindowsEditorWinFormsDemo.Models
{
    internal class LabelsMaping
    {
        public String name { get; set; }
        public int colone { get; set; }
        public String coloneName { get; set; }
        /// <summary>
        /// Leaves coloneName null.
        /// </summary>
        public LabelsMaping(String name, int colone)
        {
            this.name = name;
            this.colone = colone; 
        }
        /// <summary>
        /// Leaves colone at 0.
        /// </summary>
        public LabelsMaping(String name, String coloneName)
        {
            this.name = name;
            this.coloneName = coloneName;
        }
    }
}
