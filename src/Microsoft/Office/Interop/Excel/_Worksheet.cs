/*
 * Declares the worksheet interface through which callers read or rename a sheet and obtain Range
 * objects for all cells, all columns or an addressed block.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Excel
{
	[TypeIdentifier]
	[Guid("000208D8-0000-0000-C000-000000000046")]
	[ComImport]
	public interface _Worksheet
	{
		[DispId(110)]
		string Name
		{
			[DispId(110)]
			[return: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[DispId(110)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		[DispId(238)]
		Range Cells
		{
			[DispId(238)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(241)]
		Range Columns
		{
			[DispId(241)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// Named Range, this indexer needs Cell1 and takes Cell2 optionally; both travel as
		/// VARIANTs and the result is a Range.
		/// </summary>
		[DispId(197)]
		[IndexerName("Range")]
		Range this[[In][MarshalAs(UnmanagedType.Struct)] object Cell1, [In][Optional][MarshalAs(UnmanagedType.Struct)] object Cell2]
		{
			[DispId(197)]
			[return: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
	}
}
