/*
 * Wraps an Excel IToolbarButton so that each toolbar-button method call, property read and
 * property write retries when COM raises one particular error code, and fails at once on any other
 * error. The instance is held in one field assigned through the WrappedObject override and read by
 * every member, so it must be set before any other call. The Toolbar and Before arguments of Copy
 * and Move pass through the base Unwrap first. Every value read back passes through the base
 * Resolve before being cast to the declared type. Void calls and setters leave their retry loop
 * with break, getters by returning.
 */
namespace ExcelBandage
{
	using System;
	using System.Runtime.InteropServices;
	using System.Threading;

	using Microsoft.Office.Interop.Excel;

	public class BandagedIToolbarButton : ExcelBandageBase, IToolbarButton
	{
		/// <summary>
		/// Backing store for WrappedObject; the setter casts to IToolbarButton, so an object of
		/// another type throws InvalidCastException at assignment, while null is only noticed when
		/// a member is used.
		/// </summary>
		private IToolbarButton wrappedObject;
		public override Object WrappedObject
		{
			set
			{
				this.wrappedObject = (IToolbarButton)value;
			}
			get
			{
				return this.wrappedObject;
			}
		}

		/// <summary>
		/// Compares the wrapped instance with the unwrapped argument; GetHashCode below uses the
		/// same wrapped instance so that objects that are equal also hash equally.
		/// </summary>
		public override bool Equals(Object obj)
		{
			return this.wrappedObject.Equals(Unwrap(obj));
		}

		public override int GetHashCode()
		{
			return this.wrappedObject.GetHashCode();
		}
		/// <summary>
		/// Both arguments are unwrapped before the retry loop, so they are converted once and the
		/// same values are reused on every attempt.
		/// </summary>
		public void Copy(Microsoft.Office.Interop.Excel.Toolbar Toolbar, int Before)
		{
			Toolbar = (Microsoft.Office.Interop.Excel.Toolbar)Unwrap(Toolbar);
			// Before arrives as a plain int, is boxed into Unwrap and unboxed back; Unwrap has to
			// return a boxed int here, or the cast throws.
			Before = (int)Unwrap(Before);
			// Ten attempts at most: the first failure leaves 9, the tenth leaves 0 and rethrows,
			// so up to 9 pauses of 50 ms, roughly 450 ms, pass before the caller sees the error.
			uint retries = 10;
								do
								{
									try {
					wrappedObject.Copy(Toolbar, Before);
					// The break is the only way out of the endless do-while on success; without it
					// a successful call would be repeated forever.
					break;
				} catch (System.Runtime.InteropServices.COMException x) {
					if (x.ErrorCode == -2146777998) {
						if (--retries == 0) {
							throw;
						}
						System.Threading.Thread.Sleep(50);
					} else {
						throw;
					}
				}
				} while (true);
		}

		/// <summary>
		/// Takes no arguments, so the retry loop wraps the call directly; an error code other than
		/// the one tested fails on the first try.
		/// </summary>
		public void CopyFace()
		{
			uint retries = 10;
								do
								{
									try {
					wrappedObject.CopyFace();
					break;
				} catch (System.Runtime.InteropServices.COMException x) {
					if (x.ErrorCode == -2146777998) {
						if (--retries == 0) {
							throw;
						}
						System.Threading.Thread.Sleep(50);
					} else {
						throw;
					}
				}
				} while (true);
		}

		/// <summary>
		/// A failed attempt is simply repeated, so if Delete had taken effect before the error was
		/// raised, the next attempt acts on a button that has already been removed.
		/// </summary>
		public void Delete()
		{
			uint retries = 10;
								do
								{
									try {
					wrappedObject.Delete();
					break;
				} catch (System.Runtime.InteropServices.COMException x) {
					if (x.ErrorCode == -2146777998) {
						if (--retries == 0) {
							throw;
						}
						System.Threading.Thread.Sleep(50);
					} else {
						throw;
					}
				}
				} while (true);
		}

		/// <summary>
		/// Same loop as the other void members: break on success, rethrow on a foreign error code
		/// or once the 10 attempts are used up.
		/// </summary>
		public void Edit()
		{
			uint retries = 10;
								do
								{
									try {
					wrappedObject.Edit();
					break;
				} catch (System.Runtime.InteropServices.COMException x) {
					if (x.ErrorCode == -2146777998) {
						if (--retries == 0) {
							throw;
						}
						System.Threading.Thread.Sleep(50);
					} else {
						throw;
					}
				}
				} while (true);
		}

