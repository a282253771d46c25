// Stand-in for the commercial DevComponents DotNetBar library: ButtonX (a Button that becomes a split button
// when it has SubItems) and its items BaseItem / ButtonItem. Written from this project's callers only.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    /// <summary>Base of the items a ButtonX drops down.</summary>
    [ToolboxItem(false), DesignTimeVisible(false)]
    public class BaseItem : Component
    {
        public string Name { get; set; } = "";
        public string Text { get; set; } = "";
        public bool GlobalItem { get; set; } = true;
        public event EventHandler Click;

        /// <summary>Raises Click, as when the item is chosen from the drop-down.</summary>
        internal void RaiseClick() { Click?.Invoke(this, EventArgs.Empty); }

        public override string ToString() { return Text; }
    }

    public class ButtonItem : BaseItem { }

    public class SubItemsCollection : Collection<BaseItem>
    {
        public void AddRange(BaseItem[] items) { foreach (BaseItem item in items) Add(item); }
    }

    /// <summary>Button; with SubItems its right part is a drop-down arrow that opens the items as a menu.</summary>
    public class ButtonX : Button
    {
        private const int ArrowWidth = 14;
        private bool arrowPressed;
        private eImagePosition imagePosition = eImagePosition.Left;

        public ButtonX()
        {
            TextImageRelation = TextImageRelation.ImageBeforeText;
            SubItems = new SubItemsCollection();
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public SubItemsCollection SubItems { get; }

        public eButtonColor ColorTable { get; set; }
        public eDotNetBarStyle Style { get; set; }
        public Size ImageFixedSize { get; set; }

        public eImagePosition ImagePosition
        {
            get { return imagePosition; }
            set
            {
                imagePosition = value;
                TextImageRelation = value == eImagePosition.Top ? TextImageRelation.ImageAboveText : TextImageRelation.ImageBeforeText;
            }
        }

        private Rectangle ArrowBounds { get { return new Rectangle(Width - ArrowWidth - 2, 2, ArrowWidth, Height - 4); } }

        /// <summary>Opens the drop-down menu of the SubItems below the button.</summary>
        private void ShowSubItems()
        {
            ContextMenuStrip menu = new ContextMenuStrip();
            foreach (BaseItem item in SubItems)
            {
                BaseItem target = item;
                menu.Items.Add(item.Text, null, (s, e) => target.RaiseClick());
            }
            menu.Closed += (s, e) => BeginInvoke((MethodInvoker)menu.Dispose);
            menu.Show(this, new Point(0, Height));
        }

        protected override void OnMouseDown(MouseEventArgs mevent)
        {
            arrowPressed = SubItems.Count > 0 && ArrowBounds.Contains(mevent.Location);
            base.OnMouseDown(mevent);
        }

        protected override void OnClick(EventArgs e)
        {
            if (arrowPressed) { arrowPressed = false; ShowSubItems(); return; }
            base.OnClick(e);
        }

        protected override void OnKeyDown(KeyEventArgs kevent)
        {
            if (SubItems.Count > 0 && kevent.KeyCode == Keys.Down && kevent.Alt) { ShowSubItems(); kevent.Handled = true; return; }
            base.OnKeyDown(kevent);
        }

        protected override void OnPaint(PaintEventArgs pevent)
        {
            base.OnPaint(pevent);
            if (SubItems.Count == 0) return;
            Rectangle a = ArrowBounds;
            pevent.Graphics.DrawLine(SystemPens.ControlDark, a.X, a.Y + 2, a.X, a.Bottom - 2);
            int cx = a.X + a.Width / 2 + 1, cy = a.Y + a.Height / 2;
            pevent.Graphics.FillPolygon(Enabled ? SystemBrushes.ControlText : SystemBrushes.GrayText,
                new[] { new Point(cx - 4, cy - 2), new Point(cx + 4, cy - 2), new Point(cx, cy + 2) });
        }
    }
}
