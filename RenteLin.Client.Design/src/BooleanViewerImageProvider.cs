using System.ComponentModel.Composition;
using System.Globalization;
using System.Windows.Media.Imaging;
using Microsoft.LightSwitch.BaseServices.ResourceService;

namespace RenteLin.Resources
{
    /// <summary>
    /// The id here must match the one the control's metadata requests; a mismatch leaves the
    /// designer without this icon.
    /// </summary>
    [ResourceProvider("RenteLin.BooleanViewer")]
    [Export(typeof(IResourceProvider))]
    internal class BooleanViewerImageProvider : IResourceProvider
    {
        /// <summary>
        /// resourceId and cultureInfo are ignored, so one image serves every request; the URI must
        /// name a Resource-built file in RenteLin.Client.Design.
        /// </summary>
        public object GetResource(string resourceId, CultureInfo cultureInfo)
        {
            return new BitmapImage(new System.Uri("/RenteLin.Client.Design;component/Resources/ControlImages/BooleanViewer.png", System.UriKind.Relative));
        }
    }
}
