/*
 * Holds compile-time constants for the plugin's license module, host user PIN, logging endpoints,
 * release metadata and naming; as const fields, their values are copied into each referencing
 * assembly when it compiles.
 */
namespace Plugin.Extension
{
    public static class Consts
    {
        public const int PluginLicenseModuleId = 61040018;

        public const string IikoUserPin = "<IIKO_USER_PIN>";

        public const string SentryDsn = "https://<SENTRY_KEY>@sentry.braleria.example/27";
        public const string ElkUrl = "https://crm4rest.elk.braleria.example";

        public const string ReleaseVersion = "0.5.1.174";
        public const string ReleaseType = "market";

        public const string ProjectName = "iiko-ixtano";
        public const string SourceName = "plugin";
        public const string PluginName = "IxtanoPlugin";
    }
}
