using System;
using System.Runtime.InteropServices;

namespace JalviVan.Objects
{
	/// <summary>
	/// Older one-dimensional barcode. No tool makes it any more; Document's alignment code still
	/// tests for it and reads its Rectangle.
	/// </summary>
	[Serializable,ComVisible(true)]
	public class DrawBarCode : DrawRectangle
	{
		public override string GetObjectType()
		{
			return "Barcode Object";
		}
	}
}
