/*
 * Lists two image content conversion modes; Grayscale, being first, is the default value zero.
 */
namespace QuaneniaSoftware.Windows.Media
{
    public enum ImageSourceContentConversionMode
    {
        Grayscale,
        Monochrome,
    }
}
