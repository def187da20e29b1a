using System;
using System.Runtime.InteropServices;
using System.Threading;
using Microsoft.Office.Interop.Excel;

namespace ExcelBandage
{	
	public class BandagedISpinner : ExcelBandageBase, Microsoft.Office.Interop.Excel.ISpinner
	{
		private Microsoft.Office.Interop.Excel.ISpinner wrappedObject;
		public override object WrappedObject
		{
			get
			{
				return this.wrappedObject;
			}
			set
			{
				this.wrappedObject = (Microsoft.Office.Interop.Excel.ISpinner)value;
			}
		}
		public override bool Equals(object obj)
		{
			return wrappedObject.Equals(Unwrap(obj));
		}
		public override int GetHashCode()
		{
			return wrappedObject.GetHashCode();
		}

		public System.Object BringToFront()
		{
			uint retryAttempts = 10;
			while (true)
			{
				try {
					return Resolve(wrappedObject.BringToFront());
				} catch (COMException e) when (e.ErrorCode == -2146777998) {
					if (--retryAttempts == 0) throw;
					Thread.Sleep(50);
				}
			}
		}
		public System.Object Copy()
		{
			uint retryAttempts = 10;
			while (true)
			{
				try {
					return Resolve(wrappedObject.Copy());
				} catch (COMException e) when (e.ErrorCode == -2146777998) {
					if (--retryAttempts == 0) throw;
					Thread.Sleep(50);
				}
			}
		}
		public System.Object CopyPicture(Microsoft.Office.Interop.Excel.XlPictureAppearance Appearance, Microsoft.Office.Interop.Excel.XlCopyPictureFormat Format)
		{
			Appearance = (Microsoft.Office.Interop.Excel.XlPictureAppearance)Unwrap(Appearance);
			Format = (Microsoft.Office.Interop.Excel.XlCopyPictureFormat)Unwrap(Format);
			uint retryAttempts = 10;
			while (true)
			{
				try {
					return Resolve(wrappedObject.CopyPicture(Appearance,Format));
				} catch (COMException e) when (e.ErrorCode == -2146777998) {
					if (--retryAttempts == 0) throw;
					Thread.Sleep(50);
				}
			}
		}
		public System.Object Cut()
		{
			uint retryAttempts = 10;
			while (true)
			{
				try {
					return Resolve(wrappedObject.Cut());
				} catch (COMException e) when (e.ErrorCode == -2146777998) {
					if (--retryAttempts == 0) throw;
					Thread.Sleep(50);
				}
			}
		}
		public System.Object Delete()
		{
			uint retryAttempts = 10;
			while (true)
			{
				try {
					return Resolve(wrappedObject.Delete());
				} catch (COMException e) when (e.ErrorCode == -2146777998) {
					if (--retryAttempts == 0) throw;
					Thread.Sleep(50);
				}
			}
		}
		public System.Object Duplicate()
		{
			uint retryAttempts = 10;
			while (true)
			{
				try {
					return Resolve(wrappedObject.Duplicate());
				} catch (COMException e) when (e.ErrorCode == -2146777998) {
					if (--retryAttempts == 0) throw;
					Thread.Sleep(50);
				}
			}
		}
		public System.Object Select(System.Object Replace)
		{
			Replace = Unwrap(Replace);
			uint retryAttempts = 10;
			while (true)
			{
				try {
					return Resolve(wrappedObject.Select(Replace));
				} catch (COMException e) when (e.ErrorCode == -2146777998) {
					if (--retryAttempts == 0) throw;
					Thread.Sleep(50);
				}
			}
		}
		public System.Object SendToBack()
		{
			uint retryAttempts = 10;
			while (true)
			{
				try {
					return Resolve(wrappedObject.SendToBack());
				} catch (COMException e) when (e.ErrorCode == -2146777998) {
					if (--retryAttempts == 0) throw;
					Thread.Sleep(50);
				}
			}
		}

