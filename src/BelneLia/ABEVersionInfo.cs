/*
 * Holds compile-time string constants describing the product: display and product names, legal
 * text, a file version, GUID prefixes, suite version strings and a registry key path.
 */
namespace BelneLia
{
    /// <summary>
    /// No access modifier, so the class is internal and only code in this assembly can read the
    /// constants.
    /// </summary>
    class ABEVersionInfo
    {
        public const string CompanyName = "Fabrikam Software Ltd.";
        public const string LegalTrademark = "BelneLia is a registered trademark of Fabrikam Software Ltd.";
        public const string LegalCopyright = "Copyright © Fabrikam Software Ltd.Copyright 2002-2020";
        public const string DisplayVersionName = "V12";
        public const string ProductName = "Basic Engineering V12";
        public const string FileVersion = "380.0.0.320";
        public const string guidLibraryPrefix = "38000000";
        public const string guidInterfacePrefix = "380001";
        public const string guidCoClassPrefix = "380003";
        public const string versionSuiteMajorMinor = "380";
        public const string versionSuiteMajorDotMinor = "38.0";
        /// <summary>
        /// Verbatim string, so backslashes are literal; the trailing one lets a subkey name be
        /// appended directly.
        /// </summary>
        public const string registryKeyPath = @"Software\BelneLia\Basic Engineering\";
    }
}
