// Stand-in for the commercial DevComponents DotNetBar library: TextBoxX, ComboBoxEx and the combo items
// ComboItem / ComboBoxItem, built on TextBox and ComboBox. Written from this project's callers only.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace DevComponents.DotNetBar.Controls
{
    /// <summary>
    /// What the text editors draw over their text box after it paints: the watermark while empty and unfocused,
    /// a coloured border, and the in-box buttons (drawn, not child controls: Mono does not paint children of a
    /// TextBox), which are clicked through the box's own mouse events.
    /// </summary>
    internal sealed class EditorOverlay
    {
        internal const int WM_PAINT = 0x000F;
        private const int ButtonWidth = 18;

        private sealed class InBoxButton
        {
            public InputButtonSettings Settings;
            public bool Arrow;
            public Action Click;
        }

        private readonly TextBox box;
        private readonly List<InBoxButton> buttons = new List<InBoxButton>();
        private int pressed = -1;

        internal EditorOverlay(TextBox box)
        {
            this.box = box;
            box.MouseDown += (s, e) =>
            {
                pressed = e.Button == MouseButtons.Left ? HitTest(e.Location) : -1;
                if (pressed >= 0) box.Invalidate();
            };
            box.MouseUp += (s, e) =>
            {
                int hit = pressed;
                pressed = -1;
                if (hit < 0) return;
                box.Invalidate();
                if (HitTest(e.Location) == hit) buttons[hit].Click();
            };
        }

        /// <summary>Adds a button; the first added sits rightmost. Without an image it shows "…" or, for Arrow, a drop-down arrow.</summary>
        internal void AddButton(InputButtonSettings settings, bool arrow, Action click)
        {
            buttons.Add(new InBoxButton { Settings = settings, Arrow = arrow, Click = click });
            settings.Changed += (s, e) => box.Invalidate();
        }

        private Rectangle[] Bounds()
        {
            Rectangle r = box.ClientRectangle;
            int h = box.Multiline ? Math.Min(r.Height, box.Font.Height + 6) : r.Height;
            Rectangle[] result = new Rectangle[buttons.Count];
            int right = r.Right;
            for (int i = 0; i < buttons.Count; i++)
            {
                if (!buttons[i].Settings.Visible) continue;
                result[i] = new Rectangle(right - ButtonWidth, r.Y, ButtonWidth, h);
                right -= ButtonWidth;
            }
            return result;
        }

        private int HitTest(Point p)
        {
            Rectangle[] bounds = Bounds();
            for (int i = 0; i < buttons.Count; i++)
                if (buttons[i].Settings.Visible && buttons[i].Settings.Enabled && box.Enabled && bounds[i].Contains(p)) return i;
            return -1;
        }

        internal void Paint(string watermark, Color watermarkColor, Font watermarkFont, Color borderColor)
        {
            if (!box.IsHandleCreated) return;
            bool showWatermark = !string.IsNullOrEmpty(watermark) && box.TextLength == 0 && !box.Focused;
            bool anyButton = buttons.Exists(b => b.Settings.Visible);
            if (!showWatermark && borderColor.IsEmpty && !anyButton) return;
            using (Graphics g = Graphics.FromHwnd(box.Handle))
            {
                Rectangle r = box.ClientRectangle;
                Rectangle[] bounds = Bounds();
                int buttonsWidth = 0;
                for (int i = 0; i < buttons.Count; i++)
                {
                    InBoxButton b = buttons[i];
                    if (!b.Settings.Visible) continue;
                    buttonsWidth += bounds[i].Width;
                    bool enabled = b.Settings.Enabled && box.Enabled;
                    ControlPaint.DrawButton(g, bounds[i], i == pressed ? ButtonState.Pushed : enabled ? ButtonState.Normal : ButtonState.Inactive);
                    Rectangle inner = Rectangle.Inflate(bounds[i], -3, -3);
                    if (b.Settings.Image != null)
                    {
                        Size s = b.Settings.Image.Size;
                        float k = Math.Min(1f, Math.Min((float)inner.Width / s.Width, (float)inner.Height / s.Height));
                        int w = (int)(s.Width * k), h = (int)(s.Height * k);
                        g.DrawImage(b.Settings.Image, inner.X + (inner.Width - w) / 2, inner.Y + (inner.Height - h) / 2, w, h);
                    }
                    else if (b.Arrow)
                    {
                        int cx = inner.X + inner.Width / 2, cy = inner.Y + inner.Height / 2;
                        g.FillPolygon(enabled ? SystemBrushes.ControlText : SystemBrushes.GrayText,
                            new[] { new Point(cx - 4, cy - 2), new Point(cx + 4, cy - 2), new Point(cx, cy + 2) });
                    }
                    else
                        TextRenderer.DrawText(g, "…", box.Font, bounds[i], enabled ? SystemColors.ControlText : SystemColors.GrayText,
                            TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.NoPadding);
                }
                if (showWatermark)
                {
                    Rectangle t = new Rectangle(r.X + 1, r.Y, r.Width - 2 - buttonsWidth, r.Height);
                    TextRenderer.DrawText(g, watermark, watermarkFont ?? box.Font, t, watermarkColor.IsEmpty ? SystemColors.GrayText : watermarkColor,
                        box.BackColor, TextFormatFlags.Left | (box.Multiline ? TextFormatFlags.Top : TextFormatFlags.VerticalCenter) | TextFormatFlags.EndEllipsis);
                }
                if (!borderColor.IsEmpty)
                    using (Pen p = new Pen(borderColor)) g.DrawRectangle(p, r.X, r.Y, r.Width - 1, r.Height - 1);
            }
        }
    }

    /// <summary>Text box with up to two in-box buttons (ButtonCustom, ButtonCustom2), a watermark and a colourable Border.</summary>
    public class TextBoxX : TextBox
    {
        private string watermarkText = "";
        private Color watermarkColor = SystemColors.GrayText;
        private Font watermarkFont;

        private readonly EditorOverlay overlay;

        public TextBoxX()
        {
            Border.StyleChanged += (s, e) => Invalidate();
            overlay = new EditorOverlay(this);
            overlay.AddButton(ButtonCustom, false, () => OnButtonCustomClick(EventArgs.Empty));
            overlay.AddButton(ButtonCustom2, false, () => OnButtonCustom2Click(EventArgs.Empty));
        }

        public event EventHandler ButtonCustomClick;
        public event EventHandler ButtonCustom2Click;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ElementStyle Border { get; } = new ElementStyle();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public InputButtonSettings ButtonCustom { get; } = new InputButtonSettings();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public InputButtonSettings ButtonCustom2 { get; } = new InputButtonSettings();

        public string WatermarkText { get { return watermarkText; } set { watermarkText = value ?? ""; Invalidate(); } }
        public Color WatermarkColor { get { return watermarkColor; } set { watermarkColor = value; Invalidate(); } }
        public Font WatermarkFont { get { return watermarkFont; } set { watermarkFont = value; Invalidate(); } }
        public Color FocusHighlightColor { get; set; }

        protected virtual void OnButtonCustomClick(EventArgs e) { ButtonCustomClick?.Invoke(this, e); }
        protected virtual void OnButtonCustom2Click(EventArgs e) { ButtonCustom2Click?.Invoke(this, e); }

        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); Invalidate(); }
        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); Invalidate(); }
        protected override void OnLostFocus(EventArgs e) { base.OnLostFocus(e); Invalidate(); }

        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
            if (m.Msg == EditorOverlay.WM_PAINT) overlay.Paint(watermarkText, watermarkColor, watermarkFont, Border.BorderColor);
        }
    }

    /// <summary>Combo box that draws its own items (the designers set DrawMode.OwnerDrawFixed) by their display text.</summary>
    public class ComboBoxEx : ComboBox
    {
        /// <summary>
        /// Style is stored but ignored in this stub; DotNetBar's ComboBoxEx renders by it.
        /// </summary>
        public eDotNetBarStyle Style { get; set; }
        /// <summary>
        /// The watermark text and colour are stored but never drawn in this stub, so an empty combo
        /// shows nothing, unlike DotNetBar's ComboBoxEx, which shows WatermarkText in
        /// WatermarkColor while no item is selected.
        /// </summary>
        public string WatermarkText { get; set; } = "";
        public Color WatermarkColor { get; set; } = SystemColors.GrayText;

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index >= 0 && e.Index < Items.Count)
            {
                bool selected = (e.State & DrawItemState.Selected) != 0;
                TextRenderer.DrawText(e.Graphics, GetItemText(Items[e.Index]), e.Font ?? Font, e.Bounds,
                    selected ? SystemColors.HighlightText : ForeColor, TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.NoPrefix);
            }
            e.DrawFocusRectangle();
            base.OnDrawItem(e);
        }
    }
}

namespace DevComponents.DotNetBar
{
    /// <summary>Combo list entry with Text (shown) and Tag (value).</summary>
    public class ComboBoxItem
    {
        public string Text { get; set; } = "";
        public object Tag { get; set; }
        public override string ToString() { return Text; }
    }
}

namespace DevComponents.Editors
{
    /// <summary>Combo list entry shown by its Text; frmBaseForm reads Text by reflection when the type's name is "ComboItem".</summary>
    public class ComboItem
    {
        public string Text { get; set; } = "";
        public override string ToString() { return Text; }
    }
}