		public Microsoft.Office.Interop.Excel.Application Application
		{
			get
			{
				uint retryAttempts = 10;
				while (true)
				{
					try {
						return (Microsoft.Office.Interop.Excel.Application)Resolve(wrappedObject.Application);
					} catch (COMException e) when (e.ErrorCode == -2146777998) {
						if (--retryAttempts == 0) throw;
						Thread.Sleep(50);
					}
				}
			}
		}
		public Microsoft.Office.Interop.Excel.XlCreator Creator
		{
			get
			{
				uint retryAttempts = 10;
				while (true)
				{
					try {
						return (Microsoft.Office.Interop.Excel.XlCreator)Resolve(wrappedObject.Creator);
					} catch (COMException e) when (e.ErrorCode == -2146777998) {
						if (--retryAttempts == 0) throw;
						Thread.Sleep(50);
					}
				}
			}
		}
		public System.Object Parent
		{
			get
			{
				uint retryAttempts = 10;
				while (true)
				{
					try {
						return Resolve(wrappedObject.Parent);
					} catch (COMException e) when (e.ErrorCode == -2146777998) {
						if (--retryAttempts == 0) throw;
						Thread.Sleep(50);
					}
				}
			}
		}
		public Microsoft.Office.Interop.Excel.Range BottomRightCell
		{
			get
			{
				uint retryAttempts = 10;
				while (true)
				{
					try {
						return (Microsoft.Office.Interop.Excel.Range)Resolve(wrappedObject.BottomRightCell);
					} catch (COMException e) when (e.ErrorCode == -2146777998) {
						if (--retryAttempts == 0) throw;
						Thread.Sleep(50);
					}
				}
			}
		}
		public System.Boolean Enabled
		{
			get
			{
				uint retryAttempts = 10;
				while (true)
				{
					try {
						return (System.Boolean)Resolve(wrappedObject.Enabled);
					} catch (COMException e) when (e.ErrorCode == -2146777998) {
						if (--retryAttempts == 0) throw;
						Thread.Sleep(50);
					}
				}
			}
			set
			{
				uint retryAttempts = 10;
				while (true)
				{
					try {
						wrappedObject.Enabled = value;
						return;
					} catch (COMException e) when (e.ErrorCode == -2146777998) {
						if (--retryAttempts == 0) throw;
						Thread.Sleep(50);
					}
				}
			}
		}
		public System.Double Height
		{
			get
			{
				uint retryAttempts = 10;
				while (true)
				{
					try {
						return (System.Double)Resolve(wrappedObject.Height);
					} catch (COMException e) when (e.ErrorCode == -2146777998) {
						if (--retryAttempts == 0) throw;
						Thread.Sleep(50);
					}
				}
			}
			set
			{
				uint retryAttempts = 10;
				while (true)
				{
					try {
						wrappedObject.Height = value;
						return;
					} catch (COMException e) when (e.ErrorCode == -2146777998) {
						if (--retryAttempts == 0) throw;
						Thread.Sleep(50);
					}
				}
			}
		}
		public System.Int32 Index
		{
			get
			{
				uint retryAttempts = 10;
				while (true)
				{
					try {
						return (System.Int32)Resolve(wrappedObject.Index);
					} catch (COMException e) when (e.ErrorCode == -2146777998) {
						if (--retryAttempts == 0) throw;
						Thread.Sleep(50);
					}
				}
			}
		}
		public System.Double Left
		{
			get
			{
				uint retryAttempts = 10;
				while (true)
				{
					try {
						return (System.Double)Resolve(wrappedObject.Left);
					} catch (COMException e) when (e.ErrorCode == -2146777998) {
						if (--retryAttempts == 0) throw;
						Thread.Sleep(50);
					}
				}
			}
			set
			{
				uint retryAttempts = 10;
				while (true)
				{
					try {
						wrappedObject.Left = value;
						return;
					} catch (COMException e) when (e.ErrorCode == -2146777998) {
						if (--retryAttempts == 0) throw;
						Thread.Sleep(50);
					}
				}
			}
		}
		public System.Boolean Locked
		{
			get
			{
				uint retryAttempts = 10;
				while (true)
				{
					try {
						return (System.Boolean)Resolve(wrappedObject.Locked);
					} catch (COMException e) when (e.ErrorCode == -2146777998) {
						if (--retryAttempts == 0) throw;
						Thread.Sleep(50);
					}
				}
			}
			set
			{
				uint retryAttempts = 10;
				while (true)
				{
					try {
						wrappedObject.Locked = value;
						return;
					} catch (COMException e) when (e.ErrorCode == -2146777998) {
						if (--retryAttempts == 0) throw;
						Thread.Sleep(50);
					}
				}
			}
		}
		public System.String Name
		{
			get
			{
				uint retryAttempts = 10;
				while (true)
				{
					try {
						return (System.String)Resolve(wrappedObject.Name);
					} catch (COMException e) when (e.ErrorCode == -2146777998) {
						if (--retryAttempts == 0) throw;
						Thread.Sleep(50);
					}
				}
			}
			set
			{
				uint retryAttempts = 10;
				while (true)
				{
					try {
						wrappedObject.Name = value;
						return;
					} catch (COMException e) when (e.ErrorCode == -2146777998) {
						if (--retryAttempts == 0) throw;
						Thread.Sleep(50);
					}
				}
			}
		}
		public System.String OnAction
		{
			get
			{
				uint retryAttempts = 10;
				while (true)
				{
					try {
						return (System.String)Resolve(wrappedObject.OnAction);
					} catch (COMException e) when (e.ErrorCode == -2146777998) {
						if (--retryAttempts == 0) throw;
						Thread.Sleep(50);
					}
				}
			}
			set
			{
				uint retryAttempts = 10;
				while (true)
				{
					try {
						wrappedObject.OnAction = value;
						return;
					} catch (COMException e) when (e.ErrorCode == -2146777998) {
						if (--retryAttempts == 0) throw;
						Thread.Sleep(50);
					}
				}
			}
		}
		public System.Object Placement
		{
			get
			{
				uint retryAttempts = 10;
				while (true)
				{
					try {
						return Resolve(wrappedObject.Placement);
					} catch (COMException e) when (e.ErrorCode == -2146777998) {
						if (--retryAttempts == 0) throw;
						Thread.Sleep(50);
					}
				}
			}
			set
			{
				uint retryAttempts = 10;
				while (true)
				{
					try {
						wrappedObject.Placement = value;
						return;
					} catch (COMException e) when (e.ErrorCode == -2146777998) {
						if (--retryAttempts == 0) throw;
						Thread.Sleep(50);
					}
				}
			}
		}
		public System.Boolean PrintObject
		{
			get
			{
				uint retryAttempts = 10;
				while (true)
				{
					try {
						return (System.Boolean)Resolve(wrappedObject.PrintObject);
					} catch (COMException e) when (e.ErrorCode == -2146777998) {
						if (--retryAttempts == 0) throw;
						Thread.Sleep(50);
					}
				}
			}
			set
			{
				uint retryAttempts = 10;
				while (true)
				{
					try {
						wrappedObject.PrintObject = value;
						return;
					} catch (COMException e) when (e.ErrorCode == -2146777998) {
						if (--retryAttempts == 0) throw;
						Thread.Sleep(50);
					}
				}
			}
		}
		public System.Double Top
		{
			get
			{
				uint retryAttempts = 10;
				while (true)
				{
					try {
						return (System.Double)Resolve(wrappedObject.Top);
					} catch (COMException e) when (e.ErrorCode == -2146777998) {
						if (--retryAttempts == 0) throw;
						Thread.Sleep(50);
					}
				}
			}
			set
			{
				uint retryAttempts = 10;
				while (true)
				{
					try {
						wrappedObject.Top = value;
						return;
					} catch (COMException e) when (e.ErrorCode == -2146777998) {
						if (--retryAttempts == 0) throw;
						Thread.Sleep(50);
					}
				}
			}
		}
		public Microsoft.Office.Interop.Excel.Range TopLeftCell
		{
			get
			{
				uint retryAttempts = 10;
				while (true)
				{
					try {
						return (Microsoft.Office.Interop.Excel.Range)Resolve(wrappedObject.TopLeftCell);
					} catch (COMException e) when (e.ErrorCode == -2146777998) {
						if (--retryAttempts == 0) throw;
						Thread.Sleep(50);
					}
				}
			}
		}
		public System.Boolean Visible
		{
			get
			{
				uint retryAttempts = 10;
				while (true)
				{
					try {
						return (System.Boolean)Resolve(wrappedObject.Visible);
					} catch (COMException e) when (e.ErrorCode == -2146777998) {
						if (--retryAttempts == 0) throw;
						Thread.Sleep(50);
					}
				}
			}
			set
			{
				uint retryAttempts = 10;
				while (true)
				{
					try {
						wrappedObject.Visible = value;
						return;
					} catch (COMException e) when (e.ErrorCode == -2146777998) {
						if (--retryAttempts == 0) throw;
						Thread.Sleep(50);
					}
				}
			}
		}
		public System.Double Width
		{
			get
			{
				uint retryAttempts = 10;
				while (true)
				{
					try {
						return (System.Double)Resolve(wrappedObject.Width);
					} catch (COMException e) when (e.ErrorCode == -2146777998) {
						if (--retryAttempts == 0) throw;
						Thread.Sleep(50);
					}
				}
			}
			set
			{
				uint retryAttempts = 10;
				while (true)
				{
					try {
						wrappedObject.Width = value;
						return;
					} catch (COMException e) when (e.ErrorCode == -2146777998) {
						if (--retryAttempts == 0) throw;
						Thread.Sleep(50);
					}
				}
			}
		}
		public System.Int32 ZOrder
		{
			get
			{
				uint retryAttempts = 10;
				while (true)
				{
					try {
						return (System.Int32)Resolve(wrappedObject.ZOrder);
					} catch (COMException e) when (e.ErrorCode == -2146777998) {
						if (--retryAttempts == 0) throw;
						Thread.Sleep(50);
					}
				}
			}
		}
		public Microsoft.Office.Interop.Excel.ShapeRange ShapeRange
		{
			get
			{
				uint retryAttempts = 10;
				while (true)
				{
					try {
						return (Microsoft.Office.Interop.Excel.ShapeRange)Resolve(wrappedObject.ShapeRange);
					} catch (COMException e) when (e.ErrorCode == -2146777998) {
						if (--retryAttempts == 0) throw;
						Thread.Sleep(50);
					}
				}
			}
		}
		public System.Int32 _Default
		{
			get
			{
				uint retryAttempts = 10;
				while (true)
				{
					try {
						return (System.Int32)Resolve(wrappedObject._Default);
					} catch (COMException e) when (e.ErrorCode == -2146777998) {
						if (--retryAttempts == 0) throw;
						Thread.Sleep(50);
					}
				}
			}
			set
			{
				uint retryAttempts = 10;
				while (true)
				{
					try {
						wrappedObject._Default = value;
						return;
					} catch (COMException e) when (e.ErrorCode == -2146777998) {
						if (--retryAttempts == 0) throw;
						Thread.Sleep(50);
					}
				}
			}
		}
		public System.Boolean Display3DShading
		{
			get
			{
				uint retryAttempts = 10;
				while (true)
				{
					try {
						return (System.Boolean)Resolve(wrappedObject.Display3DShading);
					} catch (COMException e) when (e.ErrorCode == -2146777998) {
						if (--retryAttempts == 0) throw;
						Thread.Sleep(50);
					}
				}
			}
			set
			{
				uint retryAttempts = 10;
				while (true)
				{
					try {
						wrappedObject.Display3DShading = value;
						return;
					} catch (COMException e) when (e.ErrorCode == -2146777998) {
						if (--retryAttempts == 0) throw;
						Thread.Sleep(50);
					}
				}
			}
		}
		public System.String LinkedCell
		{
			get
			{
				uint retryAttempts = 10;
				while (true)
				{
					try {
						return (System.String)Resolve(wrappedObject.LinkedCell);
					} catch (COMException e) when (e.ErrorCode == -2146777998) {
						if (--retryAttempts == 0) throw;
						Thread.Sleep(50);
					}
				}
			}
			set
			{
				uint retryAttempts = 10;
				while (true)
				{
					try {
						wrappedObject.LinkedCell = value;
						return;
					} catch (COMException e) when (e.ErrorCode == -2146777998) {
						if (--retryAttempts == 0) throw;
						Thread.Sleep(50);
					}
				}
			}
		}
		public System.Int32 Max
		{
			get
			{
				uint retryAttempts = 10;
				while (true)
				{
					try {
						return (System.Int32)Resolve(wrappedObject.Max);
					} catch (COMException e) when (e.ErrorCode == -2146777998) {
						if (--retryAttempts == 0) throw;
						Thread.Sleep(50);
					}
				}
			}
			set
			{
				uint retryAttempts = 10;
				while (true)
				{
					try {
						wrappedObject.Max = value;
						return;
					} catch (COMException e) when (e.ErrorCode == -2146777998) {
						if (--retryAttempts == 0) throw;
						Thread.Sleep(50);
					}
				}
			}
		}
		public System.Int32 Min
		{
			get
			{
				uint retryAttempts = 10;
				while (true)
				{
					try {
						return (System.Int32)Resolve(wrappedObject.Min);
					} catch (COMException e) when (e.ErrorCode == -2146777998) {
						if (--retryAttempts == 0) throw;
						Thread.Sleep(50);
					}
				}
			}
			set
			{
				uint retryAttempts = 10;
				while (true)
				{
					try {
						wrappedObject.Min = value;
						return;
					} catch (COMException e) when (e.ErrorCode == -2146777998) {
						if (--retryAttempts == 0) throw;
						Thread.Sleep(50);
					}
				}
			}
		}
		public System.Int32 SmallChange
		{
			get
			{
				uint retryAttempts = 10;
				while (true)
				{
					try {
						return (System.Int32)Resolve(wrappedObject.SmallChange);
					} catch (COMException e) when (e.ErrorCode == -2146777998) {
						if (--retryAttempts == 0) throw;
						Thread.Sleep(50);
					}
				}
			}
			set
			{
				uint retryAttempts = 10;
				while (true)
				{
					try {
						wrappedObject.SmallChange = value;
						return;
					} catch (COMException e) when (e.ErrorCode == -2146777998) {
						if (--retryAttempts == 0) throw;
						Thread.Sleep(50);
					}
				}
			}
		}
		public System.Int32 Value
		{
			get
			{
				uint retryAttempts = 10;
				while (true)
				{
					try {
						return (System.Int32)Resolve(wrappedObject.Value);
					} catch (COMException e) when (e.ErrorCode == -2146777998) {
						if (--retryAttempts == 0) throw;
						Thread.Sleep(50);
					}
				}
			}
			set
			{
				uint retryAttempts = 10;
				while (true)
				{
					try {
						wrappedObject.Value = value;
						return;
					} catch (COMException e) when (e.ErrorCode == -2146777998) {
						if (--retryAttempts == 0) throw;
						Thread.Sleep(50);
					}
				}
			}
		}
	}
}
