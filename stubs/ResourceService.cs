// Stand-in for the LightSwitch SDK, which no registry serves: only the resource service types
// that the icon providers use.
using System;
using System.ComponentModel.Composition;
using System.Globalization;

namespace Microsoft.LightSwitch.BaseServices.ResourceService
{
    public interface IResourceProvider
    {
        object GetResource(string resourceId, CultureInfo cultureInfo);
    }

    /// <summary>
    /// Hands its id to MEF as export metadata ("ResourceId"), through which the designer maps a
    /// resource id to the provider class.
    /// </summary>
    [MetadataAttribute]
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    public sealed class ResourceProviderAttribute : Attribute
    {
        public ResourceProviderAttribute(string resourceId)
        {
            ResourceId = resourceId;
        }

        public string ResourceId { get; private set; }
    }
}
