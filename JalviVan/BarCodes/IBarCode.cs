namespace JalviVan.BarCodes
{
    /// <summary>
    /// Format of a barcode object. Draw2DBarcode only keeps a reference of this type.
    /// </summary>
    public interface IBarCode
    {
    }
}
