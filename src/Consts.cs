namespace Plugin.Extension
{
    /// <summary>
    /// Класс содержит константы, чье использование не предполагает изменения
    /// </summary>
    public static class Consts
    {
        /// <summary>
        /// Идентификатор лицензии плагина в системе УлИс
        /// </summary>
        public const int PluginLicenseModuleId = 21016318;

        /// <summary>
        /// Пользовательский пин-код для атоматизации действий на кассе
        /// </summary>
        public const string IikoUserPin = "<user-pin>";

        /// <summary>
        /// URL для получения сообщений в Sentry
        /// </summary>
        public const string SentryDsn = "https://<sentry-key>@sentry.monitoring.example/33";

        /// <summary>
        /// URL для abc-logs Кибанки
        /// </summary>
        public const string ElkUrl = "https://logs.monitoring.example";

        /// <summary>
        /// версия релиза - только цифры и точки
        /// </summary>
        public const string ReleaseVersion = "2.23.16";

        /// <summary>
        /// тип релиза - dev/alpha/beta/release
        /// </summary>
        public const string ReleaseType = "dev";

        /// <summary>
        /// имя проекта плагина
        /// </summary>
        public const string ProjectName = "iiko-bit";

        /// <summary>
        /// имя исходника плагина
        /// </summary>
        public const string SourceName = "plugin";

        /// <summary>
        /// имя плагина
        /// </summary>
        public const string PluginName = "Plugin.BeInTouch";
    }
}
