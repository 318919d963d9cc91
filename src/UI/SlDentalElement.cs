using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Dalritor.UI
{
    [Flags]
    public enum SlDentalChartElementFlags
    {
        None = 0
    }

    /// <summary>
    /// One tooth drawn from above with its five surfaces; a click toggles the surface under the
    /// mouse, which takes the current Color.
    /// </summary>
    public class SlDentalElement : Control
    {
        // Surfaces in code order: mesial, occlusal (incisal on front teeth), distal, buccal, and
        // palatal (upper) or lingual (lower).
        private const int Mesial = 0, Occlusal = 1, Distal = 2, Buccal = 3, Oral = 4;
        private readonly Dictionary<int, Color> selected = new Dictionary<int, Color>();
        private int element = 11;

        public event EventHandler SurfacesChanged;

        public Color Color { get; set; } = Color.Red;
        public SlDentalChartElementFlags Flags { get; set; }

        public SlDentalElement()
        {
            DoubleBuffered = true;
            Size = new Size(90, 110);
        }

        /// <summary>
        /// The tooth's FDI number, such as 16.
        /// </summary>
        public int Element
        {
            get => element;
            set { element = value; Invalidate(); }
        }

        /// <summary>
        /// How many surfaces are selected.
        /// </summary>
        public int Surfaces => selected.Count;

        /// <summary>
        /// The selected surfaces' letters in code order, such as "MOD".
        /// </summary>
        public string SurfaceCode => string.Concat(selected.Keys.OrderBy(s => s).Select(Letter));

        /// <summary>
        /// Each selected surface with its colour, such as "M:#FF0000;O:#FF0000".
        /// </summary>
        public string SurfaceColors => string.Join(";", selected.OrderBy(p => p.Key).Select(p => Letter(p.Key) + ":" + ColorTranslator.ToHtml(p.Value)));

        private bool Upper => element / 10 % 10 == 1 || element / 10 % 10 == 2;

        private char Letter(int surface)
        {
            switch (surface)
            {
                case Mesial: return 'M';
                case Occlusal: return element % 10 <= 3 ? 'I' : 'O';
                case Distal: return 'D';
                case Buccal: return 'B';
                default: return Upper ? 'P' : 'L';
            }
        }

        private Rectangle ToothBounds => new Rectangle(5, 5, ClientSize.Width - 11, ClientSize.Height - 31);

        /// <summary>
        /// The five surfaces as polygons: the centre square and the four sides around it. The
        /// patient's right (quadrants 1 and 4) is drawn on the left, so mesial lies to the right
        /// there; buccal is on the outside of each jaw.
        /// </summary>
        private Dictionary<int, Point[]> GetSurfaces()
        {
            var r = ToothBounds;
            var c = Rectangle.Inflate(r, -r.Width / 3, -r.Height / 3);
            var top = new[] { new Point(r.Left, r.Top), new Point(r.Right, r.Top), new Point(c.Right, c.Top), new Point(c.Left, c.Top) };
            var bottom = new[] { new Point(r.Left, r.Bottom), new Point(c.Left, c.Bottom), new Point(c.Right, c.Bottom), new Point(r.Right, r.Bottom) };
            var left = new[] { new Point(r.Left, r.Top), new Point(c.Left, c.Top), new Point(c.Left, c.Bottom), new Point(r.Left, r.Bottom) };
            var right = new[] { new Point(r.Right, r.Top), new Point(r.Right, r.Bottom), new Point(c.Right, c.Bottom), new Point(c.Right, c.Top) };
            int quadrant = element / 10 % 10;
            bool mesialRight = quadrant == 1 || quadrant == 4 || quadrant == 5 || quadrant == 8;
            return new Dictionary<int, Point[]>
            {
                [Occlusal] = new[] { new Point(c.Left, c.Top), new Point(c.Right, c.Top), new Point(c.Right, c.Bottom), new Point(c.Left, c.Bottom) },
                [Mesial] = mesialRight ? right : left,
                [Distal] = mesialRight ? left : right,
                [Buccal] = Upper ? top : bottom,
                [Oral] = Upper ? bottom : top,
            };
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            foreach (var surface in GetSurfaces())
            {
                using (var path = new System.Drawing.Drawing2D.GraphicsPath())
                {
                    path.AddPolygon(surface.Value);
                    if (!path.IsVisible(e.Location))
                        continue;
                }
                if (!selected.Remove(surface.Key))
                    selected[surface.Key] = Color;
                Invalidate();
                SurfacesChanged?.Invoke(this, EventArgs.Empty);
                return;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            foreach (var surface in GetSurfaces())
            {
                using (var brush = new SolidBrush(selected.TryGetValue(surface.Key, out var color) ? color : Color.White))
                    e.Graphics.FillPolygon(brush, surface.Value);
                e.Graphics.DrawPolygon(Pens.DimGray, surface.Value);
            }
            var label = new Rectangle(0, ClientSize.Height - 24, ClientSize.Width, 24);
            TextRenderer.DrawText(e.Graphics, element + "  " + SurfaceCode, Font, label, ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }
    }
}
