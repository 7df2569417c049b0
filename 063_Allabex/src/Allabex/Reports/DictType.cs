namespace Allabex.Reports
{
    /// <summary>
    /// Справочник, по которому отбор ограничивается записями пользователя
    /// </summary>
    public enum DictType
    {
        DTLS,       //Лицевые счета
        GLS,        //Счета
        KOR,        //Корреспонденты
        ORG         //Банковские счета организаций
    }
}
