// Stand-in for the commercial DevComponents DotNetBar library: the appearance objects reached through
// BackgroundStyle, Border, Style, ColorScheme and MonthCalendar. Written from this project's designer code;
// the values are kept (and partly used by the stand-in controls) but not drawn the DotNetBar way.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

namespace DevComponents.DotNetBar
{
    /// <summary>Style of a control's background or border (BackgroundStyle, TextBoxX.Border).</summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class ElementStyle
    {
        internal event EventHandler StyleChanged;

        private Color borderColor = Color.Empty;
        public string Class { get; set; } = "";
        public eCornerType CornerType { get; set; }
        public Color BackColor { get; set; } = Color.Empty;
        public Color BorderColor
        {
            get { return borderColor; }
            set { borderColor = value; StyleChanged?.Invoke(this, EventArgs.Empty); }
        }
        public eStyleBorderType BorderTop { get; set; }
        public eStyleBorderType BorderBottom { get; set; }
        public eStyleBorderType BorderLeft { get; set; }
        public eStyleBorderType BorderRight { get; set; }
        public int BorderTopWidth { get; set; }
        public int BorderBottomWidth { get; set; }
        public int BorderLeftWidth { get; set; }
        public int BorderRightWidth { get; set; }
        public int BackColorGradientAngle { get; set; }
        public eColorSchemePart BackColorSchemePart { get; set; }
        public eColorSchemePart BackColor2SchemePart { get; set; }
        public eColorSchemePart BorderTopColorSchemePart { get; set; }
    }

    /// <summary>A colour given either directly or as a part of the colour scheme.</summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class ColorEx
    {
        public Color Color { get; set; } = Color.Empty;
        public eColorSchemePart ColorSchemePart { get; set; }
    }

    /// <summary>Style of PanelEx and TabControlPanel.</summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class ItemStyle
    {
        public StringAlignment Alignment { get; set; } = StringAlignment.Near;
        public ColorEx BackColor1 { get; } = new ColorEx();
        public ColorEx BackColor2 { get; } = new ColorEx();
        public ColorEx BorderColor { get; } = new ColorEx();
        public ColorEx ForeColor { get; } = new ColorEx();
        public eBorderType Border { get; set; }
        public eBorderSide BorderSide { get; set; } = eBorderSide.Left | eBorderSide.Right | eBorderSide.Top | eBorderSide.Bottom;
        public int GradientAngle { get; set; }
    }

    /// <summary>One stop of a background gradient.</summary>
    public class BackgroundColorBlend
    {
        public BackgroundColorBlend() { }
        public BackgroundColorBlend(Color color, float position) { Color = color; Position = position; }
        public Color Color { get; set; }
        public float Position { get; set; }
    }

    public class BackgroundColorBlendCollection : List<BackgroundColorBlend> { }

    /// <summary>Colours of a TabControl's strip and tabs.</summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class TabColorScheme
    {
        public Color TabBackground { get; set; }
        public Color TabBackground2 { get; set; }
        public int TabBackgroundGradientAngle { get; set; }
        public Color TabBorder { get; set; }
        public Color TabItemBackground { get; set; }
        public Color TabItemBackground2 { get; set; }
        public Color TabItemBorder { get; set; }
        public Color TabItemBorderDark { get; set; }
        public Color TabItemBorderLight { get; set; }
        public Color TabItemHotBackground { get; set; }
        public Color TabItemHotBackground2 { get; set; }
        public Color TabItemHotBorder { get; set; }
        public Color TabItemHotBorderDark { get; set; }
        public Color TabItemHotBorderLight { get; set; }
        public Color TabItemHotText { get; set; }
        public Color TabItemSelectedBackground { get; set; }
        public Color TabItemSelectedBackground2 { get; set; }
        public Color TabItemSelectedBorder { get; set; }
        public Color TabItemSelectedBorderDark { get; set; }
        public Color TabItemSelectedBorderLight { get; set; }
        public Color TabItemSelectedText { get; set; }
        public Color TabItemText { get; set; }
        public Color TabPanelBackground { get; set; }
        public Color TabPanelBackground2 { get; set; }
        public Color TabPanelBorder { get; set; }
        public BackgroundColorBlendCollection TabItemBackgroundColorBlend { get; } = new BackgroundColorBlendCollection();
        public BackgroundColorBlendCollection TabItemHotBackgroundColorBlend { get; } = new BackgroundColorBlendCollection();
        public BackgroundColorBlendCollection TabItemSelectedBackgroundColorBlend { get; } = new BackgroundColorBlendCollection();
    }

    /// <summary>Settings of a button shown inside an editor (TextBoxX.ButtonCustom, DateTimeInput.ButtonDropDown).</summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class InputButtonSettings
    {
        internal event EventHandler Changed;
        private bool visible, enabled = true;
        private Image image;

        public bool Visible { get { return visible; } set { visible = value; OnChanged(); } }
        public bool Enabled { get { return enabled; } set { enabled = value; OnChanged(); } }
        public Image Image { get { return image; } set { image = value; OnChanged(); } }
        public eShortcut Shortcut { get; set; }

        private void OnChanged() { Changed?.Invoke(this, EventArgs.Empty); }
    }
}

namespace DevComponents.Editors.DateTimeAdv
{
    using DevComponents.DotNetBar;

    /// <summary>Settings of the drop-down calendar of a date editor.</summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class MonthCalendarSettings
    {
        public DateTime[] AnnuallyMarkedDates { get; set; } = new DateTime[0];
        public DateTime[] MarkedDates { get; set; } = new DateTime[0];
        public DateTime[] MonthlyMarkedDates { get; set; } = new DateTime[0];
        public DayOfWeek[] WeeklyMarkedDays { get; set; } = new DayOfWeek[0];
        public DateTime DisplayMonth { get; set; } = DateTime.Today;
        public bool ClearButtonVisible { get; set; }
        public bool TodayButtonVisible { get; set; }
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public ElementStyle CommandsBackgroundStyle { get; } = new ElementStyle();
        public ElementStyle NavigationBackgroundStyle { get; } = new ElementStyle();
    }
}
