using System.Reflection;
using CYNOTEC.TPS.Version;

[assembly: AssemblyVersion(VersionInfo.CORE_FILE_VERSION_STRING)]
[assembly: AssemblyFileVersion(VersionInfo.CORE_FILE_VERSION_STRING)]
[assembly: AssemblyInformationalVersion(VersionInfo.CORE_PRODUCT_VERSION_STRING)]
[assembly: AssemblyProduct(VersionInfo.CORE_PRODUCT_NAME)]
[assembly: AssemblyCompany(VersionInfo.CORE_COMPANY_NAME)]
[assembly: AssemblyCopyright(VersionInfo.CORE_LEGAL_COPYRIGHT)]
[assembly: AssemblyTrademark(VersionInfo.CORE_LEGAL_TRADEMARKS)]
