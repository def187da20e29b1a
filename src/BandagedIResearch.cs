using System;
using Microsoft.Office.Interop.Excel;
using static System.Runtime.InteropServices.Marshal;
using System.Runtime.InteropServices;
using System.Threading;

namespace ExcelBandage;

/// <summary>
/// This is a duplicate wrapper of <see cref="T:Microsoft.Office.Interop.Excel.Research" />.
/// </summary>
[CLSCompliant(false), ComVisible(true)]
public class BandagedIResearch : ExcelBandageBase, IResearch
{
	/// <summary>
	/// A wrapped instance of <see cref="T:Microsoft.Office.Interop.Excel.Research" />.
	/// </summary>
	IResearch? wrappedObject;

	/// <summary>
	/// A wrapped instance of <see cref="T:Microsoft.Office.Interop.Excel.Research" />.
	/// </summary>
	public override object? WrappedObject
	{
		get => wrappedObject;

		// The cast throws InvalidCastException for any object that does not implement IResearch.
		set => wrappedObject = (IResearch?)value;
	}

	/// <summary>
	/// Determines whether the specified object is equal to the current object.
	/// </summary>
	/// <param name="obj">The object to compare with the current object.</param>
	/// <returns><c>true</c> if the specified object is equal to the current object; otherwise, <c>false</c>.</returns>
	public override bool Equals(object obj)
	{
		return wrappedObject!.Equals(Unwrap(obj));
	}

	/// <summary>
	/// Returns the hash code for this object.
	/// </summary>
	/// <returns>A 32-bit signed integer hash code.</returns>
	public override int GetHashCode()
	{
		return wrappedObject!.GetHashCode();
	}

	/// <summary>
	/// Executes the Query method.
	/// Equivalent to <code>wrappedObject.Query(<paramref name="ServiceID"/>, <paramref name="QueryString"/>, <paramref name="QueryLanguage"/>, <paramref name="UseSelection"/>, <paramref name="LaunchQuery"/>)</code>.
	/// Calls <see cref="M:ExcelBandage.ExcelBandageBase.Resolve(System.Object)" /> on the returned value.
	/// </summary>
	/// <param name="ServiceID">
	/// Required <see cref="T:System.String" />. Specifies which service to query, such as the
	/// thesaurus or translation program.
	/// </param>
	/// <param name="QueryString">
	/// Required <see cref="T:System.Object" />. Specifies what to query the research service for.
	/// </param>
	/// <param name="QueryLanguage">
	/// Optional <see cref="T:System.Object" />. Specifies the Locale Identifier (LCID) language for the
	/// query.
	/// </param>
	/// <param name="UseSelection">
	/// Optional <see cref="T:System.Object" />. Specifies whether or not to pass the selection to the
	/// research service.
	/// </param>
	/// <param name="LaunchQuery">
	/// Optional <see cref="T:System.Object" />. Specifies whether or not the execution of the query
	/// causes the Research task pane to launch.
	/// </param>
	/// <returns>
	/// Calls <see cref="M:ExcelBandage.ExcelBandageBase.Resolve(System.Object)" /> on the returned value of the invocation.
	/// </returns>
	public object Query(string ServiceID, object QueryString, [Optional] object QueryLanguage, [Optional] object UseSelection, [Optional] object LaunchQuery)
	{
		// Unwrap returns object, so the string cast throws if unwrapping yields a non-string.
		ServiceID = (string)Unwrap(ServiceID);
		QueryString = Unwrap(QueryString);
		QueryLanguage = Unwrap(QueryLanguage);
		UseSelection = Unwrap(UseSelection);
		LaunchQuery = Unwrap(LaunchQuery);

		unchecked
		{
			for (uint maxTries = 10; true; )
			{
				try
				{
					// Query may be repeated on a busy error, so a query that partly ran before the
					// error is sent again.
					return Resolve(wrappedObject!.Query(ServiceID, QueryString, QueryLanguage, UseSelection, LaunchQuery));
				}
				catch (COMException x)
				{
					if (x.ErrorCode == -2146777998)
					{
						if (--maxTries == 0)
						{
							throw;
						}

						Thread.Sleep(50);

						continue;
					}

					throw;
				}
			}
		}
	}

