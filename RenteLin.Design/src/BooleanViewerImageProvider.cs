/*
 * Exports through MEF an IResourceProvider whose single image answers the "RenteLin.BooleanViewer"
 * key.
 */
using System;
using System.Globalization;
using System.Windows.Media.Imaging;
using Microsoft.LightSwitch.BaseServices.ResourceService;
using System.ComponentModel.Composition;

namespace RenteLin.Resources
{
    [Export(typeof(IResourceProvider))]
    [ResourceProvider("RenteLin.BooleanViewer")]
    internal class BooleanViewerImageProvider : IResourceProvider
    {
        /// <summary>
        /// The id and culture go unused, so every request gets a new BitmapImage of the same
        /// embedded file.
        /// </summary>
        public object GetResource(string resourceId, CultureInfo cultureInfo)
        {
            return new BitmapImage(new Uri(@"/RenteLin.Design;component/Resources/ControlImages/BooleanViewer.png", UriKind.Relative));
        }
    }
}
