/*
 * Supplies the designer image for the "RenteLin.BooleanCheckbox" resource id by returning one PNG
 * packed into this assembly.
 */
using System.ComponentModel.Composition;
using System.Globalization;
using System.Windows.Media.Imaging;
using Microsoft.LightSwitch.BaseServices.ResourceService;

namespace RenteLin.Resources
{
   [Export(typeof(IResourceProvider))]
    [ResourceProvider("RenteLin.BooleanCheckbox")]

    internal class BooleanCheckboxImageProvider : IResourceProvider
    {
        /// <summary>
        /// Ignores resourceId and cultureInfo and builds a new BitmapImage on each call, so every
        /// request gets the same picture.
        /// </summary>
        public object GetResource(string resourceId, CultureInfo cultureInfo)
        {
            return new BitmapImage(new System.Uri("/RenteLin.Client.Design;component/Resources/ControlImages/BooleanCheckbox.png", System.UriKind.Relative));
        }
    }
}
