using System.ComponentModel.Composition;
using System.Globalization;
using System.Windows.Media.Imaging;
using Microsoft.LightSwitch.BaseServices.ResourceService;

namespace RenteLin.Resources
{
   /// <summary>
   /// Both attributes are required: Export makes MEF load the class, and ResourceProvider ties the
   /// "RenteLin.ColorPickerDrop" id to it.
   /// </summary>
   [Export(typeof(IResourceProvider))]
    [ResourceProvider("RenteLin.ColorPickerDrop")]
    internal class ColorPickerDropImageProvider : IResourceProvider
    {
        /// <summary>
        /// Returns the same image whatever resourceId or culture is passed; a fresh BitmapImage is
        /// built on each call.
        /// </summary>
        public object GetResource(string resourceId, CultureInfo cultureInfo)
        {
            return new BitmapImage(new System.Uri("/RenteLin.Client.Design;component/Resources/ControlImages/ColorPickerDrop.png", System.UriKind.Relative));
        }
    }
}
