// Stand-in for the label SDK's designer control (namespace Neodynamic.Windows.ThermalLabelEditor),
// which no registry here serves. It shows the label, draws each item plainly and selects the smallest item
// under a click: no dragging, resizing, zoom or undo. Written from the program's callers alone.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Neodynamic.SDK.Printing;

namespace Neodynamic.Windows.ThermalLabelEditor
{
    public class ThermalLabelEditor : Control
    {
        private const float Border = 10;
        private ThermalLabel label;

        public ThermalLabelEditor()
        {
            DoubleBuffered = true;
            BackColor = SystemColors.AppWorkspace;
        }

        public ThermalLabel Label
        {
            get { return label; }
            set { label = value; CurrentSelection = null; Invalidate(); }
        }

        public Item CurrentSelection { get; private set; }

        public event EventHandler SelectionChanged;

        public void AddItem(Item item)
        {
            label.Items.Add(item);
            SelectItem(item);
        }

        private void SelectItem(Item item)
        {
            CurrentSelection = item;
            Invalidate();
            SelectionChanged?.Invoke(this, EventArgs.Empty);
        }

        // Screen pixels (96 a inch) for one unit of the label.
        private float PixelsPerUnit
        {
            get
            {
                switch (label.UnitType)
                {
                    case UnitType.Millimeters: return 96 / 25.4f;
                    case UnitType.Centimeters: return 96 / 2.54f;
                    case UnitType.Points: return 96 / 72f;
                    case UnitType.Picas: return 96 / 6f;
                    case UnitType.Mils: return 96 / 1000f;
                    case UnitType.Twips: return 96 / 1440f;
                    case UnitType.Inches: return 96;
                    default: return 1;
                }
            }
        }

        private RectangleF ItemBounds(Item item)
        {
            return new RectangleF((float)item.X * PixelsPerUnit, (float)item.Y * PixelsPerUnit, (float)item.Width * PixelsPerUnit, (float)item.Height * PixelsPerUnit);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (label == null)
                return;
            Graphics g = e.Graphics;
            g.TranslateTransform(Border, Border);
            g.FillRectangle(Brushes.White, 0, 0, (float)label.Width * PixelsPerUnit, (float)label.Height * PixelsPerUnit);
            foreach (Item item in label.Items.Where(i => i.Visible))
            {
                RectangleF r = ItemBounds(item);
                if (item is TextItem text)
                {
                    using (System.Drawing.Font font = ToDrawingFont(text.Font))
                    using (Brush brush = new SolidBrush(ColorTranslator.FromHtml(text.ForeColorHex)))
                        g.DrawString(text.Text, font, brush, r);
                }
                else if (item is BarcodeItem barcode)
                {
                    g.DrawRectangle(Pens.Gray, r.X, r.Y, r.Width, r.Height);
                    using (System.Drawing.Font font = ToDrawingFont(barcode.Font))
                        g.DrawString(barcode.Symbology + " " + barcode.Code, font, Brushes.Black, r);
                }
                else if (item is ImageItem image && File.Exists(image.SourceFile))
                {
                    using (FileStream stream = File.OpenRead(image.SourceFile))
                    using (Image picture = Image.FromStream(stream))
                        g.DrawImage(picture, r);
                }
                else if (item is RectangleShapeItem rectangle)
                {
                    using (Pen pen = new Pen(ColorTranslator.FromHtml(rectangle.StrokeColorHex), Math.Max(1, (float)rectangle.StrokeThickness * PixelsPerUnit)))
                        g.DrawRectangle(pen, r.X, r.Y, r.Width, r.Height);
                }
            }
            if (CurrentSelection != null)
            {
                RectangleF r = ItemBounds(CurrentSelection);
                using (Pen pen = new Pen(System.Drawing.Color.Red) { DashStyle = DashStyle.Dash })
                    g.DrawRectangle(pen, r.X, r.Y, r.Width, r.Height);
            }
        }

        private static System.Drawing.Font ToDrawingFont(Neodynamic.SDK.Printing.Font font)
        {
            FontStyle style = (font.Bold ? FontStyle.Bold : 0) | (font.Italic ? FontStyle.Italic : 0)
                | (font.Underline ? FontStyle.Underline : 0) | (font.Strikeout ? FontStyle.Strikeout : 0);
            GraphicsUnit unit = font.Unit == FontUnit.Inches ? GraphicsUnit.Inch
                : font.Unit == FontUnit.Millimeters ? GraphicsUnit.Millimeter
                : font.Unit == FontUnit.Pixels ? GraphicsUnit.Pixel : GraphicsUnit.Point;
            double size = font.Unit == FontUnit.Twips ? font.Size / 20 : font.Size;
            return new System.Drawing.Font(font.Name ?? "", (float)Math.Max(1, size), style, unit);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (label == null)
                return;
            PointF point = new PointF(e.X - Border, e.Y - Border);
            SelectItem(label.Items.Where(item => ItemBounds(item).Contains(point)).Reverse().OrderBy(item => item.Width * item.Height).FirstOrDefault());
        }
    }
}
