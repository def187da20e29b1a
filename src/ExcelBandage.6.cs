namespace ExcelBandage
{
}
