// Stand-in for the commercial DevComponents DotNetBar library: DateTimeInput (a date editor whose
// DateTime.MinValue means "no date"), DataGridViewX and DataGridViewDateTimeInputColumn. Written from this
// project's callers only. DateTimeInput is built on TextBox (a date is typed) with a drop-down MonthCalendar
// (a date is picked), because DateTimePicker cannot hold or show an empty value.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace DevComponents.Editors.DateTimeAdv
{
    /// <summary>Date editor: shows nothing (or the watermark) while Value is DateTime.MinValue.</summary>
    public class DateTimeInput : TextBox, ISupportInitialize
    {
        /// <summary>
        /// In this stub every date is shown in this one fixed pattern, whatever the culture, unlike
        /// DotNetBar's DateTimeInput, which formats by its Format and CustomFormat settings.
        /// </summary>
        internal const string DateFormat = "yyyy-MM-dd";
        private DateTime value = DateTime.MinValue;
        private bool showing, edited;
        private string watermarkText = "";
        private Form popup;
        private IMessageFilter closer;

        private readonly EditorOverlay overlay;

        public DateTimeInput()
        {
            overlay = new EditorOverlay(this);
            overlay.AddButton(ButtonDropDown, true, () => IsPopupCalendarOpen = !IsPopupCalendarOpen);
        }

        #region Properties
        /// <summary>The date; DateTime.MinValue when empty. Text typed and not yet committed is committed first.</summary>
        [Browsable(false)]
        public DateTime Value
        {
            get { if (edited) CommitText(); return value; }
            set
            {
                edited = false;
                bool changed = this.value != value;
                this.value = value;
                ShowValue();
                if (changed) OnValueChanged();
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public InputButtonSettings ButtonDropDown { get; } = new InputButtonSettings();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public MonthCalendarSettings MonthCalendar { get; } = new MonthCalendarSettings();
        /// <summary>
        /// BackgroundStyle is kept but never read in this stub, so it does not change how the box
        /// is drawn, unlike DotNetBar, where it styles the control's background and border.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        /// <summary>
        /// Style is stored and ignored in this stub; in DotNetBar it selects the visual style the
        /// control renders with.
        /// </summary>
        public eDotNetBarStyle Style { get; set; }
        public string WatermarkText { get { return watermarkText; } set { watermarkText = value ?? ""; Invalidate(); } }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool IsPopupCalendarOpen
        {
            get { return popup != null && popup.Visible; }
            set { if (value) OpenCalendar(); else ClosePopup(); }
        }
        #endregion

        /// <summary>Called when Value changes (the grid's editing control marks its cell dirty).</summary>
        internal virtual void OnValueChanged() { }

        private void ShowValue()
        {
            showing = true;
            Text = value == DateTime.MinValue ? "" : value.ToString(DateFormat, CultureInfo.InvariantCulture);
            showing = false;
            Invalidate();
        }

        /// <summary>Takes the typed text as the new Value: empty text clears it, an unreadable one is reverted.</summary>
        private void CommitText()
        {
            edited = false;
            string s = Text.Trim();
            DateTime d;
            if (s.Length == 0) Value = DateTime.MinValue;
            else if (DateTime.TryParseExact(s, new[] { DateFormat, "yyyy-M-d", "yyyyMMdd", "yyyy/M/d", "yyyy.M.d" }, CultureInfo.InvariantCulture, DateTimeStyles.None, out d)
                  || DateTime.TryParse(s, out d)) Value = d.Date;
            else ShowValue();
        }

        protected override void OnTextChanged(EventArgs e)
        {
            if (!showing) edited = true;
            base.OnTextChanged(e);
            Invalidate();
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if ((e.Alt && e.KeyCode == Keys.Down) || e.KeyCode == Keys.F4) { OpenCalendar(); e.Handled = true; return; }
            if (e.KeyCode == Keys.Enter && edited) CommitText();
            base.OnKeyDown(e);
        }

        protected override void OnLeave(EventArgs e)
        {
            if (edited) CommitText();
            base.OnLeave(e);
        }

        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); Invalidate(); }
        protected override void OnLostFocus(EventArgs e) { base.OnLostFocus(e); Invalidate(); }

        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
            if (m.Msg == EditorOverlay.WM_PAINT) overlay.Paint(watermarkText, SystemColors.GrayText, null, Color.Empty);
        }

        #region Drop-down calendar
        /// <summary>Opens the month calendar below the box; a chosen day becomes Value, with 今天 / 清空 buttons as configured.</summary>
        private void OpenCalendar()
        {
            if (IsPopupCalendarOpen || !Enabled || ReadOnly) return;
            DateTime current = Value;
            // Mono's MonthCalendar leaves the days blank below about 11pt.
            System.Windows.Forms.MonthCalendar cal = new System.Windows.Forms.MonthCalendar
            { MaxSelectionCount = 1, ShowToday = false, Location = new Point(0, 0), Font = new Font(FontFamily.GenericSansSerif, 11f) };
            if (current != DateTime.MinValue) cal.SetDate(current);
            cal.DateSelected += (s, e) => Pick(e.Start.Date);
            Form form = new Form { FormBorderStyle = FormBorderStyle.None, ShowInTaskbar = false, StartPosition = FormStartPosition.Manual, KeyPreview = true };
            form.Controls.Add(cal);
            int x = 4;
            bool commands = MonthCalendar.TodayButtonVisible || MonthCalendar.ClearButtonVisible;
            if (MonthCalendar.TodayButtonVisible) { AddCommand(form, "今天", x, cal.Height, () => Pick(DateTime.Today)); x += 60; }
            if (MonthCalendar.ClearButtonVisible) AddCommand(form, "清空", x, cal.Height, () => Pick(DateTime.MinValue));
            form.ClientSize = new Size(cal.Width, cal.Height + (commands ? 28 : 0));
            form.Location = PointToScreen(new Point(0, Height));
            form.Deactivate += (s, e) => { if (popup == form) ClosePopup(); };
            Application.AddMessageFilter(closer = new OutsideClickFilter(this, form));
            form.KeyDown += (s, e) => { if (e.KeyCode == Keys.Escape) ClosePopup(); };
            popup = form;
            form.Show(FindForm());
        }

        /// <summary>Closes the calendar; disposed later by default because this runs inside the calendar's own events.</summary>
        private void ClosePopup(bool deferred = true)
        {
            Form form = popup;
            popup = null;
            if (closer != null) { Application.RemoveMessageFilter(closer); closer = null; }
            if (form == null) return;
            if (deferred && IsHandleCreated) BeginInvoke((MethodInvoker)form.Dispose); else form.Dispose();
        }

        /// <summary>Closes the calendar on a mouse press outside it and outside this box (window managers may not report deactivation).</summary>
        private sealed class OutsideClickFilter : IMessageFilter
        {
            private readonly DateTimeInput owner;
            private readonly Form popup;
            public OutsideClickFilter(DateTimeInput owner, Form popup) { this.owner = owner; this.popup = popup; }

            public bool PreFilterMessage(ref Message m)
            {
                if (m.Msg != 0x0201 && m.Msg != 0x0204 && m.Msg != 0x00A1) return false;
                if (owner.IsDisposed || !owner.IsHandleCreated) return false;
                Control target = Control.FromHandle(m.HWnd);
                if (target != null && (target == popup || popup.Contains(target) || target == owner)) return false;
                owner.BeginInvoke((MethodInvoker)(() => { if (owner.popup == popup) owner.ClosePopup(); }));
                return false;
            }
        }

        private static void AddCommand(Form host, string text, int x, int y, Action action)
        {
            Button b = new Button { Text = text, Location = new Point(x, y + 3), Size = new Size(56, 22) };
            b.Click += (s, e) => action();
            host.Controls.Add(b);
        }

        private void Pick(DateTime date)
        {
            ClosePopup();
            Value = date;
            Focus();
        }
        #endregion

        protected override void OnHandleDestroyed(EventArgs e)
        {
            ClosePopup(false);
            base.OnHandleDestroyed(e);
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevComponents.DotNetBar.Controls
{
    using DevComponents.Editors;
    using DevComponents.Editors.DateTimeAdv;

    /// <summary>DataGridView with the DotNetBar display switches (kept only).</summary>
    public class DataGridViewX : DataGridView
    {
        /// <summary>
        /// These switches are stored but never read in this stub, so the grid paints as a plain
        /// DataGridView, unlike DotNetBar's DataGridViewX, which changes its header and selection
        /// painting by them.
        /// </summary>
        public bool HighlightSelectedColumnHeaders { get; set; } = true;
        public bool PaintEnhancedSelection { get; set; } = true;
        public bool SelectAllSignVisible { get; set; } = true;

        /// <summary>Mono's Delete key removes the selected rows without raising UserDeletingRow; it is raised here for each
        /// of them first, and a row whose deletion is cancelled is left unselected, so it stays.</summary>
        protected override bool ProcessDataGridViewKey(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete && AllowUserToDeleteRows && Type.GetType("Mono.Runtime") != null)
            {
                foreach (DataGridViewRow row in new System.Collections.ArrayList(SelectedRows))
                {
                    if (row.IsNewRow) continue;
                    DataGridViewRowCancelEventArgs args = new DataGridViewRowCancelEventArgs(row);
                    OnUserDeletingRow(args);
                    if (args.Cancel) row.Selected = false;
                }
            }
            return base.ProcessDataGridViewKey(e);
        }
    }

    /// <summary>Grid column whose cells show a date and are edited with a DateTimeInput; an empty editor stores null.</summary>
    public class DataGridViewDateTimeInputColumn : DataGridViewColumn
    {
        public DataGridViewDateTimeInputColumn() : base(new DataGridViewDateTimeInputCell()) { }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public MonthCalendarSettings MonthCalendar { get; } = new MonthCalendarSettings();
        public eHorizontalAlignment InputHorizontalAlignment { get; set; }
    }

    public class DataGridViewDateTimeInputCell : DataGridViewTextBoxCell
    {
        public override Type EditType { get { return typeof(DataGridViewDateTimeInputEditingControl); } }
        public override Type ValueType { get { return base.ValueType ?? typeof(DateTime?); } }

        /// <summary>Loads the cell's date into the editor. The text-box cell's own initialisation is not called: under Mono it
        /// replaces the editing control with its plain text box.</summary>
        public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
        {
            DataGridViewDateTimeInputEditingControl input = DataGridView?.EditingControl as DataGridViewDateTimeInputEditingControl;
            if (input == null) return;
            input.EditingControlDataGridView = DataGridView;
            input.EditingControlRowIndex = rowIndex;
            object v = GetValue(rowIndex);
            input.Load(v is DateTime ? (DateTime)v : DateTime.MinValue);
        }

        /// <summary>Under Mono the text-box cell positions only its own editor, so the editor is placed on the cell here.</summary>
        public override void PositionEditingControl(bool setLocation, bool setSize, Rectangle cellBounds, Rectangle cellClip, DataGridViewCellStyle cellStyle,
            bool singleVerticalBorderAdded, bool singleHorizontalBorderAdded, bool isFirstDisplayedColumn, bool isFirstDisplayedRow)
        {
            if (Type.GetType("Mono.Runtime") == null)
            {
                base.PositionEditingControl(setLocation, setSize, cellBounds, cellClip, cellStyle, singleVerticalBorderAdded, singleHorizontalBorderAdded, isFirstDisplayedColumn, isFirstDisplayedRow);
                return;
            }
            Control c = DataGridView?.EditingControl;
            if (c == null) return;
            if (setLocation && setSize) c.Bounds = cellBounds;
            else if (setLocation) c.Location = cellBounds.Location;
            else if (setSize) c.Size = cellBounds.Size;
        }

        protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle,
            TypeConverter valueTypeConverter, TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context)
        {
            if (value is DateTime && string.IsNullOrEmpty(cellStyle.Format))
                return (DateTime)value == DateTime.MinValue ? "" : ((DateTime)value).ToString(DateTimeInput.DateFormat, CultureInfo.InvariantCulture);
            return base.GetFormattedValue(value, rowIndex, ref cellStyle, valueTypeConverter, formattedValueTypeConverter, context);
        }

        public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle, TypeConverter formattedValueTypeConverter, TypeConverter valueTypeConverter)
        {
            if (string.IsNullOrEmpty(formattedValue as string))
                return Nullable.GetUnderlyingType(ValueType) != null || !ValueType.IsValueType ? null : cellStyle.DataSourceNullValue;
            return DateTime.ParseExact((string)formattedValue, DateTimeInput.DateFormat, CultureInfo.InvariantCulture);
        }
    }

    public class DataGridViewDateTimeInputEditingControl : DateTimeInput, IDataGridViewEditingControl
    {
        public DataGridViewDateTimeInputEditingControl() { BorderStyle = BorderStyle.None; }

        public DataGridView EditingControlDataGridView { get; set; }
        public int EditingControlRowIndex { get; set; }
        public bool EditingControlValueChanged { get; set; }
        public Cursor EditingPanelCursor { get { return Cursors.IBeam; } }
        public bool RepositionEditingControlOnValueChange { get { return false; } }

        public object EditingControlFormattedValue
        {
            get { return GetEditingControlFormattedValue(DataGridViewDataErrorContexts.Formatting); }
            set { DateTime d; Value = DateTime.TryParse(value as string, out d) ? d : DateTime.MinValue; }
        }

        public object GetEditingControlFormattedValue(DataGridViewDataErrorContexts context)
        {
            DateTime v = Value;
            return v == DateTime.MinValue ? "" : v.ToString(DateFormat, CultureInfo.InvariantCulture);
        }

        public void ApplyCellStyleToEditingControl(DataGridViewCellStyle style)
        {
            Font = style.Font;
            ForeColor = style.ForeColor;
            BackColor = style.BackColor.A == 255 ? style.BackColor : SystemColors.Window;
        }

        public bool EditingControlWantsInputKey(Keys keyData, bool dataGridViewWantsInputKey)
        {
            switch (keyData & Keys.KeyCode)
            {
                case Keys.Left: case Keys.Right: case Keys.Home: case Keys.End: case Keys.Delete: case Keys.Back: case Keys.F4: return true;
                case Keys.Down: return (keyData & Keys.Alt) != 0 || !dataGridViewWantsInputKey;
                default: return !dataGridViewWantsInputKey;
            }
        }

        public void PrepareEditingControlForEdit(bool selectAll) { if (selectAll) SelectAll(); }

        private bool loading;

        /// <summary>Shows the cell's date without marking the cell dirty.</summary>
        internal void Load(DateTime date)
        {
            loading = true;
            Value = date;
            EditingControlValueChanged = false;
            loading = false;
        }

        private void NotifyChanged()
        {
            if (loading) return;
            EditingControlValueChanged = true;
            EditingControlDataGridView?.NotifyCurrentCellDirty(true);
        }

        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); if (Focused) NotifyChanged(); }
        internal override void OnValueChanged() { NotifyChanged(); }
    }
}
