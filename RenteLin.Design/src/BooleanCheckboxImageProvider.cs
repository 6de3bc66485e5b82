/*
 * Exports through MEF an IResourceProvider that returns one fixed image for the
 * "RenteLin.BooleanCheckbox" key.
 */
using System;
using System.Windows.Media.Imaging;
using Microsoft.LightSwitch.BaseServices.ResourceService;
using System.ComponentModel.Composition;

namespace RenteLin.Resources
{
    [Export(typeof(IResourceProvider))]
    [ResourceProvider("RenteLin.BooleanCheckbox")]
    internal class BooleanCheckboxImageProvider : IResourceProvider
    {
        /// <summary>
        /// Both arguments are ignored; each call builds a new BitmapImage from a pack URI that
        /// names a resource inside the RenteLin.Design assembly.
        /// </summary>
        public object GetResource(string resourceId, System.Globalization.CultureInfo cultureInfo)
        {
            return new BitmapImage(new Uri(@"/RenteLin.Design;component/Resources/ControlImages/BooleanCheckbox.png", UriKind.Relative));
        }
    }
}
