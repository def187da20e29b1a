using System.Reflection;
using BelneLia;

// The product's version constants, kept in BelneLia/ABEVersionInfo.cs, as the assembly's attributes.
[assembly: AssemblyCompany(ABEVersionInfo.CompanyName)]
[assembly: AssemblyTrademark(ABEVersionInfo.LegalTrademark)]
[assembly: AssemblyCopyright(ABEVersionInfo.LegalCopyright)]
[assembly: AssemblyProduct(ABEVersionInfo.ProductName)]
[assembly: AssemblyFileVersion(ABEVersionInfo.FileVersion)]
[assembly: AssemblyInformationalVersion(ABEVersionInfo.DisplayVersionName)]