		/// <summary>
		/// Mirrors Copy: Toolbar and Before are unwrapped once up front, then the call is retried
		/// unchanged with the same arguments.
		/// </summary>
		public void Move(Microsoft.Office.Interop.Excel.Toolbar Toolbar, int Before)
		{
			Toolbar = (Microsoft.Office.Interop.Excel.Toolbar)Unwrap(Toolbar);
			Before = (int)Unwrap(Before);
			uint retries = 10;
								do
								{
									try {
					wrappedObject.Move(Toolbar, Before);
					break;
				} catch (System.Runtime.InteropServices.COMException x) {
					if (x.ErrorCode == -2146777998) {
						if (--retries == 0) {
							throw;
						}
						System.Threading.Thread.Sleep(50);
					} else {
						throw;
					}
				}
				} while (true);
		}

		/// <summary>
		/// Uses the same loop as CopyFace; only the COM call differs.
		/// </summary>
		public void PasteFace()
		{
			uint retries = 10;
								do
								{
									try {
					wrappedObject.PasteFace();
					break;
				} catch (System.Runtime.InteropServices.COMException x) {
					if (x.ErrorCode == -2146777998) {
						if (--retries == 0) {
							throw;
						}
						System.Threading.Thread.Sleep(50);
					} else {
						throw;
					}
				}
				} while (true);
		}

		/// <summary>
		/// Same retry scheme; the wrapped Reset runs again on each matching failure until it
		/// succeeds or the tenth attempt fails.
		/// </summary>
		public void Reset()
		{
			uint retries = 10;
								do
								{
									try {
					wrappedObject.Reset();
					break;
				} catch (System.Runtime.InteropServices.COMException x) {
					if (x.ErrorCode == -2146777998) {
						if (--retries == 0) {
							throw;
						}
						System.Threading.Thread.Sleep(50);
					} else {
						throw;
					}
				}
				} while (true);
		}