	/// <summary>
	/// Executes the IsResearchService method.
	/// Equivalent to <code>wrappedObject.IsResearchService(<paramref name="ServiceID"/>)</code>.
	/// Calls <see cref="M:ExcelBandage.ExcelBandageBase.Resolve(System.Object)" /> on the returned value of the invocation.
	/// Casts the returned value to <see cref="T:System.Boolean" />.
	/// </summary>
	/// <param name="ServiceID">
	/// Required <see cref="T:System.String" />. Identifies the research service.
	/// </param>
	public bool IsResearchService(string ServiceID)
	{
		ServiceID = (string)Unwrap(ServiceID);

		unchecked
		{
			for (uint maxTries = 10; true; )
			{
				try
				{
					// The unboxing cast throws if Resolve returns anything other than a boxed
					// bool.
					return (bool)Resolve(wrappedObject!.IsResearchService(ServiceID));
				}
				catch (COMException x)
				{
					if (x.ErrorCode == -2146777998)
					{
						if (--maxTries == 0)
						{
							throw;
						}

						Thread.Sleep(50);

						continue;
					}

					throw;
				}
			}
		}
	}

	/// <summary>
	/// Executes the SetLanguagePair method.
	/// Equivalent to <code>wrappedObject.SetLanguagePair(<paramref name="LanguageFrom"/>, <paramref name="LanguageTo"/>)</code>.
	/// Calls <see cref="M:ExcelBandage.ExcelBandageBase.Resolve(System.Object)" /> on the returned value of the invocation.
	/// </summary>
	/// <param name="LanguageFrom">
	/// Required <see cref="T:System.Int32" />. The language identifier from which to translate.
	/// </param>
	/// <param name="LanguageTo">
	/// Required <see cref="T:System.Int32" />. The language identifier to which to translate.
	/// </param>
	public object SetLanguagePair(int LanguageFrom, int LanguageTo)
	{
		// Both language identifiers are boxed for Unwrap and unboxed back; a non-int result would
		// throw InvalidCastException.
		LanguageFrom = (int)Unwrap(LanguageFrom);
		LanguageTo = (int)Unwrap(LanguageTo);

		unchecked
		{
			for (uint maxTries = 10; true; )
			{
				try
				{
					return Resolve(wrappedObject!.SetLanguagePair(LanguageFrom, LanguageTo));
				}
				catch (COMException x)
				{
					if (x.ErrorCode == -2146777998)
					{
						if (--maxTries == 0)
						{
							throw;
						}

						Thread.Sleep(50);

						continue;
					}

					throw;
				}
			}
		}
	}

	/// <summary>
	/// Returns the value for the Application property.
	/// Equivalent to <c>wrappedObject.Application</c>.
	/// Calls <see cref="M:ExcelBandage.ExcelBandageBase.Resolve(System.Object)" /> on the returned value.
	/// </summary>
	public Microsoft.Office.Interop.Excel.Application? Application
	{
		get
		{
			unchecked
			{
				for (uint maxTries = 10; true; )
				{
					try
					{
						return (Microsoft.Office.Interop.Excel.Application?)Resolve(wrappedObject!.Application);
					}
					catch (COMException x)
					{
						if (x.ErrorCode == -2146777998)
						{
							if (--maxTries == 0)
							{
								throw;
							}

							Thread.Sleep(50);

							continue;
						}

						throw;
					}
				}
			}
		}
	}

	/// <summary>
	/// Returns the value for the Creator property.
	/// Equivalent to <c>wrappedObject.Creator</c>.
	/// Calls <see cref="M:ExcelBandage.ExcelBandageBase.Resolve(System.Object)" /> on the returned value.
	/// </summary>
	public XlCreator Creator
	{
		get
		{
			unchecked
			{
				for (uint maxTries = 10; true; )
				{
					try
					{
						return (XlCreator)Resolve(wrappedObject!.Creator);
					}
					catch (COMException x)
					{
						if (x.ErrorCode == -2146777998)
						{
							if (--maxTries == 0)
							{
								throw;
							}

							Thread.Sleep(50);

							continue;
						}

						throw;
					}
				}
			}
		}
	}

	/// <summary>
	/// Returns the value for the Parent property.
	/// Equivalent to <c>wrappedObject.Parent</c>.
	/// Calls <see cref="M:ExcelBandage.ExcelBandageBase.Resolve(System.Object)" /> on the returned value.
	/// </summary>
	public object Parent
	{
		get
		{
			unchecked
			{
				for (uint maxTries = 10; true; )
				{
					try
					{
						return Resolve(wrappedObject!.Parent);
					}
					catch (COMException x)
					{
						if (x.ErrorCode == -2146777998)
						{
							if (--maxTries == 0)
							{
								throw;
							}

							Thread.Sleep(50);

							continue;
						}

						throw;
					}
				}
			}
		}
	}
}
