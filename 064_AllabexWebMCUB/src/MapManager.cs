namespace Allabex.Web.MCUB
{
    /// <summary>
    /// Карта сессии: создается по настройке карты при первом обращении и хранится в кэше сессии
    /// </summary>
    public class MapManager
    {
        /// <summary>
        /// Код объекта настройки карты
        /// </summary>
        public const string MapObjectCode = "NASTR_MAP";

        public static Maps Instance
        {
            get
            {
                Maps map = WBCache.Get("Map") as Maps;
                if (map == null)
                {
                    map = new Maps(MapObjectCode);
                    WBCache.Set(map, "Map");
                }
                return map;
            }
        }
    }
}
