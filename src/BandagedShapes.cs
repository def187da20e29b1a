/*
 * Forwards every member of an Excel Shapes collection to a COM object held in one field, which
 * every member reads. Each forwarding member first passes its arguments through
 * ExcelBandageBase.Unwrap. It then calls the same-named member on the held object and passes any
 * result through ExcelBandageBase.Resolve before returning it. The COM call sits inside a retry
 * loop: on one specific COMException error code it sleeps 50 ms and tries again, up to ten
 * attempts in all, while any other error propagates at once. Enumeration, Equals and GetHashCode
 * forward without that loop. WrappedObject must be set before any other member is used, since all
 * of them dereference the field.
 */
namespace ExcelBandage
{
	using System;
	using Office = Microsoft.Office.Core;
	using Excel = Microsoft.Office.Interop.Excel;
	using VBIDE = Microsoft.Vbe.Interop;
	using System.Collections;
	/// <summary>
	/// Implements the Excel Shapes interface directly, so an instance can stand wherever that
	/// interface is expected while each call is routed to wrappedObject.
	/// </summary>
	public class BandagedShapes : ExcelBandageBase, Excel.Shapes
	{
		/// <summary>
		/// The only state in the class: the COM collection that all members delegate to. It stays
		/// null until WrappedObject is assigned, and any member called before then throws
		/// NullReferenceException.
		/// </summary>
		private Excel.Shapes wrappedObject;
		/// <summary>
		/// Typed as object through the base class; the getter hands back the held reference as is,
		/// without passing it through Resolve.
		/// </summary>
		public override object WrappedObject
		{
			get
			{
				return this.wrappedObject;
			}
			// The cast throws InvalidCastException for anything that does not implement
			// Excel.Shapes, so a wrong object is rejected here rather than at first use; null
			// passes the cast and is stored.
			set
			{
				this.wrappedObject = ((Excel.Shapes)value);
			}
		}
		/// <summary>
		/// Compares the held COM object with obj after passing obj through Unwrap, so this instance
		/// can compare equal to whatever Unwrap returns for obj rather than only to obj itself.
		/// </summary>
		public override bool Equals(object obj)
		{
			return this.wrappedObject.Equals(ExcelBandageBase.Unwrap(obj));
		}
		/// <summary>
		/// Hashes the held object, the same value Equals compares against, so instances sharing one
		/// held object hash alike.
		/// </summary>
		public override int GetHashCode()
		{
			return this.wrappedObject.GetHashCode();
		}
		/// <summary>
		/// Returns the shape selected by Index. The retry pattern here recurs in every forwarding
		/// member below. num counts attempts, starting at 10, and each failure with the matched
		/// error code decrements it. At zero the exception is rethrown; otherwise the thread sleeps
		/// 50 ms and the call repeats. Trace: nine matching failures sleep 9 × 50 = 450 ms, and the
		/// tenth matching failure is rethrown, so at most ten calls are made.
		/// </summary>
		public Excel.Shape Item(object Index)
		{
			// Index is reassigned once before the loop, so every retry sends the same unwrapped
			// value rather than unwrapping again.
			Index = ExcelBandageBase.Unwrap(Index);
			uint num = 10u;
			Excel.Shape result;
			while (true)
			{
				try
				{
					result = (Excel.Shape)ExcelBandageBase.Resolve(this.wrappedObject.Item(Index));
				}
				catch (System.Runtime.InteropServices.COMException ex)
				{
					// Only this one error code is retried; any other COMException falls through to
					// the plain throw below without a pause.
					if (ex.ErrorCode == -2146777998)
					{
						// The decrement happens before the test, so the counter reaches zero on
						// the tenth matching failure; because the test stops there, the unsigned
						// value never wraps below zero.
						if ((num -= 1u) == 0u)
						{
							// A bare throw rethrows the caught exception with its original stack
							// trace, so the caller sees the last COM failure unchanged.
							throw;
						}
						// Blocks the calling thread; continue then restarts the try block with the
						// same arguments.
						System.Threading.Thread.Sleep(50);
						continue;
					}
					// Non-matching COM errors propagate on the first failure, with no sleep and no
					// further attempt.
					throw;
				}
				// Reached only after the call in the try block succeeds, which leaves result
				// assigned for the return.
				break;
			}
			return result;
		}
		/// <summary>
		/// The same lookup through the collection's _Default member, with the identical unwrap,
		/// retry and Resolve steps as Item.
		/// </summary>
		public Excel.Shape _Default(object Index)
		{
			Index = ExcelBandageBase.Unwrap(Index);
			uint num = 10u;
			Excel.Shape result;
			while (true)
			{
				try
				{
					result = (Excel.Shape)ExcelBandageBase.Resolve(this.wrappedObject._Default(Index));
				}
				catch (System.Runtime.InteropServices.COMException ex)
				{
					if (ex.ErrorCode == -2146777998)
					{
						if ((num -= 1u) == 0u)
						{
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					throw;
				}
				break;
			}
			return result;
		}
		/// <summary>
		/// An iterator method: nothing runs until the caller's first MoveNext, and each COM item is
		/// passed through Resolve as it is produced.
		/// </summary>
		public IEnumerator GetEnumerator()
		{
			// The foreach runs outside any retry loop, so a COM error while fetching the next item
			// reaches the caller directly and ends the enumeration.
			foreach (object i in this.wrappedObject)
			{
				yield return ExcelBandageBase.Resolve(i);
			}
			yield break;
		}
		/// <summary>
		/// Unwraps all five arguments, then forwards them inside the retry loop and returns the
		/// Resolve result cast to Excel.Shape.
		/// </summary>
		public Excel.Shape AddCallout(Office.MsoCalloutType Type, float Left, float Top, float Width, float Height)
		{
			Type = (Office.MsoCalloutType)ExcelBandageBase.Unwrap(Type);
			// Unwrap takes and returns object here. The float is boxed on the way in, and the cast
			// unboxes it, which works only when the returned object is a boxed float. Any other
			// type throws InvalidCastException before the COM call is ever tried.
			Left = (float)ExcelBandageBase.Unwrap(Left);
			Top = (float)ExcelBandageBase.Unwrap(Top);
			Width = (float)ExcelBandageBase.Unwrap(Width);
			Height = (float)ExcelBandageBase.Unwrap(Height);
			uint num = 10u;
			Excel.Shape result;
			while (true)
			{
				try
				{
					// The cast applies to Resolve's return value. A result that does not implement
					// Excel.Shape throws InvalidCastException, which is not a COMException, so it
					// is never retried.
					result = (Excel.Shape)ExcelBandageBase.Resolve(this.wrappedObject.AddCallout(Type, Left, Top, Width, Height));
				}
				catch (System.Runtime.InteropServices.COMException ex)
				{
					if (ex.ErrorCode == -2146777998)
					{
						if ((num -= 1u) == 0u)
						{
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					throw;
				}
				break;
			}
			return result;
		}
		public Excel.Shape AddConnector(Office.MsoConnectorType Type, float BeginX, float BeginY, float EndX, float EndY)
		{
			Type = (Office.MsoConnectorType)ExcelBandageBase.Unwrap(Type);
			BeginX = (float)ExcelBandageBase.Unwrap(BeginX);
			BeginY = (float)ExcelBandageBase.Unwrap(BeginY);
			EndX = (float)ExcelBandageBase.Unwrap(EndX);
			EndY = (float)ExcelBandageBase.Unwrap(EndY);
			uint num = 10u;
			Excel.Shape result;
			while (true)
			{
				try
				{
					result = (Excel.Shape)ExcelBandageBase.Resolve(this.wrappedObject.AddConnector(Type, BeginX, BeginY, EndX, EndY));
				}
				catch (System.Runtime.InteropServices.COMException ex)
				{
					if (ex.ErrorCode == -2146777998)
					{
						if ((num -= 1u) == 0u)
						{
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					throw;
				}
				break;
			}
			return result;
		}
		/// <summary>
		/// The point array is passed on as object after Unwrap; its layout and element type are
		/// left to Excel to check, and an error Excel raises is retried only if it carries the
		/// matched code.
		/// </summary>
		public Excel.Shape AddCurve(object SafeArrayOfPoints)
		{
			SafeArrayOfPoints = ExcelBandageBase.Unwrap(SafeArrayOfPoints);
			uint num = 10u;
			Excel.Shape result;
			while (true)
			{
				try
				{
					result = (Excel.Shape)ExcelBandageBase.Resolve(this.wrappedObject.AddCurve(SafeArrayOfPoints));
				}
				catch (System.Runtime.InteropServices.COMException ex)
				{
					if (ex.ErrorCode == -2146777998)
					{
						if ((num -= 1u) == 0u)
						{
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					throw;
				}
				break;
			}
			return result;
		}
		public Excel.Shape AddLabel(Office.MsoTextOrientation Orientation, float Left, float Top, float Width, float Height)
		{
			Orientation = (Office.MsoTextOrientation)ExcelBandageBase.Unwrap(Orientation);
			Left = (float)ExcelBandageBase.Unwrap(Left);
			Top = (float)ExcelBandageBase.Unwrap(Top);
			Width = (float)ExcelBandageBase.Unwrap(Width);
			Height = (float)ExcelBandageBase.Unwrap(Height);
			uint num = 10u;
			Excel.Shape result;
			while (true)
			{
				try
				{
					result = (Excel.Shape)ExcelBandageBase.Resolve(this.wrappedObject.AddLabel(Orientation, Left, Top, Width, Height));
				}
				catch (System.Runtime.InteropServices.COMException ex)
				{
					if (ex.ErrorCode == -2146777998)
					{
						if ((num -= 1u) == 0u)
						{
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					throw;
				}
				break;
			}
			return result;
		}
		/// <summary>
		/// Takes four coordinates, a begin point and an end point; unlike the sized Add methods
		/// there is no type argument to unwrap.
		/// </summary>
		public Excel.Shape AddLine(float BeginX, float BeginY, float EndX, float EndY)
		{
			BeginX = (float)ExcelBandageBase.Unwrap(BeginX);
			BeginY = (float)ExcelBandageBase.Unwrap(BeginY);
			EndX = (float)ExcelBandageBase.Unwrap(EndX);
			EndY = (float)ExcelBandageBase.Unwrap(EndY);
			uint num = 10u;
			Excel.Shape result;
			while (true)
			{
				try
				{
					result = (Excel.Shape)ExcelBandageBase.Resolve(this.wrappedObject.AddLine(BeginX, BeginY, EndX, EndY));
				}
				catch (System.Runtime.InteropServices.COMException ex)
				{
					if (ex.ErrorCode == -2146777998)
					{
						if ((num -= 1u) == 0u)
						{
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					throw;
				}
				break;
			}
			return result;
		}
		public Excel.Shape AddPicture(string Filename, Office.MsoTriState LinkToFile, Office.MsoTriState SaveWithDocument, float Left, float Top, float Width, float Height)
		{
			// A null Filename survives the string cast, since casting null to string is legal in
			// C#; Excel decides how to treat it.
			Filename = (string)ExcelBandageBase.Unwrap(Filename);
			LinkToFile = (Office.MsoTriState)ExcelBandageBase.Unwrap(LinkToFile);
			SaveWithDocument = (Office.MsoTriState)ExcelBandageBase.Unwrap(SaveWithDocument);
			Left = (float)ExcelBandageBase.Unwrap(Left);
			Top = (float)ExcelBandageBase.Unwrap(Top);
			Width = (float)ExcelBandageBase.Unwrap(Width);
			Height = (float)ExcelBandageBase.Unwrap(Height);
			uint num = 10u;
			Excel.Shape result;
			while (true)
			{
				try
				{
					result = (Excel.Shape)ExcelBandageBase.Resolve(this.wrappedObject.AddPicture(Filename, LinkToFile, SaveWithDocument, Left, Top, Width, Height));
				}
				catch (System.Runtime.InteropServices.COMException ex)
				{
					if (ex.ErrorCode == -2146777998)
					{
						if ((num -= 1u) == 0u)
						{
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					throw;
				}
				break;
			}
			return result;
		}
		public Excel.Shape AddPolyline(object SafeArrayOfPoints)
		{
			SafeArrayOfPoints = ExcelBandageBase.Unwrap(SafeArrayOfPoints);
			uint num = 10u;
			Excel.Shape result;
			while (true)
			{
				try
				{
					result = (Excel.Shape)ExcelBandageBase.Resolve(this.wrappedObject.AddPolyline(SafeArrayOfPoints));
				}
				catch (System.Runtime.InteropServices.COMException ex)
				{
					if (ex.ErrorCode == -2146777998)
					{
						if ((num -= 1u) == 0u)
						{
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					throw;
				}
				break;
			}
			return result;
		}
		public Excel.Shape AddShape(Office.MsoAutoShapeType Type, float Left, float Top, float Width, float Height)
		{
			Type = (Office.MsoAutoShapeType)ExcelBandageBase.Unwrap(Type);
			Left = (float)ExcelBandageBase.Unwrap(Left);
			Top = (float)ExcelBandageBase.Unwrap(Top);
			Width = (float)ExcelBandageBase.Unwrap(Width);
			Height = (float)ExcelBandageBase.Unwrap(Height);
			uint num = 10u;
			Excel.Shape result;
			while (true)
			{
				try
				{
					result = (Excel.Shape)ExcelBandageBase.Resolve(this.wrappedObject.AddShape(Type, Left, Top, Width, Height));
				}
				catch (System.Runtime.InteropServices.COMException ex)
				{
					if (ex.ErrorCode == -2146777998)
					{
						if ((num -= 1u) == 0u)
						{
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					throw;
				}
				break;
			}
			return result;
		}
		/// <summary>
		/// Eight arguments are unwrapped one by one in declaration order before the single
		/// forwarded call; a retry reuses these values and does not unwrap them again.
		/// </summary>
		public Excel.Shape AddTextEffect(Office.MsoPresetTextEffect PresetTextEffect, string Text, string FontName, float FontSize, Office.MsoTriState FontBold, Office.MsoTriState FontItalic, float Left, float Top)
		{
			PresetTextEffect = (Office.MsoPresetTextEffect)ExcelBandageBase.Unwrap(PresetTextEffect);
			Text = (string)ExcelBandageBase.Unwrap(Text);
			FontName = (string)ExcelBandageBase.Unwrap(FontName);
			FontSize = (float)ExcelBandageBase.Unwrap(FontSize);
			FontBold = (Office.MsoTriState)ExcelBandageBase.Unwrap(FontBold);
			FontItalic = (Office.MsoTriState)ExcelBandageBase.Unwrap(FontItalic);
			Left = (float)ExcelBandageBase.Unwrap(Left);
			Top = (float)ExcelBandageBase.Unwrap(Top);
			uint num = 10u;
			Excel.Shape result;
			while (true)
			{
				try
				{
					result = (Excel.Shape)ExcelBandageBase.Resolve(this.wrappedObject.AddTextEffect(PresetTextEffect, Text, FontName, FontSize, FontBold, FontItalic, Left, Top));
				}
				catch (System.Runtime.InteropServices.COMException ex)
				{
					if (ex.ErrorCode == -2146777998)
					{
						if ((num -= 1u) == 0u)
						{
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					throw;
				}
				break;
			}
			return result;
		}
		public Excel.Shape AddTextbox(Office.MsoTextOrientation Orientation, float Left, float Top, float Width, float Height)
		{
			Orientation = (Office.MsoTextOrientation)ExcelBandageBase.Unwrap(Orientation);
			Left = (float)ExcelBandageBase.Unwrap(Left);
			Top = (float)ExcelBandageBase.Unwrap(Top);
			Width = (float)ExcelBandageBase.Unwrap(Width);
			Height = (float)ExcelBandageBase.Unwrap(Height);
			uint num = 10u;
			Excel.Shape result;
			while (true)
			{
				try
				{
					result = (Excel.Shape)ExcelBandageBase.Resolve(this.wrappedObject.AddTextbox(Orientation, Left, Top, Width, Height));
				}
				catch (System.Runtime.InteropServices.COMException ex)
				{
					if (ex.ErrorCode == -2146777998)
					{
						if ((num -= 1u) == 0u)
						{
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					throw;
				}
				break;
			}
			return result;
		}
		/// <summary>
		/// Returns a FreeformBuilder instead of a Shape; the Resolve result is cast to that
		/// interface under the same retry rule.
		/// </summary>
		public Excel.FreeformBuilder BuildFreeform(Office.MsoEditingType EditingType, float X1, float Y1)
		{
			EditingType = (Office.MsoEditingType)ExcelBandageBase.Unwrap(EditingType);
			X1 = (float)ExcelBandageBase.Unwrap(X1);
			Y1 = (float)ExcelBandageBase.Unwrap(Y1);
			uint num = 10u;
			Excel.FreeformBuilder result;
			while (true)
			{
				try
				{
					result = (Excel.FreeformBuilder)ExcelBandageBase.Resolve(this.wrappedObject.BuildFreeform(EditingType, X1, Y1));
				}
				catch (System.Runtime.InteropServices.COMException ex)
				{
					if (ex.ErrorCode == -2146777998)
					{
						if ((num -= 1u) == 0u)
						{
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					throw;
				}
				break;
			}
			return result;
		}
		/// <summary>
		/// Has no arguments and no result, so the loop only repeats the call; the break after a
		/// successful call is the only normal exit.
		/// </summary>
		public void SelectAll()
		{
			uint num = 10u;
			while (true)
			{
				try
				{
					this.wrappedObject.SelectAll();
				}
				catch (System.Runtime.InteropServices.COMException ex)
				{
					if (ex.ErrorCode == -2146777998)
					{
						if ((num -= 1u) == 0u)
						{
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					throw;
				}
				break;
			}
		}
		/// <summary>
		/// Position and size are ints here, so each Unwrap must hand back a boxed int rather than a
		/// float for its unboxing cast to succeed.
		/// </summary>
		public Excel.Shape AddFormControl(Excel.XlFormControl Type, int Left, int Top, int Width, int Height)
		{
			Type = (Excel.XlFormControl)ExcelBandageBase.Unwrap(Type);
			Left = (int)ExcelBandageBase.Unwrap(Left);
			Top = (int)ExcelBandageBase.Unwrap(Top);
			Width = (int)ExcelBandageBase.Unwrap(Width);
			Height = (int)ExcelBandageBase.Unwrap(Height);
			uint num = 10u;
			Excel.Shape result;
			while (true)
			{
				try
				{
					result = (Excel.Shape)ExcelBandageBase.Resolve(this.wrappedObject.AddFormControl(Type, Left, Top, Width, Height));
				}
				catch (System.Runtime.InteropServices.COMException ex)
				{
					if (ex.ErrorCode == -2146777998)
					{
						if ((num -= 1u) == 0u)
						{
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					throw;
				}
				break;
			}
			return result;
		}
		/// <summary>
		/// Every parameter is object, so Unwrap's results are passed on uncast and no unboxing can
		/// fail before the call; only the returned shape is cast.
		/// </summary>
		public Excel.Shape AddOLEObject(object ClassType, object Filename, object Link, object DisplayAsIcon, object IconFileName, object IconIndex, object IconLabel, object Left, object Top, object Width, object Height)
		{
			ClassType = ExcelBandageBase.Unwrap(ClassType);
			Filename = ExcelBandageBase.Unwrap(Filename);
			Link = ExcelBandageBase.Unwrap(Link);
			DisplayAsIcon = ExcelBandageBase.Unwrap(DisplayAsIcon);
			IconFileName = ExcelBandageBase.Unwrap(IconFileName);
			IconIndex = ExcelBandageBase.Unwrap(IconIndex);
			IconLabel = ExcelBandageBase.Unwrap(IconLabel);
			Left = ExcelBandageBase.Unwrap(Left);
			Top = ExcelBandageBase.Unwrap(Top);
			Width = ExcelBandageBase.Unwrap(Width);
			Height = ExcelBandageBase.Unwrap(Height);
			uint num = 10u;
			Excel.Shape result;
			while (true)
			{
				try
				{
					result = (Excel.Shape)ExcelBandageBase.Resolve(this.wrappedObject.AddOLEObject(ClassType, Filename, Link, DisplayAsIcon, IconFileName, IconIndex, IconLabel, Left, Top, Width, Height));
				}
				catch (System.Runtime.InteropServices.COMException ex)
				{
					if (ex.ErrorCode == -2146777998)
					{
						if ((num -= 1u) == 0u)
						{
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					throw;
				}
				break;
			}
			return result;
		}
		public Excel.Shape AddDiagram(Office.MsoDiagramType Type, float Left, float Top, float Width, float Height)
		{
			Type = (Office.MsoDiagramType)ExcelBandageBase.Unwrap(Type);
			Left = (float)ExcelBandageBase.Unwrap(Left);
			Top = (float)ExcelBandageBase.Unwrap(Top);
			Width = (float)ExcelBandageBase.Unwrap(Width);
			Height = (float)ExcelBandageBase.Unwrap(Height);
			uint num = 10u;
			Excel.Shape result;
			while (true)
			{
				try
				{
					result = (Excel.Shape)ExcelBandageBase.Resolve(this.wrappedObject.AddDiagram(Type, Left, Top, Width, Height));
				}
				catch (System.Runtime.InteropServices.COMException ex)
				{
					if (ex.ErrorCode == -2146777998)
					{
						if ((num -= 1u) == 0u)
						{
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					throw;
				}
				break;
			}
			return result;
		}
		public Excel.Shape AddCanvas(float Left, float Top, float Width, float Height)
		{
			Left = (float)ExcelBandageBase.Unwrap(Left);
			Top = (float)ExcelBandageBase.Unwrap(Top);
			Width = (float)ExcelBandageBase.Unwrap(Width);
			Height = (float)ExcelBandageBase.Unwrap(Height);
			uint num = 10u;
			Excel.Shape result;
			while (true)
			{
				try
				{
					result = (Excel.Shape)ExcelBandageBase.Resolve(this.wrappedObject.AddCanvas(Left, Top, Width, Height));
				}
				catch (System.Runtime.InteropServices.COMException ex)
				{
					if (ex.ErrorCode == -2146777998)
					{
						if ((num -= 1u) == 0u)
						{
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					throw;
				}
				break;
			}
			return result;
		}
		/// <summary>
		/// The arguments stay object, so nothing can fail before the COM call; the cast to
		/// Excel.Shape happens only on the returned value.
		/// </summary>
		public Excel.Shape AddChart(object XlChartType, object Left, object Top, object Width, object Height)
		{
			XlChartType = ExcelBandageBase.Unwrap(XlChartType);
			Left = ExcelBandageBase.Unwrap(Left);
			Top = ExcelBandageBase.Unwrap(Top);
			Width = ExcelBandageBase.Unwrap(Width);
			Height = ExcelBandageBase.Unwrap(Height);
			uint num = 10u;
			Excel.Shape result;
			while (true)
			{
				try
				{
					result = (Excel.Shape)ExcelBandageBase.Resolve(this.wrappedObject.AddChart(XlChartType, Left, Top, Width, Height));
				}
				catch (System.Runtime.InteropServices.COMException ex)
				{
					if (ex.ErrorCode == -2146777998)
					{
						if ((num -= 1u) == 0u)
						{
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					throw;
				}
				break;
			}
			return result;
		}
		/// <summary>
		/// Layout is cast back to its interface type after Unwrap, while the four position
		/// arguments stay object and go through uncast.
		/// </summary>
		public Excel.Shape AddSmartArt(Office.SmartArtLayout Layout, object Left, object Top, object Width, object Height)
		{
			Layout = (Office.SmartArtLayout)ExcelBandageBase.Unwrap(Layout);
			Left = ExcelBandageBase.Unwrap(Left);
			Top = ExcelBandageBase.Unwrap(Top);
			Width = ExcelBandageBase.Unwrap(Width);
			Height = ExcelBandageBase.Unwrap(Height);
			uint num = 10u;
			Excel.Shape result;
			while (true)
			{
				try
				{
					result = (Excel.Shape)ExcelBandageBase.Resolve(this.wrappedObject.AddSmartArt(Layout, Left, Top, Width, Height));
				}
				catch (System.Runtime.InteropServices.COMException ex)
				{
					if (ex.ErrorCode == -2146777998)
					{
						if ((num -= 1u) == 0u)
						{
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					throw;
				}
				break;
			}
			return result;
		}
		/// <summary>
		/// Seven object arguments, all unwrapped, are forwarded in the same order under the same
		/// retry rule as AddChart.
		/// </summary>
		public Excel.Shape AddChart2(object Style, object XlChartType, object Left, object Top, object Width, object Height, object NewLayout)
		{
			Style = ExcelBandageBase.Unwrap(Style);
			XlChartType = ExcelBandageBase.Unwrap(XlChartType);
			Left = ExcelBandageBase.Unwrap(Left);
			Top = ExcelBandageBase.Unwrap(Top);
			Width = ExcelBandageBase.Unwrap(Width);
			Height = ExcelBandageBase.Unwrap(Height);
			NewLayout = ExcelBandageBase.Unwrap(NewLayout);
			uint num = 10u;
			Excel.Shape result;
			while (true)
			{
				try
				{
					result = (Excel.Shape)ExcelBandageBase.Resolve(this.wrappedObject.AddChart2(Style, XlChartType, Left, Top, Width, Height, NewLayout));
				}
				catch (System.Runtime.InteropServices.COMException ex)
				{
					if (ex.ErrorCode == -2146777998)
					{
						if ((num -= 1u) == 0u)
						{
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					throw;
				}
				break;
			}
			return result;
		}
		/// <summary>
		/// The same as AddPicture, plus Compress, which is unwrapped and unboxed last.
		/// </summary>
		public Excel.Shape AddPicture2(string Filename, Office.MsoTriState LinkToFile, Office.MsoTriState SaveWithDocument, float Left, float Top, float Width, float Height, Office.MsoPictureCompress Compress)
		{
			Filename = (string)ExcelBandageBase.Unwrap(Filename);
			LinkToFile = (Office.MsoTriState)ExcelBandageBase.Unwrap(LinkToFile);
			SaveWithDocument = (Office.MsoTriState)ExcelBandageBase.Unwrap(SaveWithDocument);
			Left = (float)ExcelBandageBase.Unwrap(Left);
			Top = (float)ExcelBandageBase.Unwrap(Top);
			Width = (float)ExcelBandageBase.Unwrap(Width);
			Height = (float)ExcelBandageBase.Unwrap(Height);
			Compress = (Office.MsoPictureCompress)ExcelBandageBase.Unwrap(Compress);
			uint num = 10u;
			Excel.Shape result;
			while (true)
			{
				try
				{
					result = (Excel.Shape)ExcelBandageBase.Resolve(this.wrappedObject.AddPicture2(Filename, LinkToFile, SaveWithDocument, Left, Top, Width, Height, Compress));
				}
				catch (System.Runtime.InteropServices.COMException ex)
				{
					if (ex.ErrorCode == -2146777998)
					{
						if ((num -= 1u) == 0u)
						{
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					throw;
				}
				break;
			}
			return result;
		}
		/// <summary>
		/// Property getters use the same loop, so even reading a property can block for up to 450
		/// ms of sleeps before the error surfaces.
		/// </summary>
		public Excel.Application Application
		{
			get
			{
				uint num = 10u;
				Excel.Application result;
				while (true)
				{
					try
					{
						result = (Excel.Application)ExcelBandageBase.Resolve(this.wrappedObject.Application);
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if ((num -= 1u) == 0u)
							{
								throw;
							}
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
					break;
				}
				return result;
			}
		}
		public Excel.XlCreator Creator
		{
			get
			{
				uint num = 10u;
				Excel.XlCreator result;
				while (true)
				{
					try
					{
						// Creator is an enum value; the cast unboxes whatever Resolve returns and
						// throws InvalidCastException if the box holds an unrelated type.
						result = (Excel.XlCreator)ExcelBandageBase.Resolve(this.wrappedObject.Creator);
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if ((num -= 1u) == 0u)
							{
								throw;
							}
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
					break;
				}
				return result;
			}
		}
		/// <summary>
		/// Parent is returned as object after Resolve with no cast, so its runtime type is whatever
		/// that call produces.
		/// </summary>
		public object Parent
		{
			get
			{
				uint num = 10u;
				object result;
				while (true)
				{
					try
					{
						result = ExcelBandageBase.Resolve(this.wrappedObject.Parent);
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if ((num -= 1u) == 0u)
							{
								throw;
							}
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
					break;
				}
				return result;
			}
		}
		public int Count
		{
			get
			{
				uint num = 10u;
				int result;
				while (true)
				{
					try
					{
						// The int is boxed into Resolve and unboxed back to int; an empty
						// collection simply yields 0.
						result = (int)ExcelBandageBase.Resolve(this.wrappedObject.Count);
					}
					catch (System.Runtime.InteropServices.COMException ex)
					{
						if (ex.ErrorCode == -2146777998)
						{
							if ((num -= 1u) == 0u)
							{
								throw;
							}
							System.Threading.Thread.Sleep(50);
							continue;
						}
						throw;
					}
					break;
				}
				return result;
			}
		}
		/// <summary>
		/// Returns a ShapeRange for Index, which can cover several shapes rather than one Shape,
		/// using the same unwrap, retry and Resolve steps as Item.
		/// </summary>
		public Excel.ShapeRange get_Range(object Index)
		{
			Index = ExcelBandageBase.Unwrap(Index);
			uint num = 10u;
			Excel.ShapeRange result;
			while (true)
			{
				try
				{
					result = (Excel.ShapeRange)ExcelBandageBase.Resolve(this.wrappedObject.get_Range(Index));
				}
				catch (System.Runtime.InteropServices.COMException ex)
				{
					if (ex.ErrorCode == -2146777998)
					{
						if ((num -= 1u) == 0u)
						{
							throw;
						}
						System.Threading.Thread.Sleep(50);
						continue;
					}
					throw;
				}
				break;
			}
			return result;
		}
	}
}
