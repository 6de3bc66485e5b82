using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel.Composition.Hosting;
using System.Linq;
using System.Reflection;
using System.Resources;
using Microsoft.LightSwitch.BaseServices.ResourceService;
using Xunit;

namespace RenteLin.Resources.Tests
{
    public class ResourceProviderTests
    {
        static readonly string[] Controls =
            { "BooleanCheckbox", "BooleanViewer", "ColorControl", "ColorPicker", "ColorPickerDrop", "ColorViewer" };

        /// <summary>
        /// Joins the assembly as the designer does, through MEF, and checks that each control id
        /// reaches its own provider, whose pack URI names this assembly and an image packed in it.
        /// </summary>
        [Theory]
        [InlineData("RenteLin.Client.Design")]
        [InlineData("RenteLin.Design")]
        public void AssemblyServesTheSixControlIcons(string assemblyName)
        {
            var assembly = Assembly.Load(assemblyName);
            var container = new CompositionContainer(new AssemblyCatalog(assembly));
            var providers = container.GetExports<IResourceProvider, IDictionary<string, object>>()
                .ToDictionary(e => (string)e.Metadata["ResourceId"], e => e.Value.GetType());
            Assert.Equal(Controls.Select(c => "RenteLin." + c).OrderBy(id => id), providers.Keys.OrderBy(id => id));

            var packed = PackedResources(assembly);
            foreach (var control in Controls)
            {
                var provider = providers["RenteLin." + control];
                Assert.Equal("RenteLin.Resources." + control + "ImageProvider", provider.FullName);
                var uri = UriIn(provider.GetMethod("GetResource"));
                Assert.Equal("/" + assemblyName + ";component/Resources/ControlImages/" + control + ".png", uri);
                Assert.Contains(uri.Substring(uri.IndexOf('/', 1) + 1).ToLowerInvariant(), packed);
            }
        }

        /// <summary>The string that the method's first ldstr loads, read without running it (WPF doesn't run here).</summary>
        static string UriIn(MethodInfo method)
        {
            var il = method.GetMethodBody().GetILAsByteArray();
            var at = Array.IndexOf(il, (byte)0x72);
            return method.Module.ResolveString(BitConverter.ToInt32(il, at + 1));
        }

        static HashSet<string> PackedResources(Assembly assembly)
        {
            using (var reader = new ResourceReader(assembly.GetManifestResourceStream(assembly.GetName().Name + ".g.resources")))
                return new HashSet<string>(reader.Cast<DictionaryEntry>().Select(e => (string)e.Key));
        }
    }
}
