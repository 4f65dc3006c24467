namespace Solsatro.ToolKit.Win32
{
    // Namespace of the native-call helpers; CalendarEvents.cs imports it.
}
