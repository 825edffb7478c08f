// Stands in for the ImageComboBox control library (not served here): a combo box that draws
// each item's image from its ImageList before the item's text.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace ImageComboBox
{
    public class ImageComboBox : ComboBox
    {
        private ImageList imageList;

        public ImageComboBox()
        {
            DrawMode = DrawMode.OwnerDrawFixed;
        }

        /// <summary>
        /// Images drawn by item ImageIndex; rows grow to the image height.
        /// </summary>
        public ImageList ImageList
        {
            get { return imageList; }
            set
            {
                imageList = value;
                if (value != null && ItemHeight < value.ImageSize.Height)
                    ItemHeight = value.ImageSize.Height;
            }
        }

        /// <summary>
        /// Pixels left free before each item's image.
        /// </summary>
        public int Indent { get; set; }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index >= 0)
            {
                object item = Items[e.Index];
                ImageComboBoxItem icItem = item as ImageComboBoxItem;
                int x = e.Bounds.Left + Indent;
                if (imageList != null)
                {
                    if (icItem != null && icItem.ImageIndex >= 0 && icItem.ImageIndex < imageList.Images.Count)
                        imageList.Draw(e.Graphics, x, e.Bounds.Top + (e.Bounds.Height - imageList.ImageSize.Height) / 2, icItem.ImageIndex);
                    x += imageList.ImageSize.Width + 2;
                }
                Rectangle textBounds = new Rectangle(x, e.Bounds.Top, Math.Max(0, e.Bounds.Right - x), e.Bounds.Height);
                TextRenderer.DrawText(e.Graphics, GetItemText(item), e.Font, textBounds, e.ForeColor, TextFormatFlags.Left | TextFormatFlags.VerticalCenter);
            }
            e.DrawFocusRectangle();
            base.OnDrawItem(e);
        }
    }

    /// <summary>
    /// An item's text and the index of its image. In a resx it is written as text
    /// "imageIndex:text" (see ImageComboBoxItemConverter).
    /// </summary>
    [TypeConverter(typeof(ImageComboBoxItemConverter))]
    public class ImageComboBoxItem
    {
        public ImageComboBoxItem(string text, int imageIndex)
        {
            Text = text;
            ImageIndex = imageIndex;
        }

        public string Text { get; set; }

        public int ImageIndex { get; set; }

        public override string ToString()
        {
            return Text;
        }
    }

    /// <summary>
    /// Reads an item from "imageIndex:text", e.g. "0:Билайн".
    /// </summary>
    public class ImageComboBoxItemConverter : TypeConverter
    {
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            return sourceType == typeof(string) || base.CanConvertFrom(context, sourceType);
        }

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            string text = value as string;
            if (text == null)
                return base.ConvertFrom(context, culture, value);
            int colon = text.IndexOf(':');
            return new ImageComboBoxItem(text.Substring(colon + 1), int.Parse(text.Substring(0, colon), CultureInfo.InvariantCulture));
        }
    }
}
