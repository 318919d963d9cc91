/*
 * Holds an ordered list of navigation entries. Each entry is either a page, carrying a UserControl
 * and an optional image, or an action, carrying a delegate, and Type tells which. FormNavigation
 * wraps a List and exposes it as an ICollection. The two builder Add overloads create, append and
 * return the item so the caller can set further fields such as Bounds.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;

namespace Dalritor
{
    public class FormNavigationItem
    {
        public string Text { get; set; }
        /// <summary>
        /// Not computed here; the caller sets it.
        /// </summary>
        public Rectangle Bounds { get; set; }
        public UserControl Control { get; set; }
        public FormNavigationItemType Type { get; set; }
        public Action Action { get; set; }
        public Image Image { get; set; }
    }

    public class FormNavigation : ICollection<FormNavigationItem>
    {
        public string Text { get; set; }
        public Rectangle Bounds { get; set; }

        /// <summary>
        /// Keeps insertion order and allows duplicates. Contains and Remove use reference equality,
        /// because FormNavigationItem doesn't override Equals.
        /// </summary>
        private List<FormNavigationItem> items = new List<FormNavigationItem>();

        public int Count => items.Count;
        public bool IsReadOnly => false;

        public FormNavigationItem Add(string text, UserControl control, Image image = null)
        {
            var item = new FormNavigationItem { Text = text, Control = control, Type = FormNavigationItemType.Page, Image = image };
            items.Add(item);
            return item;
        }

        public FormNavigationItem Add(string text, Action action)
        {
            var item = new FormNavigationItem { Text = text, Action = action, Type = FormNavigationItemType.Action };
            items.Add(item);
            return item;
        }

        /// <summary>
        /// Returns nothing, because ICollection's Add is void; use the builder overloads to get the
        /// item back.
        /// </summary>
        public void Add(FormNavigationItem item) => items.Add(item);
        public void Clear() => items.Clear();
        public bool Contains(FormNavigationItem item) => items.Contains(item);
        public void CopyTo(FormNavigationItem[] array, int arrayIndex) => items.CopyTo(array, arrayIndex);
        public bool Remove(FormNavigationItem item) => items.Remove(item);
        public IEnumerator<FormNavigationItem> GetEnumerator() => items.GetEnumerator();
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() => items.GetEnumerator();
    }
}
