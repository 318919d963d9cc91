using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Dalritor.Theme;

namespace Dalritor.UI
{
    public enum SlElementSelectionMode
    {
        Permanent
    }

    /// <summary>
    /// The 32 permanent teeth in FDI order, upper 18..11 21..28 over lower 48..41 31..38; a click
    /// toggles a tooth.
    /// </summary>
    public class SlElementSelection : Control
    {
        private static readonly int[] Elements =
        {
            18, 17, 16, 15, 14, 13, 12, 11, 21, 22, 23, 24, 25, 26, 27, 28,
            48, 47, 46, 45, 44, 43, 42, 41, 31, 32, 33, 34, 35, 36, 37, 38,
        };

        private readonly HashSet<int> selected = new HashSet<int>();

        public SlElementSelectionMode Mode { get; set; }

        public SlElementSelection()
        {
            DoubleBuffered = true;
            Size = new Size(480, 70);
        }

        public int[] GetSelectedElements() => Elements.Where(selected.Contains).ToArray();

        private Rectangle GetBounds(int index)
        {
            int width = Math.Max(1, (ClientSize.Width - 1) / 16);
            int height = Math.Max(1, (ClientSize.Height - 1) / 2);
            return new Rectangle(index % 16 * width, index / 16 * height, width, height);
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            for (int i = 0; i < Elements.Length; i++)
            {
                if (!GetBounds(i).Contains(e.Location))
                    continue;
                if (!selected.Remove(Elements[i]))
                    selected.Add(Elements[i]);
                Invalidate();
                return;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            for (int i = 0; i < Elements.Length; i++)
            {
                var bounds = GetBounds(i);
                bool on = selected.Contains(Elements[i]);
                using (var brush = new SolidBrush(on ? ThemeManager.Petrol : BackColor))
                    e.Graphics.FillRectangle(brush, bounds);
                e.Graphics.DrawRectangle(SystemPens.ControlDark, bounds);
                TextRenderer.DrawText(e.Graphics, Elements[i].ToString(), Font, bounds, on ? Color.White : ForeColor,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            }
        }
    }
}
