/*
 * Compile-time string constants describing the build. Several are composed from the basic major,
 * minor, micro and build parts, so changing one of those parts changes every string derived from
 * it. Because they are const, any code that uses them embeds the values when it is compiled.
 */
namespace CYNOTEC.TPS.Version
{
    internal sealed class VersionInfo
    {
        public VersionInfo() { }
        public const string CORE_VERSION_MAJOR = "16";
        public const string CORE_YEAR = "2020";
        public const string CORE_VERSION_MINOR = "1";
        public const string CORE_PRODUCT_VERSION_NUMERIC = CORE_VERSION_MAJOR + "." + CORE_VERSION_MINOR;
        public const string CORE_VERSION_MICRO = "5";
        public const string CORE_VERSION_BUILD = "49";
        public const string CORE_TPSNET_INTERFACE_VERSION_STRING = "1.0.450.33";
        public const string CORE_CHANGESET = "7f6aea27cc86e0335c2d1fd68dc71e336a21cc94";
        public const string CORE_TPSNET_SERVICES_INTERFACE_VERSION_STRING = "15.1.0.0";
        public const string CORE_YEAR_STRING = CORE_YEAR;
        public const string CORE_VERSION_STRING = CORE_VERSION_MAJOR + "." + CORE_VERSION_MINOR;
        public const string CORE_EDITION_STRING = CORE_VERSION_MICRO;
        public const string CORE_BUILD_STRING = CORE_VERSION_BUILD;
        /// <summary>
        /// The file version joins the major.minor string, the micro part and the build part with
        /// dots, giving four dot-separated fields.
        /// </summary>
        public const string CORE_FILE_VERSION_STRING = CORE_VERSION_STRING + "." + CORE_EDITION_STRING + "." + CORE_BUILD_STRING;
        public const string CORE_PRODUCT_NAME = "ARIA";
        public const string CORE_LEGAL_COPYRIGHT = "Peltetec Medical Systems Finland Oy 2020";
        public const string CORE_COMPANY_NAME = "Peltetec Medical Systems Finland Oy";
        public const string CORE_LEGAL_TRADEMARKS = "Peltetec Medical Systems 2020";
        /// <summary>
        /// The product version appends the changeset identifier, prefixed with CS and wrapped in
        /// parentheses, after the major.minor string.
        /// </summary>
        public const string CORE_PRODUCT_VERSION_STRING = CORE_VERSION_STRING + " " + "(CS" + CORE_CHANGESET + ")";
    }
}
