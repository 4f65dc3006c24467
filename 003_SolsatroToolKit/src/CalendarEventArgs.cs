/*
 * Event-argument types for the month calendar. All but DayClickEventArgs derive straight from
 * EventArgs and declare no members, so a handler learns only that the event happened.
 * DayClickEventArgs derives from ClickEventArgs, so day clicks and footer clicks share a base
 * type.
 */
namespace Solsatro.ToolKit
{
    using System;

    /// <summary>
    /// Argumentos dos eventos do calendário (CalendarEvents.cs). Só ClickEventArgs e
    /// DayClickEventArgs são lançados, pelo FmMonthCalendar; os outros não levam dados.
    /// </summary>
    public class ClickEventArgs : EventArgs
    {
    }

    /// <summary>
    /// Because it inherits ClickEventArgs, a day click can go wherever a plain click argument is
    /// accepted. The date is fixed at construction and has no setter.
    /// </summary>
    public class DayClickEventArgs : ClickEventArgs
    {
        /// <summary>
        /// FmMonthCalendar builds this value from a grid cell that starts at midnight, so it
        /// carries no time of day.
        /// </summary>
        private DateTime date;

        public DayClickEventArgs(DateTime date)
        {
            this.date = date;
        }

        /// <summary>
        /// Dia clicado.
        /// </summary>
        public DateTime Date
        {
            get { return date; }
        }
    }

    public class AlignEventArgs : EventArgs
    {
    }

    public class BeforeMonthChangedEventArgs : EventArgs
    {
    }

    public class CalendarColorEventArgs : EventArgs
    {
    }

    public class DayDragDropEventArgs : EventArgs
    {
    }

    public class DayEventArgs : EventArgs
    {
    }

    public class DayMouseMoveEventArgs : EventArgs
    {
    }

    public class DayQueryInfoEventArgs : EventArgs
    {
    }

    public class DayRenderEventArgs : EventArgs
    {
    }

    public class DaySelectedEventArgs : EventArgs
    {
    }

    public class DayStateChangedEventArgs : EventArgs
    {
    }

    public class FooterPropertyEventArgs : EventArgs
    {
    }

    public class HeaderPropertyEventArgs : EventArgs
    {
    }

    public class KeyboardChangedEventArgs : EventArgs
    {
    }

    public class MonthBorderStyleEventArgs : EventArgs
    {
    }

    public class MonthChangedEventArgs : EventArgs
    {
    }

    public class MonthColorEventArgs : EventArgs
    {
    }

    public class MonthPropertyEventArgs : EventArgs
    {
    }

    public class WeekdayClickEventArgs : EventArgs
    {
    }

    public class WeekdayPropertyEventArgs : EventArgs
    {
    }

    public class WeeknumberClickEventArgs : EventArgs
    {
    }

    public class WeeknumberPropertyEventArgs : EventArgs
    {
    }
}
