/*
 * Builds the main window's left navigation rail from NavItem descriptions. SetItems replaces all
 * buttons and docks each to the top or the bottom. SetSelected, SetItemVisible and Compact then
 * work on those buttons by key or through their Tag, which keeps the full label. The user chip
 * sits at the bottom edge, raises UserChipClicked, and shows the two lines set by SetUser.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Dalritor.Theme.Controls
{
    /// <summary>
    /// The side rail of the main window: one button per item, bottom-aligned items at the
    /// bottom, and a chip with the signed-in user at the foot.
    /// </summary>
    public class NavRail : Panel
    {
        public class NavItem
        {
            public string Key { get; set; }
            public string Label { get; set; }
            public string Glyph { get; set; }
            public Action OnClick { get; set; }
            public bool Visible { get; set; } = true;
            public bool BottomAligned { get; set; }
        }

        private const int WideWidth = 180;
        private const int CompactWidth = 56;

        /// <summary>
        /// Keyed by NavItem.Key; Add throws when one SetItems call repeats a key.
        /// </summary>
        private readonly Dictionary<string, Button> buttons = new Dictionary<string, Button>();
        private readonly Label userChip;
        private bool compact;

        public event EventHandler UserChipClicked;

        public NavRail()
        {
            Dock = DockStyle.Left;
            Width = WideWidth;
            BackColor = ThemeManager.Petrol;
            userChip = new Label { Dock = DockStyle.Bottom, Height = 56, ForeColor = Color.White, Padding = new Padding(8, 4, 4, 4), Cursor = Cursors.Hand };
            userChip.Click += (s, e) => UserChipClicked?.Invoke(this, EventArgs.Empty);
            Controls.Add(userChip);
        }

        /// <summary>
        /// Narrows the rail to its glyphs' width.
        /// </summary>
        public bool Compact
        {
            get => compact;
            set
            {
                if (compact == value)
                    return;
                compact = value;
                Width = compact ? CompactWidth : WideWidth;
                foreach (var button in buttons.Values)
                    button.Text = compact ? ((string)button.Tag).Substring(0, 1) : (string)button.Tag;
            }
        }

        public void SetItems(IEnumerable<NavItem> items)
        {
            // Old buttons come off the rail before the dictionary is cleared, so a second call
            // leaves none behind.
            foreach (var button in buttons.Values)
                Controls.Remove(button);
            buttons.Clear();
            foreach (var item in items)
            {
                var button = new Button
                {
                    Text = item.Label,
                    Tag = item.Label,
                    Name = item.Key,
                    Height = 40,
                    Dock = item.BottomAligned ? DockStyle.Bottom : DockStyle.Top,
                    FlatStyle = FlatStyle.Flat,
                    ForeColor = Color.White,
                    TextAlign = ContentAlignment.MiddleLeft,
                    Visible = item.Visible,
                };
                button.FlatAppearance.BorderSize = 0;
                // The local copy binds the click to the item's action as it was during SetItems,
                // not to later changes of the item.
                var onClick = item.OnClick;
                button.Click += (s, e) => onClick?.Invoke();
                buttons.Add(item.Key, button);
                Controls.Add(button);
                // Docked controls added later sit further from their edge, so top items are
                // brought to the back in order and bottom items stay above the user chip.
                if (!item.BottomAligned)
                    button.BringToFront();
            }
            // Docking runs from the back of the z-order, so the chip docks first and takes the
            // bottom edge, below the bottom-aligned buttons.
            userChip.SendToBack();
        }

        public void SetSelected(string key)
        {
            foreach (var pair in buttons)
                pair.Value.BackColor = pair.Key == key ? ControlPaint.Dark(ThemeManager.Petrol) : ThemeManager.Petrol;
        }

        public void SetItemVisible(string key, bool visible)
        {
            // Unknown keys are ignored.
            if (buttons.TryGetValue(key, out var button))
                button.Visible = visible;
        }

        public void SetUser(string name, string licenseText)
        {
            // The CRLF puts the licence text on the chip's second line.
            userChip.Text = name + "\r\n" + licenseText;
        }
    }
}