		public  Microsoft.Office.Interop.Excel.Application Application
		{
			get { 
				// Getters return from inside the try, which ends the loop; a matching COM error
				// falls through to the sleep and the next pass, counted the same way as in the
				// void members.
				uint retries = 10;
										do
										{
											try {
						return (Microsoft.Office.Interop.Excel.Application)Resolve(wrappedObject.Application); 
					} catch (System.Runtime.InteropServices.COMException x) {
						if (x.ErrorCode == -2146777998) {
							if (--retries == 0) {
								throw;
							}
							System.Threading.Thread.Sleep(50);
						} else {
							throw;
						}
					}
					} while (true);
				
			}
		}
		public  Microsoft.Office.Interop.Excel.XlCreator Creator
		{
			get { 
				uint retries = 10;
										do
										{
											try {
						return (Microsoft.Office.Interop.Excel.XlCreator)Resolve(wrappedObject.Creator); 
					} catch (System.Runtime.InteropServices.COMException x) {
						if (x.ErrorCode == -2146777998) {
							if (--retries == 0) {
								throw;
							}
							System.Threading.Thread.Sleep(50);
						} else {
							throw;
						}
					}
					} while (true);
				
			}
		}
		/// <summary>
		/// Typed as object, so the Resolve result is returned without any cast and whatever Resolve
		/// yields reaches the caller as is.
		/// </summary>
		public  object Parent
		{
			get { 
				uint retries = 10;
										do
										{
											try {
						return Resolve(wrappedObject.Parent); 
					} catch (System.Runtime.InteropServices.COMException x) {
						if (x.ErrorCode == -2146777998) {
							if (--retries == 0) {
								throw;
							}
							System.Threading.Thread.Sleep(50);
						} else {
							throw;
						}
					}
					} while (true);
				
			}
		}
		/// <summary>
		/// The result of Resolve is unboxed with a cast to bool, so Resolve has to hand back a
		/// boxed bool for this value.
		/// </summary>
		public  bool BuiltIn
		{
			get { 
				uint retries = 10;
										do
										{
											try {
						return (bool)Resolve(wrappedObject.BuiltIn); 
					} catch (System.Runtime.InteropServices.COMException x) {
						if (x.ErrorCode == -2146777998) {
							if (--retries == 0) {
								throw;
							}
							System.Threading.Thread.Sleep(50);
						} else {
							throw;
						}
					}
					} while (true);
				
			}
		}
		public  bool BuiltInFace
		{
			get { 
				uint retries = 10;
										do
										{
											try {
						return (bool)Resolve(wrappedObject.BuiltInFace); 
					} catch (System.Runtime.InteropServices.COMException x) {
						if (x.ErrorCode == -2146777998) {
							if (--retries == 0) {
								throw;
							}
							System.Threading.Thread.Sleep(50);
						} else {
							throw;
						}
					}
					} while (true);
				
			}
			// The setter passes value straight to the wrapped property without Unwrap, using the
			// same 10-attempt loop as the void members.
			set
			{
				uint retries = 10;
								do
								{
									try {
					wrappedObject.BuiltInFace = value;
					break;
				} catch (System.Runtime.InteropServices.COMException x) {
					if (x.ErrorCode == -2146777998) {
						if (--retries == 0) {
							throw;
						}
						System.Threading.Thread.Sleep(50);
					} else {
						throw;
					}
				}
				} while (true);
			}
		}
		/// <summary>
		/// Read and write each have their own loop and counter, so a get followed by a set may wait
		/// up to about 450 ms apiece.
		/// </summary>
		public  bool Enabled
		{
			get { 
				uint retries = 10;
										do
										{
											try {
						return (bool)Resolve(wrappedObject.Enabled); 
					} catch (System.Runtime.InteropServices.COMException x) {
						if (x.ErrorCode == -2146777998) {
							if (--retries == 0) {
								throw;
							}
							System.Threading.Thread.Sleep(50);
						} else {
							throw;
						}
					}
					} while (true);
				
			}
			set
			{
				uint retries = 10;
								do
								{
									try {
					wrappedObject.Enabled = value;
					break;
				} catch (System.Runtime.InteropServices.COMException x) {
					if (x.ErrorCode == -2146777998) {
						if (--retries == 0) {
							throw;
						}
						System.Threading.Thread.Sleep(50);
					} else {
						throw;
					}
				}
				} while (true);
			}
		}
		/// <summary>
		/// Getter and setter each hold their own counter, so a read that needed retries does not
		/// shorten the retries left for a later write.
		/// </summary>
		public  int HelpContextID
		{
			get { 
				uint retries = 10;
										do
										{
											try {
						return (int)Resolve(wrappedObject.HelpContextID); 
					} catch (System.Runtime.InteropServices.COMException x) {
						if (x.ErrorCode == -2146777998) {
							if (--retries == 0) {
								throw;
							}
							System.Threading.Thread.Sleep(50);
						} else {
							throw;
						}
					}
					} while (true);
				
			}
			set
			{
				uint retries = 10;
								do
								{
									try {
					wrappedObject.HelpContextID = value;
					break;
				} catch (System.Runtime.InteropServices.COMException x) {
					if (x.ErrorCode == -2146777998) {
						if (--retries == 0) {
							throw;
						}
						System.Threading.Thread.Sleep(50);
					} else {
						throw;
					}
				}
				} while (true);
			}
		}
		/// <summary>
		/// The cast to string on Resolve's result is a reference cast, so a null from COM comes
		/// back as null rather than throwing.
		/// </summary>
		public  string HelpFile
		{
			get { 
				uint retries = 10;
										do
										{
											try {
						return (string)Resolve(wrappedObject.HelpFile); 
					} catch (System.Runtime.InteropServices.COMException x) {
						if (x.ErrorCode == -2146777998) {
							if (--retries == 0) {
								throw;
							}
							System.Threading.Thread.Sleep(50);
						} else {
							throw;
						}
					}
					} while (true);
				
			}
			set
			{
				uint retries = 10;
								do
								{
									try {
					wrappedObject.HelpFile = value;
					break;
				} catch (System.Runtime.InteropServices.COMException x) {
					if (x.ErrorCode == -2146777998) {
						if (--retries == 0) {
							throw;
						}
						System.Threading.Thread.Sleep(50);
					} else {
						throw;
					}
				}
				} while (true);
			}
		}
		/// <summary>
		/// Read-only here: only a get accessor is given, with the usual retry loop.
		/// </summary>
		public  int ID
		{
			get { 
				uint retries = 10;
										do
										{
											try {
						return (int)Resolve(wrappedObject.ID); 
					} catch (System.Runtime.InteropServices.COMException x) {
						if (x.ErrorCode == -2146777998) {
							if (--retries == 0) {
								throw;
							}
							System.Threading.Thread.Sleep(50);
						} else {
							throw;
						}
					}
					} while (true);
				
			}
		}
		/// <summary>
		/// Read-only bool, unboxed from Resolve's result as in BuiltIn.
		/// </summary>
		public  bool IsGap
		{
			get { 
				uint retries = 10;
										do
										{
											try {
						return (bool)Resolve(wrappedObject.IsGap); 
					} catch (System.Runtime.InteropServices.COMException x) {
						if (x.ErrorCode == -2146777998) {
							if (--retries == 0) {
								throw;
							}
							System.Threading.Thread.Sleep(50);
						} else {
							throw;
						}
					}
					} while (true);
				
			}
		}
		/// <summary>
		/// Name has the same read and write shape as HelpFile: string cast on read, raw value
		/// passed through on write.
		/// </summary>
		public  string Name
		{
			get { 
				uint retries = 10;
										do
										{
											try {
						return (string)Resolve(wrappedObject.Name); 
					} catch (System.Runtime.InteropServices.COMException x) {
						if (x.ErrorCode == -2146777998) {
							if (--retries == 0) {
								throw;
							}
							System.Threading.Thread.Sleep(50);
						} else {
							throw;
						}
					}
					} while (true);
				
			}
			set
			{
				uint retries = 10;
								do
								{
									try {
					wrappedObject.Name = value;
					break;
				} catch (System.Runtime.InteropServices.COMException x) {
					if (x.ErrorCode == -2146777998) {
						if (--retries == 0) {
							throw;
						}
						System.Threading.Thread.Sleep(50);
					} else {
						throw;
					}
				}
				} while (true);
			}
		}
		/// <summary>
		/// Same getter and setter pattern as Name; a null read from COM passes through the string
		/// cast as null.
		/// </summary>
		public  string OnAction
		{
			get { 
				uint retries = 10;
										do
										{
											try {
						return (string)Resolve(wrappedObject.OnAction); 
					} catch (System.Runtime.InteropServices.COMException x) {
						if (x.ErrorCode == -2146777998) {
							if (--retries == 0) {
								throw;
							}
							System.Threading.Thread.Sleep(50);
						} else {
							throw;
						}
					}
					} while (true);
				
			}
			set
			{
				uint retries = 10;
								do
								{
									try {
					wrappedObject.OnAction = value;
					break;
				} catch (System.Runtime.InteropServices.COMException x) {
					if (x.ErrorCode == -2146777998) {
						if (--retries == 0) {
							throw;
						}
						System.Threading.Thread.Sleep(50);
					} else {
						throw;
					}
				}
				} while (true);
			}
		}
		/// <summary>
		/// Same pattern as Enabled: a bool unboxed on read, written directly on set, each with its
		/// own retry loop.
		/// </summary>
		public  bool Pushed
		{
			get { 
				uint retries = 10;
										do
										{
											try {
						return (bool)Resolve(wrappedObject.Pushed); 
					} catch (System.Runtime.InteropServices.COMException x) {
						if (x.ErrorCode == -2146777998) {
							if (--retries == 0) {
								throw;
							}
							System.Threading.Thread.Sleep(50);
						} else {
							throw;
						}
					}
					} while (true);
				
			}
			set
			{
				uint retries = 10;
								do
								{
									try {
					wrappedObject.Pushed = value;
					break;
				} catch (System.Runtime.InteropServices.COMException x) {
					if (x.ErrorCode == -2146777998) {
						if (--retries == 0) {
							throw;
						}
						System.Threading.Thread.Sleep(50);
					} else {
						throw;
					}
				}
				} while (true);
			}
		}
		/// <summary>
		/// String property with the same retried getter and setter as Name.
		/// </summary>
		public  string StatusBar
		{
			get { 
				uint retries = 10;
										do
										{
											try {
						return (string)Resolve(wrappedObject.StatusBar); 
					} catch (System.Runtime.InteropServices.COMException x) {
						if (x.ErrorCode == -2146777998) {
							if (--retries == 0) {
								throw;
							}
							System.Threading.Thread.Sleep(50);
						} else {
							throw;
						}
					}
					} while (true);
				
			}
			set
			{
				uint retries = 10;
								do
								{
									try {
					wrappedObject.StatusBar = value;
					break;
				} catch (System.Runtime.InteropServices.COMException x) {
					if (x.ErrorCode == -2146777998) {
						if (--retries == 0) {
							throw;
						}
						System.Threading.Thread.Sleep(50);
					} else {
						throw;
					}
				}
				} while (true);
			}
		}
		/// <summary>
		/// The getter unboxes to int, so Resolve has to return a boxed int; the setter passes the
		/// int through unchanged.
		/// </summary>
		public  int Width
		{
			get { 
				uint retries = 10;
										do
										{
											try {
						return (int)Resolve(wrappedObject.Width); 
					} catch (System.Runtime.InteropServices.COMException x) {
						if (x.ErrorCode == -2146777998) {
							if (--retries == 0) {
								throw;
							}
							System.Threading.Thread.Sleep(50);
						} else {
							throw;
						}
					}
					} while (true);
				
			}
			// Last setter in this class; it uses the same loop, with break on success and rethrow
			// after the tenth matching failure.
			set
			{
				uint retries = 10;
								do
								{
									try {
					wrappedObject.Width = value;
					break;
				} catch (System.Runtime.InteropServices.COMException x) {
					if (x.ErrorCode == -2146777998) {
						if (--retries == 0) {
							throw;
						}
						System.Threading.Thread.Sleep(50);
					} else {
						throw;
					}
				}
				} while (true);
			}
		}
	}
}
