using System.ComponentModel.Composition;
using System.Globalization;
using System.Windows.Media.Imaging;
using Microsoft.LightSwitch.BaseServices.ResourceService;

namespace RenteLin.Resources
{
    /// <summary>
    /// MEF exports this as an IResourceProvider; the designer routes the "RenteLin.ColorPicker" id
    /// here, so renaming either side breaks the toolbox icon.
    /// </summary>
    [ResourceProvider("RenteLin.ColorPicker")]
    [Export(typeof(IResourceProvider))]
    internal class ColorPickerImageProvider : IResourceProvider
    {
        public object GetResource(string resourceId, CultureInfo cultureInfo)
        {
            // Relative component URI; it resolves only while the assembly is named
            // RenteLin.Client.Design and the PNG is built as Resource.
            return new BitmapImage(new System.Uri("/RenteLin.Client.Design;component/Resources/ControlImages/ColorPicker.png", System.UriKind.Relative));
        }
    }
}
