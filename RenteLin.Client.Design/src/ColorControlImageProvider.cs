/*
 * Maps the "RenteLin.ColorControl" id to the ColorControl.png image bundled in
 * RenteLin.Client.Design, and MEF finds the class through its export.
 */
using System.ComponentModel.Composition;
using System.Globalization;
using System.Windows.Media.Imaging;
using Microsoft.LightSwitch.BaseServices.ResourceService;

namespace RenteLin.Resources
{
    [ResourceProvider("RenteLin.ColorControl")]
    [Export(typeof(IResourceProvider))]
    internal class ColorControlImageProvider : IResourceProvider
    {
        public object GetResource(string resourceId, CultureInfo cultureInfo)
        {
            // Returns a fresh BitmapImage for each request, and the same picture goes out whatever
            // culture is asked for.
            return new BitmapImage(new System.Uri("/RenteLin.Client.Design;component/Resources/ControlImages/ColorControl.png", System.UriKind.Relative));
        }
    }
}
