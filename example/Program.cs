// Does the designer's part, which the host that loads these plug-ins would do: joins one design
// assembly through MEF and asks the provider exported for each control id for its icon.
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition.Hosting;
using System.Globalization;
using System.Linq;
using System.Reflection;
using Microsoft.LightSwitch.BaseServices.ResourceService;

namespace RenteLin.Example
{
    static class Program
    {
        static int Main(string[] args)
        {
            if (args.Length < 2)
            {
                Console.Error.WriteLine("usage: ResourceHost.exe <RenteLin.Client.Design|RenteLin.Design> <control id>...");
                return 2;
            }
            var container = new CompositionContainer(new AssemblyCatalog(Assembly.Load(args[0])));
            var exports = container.GetExports<IResourceProvider, IDictionary<string, object>>().ToList();
            foreach (var id in args.Skip(1))
            {
                var export = exports.FirstOrDefault(e => (string)e.Metadata["ResourceId"] == id);
                if (export == null)
                {
                    Console.WriteLine(id + " -> no provider serves this id");
                    continue;
                }
                Console.WriteLine(id + " -> " + export.Value.GetType().FullName);
                try
                {
                    Console.WriteLine("  image: " + export.Value.GetResource(id, CultureInfo.CurrentUICulture));
                }
                catch (Exception e)
                {
                    // Where WPF is missing (under Mono), BitmapImage can't be made.
                    Console.WriteLine("  no image: " + e.GetType().Name + ": " + e.Message);
                }
            }
            return 0;
        }
    }
}
