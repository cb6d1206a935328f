namespace Plugin.Extension
{
    /// <summary>
    /// Fixed plug-in settings; being const, their values are compiled into any assembly that
    /// references them, so a change needs those assemblies rebuilt.
    /// </summary>
    public static class Consts
    {
        /// <summary>
        /// ID модуля, необходимого для работы плагина
        /// </summary>
        public const int PluginLicenseModuleId = 61_040_018;

        /// <summary>
        /// iikoUserPin - пин пользователя iiko, с которым будет запускаться интеграция
        /// </summary>
        public const string IikoUserPin = "<USER_PIN>";

        /// <summary>
        /// Адрес для сбора ошибок. Не меняется.
        /// </summary>
        public const string SentryDsn = "https://<SENTRY_KEY>@sentry.example/33";

        /// <summary>
        /// Адрес ELK. Не меняется
        /// </summary>
        public const string ElkUrl = "https://elk.example";

        /// <summary>
        /// Версия релиза
        /// </summary>
        public const string ReleaseVersion = "2.27.15";

        /// <summary>
        /// Тип релиза
        /// </summary>
        public const string ReleaseType = "market";
        
        /// <summary>
        /// Название проекта. Значения для ключа "project"
        /// </summary>
        public const string ProjectName = "iiko-bit";
        
        /// <summary>
        /// Уникальное имя разработчика или тип коммита/задеплоенной версии. Значения для ключа "source"
        /// </summary>
        public const string SourceName = "plugin";
        
        /// <summary>
        /// Наименование плагина
        /// </summary>
        public const string PluginName = "Plugin.BeInTouch";
    }
}
