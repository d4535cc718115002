/*
 * Holds the plugin's fixed values as compile-time constants: a numeric module id, a PIN string,
 * two remote service URLs, and release and naming strings.
 */
namespace Plugin.Extension
{
    /// <summary>
    /// Every member is const, so each value is copied into the code that uses it at compile time;
    /// changing one means rebuilding that code too.
    /// </summary>
    public static class Consts
    {
        public const int PluginLicenseModuleId = 21016318;
        public const string IikoUserPin = "000000";
        public const string SentryDsn = "https://SENTRY_PUBLIC_KEY@sentry.vendor.example/65";
        public const string ElkUrl = "https://logs.vendor.example";

        /// <summary>
        /// Версия продукта.
        /// Должна обновляться при каждом релизе.
        /// </summary>
        public const string ReleaseVersion = "0.2.12";

        /// <summary>
        /// Тип обновления.
        /// </summary>
        public const string ReleaseType = "dev";
        public const string ProjectName = "iiko-alrotra";
        public const string SourceName = "plugin";
        public const string PluginName = "AlroTra";
    }
}
