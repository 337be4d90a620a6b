/*
 * Turns raw image bytes from a binding into a DrawingImage for WPF display. The bytes are decoded
 * into a BitmapImage, which is drawn once onto a DrawingVisual at the bitmap's own size. The
 * resulting Drawing is wrapped as an image source. A value that is not a byte array, or bytes that
 * fail to decode, gives null, so the target shows no image.
 */
using System;
using System.Windows.Controls;
using System.Windows.Data;
using System.Data.Entity;
using System.Globalization;
using System.Windows.Media.Imaging;
using System.Windows;
using Microsoft.Win32;
using System.IO;
using System.Windows.Media;

namespace MyVideoIndex.ViewModel
{
    public class ConverterDocumentImage : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {

            DrawingImage _drawingImage;

            // The as test rejects null and every non-array value, which fall through to the final
            // return null.
            if (value as Byte[] != null)
            {
                //
                //  Convert byte[] to a WPF bitmap.
                //
                _drawingImage = null;

                using (MemoryStream _memoryStreamImageFile = new MemoryStream(((Byte[])value)))
                {
                    try
                    {
                        BitmapImage _bitmapImage;
                        DrawingVisual _drawingVisual;
                        DrawingContext _drawingContext;

                        _bitmapImage = new BitmapImage();

                        _bitmapImage.BeginInit();
                        _bitmapImage.StreamSource = _memoryStreamImageFile;
                        // OnLoad reads the whole stream during EndInit, so the bitmap no longer
                        // needs the stream after the using block disposes it.
                        _bitmapImage.CacheOption = BitmapCacheOption.OnLoad;
                        // IgnoreImageCache forces a fresh decode of these bytes instead of reusing
                        // a cached image.
                        _bitmapImage.CreateOptions = BitmapCreateOptions.IgnoreImageCache;

                        _bitmapImage.EndInit();

                        _drawingVisual = new DrawingVisual();
                        _drawingContext = _drawingVisual.RenderOpen();
                        // Width and Height are in device-independent units, so the drawing keeps
                        // the bitmap's DPI-adjusted size.
                        _drawingContext.DrawImage(_bitmapImage, new System.Windows.Rect(0, 0, _bitmapImage.Width, _bitmapImage.Height));
                        _drawingContext.Close();

                        _drawingImage = new DrawingImage(_drawingVisual.Drawing);

                        _memoryStreamImageFile.Close();

                        return _drawingImage;
                    }
                    catch (Exception _ex)
                    {
                        // A decode failure, such as corrupt or unsupported bytes, is swallowed
                        // here and shows up as no image.
                        return null;
                    }
                }
            }

            return null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return null; // not needed
        }
    }
}
