/*
 * Declares the Excel cell-range interface for late-bound IDispatch calls; worksheets return it
 * from Cells, Columns and their Range indexer, and callers reach cells through the default indexer
 * or Value and formatting through Font.
 */
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Excel
{
	[ComImport]
	[TypeIdentifier]
	[Guid("00020846-0000-0000-C000-000000000046")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface Range : IEnumerable
	{
		/// <summary>
		/// DispId 0 makes this the default member; either index may be omitted and is then sent as
		/// a missing optional argument.
		/// </summary>
		[DispId(0)]
		[IndexerName("_Default")]
		object this[[In][Optional][MarshalAs(UnmanagedType.Struct)] object RowIndex, [In][Optional][MarshalAs(UnmanagedType.Struct)] object ColumnIndex]
		{
			[DispId(0)]
			[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
			[return: MarshalAs(UnmanagedType.Struct)]
			get;
			[DispId(0)]
			[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
			[param: In]
			[param: Optional]
			[param: MarshalAs(UnmanagedType.Struct)]
			set;
		}

		[DispId(146)]
		Font Font
		{
			[DispId(146)]
			[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// Value takes a RangeValueDataType argument, so it is declared as separate get_Value and
		/// set_Value methods sharing DispId 6; in set_Value, p1 carries the new value.
		/// </summary>
		[DispId(6)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object get_Value([In][Optional][MarshalAs(UnmanagedType.Struct)] object RangeValueDataType);

		[DispId(6)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		void set_Value([In][Optional][MarshalAs(UnmanagedType.Struct)] object RangeValueDataType, [In][Optional][MarshalAs(UnmanagedType.Struct)] object p1);
	}
}
