/*
 * Checks that six assembly attributes of the wrapper assembly each equal the matching string
 * constant of BelneLia.ABEVersionInfo, a type looked up by name with a throw if it is absent.
 */
using System.Reflection;
using ExcelBandage;
using Xunit;

public class VersionInfoTests
{
    [Fact]
    public void AssemblyCarriesTheVersionConstants()
    {
        var assembly = typeof(ExcelBandageBase).Assembly;
        var info = assembly.GetType("BelneLia.ABEVersionInfo", true);
        // GetRawConstantValue reads a const field's literal, so each name used below must be a
        // public static const string of that type.
        string Constant(string name) => (string)info.GetField(name, BindingFlags.Public | BindingFlags.Static).GetRawConstantValue();

        Assert.Equal(Constant("CompanyName"), assembly.GetCustomAttribute<AssemblyCompanyAttribute>().Company);
        Assert.Equal(Constant("LegalTrademark"), assembly.GetCustomAttribute<AssemblyTrademarkAttribute>().Trademark);
        Assert.Equal(Constant("LegalCopyright"), assembly.GetCustomAttribute<AssemblyCopyrightAttribute>().Copyright);
        Assert.Equal(Constant("ProductName"), assembly.GetCustomAttribute<AssemblyProductAttribute>().Product);
        Assert.Equal(Constant("FileVersion"), assembly.GetCustomAttribute<AssemblyFileVersionAttribute>().Version);
        Assert.Equal(Constant("DisplayVersionName"), assembly.GetCustomAttribute<AssemblyInformationalVersionAttribute>().InformationalVersion);
    }
}
