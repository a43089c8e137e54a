// Stand-in for the ImageListView control of the Manina.Windows.Forms library: shows image files as
// thumbnails in a grid and lets the user select several (click, ctrl+click).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Manina.Windows.Forms
{
    public class ImageListViewItem
    {
        bool selected;
        internal ImageListView Owner;
        internal Image Thumbnail;
        internal bool Loaded;

        public ImageListViewItem(string fileName)
        {
            FileName = fileName;
        }

        public string FileName { get; private set; }

        public bool Selected
        {
            get { return selected; }
            set
            {
                // No SelectionChanged event is raised here when the selection changes, unlike the
                // library's control, which raises one.
                selected = value;
                if (Owner != null)
                    Owner.Invalidate();
            }
        }
    }

    public class ImageListView : Control
    {
        const int CellSize = 110, ThumbnailSize = 96;
        readonly VScrollBar scrollBar = new VScrollBar { Dock = DockStyle.Right };

        public ImageListView()
        {
            Items = new ImageListViewItemCollection(this);
            DoubleBuffered = true;
            BackColor = SystemColors.Window;
            scrollBar.ValueChanged += delegate { Invalidate(); };
            Controls.Add(scrollBar);
        }

        public ImageListViewItemCollection Items { get; private set; }

        /// <summary>A copy, so items can be removed from Items while it is enumerated.</summary>
        public List<ImageListViewItem> SelectedItems
        {
            get { return Items.Where(item => item.Selected).ToList(); }
        }

        int Columns
        {
            get { return Math.Max(1, (ClientSize.Width - scrollBar.Width) / CellSize); }
        }

        void ItemsChanged()
        {
            scrollBar.Maximum = Math.Max(0, (Items.Count + Columns - 1) / Columns * CellSize - 1);
            scrollBar.LargeChange = Math.Max(1, ClientSize.Height);
            scrollBar.SmallChange = CellSize;
            Invalidate();
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            ItemsChanged();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            for (int i = 0; i < Items.Count; i++)
            {
                Rectangle cell = new Rectangle(i % Columns * CellSize, i / Columns * CellSize - scrollBar.Value, CellSize, CellSize);
                if (!cell.IntersectsWith(e.ClipRectangle))
                    continue;
                ImageListViewItem item = Items[i];
                if (item.Selected)
                    e.Graphics.FillRectangle(SystemBrushes.Highlight, cell);
                if (!item.Loaded)
                {
                    // This stub loads the thumbnail synchronously on the paint thread, the first
                    // time its cell is drawn. The library's control builds thumbnails on a
                    // background thread instead.
                    item.Thumbnail = LoadThumbnail(item.FileName);
                    item.Loaded = true;
                }
                if (item.Thumbnail != null)
                    e.Graphics.DrawImage(item.Thumbnail, cell.X + (CellSize - item.Thumbnail.Width) / 2,
                        cell.Y + (CellSize - item.Thumbnail.Height) / 2, item.Thumbnail.Width, item.Thumbnail.Height);
                else
                    TextRenderer.DrawText(e.Graphics, Path.GetFileName(item.FileName), Font, cell, ForeColor,
                        TextFormatFlags.WordBreak | TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            }
        }

        /// <summary>A small copy of the image, or null when the file is not an image that loads.</summary>
        static Image LoadThumbnail(string fileName)
        {
            try
            {
                using (Stream stream = File.OpenRead(fileName))
                using (Image image = Image.FromStream(stream))
                {
                    float scale = Math.Min(1f, Math.Min((float)ThumbnailSize / image.Width, (float)ThumbnailSize / image.Height));
                    return new Bitmap(image, Math.Max(1, (int)(image.Width * scale)), Math.Max(1, (int)(image.Height * scale)));
                }
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>A click selects the item under the mouse alone; ctrl+click adds or removes it.</summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            // This stub handles only a plain click and ctrl+click. Shift+click range selection,
            // which the library's control supports, is not handled here.
            int column = e.X / CellSize, index = (e.Y + scrollBar.Value) / CellSize * Columns + column;
            ImageListViewItem hit = column < Columns && index < Items.Count ? Items[index] : null;
            bool control = (ModifierKeys & Keys.Control) != 0;
            if (!control)
                foreach (ImageListViewItem item in Items)
                    item.Selected = false;
            if (hit != null)
                hit.Selected = !control || !hit.Selected;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                Items.Clear();
            base.Dispose(disposing);
        }

        public class ImageListViewItemCollection : IEnumerable<ImageListViewItem>
        {
            readonly List<ImageListViewItem> items = new List<ImageListViewItem>();
            readonly ImageListView owner;

            internal ImageListViewItemCollection(ImageListView owner)
            {
                this.owner = owner;
            }

            public int Count
            {
                get { return items.Count; }
            }

            public ImageListViewItem this[int index]
            {
                get { return items[index]; }
            }

            public void AddRange(string[] fileNames)
            {
                foreach (string fileName in fileNames)
                    items.Add(new ImageListViewItem(fileName) { Owner = owner });
                owner.ItemsChanged();
            }

            public void Remove(ImageListViewItem item)
            {
                if (items.Remove(item))
                    Release(item);
                owner.ItemsChanged();
            }

            public void Clear()
            {
                foreach (ImageListViewItem item in items)
                    Release(item);
                items.Clear();
                owner.ItemsChanged();
            }

            static void Release(ImageListViewItem item)
            {
                item.Owner = null;
                if (item.Thumbnail != null)
                    item.Thumbnail.Dispose();
            }

            public IEnumerator<ImageListViewItem> GetEnumerator()
            {
                return items.GetEnumerator();
            }

            IEnumerator IEnumerable.GetEnumerator()
            {
                return GetEnumerator();
            }
        }
    }
}
