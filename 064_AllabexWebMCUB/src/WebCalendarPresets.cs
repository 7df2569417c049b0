using Infragistics.WebUI.Util.Serialization;
using Infragistics.WebUI.WebSchedule;

namespace Allabex.Web.MCUB
{
    /// <summary>
    /// Пресеты календаря: WebCalendar (часть 060) не содержит LoadPreset, пресет загружается
    /// общим сериализатором элементов управления
    /// </summary>
    public static class WebCalendarPresets
    {
        public static void LoadPreset(this WebCalendar calendar, string filePath, bool reset)
        {
            Serializer.LoadPreset(calendar, filePath, reset);
        }
    }
}
