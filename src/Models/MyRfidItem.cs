/*
 * Holds a named piece of RFID data as two strings, both set by the constructor.
 */
using System;

namespace TLWindowsEditorWinFormsDemo.Models
{
    public class MyRfidItem
    {
        public String name { get; set; }
        public String data { get; set; }
        public MyRfidItem(String name, String data) {
        this.name= name;
        this.data= data; }
    }
}
