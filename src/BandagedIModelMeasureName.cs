/*
 * Wraps an Excel model measure-name COM object behind the same retry loop as the other wrappers.
 * Each read-only property call is retried up to ten times, 50 ms apart, while the COMException
 * code equals VBA_E_IGNORE, and its result passes through Resolve. No property here has a setter,
 * so the wrapper only reads from the wrapped instance.
 */
using System.Runtime.InteropServices;
using Microsoft.Office.Interop.Excel;
using System;
namespace ExcelBandage
{
public class BandagedIModelMeasureName : ExcelBandageBase, Microsoft.Office.Interop.Excel.IModelMeasureName {
/// <summary>
/// Each class keeps its own copy of this constant, and the retry check compares ErrorCode against
/// it.
/// </summary>
private const int VBA_E_IGNORE = -2146777998;
private Microsoft.Office.Interop.Excel.IModelMeasureName wrappedObject;
public override object WrappedObject { get { return wrappedObject; } set { wrappedObject = (Microsoft.Office.Interop.Excel.IModelMeasureName)value; } }
/// <summary>
/// Equality delegates to the wrapped instance after Unwrap is applied to the argument; a null
/// wrapped instance throws NullReferenceException.
/// </summary>
public override bool Equals(object obj) { return wrappedObject.Equals(Unwrap(obj)); }
public override int GetHashCode() { return wrappedObject.GetHashCode(); }

public Microsoft.Office.Interop.Excel.Application Application {
get {
	uint retries_left = 10;
	while (true)
	{
		try { return (Microsoft.Office.Interop.Excel.Application)Resolve(wrappedObject.Application); }
		catch (COMException e)
		{
			if (e.ErrorCode == VBA_E_IGNORE)
			{
				if ((retries_left -= 1) == 0) { throw; }
				System.Threading.Thread.Sleep(50);
				continue;
			}
			else
			{
				throw;
			}
		}
	}
}}
public Microsoft.Office.Interop.Excel.XlCreator Creator {
get {
	uint retries_left = 10;
	while (true)
	{
		try { return (Microsoft.Office.Interop.Excel.XlCreator)Resolve(wrappedObject.Creator); }
		catch (COMException e)
		{
			if (e.ErrorCode == VBA_E_IGNORE)
			{
				if ((retries_left -= 1) == 0) { throw; }
				System.Threading.Thread.Sleep(50);
				continue;
			}
			else
			{
				throw;
			}
		}
	}
}}
public object Parent {
get {
	uint retries_left = 10;
	while (true)
	{
		try { return Resolve(wrappedObject.Parent); }
		catch (COMException e)
		{
			if (e.ErrorCode == VBA_E_IGNORE)
			{
				if ((retries_left -= 1) == 0) { throw; }
				System.Threading.Thread.Sleep(50);
				continue;
			}
			else
			{
				throw;
			}
		}
	}
}}
public string TableName {
get {
	uint retries_left = 10;
	while (true)
	{
		// The string cast accepts null, so a null from Resolve comes back as null. A non-string
		// value throws InvalidCastException, which is not retried.
		try { return (string)Resolve(wrappedObject.TableName); }
		catch (COMException e)
		{
			if (e.ErrorCode == VBA_E_IGNORE)
			{
				if ((retries_left -= 1) == 0) { throw; }
				System.Threading.Thread.Sleep(50);
				continue;
			}
			else
			{
				throw;
			}
		}
	}
}}
public string MeasureName {
get {
	uint retries_left = 10;
	while (true)
	{
		try { return (string)Resolve(wrappedObject.MeasureName); }
		catch (COMException e)
		{
			if (e.ErrorCode == VBA_E_IGNORE)
			{
				if ((retries_left -= 1) == 0) { throw; }
				System.Threading.Thread.Sleep(50);
				continue;
			}
			else
			{
				throw;
			}
		}
	}
}}
}}
