/*
 * Wraps COM objects in matching ExcelBandage wrapper classes found by naming convention, and
 * unwraps and releases them. Resolve finds a wrapper type through a cache keyed by COM type name,
 * instantiates it and stores the original in WrappedObject, which Unwrap and Release read back.
 */
using System;
using Microsoft.Win32;
using Microsoft.VisualBasic;
using System.Runtime.InteropServices;
using System.Collections.Generic;

namespace ExcelBandage
{
    public abstract partial class ExcelBandageBase
    {
        static readonly Dictionary<string, Type> TypeMap = new Dictionary<string, Type>();

        static Type GetBandageType(object obj)
        {
            Type result = null;
            if ((null != obj) && Marshal.IsComObject(obj))
            {
                string comType = Information.TypeName(obj);
                // Trims a trailing "Class", so "WorkbookClass" and "Workbook" share one key.
                if (comType.EndsWith("Class")) comType = comType.Substring(0, comType.Length - 5);

                TypeMap.TryGetValue(comType, out result);
                if (null != result) return result;

                // Without an assembly name, Type.GetType searches only this assembly and mscorlib,
                // so a "Workbook" wrapper must be ExcelBandage.BandagedWorkbook here.
                result = Type.GetType("ExcelBandage.Bandaged" + comType);
                TypeMap[comType] = result;
            }
            return result;
        }

        static public object Resolve(object obj)
        {
            Type bandageType = GetBandageType(obj);
            if (null == bandageType) return obj;

            // Throws unless the wrapper has a parameterless constructor and derives from this
            // class.
            ExcelBandageBase bandagedObj = (ExcelBandageBase) Activator.CreateInstance(bandageType);
            bandagedObj.WrappedObject = obj;
            return bandagedObj;
        }

        static public object Unwrap(object obj)
        {
            ExcelBandageBase bandagedObj = obj as ExcelBandageBase;
            if (null != bandagedObj) return bandagedObj.WrappedObject;
            return obj;
        }

        static public void Release(object obj, bool bFinalRelease)
        {
            try
            {
                if (null != obj)
                {
                    ExcelBandageBase bandagedObj = obj as ExcelBandageBase;
                    if (null != bandagedObj) obj = bandagedObj.WrappedObject;

                    if (!Marshal.IsComObject(obj)) return;

                    // Final release drops the runtime wrapper's count to zero; otherwise it
                    // decrements once.
                    if (bFinalRelease)
                        Marshal.FinalReleaseComObject(obj);
                    else
                        Marshal.ReleaseComObject(obj);

                    obj = null;
                }
            }
            catch (Exception) { }
        }

        public abstract object WrappedObject { get; set; }
    }
}
