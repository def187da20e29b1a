// Stand-in for Excel's interop assembly, derived from the wrappers in src/.
// Microsoft.Vbe.Interop.Forms is only named in using directives, so it stays empty; an empty
// namespace does not cross assemblies, so src/ExcelBandage.csproj compiles this file itself.
namespace Microsoft.Vbe.Interop.Forms
{
}
