/*
 * Four MEF-exported IResourceProvider classes, each tied by its ResourceProvider attribute to one
 * color-related key, and each returning a fixed image from the RenteLin.Design assembly. They
 * share no state; only the key string and the image file name differ, so a new key needs both a
 * new class and a matching image compiled into that assembly.
 */
using System;
using System.Windows.Media.Imaging;
using Microsoft.LightSwitch.BaseServices.ResourceService;
using System.ComponentModel.Composition;

namespace RenteLin.Resources
{
    [Export(typeof(IResourceProvider))]
    [ResourceProvider("RenteLin.ColorPicker")]
    internal class ColorPickerImageProvider : IResourceProvider
    {
        public object GetResource(string resourceId, System.Globalization.CultureInfo cultureInfo)
        {
            return new BitmapImage(new Uri(@"/RenteLin.Design;component/Resources/ControlImages/ColorPicker.png", UriKind.Relative));
        }
    }

    [Export(typeof(IResourceProvider))]
    [ResourceProvider("RenteLin.ColorPickerDrop")]
    internal class ColorPickerDropImageProvider : IResourceProvider
    {
        /// <summary>
        /// As in the other providers here, resourceId and cultureInfo are ignored and a new
        /// BitmapImage is created on each call.
        /// </summary>
        public object GetResource(string resourceId, System.Globalization.CultureInfo cultureInfo)
        {
            return new BitmapImage(new Uri(@"/RenteLin.Design;component/Resources/ControlImages/ColorPickerDrop.png", UriKind.Relative));
        }
    }

    [Export(typeof(IResourceProvider))]
    [ResourceProvider("RenteLin.ColorControl")]
    internal class ColorControlImageProvider : IResourceProvider
    {
        public object GetResource(string resourceId, System.Globalization.CultureInfo cultureInfo)
        {
            return new BitmapImage(new Uri(@"/RenteLin.Design;component/Resources/ControlImages/ColorControl.png", UriKind.Relative));
        }
    }

    /// <summary>
    /// The key's suffix matches the image file name, the same pattern the other three classes
    /// follow.
    /// </summary>
    [Export(typeof(IResourceProvider))]
    [ResourceProvider("RenteLin.ColorViewer")]
    internal class ColorViewerImageProvider : IResourceProvider
    {
        public object GetResource(string resourceId, System.Globalization.CultureInfo cultureInfo)
        {
            return new BitmapImage(new Uri(@"/RenteLin.Design;component/Resources/ControlImages/ColorViewer.png", UriKind.Relative));
        }
    }
}
