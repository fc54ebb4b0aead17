/*
 * Compile-time constants for the plugin: a license module id, a user PIN, and release and logging
 * settings such as names, version and endpoints.
 */
namespace Plugin.Extension
{
    public static class Consts
    {
        public const int PluginLicenseModuleId = 21016318;

        public const string IikoUserPin = "<iiko-user-pin>";

        #region SettingNames
        /// <summary>
        /// These are const, so their values are copied into any assembly that references them, and
        /// changing one means rebuilding those callers.
        /// </summary>
        public const string SentryDsn = "https://<sentry-public-key>@sentry.example/49";
        public const string ElkUrl = "https://logs.example";
        public const string ReleaseVersion = "0.5.10";
        public const string ReleaseType = "official";
        public const string ProjectName = "iiko-pizzeria";
        public const string SourceName = "plugin";
        public const string PluginName = "PizzeriaPlugin";
        #endregion
    }
}
