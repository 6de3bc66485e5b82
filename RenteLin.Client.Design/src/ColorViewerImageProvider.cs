/*
 * Gives the designer its ColorViewer icon: MEF discovers the export, and the attribute's id
 * selects this provider.
 */
using System.ComponentModel.Composition;
using System.Globalization;
using System.Windows.Media.Imaging;
using Microsoft.LightSwitch.BaseServices.ResourceService;

namespace RenteLin.Resources
{
    [ResourceProvider("RenteLin.ColorViewer")]
    [Export(typeof(IResourceProvider))]
    internal class ColorViewerImageProvider : IResourceProvider
    {
        public object GetResource(string resourceId, CultureInfo cultureInfo)
        {
            // Moving or renaming ColorViewer.png under Resources/ControlImages leaves this
            // component URI unable to resolve.
            return new BitmapImage(new System.Uri("/RenteLin.Client.Design;component/Resources/ControlImages/ColorViewer.png", System.UriKind.Relative));
        }
    }
}
