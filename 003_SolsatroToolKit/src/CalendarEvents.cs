/*
 * Declares the event handler delegate signatures and the enumerations used by a month-calendar
 * control. The enumerations name the calendar regions, the header button states and kinds, the
 * selection and click modes, the keyboard actions, the alignments and formats, and the properties
 * of the header, footer, weekday row, week-number column and month grid. None of these enums sets
 * explicit values. Each member therefore takes its position in the declaration, counting from 0,
 * and inserting a member in the middle shifts every later value.
 */
namespace Solsatro.ToolKit
{
    using Solsatro.ToolKit.Win32;
    using System;
    using System.ComponentModel.Design;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Windows.Forms;

    /// <summary>
    /// Every handler except WeekCallBack takes (object sender, args) and returns void, so a
    /// subscriber can only pass an answer back through the args object or through shared state.
    /// </summary>
    public delegate void AlignEventHandler(object sender, AlignEventArgs e);
    public delegate void BeforeMonthChangedEventHandler(object sender, BeforeMonthChangedEventArgs e);
    public delegate void CalendarColorEventHandler(object sender, CalendarColorEventArgs e);
    public delegate void ClickEventHandler(object sender, ClickEventArgs e);
    /// <summary>
    /// This handler takes plain EventArgs, so it carries no data beyond the sender.
    /// </summary>
    public delegate void DateItemEventHandler(object sender, EventArgs e);
    public delegate void DayClickEventHandler(object sender, DayClickEventArgs e);
    public delegate void DayDragDropEventHandler(object sender, DayDragDropEventArgs e);
    public delegate void DayEventHandler(object sender, DayEventArgs e);
    public delegate void DayMouseMoveEventHandler(object sender, DayMouseMoveEventArgs e);
    public delegate void DayQueryInfoEventHandler(object sender, DayQueryInfoEventArgs e);
    public delegate void DayRenderEventHandler(object sender, DayRenderEventArgs e);
    public delegate void DaySelectedEventHandler(object sender, DaySelectedEventArgs e);
    public delegate void DayStateChangedEventHandler(object sender, DayStateChangedEventArgs e);
    public delegate void FooterPropertyEventHandler(object sender, FooterPropertyEventArgs e);
    public delegate void HeaderPropertyEventHandler(object sender, HeaderPropertyEventArgs e);
    public delegate void KeyboardChangedEventHandler(object sender, KeyboardChangedEventArgs e);
    public delegate void MonthBorderStyleEventHandler(object sender, MonthBorderStyleEventArgs e);
    public delegate void MonthChangedEventHandler(object sender, MonthChangedEventArgs e);
    public delegate void MonthColorEventHandler(object sender, MonthColorEventArgs e);
    public delegate void MonthPropertyEventHandler(object sender, MonthPropertyEventArgs e);
    /// <summary>
    /// Unlike the event shapes, this callback takes a date and returns an int. If several methods
    /// are combined into one instance, the caller receives only the last one's return value.
    /// </summary>
    public delegate int WeekCallBack(DateTime time);
    public delegate void WeekdayClickEventHandler(object sender, WeekdayClickEventArgs e);
    public delegate void WeekdayPropertyEventHandler(object sender, WeekdayPropertyEventArgs e);
    public delegate void WeeknumberClickEventHandler(object sender, WeeknumberClickEventArgs e);
    public delegate void WeeknumberPropertyEventHandler(object sender, WeeknumberPropertyEventArgs e);

    internal enum mcButtonState
    {
        Normal,
        Hot,
        Pushed,
        Inactive
    }

    public enum mcCalendarColor
    {
        Border,
        Today
    }

    /// <summary>
    /// None is 0 and is the default value, so an uninitialised region field reads as None.
    /// </summary>
    internal enum mcCalendarRegion
    {
        None,
        Day,
        Header,
        Footer,
        Weekdays,
        Weeknumbers,
        Month
    }

    public enum mcClickMode
    {
        Single,
        Double
    }

    public enum mcDayFormat
    {
        Short,
        Long
    }

    public enum mcDayInfoRecurrence
    {
        None,
        Daily,
        Weekly,
        Monthly,
        Yearly
    }

    /// <summary>
    /// Normal is 0 and is the default state of a field that has not been assigned.
    /// </summary>
    public enum mcDayState
    {
        Normal,
        Focus,
        Selected
    }

    /// <summary>
    /// None is 0, so the default value means no extended-selection key.
    /// </summary>
    public enum mcExtendedSelectionKey
    {
        None,
        Ctrl,
        Shift,
        Alt
    }

    public enum mcFooterProperty
    {
        Align,
        Text,
        ShowToday,
        Format,
        BackColor1,
        BackColor2,
        GradientMode,
        Font,
        TextColor
    }

    public enum mcGradientMode
    {
        None,
        Vertical,
        Horizontal,
        BackwardDiagonal,
        ForwardDiagonal
    }

    internal enum mcHeaderButtons
    {
        PreviousMonth,
        PreviousYear,
        NextMonth,
        NextYear
    }

    public enum mcHeaderProperty
    {
        Align,
        MonthSelectors,
        YearSelectors,
        ShowMonth,
        Text,
        BackColor1,
        Font,
        TextColor,
        MonthContextMenu,
        BackColor2,
        GradientMode
    }

    /// <summary>
    /// The numeric values do not follow a grid layout: TopLeft is 0, TopRight 1, Center 2 and
    /// TopCenter 7. A value therefore cannot be split into a row and a column by arithmetic.
    /// </summary>
    public enum mcItemAlign
    {
        TopLeft,
        TopRight,
        Center,
        BottomLeft,
        BottomRight,
        LeftCenter,
        RightCenter,
        TopCenter,
        BottomCenter
    }

    /// <summary>
    /// The first four members are movement keys, Select is 4, and the month and year navigation
    /// actions follow.
    /// </summary>
    public enum mcKeyboard
    {
        Up,
        Down,
        Left,
        Right,
        Select,
        NextMonth,
        PreviousMonth,
        NextYear,
        PreviousYear
    }

    public enum mcMonthBorderStyle
    {
        Normal,
        Selected,
        Focus
    }

    public enum mcMonthProperty
    {
        Transparency,
        FormatTrailing,
        Padding,
        DateAlign,
        ShowMonthInDay,
        TextAlign,
        ImageAlign,
        DateFont,
        TextFont,
        BackgroundImage,
        ImageClick
    }

    /// <summary>
    /// None is 0, so a selection mode that has not been assigned means no selection.
    /// </summary>
    public enum mcSelectionMode
    {
        None,
        One,
        MultiSimple,
        MultiExtended
    }

    public enum mcTextAlign
    {
        Left,
        Center,
        Right
    }

    public enum mcTodayFormat
    {
        Short,
        Long
    }

    public enum mcWeekdayProperty
    {
        BorderColor,
        BackColor1,
        BackColor2,
        GradientMode,
        Font,
        TextColor,
        Format,
        Align
    }

    /// <summary>
    /// Only vertical placement is offered here, separately from the nine-position mcItemAlign.
    /// </summary>
    public enum mcWeeknumberAlign
    {
        Top,
        Center,
        Bottom
    }

    public enum mcWeeknumberProperty
    {
        BorderColor,
        BackColor1,
        BackColor2,
        GradientMode,
        Font,
        TextColor,
        Align
    }
}
