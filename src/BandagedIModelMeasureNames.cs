/*
 * Wraps an Excel collection of model measure names, adding enumeration and index lookup to the
 * shared retry loop. Item, the public indexer and the explicit interface indexer all pass the
 * index through Unwrap before the COM call; the interface indexer simply forwards to the public
 * one. Enumeration walks the wrapped collection and yields each element through Resolve. Count,
 * Application, Creator and Parent are read with the same ten-attempt retry.
 */
using System.Runtime.InteropServices;
using Microsoft.Office.Interop.Excel;
using System.Collections.Generic;
using System.Collections;
using System;
namespace ExcelBandage
{
public class BandagedIModelMeasureNames : ExcelBandageBase, Microsoft.Office.Interop.Excel.IModelMeasureNames, System.Collections.IEnumerable {
private const int VBA_E_IGNORE = -2146777998;
private Microsoft.Office.Interop.Excel.IModelMeasureNames wrappedObject;
public override object WrappedObject { get { return wrappedObject; } set { wrappedObject = (Microsoft.Office.Interop.Excel.IModelMeasureNames)value; } }
public override bool Equals(object obj) { return wrappedObject.Equals(Unwrap(obj)); }
public override int GetHashCode() { return wrappedObject.GetHashCode(); }
public Microsoft.Office.Interop.Excel.ModelMeasureName Item(object Index) {
	// Unwrapping happens once, before the loop, so each retry sends the same index.
	Index = Unwrap(Index);
	uint retries_left = 10;
	while (true)
	{
		try { return (Microsoft.Office.Interop.Excel.ModelMeasureName)Resolve(wrappedObject.Item(Index)); }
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
}
/// <summary>
/// The iterator is lazy: the wrapped collection is not touched until the first MoveNext. A
/// COMException raised during iteration is not retried.
/// </summary>
public System.Collections.IEnumerator GetEnumerator() { foreach (var i in wrappedObject) { yield return Resolve(i); } }
/// <summary>
/// Forwards to the public indexer, so callers through the interface get the same Unwrap and retry
/// handling.
/// </summary>
Microsoft.Office.Interop.Excel.ModelMeasureName Microsoft.Office.Interop.Excel.IModelMeasureNames.this[object Index] { get { return this[Index]; } }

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
public int Count {
get {
	uint retries_left = 10;
	while (true)
	{
		// The result is unboxed to int; a boxed value of another type throws InvalidCastException.
		try { return (int)Resolve(wrappedObject.Count); }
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
/// <summary>
/// Gives the indexer the name IndexerName, since the default name Item would clash with the Item
/// method declared above.
/// </summary>
[System.Runtime.CompilerServices.IndexerName("IndexerName")]
public Microsoft.Office.Interop.Excel.ModelMeasureName this[object Index] {
get { Index = Unwrap(Index);
	uint retries_left = 10;
	while (true)
	{
		try { return (Microsoft.Office.Interop.Excel.ModelMeasureName)Resolve(wrappedObject[Index]); }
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
