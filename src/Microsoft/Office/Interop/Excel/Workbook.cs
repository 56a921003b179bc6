/*
 * Declares an empty COM-imported interface with a fixed GUID, marked by TypeIdentifier as an
 * embedded interop type.
 */
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Excel
{
	[ComImport]
	[TypeIdentifier]
	[Guid("00020819-0000-0000-C000-000000000046")]
	public interface Workbook
	{
	}
}
